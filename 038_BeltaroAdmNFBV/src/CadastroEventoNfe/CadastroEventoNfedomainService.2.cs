/*
 * Serves read-only queries over fiscal-note events, their items and outgoing items, plus helpers
 * that return blank template entities. Each query first runs a manual authorization check unless
 * IsSecure is already set or the current operation is that same method with both contexts present.
 * A failed check throws DomainException; a passed one sets IsSecure for the rest of this
 * instance's life. Each query returns an IQueryable projection over DbContext, so nothing runs
 * until the caller enumerates it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using BeltaroAdministrativo = Beltaro.Administrativo.BM.BeltaroAdministrativo;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class CadastroEventoNfeDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Verifica o código,pathMethods ou pathProperties retorna o método CustomEvents conforme o nome da entidade 
        /// </summary>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // For every entityName both switches fall through to default, so the result is an
            // empty array whichever value erp has.
            if (erp)
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
            else
            {
                switch (entityName)
                {
                    default:
                        return new string[] { };
                }
            }
        }
        
        /// <summary>
        /// Builds a one-element list whose single event carries one blank event item and one blank
        /// outgoing item, giving callers a template with both child collections already populated.
        /// </summary>
        [Ignore()]
        public IEnumerable<LnfNotaFiscalEvento> ClearLnfNotaFiscalEvento()
        {
            var lista = new List<LnfNotaFiscalEvento>();
            lista.Add(new LnfNotaFiscalEvento());
            // The property is read back and cast to List to call Add; the cast holds because this
            // line has just assigned a List.
            lista[0].LnfNotaFiscalItemEventoList = new List<LnfNotaFiscalItemEvento>();
            ((List<LnfNotaFiscalItemEvento>)lista[0].LnfNotaFiscalItemEventoList).Add(new LnfNotaFiscalItemEvento());
            lista[0].LnfNotaFiscalItemSaidaList = new List<LnfNotaFiscalItemSaida>();
            ((List<LnfNotaFiscalItemSaida>)lista[0].LnfNotaFiscalItemSaidaList).Add(new LnfNotaFiscalItemSaida());
            return lista;
        }
        
        /// <summary>
        /// Returns a single blank event item with no children.
        /// </summary>
        [Ignore()]
        public IEnumerable<LnfNotaFiscalItemEvento> ClearLnfNotaFiscalItemEvento()
        {
            var lista = new List<LnfNotaFiscalItemEvento>();
            lista.Add(new LnfNotaFiscalItemEvento());
            return lista;
        }
        
        /// <summary>
        /// Returns a single blank outgoing item with no children.
        /// </summary>
        [Ignore()]
        public IEnumerable<LnfNotaFiscalItemSaida> ClearLnfNotaFiscalItemSaida()
        {
            var lista = new List<LnfNotaFiscalItemSaida>();
            lista.Add(new LnfNotaFiscalItemSaida());
            return lista;
        }
    
        [LnfNotaFiscalEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEvento()
        {
            // The check runs when the method is called outside its own dispatched operation or a
            // context is missing. For example, if another operation calls this method, the
            // operation name differs, so the attribute is evaluated here.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalEvento"))
            {
                AuthorizationResult validationResult = new LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                // IsSecure is shared by all four queries, so once any of them passes, later calls
                // to any of them on this instance skip their own checks.
                this.IsSecure = true;
            }
            // Delegates the base query to OnSearchingReplacement with every optional argument
            // null; the identity Select keeps the result an IQueryable of the entity type.
            return LnfNotaFiscalEvento.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
        
        [LnfNotaFiscalItemEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEvento()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEvento"))
            {
                AuthorizationResult validationResult = new LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Pairs each item row with its parent event through the navigation property so
            // IdNotaFiscalEvento comes from the parent rather than the item row. CodItemEvento and
            // ItemFiscalEvento are set to empty strings instead of being read from the row.
            return DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO.Select(entity0 => new {entity0,entity0Al1 = entity0.LNF_NOTA_FISCAL_EVENTO}).Select(item => new LnfNotaFiscalItemEvento
            {
                CodItemEvento = "",
                IdItemFiscal = item.entity0.ID_ITEM_FISCAL,
                IdNotaFiscalEvento = item.entity0Al1.ID_NOTA_FISCAL_EVENTO,
                IdNotaFiscalItemEntrada = item.entity0.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalItemEvento = item.entity0.ID_NOTA_FISCAL_ITEM_EVENTO,
                IdNotaFiscalItemSaida = item.entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                ItemFiscalEvento = "",
                Quantidade = item.entity0.QUANTIDADE,
                SeqItem = item.entity0.SEQ_ITEM,
                UnidadeMedida = item.entity0.UNIDADE_MEDIDA,
                ValorCbs = item.entity0.VALOR_CBS,
                ValorIbs = item.entity0.VALOR_IBS
            });
        }
        
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaida()
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaida"))
            {
                AuthorizationResult validationResult = new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Columns that the outgoing-item table does not supply are filled with -1. ValorCBS
            // and ValorIBS reach decimal? by way of int?, so both hold -1 as well.
            return DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Select(entity0 => new LnfNotaFiscalItemSaida
            {
                CodItemFiscal = entity0.COD_ITEM_FISCAL,
                DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                IdNotaFiscalEvento = -1,
                IdNotaFiscalItemEntrada = -1,
                IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                QtdeItem = entity0.QTDE_ITEM,
                SeqItem = -1,
                UnidadeMedidaTrib = entity0.UNIDADE_MEDIDA_TRIB,
                ValorCBS = (decimal?)(int?)-1,
                ValorIBS = (decimal?)(int?)-1,
                ValorItem = entity0.VALOR_ITEM
            });
        }
        
        /// <summary>
        /// Returns the same query as GetLnfNotaFiscalEvento under the same authorization attribute.
        /// The Ignore attribute keeps it from being exposed as a service operation.
        /// </summary>
        [LnfNotaFiscalEventoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEvento> GetLnfNotaFiscalEventoNoAssociations()
        {
            // The operation-name comparison uses this method's own name, so the skip rule matches
            // the other three queries.
            if (!this.IsSecure && (this.AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLnfNotaFiscalEventoNoAssociations"))
            {
                AuthorizationResult validationResult = new LnfNotaFiscalEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                this.IsSecure = true;
            }
            return LnfNotaFiscalEvento.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
    }
}

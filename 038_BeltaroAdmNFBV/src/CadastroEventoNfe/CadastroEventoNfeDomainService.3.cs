/*
 * Builds two unexecuted queries that turn table rows into LnfNotaFiscalItemEvento and
 * LnfNotaFiscalItemSaida objects. Each query is guarded by the same inline authorization block.
 * Both methods share the instance's IsSecure flag, so once either passes its check, later calls on
 * the same service instance skip authorization for both. Nothing reaches the database until a
 * caller enumerates the returned IQueryable.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Documento.BM;
    using System.Transactions;
    using System.Net.Http;
    using Newtonsoft.Json;
    using System.Data.SqlClient;


    // Implements application logic using the BeltaroAdministrativo context.
    public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext {
        #region Default Implementation

        #region LnfNotaFiscalItemEvento

        /// <summary>
        /// Query with no navigation properties loaded. Authorization is checked inline unless this
        /// method is the operation being invoked (the framework has then checked the attribute) or
        /// an earlier check has run; IsSecure short-circuits repeat checks within the same service
        /// instance.
        /// </summary>
        [LnfNotaFiscalItemEventoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoNoAssociations()
        {
            // Only the dispatched operation of this name skips this block; a call from another
            // domain method, or a direct call without an authorization context, runs the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEventoNoAssociations")))
            {
                // The check builds a new instance of the attribute that decorates this method and
                // passes it this service as the object to authorize.
                LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute authorize = new LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult result = authorize.Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denied result throws before any query is built and leaves IsSecure false,
                    // so the next call checks again.
                    throw new DomainException(result.ErrorMessage);
                }

                // This is set only after success. It then also bypasses the check in
                // GetLnfNotaFiscalItemSaidaNoAssociations on this same instance.
                this.IsSecure = true;
            }
            // Each item row is paired with its related LNF_NOTA_FISCAL_EVENTO, and the event id is
            // read from that related entity rather than from the item row.
            var query =
                from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO
                select new
                {
                    entity0,
                    entity0Al1 = entity0.LNF_NOTA_FISCAL_EVENTO
                };

            var query2 =
                from TransparentIdentifier0 in query
                select new LnfNotaFiscalItemEvento {
                    // CodItemEvento and ItemFiscalEvento are read from no column, so every row
                    // from this query carries empty strings in them.
                    CodItemEvento = "",
                    IdItemFiscal = TransparentIdentifier0.entity0.ID_ITEM_FISCAL,
                    IdNotaFiscalEvento = TransparentIdentifier0.entity0Al1.ID_NOTA_FISCAL_EVENTO,
                    IdNotaFiscalItemEntrada = TransparentIdentifier0.entity0.ID_NOTA_FISCAL_ITEM_ENTRADA,
                    IdNotaFiscalItemEvento = TransparentIdentifier0.entity0.ID_NOTA_FISCAL_ITEM_EVENTO,
                    IdNotaFiscalItemSaida = TransparentIdentifier0.entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                    ItemFiscalEvento = "",
                    Quantidade = TransparentIdentifier0.entity0.QUANTIDADE,
                    SeqItem = TransparentIdentifier0.entity0.SEQ_ITEM,
                    UnidadeMedida = TransparentIdentifier0.entity0.UNIDADE_MEDIDA,
                    ValorCbs = TransparentIdentifier0.entity0.VALOR_CBS,
                    ValorIbs = TransparentIdentifier0.entity0.VALOR_IBS
                };
            // Callers can still add filters, sorting or paging, and those are composed into the
            // same query before it runs.
            return query2;
        }
        #endregion

        #region LnfNotaFiscalItemSaida

        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaNoAssociations()
        {
            // This is the same gate as the event-item query, keyed on this method's own operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemSaidaNoAssociations")))
            {
                LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute authorize = new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult result = authorize.Authorize(this);

                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

                this.IsSecure = true;
            }
            var query =
                from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA
                select new LnfNotaFiscalItemSaida {
                    // Only columns of LNF_NOTA_FISCAL_ITEM_SAIDA are read, with no join.
                    CodItemFiscal = entity0.COD_ITEM_FISCAL,
                    DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                    IdNotaFiscalEvento = 0L,
                    IdNotaFiscalItemEntrada = 0L,
                    IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                    QtdeItem = entity0.QTDE_ITEM,
                    SeqItem = 0,
                    UnidadeMedidaTrib = entity0.UNIDADE_MEDIDA_TRIB,
                    ValorCBS = (decimal?)0,
                    ValorIBS = (decimal?)0,
                    ValorItem = entity0.VALOR_ITEM
                };
            // The projection is returned unexecuted, as in the event-item query.
            return query;
        }
        #endregion

        #endregion
    }
}

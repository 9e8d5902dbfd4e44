/*
 * Builds filtered, paged queries for two entity types: fiscal-note item events and outgoing
 * fiscal-note items. Each method runs the same pipeline. It checks authorization once per service
 * instance, then deserializes the user's search options and turns them into an Entity SQL WHERE
 * string with its parameters. Any JSON filter is appended to that string, and the query is ordered
 * by primary key and projected into the entity type. The class's business filter is applied next,
 * and only then are Skip and Take added. The returned IQueryable is not executed here.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Framework.BV;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using Beltaro.Administrativo.BM;
    using Beltaro.Adm.Proxy.Entidades;
    using BeltaroEntidades = Beltaro.Administrativo.BM;


    /// <summary>
    /// Classe de serviço de domínio 
    /// </summary>
    public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Método responsável pela paginação da entidade LnfNotaFiscalItemEvento com o retorno do resultado como IQueryable
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro responsável pela serialização das opções de filtros do usuário e restrições de filtros da aplicação</param>
        /// <param name="jEntitySearch">Parâmetro responsável para receber parâmetros para filtragem da consulta.</param>
        /// <param name="skip">Parâmetro de paginação.</param>
        /// <param name="take">Parâmetro de paginação.</param>
        [LnfNotaFiscalItemEventoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemEvento> GetPagedLnfNotaFiscalItemEvento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute check runs unless IsSecure is already set or the current operation is
            // this method with an authorization context present. For example, when another
            // operation calls this method internally, the names differ and the check runs.
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEvento"))
            {
                // A result other than Allowed throws with the attribute's own message, so no query
                // is built for an unauthorized caller.
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure stays set on this instance, so later calls to either paged method skip
                // the attribute check.
                IsSecure = true;
            }
            // A null or empty string gives an empty list, which adds no user filter and leaves
            // every row available.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParamas = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var excludedFilters = GetExcludedFilters();
            // Exclusions are adjusted before field names are replaced and the expression is built,
            // so the WHERE text reflects the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchs, excludedFilters);
            var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LnfNotaFiscalItemEvento), true);
            // Fills whereExpression by ref and adds the matching ObjectParameters to objParamas,
            // so the text and its parameters stay in step.
            entitySearchReplaced.GetEntityQueryExpression(ref whereExpression, objParamas);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, so both fragments share
                // one parameter set in the final Where call. With "A" already built and "B"
                // returned, the result is "A And B"; with nothing built, it is just "B".
                var jEntitySearchResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objParamas);
                if (!jEntitySearchResult.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySearchResult;
            }
            // Where needs a non-empty predicate, and "true" matches every row when no filter was
            // produced.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // Ordering by the key before Skip and Take keeps pages stable. LINQ to Entities also
            // needs an order before Skip. CodItemEvento and ItemFiscalEvento are set to empty
            // strings rather than read from the row. IdNotaFiscalEvento comes through the
            // LNF_NOTA_FISCAL_EVENTO navigation, not a column on this table.
            var result = DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO.Where(whereExpression, objParamas.ToArray()).OrderBy((entity0 => entity0.ID_NOTA_FISCAL_ITEM_EVENTO)).Select((entity0 => new LnfNotaFiscalItemEvento
            {
                CodItemEvento = "",
                IdItemFiscal = entity0.ID_ITEM_FISCAL,
                IdNotaFiscalEvento = entity0.LNF_NOTA_FISCAL_EVENTO.ID_NOTA_FISCAL_EVENTO,
                IdNotaFiscalItemEntrada = entity0.ID_NOTA_FISCAL_ITEM_ENTRADA,
                IdNotaFiscalItemEvento = entity0.ID_NOTA_FISCAL_ITEM_EVENTO,
                IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                ItemFiscalEvento = "",
                Quantidade = entity0.QUANTIDADE,
                SeqItem = entity0.SEQ_ITEM,
                UnidadeMedida = entity0.UNIDADE_MEDIDA,
                ValorCbs = entity0.VALOR_CBS,
                ValorIbs = entity0.VALOR_IBS
            }));
            // Business filters run on the mapped query before paging, so Skip and Take count only
            // rows that pass them.
            this.SetLnfNotaFiscalItemEventoBusinessFilter(ref result, entitySearchs);
            // With skip 20 and take 10, rows 21 through 30 of the filtered, ordered set are
            // returned. The query is still deferred and runs when the caller enumerates it.
            result = result.Skip(skip).Take(take);
            return result;
        }
        /// <summary>
        /// Método responsável pela paginação da entidade LnfNotaFiscalItemSaida com o retorno do resultado como IQueryable
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro responsável pela serialização das opções de filtros do usuário e restrições de filtros da aplicação</param>
        /// <param name="jEntitySearch">Parâmetro responsável para receber parâmetros para filtragem da consulta.</param>
        /// <param name="skip">Parâmetro de paginação.</param>
        /// <param name="take">Parâmetro de paginação.</param>
        [LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute]
        public IQueryable<LnfNotaFiscalItemSaida> GetPagedLnfNotaFiscalItemSaida(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same gate as the event query, but it compares against this method's own operation
            // name.
            if (!IsSecure && ((AuthorizationContext == null) || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemSaida"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Shares the IsSecure flag with the event query, so authorizing either method
                // clears the check for both on this instance.
                IsSecure = true;
            }
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParamas = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var excludedFilters = GetExcludedFilters();
            EntitySearch.AdjustExcludedFilters(entitySearchs, excludedFilters);
            // Field mapping uses LnfNotaFiscalItemSaida, so search fields resolve against this
            // entity's columns and not the event's.
            var entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LnfNotaFiscalItemSaida), true);
            entitySearchReplaced.GetEntityQueryExpression(ref whereExpression, objParamas);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the JSON filter join the same list as the search parameters, as
                // in the event query.
                var jEntitySearchResult = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, objParamas);
                if (!jEntitySearchResult.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jEntitySearchResult;
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // IdNotaFiscalEvento, IdNotaFiscalItemEntrada, SeqItem, ValorCBS and ValorIBS are
            // fixed at zero, so these values never come from LNF_NOTA_FISCAL_ITEM_SAIDA. Rows are
            // ordered by ID_NOTA_FISCAL_ITEM_SAIDA for stable paging.
            var result = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(whereExpression, objParamas.ToArray()).OrderBy((entity0 => entity0.ID_NOTA_FISCAL_ITEM_SAIDA)).Select((entity0 => new LnfNotaFiscalItemSaida
            {
                CodItemFiscal = entity0.COD_ITEM_FISCAL,
                DescItemFiscal = entity0.DESC_ITEM_FISCAL,
                IdNotaFiscalEvento = 0,
                IdNotaFiscalItemEntrada = 0,
                IdNotaFiscalItemSaida = entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                QtdeItem = entity0.QTDE_ITEM,
                SeqItem = 0,
                UnidadeMedidaTrib = entity0.UNIDADE_MEDIDA_TRIB,
                ValorCBS = (decimal?)(0),
                ValorIBS = (decimal?)(0),
                ValorItem = entity0.VALOR_ITEM
            }));
            // Applied before paging, the same as in the event query, so Skip and Take count only
            // rows that pass the filter.
            this.SetLnfNotaFiscalItemSaidaBusinessFilter(ref result, entitySearchs);
            // Paging comes last, after the business filter, and the query stays unexecuted until
            // it is enumerated.
            result = result.Skip(skip).Take(take);
            return result;
        }
    }
}

/*
 * Builds filtered queries for four fiscal-note related views on the partial domain service. Each
 * method follows the same path: an authorization guard, then deserializing the search list and
 * adjusting its excluded filters. It maps fields to filter data keys, builds an Entity SQL where
 * clause with its parameters, appends an optional JExpression filter, and falls back to "true". It
 * then hands the result to a projection or a view builder. The IsSecure flag is shared across
 * calls: once any guard here passes, later calls on the same service instance skip their own
 * checks.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Business.Common;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Função que procura a entidade LnfNotaFiscalItemObsFiscoCont baseado em um filtro.
        /// </summary>
        /// <param name="jEntitySearch">Expressão de pesquisa de entidades em estrutura JExpression</param>
        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only while IsSecure is false and the call lacks an
            // authorization context, a service context or an operation, or the operation has a
            // different name. When the call arrives as this exact named operation with those
            // contexts set, this method never calls Authorize itself.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemObsFiscoContByEntitySearch"))
            {
                // The attribute is instantiated directly and given this service. Any result other
                // than Allowed throws a DomainException carrying the result's message, so no query
                // is built.
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Marks the instance as authorized, so later calls to any of these query methods
                // on this instance bypass their guards.
                this.IsSecure = true;
            }
            // A null or empty serialized string gives an empty list, meaning no field filters.
            // Otherwise the string is deserialized into the list of EntitySearch items.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameterList = new List<ObjectParameter>() as List<ObjectParameter>;
            // The return of this call isn't assigned, so any effect of the excluded filters lands
            // on the list passed in.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Here the mapped list replaces entitySearch itself, so later steps see only the
            // mapped form.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemObsFiscoCont), true);
            // whereClause is passed by ref and filled with Entity SQL. Each value it needs is
            // added to parameterList rather than inlined in the text.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JExpression is translated against the service's EDM into Entity SQL. It
                // writes into the same parameterList, so its parameters sit beside those from the
                // field filters.
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                // The " And " joiner is added only when a clause already exists. For example, an
                // empty clause plus filter B gives "B", and clause A plus filter B gives "A And
                // B". An empty translation is not appended at all.
                if (!jEntityFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            // With no filters at all, "true" keeps the string Where call valid and returns every
            // row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // Rows are filtered by the Entity SQL text with the collected parameters. Each row is
            // then paired with its LNF_NOTA_FISCAL_ITEM_ENTRADA navigation so the parent key can
            // be read in the projection.
            var queryReturn = from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Where(whereClause, parameterList.ToArray()).Select(entity0 =>  new {
                            entity0,
                            entity0Al1 = entity0.LNF_NOTA_FISCAL_ITEM_ENTRADA
                        })
                        select new LnfNotaFiscalItemObsFiscoCont
                        {
                            // The cast to long? lets the key come through as null when a row has
                            // no related entry item, instead of requiring a value.
                            IdNotaFiscalItemEntrada = (long?)entity0.entity0Al1.ID_NOTA_FISCAL_ITEM_ENTRADA,
                            IdNotaFiscalItemObsFiscoCont = entity0.entity0.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT,
                            IndicaNotaFiscalItemSaida = entity0.entity0.INDICA_NOTA_FISCAL_ITEM_SAIDA,
                            LxTipoObsFiscoCont = entity0.entity0.LX_TIPO_OBS_FISCO_CONT,
                            LxTipoObsFiscoContName = entity0.entity0.LX_TIPO_OBS_FISCO_CONT == (int?)1 ? "Contribuinte" : entity0.entity0.LX_TIPO_OBS_FISCO_CONT == (int?)2 ? "Fisco" : "",
                            XCampo = entity0.entity0.X_CAMPO,
                            XTexto = entity0.entity0.X_TEXTO,
                        };
            // The query is returned without being enumerated here, so the caller can still compose
            // it further.
            return queryReturn;
        }
        /// <summary>
        /// Função que procura a entidade LnfNotaFiscalRelacionada baseado em um filtro.
        /// </summary>
        /// <param name="jEntitySearch">Expressão de pesquisa de entidades em estrutura JExpression</param>
        [LnfNotaFiscalRelacionadaQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same guard as the first method, with its own attribute type and
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaByEntitySearch"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameterList = new List<ObjectParameter>() as List<ObjectParameter>;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Unlike the first method, the mapped list goes into a separate variable. The adjusted
            // but unmapped entitySearch stays available for the replacement call below.
            var filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionada), true);
            DbContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref whereClause, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                if (!jEntityFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // The replacement receives the DbContext, the finished clause, the parameter list and
            // the unmapped search list. This method does no projection of its own.
            var LnfNotaFiscalRelacionadaOnSearchingQueryable = LnfNotaFiscalRelacionada.OnSearchingReplacement(this.DbContext, whereClause, parameterList, entitySearch);
            // The select is an identity projection over whatever queryable the replacement
            // returned.
            var queryReturn = from entity0 in LnfNotaFiscalRelacionadaOnSearchingQueryable
                        select entity0;
            return queryReturn;
        }
        /// <summary>
        /// Função que procura a entidade LnfNotaFiscalRelacionadaItens baseado em um filtro.
        /// </summary>
        /// <param name="jEntitySearch">Expressão de pesquisa de entidades em estrutura JExpression</param>
        [LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same guard pattern, checked against this method's own operation name and
            // attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalRelacionadaItensByEntitySearch"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameterList = new List<ObjectParameter>() as List<ObjectParameter>;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The mapped list is again kept separate, and the adjusted original is what reaches
            // OnSearchingReplacement.
            var filterEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalRelacionadaItens), true);
            DbContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref whereClause, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                if (!jEntityFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // The row source comes entirely from the type's replacement method, fed with the
            // clause, the parameters and the unmapped list.
            var LnfNotaFiscalRelacionadaItensOnSearchingQueryable = LnfNotaFiscalRelacionadaItens.OnSearchingReplacement(this.DbContext, whereClause, parameterList, entitySearch);
            var queryReturn = from entity0 in LnfNotaFiscalRelacionadaItensOnSearchingQueryable
                        select entity0;
            return queryReturn;
        }
        /// <summary>
        /// Função que procura a entidade LnfNotaFiscalItemEntradaImpostoAgrupado baseado em um filtro.
        /// </summary>
        /// <param name="jEntitySearch">Expressão de pesquisa de entidades em estrutura JExpression</param>
        [LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoAgrupado> GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same guard pattern, checked against this method's own operation name and
            // attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaImpostoAgrupadoByEntitySearch"))
            {
                AuthorizationResult authorizationResult = new LnfNotaFiscalItemEntradaImpostoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameterList = new List<ObjectParameter>() as List<ObjectParameter>;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Like the other queries, this one also reads jEntitySearch. A JExpression passed
            // here is appended to the where clause.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaImpostoAgrupado), true);
            // This builds the clause from the mapped list that overwrote entitySearch, as in the
            // first method.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                if (!jEntityFilter.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // GetBusinessView receives the service, the clause and the parameters as an array, but
            // not the search list. The rows come from that view and pass through an identity
            // select.
            var queryReturn = from entity0 in LnfNotaFiscalItemEntradaImpostoAgrupado.GetBusinessView(this, whereClause, parameterList.ToArray())
                        select entity0;
            // The composed queryable is returned to the caller as is.
            return queryReturn;
        }
    }
}

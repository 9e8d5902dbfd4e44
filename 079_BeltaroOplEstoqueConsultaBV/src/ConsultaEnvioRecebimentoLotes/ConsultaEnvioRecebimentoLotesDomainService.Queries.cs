/*
 * Runs client searches of StkSaldoLoteItemExterno. Each public query passes its own operation name
 * to SearchStkSaldoLoteItemExterno, which first checks rights, then builds one Entity SQL clause
 * and one parameter list, and finally hands them to the view's hook. IsSecure is state shared
 * across calls on the same service instance: once a check passes, later searches on that instance
 * skip the permission lookup. The paged query adds ordering and paging on top of the
 * no-associations search.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes
{
    // The StkSaldoLoteItemExterno searches of the service (missing from the first commit; its pieces and the view call them): the serialized List of
    // EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over the view's data keys, handed to StkSaldoLoteItemExterno.OnSearchingReplacement.
    public partial class ConsultaEnvioRecebimentoLotesDomainService
    {
        /// <summary>
        /// operationName is compared with the operation currently being served, which decides
        /// whether this method runs the rights check itself.
        /// </summary>
        private IQueryable<StkSaldoLoteItemExterno> SearchStkSaldoLoteItemExterno(string operationName, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs only when the service is not yet secure and this call did not arrive
            // as the named operation with a full context. Example: GetPagedStkSaldoLoteItemExterno
            // passes the NoAssociations name, which differs from its own operation name, so the
            // check runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new StkSaldoLoteItemExternoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws a DomainException carrying the attribute's message. On success
                // IsSecure is set, so any further search on this instance passes without asking
                // again.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty serialized search means no conditions at all rather than a
            // deserialization error.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkSaldoLoteItemExterno), true);
            // The clause is written against the alias "it", and its parameters are appended to the
            // shared list, which the JSON filter below extends.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The JSON clause is joined with " And " only when a clause already exists. For
                // example, clause A plus JSON clause B gives "A And B", and B alone stays "B".
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // With no filter at all the clause becomes "true", and the hook then applies no Where.
            if (expression.IsNullOrEmpty()) expression = "true";
            return StkSaldoLoteItemExterno.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }

        [Ignore]
        [StkSaldoLoteItemExternoQueryCustomAuthorizationAuto]
        public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The two search methods differ only in the operation name they hand over.
            return SearchStkSaldoLoteItemExterno("GetStkSaldoLoteItemExternoByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [StkSaldoLoteItemExternoQueryCustomAuthorizationAuto]
        public IQueryable<StkSaldoLoteItemExterno> GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkSaldoLoteItemExterno("GetStkSaldoLoteItemExternoByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkSaldoLoteItemExterno> GetPagedStkSaldoLoteItemExterno(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdStkSaldoLoteItemExterno before Skip and Take keeps pages stable. For
            // example, skip 20 and take 10 return the 21st to 30th rows by id. Paging is composed
            // on the IQueryable, so it runs in the database.
            return GetStkSaldoLoteItemExternoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdStkSaldoLoteItemExterno).Skip(skip).Take(take);
        }
    }
}

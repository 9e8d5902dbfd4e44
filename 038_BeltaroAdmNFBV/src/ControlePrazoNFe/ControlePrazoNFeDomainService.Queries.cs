/*
 * Serves the queries for NF-e cancellation deadlines per country and state. Every public query
 * funnels into QueryLnfControlePrazoNfe, which authorizes when needed and builds the Entity SQL
 * predicate from the search list and the optional JSON filter. It then projects the matches,
 * reading the country's and state's code and description through their navigation properties. Only
 * GetLnfControlePrazoNfe is marked as a query without side effects.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ControlePrazoNFe
{
    public partial class ControlePrazoNFeDomainService
    {
        /// <summary>
        /// Calls down with no filters, so it returns every deadline row. The name passed down
        /// differs from this method's own, so the helper's check runs unless IsSecure is set.
        /// </summary>
        [LnfControlePrazoNfeQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfe()
        {
            return GetLnfControlePrazoNfeByEntitySearch(null, "");
        }

        [LnfControlePrazoNfeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeNoAssociations()
        {
            return GetLnfControlePrazoNfeByEntitySearchNoAssociations(null, "");
        }

        [LnfControlePrazoNfeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfControlePrazoNfe("GetLnfControlePrazoNfeByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfControlePrazoNfeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetLnfControlePrazoNfeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return QueryLnfControlePrazoNfe("GetLnfControlePrazoNfeByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfControlePrazoNfeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LnfControlePrazoNfe> GetPagedLnfControlePrazoNfe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by key before Skip and Take fixes the page sequence, and Entity Framework
            // needs an ordered query to skip. For example, skip 20 and take 10 return the 21st to
            // 30th filtered rows by key.
            return GetLnfControlePrazoNfeByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdControlePrazoNfe).Skip(skip).Take(take);
        }

        /// <summary>
        /// The deadlines of the search: the Entity SQL of the view's data keys (and of the j-expression) over
        /// LNF_CONTROLE_PRAZO_NFE, projected onto the view with its country and state.
        /// </summary>
        private IQueryable<LnfControlePrazoNfe> QueryLnfControlePrazoNfe(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // Authorize(this) makes the attribute use this service. Since IsSecure is false in
            // this branch, it asks BeltaroAutorization for Query rights on the view's resource
            // key, passing this service's Headers. A denial throws, and success sets IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authorizationResult = new LnfControlePrazoNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string expression = string.Empty;
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LnfControlePrazoNfe), true).GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON part's parameters join the same list. Its text follows the list part
                // after " And ", or stands alone when the list part is empty.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            // The ids come from the row's own columns, while codes and descriptions come from
            // GEO_PAIS and GEO_UNIDADE_FEDERACAO. IdUf is nullable, so a row may carry no state.
            return this.DbContext.LNF_CONTROLE_PRAZO_NFE.Where(expression, parameters.ToArray()).Select(e => new LnfControlePrazoNfe
            {
                IdControlePrazoNfe = e.ID_CONTROLE_PRAZO_NFE,
                IdPais = e.ID_PAIS,
                SiglaPais = e.GEO_PAIS.SIGLA_PAIS,
                DescPais = e.GEO_PAIS.DESC_PAIS,
                IdUf = e.ID_UF,
                SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF,
                CancelamentoHoras = e.CANCELAMENTO_HORAS
            });
        }
    }
}

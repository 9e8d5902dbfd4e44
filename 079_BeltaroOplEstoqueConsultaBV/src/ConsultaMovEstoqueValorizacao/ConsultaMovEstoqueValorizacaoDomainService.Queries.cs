/*
 * Each search first passes the StkRomaneioItem query authorization, unless this instance is
 * already marked secure. It then turns the client's filters into one Entity SQL string and one
 * shared parameter list, which the view hook runs. The two public entry points differ only in the
 * operation name they hand over.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    // The StkRomaneioItem searches of the service (missing from the first commit; its pieces and the view call them): the serialized List of
    // EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over the view's data keys, handed to StkRomaneioItem.OnSearchingReplacement.
    public partial class ConsultaMovEstoqueValorizacaoDomainService
    {
        /// <summary>
        /// operationName must equal the public method's own name, because a match is what lets the
        /// check below be skipped when the hosting pipeline is already running that operation.
        /// </summary>
        private IQueryable<StkRomaneioItem> SearchStkRomaneioItem(string operationName, string serializedEntitySearch, string jEntitySearch)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is set only after the check succeeds, so a denied call throws and every
                // later call on this instance checks again.
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions are applied to the deserialized list before its field names are rewritten
            // to data keys.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkRomaneioItem), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            // The JSON filter writes its parameters into the same list, and its clause is joined
            // with And: clauses A and B give "A And B", while B alone gives "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // An empty filter becomes "true", which the hook treats as no Where at all.
            if (expression.IsNullOrEmpty()) expression = "true";
            return StkRomaneioItem.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }

        [Ignore]
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItem("GetStkRomaneioItemByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItem("GetStkRomaneioItemByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }
    }
}

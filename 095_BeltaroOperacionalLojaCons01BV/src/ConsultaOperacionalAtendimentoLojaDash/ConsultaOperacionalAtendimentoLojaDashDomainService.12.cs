/*
 * Runs an authorized, filtered query over LjvAtendimentoDash. A serialized search list and an
 * optional second expression string are merged into one Entity SQL filter with a shared parameter
 * list. That filter is passed to the entity's search replacement hook against DbContext. The
 * returned LINQ projection is deferred, so nothing runs until the caller enumerates it.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        [LjvAtendimentoDashQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimentoDash> GetLjvAtendimentoDashByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // A direct call, or a call under any other operation name, runs the attribute's
                // Authorize here and then sets IsSecure so later calls on this instance skip it.
                // The named hosted operation skips this check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoDashByEntitySearchNoAssociations")
                {
                    var _authResult = new LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_authResult != AuthorizationResult.Allowed)
                        throw new DomainException(_authResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty search list instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch> { } : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            var parameters = new List<ObjectParameter> { };
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimentoDash));
            replacedEntitySearch.GetEntityQueryExpression(ref filterExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the two parts with " And ": "A" and "B" become "A And B", while an empty
                // first part leaves just "B".
                if (!jExpression.IsNullOrEmpty())
                    filterExpression += ((filterExpression.IsNullOrEmpty()) ? "" : " And ") + jExpression;
            }
            // An empty filter becomes "true", a predicate that matches every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var givenSourceCodeSearching2 = LjvAtendimentoDash.OnSearchingReplacement(DbContext, filterExpression, parameters, entitySearch);
            var transformedbackSearching2 = from entity0 in givenSourceCodeSearching2 select new { dbEntity = entity0 };


            var result = from entity in transformedbackSearching2 select (entity ?? new { dbEntity = (LjvAtendimentoDash)null }).dbEntity;

            return result;
        }
    }
}

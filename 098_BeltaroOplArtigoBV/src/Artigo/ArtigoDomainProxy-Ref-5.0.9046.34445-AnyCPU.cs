/*
 * Builds a filtered, parameterized query over PRD_GRADE rows and returns it as PrdGrade objects
 * after an authorization check. The serialized search list is first adjusted with the service's
 * excluded filters and mapped to data keys. It is then turned into a where clause and parameter
 * list. A JSON filter is joined onto that clause, and the result is projected into PrdGrade. A
 * business filter is applied last, and the query is returned unexecuted.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region [Auto]

        /// <summary>
        /// Checks rights with the attribute, builds the where clause from both search arguments,
        /// and returns the projected query.
        /// </summary>
        [PrdGradeQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<PrdGrade> GetPrdGradeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region [Set Secure Context]

            if (!this.IsSecure)
            {
                // The explicit check runs only when there is no context or the current operation
                // is not this method. For example, an operation named "GetPrdGradeByEntitySearch"
                // skips it, while any other name runs it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdGradeByEntitySearch")
                {
                    var authorizationResult = new PrdGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denial throws with the result's message. Only an allowed result sets
                    // IsSecure, so later calls on this instance skip the check.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    else
                        this.IsSecure = true;
                }
            }

            #endregion
            
            // A null or empty string yields an empty list, leaving filtering to jEntitySearch and
            // the business filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            
            // Both values are filled by reference when the clause is built below and are shared
            // with the JSON translation.
            string whereClause = string.Empty;
            var listParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
#region [Entidades Excluídas]    
            
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());            
#endregion

            // The mapped copy is used only for the clause; the unmapped list goes to the business
            // filter.
            var filterEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdGrade), true);
            // The "it" alias passed here is the alias the clause text refers to in the Where call
            // below.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(filterEntitySearch, ref whereClause, listParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var sqlFilteringJson = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, listParameter);
                // The JSON part is appended to the existing clause with " And ". A clause A and
                // JSON filter B become "A And B", and an empty clause becomes just B.
                if (!sqlFilteringJson.IsNullOrEmpty())
                    whereClause = $"{whereClause}{(whereClause.IsNullOrEmpty() ? "" : " And " )}{sqlFilteringJson}";
            }
            // With no filters at all, "true" keeps the predicate valid and matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            
            // Entity SQL predicate with its parameter array; nothing is run against the database
            // here.
            var queryIn = DbContext.PRD_GRADE.Where(whereClause, listParameter.ToArray());

            /*Inicializando as propriedades não mapeadas para retorno no que refere-se à entidade principal*/
            var queryOut = from entity0 in queryIn
                select new PrdGrade
                {
                    // Only DescGrade and IdGrade come from the row. Every other property is a
                    // fixed empty string, 0 or false, whatever the data holds.
                    CodAtributo1 = "",
                    CodAtributo2 = "",
                    CodAtributo3 = "",
                    CodAtributo4 = "",
                    DescGrade = entity0.DESC_GRADE,
                    DescResumidaAtributo1 = "",
                    DescResumidaAtributo2 = "",
                    DescResumidaAtributo3 = "",
                    DescResumidaAtributo4 = "",
                    IdArtigo = 0
,
                    IdGrade = entity0.ID_GRADE
,
                    IdPrdVarianteValor1 = 0
,
                    IdPrdVarianteValor2 = 0
,
                    IdPrdVarianteValor3 = 0
,
                    IdPrdVarianteValor4 = 0
,
                    IdPrdVarianteValorHorizontal = 0
,
                    Tam01 = false,
                    Tam02 = false,
                    Tam03 = false,
                    Tam04 = false,
                    Tam05 = false,
                    Tam06 = false,
                    Tam07 = false,
                    Tam08 = false,
                    Tam09 = false,
                    Tam10 = false,
                    Tam11 = false,
                    Tam12 = false,
                    Tam13 = false,
                    Tam14 = false,
                    Tam15 = false,
                    Tam16 = false,
                    Tam17 = false,
                    Tam18 = false,
                    Tam19 = false,
                    Tam20 = false,
                    Tam21 = false,
                    Tam22 = false,
                    Tam23 = false,
                    Tam24 = false,
                    Tam25 = false,
                    Tam26 = false,
                    Tam27 = false,
                    Tam28 = false,
                    Tam29 = false,
                    Tam30 = false,
                    Tam31 = false,
                    Tam32 = false,
                    Tam33 = false,
                    Tam34 = false,
                    Tam35 = false,
                    Tam36 = false,
                    Tam37 = false,
                    Tam38 = false,
                    Tam39 = false,
                    Tam40 = false,
                    Tam41 = false,
                    Tam42 = false,
                    Tam43 = false,
                    Tam44 = false,
                    Tam45 = false,
                    Tam46 = false,
                    Tam47 = false,
                    Tam48 = false,
                    Tam49 = false,
                    Tam50 = false
                };

            // Passed by reference so the business filter can replace the query. It receives the
            // original search list, not the mapped copy.
            SetPrdGradeBusinessFilter(ref queryOut, entitySearch);
            // The query runs only when the caller enumerates it, so errors in the built clause
            // surface at that point.
            return queryOut;
        }

        #endregion
    }
}

#pragma warning restore 1591

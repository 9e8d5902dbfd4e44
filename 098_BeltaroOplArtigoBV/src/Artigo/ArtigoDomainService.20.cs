/*
 * Returns one page of artigo grade rows as WPrdArtigoGrade objects, filtered by criteria from the
 * caller. The method first runs the custom authorization when needed, then builds one Entity SQL
 * filter string with parameters from two sources: a serialized EntitySearch list and an optional J
 * expression. The filter is applied to DbContext.W_PRD_ARTIGO_GRADE, the rows are sorted,
 * projected and then paged.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ArtigoDomainService : DomainService , IDataServiceContext
    {
        [WPrdArtigoGradeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<WPrdArtigoGrade> GetPagedWPrdArtigoGrade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization runs only while IsSecure is false and the call is not the service
            // operation named GetPagedWPrdArtigoGrade, for example when another method calls this
            // one directly.
            if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedWPrdArtigoGrade")))
            {
                var authorizationResultWPrdArtigoGradeQuery = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultWPrdArtigoGradeQuery != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultWPrdArtigoGradeQuery.ErrorMessage);
                // Marks the service as authorized, so later calls in the same instance skip this
                // check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty search list, which ends up matching every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string subFilter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> lFilterParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> source0 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WPrdArtigoGrade), true);
            // Writes the search list into subFilter and collects its parameters in lFilterParams,
            // with "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(source0, ref subFilter, lFilterParams, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lFilterParams);
                // The J filter adds its parameters to the same list, and the two filters are
                // joined with And.
                if (!jFilter.IsNullOrEmpty())
                    subFilter += (subFilter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // "true" keeps the Where call valid when no filter was produced, and it matches all
            // rows.
            if (subFilter.IsNullOrEmpty())
                subFilter = "true";
            // Skip needs an ordered query in LINQ to Entities, so sorting by COD_ATRIBUTO also
            // keeps the pages stable.
            var source1 = DbContext.W_PRD_ARTIGO_GRADE.Where(subFilter, lFilterParams.ToArray()).OrderBy(entity0 => entity0.COD_ATRIBUTO);
            // Paging comes after the projection: skip 20 and take 10 give the 21st through 30th
            // rows in COD_ATRIBUTO order.
            var result = source1.Select(entity0 => new WPrdArtigoGrade() {
                CodAtributo = entity0.COD_ATRIBUTO, 
                DescAtributo = entity0.DESC_ATRIBUTO, 
                DescAtributoResumido = entity0.DESC_ATRIBUTO_RESUMIDO, 
                DescResumidaAtributo1 = entity0.DESC_RESUMIDA_ATRIBUTO_1, 
                DescResumidaAtributo2 = entity0.DESC_RESUMIDA_ATRIBUTO_2, 
                DescResumidaAtributo3 = entity0.DESC_RESUMIDA_ATRIBUTO_3, 
                DescResumidaAtributo4 = entity0.DESC_RESUMIDA_ATRIBUTO_4, 
                IdArtigo = entity0.ID_ARTIGO, 
                IdAtributo = entity0.ID_ATRIBUTO, 
                IdAtributoDefinicaoValor1 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_1, 
                IdAtributoDefinicaoValor2 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_2, 
                IdAtributoDefinicaoValor3 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_3, 
                IdAtributoDefinicaoValor4 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_4, 
                IdGrade = entity0.ID_GRADE, 
                Posicao = entity0.POSICAO}).Skip(skip).Take(take);
            return (IQueryable<WPrdArtigoGrade>) result;
        }
    }
}

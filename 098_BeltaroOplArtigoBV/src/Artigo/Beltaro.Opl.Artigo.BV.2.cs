/*
 * Builds filtered database queries over the grade, barcode and article-grade tables from a
 * serialized list of search criteria. Each method deserializes the criteria, adjusts them against
 * the excluded filters, maps their fields to the target entity type and turns them into a
 * where-clause text with a matching parameter list. The paged grade query can also append a
 * JSON-based filter, sorts by description, projects rows into PrdGrade, applies a business filter
 * and returns one page. The counting methods follow the same path and return a row count instead
 * of rows.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Adm.Configuracao.BM;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    
    
    /// <summary>This class is responsible for providing access to Domain Services and their dependent entities.</summary>
    public partial class ArtigoDomainService : DomainService, IDataServiceContext {

		[PrdGradeQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<PrdGrade> GetPagedPrdGrade(string serializedEntitySearch,int skip,int take, string jEntitySearch = "")
		{
			// The check runs only when the instance is not already marked secure, an authorization
			// and service context exist, and the current operation is not GetPagedPrdGrade itself.
			// On success IsSecure is set, so later calls on the same instance skip the check.
			if (!this.IsSecure && ((this.AuthorizationContext != null) && ((this.ServiceContext != null) && ((this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name != "GetPagedPrdGrade"))))) {
				AuthorizationResult result = new PrdGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
					// A denied result throws with its message before any query is built.
					throw new DomainException(result.ErrorMessage);
				}
				else {
					this.IsSecure = true;
				}
			}
			
			// A null or empty string gives an empty criteria list, which leads to the "true"
			// filter below and so matches every row.
			List<EntitySearch> es =  serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string ft = string.Empty;
			List<ObjectParameter> ps =  new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(es, GetExcludedFilters());
			
			// The mapped list, not es, feeds the where text, while the business filter later
			// receives the original es.
			List<EntitySearch> esPagedPrdGrade = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(PrdGrade), true);
			// ft and ps are filled together: the text refers to the parameters held in ps, so both
			// must reach Where together.
			DbContextExtensions.GetEntityQueryExpression(esPagedPrdGrade, ref ft, ps);
			//Navega nas expressoes JSON da pesquisa e as transforma em SQL
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON filter adds its parameters to the same ps list, and its text is joined
				// with " And ", so criteria A and JSON filter B become "A And B".
				var whereJ = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ps);
				if (!whereJ.IsNullOrEmpty())
					ft += (!ft.IsNullOrEmpty() ? " And " : "") + whereJ;
			}


            // An empty where text is replaced by "true" so that Where still gets a valid
            // predicate.
            if (ft.IsNullOrEmpty())
				ft = "true";
			// Only DescGrade and IdGrade come from the row; every other member is set to an empty
			// string, zero or false. Entity Framework needs an ordered query before Skip, which
			// the sort by DESC_GRADE provides.
			var q = DbContext.PRD_GRADE.Where(ft, ps.ToArray()).OrderBy(entity0 => entity0.DESC_GRADE).Select(entity0 => new PrdGrade { CodAtributo1 = "", CodAtributo2 = "", CodAtributo3 = "", CodAtributo4 = "", DescGrade = entity0.DESC_GRADE, DescResumidaAtributo1 = "", DescResumidaAtributo2 = "", DescResumidaAtributo3 = "", DescResumidaAtributo4 = "", IdArtigo = 0, IdGrade = entity0.ID_GRADE, IdPrdVarianteValor1 = 0, IdPrdVarianteValor2 = 0, IdPrdVarianteValor3 = 0, IdPrdVarianteValor4 = 0, IdPrdVarianteValorHorizontal = 0, Tam01 = false, Tam02 = false, Tam03 = false, Tam04 = false, Tam05 = false, Tam06 = false, Tam07 = false, Tam08 = false, Tam09 = false, Tam10 = false, Tam11 = false, Tam12 = false, Tam13 = false, Tam14 = false, Tam15 = false, Tam16 = false, Tam17 = false, Tam18 = false, Tam19 = false, Tam20 = false, Tam21 = false, Tam22 = false, Tam23 = false, Tam24 = false, Tam25 = false, Tam26 = false, Tam27 = false, Tam28 = false, Tam29 = false, Tam30 = false, Tam31 = false, Tam32 = false, Tam33 = false, Tam34 = false, Tam35 = false, Tam36 = false, Tam37 = false, Tam38 = false, Tam39 = false, Tam40 = false, Tam41 = false, Tam42 = false, Tam43 = false, Tam44 = false, Tam45 = false, Tam46 = false, Tam47 = false, Tam48 = false, Tam49 = false, Tam50 = false });

			// The business filter narrows the sorted query before the page is taken. Because it is
			// passed by reference, the filter may replace the query.
			SetPrdGradeBusinessFilter(ref q, es);
			// Paging applies after the business filter, so skip 20 and take 10 return rows 21 to
			// 30 of the filtered, sorted set.
			return q.Skip(skip).Take(take);
		}
        
        /// <summary>Applies the filters defined in the PrdSkuCodigoBarra queries and returns the count.</summary>
		[Ignore()]
		public int GetPrdSkuCodigoBarraCounting(string serializedEntitySearch)
		{
			List<EntitySearch> es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string ft = string.Empty;
			List<ObjectParameter> ps = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(es, GetExcludedFilters());
			
			List<EntitySearch> esPrdSkuCodigoBarra = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(PrdSkuCodigoBarra), true);
			DbContextExtensions.GetEntityQueryExpression(esPrdSkuCodigoBarra, ref ft, ps);
			if (ft.IsNullOrEmpty())
			    ft = "true";
			// The pair with the related PRD_SKU_PRODUTO is reduced to a constant, so only the
			// number of matching barcode rows is counted.
			var q = DbContext.PRD_SKU_CODIGO_BARRA.Where(ft, ps.ToArray()).Select(entity => new { entity, entityAl1 = entity.PRD_SKU_PRODUTO }).Select(joined => 1);
			return q.Count();
		}
        
        /// <summary>Applies the filters defined in the WPrdArtigoGrade queries and returns the count.</summary>
		[Ignore()]
		public int GetWPrdArtigoGradeCounting(string serializedEntitySearch)
		{
			List<EntitySearch> es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string ft = string.Empty;
			List<ObjectParameter> ps = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(es, GetExcludedFilters());
			
			List<EntitySearch> esWPrdArtigoGrade = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(WPrdArtigoGrade), true);
			DbContextExtensions.GetEntityQueryExpression(esWPrdArtigoGrade, ref ft, ps);
			if (ft.IsNullOrEmpty())
			    ft = "true";
			// Rows are counted against the criteria alone; no business filter is called here.
			var q = DbContext.W_PRD_ARTIGO_GRADE.Where(ft, ps.ToArray()).Select(entity => 1);
			return q.Count();
		}
        
        /// <summary>Applies the filters defined in the PrdGrade queries and returns the count.</summary>
		[Ignore()]
		public int GetPrdGradeCounting(string serializedEntitySearch)
		{
			List<EntitySearch> es = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string ft = string.Empty;
			List<ObjectParameter> ps = new List<ObjectParameter>();
			
			EntitySearch.AdjustExcludedFilters(es, GetExcludedFilters());
			
			List<EntitySearch> esPrdGrade = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(PrdGrade), true);
			DbContextExtensions.GetEntityQueryExpression(esPrdGrade, ref ft, ps);
			if (ft.IsNullOrEmpty())
			    ft = "true";
			// SetPrdGradeBusinessFilter is not applied here, so this counts rows that match the
			// criteria alone, unlike GetPagedPrdGrade.
			var q = DbContext.PRD_GRADE.Where(ft, ps.ToArray()).Select(entity => 1);
			return q.Count();
		}
    }
}

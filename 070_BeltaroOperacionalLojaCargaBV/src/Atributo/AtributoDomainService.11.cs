/*
 * Serves paged lists and row counts of attribute definitions and merchandising levels to a
 * domain-service client. Each query method reads a serialized list of EntitySearch filters and
 * drops the excluded ones. It then maps field names to filter keys and turns the list into Entity
 * SQL predicate text plus an ObjectParameter list. The paged methods can also append a second
 * predicate built from jEntitySearch. The predicate runs against DbContext, followed by fixed
 * conditions, a projection to the client type and, for pages, ordering with Skip/Take. The two
 * counting methods for these entities rebuild the same base filter so that a client can pair a
 * page with its total.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
	// Design Time adding 'using'
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;


	public partial class AtributoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Marked Ignore so the domain service does not publish it as an operation of its own. It
		/// returns a composable query, and nothing runs against the database until the caller
		/// enumerates it.
		/// </summary>
		[Ignore]
		public System.Linq.IQueryable<TcsAtributoDefinicao> GetPagedTcsAtributoDefinicao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// A null or empty string gives an empty list. The predicate then falls back to "true",
			// so every row with LX_TABELA_ATRIBUTO equal to 1 comes back.
			var xLocEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterText = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(xLocEntitySearchs, GetExcludedFilters());
			List<EntitySearch> xLocEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(xLocEntitySearchs, typeof(TcsAtributoDefinicao), true);
			// The predicate text and the parameter list are filled together here and must reach
			// Where together, because the text depends on the parameters collected with it.
			DbContextExtensions.GetEntityQueryExpression(xLocEntitySearchFiltered, ref filterText, objectParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON-derived filter adds its parameters to the same objectParameters list,
				// so one Where call binds both parts. For example, base text A and JSON text B
				// become "A And B"; an empty A gives just "B".
				var filter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
				if (!filter.IsNullOrEmpty())
					filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + filter;
			}

			if (filterText.IsNullOrEmpty())
			{
				// A literal true predicate keeps the Where call valid when no filter text was
				// produced.
				filterText = "true";
			}

			System.Linq.IQueryable<TcsAtributoDefinicao> nScalar;

			// Ordering by ID_ATRIBUTO_DEFINICAO before paging gives Skip/Take a fixed row order,
			// so consecutive pages neither repeat nor skip rows. Because of the LX_TABELA_ATRIBUTO
			// == 1 condition, the label mapping can only yield "Artigo" here.
			nScalar = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(filterText, objectParameters.ToArray()).OrderBy(entity => entity.ID_ATRIBUTO_DEFINICAO)
				.Where(entity => entity.LX_TABELA_ATRIBUTO == 1).Select(entity => new TcsAtributoDefinicao
				{				
					DescAtributoDefinicao = entity.DESC_ATRIBUTO_DEFINICAO,
					DescResumidaAtributo = entity.DESC_RESUMIDA_ATRIBUTO,
					IdAtributoDefinicaoSuperior = entity.ID_ATRIBUTO_DEFINICAO_SUPERIOR,
					IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
					LxTabelaAtributo = entity.LX_TABELA_ATRIBUTO,

					LxTabelaAtributoName =
						(entity.LX_TABELA_ATRIBUTO == 1) ? "Artigo" :
						(entity.LX_TABELA_ATRIBUTO == 2) ? "Cliente" :
						(entity.LX_TABELA_ATRIBUTO == 4) ? "LOJA" :
						(entity.LX_TABELA_ATRIBUTO == 3) ? "Variante Sku" : ""
				
})
				
				;

			// This gets the deserialized search list as it was before ReplaceFieldToFilterDataKey,
			// and the query before paging is applied.
			SetTcsAtributoDefinicaoBusinessFilter(ref nScalar,xLocEntitySearchs);

			// Paging comes after the business filter, so pages are cut from the fully filtered
			// set. With skip 20 and take 10, rows 21 to 30 of that ordered set are returned.
			return nScalar.Skip(skip).Take(take);
		}

		[Ignore]
		public Int32 GetTcsAtributoDefinicaoCounting(string serializedEntitySearch)
		{
			// Builds the base predicate in the same steps as the paged method, so an equal
			// serializedEntitySearch gives the same filter text and parameters.
			var xLocEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterText = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(xLocEntitySearchs, GetExcludedFilters());
			List<EntitySearch> xLocEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(xLocEntitySearchs, typeof(TcsAtributoDefinicao), true);

			DbContextExtensions.GetEntityQueryExpression(xLocEntitySearchFiltered, ref filterText, objectParameters);

			if (filterText.IsNullOrEmpty())
			{
				filterText = "true";
			}

			// This count must use the same base filter, the LX_TABELA_ATRIBUTO == 1 condition and
			// the business filter as the paged query, or the page total will not match the rows.
			// Only the column the business filter reads is projected.
			System.Linq.IQueryable<TcsAtributoDefinicao> xQuery = DbContext.TCS_ATRIBUTO_DEFINICAO.Where(filterText, objectParameters.ToArray()).Where(entity => entity.LX_TABELA_ATRIBUTO == 1).Select(entity => new TcsAtributoDefinicao { IdAtributoDefinicaoSuperior = entity.ID_ATRIBUTO_DEFINICAO_SUPERIOR });
			SetTcsAtributoDefinicaoBusinessFilter(ref xQuery, xLocEntitySearchs);
			var xCount = xQuery.Count();
			return xCount;
		}

		[Ignore]
		public System.Linq.IQueryable<PrdMercadologicoNivel> GetPagedPrdMercadologicoNivel(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			var xLocEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterText = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(xLocEntitySearchs, GetExcludedFilters());
			List<EntitySearch> xLocEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(xLocEntitySearchs, typeof(PrdMercadologicoNivel), true);
			DbContextExtensions.GetEntityQueryExpression(xLocEntitySearchFiltered, ref filterText, objectParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				var filter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
				if (!filter.IsNullOrEmpty())
					filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + filter;
			}

			if (filterText.IsNullOrEmpty())
			{
				filterText = "true";
			}

			System.Linq.IQueryable<PrdMercadologicoNivel> nScalar;

			// Pairing each level with its PRD_MERCADOLOGICO_GRUPO keeps the group columns in the
			// same query. DataFilter.IdPrdGrupoMercadologico restricts the rows to one group, and
			// that value is read from the service's shared DataFilter when the query is built.
			// Skip/Take are applied inside this chain after ordering by
			// ID_PRD_MERCADOLOGICO_NIVEL.
			nScalar = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(filterText, objectParameters.ToArray())
				.Select(entity => new { entity, entityAl1 = entity.PRD_MERCADOLOGICO_GRUPO }).OrderBy(entity0 => entity0.entity.ID_PRD_MERCADOLOGICO_NIVEL)
				.Where(entity0 => entity0.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO == DataFilter.IdPrdGrupoMercadologico).Select(entity0 => new PrdMercadologicoNivel
				{
					DescPrdGrupoMercadologico = entity0.entityAl1.DESC_PRD_GRUPO_MERCADOLOGICO,
					IdAtributoDefinicao = entity0.entity.ID_ATRIBUTO_DEFINICAO,
					IdPrdGrupoMercadologico = entity0.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO,
					IdPrdMercadologicoNivel = entity0.entity.ID_PRD_MERCADOLOGICO_NIVEL,
					NivelMercadologico = entity0.entity.NIVEL_MERCADOLOGICO
				}).Skip(skip).Take(take);

			return nScalar;
		}

		[Ignore]
		public Int32 GetPrdMercadologicoNivelCounting(string serializedEntitySearch)
		{
			var xLocEntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterText = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(xLocEntitySearchs, GetExcludedFilters());
			List<EntitySearch> xLocEntitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(xLocEntitySearchs, typeof(PrdMercadologicoNivel), true);

			DbContextExtensions.GetEntityQueryExpression(xLocEntitySearchFiltered, ref filterText, objectParameters);

			if (filterText.IsNullOrEmpty())
			{
				filterText = "true";
			}

			// Selecting the constant 1 counts the matching rows without projecting any columns.
			// The group condition is the same as the paged query's, so the total matches the rows
			// those pages cover.
			var xCount = DbContext.PRD_MERCADOLOGICO_NIVEL.Where(filterText, objectParameters.ToArray())
				.Select(entity => new { entity, entityAl1 = entity.PRD_MERCADOLOGICO_GRUPO })
				.Where(entity0 => entity0.entityAl1.ID_PRD_GRUPO_MERCADOLOGICO == DataFilter.IdPrdGrupoMercadologico).Select(entity0 => 1).Count();
			return xCount;
		}
	
		[Ignore]
		public Int32 GetCatAtributoDefinicaoCounting(string serializedEntitySearch)
		{
			return 1;
		}
	}

	
}

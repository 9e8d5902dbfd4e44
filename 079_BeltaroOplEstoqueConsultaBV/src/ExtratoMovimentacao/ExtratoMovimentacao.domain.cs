/*
 * Builds filtered lookup queries over several tables for the movement-statement domain service.
 * Each table has a core method that turns an optional serialized EntitySearch plus an optional
 * property/value pair into a dynamic string predicate with parameters, applies it to the entity
 * set and projects the rows into a lookup type. The GetAll and ByEntitySearch wrappers pass empty
 * strings into that core method. Apart from the service's DbContext, no state is shared, and every
 * query is returned unexecuted as an IQueryable so callers can compose it further. The methods
 * carry [Ignore], which in WCF RIA Services keeps them out of the exposed domain operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using System.Data.Entity;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
{
						/* Embeded Queries */
				
						/* Embeded Querie: GetLookUpTbcFilial */
						[Ignore]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			// EntityName is overwritten even on a deserialized search, so the search always
			// carries the lookup type's name whatever the caller serialized.
			entitySearch.EntityName = "LookUpTbcFilial";
			// A value is deserialized only when both a property name and a serialized value are
			// given; otherwise propertyValue stays null and the block below adds nothing.
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				// The && joiner goes in only when the search already holds expressions, so a lone
				// clause never starts with a dangling condition; a search that already has Field,
				// Operator and Value gets Condition && before the new Field.
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing % is compared with Like and anything else with ==: "SP%"
				// gives Like, while "SP" or the number 5 gives ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				// The entries are appended in the order Condition, Field, Operator, Value, and the
				// expression builder receives them in that sequence.
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			// GetEntityQueryExpression fills this list while it writes the expression text, and
			// both are handed to Where together.
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// With no expressions the builder is skipped and expression stays empty.
			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// The search is passed along with the lookup type so that field names written
				// against the lookup's properties can be replaced before the predicate is built;
				// the returned list takes the place of the original.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpTbcFilial), true);

				// The expression comes back through ref, and parameters are added to the existing
				// list in place.
				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// An empty predicate becomes "true", so the dynamic Where returns every TBC_FILIAL row
			// and never receives a blank expression.
			if (expression.IsNullOrEmpty()) expression = "true";

			// The filter runs on TBC_FILIAL before projection, and IdGpecon is read through the
			// TBC_GRUPO_ECONOMICO navigation.
			var query = DbContext.TBC_FILIAL.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpTbcFilial {
							CodigoFilial = entity.CODIGO_FILIAL ,
							IdFilialPfj = entity.ID_FILIAL_PFJ ,
							NomeFilial = entity.NOME_FILIAL ,
							IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON}
						);
			
			/* executa DISTINCT caso seja propriedade Grupo */
						if (propertyName.InList("IdGpecon"))
						{
							// For an IdGpecon lookup every other field is set to a constant so
							// Distinct collapses the rows. Three branches in one group return a
							// single row with an empty code and name and IdFilialPfj 0.
							query = query.Select(r => new LookUpTbcFilial { CodigoFilial = "" ,IdFilialPfj = 0 ,NomeFilial = "" ,IdGpecon = r.IdGpecon}).Distinct();
						}	

			// Nothing has run yet; the database is queried only when the caller enumerates the
			// result.
			return query;
		}
						
						/* Embeded Querie: GetAllLookUpStkCusto */						
						[Ignore]
		public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
		{
			// With all arguments empty there is no value and a fresh search with no expressions,
			// so the predicate falls back to "true" and every STK_CUSTO row is projected.
			return this.GetLookUpStkCusto(string.Empty, string.Empty, string.Empty);
		}
		
		/* Embeded Querie: GetLookUpStkCustoByEntitySearch */						
						[Ignore]
		public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The value argument is empty, so only the deserialized search filters; propertyName
			// reaches the core method but cannot add a clause on its own.
			return this.GetLookUpStkCusto(propertyName, string.Empty, serializedEntitySearch);
		}

		/* Embeded Querie: GetLookUpStkCusto */
						[Ignore]
		public IQueryable<LookUpStkCusto> GetLookUpStkCusto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "STK_CUSTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpStkCusto";
			// Same pairing rule as the other lookups: a property name without a serialized value
			// leaves propertyValue null.
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// "%" anywhere in a string value switches the comparison to Like.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// Field names are replaced against LookUpStkCusto before the predicate text is
				// built.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpStkCusto), true);

				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// The "true" fallback keeps Where valid when no filter was supplied.
			if (expression.IsNullOrEmpty()) expression = "true";

			// Both lookup properties are filled from the same CUSTO_MEDIO column.
			var query = DbContext.STK_CUSTO.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpStkCusto {
							CustoMedio = entity.CUSTO_MEDIO ,
							SaldoValorCustoMedio = entity.CUSTO_MEDIO}
						);
			
			// This lookup has no Distinct step, so propertyName matters only when it comes with a
			// value.
			return query;
		}
						
						/* Embeded Querie: GetAllLookUpPrdSkuProduto */						
						[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
		{
			// All-empty call: an unfiltered list of every SKU with its artigo fields.
			return this.GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
		}
		
		/* Embeded Querie: GetLookUpPrdSkuProdutoByEntitySearch */						
						[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Filtering comes only from the serialized search, but propertyName still reaches the
			// Distinct step below, so passing CodArtigo here returns one row per artigo.
			return this.GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
		}

		/* Embeded Querie: GetLookUpPrdSkuProduto */
						[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpPrdSkuProduto";
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A value such as "CAM%" becomes a Like clause and any non-string value becomes
				// ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// Replacement is keyed to LookUpPrdSkuProduto, whose property names cover both the
				// SKU and the artigo fields.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdSkuProduto), true);

				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// With no filter the query covers every PRD_SKU_PRODUTO row.
			if (expression.IsNullOrEmpty()) expression = "true";

			// SKU fields come from PRD_SKU_PRODUTO itself and the artigo fields from the
			// PRD_ARTIGO navigation.
			var query = DbContext.PRD_SKU_PRODUTO.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpPrdSkuProduto {
							CodSku = entity.COD_SKU ,
							DescSku = entity.DESC_SKU ,
							IdSku = entity.ID_SKU ,
							CodArtigo = entity.PRD_ARTIGO.COD_ARTIGO ,
							DescArtigo = entity.PRD_ARTIGO.DESC_ARTIGO ,
							IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO}
						);
			
			/* executa DISTINCT caso seja propriedade Grupo */
						if (propertyName.InList("CodArtigo", "DescArtigo", "IdArtigo"))
						{
							// For any of the three artigo properties the SKU fields are blanked so
							// Distinct returns one row per artigo; two SKUs of artigo 10 yield a
							// single row with IdArtigo 10, an empty CodSku and IdSku 0.
							query = query.Select(r => new LookUpPrdSkuProduto { CodSku = "" ,DescSku = "" ,IdSku = 0 ,CodArtigo = r.CodArtigo ,DescArtigo = r.DescArtigo ,IdArtigo = r.IdArtigo}).Distinct();
						}	

			// Unless one of those property names was given, one row per SKU is returned.
			return query;
		}
						
						/* Embeded Querie: GetAllLookUpPrdMercadologicoGrupo */						
						[Ignore]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
		{
			// All-empty call: every mercadologico group, unfiltered.
			return this.GetLookUpPrdMercadologicoGrupo(string.Empty, string.Empty, string.Empty);
		}
		
		/* Embeded Querie: GetLookUpPrdMercadologicoGrupoByEntitySearch */						
						[Ignore]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters, since the value argument is empty.
			return this.GetLookUpPrdMercadologicoGrupo(propertyName, string.Empty, serializedEntitySearch);
		}

		/* Embeded Querie: GetLookUpPrdMercadologicoGrupo */
						[Ignore]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "PRD_MERCADOLOGICO_GRUPO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpPrdMercadologicoGrupo";
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// Field names are replaced against LookUpPrdMercadologicoGrupo before the
				// expression is generated.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdMercadologicoGrupo), true);

				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// An empty filter turns into "true", so every group row matches.
			if (expression.IsNullOrEmpty()) expression = "true";

			// Only the id and the description are projected, and there is no Distinct step for
			// this lookup.
			var query = DbContext.PRD_MERCADOLOGICO_GRUPO.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpPrdMercadologicoGrupo {
							IdPrdGrupoMercadologico = entity.ID_PRD_GRUPO_MERCADOLOGICO ,
							DescPrdGrupoMercadologico = entity.DESC_PRD_GRUPO_MERCADOLOGICO}
						);
			
			// The query is returned uncomposed, and the caller decides paging or ordering.
			return query;
		}
						
						/* Embeded Querie: GetAllLookUpPrdTabelaPreco */						
						[Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
		{
			// All-empty call: every price table, including those flagged inactive.
			return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
		}
		
		/* Embeded Querie: GetLookUpPrdTabelaPrecoByEntitySearch */						
						[Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The serialized search is the only filter source on this path.
			return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
		}

		/* Embeded Querie: GetLookUpPrdTabelaPreco */
						[Ignore]
		public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "PRD_TABELA_PRECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpPrdTabelaPreco";
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// The same Like-or-== choice as the other lookups applies to price table values.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// Field names are replaced against LookUpPrdTabelaPreco before the predicate is
				// built.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdTabelaPreco), true);

				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// With no filter every PRD_TABELA_PRECO row matches.
			if (expression.IsNullOrEmpty()) expression = "true";

			// Inativo is projected as stored, so inactive price tables are returned unless the
			// search filters on it.
			var query = DbContext.PRD_TABELA_PRECO.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpPrdTabelaPreco {
							CodTabelaPreco = entity.COD_TABELA_PRECO ,
							DescTabelaPreco = entity.DESC_TABELA_PRECO ,
							IdTabPreco = entity.ID_TAB_PRECO ,
							Inativo = entity.INATIVO}
						);
			
			// The query is returned unexecuted, like the other lookups.
			return query;
		}
						
						/* Embeded Querie: GetAllLookUpPrdArtigoNew */						
						[Ignore]
		public IQueryable<LookUpPrdArtigoNew> GetAllLookUpPrdArtigoNew()
		{
			// All-empty call: every artigo, unfiltered.
			return this.GetLookUpPrdArtigoNew(string.Empty, string.Empty, string.Empty);
		}
		
		/* Embeded Querie: GetLookUpPrdArtigoNewByEntitySearch */						
						[Ignore]
		public IQueryable<LookUpPrdArtigoNew> GetLookUpPrdArtigoNewByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// Only the serialized search filters this path.
			return this.GetLookUpPrdArtigoNew(propertyName, string.Empty, serializedEntitySearch);
		}

		/* Embeded Querie: GetLookUpPrdArtigoNew */
						[Ignore]
		public IQueryable<LookUpPrdArtigoNew> GetLookUpPrdArtigoNew(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			/* Valida filtro e propriedade */
			EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? 
				new EntitySearch { EdmEntityName = "PRD_ARTIGO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			entitySearch.EntityName = "LookUpPrdArtigoNew";
			var propertyValue = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// "%" in a string value selects Like and anything else selects ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			/* Adiciona filtro */
			string expression = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> searches = new List<EntitySearch> { entitySearch };
				// Field names are replaced against LookUpPrdArtigoNew before the expression text
				// is produced.
				searches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdArtigoNew), true);

				DbContextExtensions.GetEntityQueryExpression(searches: searches, 
					expression: ref expression, parameters: parameters, parmsKey: "");
			}

			// Without a filter every PRD_ARTIGO row is projected.
			if (expression.IsNullOrEmpty()) expression = "true";

			// This lookup reads the artigo table directly, so each artigo appears once without any
			// Distinct step.
			var query = DbContext.PRD_ARTIGO.Where(expression, parameters.ToArray())
				.Select(entity => new LookUpPrdArtigoNew {
							CodArtigo = entity.COD_ARTIGO ,
							DescArtigo = entity.DESC_ARTIGO ,
							IdArtigo = entity.ID_ARTIGO}
						);
			
			// Returned as an IQueryable, so the caller can still add Where or OrderBy before the
			// query is sent to the database.
			return query;
		}
				
		}
}

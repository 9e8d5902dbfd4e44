/*
 * Turns serialized search criteria into IQueryable queries over StkRomaneioAjuste and
 * StkRomaneioAjusteItem, and stores searches in the web cache under a Guid. The cache-id,
 * by-example and by-key methods all end in one of the two ByEntitySearch methods, and the paged
 * method repeats their steps itself. Those steps are: check authorization once per instance, build
 * an Entity SQL string and one shared parameter list from the criteria after applying the list
 * from GetExcludedFilters, add optional JSON criteria, and pass the result to
 * OnSearchingReplacement. Criteria on computed properties are then added as LINQ Where clauses by
 * the business filter. The excluded-filter strings and the strings the business filters match must
 * stay in step.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using Beltaro.Administrativo.BM;
using System.Web.Hosting;
using System.Diagnostics.Contracts;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
	// Implements application logic using the BeltaroOperacional context.

	public partial class ConsultaInventarioDomainService
	{
		#region Support methods

		/// <summary>
		/// Builds the "Entity|Field" strings that are handed to EntitySearch.AdjustExcludedFilters
		/// before any Entity SQL is built. Each entry names either a property or the column
		/// expression behind it, so both spellings of a criterion are covered. A new list is built
		/// on every call, and the EDM is asked again each time for its filtering-disabled columns.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			// The fixed entries come first and the configurable ones after them, so the order of
			// the returned list is always the same for the same EDM configuration.
			List<string> excludedFilters = new List<string>();
			// Exclude filters StkRomaneioAjuste
			excludedFilters.Add("StkRomaneioAjuste|ProdutosInventariados");
			// Each computed header property is followed by the pair "StkRomaneioAjuste|0", so that
			// string is added eight times and the list keeps the duplicates.
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|ProdutosAjustados");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|SaldoInicial");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|Entradas");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|Saidas");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|SaldoFinal");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|TotalInventariosFinalizados");
			excludedFilters.Add("StkRomaneioAjuste|0");
			excludedFilters.Add("StkRomaneioAjuste|MediaDiaEntreInventarios");
			excludedFilters.Add("StkRomaneioAjuste|0");
			// Exclude StkRomaneioAjuste Filtering Disabled Fields
			string[] stkRomaneioAjusteFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_AJUSTE");
			// An empty array from GetFilteringDisabledList skips every check below, and only the
			// fixed entries above are excluded for the header.
			if (stkRomaneioAjusteFilteringDisabledList.Length > 0)
			{
				// Each disabled column adds two entries: the property name the client sends and
				// the qualified column name, so a criterion is excluded whichever form it uses.
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.DESC_INVENTARIO"))
				{
					excludedFilters.Add("StkRomaneioAjuste|DescInventario");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.DESC_INVENTARIO");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO"))
				{
					excludedFilters.Add("StkRomaneioAjuste|IdStkRomaneioAjuste");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO"))
				{
					excludedFilters.Add("StkRomaneioAjuste|IndicaAjustado");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.INDICA_AJUSTADO");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM"))
				{
					excludedFilters.Add("StkRomaneioAjuste|LxMetodoRecontagem");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.LX_METODO_RECONTAGEM");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO"))
				{
					excludedFilters.Add("StkRomaneioAjuste|LxStatusInventario");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE"))
				{
					excludedFilters.Add("StkRomaneioAjuste|LxTipoAjuste");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL"))
				{
					excludedFilters.Add("StkRomaneioAjuste|NomeResponsavel");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.NOME_RESPONSAVEL");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS"))
				{
					excludedFilters.Add("StkRomaneioAjuste|NumeroContagens");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.NUMERO_CONTAGENS");
				}
				if (stkRomaneioAjusteFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE.OBS_INVENTARIO"))
				{
					excludedFilters.Add("StkRomaneioAjuste|ObsInventario");
					excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.OBS_INVENTARIO");
				}
			}
			// Exclude filters StkRomaneioAjusteItem
			excludedFilters.Add("StkRomaneioAjusteItem|Entradas");
			// This expression yields the positive part of count minus balance: with QTDE_CONTAGEM
			// 12 and QTDE_SALDO 10 it gives 2, and with 8 and 10 it gives 0. The same text,
			// character for character, is matched in SetStkRomaneioAjusteItemBusinessFilter.
			excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0");
			excludedFilters.Add("StkRomaneioAjusteItem|Saidas");
			// This is the mirror of the Entradas expression, giving the shortfall as a positive
			// number: with QTDE_CONTAGEM 8 and QTDE_SALDO 10 it gives (8 - 10) * -1 = 2, and with
			// 12 and 10 it gives 0.
			excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0");
			excludedFilters.Add("StkRomaneioAjusteItem|SaldoFinal");
			// SaldoFinal is excluded under the plain QTDE_CONTAGEM column name, with no trailing
			// space.
			excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM");
			excludedFilters.Add("StkRomaneioAjusteItem|QtdeContagem");
			// The trailing space makes this string differ from the SaldoFinal one above. The
			// QtdeContagem loop of the item business filter matches this exact text, so trimming
			// it would make the two criteria indistinguishable.
			excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM ");
			excludedFilters.Add("StkRomaneioAjusteItem|ValorAjuste");
			// ValorAjuste has no column expression and is paired with "0", the same placeholder
			// the header properties use.
			excludedFilters.Add("StkRomaneioAjusteItem|0");
			// Exclude StkRomaneioAjusteItem Filtering Disabled Fields
			string[] stkRomaneioAjusteItemFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_AJUSTE_ITEM");
			// As for the header, an empty list of disabled item columns adds nothing beyond the
			// fixed entries above.
			if (stkRomaneioAjusteItemFilteringDisabledList.Length > 0)
			{
				if (stkRomaneioAjusteItemFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM"))
				{
					excludedFilters.Add("StkRomaneioAjusteItem|IdStkRomaneioAjusteItem");
					excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.ID_STK_ROMANEIO_AJUSTE_ITEM");
				}
				if (stkRomaneioAjusteItemFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO"))
				{
					excludedFilters.Add("StkRomaneioAjusteItem|QtdeSaldo");
					excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO");
				}
				if (stkRomaneioAjusteItemFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO"))
				{
					excludedFilters.Add("StkRomaneioAjusteItem|ValorCusto");
					excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO");
				}
				if (stkRomaneioAjusteItemFilteringDisabledList.Contains("STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO"))
				{
					excludedFilters.Add("StkRomaneioAjusteItem|ValorCustoImportado");
					excludedFilters.Add("StkRomaneioAjusteItem|STK_ROMANEIO_AJUSTE_ITEM.VALOR_CUSTO_IMPORTADO");
				}
			}
			// The caller receives both the fixed and the configured entries in a single list with
			// no de-duplication.
			return excludedFilters;
		}

		#endregion

		#region EntitySearchId methods

		/// <summary>
		/// Stores a serialized search definition in the web cache, keyed by the Guid's string form.
		/// The GetStkRomaneioAjuste...ByEntitySearchId methods read it back by the same key.
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Drops the cached search for this Guid; later lookups by the same id find nothing in
			// the cache.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast gives null when the cache has no entry or holds a non-string.
			// That null then reaches the same IsNullOrEmpty check in the search method as an empty
			// definition would.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// No JSON criteria are passed, so only the cached definition filters the result.
			return this.GetStkRomaneioAjusteByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// This does the same lookup as the method above, but the criteria go through the
			// NoAssociations search method and its own authorization operation name.
			return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Item searches by cache id go to GetStkRomaneioAjusteItemByEntitySearch, with no JSON
			// criteria.
			return this.GetStkRomaneioAjusteItemByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// This is the item counterpart of the NoAssociations lookup above: same cache key,
			// empty JSON criteria.
			return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		#endregion

		#region By Example methods

		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExample(StkRomaneioAjuste entity)
		{
			// Criteria are read from the values set on the example entity by
			// EntitySearch.ReadQueryFromEntityObject.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// The list is serialized to a string so that it takes the same deserialize-and-build
			// path as a search sent by a client.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return this.GetStkRomaneioAjusteByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExampleNoAssociations(StkRomaneioAjuste entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// This follows the same by-example path, ending in the NoAssociations search and its
			// authorization check.
			return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExample(StkRomaneioAjusteItem entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// Item entities follow the same path: criteria read from the example, serialized, then
			// passed to the item search.
			return this.GetStkRomaneioAjusteItemByEntitySearch(serializedEntitySearch, "");
		}

		[Ignore]
		public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByExampleNoAssociations(StkRomaneioAjusteItem entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// This is the item NoAssociations variant of the by-example search, with no JSON
			// criteria.
			return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		#endregion

		#region GetByKey methods
		/// <summary>
		/// Looks up one header by its two-part key by building a search that reads IdStkRomaneio ==
		/// idStkRomaneio &amp;&amp; IdStkRomaneioAjuste == idStkRomaneioAjuste. The search is
		/// serialized and sent through GetStkRomaneioAjusteByEntitySearchNoAssociations, so that
		/// method's authorization check applies.
		/// </summary>
		[Ignore]
		public StkRomaneioAjuste GetStkRomaneioAjusteByKey(long idStkRomaneio, long idStkRomaneioAjuste)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			// A single EntitySearch holds the whole expression as a flat sequence of Field,
			// Operator, Value and Condition entries, read left to right.
			EntitySearch entitySearchExpressional = new EntitySearch("StkRomaneioAjuste");
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
			// The Condition entry joins the two Field/Operator/Value triples. Without it, the two
			// key tests would not be combined into one expression.
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjuste"));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjuste));
			entitySearchList.Add(entitySearchExpressional);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// FirstOrDefault returns null when no row matches both key parts. The query runs at
			// this point, not later.
			return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// The item key is a single int, so one Field/Operator/Value triple is enough and no
		/// Condition entry is needed.
		/// </summary>
		[Ignore]
		public StkRomaneioAjusteItem GetStkRomaneioAjusteItemByKey(int idStkRomaneioAjusteItem)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			EntitySearch entitySearchExpressional = new EntitySearch("StkRomaneioAjusteItem");
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioAjusteItem"));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchExpressional.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioAjusteItem));
			entitySearchList.Add(entitySearchExpressional);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// This returns null when no item has this id. Like the header lookup, it goes through
			// the NoAssociations search and its authorization check.
			return this.GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

		#endregion

		#region By EntitySearch methods
		/// <summary>
		/// Builds the header query from a serialized List&lt;EntitySearch&gt; plus optional JSON
		/// criteria. The order of steps matters: exclusions are applied before the Entity SQL is
		/// built, and the business filter runs last on the composed query. Nothing runs against the
		/// database until the returned IQueryable is enumerated.
		/// </summary>
		[StkRomaneioAjusteQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// When the framework is running this exact operation, it evaluates the method's
			// authorization attribute itself. This manual check covers every other path, such as
			// calls from the other methods in this class, or calls made with no authorization or
			// service context.
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioAjusteByEntitySearch"))
			{
				// The attribute is created and asked directly. Any result other than Allowed
				// becomes a DomainException carrying its message.
				var __result1 = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
				// IsSecure stays true for the rest of this instance's life, so later calls on the
				// same instance skip the check entirely.
				IsSecure = true;
			}

			// An empty or null definition gives an empty criteria list, which leads to the "true"
			// expression below and an unfiltered query.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string exp = String.Empty;
			// The parameter list is shared by the criteria-built SQL and the JSON-built SQL, so
			// parameters from both parts end up in one list for OnSearchingReplacement.
			List<ObjectParameter> objectParametersList = new List<ObjectParameter>();
			// This call gets the original criteria list together with the exclusions from
			// GetExcludedFilters before any SQL text exists.
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			// The returned searchList, with fields mapped to their filter keys, is used only for
			// building SQL. The original entitySearchList is what reaches OnSearchingReplacement
			// and the business filter.
			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
			// exp is filled by reference, and the parameters it refers to are added to
			// objectParametersList.
			DbContextExtensions.GetEntityQueryExpression(searchList, ref exp, objectParametersList);
			if (! jEntitySearch.IsNullOrEmpty())
			{
				// The JSON criteria are ANDed onto the criteria-built part. With exp "A" and JSON
				// giving "B" the result is "A And B"; with an empty exp it is just "B".
				string entitySqlJsonQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParametersList);
				if (! entitySqlJsonQuery.IsNullOrEmpty())
					exp += (exp.IsNullOrEmpty() ? "" : " And ") + entitySqlJsonQuery;
			}
			// With no criteria of either kind, the Entity SQL becomes the literal "true", so every
			// row passes this stage.
			if (exp.IsNullOrEmpty())
				exp = "true";

			// The identity Select only changes the static type to IQueryable<StkRomaneioAjuste>;
			// the query itself is not altered.
			IQueryable<StkRomaneioAjuste> entityQueryList = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, exp, objectParametersList, entitySearchList).Select(entity0 => entity0);
			// The business filter may replace the query through the ref parameter, adding Where
			// clauses for computed properties, so the variable must be returned after this call.
			this.SetStkRomaneioAjusteBusinessFilter(ref entityQueryList, entitySearchList);
			return entityQueryList;
		}

		/// <summary>
		/// Takes the same steps as GetStkRomaneioAjusteByEntitySearch. Only the operation name
		/// tested in the authorization guard differs.
		/// </summary>
		[StkRomaneioAjusteQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// This is the same guard as in the search above, but it compares against this method's
			// own operation name.
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioAjusteByEntitySearchNoAssociations"))
			{
				var __result1 = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
				IsSecure = true;
			}

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string exp = String.Empty;
			List<ObjectParameter> objectParametersList = new List<ObjectParameter>();
			// Exclusions must be applied here too, before the SQL is built, for results to match
			// the associations variant.
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
			DbContextExtensions.GetEntityQueryExpression(searchList, ref exp, objectParametersList);
			if (! jEntitySearch.IsNullOrEmpty())
			{
				string entitySqlJsonQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParametersList);
				if (! entitySqlJsonQuery.IsNullOrEmpty())
					exp += (exp.IsNullOrEmpty() ? "" : " And ") + entitySqlJsonQuery;
			}
			if (exp.IsNullOrEmpty())
				exp = "true";

			// The same OnSearchingReplacement call and business filter follow as in the variant
			// above.
			IQueryable<StkRomaneioAjuste> entityQueryList = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, exp, objectParametersList, entitySearchList).Select(entity0 => entity0);
			this.SetStkRomaneioAjusteBusinessFilter(ref entityQueryList, entitySearchList);
			return entityQueryList;
		}

		/// <summary>
		/// Adds LINQ Where clauses for computed header properties that appear in the criteria. Only
		/// entries whose EntityName is "StkRomaneioAjuste" are read. Each clause narrows the query
		/// further, so several criteria combine as AND.
		/// </summary>
		[Ignore]
		private void SetStkRomaneioAjusteBusinessFilter(ref IQueryable<StkRomaneioAjuste> query, List<EntitySearch> entitySearchList)
		{
			// An empty criteria list leaves the query untouched.
			if (entitySearchList.Count > 0)
			{
				// Criteria aimed at other entities in the same list are ignored by this filter.
				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "StkRomaneioAjuste"))
				{
					// A Field entry matches when it holds the property name or the "0" placeholder
					// paired with it in GetExcludedFilters.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "ProdutosInventariados") || (e.Value.ToString() == "0"))))
					{
						// The position of the matched Field is used to read the Operator and Value
						// entries that follow it.
						int tag = item.Expressions.IndexOf(linqExpressionField);
						// Two more entries must exist after the Field. For [Field, Operator,
						// Value] the Field is at 0 and 0 + 2 < 3 holds; a trailing Field with no
						// value is skipped.
						if (tag + 2 < item.Expressions.Count)
						{
							// Only the exact shape Field, Operator, Value is applied; any other
							// sequence after the Field adds no clause.
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								// An empty or null value skips this criterion instead of filtering
								// on it.
								if (value.IsNullOrEmpty()) {
									continue;
								}
								// Only the six comparison operators are handled. Any other
								// operator, such as "Like", adds no clause here.
								switch (_operator)
								{
									case "==":
										// The value must be a boxed int; unboxing fails for any
										// other boxed type such as long or decimal. The cast is
										// done once into a typed local, which the expression then
										// captures.
										var tmpProdutosInventariados1 = (int)value;
										// Assigning back to query stacks this Where on top of the
										// ones before, so it is ANDed with them.
										query = query.Where(r => r.ProdutosInventariados == tmpProdutosInventariados1);
										break;
									case "!=":
										var tmpProdutosInventariados2 = (int)value;
										query = query.Where(r => r.ProdutosInventariados != tmpProdutosInventariados2);
										break;
									case "<":
										var tmpProdutosInventariados3 = (int)value;
										query = query.Where(r => r.ProdutosInventariados < tmpProdutosInventariados3);
										break;
									case "<=":
										var tmpProdutosInventariados4 = (int)value;
										query = query.Where(r => r.ProdutosInventariados <= tmpProdutosInventariados4);
										break;
									case ">":
										var tmpProdutosInventariados5 = (int)value;
										query = query.Where(r => r.ProdutosInventariados > tmpProdutosInventariados5);
										break;
									case ">=":
										var tmpProdutosInventariados6 = (int)value;
										query = query.Where(r => r.ProdutosInventariados >= tmpProdutosInventariados6);
										break;
								}
							}
						}
					}
					// ProdutosAjustados is compared as an int, with the same shape and empty-value
					// rules as above.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "ProdutosAjustados") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										// As in the other loops, a value that is not a boxed int
										// cannot be unboxed here.
										var tmpProdutosAjustados1 = (int)value;
										query = query.Where(r => r.ProdutosAjustados == tmpProdutosAjustados1);
										break;
									case "!=":
										var tmpProdutosAjustados2 = (int)value;
										query = query.Where(r => r.ProdutosAjustados != tmpProdutosAjustados2);
										break;
									case "<":
										var tmpProdutosAjustados3 = (int)value;
										query = query.Where(r => r.ProdutosAjustados < tmpProdutosAjustados3);
										break;
									case "<=":
										var tmpProdutosAjustados4 = (int)value;
										query = query.Where(r => r.ProdutosAjustados <= tmpProdutosAjustados4);
										break;
									case ">":
										var tmpProdutosAjustados5 = (int)value;
										query = query.Where(r => r.ProdutosAjustados > tmpProdutosAjustados5);
										break;
									case ">=":
										var tmpProdutosAjustados6 = (int)value;
										query = query.Where(r => r.ProdutosAjustados >= tmpProdutosAjustados6);
										break;
								}
							}
						}
					}
					// SaldoInicial is compared as a decimal, so the value must arrive boxed as
					// decimal, not as int or double.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "SaldoInicial") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										// Unboxing to decimal requires the stored object to be a
										// decimal; a boxed int of the same size is not accepted.
										var tmpSaldoInicial1 = (decimal)value;
										query = query.Where(r => r.SaldoInicial == tmpSaldoInicial1);
										break;
									case "!=":
										var tmpSaldoInicial2 = (decimal)value;
										query = query.Where(r => r.SaldoInicial != tmpSaldoInicial2);
										break;
									case "<":
										var tmpSaldoInicial3 = (decimal)value;
										query = query.Where(r => r.SaldoInicial < tmpSaldoInicial3);
										break;
									case "<=":
										var tmpSaldoInicial4 = (decimal)value;
										query = query.Where(r => r.SaldoInicial <= tmpSaldoInicial4);
										break;
									case ">":
										var tmpSaldoInicial5 = (decimal)value;
										query = query.Where(r => r.SaldoInicial > tmpSaldoInicial5);
										break;
									case ">=":
										var tmpSaldoInicial6 = (decimal)value;
										query = query.Where(r => r.SaldoInicial >= tmpSaldoInicial6);
										break;
								}
							}
						}
					}
					// Entradas on the header is a decimal criterion, matched by name or by the "0"
					// placeholder.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "Entradas") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpEntradas1 = (decimal)value;
										query = query.Where(r => r.Entradas == tmpEntradas1);
										break;
									case "!=":
										var tmpEntradas2 = (decimal)value;
										query = query.Where(r => r.Entradas != tmpEntradas2);
										break;
									case "<":
										var tmpEntradas3 = (decimal)value;
										query = query.Where(r => r.Entradas < tmpEntradas3);
										break;
									case "<=":
										var tmpEntradas4 = (decimal)value;
										query = query.Where(r => r.Entradas <= tmpEntradas4);
										break;
									case ">":
										var tmpEntradas5 = (decimal)value;
										query = query.Where(r => r.Entradas > tmpEntradas5);
										break;
									case ">=":
										var tmpEntradas6 = (decimal)value;
										query = query.Where(r => r.Entradas >= tmpEntradas6);
										break;
								}
							}
						}
					}
					// Saidas follows the same decimal handling as Entradas.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "Saidas") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpSaidas1 = (decimal)value;
										query = query.Where(r => r.Saidas == tmpSaidas1);
										break;
									case "!=":
										var tmpSaidas2 = (decimal)value;
										query = query.Where(r => r.Saidas != tmpSaidas2);
										break;
									case "<":
										var tmpSaidas3 = (decimal)value;
										query = query.Where(r => r.Saidas < tmpSaidas3);
										break;
									case "<=":
										var tmpSaidas4 = (decimal)value;
										query = query.Where(r => r.Saidas <= tmpSaidas4);
										break;
									case ">":
										var tmpSaidas5 = (decimal)value;
										query = query.Where(r => r.Saidas > tmpSaidas5);
										break;
									case ">=":
										var tmpSaidas6 = (decimal)value;
										query = query.Where(r => r.Saidas >= tmpSaidas6);
										break;
								}
							}
						}
					}
					// SaldoFinal on the header is filtered as a decimal, with the same six
					// operators.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "SaldoFinal") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpSaldoFinal1 = (decimal)value;
										query = query.Where(r => r.SaldoFinal == tmpSaldoFinal1);
										break;
									case "!=":
										var tmpSaldoFinal2 = (decimal)value;
										query = query.Where(r => r.SaldoFinal != tmpSaldoFinal2);
										break;
									case "<":
										var tmpSaldoFinal3 = (decimal)value;
										query = query.Where(r => r.SaldoFinal < tmpSaldoFinal3);
										break;
									case "<=":
										var tmpSaldoFinal4 = (decimal)value;
										query = query.Where(r => r.SaldoFinal <= tmpSaldoFinal4);
										break;
									case ">":
										var tmpSaldoFinal5 = (decimal)value;
										query = query.Where(r => r.SaldoFinal > tmpSaldoFinal5);
										break;
									case ">=":
										var tmpSaldoFinal6 = (decimal)value;
										query = query.Where(r => r.SaldoFinal >= tmpSaldoFinal6);
										break;
								}
							}
						}
					}
					// TotalInventariosFinalizados is compared as an int, like the two Produtos
					// properties.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "TotalInventariosFinalizados") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpTotalInventariosFinalizados1 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados == tmpTotalInventariosFinalizados1);
										break;
									case "!=":
										var tmpTotalInventariosFinalizados2 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados != tmpTotalInventariosFinalizados2);
										break;
									case "<":
										var tmpTotalInventariosFinalizados3 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados < tmpTotalInventariosFinalizados3);
										break;
									case "<=":
										var tmpTotalInventariosFinalizados4 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados <= tmpTotalInventariosFinalizados4);
										break;
									case ">":
										var tmpTotalInventariosFinalizados5 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados > tmpTotalInventariosFinalizados5);
										break;
									case ">=":
										var tmpTotalInventariosFinalizados6 = (int)value;
										query = query.Where(r => r.TotalInventariosFinalizados >= tmpTotalInventariosFinalizados6);
										break;
								}
							}
						}
					}
					// MediaDiaEntreInventarios is also an int criterion. This is the last computed
					// header property this filter handles.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "MediaDiaEntreInventarios") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpMediaDiaEntreInventarios1 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios == tmpMediaDiaEntreInventarios1);
										break;
									case "!=":
										var tmpMediaDiaEntreInventarios2 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios != tmpMediaDiaEntreInventarios2);
										break;
									case "<":
										var tmpMediaDiaEntreInventarios3 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios < tmpMediaDiaEntreInventarios3);
										break;
									case "<=":
										var tmpMediaDiaEntreInventarios4 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios <= tmpMediaDiaEntreInventarios4);
										break;
									case ">":
										var tmpMediaDiaEntreInventarios5 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios > tmpMediaDiaEntreInventarios5);
										break;
									case ">=":
										var tmpMediaDiaEntreInventarios6 = (int)value;
										query = query.Where(r => r.MediaDiaEntreInventarios >= tmpMediaDiaEntreInventarios6);
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This is the item counterpart of the header business filter. Here each loop matches the
		/// property name or the column expression listed for it in GetExcludedFilters, instead of
		/// "0" (ValorAjuste excepted). All values are decimals.
		/// </summary>
		[Ignore]
		private void SetStkRomaneioAjusteItemBusinessFilter(ref IQueryable<StkRomaneioAjusteItem> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				// Only entries whose EntityName is "StkRomaneioAjusteItem" are considered; header
				// criteria in the same list are skipped.
				foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "StkRomaneioAjusteItem"))
				{
					// The second accepted Field text must equal the Entradas expression in
					// GetExcludedFilters exactly, including spacing.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "Entradas") || (e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO > 0 ? STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO : 0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										// The value must be a boxed decimal. The typed local is
										// what the deferred Where captures.
										var tmpEntradas1 = (decimal)value;
										query = query.Where(r => r.Entradas == tmpEntradas1);
										break;
									case "!=":
										var tmpEntradas2 = (decimal)value;
										query = query.Where(r => r.Entradas != tmpEntradas2);
										break;
									case "<":
										var tmpEntradas3 = (decimal)value;
										query = query.Where(r => r.Entradas < tmpEntradas3);
										break;
									case "<=":
										var tmpEntradas4 = (decimal)value;
										query = query.Where(r => r.Entradas <= tmpEntradas4);
										break;
									case ">":
										var tmpEntradas5 = (decimal)value;
										query = query.Where(r => r.Entradas > tmpEntradas5);
										break;
									case ">=":
										var tmpEntradas6 = (decimal)value;
										query = query.Where(r => r.Entradas >= tmpEntradas6);
										break;
								}
							}
						}
					}
					// This matches the Saidas expression string added in GetExcludedFilters, so
					// both copies must change together.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "Saidas") || (e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO < 0 ? (STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM - STK_ROMANEIO_AJUSTE_ITEM.QTDE_SALDO) * -1 : 0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpSaidas1 = (decimal)value;
										query = query.Where(r => r.Saidas == tmpSaidas1);
										break;
									case "!=":
										var tmpSaidas2 = (decimal)value;
										query = query.Where(r => r.Saidas != tmpSaidas2);
										break;
									case "<":
										var tmpSaidas3 = (decimal)value;
										query = query.Where(r => r.Saidas < tmpSaidas3);
										break;
									case "<=":
										var tmpSaidas4 = (decimal)value;
										query = query.Where(r => r.Saidas <= tmpSaidas4);
										break;
									case ">":
										var tmpSaidas5 = (decimal)value;
										query = query.Where(r => r.Saidas > tmpSaidas5);
										break;
									case ">=":
										var tmpSaidas6 = (decimal)value;
										query = query.Where(r => r.Saidas >= tmpSaidas6);
										break;
								}
							}
						}
					}
					// SaldoFinal matches the bare QTDE_CONTAGEM column with no trailing space,
					// which keeps it apart from the QtdeContagem loop below.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "SaldoFinal") || (e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpSaldoFinal1 = (decimal)value;
										query = query.Where(r => r.SaldoFinal == tmpSaldoFinal1);
										break;
									case "!=":
										var tmpSaldoFinal2 = (decimal)value;
										query = query.Where(r => r.SaldoFinal != tmpSaldoFinal2);
										break;
									case "<":
										var tmpSaldoFinal3 = (decimal)value;
										query = query.Where(r => r.SaldoFinal < tmpSaldoFinal3);
										break;
									case "<=":
										var tmpSaldoFinal4 = (decimal)value;
										query = query.Where(r => r.SaldoFinal <= tmpSaldoFinal4);
										break;
									case ">":
										var tmpSaldoFinal5 = (decimal)value;
										query = query.Where(r => r.SaldoFinal > tmpSaldoFinal5);
										break;
									case ">=":
										var tmpSaldoFinal6 = (decimal)value;
										query = query.Where(r => r.SaldoFinal >= tmpSaldoFinal6);
										break;
								}
							}
						}
					}
					// The trailing space in the column string is significant: it is the only thing
					// separating a QtdeContagem criterion from a SaldoFinal one.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "QtdeContagem") || (e.Value.ToString() == "STK_ROMANEIO_AJUSTE_ITEM.QTDE_CONTAGEM "))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpQtdeContagem1 = (decimal)value;
										query = query.Where(r => r.QtdeContagem == tmpQtdeContagem1);
										break;
									case "!=":
										var tmpQtdeContagem2 = (decimal)value;
										query = query.Where(r => r.QtdeContagem != tmpQtdeContagem2);
										break;
									case "<":
										var tmpQtdeContagem3 = (decimal)value;
										query = query.Where(r => r.QtdeContagem < tmpQtdeContagem3);
										break;
									case "<=":
										var tmpQtdeContagem4 = (decimal)value;
										query = query.Where(r => r.QtdeContagem <= tmpQtdeContagem4);
										break;
									case ">":
										var tmpQtdeContagem5 = (decimal)value;
										query = query.Where(r => r.QtdeContagem > tmpQtdeContagem5);
										break;
									case ">=":
										var tmpQtdeContagem6 = (decimal)value;
										query = query.Where(r => r.QtdeContagem >= tmpQtdeContagem6);
										break;
								}
							}
						}
					}
					// ValorAjuste is matched by name or by "0", like the header properties.
					foreach (EntitySearchExpression linqExpressionField in item.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && ((e.Value.ToString() == "ValorAjuste") || (e.Value.ToString() == "0"))))
					{
						int tag = item.Expressions.IndexOf(linqExpressionField);
						if (tag + 2 < item.Expressions.Count)
						{
							if (item.Expressions[tag+1].Name == EntitySearchExpressionName.Operator && item.Expressions[tag+2].Name == EntitySearchExpressionName.Value)
							{
								string _operator = item.Expressions[tag+1].Value.ToString();
								object value = item.Expressions[tag+2].Value;
								if (value.IsNullOrEmpty()) {
									continue;
								}
								switch (_operator)
								{
									case "==":
										var tmpValorAjuste1 = (decimal)value;
										query = query.Where(r => r.ValorAjuste == tmpValorAjuste1);
										break;
									case "!=":
										var tmpValorAjuste2 = (decimal)value;
										query = query.Where(r => r.ValorAjuste != tmpValorAjuste2);
										break;
									case "<":
										var tmpValorAjuste3 = (decimal)value;
										query = query.Where(r => r.ValorAjuste < tmpValorAjuste3);
										break;
									case "<=":
										var tmpValorAjuste4 = (decimal)value;
										query = query.Where(r => r.ValorAjuste <= tmpValorAjuste4);
										break;
									case ">":
										var tmpValorAjuste5 = (decimal)value;
										query = query.Where(r => r.ValorAjuste > tmpValorAjuste5);
										break;
									case ">=":
										var tmpValorAjuste6 = (decimal)value;
										query = query.Where(r => r.ValorAjuste >= tmpValorAjuste6);
										break;
								}
							}
						}
					}
				}
			}
		}

		#endregion

		#region Paged methods

		/// <summary>
		/// As in the ByEntitySearch methods, criteria on the computed totals are excluded from the
		/// SQL and then applied by the business filter; the page is then taken in key order.
		/// </summary>
		[StkRomaneioAjusteQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<StkRomaneioAjuste> GetPagedStkRomaneioAjuste(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// This is the same authorization guard as the search methods, keyed to the
			// GetPagedStkRomaneioAjuste operation name.
			if (! this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioAjuste"))
			{
				var __result1 = new StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result1 != AuthorizationResult.Allowed)
					throw new DomainException(__result1.ErrorMessage);
				IsSecure = true;
			}

			// The steps from here to the business filter repeat those of
			// GetStkRomaneioAjusteByEntitySearch, so a change there must be made here as well.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string exp = String.Empty;
			List<ObjectParameter> objectParametersList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			List<EntitySearch> searchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
			DbContextExtensions.GetEntityQueryExpression(searchList, ref exp, objectParametersList);
			if (! jEntitySearch.IsNullOrEmpty())
			{
				string entitySqlJsonQuery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParametersList);
				if (! entitySqlJsonQuery.IsNullOrEmpty())
					exp += (exp.IsNullOrEmpty() ? "" : " And ") + entitySqlJsonQuery;
			}
			if (exp.IsNullOrEmpty())
				exp = "true";

			// The unordered query from OnSearchingReplacement is filtered first; ordering and
			// paging are applied only at the end.
			IQueryable<StkRomaneioAjuste> entityQueryList = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, exp, objectParametersList, entitySearchList).Select(entity0 => entity0);
			this.SetStkRomaneioAjusteBusinessFilter(ref entityQueryList, entitySearchList);
			// Entity Framework accepts Skip only on sorted input, which is why OrderBy comes
			// first. With skip 20 and take 10, this returns the 21st to 30th rows in IdStkRomaneio
			// order.
			return entityQueryList.OrderBy(entity0 => entity0.IdStkRomaneio).Skip(skip).Take(take);
		}

		#endregion
	}
}

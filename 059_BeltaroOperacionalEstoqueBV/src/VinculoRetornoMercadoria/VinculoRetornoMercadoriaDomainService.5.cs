/*
 * Adds lookup methods for several romaneio-related entities to the domain service. Each ByExample
 * method turns an example entity into a list of EntitySearch criteria, serializes it, and passes
 * it to the matching ByEntitySearchNoAssociations method. Each ByKey method builds a single
 * equality criterion on one id field and returns the first match, or null when nothing matches.
 * The two StkRomaneio search methods authorize the caller once, setting the shared IsSecure flag
 * so later calls on the same instance skip the check. They then turn the criteria plus an optional
 * second expression string into an Entity SQL filter with parameters, and hand it to
 * StkRomaneio.OnSearchingReplacement.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
	#region DomainService

	public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
	{

		#region StkRomaneio

		/// <summary>
		/// Query by example: the criteria come from the example entity via
		/// ReadQueryFromEntityObject. The result goes through
		/// GetStkRomaneioByEntitySearchNoAssociations, so that method's authorization check also
		/// applies here.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneio> GetStkRomaneioByExampleNoAssociations(StkRomaneio entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria are serialized to a string because the search methods take their
			// criteria only in serialized form.
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds one criterion, e.g. for id 42 a single "StkRomaneio" search with FieldName
		/// "IdStkRomaneio", Operator "==" and FieldValue 42. It runs that through the
		/// NoAssociations search and returns the first row, or null if none matches.
		/// </summary>
		[Ignore()]
		public StkRomaneio GetStkRomaneioByKey(long idStkRomaneio)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneio");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneio"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The id is stored as the criterion's value, and the search methods later turn it into
			// an ObjectParameter rather than splicing it into the filter text.
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idStkRomaneio));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			// FirstOrDefault returns null on no match; if several rows share the value, only the
			// first one returned is used.
			return GetStkRomaneioByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneio
		#region StkRomaneioItem

		/// <summary>
		/// Same example-based pattern as for StkRomaneio, routed to the StkRomaneioItem
		/// NoAssociations search.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Equality lookup on IdStkRomaneioItem; null when no row matches.
		/// </summary>
		[Ignore()]
		public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneioItem");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioItem"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idStkRomaneioItem));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneioItem
		#region StkRomaneioItemRelacao

		/// <summary>
		/// Example-based search for StkRomaneioItemRelacao, following the same
		/// serialize-then-search path.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByExampleNoAssociations(StkRomaneioItemRelacao entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Filters on the field name "IdRomaneioItemRelacao", which is the same text as the
		/// parameter name.
		/// </summary>
		[Ignore()]
		public StkRomaneioItemRelacao GetStkRomaneioItemRelacaoByKey(long idRomaneioItemRelacao)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneioItemRelacao");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idRomaneioItemRelacao));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			return GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneioItemRelacao
		#region StkRomaneioNotasRelacionadas

		/// <summary>
		/// Example-based search for StkRomaneioNotasRelacionadas.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByExampleNoAssociations(StkRomaneioNotasRelacionadas entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// This lookup filters on "IdRomaneioItemRelacao", not on a field named after this entity,
		/// so it returns the first row carrying that relation id.
		/// </summary>
		[Ignore()]
		public StkRomaneioNotasRelacionadas GetStkRomaneioNotasRelacionadasByKey(long idRomaneioItemRelacao)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneioNotasRelacionadas");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idRomaneioItemRelacao));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			return GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneioNotasRelacionadas
		#region StkRomaneioItemCriticas

		/// <summary>
		/// Example-based search for StkRomaneioItemCriticas.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByExampleNoAssociations(StkRomaneioItemCriticas entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Filters on IdStkRomaneioItem. If several rows share that item id, only the first
		/// returned is given back.
		/// </summary>
		[Ignore()]
		public StkRomaneioItemCriticas GetStkRomaneioItemCriticasByKey(long idStkRomaneioItem)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneioItemCriticas");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneioItem"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idStkRomaneioItem));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			return GetStkRomaneioItemCriticasByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneioItemCriticas
		#region StkRomaneioNotasRetornoDevolucao

		/// <summary>
		/// Example-based search for StkRomaneioNotasRetornoDevolucao.
		/// </summary>
		[Ignore]
		public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByExampleNoAssociations(StkRomaneioNotasRetornoDevolucao entity)
		{
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Filters on IdRomaneioItemRelacao and returns the first match or null.
		/// </summary>
		[Ignore()]
		public StkRomaneioNotasRetornoDevolucao GetStkRomaneioNotasRetornoDevolucaoByKey(long idRomaneioItemRelacao)
		{
			var query0 = new List<EntitySearch>();
			var entitySearch0 = new EntitySearch("StkRomaneioNotasRetornoDevolucao");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdRomaneioItemRelacao"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldValue, idRomaneioItemRelacao));
			query0.Add(entitySearch0);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query0);

			return GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		#endregion StkRomaneioNotasRetornoDevolucao
		#region StkRomaneio

		/// <summary>
		/// [Ignore] is the RIA Services attribute that keeps a method from being exposed as a
		/// domain operation.
		/// </summary>
		[StkRomaneioQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Authorization runs only while IsSecure is false, and only when the current operation
			// is not this method itself. That covers a missing AuthorizationContext, a missing
			// ServiceContext or Operation, or a different operation name.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearch"))
			{
				var authorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);

				// A denied result stops the query with a DomainException that carries the
				// authorizer's message.
				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);

				// Setting IsSecure lets every later search on this service instance skip the
				// check, including searches for other entities.
				IsSecure = true;
			}

			// A null or empty string yields an empty criteria list, which leads to a filter that
			// matches all rows.
			var query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entityFilter = string.Empty;
			var fullParameters = new List<ObjectParameter>();

			// The list returned by GetExcludedFilters is applied to the criteria before the filter
			// is built, so it affects the generated Entity SQL.
			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());

			var entitiesQuery = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkRomaneio), true);

			// Appends the filter text to entityFilter through the ref argument and adds the
			// parameter values to fullParameters. "it" is the Entity SQL alias under which the
			// filter refers to the entity.
			DbContextExtensions.GetEntityQueryExpression(entitiesQuery, ref entityFilter, fullParameters, string.Empty, "it");

			if (!(jEntitySearch.IsNullOrEmpty()))
			{
				// The second expression is converted against the model from GetEDM, and its
				// parameters go into the same fullParameters list.
				var j = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, fullParameters);

				// Joins with " And " only when both parts exist. For example, filters A and B
				// become "A And B", while an empty A leaves just B.
				if (!(j.IsNullOrEmpty())) entityFilter += (entityFilter.IsNullOrEmpty() ? string.Empty : " And ") + j;
			}

			// An empty filter becomes the literal "true", so the search always gets a valid
			// predicate that matches every row.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// The original criteria list is passed alongside the built filter and parameters, so
			// OnSearchingReplacement receives both forms.
			var result = StkRomaneio.OnSearchingReplacement(DbContext, entityFilter, fullParameters, query)
				.Select(entity0 => entity0);

			return result;
		}

		/// <summary>
		/// Same pipeline as GetStkRomaneioByEntitySearch. The only difference is the operation name
		/// compared in the authorization check, which determines when this method is treated as the
		/// current operation.
		/// </summary>
		[StkRomaneioQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// This check compares the operation name with
			// "GetStkRomaneioByEntitySearchNoAssociations". A call made from a ByKey or ByExample
			// method during another operation is therefore authorized here, unless IsSecure is
			// already set.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetStkRomaneioByEntitySearchNoAssociations"))
			{
				var authorization = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);

				if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);

				IsSecure = true;
			}

			// Null or empty input gives no criteria, and later the "true" filter.
			var query = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var entityFilter = string.Empty;
			var fullParameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(query, GetExcludedFilters());

			var entitiesQuery = EntitySearch.ReplaceFieldToFilterDataKey(query, typeof(StkRomaneio), true);

			// The entityFilter and fullParameters arguments are filled in place, so they must
			// start empty, as set just above.
			DbContextExtensions.GetEntityQueryExpression(entitiesQuery, ref entityFilter, fullParameters, string.Empty, "it");

			if (!(jEntitySearch.IsNullOrEmpty()))
			{
				var j = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, fullParameters);

				// Combines with " And " only when the first filter is non-empty, so no leading "
				// And " appears.
				if (!(j.IsNullOrEmpty())) entityFilter += (entityFilter.IsNullOrEmpty() ? string.Empty : " And ") + j;
			}

			// This fallback keeps an empty search from producing an empty predicate.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// The result is whatever OnSearchingReplacement yields for this filter. The Select
			// that follows returns each entity as it is.
			var result = StkRomaneio.OnSearchingReplacement(DbContext, entityFilter, fullParameters, query)
				.Select(entity0 => entity0);

			return result;
		}

		#endregion StkRomaneio

	}
	#endregion DomainService

}

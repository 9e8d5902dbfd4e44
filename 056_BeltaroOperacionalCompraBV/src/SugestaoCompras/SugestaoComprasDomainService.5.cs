/*
 * Builds filtered queries over store assortment SKU rows for the SugestaoComprasDomainService
 * operations. Each method first runs its authorization attribute by hand unless the service is
 * already marked secure or the call arrived as the operation of that same name. It then turns a
 * serialized EntitySearch list, plus an optional JSON-style expression, into one Entity SQL
 * predicate with shared parameters. The queries are returned unexecuted, so the database is only
 * hit when the caller enumerates them.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Data.Entity.Spatial;
	using System.Data.SqlTypes;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Reflection.Emit;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Operacional.BM;
	using Beltaro.Operacional.Compra.BV.SugestaoCompras;
	using Beltaro.Tools;
	
	/// <summary>
	/// DomainService SugestaoComprasDomainService
	/// </summary>
	public partial class SugestaoComprasDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		#region Consultas
				/// <summary>
		/// GET: /SugestaoComprasDomainService/GetSkuFiltroByEntitySearch
		/// </summary>
		[SkuFiltroQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check runs only when IsSecure is still false and this call is not the operation
			// of this name with its contexts set. In that case the domain service pipeline would
			// already have evaluated the attribute. This covers direct calls from other service
			// code.
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetSkuFiltroByEntitySearch"))
			{
				AuthorizationResult result = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				
				// Marking the instance secure makes every later query on this same service
				// instance skip its own check, whichever attribute it carries.
				this.IsSecure = true;
			}

			// A null or empty string yields an empty list, so the predicate ends up as "true"
			// unless jEntitySearch adds a condition.
			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> queryParameterList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			// The mapped list, not the original, drives the expression builder, with "it" as the
			// Entity SQL alias for the row.
			List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(SkuFiltro), true);
			// Fills entityQueryExpression and appends the matching ObjectParameters to
			// queryParameterList, which later steps keep adding to.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityQueryExpression, queryParameterList, string.Empty, "it");

			if(!jEntitySearch.IsNullOrEmpty())
			{
				// Receives the same parameter list, so its parameters sit after those from the
				// entity search and the names in both fragments resolve against one array.
				string jOperation = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameterList);

				if(!jOperation.IsNullOrEmpty())
				{
					// Example: "it.A = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1".
					// With no prior filter, the fragment is used alone.
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jOperation;
				}
			}

			// Entity SQL Where needs a predicate, so "true" makes an empty filter match every row
			// instead of producing an empty expression.
			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";

			// The predicate applies to STK_LOJA_SORTIMENTO_SKU rows. The product navigation is
			// carried along so the next projection can read its columns.
			var queryableSku = this.DbContext.STK_LOJA_SORTIMENTO_SKU.Where(entityQueryExpression, queryParameterList.ToArray()).Select(entity0 => new 
			{
				entity0 = entity0,
				PRD_SKU_PRODUTO = entity0.PRD_SKU_PRODUTO
			});

			// Each SkuFiltro takes its code, description and SKU id from the linked product and
			// only the assortment row id from the row itself.
			var query = queryableSku.Select(entity0 => new SkuFiltro
			{
				CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, 
				DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, 
				IdLojaSortimentoSku = entity0.entity0.ID_LOJA_SORTIMENTO_SKU, 
				IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU
			});

			return query;
		}
		
			
		/// <summary>
		/// Consulta personalizada
		/// GET: /SugestaoComprasDomainService/GetStkLojaSortimentoSkuByEntitySearchNoAssociations
		/// </summary>
		[StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same authorization rule as the other queries, keyed to this operation's name.
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkLojaSortimentoSkuByEntitySearchNoAssociations"))
			{
				AuthorizationResult result = new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> queryParameterList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			// Fields are mapped against StkLojaSortimentoSku here.
			List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkLojaSortimentoSku), true);
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityQueryExpression, queryParameterList, string.Empty, "it");

			if(!jEntitySearch.IsNullOrEmpty())
			{
				string jOperation = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameterList);

				if(!jOperation.IsNullOrEmpty())
				{
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jOperation;
				}
			}

			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";
			// OnSearchingReplacement gets the finished predicate, the parameters and the original,
			// unmapped entitySearchList. The identity Select leaves its result unchanged.
			var query = StkLojaSortimentoSku.OnSearchingReplacement(this.DbContext, entityQueryExpression, queryParameterList, entitySearchList).Select(entity0 => entity0);
			return query;
		}
		
			
		/// <summary>
		/// GET: /SugestaoComprasDomainService/GetSkuFiltroByEntitySearchNoAssociations
		/// </summary>
		[SkuFiltroQueryCustomAuthorizationAutoAttribute()]
		[IgnoreAttribute]
		public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same body as GetSkuFiltroByEntitySearch. Only the operation name in this check
			// differs, so a change to one should be matched in the other.
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetSkuFiltroByEntitySearchNoAssociations"))
			{
				AuthorizationResult result = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityQueryExpression = string.Empty;
			List<ObjectParameter> queryParameterList = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
			List<EntitySearch> replacedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(SkuFiltro), true);
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(replacedEntitySearchList, ref entityQueryExpression, queryParameterList, string.Empty, "it");

			if(!jEntitySearch.IsNullOrEmpty())
			{
				string jOperation = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameterList);

				if(!jOperation.IsNullOrEmpty())
				{
					entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jOperation;
				}
			}

			if(entityQueryExpression.IsNullOrEmpty())
				entityQueryExpression = "true";

			// Filters and projects exactly as the first method does.
			var queryableSku = this.DbContext.STK_LOJA_SORTIMENTO_SKU.Where(entityQueryExpression, queryParameterList.ToArray()).Select(entity0 => new 
			{
				entity0 = entity0,
				PRD_SKU_PRODUTO = entity0.PRD_SKU_PRODUTO
			});

			var query = queryableSku.Select(entity0 => new SkuFiltro
			{
				CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, 
				DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, 
				IdLojaSortimentoSku = entity0.entity0.ID_LOJA_SORTIMENTO_SKU, 
				IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU
			});

			// Returned as IQueryable, so the caller's further operators are composed into the same
			// database query.
			return query;
		}
		
		#endregion
	}
}

/*
 * Both methods answer filtered queries for inventory sectors, each as a deferred
 * StkInventarioSetor query. Each one first runs its custom authorization check by hand when no
 * framework check has covered the call, and records success in the shared IsSecure flag. It then
 * turns a serialized list of search criteria, plus an optional JSON-style expression, into one
 * Entity SQL filter. That filter is applied to STK_INVENTARIO_SETOR and the rows are projected
 * into StkInventarioSetor. The two methods differ only in the operation name their authorization
 * check compares against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta {
	public partial class InventarioConsultaDomainService : DomainService, IDataServiceContext {

		#region "Operational BV Methods"

		[StkInventarioSetorQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The manual check runs when the framework has no authorization context, or when the
			// current service operation is some other method, meaning this one was called directly
			// from code. It is skipped once IsSecure is already true on this instance.
			if (!IsSecure && (base.AuthorizationContext == null || (base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name != "GetStkInventarioSetorByEntitySearch")))
			{
				var __authorizationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(__authorizationResult.ErrorMessage);
				}
				// The flag stays set on the service instance, so later calls on the same instance,
				// including calls to the other method, skip the check.
				this.IsSecure = true;
			}
			// A null or empty search string gives an empty criteria list, which produces no filter
			// text.
			var _entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var _filter = string.Empty;
			var _objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are adjusted before field names are mapped to data keys. The
			// expression is then written against the alias "it", and its parameters are collected
			// into _objectParameters.
			EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());
			var forWhere = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(StkInventarioSetor), true);
			forWhere.GetEntityQueryExpression(ref _filter, _objectParameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The extra expression adds its parameters to the same list, so one Where call can
				// bind both filter parts. Its text is joined to the criteria filter with " And ".
				var jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _objectParameters);
				if (!jFilter.IsNullOrEmpty())
					_filter += (_filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}
			// With no criteria and no expression the predicate becomes "true", which returns every
			// sector row.
			if (_filter.IsNullOrEmpty())
				_filter = "true";
			var DbContext = this.DbContext;
			// The Entity SQL string is applied on the server side, and the query is not run until
			// the caller enumerates it.
			return (from a in DbContext.STK_INVENTARIO_SETOR.Where(_filter, _objectParameters.ToArray())
					select new
					{
						// The adjustment romaneio is taken through the navigation property. The
						// status name is derived from the code: 1 gives "Aguardando Coleta", 2
						// gives "Coleta Finalizada", and any other value gives an empty string.
						entity0 = a,
						entity0Al1 = a.STK_ROMANEIO_AJUSTE
					}).Select(p0 => new StkInventarioSetor()
						{
							DescSetor = p0.entity0.DESC_SETOR,
							IdInventarioSetor = p0.entity0.ID_INVENTARIO_SETOR,
							IdStkRomaneio = p0.entity0Al1.ID_STK_ROMANEIO,
							LxStatusInventarioSetor = p0.entity0.LX_STATUS_INVENTARIO_SETOR,
							LxStatusInventarioSetorName = (p0.entity0.LX_STATUS_INVENTARIO_SETOR == 1) ? "Aguardando Coleta" : ((p0.entity0.LX_STATUS_INVENTARIO_SETOR == 2) ? "Coleta Finalizada" : ""),
							NumeroContagens = p0.entity0.NUMERO_CONTAGENS,
							NumeroSetor = p0.entity0.NUMERO_SETOR,
							ObsSetor = p0.entity0.OBS_SETOR
						});
		}

		/// <summary>
		/// The filtering, the authorization and the projection here are the same as in
		/// GetStkInventarioSetorByEntitySearch, including the IdStkRomaneio value read through
		/// STK_ROMANEIO_AJUSTE.
		/// </summary>
		[StkInventarioSetorQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<StkInventarioSetor> GetStkInventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The operation name compared here is this method's own, so the manual check also runs
			// when this method is called from within another operation.
			if (!IsSecure && (base.AuthorizationContext == null || (base.ServiceContext != null && base.ServiceContext.Operation != null && base.ServiceContext.Operation.Name != "GetStkInventarioSetorByEntitySearchNoAssociations")))
			{
				var __authorizationResult = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(__authorizationResult.ErrorMessage);
				}
				this.IsSecure = true;
			}
			var _entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var _filter = string.Empty;
			var _objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(_entitySearch, this.GetExcludedFilters());
			var forWhere = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(StkInventarioSetor), true);
			forWhere.GetEntityQueryExpression(ref _filter, _objectParameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, _objectParameters);
				if (!jFilter.IsNullOrEmpty())
					_filter += (_filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
			}
			if (_filter.IsNullOrEmpty())
				_filter = "true";
			var DbContext = this.DbContext;
			return (from a in DbContext.STK_INVENTARIO_SETOR.Where(_filter, _objectParameters.ToArray())
					select new
					{
						entity0 = a,
						entity0Al1 = a.STK_ROMANEIO_AJUSTE
					}).Select(p0 => new StkInventarioSetor()
						{
							DescSetor = p0.entity0.DESC_SETOR,
							IdInventarioSetor = p0.entity0.ID_INVENTARIO_SETOR,
							IdStkRomaneio = p0.entity0Al1.ID_STK_ROMANEIO,
							LxStatusInventarioSetor = p0.entity0.LX_STATUS_INVENTARIO_SETOR,
							LxStatusInventarioSetorName = (p0.entity0.LX_STATUS_INVENTARIO_SETOR == 1) ? "Aguardando Coleta" : ((p0.entity0.LX_STATUS_INVENTARIO_SETOR == 2) ? "Coleta Finalizada" : ""),
							NumeroContagens = p0.entity0.NUMERO_CONTAGENS,
							NumeroSetor = p0.entity0.NUMERO_SETOR,
							ObsSetor = p0.entity0.OBS_SETOR
						});
		}

		#endregion

	}
}

/*
 * Builds a deferred, association-free query over romaneio log rows. It runs the authorization
 * check when needed, then merges the serialized EntitySearch filters and an optional JSON client
 * filter into one Entity SQL predicate with a shared parameter list. That predicate filters
 * STK_ROMANEIO_LOG, and each row is projected to StkRomaneioLog.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
  /// <tipo tipo="DomainService">
  /// <summary>
  /// Realiza acesso aos dados de RomaneioNfSaida 
  /// </summary>
  /// </tipo>
  public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
  {
			/// <tipo tipo="AcaoConsulta">
			/// <summary>
			/// Ação de consulta de StkRomaneioLog por filtros customizados não retornando as associações e otimizado para alta volumetria
			/// </summary>
			/// <param name="serializedEntitySearch">Lista de filtros no formato EntitySearch</param>
			/// <param name="jEntitySearch">Expressao JSON de filtros de cliente</param>
			/// <returns>Consulta de tipo IQueryable<StkRomaneioLog></returns>
			/// </tipo>
			[StkRomaneioLogQueryCustomAuthorizationAuto]
			[IgnoreAttribute]
			public IQueryable<StkRomaneioLog> GetStkRomaneioLogByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
			{
				// Authorization is checked by hand unless the call is already secure or the
				// service context shows this exact operation. On success, IsSecure is set so later
				// calls skip the check.
				if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioLogByEntitySearchNoAssociations"))
				{
					var authResult = new StkRomaneioLogQueryCustomAuthorizationAutoAttribute()
						.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					else
						IsSecure = true;
				}
				// A null or empty string gives an empty filter list, so only the JSON filter, if
				// any, applies.
				var result = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var searchSql = string.Empty;
				var entQuery = new System.Collections.Generic.List<ObjectParameter>();
				// Excluded filters are adjusted before the fields are mapped to data keys.
				// GetEntityQueryExpression then writes the SQL text and fills entQuery.
				EntitySearch.AdjustExcludedFilters(result, GetExcludedFilters());
				var entFilter = EntitySearch.ReplaceFieldToFilterDataKey(result, typeof(StkRomaneioLog), true);
				entFilter.GetEntityQueryExpression(ref searchSql, entQuery);

				if (!jEntitySearch.IsNullOrEmpty())
				{
					// The JSON filter reuses entQuery, so its parameters join the same list passed
					// to Where.
					var jsonFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entQuery);
					if (!jsonFilter.IsNullOrEmpty())
						searchSql += (searchSql.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
				}
				// With no filters at all, the predicate "true" returns every log row.
				if (searchSql.IsNullOrEmpty()) searchSql = "true";
				var logsFiltrados = DbContext.STK_ROMANEIO_LOG.Where(searchSql, entQuery.ToArray());
				var logsComRomaneio = from srr in logsFiltrados
									  select new
									  {
										  entity0 = srr,
										  STK_ROMANEIO = srr.STK_ROMANEIO
									  };
				// IdStkRomaneio comes from the related STK_ROMANEIO row pulled in the previous
				// projection.
				var query = from srr in logsComRomaneio
							select new StkRomaneioLog
							{
								DataHora = srr.entity0.DATA_HORA,
								Descricao = srr.entity0.DESCRICAO,
								IdStkRomaneio = srr.STK_ROMANEIO.ID_STK_ROMANEIO,
								IdStkRomaneioLog = srr.entity0.ID_STK_ROMANEIO_LOG,
								IdUsuario = srr.entity0.ID_USUARIO,
								NomeUsuario = srr.entity0.NOME_USUARIO
							};

				return query;
			}
		}

				}

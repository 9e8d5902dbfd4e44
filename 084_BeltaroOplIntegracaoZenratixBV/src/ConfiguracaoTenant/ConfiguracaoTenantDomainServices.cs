/*
 * Part of the tenant-configuration domain service, covering the LjvZenratixTenant entity: filter
 * exclusion and query entry points that are hidden from OData. GetExcludedFilters turns the
 * database's filtering-disabled column list for LJV_ZENRATIX_TENANT into "Entity|field" keys.
 * Every query helper reduces its input to one serialized List<EntitySearch> string and passes it
 * to GetLjvZenratixTenantByEntitySearch or its NoAssociations variant. The ById methods read that
 * string from the web cache using the GUID as the key, so AddEntitySearchId must run with the same
 * GUID before them, and RemoveEntitySearchId ends that link.
 */
#pragma warning disable
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant
{
	public partial class ConfiguracaoTenantDomainService : DomainService, IDataServiceContext
	{
		#region GetExcludedFilters

		/// <summary>
		/// Builds the list of "Entity|field" keys that filtering skips for LjvZenratixTenant. Each
		/// disabled column adds two keys, one by property name and one by qualified column name, so
		/// a filter is matched whichever way it names the field.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();

			// These two keys are added on every call, even when the database disables nothing, so
			// the result is never shorter than two entries.
			excludedFilters.Add("LjvZenratixTenant|DescTenantSuperior");
			excludedFilters.Add("LjvZenratixTenant|null");

			// Lists the LJV_ZENRATIX_TENANT columns for which the database has turned filtering off,
			// as "TABLE.COLUMN" strings.
			string[] filteringDisabledList = GetEDM().GetFilteringDisabledList("LJV_ZENRATIX_TENANT");

            // With an empty list, every Contains check below is skipped and only the two fixed
            // keys are returned.
            if(filteringDisabledList.Length >= 1)
			{
				// Each check needs an exact match on the "TABLE.COLUMN" string; for example, a
				// list holding only "LJV_ZENRATIX_TENANT.CLIENT_ID" gives four keys in total: the
				// two fixed ones plus ClientId and its qualified column name.
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.CLIENT_ID"))
				{
					excludedFilters.Add("LjvZenratixTenant|ClientId");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.CLIENT_ID");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.DESC_TENANT"))
				{
					excludedFilters.Add("LjvZenratixTenant|DescTenant");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.DESC_TENANT");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE"))
				{
					excludedFilters.Add("LjvZenratixTenant|IdBandeiraRede");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.ID_GPECON"))
				{
					// The property key here does not follow from the column name (ID_GPECON maps
					// to IdGpeconTenantSuperior), so when columns change, these pairs have to be
					// kept in step with the entity's properties by hand.
					excludedFilters.Add("LjvZenratixTenant|IdGpeconTenantSuperior");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.ID_GPECON");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.ID_TENANT"))
				{
					excludedFilters.Add("LjvZenratixTenant|IdTenant");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.ID_TENANT");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INATIVO"))
				{
					excludedFilters.Add("LjvZenratixTenant|Inativo");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INATIVO");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_CAMPANHAS"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraCampanhas");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_CAMPANHAS");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_CLIENTES"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraClientes");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_CLIENTES");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_FIDELIDADE"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraFidelidade");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_FIDELIDADE");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_LOJAS"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraLojas");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_LOJAS");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_PRECOS"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraPrecos");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_PRECOS");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_PRODUTOS"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraProdutos");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_PRODUTOS");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTEGRA_VENDEDORES"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntegraVendedores");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTEGRA_VENDEDORES");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.INTERVALO_SYNC"))
				{
					excludedFilters.Add("LjvZenratixTenant|IntervaloSync");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.INTERVALO_SYNC");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.LX_TENANT_TYPE"))
				{
					excludedFilters.Add("LjvZenratixTenant|LxTenantType");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.LX_TENANT_TYPE");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.SENHA"))
				{
					excludedFilters.Add("LjvZenratixTenant|Senha");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.SENHA");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.URL_BASE"))
				{
					excludedFilters.Add("LjvZenratixTenant|UrlBase");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.URL_BASE");
				}
				if(filteringDisabledList.Contains("LJV_ZENRATIX_TENANT.USUARIO"))
				{
					excludedFilters.Add("LjvZenratixTenant|Usuario");
					excludedFilters.Add("LjvZenratixTenant|LJV_ZENRATIX_TENANT.USUARIO");
				}

			}
			// The list may be empty of column keys but is never null; callers get a new list on
			// each call.
			return excludedFilters;
		}

		#endregion

		#region GetObjectByEntitySearchId + custom queries

		/// <summary>
		/// Esses métodos precisam dos [IgnoreAttribute] para evitar de serem chamados via Odata.
		/// </summary>
		[IgnoreAttribute]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Caches the serialized search definition under the GUID's string form, the same key
			// that the ById lookups below build, with the remaining arguments passed as written.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

		[IgnoreAttribute]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// After removal, the ById lookups for this GUID no longer find a cached definition.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		[IgnoreAttribute]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast yields null when the cache has no entry for this GUID or holds
			// a value that is not a string, and that null is passed on as the search definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Uses the variant that fills associations, unlike the NoAssociations method below,
			// which shares the same cache lookup.
			return this.GetLjvZenratixTenantByEntitySearch(searchDefinition, "");
		}

		/// <summary>
		/// Obtém a coleção da lista LjvZenratixTenant no arquivo .EDMX que corresponde aos campos da entidade MD LjvZenratixTenant.
		/// <para>Não preenche subcoleções de associações ('Child') - ex: itens de pedido no cabeçalho de pedido.</para>
		/// </summary>
		[IgnoreAttribute]
		public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache read and null behaviour as the method above; only the query variant it
			// delegates to differs.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjvZenratixTenantByEntitySearchNoAssociations(searchDefinition, "");
		}

		/// <summary>
		/// Obtém a coleção da lista LjvZenratixTenant no arquivo .EDMX que corresponde aos campos da entidade MD LjvZenratixTenant, incluindo subobjetos.
		/// </summary>
		[IgnoreAttribute()]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByExample(LjvZenratixTenant entity)
		{
            // Converts the example entity into search expressions and then into the same string
            // format the cache stores, so a by-example query takes the same path as a cached
            // search.
            List<EntitySearch> entitySearch1 = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch1);
            return this.GetLjvZenratixTenantByEntitySearch(searchDefinition1, "");
		}

		/// <summary>
		/// Obtém a coleção da lista LjvZenratixTenant no arquivo .EDMX que corresponde aos campos da entidade MD LjvZenratixTenant, SEM incluir subobjetos.
		/// </summary>
		[IgnoreAttribute()]
        public IQueryable<LjvZenratixTenant> GetLjvZenratixTenantByExampleNoAssociations(LjvZenratixTenant entity)
		{
            // Same conversion as GetLjvZenratixTenantByExample, but the query leaves associated
            // child collections unfilled.
            List<EntitySearch> entitySearch1 = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch1);
            return this.GetLjvZenratixTenantByEntitySearchNoAssociations(searchDefinition1, "");
		}


		[IgnoreAttribute]
		public LjvZenratixTenant GetLjvZenratixTenantByKey(Int32 idTenant)
		{
			// Builds one search with a single Parameter, LogicalOperator and Constant triple; for
			// idTenant 42 this reads as IdTenant == 42 on LjvZenratixTenant.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearch1 = new EntitySearch("LjvZenratixTenant");
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Parameter, "IdTenant"));
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "=="));
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, idTenant));
			entitySearch.Add(entitySearch1);
            // The search is serialized so the key lookup uses the same string entry point as every
            // other query in this class.
            string searchDefinition1 = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault returns null when no tenant has this IdTenant, and the NoAssociations
            // variant means the returned entity comes without child collections.
            return (from r in this.GetLjvZenratixTenantByEntitySearchNoAssociations(searchDefinition1, "")
				select r).FirstOrDefault();
		}

		#endregion
	}
}

/*
 * Serves lookup lists, screen metadata, client resource text and filtered stock-item queries from
 * an Entity Framework DbContext through a DomainService. The three lookup methods share one
 * sequence: take a serialized EntitySearch or start an empty one, optionally add a
 * Field/Operator/Value comparison, turn the expressions into predicate text plus an
 * ObjectParameter list, then filter a table and project it into a small lookup type.
 * GetStkRomaneioItem, its NoAssociations variant and GetStkRomaneioItemByEntitySearch first pass
 * an authorization guard that sets the instance flag IsSecure, so later guarded calls on the same
 * instance skip the check. Search definitions can be stored in a web cache under a Guid and later
 * resolved back into the same search path.
 */
#pragma warning disable 1591

#region Usings
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Framework.BV;
using Beltaro.Data;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;

#endregion

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
	public partial class ConsultaSaldoEstoqueDataDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			
			// A non-empty serialized search is deserialized and keeps its own EdmEntityName and
			// expressions. Otherwise a fresh search targeting TBC_GRUPO_ECONOMICO starts with no
			// expressions.
			EntitySearch entitySearch = 
			    (!serializedEntitySearch.IsNullOrEmpty()) ? 
			        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
			    new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
			
			// Set after either branch, so even a deserialized search always carries the lookup
			// type's name.
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";
			
			
			// The value is deserialized only when both propertyName and serializedPropertyValue
			// are non-empty. With either one empty it stays null and no field comparison is added
			// below.
			var objectValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ?
				  SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
				
			if (!objectValue.IsNullOrEmpty())
			{
				// Expressions form a flat token list. An "&&" Condition token joins the new
				// comparison to the conditions already present, and it is left out when the list
				// is empty so the predicate does not begin with a connector.
				if(entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Only a string value containing '%' selects Like; every other value uses ==. For
				// example, "ABC%" gives Like, while "ABC" or the number 12 gives ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objectValue != null && objectValue is string && ((string)objectValue).Contains('%')) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", objectValue));
			}
			

			// Both are filled by GetEntityQueryExpression, through the ref string and the shared
			// list. They stay empty when there are no expressions.
			string predicate = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> predicateList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			if(entitySearch.Expressions.Count > 0)
			{
			    List<EntitySearch> entitySearches = new List<EntitySearch>();
			    entitySearches.Add(entitySearch);
			    
			    // The search is wrapped in a one-element list because the translation and
			    // predicate helpers take lists. The lookup type is passed so field names in the
			    // search are translated against it before the predicate text is built.
			    List<EntitySearch> translatedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpTbcGrupoEconomico),true);
			    DbContextExtensions.GetEntityQueryExpression(translatedEntitySearches, ref predicate, predicateList);
			}
			
			// An empty predicate is replaced by "true" so Where still gets a condition, one that
			// keeps every row.
			if(predicate.IsNullOrEmpty()) predicate = "true";
			// Nothing runs here: the filter and the two-column projection stay a deferred query
			// until the caller enumerates it.
			var entityList = this.DbContext.TBC_GRUPO_ECONOMICO.Where(predicate, predicateList.ToArray())
			                                          .Select(entity => new LookUpTbcGrupoEconomico()
			                                                                       {
			                                                                       	IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
			                                                                       });

			
		
            // Unlike the other two lookups, this one passes its query by ref to a StkRomaneioItem
            // hook, and that hook can replace the query before it is returned.
            StkRomaneioItem.OnLookingUpLookUpTbcGrupoEconomico(ref entityList, propertyName, entitySearch);
			return entityList;
		}
		
		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
		{
			// Three empty arguments mean no search and no field value, so the whole
			// PRD_MERCADOLOGICO_GRUPO table is projected.
			return this.GetLookUpPrdMercadologicoGrupo(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// The property value is empty, so no field comparison is added. Only the serialized
			// search can filter the result.
			return this.GetLookUpPrdMercadologicoGrupo(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			
			// Follows the same build sequence as the economic-group lookup, against
			// PRD_MERCADOLOGICO_GRUPO.
			EntitySearch entitySearch = 
			    (!serializedEntitySearch.IsNullOrEmpty()) ? 
			        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
			    new EntitySearch { EdmEntityName = "PRD_MERCADOLOGICO_GRUPO" };
			
			entitySearch.EntityName = "LookUpPrdMercadologicoGrupo";
			
			
			var objectValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ?
				  SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
				
			if (!objectValue.IsNullOrEmpty())
			{
				if(entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// The same rule applies: only a string containing '%' becomes Like.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objectValue != null && objectValue is string && ((string)objectValue).Contains('%')) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", objectValue));
			}
			

			string predicate = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> predicateList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			if(entitySearch.Expressions.Count > 0)
			{
			    List<EntitySearch> entitySearches = new List<EntitySearch>();
			    entitySearches.Add(entitySearch);
			    
			    List<EntitySearch> translatedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdMercadologicoGrupo),true);
			    DbContextExtensions.GetEntityQueryExpression(translatedEntitySearches, ref predicate, predicateList);
			}
			
			// Falls back to "true" so an unfiltered call returns every group.
			if(predicate.IsNullOrEmpty()) predicate = "true";
			var entityList = this.DbContext.PRD_MERCADOLOGICO_GRUPO.Where(predicate, predicateList.ToArray())
			                                          .Select(entity => new LookUpPrdMercadologicoGrupo()
			                                                                       {
			                                                                       	IdPrdGrupoMercadologico = entity.ID_PRD_GRUPO_MERCADOLOGICO, DescPrdGrupoMercadologico = entity.DESC_PRD_GRUPO_MERCADOLOGICO
			                                                                       });

			
			
			
			// Returned as built, with no hook call, unlike GetLookUpTbcGrupoEconomico.
			return entityList;
		}

		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProdutoData> GetAllLookUpPrdSkuProdutoData()
		{
			// Three empty arguments return every PRD_SKU_PRODUTO row, projected to the three
			// lookup columns.
			return this.GetLookUpPrdSkuProdutoData(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProdutoData> GetLookUpPrdSkuProdutoDataByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			// With an empty value, no field comparison is added, so only serializedEntitySearch
			// filters.
			return this.GetLookUpPrdSkuProdutoData(propertyName, string.Empty, serializedEntitySearch);
		}
		
		/// <summary>
		/// Retorna uma IQueryable que implementa os expressions
		/// para criação de Proections
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdSkuProdutoData> GetLookUpPrdSkuProdutoData(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			
			// Follows the same build sequence as the other lookups, against PRD_SKU_PRODUTO.
			EntitySearch entitySearch = 
			    (!serializedEntitySearch.IsNullOrEmpty()) ? 
			        SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) :
			    new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" };
			
			entitySearch.EntityName = "LookUpPrdSkuProdutoData";
			
			
			var objectValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue)) ?
				  SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
				
			if (!objectValue.IsNullOrEmpty())
			{
				if(entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
					
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (objectValue != null && objectValue is string && ((string)objectValue).Contains('%')) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", objectValue));
			}
			

			string predicate = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> predicateList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			if(entitySearch.Expressions.Count > 0)
			{
			    List<EntitySearch> entitySearches = new List<EntitySearch>();
			    entitySearches.Add(entitySearch);
			    
			    List<EntitySearch> translatedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LookUpPrdSkuProdutoData),true);
			    DbContextExtensions.GetEntityQueryExpression(translatedEntitySearches, ref predicate, predicateList);
			}
			
			if(predicate.IsNullOrEmpty()) predicate = "true";
			// The projection keeps only the code, description and id of each SKU, and it stays
			// deferred until enumerated.
			var entityList = this.DbContext.PRD_SKU_PRODUTO.Where(predicate, predicateList.ToArray())
			                                          .Select(entity => new LookUpPrdSkuProdutoData()
			                                                                       {
			                                                                       	CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU, IdSku = entity.ID_SKU
			                                                                       });

			
			
			
			return entityList;
		}
		

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Hands the work to EntityFilterHelper, passing the EDM from GetEDM together with the
            // caller's entity name and parent path.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list from GetMetaDataObject to a string. removeParentComposition
            // keeps its default of false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Operação que define metadados de um blueview para identificar
        /// os campos nas telas.
        /// </summary>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Produces an empty list for any entityName other than the fully qualified
            // StkRomaneioItem type name, and at most one entry when it matches.
            var list = new List<BeltaroEntityReferenceInfo>();
            if (entityName.InList(
			
			               		"Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem")) 
			
			{

                // The method-name fields hold names as plain strings, so renaming
                // ClearStkRomaneioItem or the other methods means updating these strings too.
                // EdmEntityName and Properties are read from the StkRomaneioItem type, resolved by
                // name, and forceAll is passed through to the property read.
                list.Add( 	
                    new BeltaroEntityReferenceInfo { 
					
			ClassName = "StkRomaneioItem",
											NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData",
			                                HasQuickSearch = false,
					
                    	ParentClassName = null,
					      DisplayName = "StkRomaneioItem",
					      ClearMethodName = "ClearStkRomaneioItem",
					      QueryMethodName = "GetPagedStkRomaneioItem",
					      CountingMethodName = "GetStkRomaneioItemCounting",
					      EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem"), "EdmEntityName"),
					      Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem"), false, forceAll)});
			
			}
			
			
            return list;
        }

        [IgnoreAttribute()]
		public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Returns a two-element array: a fixed key, then the text of an embedded resource
                // read from this assembly. The erp flag picks between the ERP and mobile
                // key/resource pairs.
                return new string[] {
                        "OplEstoqueConsulta_ClientErpDataDomainsFactory", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) 
                }; }
            else
            {
                return new string[] {
                        "OplEstoqueConsulta_MobileDataDomains", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) 
                };
            }
        }

        [IgnoreAttribute()]
		public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Uses the same [key, resource text] layout as GetClientDomains, with a separate
                // resource for each value of erp.
                return new string[] { 
                    
                        "OplEstoqueConsulta_ConsultaSaldoEstoqueDataClientErpService", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaSaldoEstoqueDataClientErpService.res", Assembly.GetExecutingAssembly()) 
                    
                }; }
            else
            {
                return new string[] { 
                    
                        "OplEstoqueConsulta_consultaSaldoEstoqueDataService", 
                        AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaSaldoEstoqueDataService.res", Assembly.GetExecutingAssembly()) 
                    
                }; 
            }
        }

        [IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return an empty array, so neither erp nor entityName changes the
                // result.
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
		
        [IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName)
        {
            // Always returns an empty array, whatever entityName is.
            return new string[0];
        }

        [IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                // Both branches return empty arrays, matching the one-argument overload.
                return new string[0];
            }
            else
            {
                return new string[0];
            }
        }
		[IgnoreAttribute()]
		public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem() {
			// The result always holds exactly one new StkRomaneioItem, built with the constructor
			// argument false.
			var clearedEntityList = new List<StkRomaneioItem>();
			
			clearedEntityList.Add(new StkRomaneioItem(false));
			
			return clearedEntityList;
		}
		/* return all matching entities:
		 * query backend and return IQueryable
		 * All the usual OData/Web API options automatically work
		 * from the client eg. /StkRomaneioItem?$filter=Name eq 'abc'&$orderby=Id 
		 */
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemQueryCustomAuthorizationAuto]
        
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem() {
			// The explicit check is skipped when IsSecure is already true, or when an
			// AuthorizationContext exists and the current service operation is this method itself.
			// In every other case, such as a call from another method of this service, the
			// attribute's Authorize runs here. A result other than Allowed throws a
			// DomainException with its message.
			if (IsSecure == false && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItem") == false))
            {
                AuthorizationResult result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // Once set, the flag makes every later guarded call on this instance skip
                // authorization.
                this.IsSecure = true;
            }

			// Null predicate, parameters and searches ask the hook for its unfiltered base query.
			// The identity Select keeps the result as IQueryable<StkRomaneioItem>.
			var entityList = StkRomaneioItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

			
			return entityList;
		}
		
		
		[StkRomaneioItemQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations() {
			// This is the same guard as GetStkRomaneioItem, but it compares against this method's
			// own operation name.
			if (IsSecure == false && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemNoAssociations") == false))
            {
                AuthorizationResult result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

			// The query body is identical to GetStkRomaneioItem.
			var entityList = StkRomaneioItem.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            return entityList;
		}

        /// <summary>
        /// Builds the list that AdjustExcludedFilters applies to incoming searches, and it is
        /// rebuilt on every call. Each entry is the entity name, a pipe, then a property name, a
        /// value literal or a column path, kept in the order written.
        /// </summary>
        private List<string> GetExcludedFilters() {
            var excludedFilters = new List<string>();
            excludedFilters.Add("StkRomaneioItem|CustoMedio");
excludedFilters.Add("StkRomaneioItem|0");
excludedFilters.Add("StkRomaneioItem|DataEstoque");
excludedFilters.Add("StkRomaneioItem|null");
excludedFilters.Add("StkRomaneioItem|IdAtributo01");
excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ATRIBUTO_01.ID_ATRIBUTO");
excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItemMax");
excludedFilters.Add("StkRomaneioItem|0");
excludedFilters.Add("StkRomaneioItem|QtdeSaldoCusto");
excludedFilters.Add("StkRomaneioItem|0");
excludedFilters.Add("StkRomaneioItem|ValorSaldoCusto");
excludedFilters.Add("StkRomaneioItem|0");
excludedFilters.Add("StkRomaneioItem|ExibirPositivos");
excludedFilters.Add("StkRomaneioItem|true");
excludedFilters.Add("StkRomaneioItem|ExibirNegativos");
excludedFilters.Add("StkRomaneioItem|true");
excludedFilters.Add("StkRomaneioItem|ExibirZerados");
excludedFilters.Add("StkRomaneioItem|true");
excludedFilters.Add("StkRomaneioItem|CodAtributo01");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|CodAtributo02");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|CodAtributo03");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|CodAtributo04");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|CodAtributo05");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|CodAtributo06");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo01");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo02");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo03");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo04");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo05");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributo06");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao01");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao02");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao03");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao04");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao05");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|DescAtributoDefinicao06");
excludedFilters.Add("StkRomaneioItem|''");
excludedFilters.Add("StkRomaneioItem|IdPrdGrupoMercadologico");
excludedFilters.Add("StkRomaneioItem|0");
excludedFilters.Add("StkRomaneioItem|DescPrdGrupoMercadologico");
excludedFilters.Add("StkRomaneioItem|''");
			
			// Only two EDM columns are checked against the filtering-disabled list. For each one
			// present, both the property name and its column path are excluded, and other disabled
			// columns add nothing.
			var disabledFilterFields = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
			if (disabledFilterFields.Length != 0) {
		
		        if(disabledFilterFields.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))
		        {
		            excludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
		            excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
		        }
		        if(disabledFilterFields.Contains("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM"))
		        {
		            excludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
		            excludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM");
		        }
			}
			
            return excludedFilters;
        }
		
		
		

        [IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
            // Stores the serialized search definition under the Guid's string form, where the
            // ByEntitySearchId methods read it and RemoveEntitySearchId deletes it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
		}

        [IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }

        [IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId) {
            // The "as string" cast gives null when the entry is missing or not a string, and that
            // null is passed on as the serialized search.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetStkRomaneioItemByEntitySearch(serializedEntitySearch, "");
		}

        [IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // Resolves the cached search the same way, but hands it to the NoAssociations search
            // method.
            return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

        [IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity) {
			// The example entity's values are turned into a search list and serialized, so the
			// query goes back through the same string-based path as any client search.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return this.GetStkRomaneioItemByEntitySearch(serializedEntitySearch, "");
		}
		
		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity) {
			// Uses the same round trip as GetStkRomaneioItemByExample, routed to the
			// NoAssociations search.
			List<EntitySearch> entitySearches = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
			return this.GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, "");
		}
        

		[StkRomaneioItemQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// Runs the same authorization guard, keyed to this method's operation name.
			if (IsSecure == false && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemByEntitySearch") == false))
            {
                AuthorizationResult result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }

			// Unlike the lookups, this method reads a list of EntitySearch objects rather than a
			// single one. An empty input gives an empty list.
			List<EntitySearch> entitySearches = (!serializedEntitySearch.IsNullOrEmpty()) 
			                                        ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) 
                                                    : new List<EntitySearch>();
			
			string predicate = string.Empty;
            
            List<ObjectParameter> predicateList = new List<ObjectParameter>();
			
			// Exclusions are applied before translation, so excluded fields never reach the
			// predicate that is built below.
			EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
			
                    // Translation and predicate building always run here, even for an empty list,
                    // whereas the lookups skip them when there are no expressions.
                    List<EntitySearch> translatedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(StkRomaneioItem),true);
                    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(translatedEntitySearches, ref predicate, predicateList);

            // jEntitySearch is a second filter source. Its parameters are added to the same
            // predicateList, and its text is joined with " And ". For example, predicate "A" and
            // complement "B" give "A And B", and an empty predicate gives just "B".
            if (!jEntitySearch.IsNullOrEmpty()) {
                var complement = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, predicateList);
                if (!complement.IsNullOrEmpty())
                    predicate = predicate + (predicate.IsNullOrEmpty() ? "" : " And ") + complement;
            }
            // This is the same "true" fallback, used when neither source produced a condition.
            if(predicate.IsNullOrEmpty()) predicate = "true";
            // The hook receives the predicate text, its parameters and the entitySearches list
            // itself, not translatedEntitySearches.
            var entityList =

			    StkRomaneioItem.OnSearchingReplacement(this.DbContext, predicate, predicateList, entitySearches).Select(entity0 => entity0);

			return entityList;
		}
	}
}

/*
 * Serves lookup, metadata, client-resource and template-object operations for inventory counts
 * (StkColeta), with their items and log entries, as part of a domain service. The SKU lookup turns
 * an optional serialized search and a single property filter into a where clause, projects
 * PRD_SKU_PRODUTO rows, and may collapse them to distinct rows when the filter is an article or
 * merchandising-group field. The metadata methods describe StkColeta and its child entities in a
 * parent-child tree, and GetMetaData serializes that description to a string. The Clear methods
 * return empty template graphs. GetAdtLogOcorrencia checks authorization and then returns the log
 * query.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity;
	using System.Data.Entity.Core;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Validation;
	using System.Linq;
	using System.Reflection;
	using System.Reflection.Emit;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;


	public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
	{
	
		[Ignore]
		public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
		    // With no serialized search, a fresh search on PRD_SKU_PRODUTO is started; either way,
		    // EntityName is then overwritten just below.
		    EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
		
		    entitySearch.EntityName = "LookUpPrdSkuProduto";
		    // filterValue stays null unless both propertyName and serializedPropertyValue are
		    // given, so a property name alone adds no filter.
		    var filterValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		    if (!filterValue.IsNullOrEmpty())
		    {
		        // The "&&" joiner is added only when earlier expressions exist, so the appended
		        // Field/Operator/Value triple is ANDed with them rather than left dangling.
		        if (entitySearch.Expressions.Count > 0)
		            entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
		
		        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
		        // A string value containing "%" is matched with Like, anything else with equality;
		        // e.g. "ABC%" gives Like, while "ABC" or 42 gives "==".
		        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (filterValue != null && filterValue is string && ((string)filterValue).Contains("%")) ? "Like" : "=="));
		        entitySearch.Expressions.Add(new EntitySearchExpression("Value", filterValue));
		    }
		    // Both of these are filled in by GetEntityQueryExpression through ref and the shared
		    // list; with no expressions they stay empty.
		    string whereClause = string.Empty;
		    var parametersArray = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

		    if (entitySearch.Expressions.Count > 0)
		    {
		        // Field names in the search are mapped using the LookUpPrdSkuProduto type before
		        // the where clause and its parameters are built.
		        var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdSkuProduto));
		        DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereClause, parametersArray);
		    }
		    // With no filter at all, the predicate "true" is passed so that every SKU row
		    // qualifies.
		    if (whereClause.IsNullOrEmpty())
		        whereClause = "true";    

            // Each SKU is projected into the lookup shape through its article, status and
            // merchandising group; IdStkRomaneioAjuste and LxTipoAjuste are not read from the row
            // and are always 0.
            var queryResult = DbContext.PRD_SKU_PRODUTO.Where(whereClause, parametersArray.ToArray()).Select(entity => new LookUpPrdSkuProduto
            {
			    CodSku = entity.COD_SKU,
			    DescSku = entity.DESC_SKU,
			    IdSku = entity.ID_SKU,
			    IdStkRomaneioAjuste = default(int),
			    LxTipoAjuste = default(int),
			    Inativo = entity.INATIVO,
			    IdStatus = entity.PRD_ARTIGO.PRD_STATUS.ID_STATUS,
			    LxStatus = entity.PRD_ARTIGO.PRD_STATUS.LX_STATUS,
			    IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
			    InativoArtigo = entity.PRD_ARTIGO.INATIVO,
			    IdPrdGrupoMercadologico = entity.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO,
				}
			);
				
				// For article lookups, the SKU fields are blanked to constants and Distinct is
				// applied, leaving one row per article/status/group combination; e.g. three SKUs
				// of the same article give one row.
				if (propertyName.InList("IdArtigo", "InativoArtigo") ) {
					queryResult = queryResult.Select(r => new LookUpPrdSkuProduto {
						CodSku = "",
						DescSku = "",
						IdSku = 0,
						IdStkRomaneioAjuste = 0,
						LxTipoAjuste = 0,
						Inativo = false,
						IdStatus = r.IdStatus,
						LxStatus = r.LxStatus,
						IdArtigo = r.IdArtigo,
						InativoArtigo = r.InativoArtigo,
						IdPrdGrupoMercadologico = r.IdPrdGrupoMercadologico,
						}).Distinct();
					}
				else if (propertyName.InList()) {
					// Only IdPrdGrupoMercadologico is kept here; every other field is set to a
					// constant before Distinct.
					queryResult = queryResult.Select(r => new LookUpPrdSkuProduto {
						CodSku = "",
						DescSku = "",
						IdSku = 0,
						IdStkRomaneioAjuste = 0,
						LxTipoAjuste = 0,
						Inativo = false,
						IdStatus = 0,
						LxStatus = 0,
						IdArtigo = 0,
						InativoArtigo = false,
						IdPrdGrupoMercadologico = r.IdPrdGrupoMercadologico,
						}).Distinct();
					}
				else if (propertyName.InList("IdPrdGrupoMercadologico") ) {
					// For a merchandising-group lookup, only the group id survives, so Distinct
					// yields one row per group.
					queryResult = queryResult.Select(r => new LookUpPrdSkuProduto {
						CodSku = "",
						DescSku = "",
						IdSku = 0,
						IdStkRomaneioAjuste = 0,
						LxTipoAjuste = 0,
						Inativo = false,
						IdStatus = 0,
						LxStatus = 0,
						IdArtigo = 0,
						InativoArtigo = false,
						IdPrdGrupoMercadologico = r.IdPrdGrupoMercadologico,
						}).Distinct();
					}		    
				// The query is passed by ref so the StkColetaItem hook can replace or extend it;
				// what is returned is whatever the hook leaves.
				StkColetaItem.OnLookingUpLookUpPrdSkuProduto(ref queryResult, propertyName, entitySearch);
		    return queryResult;
		}



		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to EntityFilterHelper, passing the model from GetEDM().
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// removeParentComposition keeps its default of false here, so the serialized item
			// entry carries the ParentComposition names.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{ 
			List<BeltaroEntityReferenceInfo> returnedList = new List<BeltaroEntityReferenceInfo>();
			// Every block below also matches StkColeta's full name, so asking for StkColeta
			// returns all four entries (root, items, logs, log details), asking for one child
			// returns just that entry, and any other name returns an empty list.
			if (entityName.InList(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName))
				returnedList.Add( new BeltaroEntityReferenceInfo { 
										ClassName = "StkColeta", 
										NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario", 
										HasQuickSearch = false,
										ParentClassName = null,
										DisplayName = "StkColeta", 
										ClearMethodName = "ClearStkColeta", 
										QueryMethodName = "GetPagedStkColeta", 
										CountingMethodName = "GetStkColetaCounting",
										EdmEntityName=ObjectExtension.GetFunctionalPointOfType(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName), "EdmEntityName"),
										Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName), forceGetAll: forceAll)
										} );
			// Unless removeParentComposition is set, "ParentComposition" is appended to the class
			// and method names, e.g. QueryMethodName "GetPagedStkColetaItemParentComposition" and
			// CountingMethodName "GetStkColetaItemParentCompositionCounting"; Properties is read
			// from the type whose name has the same suffix.
			if (entityName.InList(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem).FullName))
				returnedList.Add( new BeltaroEntityReferenceInfo { 
										ClassName = "StkColetaItem" + (removeParentComposition ? "" : "ParentComposition"), 
										NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario", 
										HasQuickSearch = false,
										ParentClassName = "StkColeta",
										DisplayName = "Itens da Coleta", 
										ClearMethodName = "ClearStkColetaItem" + (removeParentComposition ? "" : "ParentComposition"),
										QueryMethodName = "GetPagedStkColetaItem" + (removeParentComposition ? "" : "ParentComposition"),
										CountingMethodName = "GetStkColetaItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
										EdmEntityName=ObjectExtension.GetFunctionalPointOfType(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem).FullName), "EdmEntityName"),
										Properties = ObjectExtension.GetFunctionalPoints(Type.GetType((typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem).FullName) + (removeParentComposition ? "" : "ParentComposition")), forceGetAll: forceAll)
										} );
			// Log entries hang directly under StkColeta.
			if (entityName.InList(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia).FullName))
				returnedList.Add( new BeltaroEntityReferenceInfo { 
										ClassName = "AdtLogOcorrencia", 
										NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario", 
										HasQuickSearch = false,
										ParentClassName = "StkColeta",
										DisplayName = "Logs", 
										ClearMethodName = "ClearAdtLogOcorrencia",
										QueryMethodName = "GetPagedAdtLogOcorrencia",
										CountingMethodName = "GetAdtLogOcorrenciaCounting",
										EdmEntityName=ObjectExtension.GetFunctionalPointOfType(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia).FullName), "EdmEntityName"),
										Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia).FullName), forceGetAll: forceAll)
										} );
			// Log details name AdtLogOcorrencia as parent, making the described tree three levels
			// deep.
			if (entityName.InList(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta).FullName, typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe).FullName))
				returnedList.Add( new BeltaroEntityReferenceInfo { 
										ClassName = "AdtLogOcorrenciaDetalhe", 
										NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario", 
										HasQuickSearch = false,
										ParentClassName = "AdtLogOcorrencia",
										DisplayName = "AdtLogOcorrenciaDetalhe", 
										ClearMethodName = "ClearAdtLogOcorrenciaDetalhe",
										QueryMethodName = "GetPagedAdtLogOcorrenciaDetalhe",
										CountingMethodName = "GetAdtLogOcorrenciaDetalheCounting",
										EdmEntityName=ObjectExtension.GetFunctionalPointOfType(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe).FullName), "EdmEntityName"),
										Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(typeof(Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe).FullName), forceGetAll: forceAll)
										} );
			return returnedList;
		}

		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a pair: a client key followed by the text of an embedded resource from this
			// assembly, chosen by the erp flag.
			if (erp)
				return new string[] { "OplEstoqueInventario_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			else 
				return new string[] { "OplEstoqueInventario_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
		}

		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			// Same pair layout as GetClientDomains, but for the client service script.
			if (erp)
				return new string[] { "OplEstoqueInventario_ColetaInventarioClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ColetaInventarioClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
			else 
				return new string[] { "OplEstoqueInventario_coletaInventarioService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.coletaInventarioService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
		}

		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array whatever entityName is.
			if (erp)
				return new string[] { };
			else 
				return new string[] { };
		}
  
		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Both branches return an empty array whatever entityName is.
			if (erp)
				return new string[] { };
			else 
				return new string[] { };
		}
	
		#region StkColeta
		
		[Ignore]
		public IEnumerable<StkColeta> ClearStkColeta()
		{ 
			// Builds a single template graph: one StkColeta holding one item and one log entry,
			// which in turn holds one detail.
			var returnedList = new List<StkColeta>();

			returnedList.Add(new StkColeta(false));
			// The casts to List work because each collection was assigned as a new List just
			// before it is cast.
			returnedList[0].StkColetaItemList = new List<StkColetaItem>();
			((List<StkColetaItem>)returnedList[0].StkColetaItemList).Add(new StkColetaItem(false));
			returnedList[0].AdtLogOcorrenciaList = new List<AdtLogOcorrencia>();
			((List<AdtLogOcorrencia>)returnedList[0].AdtLogOcorrenciaList).Add(new AdtLogOcorrencia());
			((List<AdtLogOcorrencia>)returnedList[0].AdtLogOcorrenciaList)[0].AdtLogOcorrenciaDetalheList = new List<AdtLogOcorrenciaDetalhe>();
			((List<AdtLogOcorrenciaDetalhe>)((List<AdtLogOcorrencia>)returnedList[0].AdtLogOcorrenciaList)[0].AdtLogOcorrenciaDetalheList).Add(new AdtLogOcorrenciaDetalhe());
			return returnedList;
		}

		
		#region StkColetaItem
		
		[Ignore]
		public IEnumerable<StkColetaItem> ClearStkColetaItem()
		{ 
			// A one-element list holding a blank item.
			var returnedList = new List<StkColetaItem>();

			returnedList.Add(new StkColetaItem(false));
			return returnedList;
		}
		#endregion
		
		#region AdtLogOcorrencia
		
		[Ignore]
		public IEnumerable<AdtLogOcorrencia> ClearAdtLogOcorrencia()
		{ 
			// A blank log entry whose detail list already holds one blank detail.
			var returnedList = new List<AdtLogOcorrencia>();

			returnedList.Add(new AdtLogOcorrencia());
			returnedList[0].AdtLogOcorrenciaDetalheList = new List<AdtLogOcorrenciaDetalhe>();
			((List<AdtLogOcorrenciaDetalhe>)returnedList[0].AdtLogOcorrenciaDetalheList).Add(new AdtLogOcorrenciaDetalhe());
			return returnedList;
		}
		#endregion

		#region AdtLogOcorrenciaDetalhe
		
		[Ignore]
		public IEnumerable<AdtLogOcorrenciaDetalhe> ClearAdtLogOcorrenciaDetalhe()
		{ 
			// A one-element list holding a blank detail.
			var returnedList = new List<AdtLogOcorrenciaDetalhe>();

			returnedList.Add(new AdtLogOcorrenciaDetalhe());
			return returnedList;
		}
		#endregion

		#endregion
		#region class AdtLogOcorrencia
		
		[AdtLogOcorrenciaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrencia ()
		{
		
			// The check runs here unless IsSecure is already set, or there is an authorization
			// context and this method is the operation being served; in that case the attribute on
			// the method is evaluated by the framework.
			if (!IsSecure &&
				(AuthorizationContext == null || 
				(!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetAdtLogOcorrencia"))) {
				// The same authorization attribute is invoked by hand; AuthorizationResult.Allowed
				// is a shared instance, so reference equality tells success, and anything else
				// throws with its message.
				var authorizationResult = new AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed))
					throw new DomainException(authorizationResult.ErrorMessage);
				// Setting IsSecure makes later calls on this service instance skip the check.
				IsSecure = true;
			}

			
			// The query comes from the entity's replacement hook, called with null arguments
			// besides the context, and the Select passes each entity through unchanged.
			var returnedQueryResult = AdtLogOcorrencia.OnSearchingReplacement(DbContext,null,null,null)
			.Select(entity0 => entity0);
		
		
		
		
		
		return returnedQueryResult;
		}

		#endregion
	}
}

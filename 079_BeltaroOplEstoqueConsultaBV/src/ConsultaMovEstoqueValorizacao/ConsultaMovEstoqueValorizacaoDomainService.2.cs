/*
 * Builds a filtered SKU lookup query from serialized search criteria and reports metadata for a
 * root entity and its two consolidated child views. It also returns embedded client resources for
 * ERP or non-ERP mode, produces blank entity graphs, and exposes guarded query methods for the two
 * child views. The lookup turns an optional property/value pair into EntitySearch expressions,
 * converts them into a string filter plus ObjectParameter list, and projects PRD_SKU_PRODUTO rows.
 * The query methods share the instance flag IsSecure: the first successful manual authorization
 * sets it, and later calls on the same instance skip the check.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
	public partial class ConsultaMovEstoqueValorizacaoDomainService : DomainService, IDataServiceContext
	{
		[Ignore()]
		public System.Linq.IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{			
			// A missing serialized search yields a fresh search aimed at PRD_SKU_PRODUTO; a
			// supplied one is deserialized as is.
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" };
			// EntityName is overwritten even on a deserialized search, so the filter always
			// targets this lookup type.
			entitySearch.EntityName = "LookUpPrdSkuProduto";
			// The value stays null unless both the property name and its serialized value are
			// present, so a name alone adds no condition.
			object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// The "&&" connector is added only when earlier expressions exist, so the list
				// never starts with a connector.
				if (entitySearch.Expressions.Count > 0)
				{
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				// Each condition is a Field, Operator, Value triple; e.g. an empty search with
				// propertyName "IdArtigo" and value 5 ends with three entries: IdArtigo, "==", 5.
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// Only a string containing "%" switches to "Like" (e.g. "CAM%"); numbers and
				// strings without "%" compare with "==".
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string filter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				// Field names are resolved against LookUpPrdSkuProduto before
				// GetEntityQueryExpression writes the filter text by ref and appends its
				// parameters to filterParameters.
				List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpPrdSkuProduto));
				DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref filter, filterParameters);
			}

			// With no expressions the filter stays empty, and "true" makes Where return every row.
			if (filter.IsNullOrEmpty()) filter = "true";
			// The query is only composed here; the first Select pairs each SKU with its PRD_ARTIGO
			// navigation so the second can flatten both into four fields.
			IQueryable<LookUpPrdSkuProduto> toReturn = 
				DbContext.PRD_SKU_PRODUTO
					 .Where(filter, filterParameters.ToArray())
					 .Select(entity => new { prdSkuProduto = entity, prdArtigo =  entity.PRD_ARTIGO })
					 .Select(entity0 => new LookUpPrdSkuProduto()
					{
						CodSku =  entity0.prdSkuProduto.COD_SKU, 
						DescSku =  entity0.prdSkuProduto.DESC_SKU, 
						IdSku =  entity0.prdSkuProduto.ID_SKU, 
						IdArtigo =  entity0.prdArtigo.ID_ARTIGO
					});

			// For an IdArtigo lookup the other columns are set to constants so Distinct collapses
			// rows per article; e.g. three SKUs of article 7 become one row with IdArtigo 7 and
			// IdSku 0.
			if (propertyName.InList(new string[] { "IdArtigo" }))
			{
				toReturn = toReturn.Select(r => new LookUpPrdSkuProduto() { CodSku = "", DescSku = "", IdSku = 0, IdArtigo = r.IdArtigo }).Distinct();
			}
            
            // The IQueryable is returned unexecuted, so the caller's paging or enumeration runs
            // the database query.
            return toReturn;
        }

		#region EdmEntitiesUtils
		[Ignore()]
		public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			// Delegates to the EDM helper returned by GetEDM.
			return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
		}


		[Ignore()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list built by GetMetaDataObject into a string, passing forceAll
			// through.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}

		[Ignore()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			var toReturn = new List<BeltaroEntityReferenceInfo>();
			// The root's full type name returns all three entries (root first, then both
			// children); a child's name returns only that child; any other name returns an empty
			// list.
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem"}))
			{
				// The method names recorded here are the Clear, paged query and counting members a
				// client calls for this entity; EdmEntityName and Properties are read from the
				// type by reflection.
				toReturn.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioItem",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "StkRomaneioItem",
					ClearMethodName = "ClearStkRomaneioItem",
					QueryMethodName = "GetPagedStkRomaneioItem",
					CountingMethodName = "GetStkRomaneioItemCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd"}))
			{
				// Both child entries name StkRomaneioItem as parent, matching the child lists
				// filled in ClearStkRomaneioItem.
				toReturn.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioItemConsolProd",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao",
					HasQuickSearch = false,
					ParentClassName = "StkRomaneioItem",
					DisplayName = "Visão Resumida e Por Movimento",
					ClearMethodName = "ClearStkRomaneioItemConsolProd",
					QueryMethodName = "GetPagedStkRomaneioItemConsolProd",
					CountingMethodName = "GetStkRomaneioItemConsolProdCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolProd").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItem", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja"}))
			{
				toReturn.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "StkRomaneioItemConsolLoja",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao",
					HasQuickSearch = false,
					ParentClassName = "StkRomaneioItem",
					DisplayName = "Visão Resumida Por Filial",
					ClearMethodName = "ClearStkRomaneioItemConsolLoja",
					QueryMethodName = "GetPagedStkRomaneioItemConsolLoja",
					CountingMethodName = "GetStkRomaneioItemConsolLojaCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao.StkRomaneioItemConsolLoja").GetFunctionalPoints(false, forceAll)
				});
			}
			return toReturn;
		}
		#endregion

		#region DataDomains
		[Ignore()]
		public string[] GetClientDomains(bool erp)
		{
			// Each mode returns a two-element array: a key name and the text of an embedded
			// resource read from the executing assembly.
			if (erp)
			{
				return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] { "OplEstoqueConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}
		#endregion

		#region Services
		[Ignore()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				// Same shape as GetClientDomains: key name first, resource content second, chosen
				// by the erp flag.
				return new string[] { "OplEstoqueConsulta_ConsultaMovEstoqueValorizacaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaMovEstoqueValorizacaoClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] { "OplEstoqueConsulta_consultaMovEstoqueValorizacaoService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaMovEstoqueValorizacaoService.res", Assembly.GetExecutingAssembly())};
			}
		}
		#endregion

		#region ClientFactory
		[Ignore()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
				// No cases exist, so every entity name in either mode yields an empty array.
				switch (entityName)
				{
					default:
					return new string[0];
				}
			}
			else
			{
				switch (entityName)
				{
					default:
					return new string[0];
				}
			}
		}

		[Ignore()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Like GetClientFactory, every entity name in both modes yields an empty array.
			if (erp)
			{
				switch (entityName)
				{
					default:
					return new string[0];
				}
			}
			else
			{
				switch (entityName)
				{
					default:
					return new string[0];
				}
			}
		}
		#endregion


		#region ClearMethods
		[Ignore()]
		public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
		{
			// Builds a template graph: one root entity whose two child lists each hold one blank
			// item, mirroring the metadata from GetMetaDataObject.
			List<StkRomaneioItem> entityList = new List<StkRomaneioItem>();
			entityList.Add(new StkRomaneioItem(false)); //Entidade raiz
			entityList[0].StkRomaneioItemConsolProdList = new List<StkRomaneioItemConsolProd>();
			((List<StkRomaneioItemConsolProd>)entityList[0].StkRomaneioItemConsolProdList).Add(new StkRomaneioItemConsolProd());
			entityList[0].StkRomaneioItemConsolLojaList = new List<StkRomaneioItemConsolLoja>();
			((List<StkRomaneioItemConsolLoja>)entityList[0].StkRomaneioItemConsolLojaList).Add(new StkRomaneioItemConsolLoja());
			return entityList;
		}
		#endregion

		#region ClearMethods
		[Ignore()]
		public IEnumerable<StkRomaneioItemConsolProd> ClearStkRomaneioItemConsolProd()
		{
			List<StkRomaneioItemConsolProd> entityList = new List<StkRomaneioItemConsolProd>();
			// Returns a one-item list holding a blank StkRomaneioItemConsolProd, with no parent
			// attached.
			entityList.Add(new StkRomaneioItemConsolProd());
			return entityList;
		}
		#endregion

		#region ClearMethods
		[Ignore()]
		public IEnumerable<StkRomaneioItemConsolLoja> ClearStkRomaneioItemConsolLoja()
		{
			List<StkRomaneioItemConsolLoja> entityList = new List<StkRomaneioItemConsolLoja>();
			entityList.Add(new StkRomaneioItemConsolLoja());
			return entityList;
		}
		#endregion


		#region StkRomaneioItemConsolProd Methods
		#region QueryMethods
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemConsolProdQueryCustomAuthorizationAuto()]
		public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProd()
		{
			// Authorization runs here only when the instance is not yet marked secure and either
			// no authorization context exists or the current service operation is not this method,
			// as when it is called from inside another operation.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemConsolProd")))
			{
				var authResults = new StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed throws a DomainException carrying its message;
				// success sets IsSecure, so later guarded calls on this instance skip the check.
				if (authResults != AuthorizationResult.Allowed) throw new DomainException(authResults.ErrorMessage);
				this.IsSecure = true;
			}
			// All three filter arguments are null, so the source from OnSearchingReplacement is
			// returned unfiltered.
			return StkRomaneioItemConsolProd.OnSearchingReplacement(this.DbContext, null /*filterEntitySearch*/, null /*customFilter*/, null /*customDataFilter*/)
.Select(entity0 => entity0);
		}
		#endregion

		#region ResolveMethods
        #endregion

		#endregion StkRomaneioItemConsolProd Methods

		#region StkRomaneioItemConsolLoja Methods
		#region QueryMethods
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemConsolLojaQueryCustomAuthorizationAuto()]
		public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLoja()
		{
			// Same guard as GetStkRomaneioItemConsolProd, compared against this method's own
			// operation name.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemConsolLoja")))
			{
				var authResults = new StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResults != AuthorizationResult.Allowed) throw new DomainException(authResults.ErrorMessage);
				this.IsSecure = true;
			}
			// Unfiltered source for the branch view, as all three filter arguments are null.
			return StkRomaneioItemConsolLoja.OnSearchingReplacement(this.DbContext, null /*filterEntitySearch*/, null /*customFilter*/, null /*customDataFilter*/)
.Select(entity0 => entity0);
		}
		#endregion

		#region ResolveMethods
        #endregion

		#endregion StkRomaneioItemConsolLoja Methods

		#region QueryNoAssociations
		/// <summary>
		/// Same body as GetStkRomaneioItemConsolProd, but marked Ignore and compared against its
		/// own name in the guard.
		/// </summary>
		[StkRomaneioItemConsolProdQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdNoAssociations()
		{
			// Because the operation name differs, a call made during GetStkRomaneioItemConsolProd
			// still runs the manual check unless IsSecure is already set.
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemConsolProdNoAssociations")))
			{
				var authResults = new StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResults != AuthorizationResult.Allowed) throw new DomainException(authResults.ErrorMessage);
				this.IsSecure = true;
			}
			return StkRomaneioItemConsolProd.OnSearchingReplacement(this.DbContext, null /*filterEntitySearch*/, null /*customFilter*/, null /*customDataFilter*/)
.Select(entity0 => entity0);
		}

		/// <summary>
		/// Mirrors GetStkRomaneioItemConsolLoja under its own name, with the same IsSecure
		/// short-circuit.
		/// </summary>
		[StkRomaneioItemConsolLojaQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaNoAssociations()
		{
			if (!this.IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemConsolLojaNoAssociations")))
			{
				var authResults = new StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResults != AuthorizationResult.Allowed) throw new DomainException(authResults.ErrorMessage);
				this.IsSecure = true;
			}
			// Returns the unfiltered branch view source, with no associations loaded here.
			return StkRomaneioItemConsolLoja.OnSearchingReplacement(this.DbContext, null /*filterEntitySearch*/, null /*customFilter*/, null /*customDataFilter*/)
.Select(entity0 => entity0);
		}
		#endregion
	}
}

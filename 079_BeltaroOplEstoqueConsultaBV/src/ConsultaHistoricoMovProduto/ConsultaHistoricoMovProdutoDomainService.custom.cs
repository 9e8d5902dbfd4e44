using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;
using Beltaro.Framework.BV;
using Beltaro.Opl.Estoque.Consulta.BV;
using StkRomaneioItemDetalhe = Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe;
using StkRomaneioItemPendente = Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemPendente;
using StkRomaneioItemData = Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemData;
using StkRomaneioItemOperacao = Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemOperacao;
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto {
	/// <summary>
	/// Processo para possibilitar consultar as movimentações pendentes e históricas dos produtos na rede, detalhado por origem e destino quando for transferência
	/// </summary>
	public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext {
			#region BusinessView properties and methods
		#region LookUpLjvLoja
		/// <summary>
		/// Process LookUpLjvLoja list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedPropertyValue">The serialized passed value of the property that will be applied into the filter.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if(!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				// With no serialized search, a fresh one is bound to the table name, so only the
				// single-property filter, if any, applies.
				entitySearch = new EntitySearch() { EdmEntityName = "LJV_LOJA" };
			}
			// The entity name is overwritten even for a deserialized search, so the client cannot
			// redirect which lookup type the search is resolved against.
			entitySearch.EntityName = "LookUpLjvLoja";
			// A value is deserialized only when both a property name and a serialized value are
			// given. If either is missing, propertyValue stays null and no field filter is added.
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			// Filters whose value deserializes to null or empty are skipped, so an empty value
			// never turns into a "== empty" condition.
			if(!propertyValue.IsNullOrEmpty()) {
				// The "&&" joiner is added only when the serialized search already holds
				// expressions. A leading joiner with nothing before it would break the built
				// expression.
				if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing '%' switches the operator to Like, so a caller asks for
				// pattern matching by sending a wildcard, e.g. "LOJA%". Any other value, including
				// non-strings, is compared with ==.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string whereQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if(entitySearch.Expressions.Count > 0) {
				var entities = new List<EntitySearch>() { entitySearch };
				// The field names in the search are passed through ReplaceFieldToFilterDataKey for
				// the lookup type before the where clause is built, so the expression is generated
				// from the replaced list, not the original.
				List<EntitySearch> customEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLjvLoja), true);
				// "it" is the default Entity SQL alias for the queried entity, which the string
				// Where below expects. The values go into parameters instead of being written into
				// the text.
				customEntities.GetEntityQueryExpression(ref whereQuery, parameters, "", "it", 0);
			}
			// With no expressions the predicate falls back to "true", so Where always gets a valid
			// clause and returns every row.
			if(whereQuery.IsNullOrEmpty()) whereQuery = "true";
			// Only the mapped columns reach the lookup type. Filters on other columns must be
			// resolvable on the entity by the string Where before the projection.
			IQueryable<LookUpLjvLoja> result = DbContext.LJV_LOJA.Where(whereQuery, parameters.ToArray()).Select(entity => new LookUpLjvLoja() {
				CodLoja = entity.COD_LOJA,
				DescLoja = entity.DESC_LOJA,
				IdLoja = entity.ID_LOJA
			});
			return result;
		}
		#endregion LookUpLjvLoja
		#region LookUpTbcGrupoEconomico
		/// <summary>
		/// Process LookUpTbcGrupoEconomico list with query filter and with or no selection key options.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
			// Empty arguments mean no field filter and no serialized search, so this returns the
			// whole table projected to the lookup.
			return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}
		/// <summary>
		/// Process LookUpTbcGrupoEconomico list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) {
			// No property value is passed, so only the serialized search can filter. propertyName
			// is still forwarded to the hook.
			return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Process LookUpTbcGrupoEconomico list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedPropertyValue">The serialized passed value of the property that will be applied into the filter.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if(!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
			}
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if(!propertyValue.IsNullOrEmpty()) {
				if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string whereQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if(entitySearch.Expressions.Count > 0) {
				var entities = new List<EntitySearch>() { entitySearch };
				List<EntitySearch> customEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpTbcGrupoEconomico), true);
				customEntities.GetEntityQueryExpression(ref whereQuery, parameters, "", "it", 0);
			}
			if(whereQuery.IsNullOrEmpty()) whereQuery = "true";
			IQueryable<LookUpTbcGrupoEconomico> result = DbContext.TBC_GRUPO_ECONOMICO.Where(whereQuery, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico() {
				DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO,
				IdGpecon = entity.ID_GPECON
			});
			// The hook receives the result by ref and may replace or further filter it before it
			// is returned. It runs after the projection, so it works on lookup objects, not table
			// rows.
			ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe.OnLookingUpLookUpTbcGrupoEconomico(ref result, propertyName, entitySearch);
			return result;
		}
		#endregion LookUpTbcGrupoEconomico
		#region LookUpPrdMercadologicoGrupo
		/// <summary>
		/// Process LookUpPrdMercadologicoGrupo list with query filter and with or no selection key options.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo() {
			// Empty arguments return the whole table projected to the lookup.
			return GetLookUpPrdMercadologicoGrupo(string.Empty, string.Empty, string.Empty);
		}
		/// <summary>
		/// Process LookUpPrdMercadologicoGrupo list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string serializedEntitySearch) {
			// Only the serialized search filters here, because no property value is passed.
			return GetLookUpPrdMercadologicoGrupo(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Process LookUpPrdMercadologicoGrupo list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedPropertyValue">The serialized passed value of the property that will be applied into the filter.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupo(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if(!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch() { EdmEntityName = "PRD_MERCADOLOGICO_GRUPO" };
			}
			entitySearch.EntityName = "LookUpPrdMercadologicoGrupo";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if(!propertyValue.IsNullOrEmpty()) {
				if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string whereQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if(entitySearch.Expressions.Count > 0) {
				var entities = new List<EntitySearch>() { entitySearch };
				List<EntitySearch> customEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpPrdMercadologicoGrupo), true);
				customEntities.GetEntityQueryExpression(ref whereQuery, parameters, "", "it", 0);
			}
			if(whereQuery.IsNullOrEmpty()) whereQuery = "true";
			IQueryable<LookUpPrdMercadologicoGrupo> result = DbContext.PRD_MERCADOLOGICO_GRUPO.Where(whereQuery, parameters.ToArray()).Select(entity => new LookUpPrdMercadologicoGrupo() {
				IdPrdGrupoMercadologico = entity.ID_PRD_GRUPO_MERCADOLOGICO,
				DescPrdGrupoMercadologico = entity.DESC_PRD_GRUPO_MERCADOLOGICO
			});
			return result;
		}
		#endregion LookUpPrdMercadologicoGrupo
		#region LookUpLcfOperacaoFinalidade
		/// <summary>
		/// Process LookUpLcfOperacaoFinalidade list with query filter and with or no selection key options.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
			// Empty arguments return the whole table projected to the lookup.
			return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}
		/// <summary>
		/// Process LookUpLcfOperacaoFinalidade list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
			// Only the serialized search filters here, because no property value is passed.
			return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
		}
		/// <summary>
		/// Process LookUpLcfOperacaoFinalidade list with query filter and with or no selection key options.
		/// </summary>
		/// <param name="propertyName">The property path that will be used to filter the returned data.</param>
		/// <param name="serializedPropertyValue">The serialized passed value of the property that will be applied into the filter.</param>
		/// <param name="serializedEntitySearch">Is the serialized object that contains all search expression and parameters. This allows a flexible approach to query data.</param>
		[IgnoreAttribute()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
			EntitySearch entitySearch;
			if(!serializedEntitySearch.IsNullOrEmpty()) {
				entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
			} else {
				entitySearch = new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			}
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			object propertyValue = !(propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
			if(!propertyValue.IsNullOrEmpty()) {
				if(entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains('%') ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			string whereQuery = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if(entitySearch.Expressions.Count > 0) {
				var entities = new List<EntitySearch>() { entitySearch };
				List<EntitySearch> customEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(LookUpLcfOperacaoFinalidade), true);
				customEntities.GetEntityQueryExpression(ref whereQuery, parameters, "", "it", 0);
			}
			if(whereQuery.IsNullOrEmpty()) whereQuery = "true";
			IQueryable<LookUpLcfOperacaoFinalidade> result = DbContext.LCF_OPERACAO_FINALIDADE.Where(whereQuery, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade() {
				DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
				IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE
			});
			return result;
		}
		#endregion LookUpLcfOperacaoFinalidade
		#region Metadata
		/// <summary>
		/// Retrieve metadata info that contains mapped entities .NET properties of the given entity database qualifier.
		/// </summary>
		/// <param name="entityName">The entity database qualifier. Eg.: Business View name (FAT_VENDA), column name (FAT_VENDA.ID_VENDA).</param>
		[IgnoreAttribute()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
			// The EDM is cast to DbContext, so GetEDM must return a DbContext-derived object, or
			// this throws InvalidCastException.
			return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
		}
		/// <summary>
		/// Retrieve metadata info serialized string that contains mapped entities .NET properties of the given entity database qualifier. Set true into forceAll to enable a heavy search that will contain all possibilities of properties.
		/// </summary>
		/// <param name="entityName">The entity database qualifier. Eg.: Business View name (FAT_VENDA), column name (FAT_VENDA.ID_VENDA).</param>
		/// <param name="forceAll">Set this property to true if another entity relationship is necessary to the current. Be careful this may cause a slow process.</param>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false) {
			// This is the same data as GetMetaDataObject, serialized to a string, with
			// removeParentComposition left at false.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}
		/// <summary>
		/// Retrieve metadata info object that contains mapped entities .NET properties of the given entity database qualifier. Set true into forceAll to enable a heavy search that will contain all possibilities of properties. This object is usefull for moving metadata between business views.
		/// </summary>
		/// <param name="entityName">The entity database qualifier. Eg.: Business View name (FAT_VENDA), column name (FAT_VENDA.ID_VENDA).</param>
		/// <param name="forceAll">Set this property to true if another entity relationship is necessary to the current. Be careful this may cause a slow process.</param>
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) {
			// An unknown entity name gives an empty list, not an error.
			List<BeltaroEntityReferenceInfo> metaData = new List<BeltaroEntityReferenceInfo>();
			// Names are matched as full type names. Asking for the root detail type returns the
			// root plus all three children, in this order, while asking for a child returns only
			// that child's entry.
			if(entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe" })) {
				// Type.GetType with a namespace-qualified name resolves only types in this
				// assembly or mscorlib. Moving these types to another assembly would make
				// entityType null.
				var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe");
				metaData.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "StkRomaneioItemDetalhe",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "StkRomaneioItemDetalhe",
					ClearMethodName = "ClearStkRomaneioItemDetalhe",
					QueryMethodName = "GetPagedStkRomaneioItemDetalhe",
					CountingMethodName = "GetStkRomaneioItemDetalheCounting",
					EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName"),
					Properties = entityType.GetFunctionalPoints(false, forceAll)
				});
			}
			if(entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemPendente" })) {
				var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemPendente");
				metaData.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "StkRomaneioItemPendente",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto",
					HasQuickSearch = false,
					ParentClassName = "StkRomaneioItemDetalhe",
					DisplayName = "Movimentações Pendentes",
					ClearMethodName = "ClearStkRomaneioItemPendente",
					QueryMethodName = "GetPagedStkRomaneioItemPendente",
					CountingMethodName = "GetStkRomaneioItemPendenteCounting",
					EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName"),
					Properties = entityType.GetFunctionalPoints(false, forceAll)
				});
			}
			if(entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemData" })) {
				var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemData");
				metaData.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "StkRomaneioItemData",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto",
					HasQuickSearch = false,
					ParentClassName = "StkRomaneioItemDetalhe",
					DisplayName = "Consolidações por Data",
					ClearMethodName = "ClearStkRomaneioItemData",
					QueryMethodName = "GetPagedStkRomaneioItemData",
					CountingMethodName = "GetStkRomaneioItemDataCounting",
					EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName"),
					Properties = entityType.GetFunctionalPoints(false, forceAll)
				});
			}
			if(entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemOperacao" })) {
				var entityType = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto.StkRomaneioItemOperacao");
				// The parent of the operation entry is StkRomaneioItemData, not the root, so
				// operations nest under the date summaries.
				metaData.Add(new BeltaroEntityReferenceInfo() {
					ClassName = "StkRomaneioItemOperacao",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto",
					HasQuickSearch = false,
					ParentClassName = "StkRomaneioItemData",
					DisplayName = "StkRomaneioItemData",
					ClearMethodName = "ClearStkRomaneioItemOperacao",
					QueryMethodName = "GetPagedStkRomaneioItemOperacao",
					CountingMethodName = "GetStkRomaneioItemOperacaoCounting",
					EdmEntityName = entityType.GetFunctionalPointOfType("EdmEntityName"),
					Properties = entityType.GetFunctionalPoints(false, forceAll)
				});
			}
			return metaData;
		}
		#endregion Metadata
		#region SilverlightClientGenerator
		/// <summary>
		/// Retrieve client domains in serialized object and json format, as resource content, to be added to the client domain source generation. When erp equals true, the repository search will include [Customizations\ClientErpResources].
		/// </summary>
		/// <param name="erp">If the searching repository must include the [Customizations\ClientErpResources] directory.</param>
		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp) {
			// Each result is a two-element array: the client domain name, then the content of the
			// embedded resource. The resource path must match the embedded resource name exactly.
			if(erp) {
				return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			} else {
				return new string[] { "OplEstoqueConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}
		/// <summary>
		/// Retrieve client services in serialized object and json format, as resource content, to be added to the client services source generation. When erp equals true, the repository search will include [Customizations\ClientErpResources].
		/// </summary>
		/// <param name="erp">If the searching repository must include the [Customizations\ClientErpResources] directory.</param>
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp) {
			// This uses the same two-element layout as GetClientDomains. The ERP and non-ERP
			// resources differ in both name and file.
			if(erp) {
				return new string[] { "OplEstoqueConsulta_ConsultaHistoricoMovProdutoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ConsultaHistoricoMovProdutoClientErpService.res", Assembly.GetExecutingAssembly()) };
			} else {
				return new string[] { "OplEstoqueConsulta_consultaHistoricoMovProdutoService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.consultaHistoricoMovProdutoService.res", Assembly.GetExecutingAssembly()) };
			}
		}
		/// <summary>
		/// Retrieve client FactoryCustomEvents file (if exists) in serialized object with json format, as resource content, to be added to the client source generation. When erp equals true, the repository search will include [Customizations\ClientErpResources].
		/// </summary>
		/// <param name="entityName">The simple name of the entity to be search.</param>
		/// <param name="erp">If the searching repository must include the [Customizations\ClientErpResources] directory.</param>
		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp) {
			// Both branches return an empty array, so callers must accept no factory content for
			// any entity.
			if(erp) {
				return new string[] { };
			} else {
				return new string[] { };
			}
		}
		/// <summary>
		/// Retrieve client FactoryCustomEvents file (if exists) in serialized object with json format, as resource content, to be added to the client source generation. When erp equals true, the repository search will include [Customizations\ClientErpResources].
		/// </summary>
		/// <param name="entityName">The simple name of the entity to be search.</param>
		/// <param name="erp">If the searching repository must include the [Customizations\ClientErpResources] directory.</param>
		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
			// Both branches return an empty array, so no custom events are supplied for any
			// entity.
			if(erp) {
				return new string[] { };
			} else {
				return new string[] { };
			}
		}
		#endregion
			#endregion
		#region ClearStkRomaneioItemDetalhe
		/// <summary>
		/// Clears all data into business view StkRomaneioItemDetalhe.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<StkRomaneioItemDetalhe> ClearStkRomaneioItemDetalhe() {
			// The clear result always holds exactly one new instance built with false, never an
			// empty list.
			var result = new List<ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe>();
			result.Add(new StkRomaneioItemDetalhe(false));
			return result;
		}
		#endregion
		#region GetStkRomaneioItemDetalhe
		/// <summary>
		/// Process StkRomaneioItemDetalhe list, with result transformation and null protection.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe> GetStkRomaneioItemDetalhe() {
			// The explicit check runs only when this query is not the operation the framework is
			// currently serving, for example when it is called from another operation or from
			// server code. When the request is for this operation by name, the attribute on the
			// method is relied on instead. After one success IsSecure stays true, so later queries
			// on this service instance skip the check.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemDetalhe")) {
				var queryCustomAuthorizationResult = new StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result ends the query with the authorization's own message, so nothing
				// is built or returned.
				if(queryCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(queryCustomAuthorizationResult.ErrorMessage);
				IsSecure = true;
			}
			// The identity Select keeps the result an IQueryable, so paging and filters sent by
			// the client still compose into the database query.
			var result = StkRomaneioItemDetalhe.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion GetStkRomaneioItemDetalhe
		#region GetStkRomaneioItemPendente
		/// <summary>
		/// Process StkRomaneioItemPendente list, with result transformation and null protection.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemPendenteQueryCustomAuthorizationAuto()]
		public IQueryable<ConsultaHistoricoMovProduto.StkRomaneioItemPendente> GetStkRomaneioItemPendente() {
			// Same rule as the detail query. The name compared here must match this method's name,
			// or the explicit check would run for direct calls too.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemPendente")) {
				var queryCustomAuthorizationResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(queryCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(queryCustomAuthorizationResult.ErrorMessage);
				IsSecure = true;
			}
			var result = StkRomaneioItemPendente.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion GetStkRomaneioItemPendente
		#region GetStkRomaneioItemData
		/// <summary>
		/// Process StkRomaneioItemData list, with result transformation and null protection.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemDataQueryCustomAuthorizationAuto()]
		public IQueryable<ConsultaHistoricoMovProduto.StkRomaneioItemData> GetStkRomaneioItemData() {
			// Same rule as the detail query, keyed to this method's name.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemData")) {
				var queryCustomAuthorizationResult = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(queryCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(queryCustomAuthorizationResult.ErrorMessage);
				IsSecure = true;
			}
			var result = StkRomaneioItemData.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion GetStkRomaneioItemData
		#region GetStkRomaneioItemOperacao
		/// <summary>
		/// Process StkRomaneioItemOperacao list, with result transformation and null protection.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[StkRomaneioItemOperacaoQueryCustomAuthorizationAuto()]
		public IQueryable<ConsultaHistoricoMovProduto.StkRomaneioItemOperacao> GetStkRomaneioItemOperacao() {
			// Same rule as the detail query, keyed to this method's name.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemOperacao")) {
				var queryCustomAuthorizationResult = new StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(queryCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(queryCustomAuthorizationResult.ErrorMessage);
				IsSecure = true;
			}
			var result = StkRomaneioItemOperacao.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion GetStkRomaneioItemOperacao
		#region GetStkRomaneioItemDetalheNoAssociations
		/// <summary>
		/// Process StkRomaneioItemDetalhe list without associating entities and data transforms.
		/// </summary>
		[IgnoreAttribute]
		[StkRomaneioItemDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<ConsultaHistoricoMovProduto.StkRomaneioItemDetalhe> GetStkRomaneioItemDetalheNoAssociations() {
			// This reuses the detail authorization attribute, so it grants exactly what the detail
			// query grants. The name compared must still be this method's own.
			if(!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkRomaneioItemDetalheNoAssociations")) {
				var queryCustomAuthorizationResult = new StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(queryCustomAuthorizationResult != AuthorizationResult.Allowed) throw new DomainException(queryCustomAuthorizationResult.ErrorMessage);
				IsSecure = true;
			}
			// The source is the same as GetStkRomaneioItemDetalhe. The two differ only in how they
			// are exposed (ignored rather than a query operation) and in the operation name
			// checked above.
			var result = StkRomaneioItemDetalhe.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion GetStkRomaneioItemDetalheNoAssociations
	}
}

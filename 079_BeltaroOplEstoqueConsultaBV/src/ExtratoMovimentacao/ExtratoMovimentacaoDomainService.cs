/*
 * Serves read-only stock statement data and the client metadata for it, using the service's
 * DbContext and IsSecure flag. Two lookup builders merge a serialized EntitySearch with an
 * optional property filter, turn it into a parameterized string predicate and project joined
 * columns, collapsing rows with Distinct when keyed on a coarser field. GetMetaDataObject
 * describes StkSaldoSku as parent of four child grids, and the GetClient methods return embedded
 * resource text for an ERP or mobile client. Entity queries authorize by hand outside their own
 * operation and record success in IsSecure, so later queries on the instance skip the check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using System.Data.Common;
using System.Data;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Administrativo.BM;
using System.Data.Entity;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext
	{
		#region LookUpPrdMercadologicoNivelMethods
		/// <summary>
		/// Lookup with no filter: empty arguments leave the property filter out and build a fresh
		/// EntitySearch, so unless that search starts with expressions the predicate becomes "true"
		/// and every PRD_MERCADOLOGICO_NIVEL row is projected. The Ignore attribute keeps this and
		/// the other Ignore-marked methods out of the operations the domain service exposes.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdMercadologicoNivel> GetAllLookUpPrdMercadologicoNivel()
		{
			return this.GetLookUpPrdMercadologicoNivel(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Applies only the caller's serialized search; the value is passed empty so no property
		/// condition is added, but propertyName still chooses the Distinct projection below, e.g.
		/// "IdPrdGrupoMercadologico" returns one row per group id.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdMercadologicoNivel> GetLookUpPrdMercadologicoNivelByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpPrdMercadologicoNivel(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion
		/// <summary>
		/// Shared builder for the lookup: deserializes or creates the search, appends an optional
		/// propertyName comparison, converts everything to a string predicate with parameters, and
		/// returns an unexecuted query so callers can still compose further operators onto it.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdMercadologicoNivel> GetLookUpPrdMercadologicoNivel(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// A caller-supplied search keeps its own EdmEntityName; only a newly created one is
			// pointed at PRD_MERCADOLOGICO_NIVEL.
			EntitySearch dataSearch = ((!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch
			{
				EdmEntityName = "PRD_MERCADOLOGICO_NIVEL"
			});
			dataSearch.EntityName = "LookUpPrdMercadologicoNivel";
			// The value is deserialized only when both propertyName and the serialized value are
			// present; either one empty yields null, and the block below then adds no condition.
			object value = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : BusinessEntity.StringToObject(serializedPropertyValue));
			if (!value.IsNullOrEmpty())
			{
				// The "&&" joiner goes in only when earlier expressions exist, so a search that
				// starts empty gets no leading condition; the entries appended form a Condition,
				// Field, Operator, Value sequence.
				if (dataSearch.Expressions.Count > 0)
				{
					dataSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				dataSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string containing % is matched with Like, anything else with ==; for example
				// "ABC%" gives Like, while "ABC" or the number 42 gives an exact comparison.
				dataSearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
				dataSearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// With no expressions the helpers are not called, leaving strWhere and parameters
			// empty.
			if (dataSearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchs = new List<EntitySearch>();
				entitySearchs.Add(dataSearch);
				// The search is wrapped in a one-item list because these helpers take lists;
				// ReplaceFieldToFilterDataKey also receives the lookup type, and its returned
				// list, not the original, is what GetEntityQueryExpression turns into strWhere
				// (passed by reference) and the appended parameters.
				List<EntitySearch> entitySearchsFiltroDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdMercadologicoNivel));
				DbContextExtensions.GetEntityQueryExpression(entitySearchsFiltroDataKey, ref strWhere, parameters);
			}
			// An empty predicate becomes the literal "true", so the string-based Where always
			// receives an expression and then matches every row.
			if (strWhere.IsNullOrEmpty())
			{
				strWhere = "true";
			}
			// The projection flattens navigation properties into the lookup shape; it stays an
			// IQueryable, so filter and projection run in the database only when the result is
			// enumerated.
			IQueryable<LookUpPrdMercadologicoNivel> result = from entity in DbContext.PRD_MERCADOLOGICO_NIVEL.Where(strWhere, parameters.ToArray<ObjectParameter>())
															 select new LookUpPrdMercadologicoNivel
															 {
																 IdPrdGrupoMercadologico = entity.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO,
																 DescAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
																 DescResumidaAtributo = entity.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO,
															 };
			// When the lookup is keyed on the group id, the two descriptions are blanked and
			// Distinct applied, so levels sharing a group collapse: three levels under group 5
			// become one row with IdPrdGrupoMercadologico 5.
			if (propertyName.InList(new string[]{
				"IdPrdGrupoMercadologico"
				}))
			{
				result = result.Select(r => new LookUpPrdMercadologicoNivel()
					 {
						  IdPrdGrupoMercadologico = r.IdPrdGrupoMercadologico,
						  DescAtributoDefinicao = "",
						  DescResumidaAtributo = "",
					 }).Distinct();
			}
			return result;
		}
		#region LookUpPrdSkuCodigoBarraMethods
		/// <summary>
		/// Same unfiltered pattern as the level lookup, over PRD_SKU_CODIGO_BARRA.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
		{
			return this.GetLookUpPrdSkuCodigoBarra(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Applies only the serialized search; propertyName still selects the SKU-level or
		/// article-level Distinct projection.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpPrdSkuCodigoBarra(propertyName, string.Empty, serializedEntitySearch);
		}

		#endregion
		/// <summary>
		/// Same builder as GetLookUpPrdMercadologicoNivel with its own entity names and type, and
		/// with two possible collapsing projections instead of one.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			EntitySearch dataSearch = ((!serializedEntitySearch.IsNullOrEmpty()) ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch
			{
				EdmEntityName = "PRD_SKU_CODIGO_BARRA"
			});
			dataSearch.EntityName = "LookUpPrdSkuCodigoBarra";
			object value = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : BusinessEntity.StringToObject(serializedPropertyValue));
			if (!value.IsNullOrEmpty())
			{
				if (dataSearch.Expressions.Count > 0)
				{
					dataSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				}
				dataSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				dataSearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%")) ? "Like" : "=="));
				dataSearch.Expressions.Add(new EntitySearchExpression("Value", value));
			}
			string strWhere = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			if (dataSearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchs = new List<EntitySearch>();
				entitySearchs.Add(dataSearch);
				List<EntitySearch> entitySearchsFiltroDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LookUpPrdSkuCodigoBarra));
				DbContextExtensions.GetEntityQueryExpression(entitySearchsFiltroDataKey, ref strWhere, parameters);
			}
			if (strWhere.IsNullOrEmpty())
			{
				strWhere = "true";
			}
			// Each row is one barcode joined to its SKU and that SKU's article, so a SKU with
			// several barcodes appears once per barcode here.
			IQueryable<LookUpPrdSkuCodigoBarra> result = from entity in DbContext.PRD_SKU_CODIGO_BARRA.Where(strWhere, parameters.ToArray<ObjectParameter>())
														 select new LookUpPrdSkuCodigoBarra
														 {
															 CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
															 DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
															 IdSku = entity.PRD_SKU_PRODUTO.ID_SKU,
															 CodigoBarra = entity.CODIGO_BARRA,
															 CodArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO,
															 DescArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO,
															 IdArtigo = entity.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
														 };
			// For SKU fields the barcode is blanked and Distinct applied: a SKU with three
			// barcodes becomes one row carrying the SKU and its article columns.
			if (propertyName.InList(new string[]{
				"CodSku",
				"DescSku",
				"IdSku"
				}))
			{
				result = result.Select(r => new LookUpPrdSkuCodigoBarra()
					 {
						  CodSku = r.CodSku,
						  DescSku = r.DescSku,
						  IdSku = r.IdSku,
						  CodigoBarra = "",
						  CodArtigo = r.CodArtigo,
						  DescArtigo = r.DescArtigo,
						  IdArtigo = r.IdArtigo,
					 }).Distinct();
			}
			else if (propertyName.InList(new string[]{
				"CodArtigo",
				"DescArtigo",
				"IdArtigo"
				}))
			{
				// For article fields the SKU and barcode columns are blanked too, IdSku as 0, so
				// Distinct leaves one row per article; an article with two SKUs of three barcodes
				// each goes from six rows to one. Any other propertyName, including empty, keeps
				// one row per barcode.
				result = result.Select(r => new LookUpPrdSkuCodigoBarra()
					 {
						  CodSku = "",
						  DescSku = "",
						  IdSku = 0,
						  CodigoBarra = "",
						  CodArtigo = r.CodArtigo,
						  DescArtigo = r.DescArtigo,
						  IdArtigo = r.IdArtigo,
					 }).Distinct();
			}
			return result;
		}
		#region Metodos de customizações de consultas automáticas
		/// <summary>
		/// Delegates to EntityFilterHelper with the service's model cast to
		/// System.Data.Entity.DbContext; the cast throws InvalidCastException if GetEDM returns
		/// another type.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
		}
		#endregion

		#region Metodos para criação de ClientDataDomains e ClientServices
		/// <summary>
		/// Text form of GetMetaDataObject, serialized with ObjectToString, with
		/// removeParentComposition left at its default false.
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return GetMetaDataObject(entityName, forceAll).ObjectToString();
		}

		/// <summary>
		/// Builds one entry per grid that applies to entityName, matched against full type names:
		/// asking for StkSaldoSku returns all five entries, asking for a child such as
		/// StkRomaneioItem2 returns only that child, and an unknown name returns an empty list.
		/// Each entry names the methods the client calls to clear, page and count the grid, and
		/// reads EdmEntityName and the property list from the type's functional points.
		/// </summary>
		[Ignore]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();
			// Only the parent entry has ParentClassName null; every later entry names StkSaldoSku
			// as parent, and the list keeps the order of these checks, parent first.
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku" }))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkSaldoSku",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "StkSaldoSku",
					ClearMethodName = "ClearStkSaldoSku",
					QueryMethodName = "GetPagedStkSaldoSku",
					CountingMethodName = "GetStkSaldoSkuCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku").GetFunctionalPoints(false, forceAll)
				});
			}
			// Each child block also matches the parent's name, so asking for StkSaldoSku pulls in
			// its child grids with it; forceAll is passed through to GetFunctionalPoints.
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem" }))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkRomaneioItem",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao",
					HasQuickSearch = false,
					ParentClassName = "StkSaldoSku",
					DisplayName = "Extrato",
					ClearMethodName = "ClearStkRomaneioItem",
					QueryMethodName = "GetPagedStkRomaneioItem",
					CountingMethodName = "GetStkRomaneioItemCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2" }))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkRomaneioItem2",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao",
					HasQuickSearch = false,
					ParentClassName = "StkSaldoSku",
					DisplayName = "Extrato do Romaneio",
					ClearMethodName = "ClearStkRomaneioItem2",
					QueryMethodName = "GetPagedStkRomaneioItem2",
					CountingMethodName = "GetStkRomaneioItem2Counting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItem2").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado" }))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkRomaneioExtratoConsolidado",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao",
					HasQuickSearch = false,
					ParentClassName = "StkSaldoSku",
					DisplayName = "Extrato Consolidado",
					ClearMethodName = "ClearStkRomaneioExtratoConsolidado",
					QueryMethodName = "GetPagedStkRomaneioExtratoConsolidado",
					CountingMethodName = "GetStkRomaneioExtratoConsolidadoCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioExtratoConsolidado").GetFunctionalPoints(false, forceAll)
				});
			}
			if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkSaldoSku", "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente" }))
			{
				result.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "StkRomaneioItemPendente",
					NameSpace = "Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao",
					HasQuickSearch = false,
					ParentClassName = "StkSaldoSku",
					DisplayName = "Romaneio Pendente",
					ClearMethodName = "ClearStkRomaneioItemPendente",
					QueryMethodName = "GetPagedStkRomaneioItemPendente",
					CountingMethodName = "GetStkRomaneioItemPendenteCounting",
					EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao.StkRomaneioItemPendente").GetFunctionalPoints(false, forceAll)
				});
			}
			return result;
		}

		/// <summary>
		/// Returns a pair: the client-side registration name first and the embedded resource text
		/// second; erp picks the ERP factory resource, otherwise the mobile data domains resource.
		/// Resource names must match resources embedded in the executing assembly.
		/// </summary>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			#region ERP
			if(erp)
			{
				return new string[] { "OplEstoqueConsulta_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			#endregion
			#region GENESIS
			return new string[] { "OplEstoqueConsulta_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			#endregion
		}

		/// <summary>
		/// Same pair shape as GetClientDomains, for the statement client service of the chosen
		/// client kind.
		/// </summary>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			#region ERP
			if(erp)
			{
				return new string[] { "OplEstoqueConsulta_ExtratoMovimentacaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.ExtratoMovimentacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			#endregion
			#region GENESIS
			return new string[] { "OplEstoqueConsulta_extratoMovimentacaoService", AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Consulta.BV.ClientResources.extratoMovimentacaoService.res", Assembly.GetExecutingAssembly()) };
			#endregion
		}

		/// <summary>
		/// Both client kinds get an empty array, whatever entityName is given.
		/// </summary>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			#region ERP
			if(erp)
			{
				return new string[] {  };
			}
			#endregion
			#region GENESIS
			return new string[] {  };
			#endregion
		}

		/// <summary>
		/// Likewise empty for both client kinds, whatever entityName is given.
		/// </summary>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			#region ERP
			if(erp)
			{
				return new string[] {  };
			}
			#endregion
			#region GENESIS
			return new string[] {  };
			#endregion
		}
		#endregion

		#region StkSaldoSkuDomainServiceMethods
		/// <summary>
		/// Supplies the single blank record a client uses to reset the parent grid; the false
		/// argument goes to the StkSaldoSku constructor.
		/// </summary>
		[Ignore]
		public IEnumerable<StkSaldoSku> ClearStkSaldoSku()
		{
			return new List<StkSaldoSku> { new StkSaldoSku(false) };
		}
		/// <summary>
		/// Exposed query; HasSideEffects false lets RIA Services accept it as an HTTP GET.
		/// </summary>
		[StkSaldoSkuQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<StkSaldoSku> GetStkSaldoSku()
		{
			// When invoked as the GetStkSaldoSku operation the framework evaluates the method's
			// authorization attribute itself, so the manual check runs only otherwise, such as for
			// a call from other server code or without an operation context, and only while
			// IsSecure is still false.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkSaldoSku"))
			{
				var authResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					// Success is remembered on the instance, so every later query method on this
					// service skips its own check, including ones guarded by a different
					// attribute.
					IsSecure = true;
				}
			}
			// OnSearchingReplacement supplies the base query from the context; the identity Select
			// keeps it an IQueryable of the same element type.
			var result = StkSaldoSku.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			#region Override this method to support IQueryable
			// OnSearching gets the query by reference, so it can replace it with a further
			// filtered or reshaped query before it is returned; among these query methods only the
			// StkSaldoSku ones call it.
			StkSaldoSku.OnSearching(ref result);
			#endregion
			return result;
		}
		#endregion
		#region StkRomaneioItemDomainServiceMethods
		/// <summary>
		/// Same authorization-then-query pattern as GetStkSaldoSku, with the check keyed on this
		/// method's operation name and without the OnSearching step.
		/// </summary>
		[StkRomaneioItemQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem"))
			{
				var authResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion
		#region StkRomaneioItem2DomainServiceMethods
		/// <summary>
		/// Same pattern for StkRomaneioItem2, with its own attribute and operation name.
		/// </summary>
		[StkRomaneioItem2QueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem2"))
			{
				var authResult = new StkRomaneioItem2QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItem2.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion
		#region StkRomaneioItemPendenteDomainServiceMethods
		/// <summary>
		/// Same pattern for StkRomaneioItemPendente, with its own attribute and operation name.
		/// </summary>
		[StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendente()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemPendente"))
			{
				var authResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItemPendente.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion
		#region Metodos de query sem associação
		/// <summary>
		/// Ignore keeps this method from being exposed, so the manual check is the authorization
		/// applied on any call not carrying this method's operation name.
		/// </summary>
		[StkSaldoSkuQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkSaldoSkuNoAssociations"))
			{
				var authResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkSaldoSku.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			#region Override this method to support IQueryable
			// The isQueryNoAssociation flag is the only difference from the query GetStkSaldoSku
			// builds.
			StkSaldoSku.OnSearching(ref result, isQueryNoAssociation: true);
			#endregion
			return result;
		}

		/// <summary>
		/// The NoAssociations variants for the child entities build the same query as their exposed
		/// counterparts; only the operation name in the check differs.
		/// </summary>
		[StkRomaneioItemQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNoAssociations"))
			{
				var authResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItem.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}

		/// <summary>
		/// Same as GetStkRomaneioItem2 apart from the operation name compared in the check.
		/// </summary>
		[StkRomaneioItem2QueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2NoAssociations()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem2NoAssociations"))
			{
				var authResult = new StkRomaneioItem2QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItem2.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}

		/// <summary>
		/// Same as GetStkRomaneioItemPendente apart from the operation name compared in the check.
		/// </summary>
		[StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteNoAssociations()
		{
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemPendenteNoAssociations"))
			{
				var authResult = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authResult.ErrorMessage);
				}
				else
				{
					IsSecure = true;
				}
			}
			var result = StkRomaneioItemPendente.OnSearchingReplacement(DbContext).Select(entity0 => entity0);
			return result;
		}
		#endregion
	}
}

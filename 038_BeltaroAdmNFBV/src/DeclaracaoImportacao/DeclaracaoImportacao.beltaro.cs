/*
 * Serves import declarations with their additions, addition items, invoice-item links and addition
 * taxes: lookup queries, metadata, searches, single-record fetches and insert, update and delete
 * operations. Each lookup turns an optional property/value pair or a serialized EntitySearch into
 * a string where predicate plus an ObjectParameter list, then filters and projects one DbContext
 * table. LnfDiAdicaoItem searches deserialize an EntitySearch list and adjust it against
 * GetExcludedFilters. They then build the predicate and pass it to
 * LnfDiAdicaoItem.OnSearchingReplacement; the ById, ByExample and ByKey helpers serialize a search
 * and call the ByEntitySearch methods. The LnfDiAdicaoItem queries and each write method authorize
 * by hand unless IsSecure is set, and set it once allowed. Queries come back as IQueryable and run
 * only when enumerated.
 */
using System;
using System.Data;
using System.Collections;
using System.Linq.Expressions;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Administrativo.BM;
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
	public  partial class DeclaracaoImportacaoDomainService 
	{  

	//------------- BEGIN: LookUpPfjAdquirenteS -------------
	[IgnoreAttribute()] public IQueryable<LookUpPfjAdquirenteS> GetAllLookUpPfjAdquirenteS() { return GetLookUpPfjAdquirenteS(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Passes an empty serialized value, so the property/value branch below is skipped and only the
	/// serialized search, if any, narrows the rows; propertyName has no effect on this lookup when
	/// the value is empty.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPfjAdquirenteS> GetLookUpPfjAdquirenteSByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpPfjAdquirenteS(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera dados para a Pessoa Fsica/Pessoa Jurdica
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPfjAdquirenteS> GetLookUpPfjAdquirenteS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// Starts from the caller's serialized EntitySearch when one is given; otherwise from an
		// empty search bound to the TBC_PFJ table, so the lookup also works with no filter at all.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
		// EntityName is overwritten even on a deserialized search, so the search is always tagged
		// with this lookup's type name, whatever name the client sent.
		es.EntityName = "LookUpPfjAdquirenteS";
		// A single-field filter needs both a property name and a serialized value; if either is
		// null or empty the value stays null and no extra condition is added below.
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		// The deserialized value is tested again with ObjectExtension.IsNullOrEmpty, so a value
		// that deserializes to something empty adds no condition either.
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			// Conditions from the serialized search are joined to the new one with an && Condition
			// entry, keeping the flat Field, Operator, Value sequence; on an empty search the new
			// triple is the first entry and needs no joiner.
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// Only a string holding a % wildcard becomes a Like comparison: "ABC%" gives Like,
			// while "ABC" or the number 10 give ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		// wherePredicate is filled by reference and parameters by the same call below; both stay
		// empty when the search has no expressions.
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// The one-element list goes through ReplaceFieldToFilterDataKey with the lookup type,
			// and its result replaces the list that the predicate is built from.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPfjAdquirenteS), true);
			// Builds the string predicate with "it" as the row alias and an empty prefix,
			// collecting the bound values into parameters so the values travel as ObjectParameters
			// rather than inside the text.
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		// An empty search produces no predicate text; the literal "true" keeps the string Where
		// valid, so every TBC_PFJ row is returned.
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Filters TBC_PFJ with the predicate and parameters, then projects each row to code, id
		// and name under the acquirer property names; nothing runs against the database until the
		// caller enumerates the result.
		var query = DbContext.TBC_PFJ.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpPfjAdquirenteS
		{
			CodigoPfjAdquirente = entity.CODIGO_PFJ,	
			IdPfjAdquirente = entity.ID_PFJ,	
			RazaoSocialAdquirente = entity.RAZAO_SOCIAL_NOME_COMPLETO,	
		});
		// The returned IQueryable can still be composed by the caller, for example with ordering
		// or paging, before it executes.
		return query;
	}
	//------------- END: LookUpPfjAdquirenteS -------------


	//------------- BEGIN: LookUpPfjExportadorS -------------
	[IgnoreAttribute()] public IQueryable<LookUpPfjExportadorS> GetAllLookUpPfjExportadorS() { return GetLookUpPfjExportadorS(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Same flow as the acquirer lookup; with the value empty only the serialized search filters
	/// the rows.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPfjExportadorS> GetLookUpPfjExportadorSByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpPfjExportadorS(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera dados para a Pessoa Fsica/Pessoa Jurdica
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPfjExportadorS> GetLookUpPfjExportadorS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// Defaults to a bare TBC_PFJ search, so GetAllLookUpPfjExportadorS ends with the "true"
		// predicate and returns every row of the table.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
		// Tags the search with the exporter lookup name regardless of what the client serialized.
		es.EntityName = "LookUpPfjExportadorS";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		// Adds a condition only when a property name and a non-empty deserialized value were both
		// given.
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// Like is chosen only for a string containing %: "%LTDA" gives Like, 42 gives ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field replacement uses the exporter lookup type, so the exporter property names are
			// the ones resolved here.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPfjExportadorS), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		// Falls back to "true" so an empty search still yields a valid string predicate.
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Reads the same TBC_PFJ columns as the acquirer lookup but exposes them as
		// CodigoPfjExportador, IdPfjExportador and RazaoSocialExportador.
		var query = DbContext.TBC_PFJ.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpPfjExportadorS
		{
			CodigoPfjExportador = entity.CODIGO_PFJ,	
			IdPfjExportador = entity.ID_PFJ,	
			RazaoSocialExportador = entity.RAZAO_SOCIAL_NOME_COMPLETO,	
		});
		return query;
	}
	//------------- END: LookUpPfjExportadorS -------------


	//------------- BEGIN: LookUpUfAdquirenteS -------------
	[IgnoreAttribute()] public IQueryable<LookUpUfAdquirenteS> GetAllLookUpUfAdquirenteS() { return GetLookUpUfAdquirenteS(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value, so only the serialized search can restrict the federation
	/// units returned.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpUfAdquirenteS> GetLookUpUfAdquirenteSByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpUfAdquirenteS(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera as informaes de adquirente de unidades de federao
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpUfAdquirenteS> GetLookUpUfAdquirenteS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// The default search is bound to GEO_UNIDADE_FEDERACAO instead of TBC_PFJ; a deserialized
		// search keeps whatever EdmEntityName it carried.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
		es.EntityName = "LookUpUfAdquirenteS";
		// Same rule as the other lookups: no name or no serialized value means no single-field
		// condition.
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// Picks Like for a string with %, for example "S%", and == for anything else, such as
			// an id like 35.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Resolves lookup field names against LookUpUfAdquirenteS before the predicate is
			// built.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpUfAdquirenteS), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Projects the IBGE code, id and state abbreviation of each federation unit under the
		// acquirer property names.
		var query = DbContext.GEO_UNIDADE_FEDERACAO.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpUfAdquirenteS
		{
			CodUfAdquirente = entity.COD_UF_IBGE,	
			IdUfAdquirente = entity.ID_UF,	
			SiglaUfAdquirente = entity.SIGLA_UF,	
		});
		return query;
	}
	//------------- END: LookUpUfAdquirenteS -------------


	//------------- BEGIN: LookUpUfDesembaracoS -------------
	[IgnoreAttribute()] public IQueryable<LookUpUfDesembaracoS> GetAllLookUpUfDesembaracoS() { return GetLookUpUfDesembaracoS(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value; the clearance lookup is then filtered only by the serialized
	/// search.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpUfDesembaracoS> GetLookUpUfDesembaracoSByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpUfDesembaracoS(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera as informaes de desembaraco de unidades de federao
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpUfDesembaracoS> GetLookUpUfDesembaracoS(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// Defaults to GEO_UNIDADE_FEDERACAO, the same table as the acquirer state lookup, so both
		// lookups can return the same rows under different property names.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "GEO_UNIDADE_FEDERACAO" };
		es.EntityName = "LookUpUfDesembaracoS";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A string with % becomes Like; numbers and plain strings are compared with ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field replacement uses LookUpUfDesembaracoS, the type whose property names the
			// client filters on.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpUfDesembaracoS), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Projects COD_UF_IBGE, ID_UF and SIGLA_UF as the clearance-state properties.
		var query = DbContext.GEO_UNIDADE_FEDERACAO.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpUfDesembaracoS
		{
			CodUfDesembaraco = entity.COD_UF_IBGE,	
			IdUfDesembaraco = entity.ID_UF,	
			SiglaUfDesembaraco = entity.SIGLA_UF,	
		});
		return query;
	}
	//------------- END: LookUpUfDesembaracoS -------------


	//------------- BEGIN: LookUpTbcPfj -------------
	[IgnoreAttribute()] public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() { return GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value, leaving only the serialized search as a filter.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera dados para Pessoa Fisica ou Pessoa Juridica
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// Another TBC_PFJ lookup; the default search is unfiltered, so GetAllLookUpTbcPfj returns
		// every row.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_PFJ" };
		es.EntityName = "LookUpTbcPfj";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// Chooses Like for a % string and == otherwise, as in the other lookups.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field names are resolved against LookUpTbcPfj before the predicate is built.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcPfj), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Exposes the same three TBC_PFJ columns under the addition property names
		// CodigoPfjAdicao, IdPfjAdicao and RazaoSocialAdicao.
		var query = DbContext.TBC_PFJ.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpTbcPfj
		{
			CodigoPfjAdicao = entity.CODIGO_PFJ,	
			IdPfjAdicao = entity.ID_PFJ,	
			RazaoSocialAdicao = entity.RAZAO_SOCIAL_NOME_COMPLETO,	
		});
		return query;
	}
	//------------- END: LookUpTbcPfj -------------


	//------------- BEGIN: LookUpPrdItemFiscal -------------
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal() { return GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value, but propertyName is still passed on and reaches the
	/// OnLookingUpLookUpPrdItemFiscal hook below.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recuperar dados da entidade Item Fiscal
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// The default search targets PRD_ITEM_FISCAL.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL" };
		es.EntityName = "LookUpPrdItemFiscal";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A % string becomes Like, for example "10%" on CodItemFiscal; other values use ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Resolves field names against LookUpPrdItemFiscal.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdItemFiscal), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Projects code, id, description and LX_TIPO_ITEM_FISCAL of each fiscal item.
		var query = DbContext.PRD_ITEM_FISCAL.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscal
		{
			CodItemFiscal = entity.COD_ITEM_FISCAL,	
			IdItemFiscal = entity.ID_ITEM_FISCAL,	
			DescItemFiscal = entity.DESC_ITEM_FISCAL,	
			LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL,	
		});
		// The hook receives the already filtered and projected query by reference, together with
		// propertyName and the search, and may replace it; it must run after the projection
		// because it works on LookUpPrdItemFiscal rows.
		LnfDiAdicaoItem.OnLookingUpLookUpPrdItemFiscal(ref query, propertyName, es);
		return query;
	}
	//------------- END: LookUpPrdItemFiscal -------------


	//------------- BEGIN: LookUpPrdItemFiscalSku -------------
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku() { return GetLookUpPrdItemFiscalSku(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value; propertyName still matters here because it decides below
	/// whether the rows are collapsed per fiscal item.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpPrdItemFiscalSku(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Tabela de SKU para buscar tipo do item
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSku(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// The default search targets PRD_ITEM_FISCAL_SKU, the SKU table rather than the fiscal
		// item table.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL_SKU" };
		es.EntityName = "LookUpPrdItemFiscalSku";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A % string becomes Like; everything else uses ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field names are resolved against LookUpPrdItemFiscalSku, which mixes SKU columns
			// with columns of the related fiscal item.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpPrdItemFiscalSku), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Fiscal item code, description and type come through the PRD_ITEM_FISCAL navigation of
		// each SKU row, so one fiscal item appears once per SKU that points to it.
		var query = DbContext.PRD_ITEM_FISCAL_SKU.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscalSku
		{
			CodItemFiscal = entity.PRD_ITEM_FISCAL.COD_ITEM_FISCAL,	
			DescItemFiscal = entity.PRD_ITEM_FISCAL.DESC_ITEM_FISCAL,	
			LxTipoItemFiscal = entity.PRD_ITEM_FISCAL.LX_TIPO_ITEM_FISCAL,	
			CodSku = entity.COD_SKU,	
			ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM,	
		});
		// When the lookup is for a fiscal item column, the SKU columns are blanked and the rows
		// deduplicated: an item with three SKUs gives three rows that differ only in CodSku and
		// ExIdSkuOrigem; setting those to "" and 0 makes them equal and Distinct leaves one.
		if (StringExtension.InList(propertyName, "CodItemFiscal", "DescItemFiscal", "LxTipoItemFiscal"))
		{
			// The new projection must set every member to the same constant for all rows,
			// otherwise Distinct could not merge rows of the same fiscal item.
			query = query.Select(r => new LookUpPrdItemFiscalSku()
			{
				CodItemFiscal = r.CodItemFiscal,
				DescItemFiscal = r.DescItemFiscal,
				LxTipoItemFiscal = r.LxTipoItemFiscal,
				CodSku = "",
				ExIdSkuOrigem = 0
			}).Distinct();
		}
		// The hook runs after the optional collapse, so it sees either one row per SKU or one row
		// per fiscal item depending on propertyName.
		LnfDiAdicaoItem.OnLookingUpLookUpPrdItemFiscalSku(ref query, propertyName, es);
		return query;
	}
	//------------- END: LookUpPrdItemFiscalSku -------------


	//------------- BEGIN: LookUpLnfNotaFiscalItemEntrada -------------
	[IgnoreAttribute()] public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetAllLookUpLnfNotaFiscalItemEntrada() { return GetLookUpLnfNotaFiscalItemEntrada(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value; propertyName still controls the per-invoice collapse below.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLnfNotaFiscalItemEntrada(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera itens com vnculo entre a nota fiscal de entrada e a adio de DI.
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// The default search targets LNF_NOTA_FISCAL_ITEM_ENTRADA, the entry invoice item table.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" };
		es.EntityName = "LookUpLnfNotaFiscalItemEntrada";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A % string becomes Like; anything else uses ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field names are resolved against LookUpLnfNotaFiscalItemEntrada.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfNotaFiscalItemEntrada), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Number and series come from the parent entry invoice through the navigation, so an
		// invoice with several items yields one row per item.
		var query = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(wherePredicate, parameters.ToArray()).Select((entity) => new LookUpLnfNotaFiscalItemEntrada
		{
			NfNumero = entity.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,	
			NfSerie = entity.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,	
			IdNotaFiscalItemEntrada = entity.ID_NOTA_FISCAL_ITEM_ENTRADA,	
		});		
		// When the lookup is for NfNumero or NfSerie, each invoice should appear once instead of
		// once per item.
		if (StringExtension.InList(propertyName, "NfNumero", "NfSerie"))
		{
			// Setting IdNotaFiscalItemEntrada to 0 makes the rows of one invoice identical, so
			// Distinct reduces, for example, four items of invoice 100 series 1 to a single row.
			query = query.Select(r => new LookUpLnfNotaFiscalItemEntrada()
			{
				NfNumero = r.NfNumero,
				NfSerie = r.NfSerie,
				IdNotaFiscalItemEntrada = 0
			}).Distinct();
		}
		return query;
	}
	//------------- END: LookUpLnfNotaFiscalItemEntrada -------------


	//------------- BEGIN: LookUpLcfImposto -------------
	[IgnoreAttribute()] public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto() { return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty); }
	/// <summary>
	/// Delegates with an empty value; only the serialized search restricts the taxes returned.
	/// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch) { return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch); }
    /// <summary>
    /// Recupera dados da entidade Imposto
    /// </summary>
	[IgnoreAttribute()] public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		// The default search targets LCF_IMPOSTO.
		EntitySearch es = !ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LCF_IMPOSTO" };
		es.EntityName = "LookUpLcfImposto";
		var propertyValue = (ObjectExtension.IsNullOrEmpty(propertyName) || ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
		
		if (!ObjectExtension.IsNullOrEmpty(propertyValue))
		{
			if (es.Expressions.Count > 0) es.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
			es.Expressions.Add(new EntitySearchExpression("Field", propertyName));
			// A % string becomes Like; a numeric id or plain string uses ==.
			es.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
			es.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
		}
		string wherePredicate = string.Empty;
		List<ObjectParameter> parameters = new List<ObjectParameter>();
		if (es.Expressions.Count > 0)
		{
			List<EntitySearch> entitySearchList = new List<EntitySearch>();
			entitySearchList.Add(es);
			// Field names are resolved against LookUpLcfImposto.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfImposto), true);
			DbContextExtensions.GetEntityQueryExpression(entitySearchList, ref wherePredicate, parameters, "", "it");
		}
		if (ObjectExtension.IsNullOrEmpty(wherePredicate))
			wherePredicate = "true";
		
		// Projects description, id and code of each tax.
		var query = DbContext.LCF_IMPOSTO.Where(wherePredicate, parameters.ToArray()).Select(entity => new LookUpLcfImposto
		{
			DescImposto = entity.DESC_IMPOSTO,	
			IdImposto = entity.ID_IMPOSTO,	
			CodImposto = entity.COD_IMPOSTO,	
		});
		return query;
	}
	//------------- END: LookUpLcfImposto -------------


		/// <summary>
		/// Recupera as propriedades do tipo passado como parmetro
		/// </summary>
		/// <param name="entityName">Nome da entidade</param>
		/// <param name="parentDataPath">DataPath da entidade pai</param>
		/// <returns></returns>
		[IgnoreAttribute()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{ 
			// Reads the entity properties from the model returned by GetEDM, which creates the
			// DbContext on first use.
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		} 
    
		/// <summary>
		/// Recupera um XML de metadados dos <see cref="EntityFilter"/> de acordo com o nome da entidade informada
		/// </summary>
		/// <param name="entityName">C# Entity Name</param>
		/// <param name="forceAll">Indica se deve retornar todos os filtros, ou apenas os disponveis para pesquisa</param>
		/// <returns>XML serializado dos <see cref="EntityFilter"/></returns>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			// Serializes the list built by GetMetaDataObject; removeParentComposition is left at
			// false, so the ParentComposition class names are the ones serialized.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll)); 
		}

		/// <summary>
		/// Recupera um objeto de metadados dos <see cref="EntityFilter"/> de acordo com o nome da entidade informada
		/// </summary>
		/// <param name="entityName">C# Entity Name</param>
		/// <param name="forceAll">Indica se deve retornar todos os filtros, ou apenas os disponveis para pesquisa</param>
		/// <param name="removeParentComposition">Remove a composio do pai</param>
		/// <returns>Objeto metadados dos <see cref="EntityFilter"/></returns>
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// Entries are appended in a fixed order: declaration, addition, addition item,
			// invoice-item link, addition tax; an unknown name matches no block and yields an
			// empty list.
			List<BeltaroEntityReferenceInfo> entityReferences = new List<BeltaroEntityReferenceInfo>();

			// Names must be full namespace-qualified type names; only the declaration's own name
			// adds the root entry, which has no parent class.
			if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao"))
			{
				entityReferences.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "LnfDiDeclaracaoImportacao",
					NameSpace = "Beltaro.Adm.NF.BV.DeclaracaoImportacao",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LnfDiDeclaracaoImportacao",
					ClearMethodName = "ClearLnfDiDeclaracaoImportacao",
					QueryMethodName = "GetPagedLnfDiDeclaracaoImportacao",
					CountingMethodName = "GetLnfDiDeclaracaoImportacaoCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfDiDeclaracaoImportacao),"EdmEntityName"), 
					Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfDiDeclaracaoImportacao), forceAll: forceAll) 
				});
			}

			// Matches either the root name or the addition's own name, so a root request returns
			// the whole hierarchy while a child request returns only that child.
			if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicao"))
			{
				// Without removeParentComposition each name gets the ParentComposition suffix, for
				// example ClassName "LnfDiAdicaoParentComposition" and CountingMethodName
				// "GetLnfDiAdicaoParentCompositionCounting"; with it the plain names are used.
				// EdmEntityName is always read from the unsuffixed LnfDiAdicao type.
				entityReferences.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "LnfDiAdicao" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "Beltaro.Adm.NF.BV.DeclaracaoImportacao",
					HasQuickSearch = false,
					ParentClassName = "LnfDiDeclaracaoImportacao",
					DisplayName = "Adições",
					ClearMethodName = "ClearLnfDiAdicao" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLnfDiAdicao" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLnfDiAdicao" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfDiAdicao),"EdmEntityName"), 
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicao" + (removeParentComposition ? "" : "ParentComposition")), forceAll: forceAll) 
				});
			}

			// Matches the root or the addition item; this entry has no ParentComposition variant,
			// so removeParentComposition does not change its names.
			if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoItem"))
			{
				// The item's properties come from typeof, so they do not depend on Type.GetType
				// resolving a name string as in the addition and tax entries.
				entityReferences.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "LnfDiAdicaoItem",
					NameSpace = "Beltaro.Adm.NF.BV.DeclaracaoImportacao",
					HasQuickSearch = false,
					ParentClassName = "LnfDiAdicao",
					DisplayName = "LnfDiAdicaoItem",
					ClearMethodName = "ClearLnfDiAdicaoItem",
					QueryMethodName = "GetPagedLnfDiAdicaoItem",
					CountingMethodName = "GetLnfDiAdicaoItemCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfDiAdicaoItem),"EdmEntityName"), 
					Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfDiAdicaoItem), forceAll: forceAll) 
				});
			}

			// Matches the root or the invoice-item link entity, whose parent class is
			// LnfDiAdicaoItem.
			if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfNotaFiscalItemEntradaAdicaoItem"))
			{
				entityReferences.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "LnfNotaFiscalItemEntradaAdicaoItem",
					NameSpace = "Beltaro.Adm.NF.BV.DeclaracaoImportacao",
					HasQuickSearch = false,
					ParentClassName = "LnfDiAdicaoItem",
					DisplayName = "LnfNotaFiscalItemEntradaAdicaoItem",
					ClearMethodName = "ClearLnfNotaFiscalItemEntradaAdicaoItem",
					QueryMethodName = "GetPagedLnfNotaFiscalItemEntradaAdicaoItem",
					CountingMethodName = "GetLnfNotaFiscalItemEntradaAdicaoItemCounting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfNotaFiscalItemEntradaAdicaoItem),"EdmEntityName"), 
					Properties = ObjectExtension.GetFunctionalPoints(typeof(LnfNotaFiscalItemEntradaAdicaoItem), forceAll: forceAll) 
				});
			}

			// Matches the root or the addition tax; like the addition, its class and method names
			// take the ParentComposition suffix unless removeParentComposition is true.
			if (StringExtension.InList(entityName, "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", "Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoImposto"))
			{
				// Properties are read from the type found by Type.GetType on the full name string,
				// which resolves only types of the calling assembly or mscorlib when no assembly
				// is given.
				entityReferences.Add(new BeltaroEntityReferenceInfo() 
				{ 
					ClassName = "LnfDiAdicaoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					NameSpace = "Beltaro.Adm.NF.BV.DeclaracaoImportacao",
					HasQuickSearch = false,
					ParentClassName = "LnfDiAdicao",
					DisplayName = "LnfDiAdicaoImposto",
					ClearMethodName = "ClearLnfDiAdicaoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					QueryMethodName = "GetPagedLnfDiAdicaoImposto" + (removeParentComposition ? "" : "ParentComposition"),
					CountingMethodName = "GetLnfDiAdicaoImposto" + (removeParentComposition ? "" : "ParentComposition") + "Counting",
					EdmEntityName = ObjectExtension.GetFunctionalPointOfType(typeof(LnfDiAdicaoImposto),"EdmEntityName"), 
					Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiAdicaoImposto" + (removeParentComposition ? "" : "ParentComposition")), forceAll: forceAll) 
				});
			}





			// Passing the root name returns all five entries; passing a child name returns just
			// that child's entry.
			return entityReferences;
		}

		/// <summary>
		/// Recupera um array de string dos clientes de domnio de acordo com os parmetros especificados
		/// </summary>
		/// <param name="erp">Indica o dom?nio que retorna com o controle total, caso contrrio o dom?nio ser para o cliente de autoatendimento/mobile</param>
		/// <returns>Array de string do cliente de domnio</returns> 
		[IgnoreAttribute()]
			public string[] GetClientDomains(bool erp)
		{
			// Each branch returns a two-element array: a fixed key and the text of an embedded
			// resource read from this assembly.
			if(erp)
			{
// The ERP branch reads the ClientErpDataDomainsFactory resource.
return new [] {"AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
					else
			{
// The non-ERP branch reads the MobileDataDomains resource.
return new [] {"AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}

		/// <summary>
		/// Recupera um array de string com os servios de entidades de acordo com os parmetros especificados
		/// </summary>
		/// <param name="erp">Indica o servio que retorna com o controle total, caso contrrio o servio ser para o cliente de autoatendimento/mobile</param>
		/// <returns>array de string do servio da entidade</returns>
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp)
		{ 
			// As with the domains, the pair is a service key and the resource text; the ERP and
			// non-ERP branches use different resources.
			if(erp)
			{
				return new[] { "AdmNF_DeclaracaoImportacaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.DeclaracaoImportacaoClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new[] { "AdmNF_declaracaoImportacaoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.declaracaoImportacaoService.res", Assembly.GetExecutingAssembly()) };
			}
		}

		/// <summary>
		/// Recupera o conteudo da factory das entidades
		/// </summary>
		/// <param name="entityName">C# Entity Name</param>
		/// <param name="erp">Indica a factory que retorna com o controle total, caso contrrio ser para o cliente de autoatendimento/mobile</param>
		/// <returns>array de string com o conteudo da factory</returns>
		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			 
			// Both branches return an empty array, so callers receive no factory content for any
			// entity name.
			if (erp)
			{
				return new string[0];	
			}
			else
			{
				return new string[0];	
			}
		}

		/// <summary>
		/// Recupera o conteudo da factory dos eventos customizados
		/// </summary>
		/// <param name="entityName">C# Entity Name</param>
		/// <param name="erp">Indica a factory que retorna com o controle total, caso contrrio ser para o cliente de autoatendimento/mobile</param>
		/// <returns>array de string com o conteudo da factory</returns>
		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			
			// Both branches return an empty array, whatever entity name or flag is passed.
			if (erp)
			{
				return new string[0];
			}
			else
			{
				return new string[0];
			}
		}

		/// <summary>
		/// Retorna objetos vazios das entidades raizes do servio
		/// Usado para AdejacenciesAnalyzer (Carregar items padres para callbacks)
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LnfDiDeclaracaoImportacao> ClearLnfDiDeclaracaoImportacao()
		{ 
			// Builds a list with one empty declaration whose graph has exactly one object at each
			// level: one addition, holding one item with one invoice-item link, and one addition
			// tax.
			List<LnfDiDeclaracaoImportacao> newEntity = new List<LnfDiDeclaracaoImportacao>();
			newEntity.Add(new LnfDiDeclaracaoImportacao());
			// The collection is assigned a List first, which is what makes the cast on the next
			// statement valid for calling Add.
			newEntity[0].LnfDiAdicaoList = new List<LnfDiAdicao>();
			((List<LnfDiAdicao>)newEntity[0].LnfDiAdicaoList).Add(new LnfDiAdicao
			{
			LnfDiAdicaoItemList = new List<LnfDiAdicaoItem>()
 {

				new LnfDiAdicaoItem()
				{
				LnfNotaFiscalItemEntradaAdicaoItemList = new List<LnfNotaFiscalItemEntradaAdicaoItem>()
 {

				new LnfNotaFiscalItemEntradaAdicaoItem()
				}
				}

 },
			LnfDiAdicaoImpostoList = new List<LnfDiAdicaoImposto>()
 {

				new LnfDiAdicaoImposto()
}
			});
			// Returns the single-element list; every nested collection has one element, none is
			// empty.
			return newEntity;
				
		}

		/// <summary>
		/// Builds one empty addition with one item, that item holding one invoice-item link, plus
		/// one tax, mirroring the addition subtree of ClearLnfDiDeclaracaoImportacao.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LnfDiAdicao> ClearLnfDiAdicao()
		{ 
			List<LnfDiAdicao> newEntity = new List<LnfDiAdicao>();
			newEntity.Add(new LnfDiAdicao
			{
			LnfDiAdicaoItemList = new List<LnfDiAdicaoItem>()
 {

				new LnfDiAdicaoItem()
				{
				LnfNotaFiscalItemEntradaAdicaoItemList = new List<LnfNotaFiscalItemEntradaAdicaoItem>()
 {

				new LnfNotaFiscalItemEntradaAdicaoItem()
				}
				}

 },
			LnfDiAdicaoImpostoList = new List<LnfDiAdicaoImposto>()
 {

				new LnfDiAdicaoImposto()}			});
			return newEntity;
				
		}

		/// <summary>
		/// Builds one empty addition item carrying one empty invoice-item link.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LnfDiAdicaoItem> ClearLnfDiAdicaoItem()
		{ 
			List<LnfDiAdicaoItem> newEntity = new List<LnfDiAdicaoItem>();
			newEntity.Add(new LnfDiAdicaoItem
			{
			LnfNotaFiscalItemEntradaAdicaoItemList = new List<LnfNotaFiscalItemEntradaAdicaoItem>()
 {

				new LnfNotaFiscalItemEntradaAdicaoItem()}			});
			return newEntity;
				
		}

		/// <summary>
		/// The invoice-item link has no child collections, so a single empty instance is enough.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LnfNotaFiscalItemEntradaAdicaoItem> ClearLnfNotaFiscalItemEntradaAdicaoItem()
		{ 
			List<LnfNotaFiscalItemEntradaAdicaoItem> newEntity = new List<LnfNotaFiscalItemEntradaAdicaoItem>();
			newEntity.Add(new LnfNotaFiscalItemEntradaAdicaoItem());
			return newEntity;
				
		}

		/// <summary>
		/// The addition tax has no child collections; one empty instance is returned.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<LnfDiAdicaoImposto> ClearLnfDiAdicaoImposto()
		{ 
			List<LnfDiAdicaoImposto> newEntity = new List<LnfDiAdicaoImposto>();
			newEntity.Add(new LnfDiAdicaoImposto());
			return newEntity;
				
		}

		/// <summary>
		/// Recupera todos os <see cref="LnfDiAdicaoItem" />.
		/// </summary>
		/// <returns>IQueryable de <see cref="LnfDiAdicaoItem" />.</returns>
		[QueryAttribute(HasSideEffects = false)]
		[LnfDiAdicaoItemQueryCustomAuthorizationAuto()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItem()
		{
			// The manual check runs only when the instance is not yet secure and the call is not
			// the current service operation of this same name, for example when another method or
			// server code calls it directly; the same authorization attribute that decorates the
			// method is then instantiated and evaluated.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfDiAdicaoItem"))
			{
				// A result other than Allowed throws a DomainException carrying the result's
				// message, so no query is built for an unauthorized caller.
				var result = new LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					// Reached only after an Allowed result, since a refusal throws first; later
					// checks on this instance then pass without re-authorizing.
					this.IsSecure = true;
			}
			// OnSearchingReplacement receives null predicate, parameters and search, so no search
			// filter is passed; the identity Select only keeps the result typed as IQueryable of
			// LnfDiAdicaoItem.
			var query = LnfDiAdicaoItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			
			return query;
		}

		/// <summary>
		/// Same body as GetLnfDiAdicaoItem except that the operation name compared in the check is
		/// this method's own name.
		/// </summary>
		[LnfDiAdicaoItemQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemNoAssociations()
		{
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfDiAdicaoItemNoAssociations"))
			{
				var result = new LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// Builds the same unfiltered query as GetLnfDiAdicaoItem.
			var query = LnfDiAdicaoItem.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
			

			return query;
		}

		/// <summary>
		/// Collects, for each entity, the columns whose filtering the model disables, as
		/// "Entity|Property" and "Entity|TABLE.COLUMN" pairs; for example
		/// "LNF_DI_ADICAO.NUMERO_ADICAO" in the disabled list adds "LnfDiAdicao|NumeroAdicao" and
		/// "LnfDiAdicao|LNF_DI_ADICAO.NUMERO_ADICAO".
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> result = new List<string>();
			// Each GetFilteringDisabledList call goes through GetEDM, so the DbContext is created
			// here if no query has done so yet.
			String[] arrLnfDiDeclaracaoImportacaoExC = this.GetEDM().GetFilteringDisabledList("LNF_DI_DECLARACAO_IMPORTACAO");
			// An empty disabled list skips all checks for the declaration; only the column names
			// tested below can produce entries, others in the list are ignored.
			if (arrLnfDiDeclaracaoImportacaoExC.Length > 0)
			{ 
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.DATA_CHEGADA")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|DataChegada");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.DATA_CHEGADA");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|DataDesembaraco");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.DATA_DESEMBARACO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.DATA_EMBARQUE")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|DataEmbarque");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.DATA_EMBARQUE");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|DataRegistroDi");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.DATA_REGISTRO_DI");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|IdDeclaracaoImportacao");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.ID_DECLARACAO_IMPORTACAO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|LocalDesembaraco");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.LOCAL_DESEMBARACO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_LOCAL_EXECUCAO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|LxDiLocalExecucao");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_LOCAL_EXECUCAO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_DECLARACAO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|LxDiTipoDeclaracao");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_DECLARACAO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_INTERMEDIO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|LxDiTipoIntermedio");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_INTERMEDIO");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_TRANSPORTE")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|LxDiTipoTransporte");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.LX_DI_TIPO_TRANSPORTE");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|NumeroDi");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.NUMERO_DI");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_AFRMM")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorAfrmm");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_AFRMM");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESCONTO_ITEM_DI")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorDescontoItemDi");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESCONTO_ITEM_DI");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESPESA_ADUANEIRA")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorDespesaAduaneira");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_DESPESA_ADUANEIRA");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_FOB")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorFob");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_FOB");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_TAXA_SISCOMEX")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorTaxaSiscomex");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_TAXA_SISCOMEX");
				}
				if ((arrLnfDiDeclaracaoImportacaoExC.Contains("LNF_DI_DECLARACAO_IMPORTACAO.VALOR_ADUANEIRO")))
				{ 
					result.Add("LnfDiDeclaracaoImportacao|ValorAduaneiro");
					result.Add("LnfDiDeclaracaoImportacao|LNF_DI_DECLARACAO_IMPORTACAO.VALOR_ADUANEIRO");
				}
			}
			// Checked independently of the declaration, so disabled columns of several tables
			// accumulate in one result.
			String[] arrLnfDiAdicaoExC = this.GetEDM().GetFilteringDisabledList("LNF_DI_ADICAO");
			if (arrLnfDiAdicaoExC.Length > 0)
			{ 
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.ID_DI_ADICAO")))
				{ 
					result.Add("LnfDiAdicao|IdDiAdicao");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.ID_DI_ADICAO");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.NUMERO_ADICAO")))
				{ 
					result.Add("LnfDiAdicao|NumeroAdicao");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.NUMERO_ADICAO");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX")))
				{ 
					result.Add("LnfDiAdicao|ValorTaxaSiscomex");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.VALOR_TAXA_SISCOMEX");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.VALOR_FOB")))
				{ 
					result.Add("LnfDiAdicao|ValorFob");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.VALOR_FOB");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA")))
				{ 
					result.Add("LnfDiAdicao|ValorDespesaAduaneira");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.VALOR_DESPESA_ADUANEIRA");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI")))
				{ 
					result.Add("LnfDiAdicao|ValorDescontoItemDi");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.VALOR_DESCONTO_ITEM_DI");
				}
				if ((arrLnfDiAdicaoExC.Contains("LNF_DI_ADICAO.VALOR_ADUANEIRO")))
				{ 
					result.Add("LnfDiAdicao|ValorAduaneiro");
					result.Add("LnfDiAdicao|LNF_DI_ADICAO.VALOR_ADUANEIRO");
				}
			}
			// These two entries are added on every call, regardless of the model; "CodSku" and
			// "''" are the two field names that SetLnfDiAdicaoItemBusinessFilter matches and
			// filters in LINQ.
			result.Add("LnfDiAdicaoItem|CodSku");
			result.Add("LnfDiAdicaoItem|''");
			// Addition item columns are checked after the two fixed entries, so those entries
			// always come first in this section.
			String[] arrLnfDiAdicaoItemExC = this.GetEDM().GetFilteringDisabledList("LNF_DI_ADICAO_ITEM");
			if (arrLnfDiAdicaoItemExC.Length > 0)
			{ 
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM")))
				{ 
					result.Add("LnfDiAdicaoItem|IdDiAdicaoItem");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.ID_DI_ADICAO_ITEM");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.NUMERO_ATO_DRAWBACK")))
				{ 
					result.Add("LnfDiAdicaoItem|NumeroAtoDrawback");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.NUMERO_ATO_DRAWBACK");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO")))
				{ 
					result.Add("LnfDiAdicaoItem|PorcentagemRateio");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.PORCENTAGEM_RATEIO");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.QTDE_ITEM")))
				{ 
					result.Add("LnfDiAdicaoItem|QtdeItem");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.QTDE_ITEM");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO")))
				{ 
					result.Add("LnfDiAdicaoItem|SequenciaItemAdicao");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.SEQUENCIA_ITEM_ADICAO");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.VALOR_ITEM")))
				{ 
					result.Add("LnfDiAdicaoItem|ValorItem");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.VALOR_ITEM");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.VALOR_ITEM_MOEDA")))
				{ 
					result.Add("LnfDiAdicaoItem|ValorItemMoeda");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.VALOR_ITEM_MOEDA");
				}
				if ((arrLnfDiAdicaoItemExC.Contains("LNF_DI_ADICAO_ITEM.EX_ID_SKU")))
				{ 
					result.Add("LnfDiAdicaoItem|ExIdSku");
					result.Add("LnfDiAdicaoItem|LNF_DI_ADICAO_ITEM.EX_ID_SKU");
				}
			}
			// The invoice-item link table contributes at most its two key columns.
			String[] arrLnfNotaFiscalItemEntradaAdicaoItemExC = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM");
			if (arrLnfNotaFiscalItemEntradaAdicaoItemExC.Length > 0)
			{ 
				if ((arrLnfNotaFiscalItemEntradaAdicaoItemExC.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM")))
				{ 
					result.Add("LnfNotaFiscalItemEntradaAdicaoItem|IdDiAdicaoItem");
					result.Add("LnfNotaFiscalItemEntradaAdicaoItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_DI_ADICAO_ITEM");
				}
				if ((arrLnfNotaFiscalItemEntradaAdicaoItemExC.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA")))
				{ 
					result.Add("LnfNotaFiscalItemEntradaAdicaoItem|IdNotaFiscalItemEntrada");
					result.Add("LnfNotaFiscalItemEntradaAdicaoItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_ADICAO_ITEM.ID_NOTA_FISCAL_ITEM_ENTRADA");
				}
			}
			// Addition tax columns are checked last.
			String[] arrLnfDiAdicaoImpostoExC = this.GetEDM().GetFilteringDisabledList("LNF_DI_ADICAO_IMPOSTO");
			if (arrLnfDiAdicaoImpostoExC.Length > 0)
			{ 
				if ((arrLnfDiAdicaoImpostoExC.Contains("LNF_DI_ADICAO_IMPOSTO.ALIQUOTA_IMPOSTO")))
				{ 
					result.Add("LnfDiAdicaoImposto|AliquotaImposto");
					result.Add("LnfDiAdicaoImposto|LNF_DI_ADICAO_IMPOSTO.ALIQUOTA_IMPOSTO");
				}
				if ((arrLnfDiAdicaoImpostoExC.Contains("LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO")))
				{ 
					result.Add("LnfDiAdicaoImposto|IdDiAdicaoImposto");
					result.Add("LnfDiAdicaoImposto|LNF_DI_ADICAO_IMPOSTO.ID_DI_ADICAO_IMPOSTO");
				}
				if ((arrLnfDiAdicaoImpostoExC.Contains("LNF_DI_ADICAO_IMPOSTO.PORCENTAGEM_REDUCAO")))
				{ 
					result.Add("LnfDiAdicaoImposto|PorcentagemReducao");
					result.Add("LnfDiAdicaoImposto|LNF_DI_ADICAO_IMPOSTO.PORCENTAGEM_REDUCAO");
				}
				if ((arrLnfDiAdicaoImpostoExC.Contains("LNF_DI_ADICAO_IMPOSTO.VALOR_BASE_IMPOSTO")))
				{ 
					result.Add("LnfDiAdicaoImposto|ValorBaseImposto");
					result.Add("LnfDiAdicaoImposto|LNF_DI_ADICAO_IMPOSTO.VALOR_BASE_IMPOSTO");
				}
				if ((arrLnfDiAdicaoImpostoExC.Contains("LNF_DI_ADICAO_IMPOSTO.VALOR_IMPOSTO")))
				{ 
					result.Add("LnfDiAdicaoImposto|ValorImposto");
					result.Add("LnfDiAdicaoImposto|LNF_DI_ADICAO_IMPOSTO.VALOR_IMPOSTO");
				}
			}
			// The list is rebuilt on every call and is passed to
			// EntitySearch.AdjustExcludedFilters before each LnfDiAdicaoItem predicate is built.
			return result;
		}

		/// <summary>
		/// Salva em memria identificador de consulta (GothelId)
		/// </summary>
		/// <param name="entitySearchId">GothelId gerada no cliente</param>
		/// <param name="searchDefinition">Serializao de uma lista de EntitySearch</param>
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{ 
			// The search definition is stored under the Guid's string form, which is the key the
			// ByEntitySearchId methods read back.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Remove GothelId especificado do contexto
		/// </summary>
		/// <param name="entitySearchId">GothelId a ser removido</param>
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{ 
			// Removes the cached definition; a later ByEntitySearchId call with the same Guid then
			// finds nothing under that key.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Looks up the cached search by Guid and delegates; the "as String" cast gives null when
		/// the entry is missing or is not a string.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByEntitySearchId(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiDeclaracaoImportacaoByEntitySearch(returnEntities);
		}

		/// <summary>
		/// Same cache lookup, delegated to the addition search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByEntitySearchId(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoByEntitySearch(returnEntities);
		}

		/// <summary>
		/// For the addition item a missing cache entry gives null, which
		/// GetLnfDiAdicaoItemByEntitySearch turns into an empty search and the "true" predicate,
		/// returning every item rather than none.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByEntitySearchId(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoItemByEntitySearch(returnEntities);
		}

		/// <summary>
		/// Same cache lookup, delegated to the invoice-item link search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchId(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearch(returnEntities);
		}

		/// <summary>
		/// Same cache lookup, delegated to the addition tax search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByEntitySearchId(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoImpostoByEntitySearch(returnEntities);
		}
		/// <summary>
		/// Cached-search variant that routes to the NoAssociations search of the declaration.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(returnEntities);
		}

		/// <summary>
		/// Cached-search variant for the NoAssociations addition search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoByEntitySearchNoAssociations(returnEntities);
		}

		/// <summary>
		/// Cached-search variant for the NoAssociations item search; a missing entry again means no
		/// filter.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoItemByEntitySearchNoAssociations(returnEntities);
		}

		/// <summary>
		/// Cached-search variant for the NoAssociations invoice-item link search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(returnEntities);
		}

		/// <summary>
		/// Cached-search variant for the NoAssociations addition tax search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			String returnEntities = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			return GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(returnEntities);
		}


		/// <summary>
		/// Builds a search from the property values of the example entity, then serializes it
		/// because the ByEntitySearch methods accept only the serialized form, which they
		/// deserialize again.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByExample(LnfDiDeclaracaoImportacao entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiDeclaracaoImportacaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example for additions through the same serialize round trip.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByExample(LnfDiAdicao entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example for addition items; the search then passes through GetExcludedFilters
		/// and the predicate builder like any other item search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByExample(LnfDiAdicaoItem entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoItemByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example for invoice-item links.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByExample(LnfNotaFiscalItemEntradaAdicaoItem entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example for addition taxes.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByExample(LnfDiAdicaoImposto entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoImpostoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example routed to the NoAssociations declaration search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiDeclaracaoImportacao> GetLnfDiDeclaracaoImportacaoByExampleNoAssociations(LnfDiDeclaracaoImportacao entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example routed to the NoAssociations addition search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicao> GetLnfDiAdicaoByExampleNoAssociations(LnfDiAdicao entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example routed to the NoAssociations item search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByExampleNoAssociations(LnfDiAdicaoItem entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example routed to the NoAssociations invoice-item link search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfNotaFiscalItemEntradaAdicaoItem> GetLnfNotaFiscalItemEntradaAdicaoItemByExampleNoAssociations(LnfNotaFiscalItemEntradaAdicaoItem entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query-by-example routed to the NoAssociations addition tax search.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoImposto> GetLnfDiAdicaoImpostoByExampleNoAssociations(LnfDiAdicaoImposto entity)
		{
			List<EntitySearch> example = EntitySearch.ReadQueryFromEntityObject(entity);
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(example);
			return GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(serializedEntitySearch);
		}


		/// <summary>
		/// Builds a one-triple search, IdDeclaracaoImportacao == id, and fetches through the
		/// NoAssociations search.
		/// </summary>
		[IgnoreAttribute()]
		public LnfDiDeclaracaoImportacao GetLnfDiDeclaracaoImportacaoByKey(int idDeclaracaoImportacao)
		{
			List<EntitySearch> result = new List<EntitySearch>();
            EntitySearch es;
            es = new EntitySearch("LnfDiDeclaracaoImportacao");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDeclaracaoImportacao")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDeclaracaoImportacao)); 
            result.Add(es);
    
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			// FirstOrDefault returns null when no declaration has that id; the identity Select
			// does not change the rows.
			return GetLnfDiDeclaracaoImportacaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Builds the search IdDiAdicao == id and returns the first match or null.
		/// </summary>
		[IgnoreAttribute()]
		public LnfDiAdicao GetLnfDiAdicaoByKey(int idDiAdicao)
		{
			List<EntitySearch> result = new List<EntitySearch>();
            EntitySearch es;
            es = new EntitySearch("LnfDiAdicao");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDiAdicao")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDiAdicao)); 
            result.Add(es);
    
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetLnfDiAdicaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Builds IdDiAdicaoItem == id; because it goes through the item search, GetExcludedFilters
		/// and the authorization check apply as well.
		/// </summary>
		[IgnoreAttribute()]
		public LnfDiAdicaoItem GetLnfDiAdicaoItemByKey(int idDiAdicaoItem)
		{
			List<EntitySearch> result = new List<EntitySearch>();
            EntitySearch es;
            es = new EntitySearch("LnfDiAdicaoItem");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDiAdicaoItem")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDiAdicaoItem)); 
            result.Add(es);
    
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			// Returns null when no item matches the id.
			return GetLnfDiAdicaoItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// The link has a two-part key, so the search holds two triples joined by an &amp;&amp;
		/// Condition.
		/// </summary>
		[IgnoreAttribute()]
		public LnfNotaFiscalItemEntradaAdicaoItem GetLnfNotaFiscalItemEntradaAdicaoItemByKey(int idDiAdicaoItem, long idNotaFiscalItemEntrada)
		{
			List<EntitySearch> result = new List<EntitySearch>();
            EntitySearch es;
            es = new EntitySearch("LnfNotaFiscalItemEntradaAdicaoItem");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDiAdicaoItem")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDiAdicaoItem)); 
            // The resulting expression order is Field, Operator, Value, Condition, Field,
            // Operator, Value, the same flat shape the lookups build; the second value is a long,
            // unlike the int first key.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalItemEntrada")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idNotaFiscalItemEntrada)); 
            result.Add(es);
    
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			// Returns null unless a link matches both ids.
			return GetLnfNotaFiscalItemEntradaAdicaoItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Builds IdDiAdicaoImposto == id and returns the first match or null.
		/// </summary>
		[IgnoreAttribute()]
		public LnfDiAdicaoImposto GetLnfDiAdicaoImpostoByKey(int idDiAdicaoImposto)
		{
			List<EntitySearch> result = new List<EntitySearch>();
            EntitySearch es;
            es = new EntitySearch("LnfDiAdicaoImposto");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdDiAdicaoImposto")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "==")); 
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idDiAdicaoImposto)); 
            result.Add(es);
    
			String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(result);
			return GetLnfDiAdicaoImpostoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Recupera um objeto serializado de acordo com os filtros passados como parmetro.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado recebendo um List de <see cref="EntitySearch"/> de acordo com o padro da <see cref="IBeltaroResource"/></param>
		/// <returns>IQueryable com o objeto query definido.</returns> 
		[LnfDiAdicaoItemQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Authorized by hand only when not yet secure and not running as the current service
			// operation of this name; a refusal throws DomainException.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfDiAdicaoItemByEntitySearch"))
			{
				var result = new LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// A null or empty string becomes an empty search list, which later produces the "true"
			// predicate and returns every item.
			var es = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// The excluded-filter list is applied to the deserialized search before field
			// replacement, so it acts on the search as the client sent it.
			EntitySearch.AdjustExcludedFilters(es, this.GetExcludedFilters());
			
			// Field replacement works on the adjusted list and its result feeds only the predicate
			// builder; the unreplaced list is what OnSearchingReplacement receives below.
			var esReplaced = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LnfDiAdicaoItem), true); 
			// Fills the predicate by reference and appends the bound values to parameters, using
			// "it" as the row alias.
			DbContextExtensions.GetEntityQueryExpression(esReplaced, ref where, parameters, "", "it");
			// The optional second search text is converted to an extra clause that shares the same
			// parameter list, so both parts bind their values together.
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// The extra clause is joined with " And " only when a predicate already exists:
				// where A and clause B give "A And B", an empty where with B gives just "B".
				if (!ObjectExtension.IsNullOrEmpty(jEsWhere))
					where += (ObjectExtension.IsNullOrEmpty(where) ? "" : " And ") + jEsWhere;
			}
			// With no conditions from either source the literal "true" is used, so the query is
			// unfiltered.
			if (ObjectExtension.IsNullOrEmpty(where))
				where = "true";
			
			// OnSearchingReplacement builds the final query from the DbContext, predicate,
			// parameters and the original search list; the identity Select keeps the IQueryable
			// type.
			var query = LnfDiAdicaoItem.OnSearchingReplacement(DbContext, where, parameters, es).Select(entity0 => entity0);
			

			return query;
		}

		/// <summary>
		/// Recupera um objeto serializado de acordo com os filtros passados como parmetro.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado recebendo um List de <see cref="EntitySearch"/> de acordo com o padro da <see cref="IBeltaroResource"/></param>
		/// <returns>IQueryable com o objeto query definido.</returns> 
		[LnfDiAdicaoItemQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetLnfDiAdicaoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same steps as GetLnfDiAdicaoItemByEntitySearch; only the operation name compared in
			// the authorization check differs.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfDiAdicaoItemByEntitySearchNoAssociations"))
			{
				var result = new LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// Empty input again means an empty search and, further on, the "true" predicate.
			var es = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are adjusted before replacement, as in the other item searches.
			EntitySearch.AdjustExcludedFilters(es, this.GetExcludedFilters());
			
			var esReplaced = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LnfDiAdicaoItem), true); 
			DbContextExtensions.GetEntityQueryExpression(esReplaced, ref where, parameters, "", "it");
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				// The extra clause shares the parameter list with the main predicate.
				string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jEsWhere))
					where += (ObjectExtension.IsNullOrEmpty(where) ? "" : " And ") + jEsWhere;
			}
			if (ObjectExtension.IsNullOrEmpty(where))
				where = "true";
			
			// Same call into OnSearchingReplacement, again with the unreplaced search list.
			var query = LnfDiAdicaoItem.OnSearchingReplacement(DbContext, where, parameters, es).Select(entity0 => entity0);
			

			return query;
		}

		/// <summary>
		/// Applies filters on CodSku, which GetExcludedFilters always lists, as LINQ Where calls on
		/// the already built query instead of through the string predicate.
		/// </summary>
		[IgnoreAttribute()]
		private void SetLnfDiAdicaoItemBusinessFilter(ref IQueryable<LnfDiAdicaoItem> query, List<EntitySearch> entitySearchList)
		{
			// An empty search list leaves the query unchanged.
			if (entitySearchList.Count > 0)
			{
				// Only searches tagged LnfDiAdicaoItem are read; searches for other entities are
				// ignored here.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfDiAdicaoItem"))
				{
					// A field entry counts when its value is "CodSku" or the text "''", the two
					// names added by GetExcludedFilters.
					foreach (EntitySearchExpression entityFilter in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
					{
						// The field's position locates its operator and value, which must directly
						// follow it in the flat expression list.
						int indexFilterField = entitySearch.Expressions.IndexOf(entityFilter);
						// With fewer than two entries after the field there is no complete triple,
						// and the field is skipped.
						if (indexFilterField + 2 < entitySearch.Expressions.Count)
						{
							// Skips entries whose neighbours are not exactly an Operator followed
							// by a Value.
							if (entitySearch.Expressions[indexFilterField + 1].Name == "Operator" && entitySearch.Expressions[indexFilterField + 2].Name == "Value")
							{
								string propertyOperator = entitySearch.Expressions[indexFilterField + 1].Value.ToString();
								object propertyValue = entitySearch.Expressions[indexFilterField + 2].Value;
								
								// An empty value adds no filter and the loop moves on to the next
								// matching field.
								if (propertyValue.IsNullOrEmpty())
								{
									continue;
								}
								// Like patterns are turned into string methods: "%abc%" gives
								// Contains "abc", "%abc" gives EndsWith "abc", "abc%" gives
								// StartsWith "abc", and a pattern with no % at either end, such as
								// "abc", also gives StartsWith "abc".
								if (propertyOperator == "Like")
								{
									string propertyValueString = propertyValue.ToString();
									if (StringExtension.Right(propertyValueString, 1) == "%" && StringExtension.Left(propertyValueString, 1) == "%")
									{
										// Replace removes every %, including ones inside the text,
										// so "a%b%" becomes StartsWith "ab".
										propertyValueString = propertyValueString.Replace("%", "");
										propertyOperator = "Contains";
									}
									else if (StringExtension.Left(propertyValueString, 1) == "%")
									{
										propertyValueString = propertyValueString.Replace("%", "");
										propertyOperator = "EndsWith";
									}
									else
									{
										propertyValueString = propertyValueString.Replace("%", "");
										propertyOperator = "StartsWith";
									}
									propertyValue = propertyValueString;
								}
								// Only ==, !=, Contains, StartsWith and EndsWith add a filter; any
								// other operator, such as ">", leaves the query unchanged.
								switch (propertyOperator)
								{
									case "=="://Equal
										// The value must be a string; any other type makes this
										// cast throw InvalidCastException.
										var tmpCodSku1 = (string)propertyValue;
										// Capturing a local copy lets the query take the value as
										// a parameter, and each added Where narrows the query
										// further, so two CodSku conditions are combined with AND.
										query = query.Where(r => r.CodSku == tmpCodSku1);
										break;
									case "!="://NotEqual
										var tmpCodSku2 = (string)propertyValue;
										query = query.Where(r => r.CodSku != tmpCodSku2);
										break;
									case "Contains":
										var tmpCodSku7 = ((string)propertyValue);
										query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
										break;
									case "StartsWith":
										var tmpCodSku8 = ((string)propertyValue);
										query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
										break;
									case "EndsWith":
										var tmpCodSku9 = ((string)propertyValue);
										query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
										break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Recupera um objeto serializado de acordo com os filtros passados como parmetro.
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto serializado recebendo um List de <see cref="EntitySearch"/> de acordo com o padro da <see cref="IBeltaroResource"/></param>
		/// <returns>IQueryable com o objeto query definido. </returns> 
		[LnfDiAdicaoItemQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<LnfDiAdicaoItem> GetPagedLnfDiAdicaoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Authorization follows the same rule as the other item queries, keyed on this
			// method's own name.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLnfDiAdicaoItem"))
			{
				var result = new LnfDiAdicaoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// Empty input becomes an empty search list.
			var es = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are adjusted first, as in the other item searches.
			EntitySearch.AdjustExcludedFilters(es, this.GetExcludedFilters());
			
			var esReplaced = EntitySearch.ReplaceFieldToFilterDataKey(es, typeof(LnfDiAdicaoItem), true); 
			DbContextExtensions.GetEntityQueryExpression(esReplaced, ref where, parameters, "", "it");
			if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
			{
				// The extra clause shares parameters with the main predicate and is joined with "
				// And " when both exist.
				string jEsWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!ObjectExtension.IsNullOrEmpty(jEsWhere))
					where += (ObjectExtension.IsNullOrEmpty(where) ? "" : " And ") + jEsWhere;
			}
			if (ObjectExtension.IsNullOrEmpty(where))
				where = "true";
			
			// The returned query carries the search filter only; no Skip or Take is applied in
			// this method.
			var query = LnfDiAdicaoItem.OnSearchingReplacement(DbContext, where, parameters, es).Select(entity0 => entity0);
			

			return query;
		}
		#region Operaes do LnfDiDeclaracaoImportacao

		/// <summary>
		/// Atualiza um registro de LnfDiDeclaracaoImportacao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		[UpdateAttribute()]
		[LnfDiDeclaracaoImportacaoUpdateCustomAuthorizationAuto()]
		public void UpdateLnfDiDeclaracaoImportacao(LnfDiDeclaracaoImportacao entity)
		{
			// Write operations use the same manual-authorization rule as the queries, with the
			// update attribute of this entity.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfDiDeclaracaoImportacao"))
			{
				var result = new LnfDiDeclaracaoImportacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// ApplyChanges with a null original records the update on the shared DbContext; the
			// database write happens later, when PersistChangeSet calls InvokeSaveChanges.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		/// <summary>
		/// Efetua insero de um novo registro de LnfDiDeclaracaoImportacao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser inserida.</param>
		[InsertAttribute()]
		[LnfDiDeclaracaoImportacaoInsertCustomAuthorizationAuto()]
		public void InsertLnfDiDeclaracaoImportacao(LnfDiDeclaracaoImportacao entity)
		{
			// Authorization with the insert attribute, applied by hand outside the framework
			// operation of this name.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfDiDeclaracaoImportacao"))
			{
				var result = new LnfDiDeclaracaoImportacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// Records the insert on the DbContext; new keys are read back after the submit through
			// RefreshKeys in Submit.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		/// <summary>
		/// Efetua remoo de um registro de LnfDiDeclaracaoImportacao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		[DeleteAttribute()]
		[LnfDiDeclaracaoImportacaoDeleteCustomAuthorizationAuto()]
		public void DeleteLnfDiDeclaracaoImportacao(LnfDiDeclaracaoImportacao entity)
		{
			// Authorization with the delete attribute.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfDiDeclaracaoImportacao"))
			{
				var result = new LnfDiDeclaracaoImportacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			
			// Records the delete on the DbContext; the root has no parent, so there is no parent
			// check here.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		#endregion

		#region Operaes do LnfDiAdicao

		/// <summary>
		/// Atualiza um registro de LnfDiAdicao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		[UpdateAttribute()]
		[LnfDiAdicaoUpdateCustomAuthorizationAuto()]
		public void UpdateLnfDiAdicao(LnfDiAdicao entity)
		{
			// Update authorization for additions, applied by hand outside the framework operation
			// of this name.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfDiAdicao"))
			{
				var result = new LnfDiAdicaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// The change is skipped only when the parent declaration is set, a change set exists
			// and that parent is marked Delete in it: parent null gives apply, parent with Update
			// gives apply, parent with Delete gives skip. With a null parent the ||
			// short-circuits, so GetChangeOperation is never called with null.
			if (!(!entity.LnfDiDeclaracaoImportacao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiDeclaracaoImportacao) != ChangeOperation.Delete)
			{
				// The parent declaration is passed to ApplyChanges along with the operation, so
				// the addition is applied in the context of its declaration.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfDiDeclaracaoImportacao);
			}
		}

		/// <summary>
		/// Efetua insero de um novo registro de LnfDiAdicao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser inserida.</param>
		[InsertAttribute()]
		[LnfDiAdicaoInsertCustomAuthorizationAuto()]
		public void InsertLnfDiAdicao(LnfDiAdicao entity)
		{
			// Insert authorization for additions.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfDiAdicao"))
			{
				var result = new LnfDiAdicaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// An addition whose declaration is being deleted in the same change set is not
			// inserted.
			if (!(!entity.LnfDiDeclaracaoImportacao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiDeclaracaoImportacao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfDiDeclaracaoImportacao);
			}
		}

		/// <summary>
		/// Efetua remoo de um registro de LnfDiAdicao de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		[DeleteAttribute()]
		[LnfDiAdicaoDeleteCustomAuthorizationAuto()]
		public void DeleteLnfDiAdicao(LnfDiAdicao entity)
		{
			// Delete authorization for additions.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfDiAdicao"))
			{
				var result = new LnfDiAdicaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// When the parent declaration is itself being deleted, the addition's own delete is
			// not applied here.
			if (!(!entity.LnfDiDeclaracaoImportacao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiDeclaracaoImportacao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfDiDeclaracaoImportacao);
			}
		}

		#endregion

		#region Operaes do LnfDiAdicaoItem

		/// <summary>
		/// Atualiza um registro de LnfDiAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		[UpdateAttribute()]
		[LnfDiAdicaoItemUpdateCustomAuthorizationAuto()]
		public void UpdateLnfDiAdicaoItem(LnfDiAdicaoItem entity)
		{
			// Update authorization for addition items.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfDiAdicaoItem"))
			{
				var result = new LnfDiAdicaoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// Same parent rule one level down: the item change is skipped when its addition is
			// marked Delete in the change set.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfDiAdicao);
			}
		}

		/// <summary>
		/// Efetua insero de um novo registro de LnfDiAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser inserida.</param>
		[InsertAttribute()]
		[LnfDiAdicaoItemInsertCustomAuthorizationAuto()]
		public void InsertLnfDiAdicaoItem(LnfDiAdicaoItem entity)
		{
			// Insert authorization for addition items.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfDiAdicaoItem"))
			{
				var result = new LnfDiAdicaoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// An item whose addition is being deleted in the same change set is not inserted.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfDiAdicao);
			}
		}

		/// <summary>
		/// Efetua remoo de um registro de LnfDiAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		[DeleteAttribute()]
		[LnfDiAdicaoItemDeleteCustomAuthorizationAuto()]
		public void DeleteLnfDiAdicaoItem(LnfDiAdicaoItem entity)
		{
			// Delete authorization for addition items.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfDiAdicaoItem"))
			{
				var result = new LnfDiAdicaoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// The item's own delete is skipped when its parent addition is being deleted in the
			// same change set.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfDiAdicao);
			}
		}

		#endregion

		#region Operaes do LnfNotaFiscalItemEntradaAdicaoItem

		/// <summary>
		/// Atualiza um registro de LnfNotaFiscalItemEntradaAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		[UpdateAttribute()]
		[LnfNotaFiscalItemEntradaAdicaoItemUpdateCustomAuthorizationAuto()]
		public void UpdateLnfNotaFiscalItemEntradaAdicaoItem(LnfNotaFiscalItemEntradaAdicaoItem entity)
		{
			// Update authorization for the invoice-item link, applied by hand outside the
			// framework operation of this name.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaAdicaoItem"))
			{
				var result = new LnfNotaFiscalItemEntradaAdicaoItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
		}

		/// <summary>
		/// Efetua insero de um novo registro de LnfNotaFiscalItemEntradaAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser inserida.</param>
		[InsertAttribute()]
		[LnfNotaFiscalItemEntradaAdicaoItemInsertCustomAuthorizationAuto()]
		public void InsertLnfNotaFiscalItemEntradaAdicaoItem(LnfNotaFiscalItemEntradaAdicaoItem entity)
		{
			// Insert authorization for the invoice-item link.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaAdicaoItem"))
			{
				var result = new LnfNotaFiscalItemEntradaAdicaoItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
		}

		/// <summary>
		/// Efetua remoo de um registro de LnfNotaFiscalItemEntradaAdicaoItem de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		[DeleteAttribute()]
		[LnfNotaFiscalItemEntradaAdicaoItemDeleteCustomAuthorizationAuto()]
		public void DeleteLnfNotaFiscalItemEntradaAdicaoItem(LnfNotaFiscalItemEntradaAdicaoItem entity)
		{
			// Delete authorization for the invoice-item link.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaAdicaoItem"))
			{
				var result = new LnfNotaFiscalItemEntradaAdicaoItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
		}

		#endregion

		#region Operaes do LnfDiAdicaoImposto

		/// <summary>
		/// Atualiza um registro de LnfDiAdicaoImposto de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser atualizada.</param>
		[UpdateAttribute()]
		[LnfDiAdicaoImpostoUpdateCustomAuthorizationAuto()]
		public void UpdateLnfDiAdicaoImposto(LnfDiAdicaoImposto entity)
		{
			// Update authorization for addition taxes.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLnfDiAdicaoImposto"))
			{
				var result = new LnfDiAdicaoImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// A tax follows the same parent rule as an item: nothing is applied when its addition
			// is marked Delete in the change set.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfDiAdicao);
			}
		}

		/// <summary>
		/// Efetua insero de um novo registro de LnfDiAdicaoImposto de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser inserida.</param>
		[InsertAttribute()]
		[LnfDiAdicaoImpostoInsertCustomAuthorizationAuto()]
		public void InsertLnfDiAdicaoImposto(LnfDiAdicaoImposto entity)
		{
			// Insert authorization for addition taxes.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLnfDiAdicaoImposto"))
			{
				var result = new LnfDiAdicaoImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// A tax whose addition is being deleted in the same change set is not inserted.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfDiAdicao);
			}
		}

		/// <summary>
		/// Efetua remoo de um registro de LnfDiAdicaoImposto de acordo com os parmetros passados.
		/// </summary>
		/// <param name="entity">Entidade a ser removida.</param>
		[DeleteAttribute()]
		[LnfDiAdicaoImpostoDeleteCustomAuthorizationAuto()]
		public void DeleteLnfDiAdicaoImposto(LnfDiAdicaoImposto entity)
		{
			// Delete authorization for addition taxes.
			if (!this.IsSecure && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLnfDiAdicaoImposto"))
			{
				var result = new LnfDiAdicaoImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
					this.IsSecure = true;
			}
			// The tax's own delete is skipped when its parent addition is being deleted in the
			// same change set.
			if (!(!entity.LnfDiAdicao.IsNull() && !base.ChangeSet.IsNull()) || base.ChangeSet.GetChangeOperation(entity.LnfDiAdicao) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfDiAdicao);
			}
		}

		#endregion
	}
}

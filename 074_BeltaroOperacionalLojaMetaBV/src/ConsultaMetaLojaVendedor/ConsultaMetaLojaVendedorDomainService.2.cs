/*
 * Exposes a read-only query service for store sales-target lookups, plus the metadata and client
 * resources the front end needs to drive it. The lookup query merges an optional serialized search
 * with an optional single property filter, turns the result into a query string with parameters,
 * and projects matching period/store rows into flat lookup objects. The metadata method describes
 * the two working types as a parent and child pair, and points to the Clear methods at the end of
 * this class by their names as strings. The resource methods return a key and embedded resource
 * text as a two-element array.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor 
{ 

[System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
[System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewConsultaMetaLojaVendedorDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
public  partial class ConsultaMetaLojaVendedorDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
{

	#region Business Entities Default Methods
	/// <summary>
	/// IgnoreAttribute keeps this method out of the RIA Services operations exposed to clients.
	/// Passing empty strings means no property filter and a default empty search, so the query
	/// string becomes "true" and every row is returned.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public System.Linq.IQueryable<LookUpLjvComissaoPeriodoLoja> GetAllLookUpLjvComissaoPeriodoLoja() 
	{
		return this.GetLookUpLjvComissaoPeriodoLoja(string.Empty, string.Empty, string.Empty);
	}
		
	/// <summary>
	/// Applies only the serialized search. With no property value, nothing is added to its
	/// expressions.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public System.Linq.IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLojaByEntitySearch(string propertyName, string serializedEntitySearch)
	{
		return this.GetLookUpLjvComissaoPeriodoLoja(propertyName, string.Empty, serializedEntitySearch);
	}

	/// <summary>
	/// Returns a deferred IQueryable, so no database work happens until the caller enumerates it.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public System.Linq.IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.LookUpLjvComissaoPeriodoLoja> GetLookUpLjvComissaoPeriodoLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
	{
		#region Entity filtering by EntitySearch
    	Beltaro.Tools.EntitySearch entitySearch;
    	// Without a serialized search, a fresh search is created. EdmEntityName is set only in
    	// this branch, so a deserialized search keeps whatever EdmEntityName it carried.
    	if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch))
    		entitySearch = Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
    	else
    		entitySearch = new Beltaro.Tools.EntitySearch() { EdmEntityName = "LJV_COMISSAO_PERIODO_LOJA" };
    		
    	// Overwritten unconditionally, even on a deserialized search, so the field mapping below
    	// always targets the lookup type.
    	entitySearch.EntityName = "LookUpLjvComissaoPeriodoLoja";
    	// A value is deserialized only when both propertyName and serializedPropertyValue are
    	// non-empty. If either is missing, value stays null and no extra filter is added.
    	object value = (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(propertyName) && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue)) ? Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
    	if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(value)) {
    		// The "&&" condition is appended only when earlier expressions exist, so the new
    		// filter is AND-ed with them. For example, [A] becomes [A, Condition &&, Field,
    		// Operator, Value].
    		if (entitySearch.Expressions.Count > 0)
				entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
    		entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
    		// A string value containing "%" switches to Like. For example, "12%" gives Like, while
    		// "12" or the number 12 gives "==".
    		entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", (value != null && value is string && ((string) value).Contains("%")) ? "Like" : "=="));
    		entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", value));
    	}
    	string queryString = string.Empty;
    	System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameterList = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
    	// Query text is built only when there are expressions. Otherwise queryString stays empty
    	// and is replaced by "true" below.
    	if (entitySearch.Expressions.Count > 0) {
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
    		entitySearchList.Add(entitySearch);
			// The search is written against LookUpLjvComissaoPeriodoLoja, so its field references
			// are passed through ReplaceFieldToFilterDataKey with that type before the query text
			// is generated.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchListBM = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.LookUpLjvComissaoPeriodoLoja), true);
			// Fills queryString and parameterList together by reference, using "it" as the entity
			// alias. The text and the parameter array are handed to Where as a pair, so they must
			// stay in step.
			Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchListBM, ref queryString, parameterList, "", "it", 0);																								
		}
		// A literal "true" gives Where a predicate that matches every row when no filter was
		// produced.
		if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(queryString)) 
			queryString = "true";
		#endregion Entity filtering by EntitySearch
		
		// Flattens the LJV_COMISSAO_PERIODO and LJV_LOJA navigation properties into one lookup row
		// per LJV_COMISSAO_PERIODO_LOJA entity.
		System.Linq.IQueryable<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.LookUpLjvComissaoPeriodoLoja> query = this.DbContext.LJV_COMISSAO_PERIODO_LOJA.Where(queryString, parameterList.ToArray()).Select(entity => new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.LookUpLjvComissaoPeriodoLoja{
					    		DescComissaoPeriodo =  entity.LJV_COMISSAO_PERIODO.DESC_COMISSAO_PERIODO
					              ,CodLoja =  entity.LJV_LOJA.COD_LOJA
					              ,DescLoja =  entity.LJV_LOJA.DESC_LOJA
					              ,IdLoja =  entity.LJV_LOJA.ID_LOJA
					              ,DataInicialPeriodo =  entity.DATA_INICIAL_PERIODO
					              ,DataFinalPeriodo =  entity.DATA_FINAL_PERIODO
					              ,IndicaPremioVendedor =  entity.LJV_COMISSAO_PERIODO.INDICA_PREMIO_VENDEDOR
		});
		
		return query;		
	}

	#endregion Business Entities Default Methods

	#region DataService
		
	/// <summary>
	/// Delegates to EntityFilterHelper, using this context's EDM from GetEDM.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) 
	{
		return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
	}

	/// <summary>
	/// Serializes the list from GetMetaDataObject to a string. removeParentComposition is not
	/// passed, so it takes its default of false.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public string GetMetaData(string entityName, bool forceAll = false)	
	{		
		return Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
	}

	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
	{
		// An entity name matching neither check below yields an empty list.
		System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> metaList = new System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo>();		

        // Asking for the parent type returns both the parent and the child entry, because the next
        // check also matches it. Asking for WLjvMetaComparaLojaVendedorAgrupada returns only the
        // child entry.
        if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor"))
		{
            Beltaro.Tools.BeltaroEntityReferenceInfo wLjvMetaComparaLojaVendedorInfo = new Beltaro.Tools.BeltaroEntityReferenceInfo();
            wLjvMetaComparaLojaVendedorInfo.ClassName = "WLjvMetaComparaLojaVendedor";
            wLjvMetaComparaLojaVendedorInfo.NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor";
            wLjvMetaComparaLojaVendedorInfo.HasQuickSearch = false;
            wLjvMetaComparaLojaVendedorInfo.ParentClassName = null;
            wLjvMetaComparaLojaVendedorInfo.DisplayName = "WLjvMetaComparaLojaVendedor";
            // These three names must match method names on this service.
            // ClearWLjvMetaComparaLojaVendedor is defined below, so renaming it means updating
            // this string too.
            wLjvMetaComparaLojaVendedorInfo.ClearMethodName = "ClearWLjvMetaComparaLojaVendedor";
            wLjvMetaComparaLojaVendedorInfo.QueryMethodName = "GetPagedWLjvMetaComparaLojaVendedor";
            wLjvMetaComparaLojaVendedorInfo.CountingMethodName = "GetWLjvMetaComparaLojaVendedorCounting";
            // Type.GetType is called with a namespace-qualified name and no assembly name, so the
            // type is resolved by that full name. The string must follow any rename of the class.
            wLjvMetaComparaLojaVendedorInfo.EdmEntityName = System.Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor").GetFunctionalPointOfType("EdmEntityName");
            wLjvMetaComparaLojaVendedorInfo.Properties = System.Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor").GetFunctionalPoints(false, forceAll);
            metaList.Add(wLjvMetaComparaLojaVendedorInfo);            
		}
		if (entityName.InList("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor", "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada"))
		{
            Beltaro.Tools.BeltaroEntityReferenceInfo wLjvMetaComparaLojaVendedorAgrupadaInfo = new Beltaro.Tools.BeltaroEntityReferenceInfo();
            wLjvMetaComparaLojaVendedorAgrupadaInfo.ClassName = "WLjvMetaComparaLojaVendedorAgrupada";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.NameSpace = "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.HasQuickSearch = false;
            // ParentClassName ties this child entry to the parent entry added above.
            wLjvMetaComparaLojaVendedorAgrupadaInfo.ParentClassName = "WLjvMetaComparaLojaVendedor";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.DisplayName = "Agrupado por Vendedor";
            // Points to ClearWLjvMetaComparaLojaVendedorAgrupada defined below. Keep this string
            // and that method name in sync.
            wLjvMetaComparaLojaVendedorAgrupadaInfo.ClearMethodName = "ClearWLjvMetaComparaLojaVendedorAgrupada";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.QueryMethodName = "GetPagedWLjvMetaComparaLojaVendedorAgrupada";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.CountingMethodName = "GetWLjvMetaComparaLojaVendedorAgrupadaCounting";
            wLjvMetaComparaLojaVendedorAgrupadaInfo.EdmEntityName = System.Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada").GetFunctionalPointOfType("EdmEntityName");
            wLjvMetaComparaLojaVendedorAgrupadaInfo.Properties = System.Type.GetType("Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada").GetFunctionalPoints(false, forceAll);
            metaList.Add(wLjvMetaComparaLojaVendedorAgrupadaInfo);            
		}

		return metaList;
	}

	#endregion
	
	#region FileProcess
	
	/// <summary>
	/// Returns a two-element array: a client key, then the text of an embedded resource from this
	/// assembly. The resource path must match the embedded name exactly.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public string[] GetClientDomains(bool erp) 
	{
		// erp chooses between the ERP and mobile key/resource pairs.
		if (erp)
		{
			return new string[] { "OperacionalLojaMeta_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
		}
		else
		{
			return new string[] { "OperacionalLojaMeta_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };		
		}		
	}
	
	/// <summary>
	/// Same key plus resource-text shape as GetClientDomains, but for the client service script of
	/// this query.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public string[] GetClientService(bool erp) 
	{
		if (erp)
		{
			return new string[] { "OperacionalLojaMeta_ConsultaMetaLojaVendedorClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.ConsultaMetaLojaVendedorClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
		}
		else
		{
			return new string[] { "OperacionalLojaMeta_consultaMetaLojaVendedorService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Meta.BV.ClientResources.consultaMetaLojaVendedorService.res", System.Reflection.Assembly.GetExecutingAssembly()) };		
		}		
	}
	
	/// <summary>
	/// Both branches return an empty array, whatever entityName is.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public string[] GetClientFactory(string entityName, bool erp) 
	{
		if (erp)
		{
			return new string[] {  };
		}
		else
		{
			return new string[] {  };		
		}		
	}
	
	/// <summary>
	/// Returns an empty array in both branches, whatever entityName is.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
	public string[] GetClientFactoryCustomEvents(string entityName, bool erp) 
	{
		if (erp)
		{
			return new string[] {  };
		}
		else
		{
			return new string[] {  };		
		}		
	}
	
	#endregion FileProcess
	#region QuerySessionMethods
	
	/// <summary>
	/// Builds a blank template: one empty parent whose child list holds one empty child. The
	/// metadata entry for the parent names this method as its ClearMethodName.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public System.Collections.Generic.IEnumerable<WLjvMetaComparaLojaVendedor> ClearWLjvMetaComparaLojaVendedor()
	{
		System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor> wLjvMetaComparaLojaVendedorList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor>();
		wLjvMetaComparaLojaVendedorList.Add(new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedor());
		// The child list is created as a List, so the cast on the next line can add the single
		// blank child to it.
		wLjvMetaComparaLojaVendedorList[0].WLjvMetaComparaLojaVendedorAgrupadaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada>();
	    ((System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada>)wLjvMetaComparaLojaVendedorList[0].WLjvMetaComparaLojaVendedorAgrupadaList).Add(new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada());
		return wLjvMetaComparaLojaVendedorList;
	}
	/// <summary>
	/// Returns one blank child, with no parent, for a reset of only the grouped level.
	/// </summary>
	[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public System.Collections.Generic.IEnumerable<WLjvMetaComparaLojaVendedorAgrupada> ClearWLjvMetaComparaLojaVendedorAgrupada()
	{
		System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada> wLjvMetaComparaLojaVendedorAgrupadaList = new System.Collections.Generic.List<Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada>();
		wLjvMetaComparaLojaVendedorAgrupadaList.Add(new Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor.WLjvMetaComparaLojaVendedorAgrupada());
		return wLjvMetaComparaLojaVendedorAgrupadaList;
	}
	#endregion
}
}

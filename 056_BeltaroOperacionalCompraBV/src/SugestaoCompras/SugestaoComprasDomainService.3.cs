/*
 * Answers lookup, metadata and client-resource requests for a purchase-suggestion domain service
 * over an Entity Framework context. Each lookup builds a filter from an optional serialized
 * EntitySearch plus an optional single property/value pair. DbContext.GetEntityQueryExpression
 * turns that into a filter string and parameter list, which are applied to one table whose rows
 * are then projected into a lookup type. The GetAll and ByEntitySearch overloads feed empty
 * strings into the three-argument version. The StkLojaSortimentoSku and SkuFiltro query methods
 * share the IsSecure flag: once one passes authorization it is set, and later guarded calls on the
 * same instance skip the check.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Documento = Beltaro.Documento.BM;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;
    using System.Reflection;
    using System.Collections.Generic;

    public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext
    {
    
    [Ignore]
    public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatus(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
    // With no serialized search, a new EntitySearch aimed at the status table is created.
    // Otherwise the deserialized one keeps whatever EdmEntityName it carried. EntityName is
    // overwritten in both cases.
    EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "GALRALIO_PEDIDO_STATUS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
    entitySearch.EntityName = "LookUpGalralioPedidoStatus";
    // The value is deserialized only when both propertyName and serializedPropertyValue are
    // non-empty. Otherwise it stays null, the block below is skipped, and only the search's own
    // expressions filter.
    object propertyValueObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue);
    if (!propertyValueObject.IsNullOrEmpty())
    {

    // The "&&" condition is added only when expressions already exist, so a lone property filter
    // does not begin with a condition. For example, a search holding one Field/Operator/Value
    // triple ends with eight entries: its three, then Condition, Field, Operator and Value.
    if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    // Only a string containing "%" gets Like. For example, "AB%" yields Like, while "AB" or a
    // number yields ==.
    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValueObject != null && propertyValueObject is string && ((string)propertyValueObject).Contains("%") ? "Like" : "=="));
    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValueObject));
    }
    // Both start empty and are filled only if expressions exist; GetEntityQueryExpression writes
    // the filter through ref and appends to the parameter list.
    string filter = string.Empty;
    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
    if (entitySearch.Expressions.Count > 0)
    {

    var searches = new List<EntitySearch>();
    searches.Add(entitySearch);
    // Fields are mapped against the LookUpGalralioPedidoStatus type before the query expression is
    // built, so field names come from the lookup's properties rather than the table columns.
    var responseSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpGalralioPedidoStatus), true);
    this.DbContext.GetEntityQueryExpression(responseSearches, ref filter, parameters, "8ea0f327-71c6-4fa5-8334-2f76bef0f1a3");

    }
    // "true" is used when there were no expressions or the builder left the filter empty, so the
    // string predicate below matches every row instead of receiving an empty expression.
    if (filter.IsNullOrEmpty()) filter = "true";
    IQueryable<LookUpGalralioPedidoStatus> result;
    // The string-predicate Where consumes the built filter and its parameters. The result is left
    // as an IQueryable, so the query runs only when enumerated and callers can still compose
    // further operators.
    result = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(filter, parameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatus()
        {
            IdPedidoStatus = entity.ID_PEDIDO_STATUS,
            DescStatus = entity.DESC_STATUS,
            Inativo = entity.INATIVO
        });
    return result;
    }
    [Ignore]
    public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
    {
    // Three empty strings give no search and no property value, so the filter becomes "true" and
    // every row of PRD_TABELA_PRECO is returned.
    return this.GetLookUpPrdTabelaPreco(string.Empty, string.Empty, string.Empty);
    }
    [Ignore]
    public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string serializedEntitySearch)
    {
    // The serialized value is passed as empty, so propertyValueObject stays null and propertyName
    // has no effect; only the serialized search filters.
    return this.GetLookUpPrdTabelaPreco(propertyName, string.Empty, serializedEntitySearch);
    }
    [Ignore]
    public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPreco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
    // Follows the same steps as the status lookup; only the table, the type used for field mapping
    // and the projection differ.
    EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_TABELA_PRECO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
    entitySearch.EntityName = "LookUpPrdTabelaPreco";
    object propertyValueObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue);
    if (!propertyValueObject.IsNullOrEmpty())
    {

    if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValueObject != null && propertyValueObject is string && ((string)propertyValueObject).Contains("%") ? "Like" : "=="));
    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValueObject));
    }
    string filter = string.Empty;
    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
    if (entitySearch.Expressions.Count > 0)
    {

    var searches = new List<EntitySearch>();
    searches.Add(entitySearch);
    // Field names are mapped against LookUpPrdTabelaPreco, so filter field names must match that
    // type's properties.
    var responseSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdTabelaPreco), true);
    this.DbContext.GetEntityQueryExpression(responseSearches, ref filter, parameters, "d9106381-e2c1-4659-9b35-b6e945d192c5");

    }
    if (filter.IsNullOrEmpty()) filter = "true";
    IQueryable<LookUpPrdTabelaPreco> result;
    result = this.DbContext.PRD_TABELA_PRECO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdTabelaPreco()
        {
            CodTabelaPreco = entity.COD_TABELA_PRECO,
            DescTabelaPreco = entity.DESC_TABELA_PRECO,
            IdTabPreco = entity.ID_TAB_PRECO,
            Inativo = entity.INATIVO
        });
    return result;
    }
    [Ignore]
    public IQueryable<LookUpPrdSkuProdutoFiltro> GetAllLookUpPrdSkuProdutoFiltro()
    {
    // With all arguments empty, every PRD_SKU_PRODUTO row is projected.
    return this.GetLookUpPrdSkuProdutoFiltro(string.Empty, string.Empty, string.Empty);
    }
    [Ignore]
    public IQueryable<LookUpPrdSkuProdutoFiltro> GetLookUpPrdSkuProdutoFiltroByEntitySearch(string propertyName, string serializedEntitySearch)
    {
    // As with the price-table overload, propertyName is ignored because no value is supplied.
    return this.GetLookUpPrdSkuProdutoFiltro(propertyName, string.Empty, serializedEntitySearch);
    }
    [Ignore]
    public IQueryable<LookUpPrdSkuProdutoFiltro> GetLookUpPrdSkuProdutoFiltro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
    {
    // Same flow as the other lookups, reading PRD_SKU_PRODUTO and mapping fields against
    // LookUpPrdSkuProdutoFiltro.
    EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "PRD_SKU_PRODUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
    entitySearch.EntityName = "LookUpPrdSkuProdutoFiltro";
    object propertyValueObject = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? (object)null : SerializationManager<object>.StringToObject(serializedPropertyValue);
    if (!propertyValueObject.IsNullOrEmpty())
    {

    if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
    entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
    entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValueObject != null && propertyValueObject is string && ((string)propertyValueObject).Contains("%") ? "Like" : "=="));
    entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValueObject));
    }
    string filter = string.Empty;
    var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
    if (entitySearch.Expressions.Count > 0)
    {

    var searches = new List<EntitySearch>();
    searches.Add(entitySearch);
    var responseSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpPrdSkuProdutoFiltro), true);
    this.DbContext.GetEntityQueryExpression(responseSearches, ref filter, parameters, "f433acc9-3fe7-47a7-8d21-19543c3f1fc1");

    }
    if (filter.IsNullOrEmpty()) filter = "true";
    IQueryable<LookUpPrdSkuProdutoFiltro> result;
    result = this.DbContext.PRD_SKU_PRODUTO.Where(filter, parameters.ToArray()).Select(entity => new LookUpPrdSkuProdutoFiltro()
        {
            CodSku = entity.COD_SKU,
            DescSku = entity.DESC_SKU,
            IdSku = entity.ID_SKU
        });
    return result;
    }    [Ignore]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
    // Delegates to EntityFilterHelper with this service's EDM, so the property list reflects that
    // model for the given entity and parent path.
    return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
    }

    [Ignore]
    public string GetMetaData(string entityName, bool forceAll = false)
    {
    // Serializes the list from GetMetaDataObject, with removeParentComposition left at its default
    // of false.
    return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
    }

    [Ignore]
    public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
    {
    List<BeltaroEntityReferenceInfo> Result = new List<BeltaroEntityReferenceInfo>();
    // Requesting StkLojaSortimentoSku yields two entries, the parent and then its SkuFiltro child.
    // Requesting SkuFiltro yields only the child entry, and any other name yields an empty list.
    if(entityName.InList("Beltaro.Operacional.Compra.BV.SugestaoCompras.StkLojaSortimentoSku"))
    {
    // The method names listed here are the members clients call to clear, page and count this
    // entity. Properties pass forceAll through to GetFunctionalPoints.
    Result.Add(new BeltaroEntityReferenceInfo {ClassName = "StkLojaSortimentoSku", NameSpace = "Beltaro.Operacional.Compra.BV.SugestaoCompras", HasQuickSearch = false, ParentClassName = null, DisplayName = "Filtros", ClearMethodName = "ClearStkLojaSortimentoSku", QueryMethodName = "GetPagedStkLojaSortimentoSku", CountingMethodName = "GetStkLojaSortimentoSkuCounting", EdmEntityName = typeof(StkLojaSortimentoSku).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(StkLojaSortimentoSku).GetFunctionalPoints(false, forceAll) });}
    if(entityName.InList("Beltaro.Operacional.Compra.BV.SugestaoCompras.StkLojaSortimentoSku" , "Beltaro.Operacional.Compra.BV.SugestaoCompras.SkuFiltro"))
    {
    // ParentClassName links this entry to StkLojaSortimentoSku, marking SkuFiltro as its child
    // collection.
    Result.Add(new BeltaroEntityReferenceInfo {ClassName = "SkuFiltro", NameSpace = "Beltaro.Operacional.Compra.BV.SugestaoCompras", HasQuickSearch = false, ParentClassName = "StkLojaSortimentoSku", DisplayName = "StkLojaSortimentoSku", ClearMethodName = "ClearSkuFiltro", QueryMethodName = "GetPagedSkuFiltro", CountingMethodName = "GetSkuFiltroCounting", EdmEntityName = typeof(SkuFiltro).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(SkuFiltro).GetFunctionalPoints(false, forceAll) });}
    return Result;
    }

    [Ignore]
    public string[] GetClientDomains(bool erp)
    {
    // Returns a two-element array: a client-side name, then the text of an embedded resource from
    // this assembly. erp selects the ERP variant over the mobile one.
    if (erp)
    {
    return new string[] { "OperacionalCompra_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
    }
    else
    {
    return new string[] { "OperacionalCompra_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
    }
    }

    [Ignore]
    public string[] GetClientService(bool erp)
    {
    // Same shape as GetClientDomains, but for the client service script.
    if (erp)
    {
    return new string[] { "OperacionalCompra_SugestaoComprasClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.SugestaoComprasClientErpService.res", Assembly.GetExecutingAssembly()) };
    }
    else
    {
    return new string[] { "OperacionalCompra_sugestaoComprasService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Compra.BV.ClientResources.sugestaoComprasService.res", Assembly.GetExecutingAssembly()) };
    }
    }

    [Ignore]
    public string[] GetClientFactory(string entityName, bool erp)
    {
    // Both branches return an empty array, so no factory entries are supplied for any entity.
    if (erp)
    {
    return new string[] {  };
    }
    else
    {
    return new string[] {  };
    }
    }

    [Ignore]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
    {
    // Both branches return an empty array, so no custom factory events are supplied.
    if (erp)
    {
    return new string[] {  };
    }
    else
    {
    return new string[] {  };
    }
    }



    #region StkLojaSortimentoSku

    [Ignore]
    public IEnumerable<StkLojaSortimentoSku> ClearStkLojaSortimentoSku()
    {
    // Builds a blank template: one StkLojaSortimentoSku constructed with false, holding a list
    // with one empty SkuFiltro.
    List<StkLojaSortimentoSku> result = new List<StkLojaSortimentoSku>();
    result.Add(new StkLojaSortimentoSku(false));
    result[0].SkuFiltroList = new List<SkuFiltro>();
    result[0].SkuFiltroList.Add(new SkuFiltro());
    return result;
    }


    [Ignore]
    public IEnumerable<SkuFiltro> ClearSkuFiltro()
    {
    // Returns a single blank SkuFiltro for adding a new child row.
    List<SkuFiltro> result = new List<SkuFiltro>();
    result.Add(new SkuFiltro());
    return result;
    }


    [Query(HasSideEffects = false)]
    [StkLojaSortimentoSkuQueryCustomAuthorizationAuto]
    public System.Linq.IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
    {
    // Authorization runs manually only while IsSecure is false and the call is not the dispatched
    // GetStkLojaSortimentoSku operation with full context, such as a call from other server code.
    // Any result other than Allowed throws a DomainException with its message; success sets
    // IsSecure.
    if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkLojaSortimentoSku"))
    {
    var securityResult = new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
    if(securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    throw new DomainException(securityResult.ErrorMessage);
    this.IsSecure = true;
    }
    // Rows come from StkLojaSortimentoSku.OnSearchingReplacement; the identity Select keeps the
    // return typed as IQueryable.
    return StkLojaSortimentoSku.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
    
    
    }

    [Query(HasSideEffects = false)]
    [SkuFiltroQueryCustomAuthorizationAuto]
    public System.Linq.IQueryable<SkuFiltro> GetSkuFiltro()
    {
    // Same guard as above, checked against this method's own operation name and using the
    // SkuFiltro authorization attribute.
    if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetSkuFiltro"))
    {
    var securityResult = new SkuFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
    if(securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    throw new DomainException(securityResult.ErrorMessage);
    this.IsSecure = true;
    }
    // Each STK_LOJA_SORTIMENTO_SKU row is paired with its PRD_SKU_PRODUTO navigation. SKU code,
    // description and id come from the product, and IdLojaSortimentoSku comes from the assortment
    // row itself.
    return this.DbContext.STK_LOJA_SORTIMENTO_SKU.Select(entity0 => new{entity0=entity0, entity0Al1=entity0.PRD_SKU_PRODUTO}).Select(temp0 => new SkuFiltro()
        {
            CodSku = temp0.entity0Al1.COD_SKU,
            DescSku = temp0.entity0Al1.DESC_SKU,
            IdLojaSortimentoSku = temp0.entity0.ID_LOJA_SORTIMENTO_SKU,
            IdSku = temp0.entity0Al1.ID_SKU
        });
    }
    [StkLojaSortimentoSkuQueryCustomAuthorizationAuto]
    [Ignore]
    public System.Linq.IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations()
    {
    // Uses the StkLojaSortimentoSku authorization attribute but compares against this method's own
    // name, so a direct dispatch of this operation skips the manual check.
    if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkLojaSortimentoSkuNoAssociations"))
    {
    var securityResult = new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
    if(securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
    throw new DomainException(securityResult.ErrorMessage);
    this.IsSecure = true;
    }
    // Reads the same source as GetStkLojaSortimentoSku and returns it unchanged.
    return StkLojaSortimentoSku.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
    }
    #endregion
    }
}

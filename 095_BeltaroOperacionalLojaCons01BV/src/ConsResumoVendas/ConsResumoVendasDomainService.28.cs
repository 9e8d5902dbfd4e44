/*
 * Builds a filtered query over VResumoVendas_Sku from a serialized search list and an optional
 * second filter expression, after an authorization check. The search list is deserialized, and any
 * VResumoVendasFiltro entries are retargeted onto the main entity. The searches are then turned
 * into one Entity SQL filter plus a shared parameter list. That filter and its parameters go to
 * OnSearchingReplacement, whose result is the returned query.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
  #region Namespaces

  using System;
  using System.Collections.Generic;
  using System.Data.Entity.Core.Objects;
  using System.Linq;
  using System.ComponentModel.DataAnnotations;
  using System.ServiceModel.DomainServices.Hosting;
  using System.ServiceModel.DomainServices.Server;
  using Beltaro.Tools;

  using Beltaro.Data;
  using Beltaro.Operacional.BM;
  using Beltaro.Operacional.Loja.Cons01.BV;

	#endregion
  
  #region Derived DomainService Class

  #region ConsResumoVendasDomainService Derived DomainService

  /// <summary>
  /// Derived DomainService: ConsResumoVendasDomainService
  /// </summary>
  public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {

    #region DomainMethod Methods
#region GetVResumoVendas_SkuByEntitySearchNoAssociations

    [VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute()]
    [Ignore()]
    public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
      // The attribute check runs here only if the instance is not yet marked secure and the call
      // did not arrive as this same operation through the service context (context or operation
      // missing, or another operation name).
      if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetVResumoVendas_SkuByEntitySearchNoAssociations"))) {
        var authorizationResult = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (authorizationResult != AuthorizationResult.Allowed) {
          throw new DomainException(authorizationResult.ErrorMessage);
        }
        // Marking the instance secure makes later calls on it skip this check.
        IsSecure = true;
      }
      // A null or empty string yields an empty list, which in the end produces the filter "true"
      // and so matches every row.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      EntitySearch mainEntitySearch = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_Sku");
      // Filter entries are changed only when a VResumoVendas_Sku entry exists. They take its
      // entity name and metadata, so their conditions apply to VResumoVendas_Sku.
      if (mainEntitySearch != null) {
        foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
          entitySearch.EntityName = mainEntitySearch.EntityName;
          entitySearch.SubQueryInfo = mainEntitySearch.SubQueryInfo;
          entitySearch.EdmEntityName = mainEntitySearch.EdmEntityName;
          entitySearch.EdmParentEntityName = mainEntitySearch.EdmParentEntityName;
          entitySearch.BaseEntityNames = mainEntitySearch.BaseEntityNames;
        }
      }

      string[] validProperties = EntitySearch.GetValidProperties(entitySearchList);
      if (validProperties.Length == 0) {
      	validProperties = new string[] {
          "CodSku",
          "CustoMercadoriaVendida",
          "DescSku",
          "IndicaVendaAGranel",
          "Markup",
          "Participacao",
          "PrecoMedio",
          "QtdeItemDevolucao",
          "QtdeItemDevolucaoVolume",
          "QtdeItemVenda",
          "QtdeItemVendaMenosDevolucao",
          "QtdeItemVendaVolume",
          "QtdeItemVendaVolumeMenosDevolucaoVolume",
          "ValorBrutoVenda",
          "ValorCustoMedioUnitario",
          "ValorDescontoItem",
          "ValorDescontoSubtotalRateio",
          "ValorDevolucao",
          "ValorLiquidoVenda",
          "ValorLiquidoVendaMenosDevolucao",
          "CmvDevolucao"          
        };
      } else {
        List<string> validPropertiesList = new List<string>();
        var privateProperties = new string[] {
          "CodLoja",
          "CodOperador",
          "CodVendedor",
          "DataAtendimento",
          "DescLoja",
          "IdCatalogo",
          "IdLoja",
          "IdOperador",
          "IdSku",
          "IdVendedor",
          "NomeOperador",
          "NomeVendedor"};
        foreach (var propertyName in validProperties) {
          if (!privateProperties.Contains(propertyName)) {
            validPropertiesList.Add(propertyName);
          }
        }
        validProperties = validPropertiesList.ToArray();
      }

      // Both filter builders below append to the same parameters list, so the parameters of the
      // two expressions end up in one collection.
      string esqlContextFilter = string.Empty;
      List<ObjectParameter> parameters = new List<ObjectParameter>();

      // Excluded filters are adjusted before the field replacement, so the replacement and the
      // expression both work on the adjusted list.
      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
      List<EntitySearch> tempList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_Sku), true);
      DbContextExtensions.GetEntityQueryExpression(tempList, ref esqlContextFilter, parameters, "", "it", 0);
      if (!jEntitySearch.IsNullOrEmpty()) {
        string esqlJFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
        // " And " is added only when a first part exists. For example, "A" plus "B" gives "A And
        // B", and an empty first part plus "B" gives just "B".
        if (!esqlJFilter.IsNullOrEmpty()) esqlContextFilter += (esqlContextFilter.IsNullOrEmpty() ? "" : " And ") + esqlJFilter;
      }
      // The literal "true" stands in for an empty filter so the expression passed on is never
      // blank.
      if (esqlContextFilter.IsNullOrEmpty()) esqlContextFilter = "true";
      // The identity Select returns the replacement query typed as IQueryable of
      // VResumoVendas_Sku.
      return ConsResumoVendas.VResumoVendas_Sku.OnSearchingReplacement(DbContext, esqlContextFilter, parameters, entitySearchList)
        .Select<VResumoVendas_Sku, VResumoVendas_Sku>(entity0 => entity0);
    }

    #endregion

#endregion

  }
  #endregion

  #endregion
}

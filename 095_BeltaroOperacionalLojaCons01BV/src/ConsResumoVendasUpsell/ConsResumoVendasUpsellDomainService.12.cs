/*
 * Returns an authorized, filtered query over VResumoVendas_Atributo01 rows, built from a
 * serialized list of entity searches and an optional second filter string. The body first
 * authorizes the caller unless the shared IsSecure flag is already set. It then folds any
 * "VResumoVendasFiltro" searches into the main entity's search and works out which property names
 * the request covers. Next it turns the searches into one Entity SQL filter string with its
 * parameters. Finally it passes that filter to VResumoVendas_Atributo01.OnSearchingReplacement on
 * DbContext, so the query stays deferred until the caller enumerates it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.Entity;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
  using Beltaro.Tools;
  using Beltaro.Data;

  public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext {

    /// <summary>
    /// IgnoreAttribute keeps the framework from exposing this method as a domain operation, so the
    /// authorization attribute listed here is not applied by the pipeline; the method body runs the
    /// same attribute itself.
    /// </summary>
    [VResumoVendas_Atributo01QueryCustomAuthorizationAuto()]
    [IgnoreAttribute()]
    public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
      // The manual check runs unless IsSecure is already true or the current operation context
      // names this exact method. For example, a call made from inside another operation, whose
      // name differs, is checked here.
      if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_Atributo01ByEntitySearch")) {
        System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          // A denied result stops the method with a DomainException that carries the attribute's
          // error message, so no query is built.
          throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
        }
      // IsSecure is set only after a check has run and passed, so later calls on the same service
      // instance skip the check.
      IsSecure = true;
      }
      // A null or empty string yields an empty search list, meaning no property restriction and no
      // search conditions; otherwise the text is deserialized into the list.
      List<Beltaro.Tools.EntitySearch> EntitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
      // The first search for this entity is the main one; if there is none, the merge below is
      // skipped and any "VResumoVendasFiltro" searches keep their own names.
      Beltaro.Tools.EntitySearch mainEntitySearch = EntitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
      if (mainEntitySearch != null) {
        // Each "VResumoVendasFiltro" search is renamed to the main entity and takes over its
        // subquery and EDM naming, so its conditions are built against this entity. ToArray fixes
        // the set of matches before their names are changed.
        foreach (Beltaro.Tools.EntitySearch aggregateEntitySearch in EntitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
          aggregateEntitySearch.EntityName = mainEntitySearch.EntityName;
          aggregateEntitySearch.SubQueryInfo = mainEntitySearch.SubQueryInfo;
          aggregateEntitySearch.EdmEntityName = mainEntitySearch.EdmEntityName;
          aggregateEntitySearch.EdmParentEntityName = mainEntitySearch.EdmParentEntityName;
          aggregateEntitySearch.BaseEntityNames = mainEntitySearch.BaseEntityNames;
        }
      }
      // An empty result here means the searches asked for no specific properties.
      string[] EntityProperties = Beltaro.Tools.EntitySearch.GetValidProperties(EntitySearches);
      // With no requested properties, the fifteen default names are used, so every has… condition
      // below becomes true.
      if (EntityProperties.Length == 0) {
        EntityProperties = new string[] { "CodAtributo", "DescAtributo", "Participacao", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
      } else {
        List<string> validProperties = new List<string>();
        // These fourteen names are removed from a requested list. For example, a request for
        // {"CodAtributo", "CodLoja"} leaves {"CodAtributo"}. If every requested name is in this
        // set, the list ends up empty.
        String[] invalidDynamicPropertyNames = new string[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
        foreach (String entityProperty in EntityProperties) {
          if (!invalidDynamicPropertyNames.Contains(entityProperty)) validProperties.Add(entityProperty);
        }
        EntityProperties = validProperties.ToArray();
      }
      // Each has… array is _trueMetaCondition when the property list is empty or contains the
      // name, and each no… array is the opposite. With {"CodAtributo"}, hasCodAtributo is true,
      // hasParticipacao is false and noParticipacao is true.
      System.Boolean[] hasCodAtributoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodAtributo")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noCodAtributoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodAtributo")) ? _falseMetaCondition : _trueMetaCondition;
      // For the fourteen removed names, has… is false whenever the list is non-empty, because the
      // filtering above guarantees they are absent; it is true only when that filtering emptied
      // the list.
      System.Boolean[] hasCodLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noCodLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasCodOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noCodOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasCodSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noCodSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasCodVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noCodVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasDataAtendimentoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noDataAtendimentoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasDescAtributoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescAtributo")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noDescAtributoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescAtributo")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasDescLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noDescLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasDescSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noDescSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasIdCatalogoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noIdCatalogoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasIdLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noIdLojaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasIdOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noIdOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasIdSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noIdSkuMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasIdVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noIdVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasNomeOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noNomeOperadorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasNomeVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noNomeVendedorMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
      // The fifteen default names follow the same rule. After the default branch, all of them are
      // present, so each of their has… arrays is true.
      System.Boolean[] hasParticipacaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noParticipacaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemDevolucaoVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemDevolucaoVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemVendaMenosDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemVendaMenosDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemVendaVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemVendaVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasQtdeItemVendaVolumeMenosDevolucaoVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noQtdeItemVendaVolumeMenosDevolucaoVolumeMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorBrutoVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorBrutoVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorDescontoItemMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorDescontoItemMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorDescontoSubtotalRateioMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorDescontoSubtotalRateioMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorLiquidoVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorLiquidoVendaMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
      System.Boolean[] hasValorLiquidoVendaMenosDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
      System.Boolean[] noValorLiquidoVendaMenosDevolucaoMetaCondition = !(EntityProperties.Length > 0 && !EntityProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
      // The filter text starts empty and the parameter list starts empty; both are filled by the
      // builders below and then passed together to the query.
      string entityFilter = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // Excluded filters are applied to EntitySearches before conversion, so the conversion and
      // the final query both see the adjusted list.
      Beltaro.Tools.EntitySearch.AdjustExcludedFilters(EntitySearches, GetExcludedFilters());
      // The converted copy is used only to build the filter text. The final query still receives
      // the original EntitySearches.
      List<Beltaro.Tools.EntitySearch> customEntitySearches = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearches, typeof(VResumoVendas_Atributo01), true);
      // The filter text is written through the ref argument, and row properties are referred to
      // through the alias "it". Each value becomes an entry in parameters instead of being placed
      // in the text.
      customEntitySearches.GetEntityQueryExpression(ref entityFilter, parameters, "", "it", 0);
      // The second filter is translated against the EDM into the same parameter list, so both
      // parts of the filter share one set of parameters.
      if (!jEntitySearch.IsNullOrEmpty()) {
        string jFilterExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
        // " And " is added only when both parts are non-empty. For example, "it.CodAtributo = @p0"
        // followed by "it.Participacao > @p1" becomes "it.CodAtributo = @p0 And it.Participacao >
        // @p1".
        if (!jFilterExpression.IsNullOrEmpty()) entityFilter += ((entityFilter.IsNullOrEmpty() ? "" : " And ") + jFilterExpression);
      }
      // With no conditions at all, "true" keeps the filter text valid and matches every row.
      if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
      // The identity Select leaves the rows unchanged. Nothing runs against the database here;
      // execution waits until the caller enumerates the query.
      IQueryable<VResumoVendas_Atributo01> query = VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, entityFilter, parameters, EntitySearches).Select(entity0 => entity0);
      return query;
    }
  }
}

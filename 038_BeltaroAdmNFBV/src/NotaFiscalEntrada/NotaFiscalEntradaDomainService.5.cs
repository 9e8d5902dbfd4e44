/*
 * Builds lookup queries that fill selection lists for several tables, as methods on the partial
 * domain service. Each main search method turns a serialized EntitySearch and an optional single
 * property value into a string predicate with parameters. It runs that predicate against the
 * matching DbContext set and projects the rows into a lookup type. The GetAll and ByEntitySearch
 * variants just forward to the main method, passing empty strings for the arguments they don't
 * take. Some lookups then reshape the query: when the requested property is a grouping column,
 * rows are collapsed with Distinct, and two lookups pass the query by reference to a static hook
 * on another class before returning it.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
  /// <summary>
  ///Contém as consultas utilizadas para preencher os look ups
  /// </summary>
  public partial class NotaFiscalEntradaDomainService : DomainService, Beltaro.Data.IDataServiceContext {

    #region LookUp TBC_UNIDADE_MEDIDA
    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedida(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "TBC_UNIDADE_MEDIDA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // EntityName is set after deserialization, so a serialized search always ends up carrying
      // this lookup's type name, whatever the client sent. EdmEntityName, by contrast, is only
      // filled in when a new search is created.
      entitySearch.EntityName = "LookUpTbcUnidadeMedida";
      // A property value is read only when both a property name and a serialized value are given.
      // If either is null or empty, the value stays null and no property condition is added below.
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // The expressions below are appended in the order Condition, Field, Operator, Value, forming
      // one comparison on the requested property that is ANDed onto any filters already in the
      // search.
      if (!propertyValue.IsNullOrEmpty()) {
        // The && joiner is added only when the search already holds expressions. A search with no
        // filters therefore starts directly with the Field entry instead of a leading condition.
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // Operator choice, for example: the value "KG%" is a string containing %, so the operator
        // is Like. The value "KG" or the number 5 gets ==.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        // The raw deserialized value goes into the expression, not its string form, so a numeric
        // value reaches the predicate builder as a number.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      // GetEntityQueryExpression fills this list alongside the predicate text, and both are handed
      // together to Where below.
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // With no expressions at all, the predicate builder is skipped and the predicate stays
      // empty.
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        // The search is wrapped in a one-element list because both the resolver and the predicate
        // builder work on lists of searches.
        searchToProcess.Add(entitySearch);
        // The predicate is built from the resolved list returned here, not from entitySearch
        // directly. The lookup type is passed so that resolution is done against the type the
        // query projects into.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpTbcUnidadeMedida), true);

        // The predicate string comes back through the ref argument, and the parameters list is
        // filled in place; both start empty above.
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // Falling back to the literal "true" gives Where a predicate that matches every row when no
      // filters were supplied at all.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpTbcUnidadeMedida> result = DbContext.TBC_UNIDADE_MEDIDA.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpTbcUnidadeMedida() {
        IdUnidadeMedida = entity.ID_UNIDADE_MEDIDA
,        NomeUnidade = entity.NOME_UNIDADE
});
      // The query is returned with no further reshaping. This lookup has no Distinct collapse and
      // no hook call.
      return result;
    }
    #endregion
    #region LookUp LCF_IMPOSTO
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpLcfImposto1> GetAllLookUpLcfImposto1() {
      // All three arguments are empty, so no property condition is added and the search starts
      // from a newly created EntitySearch for LCF_IMPOSTO.
      return GetLookUpLcfImposto1(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Metodo de busca por filtros
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1ByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Passing an empty serialized value keeps propertyValue null, so propertyName adds no
      // condition. It still reaches the hook call in the main method, which receives it unchanged.
      return GetLookUpLcfImposto1(propertyName, string.Empty, serializedEntitySearch);   
    }

    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfImposto1> GetLookUpLcfImposto1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_IMPOSTO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // Same flow as the unit-of-measure lookup: the lookup name overrides whatever the
      // deserialized search carried.
      entitySearch.EntityName = "LookUpLcfImposto1";
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // Skipped when no value was given, leaving only the filters from the serialized search.
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // Like is chosen only for string values containing %; every other value is compared with
        // ==.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // An empty expression list leaves the predicate empty, which becomes "true" below.
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        searchToProcess.Add(entitySearch);
        // Resolved against LookUpLcfImposto1 before the predicate is built.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpLcfImposto1), true);

        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // Empty predicate means no filter, so every LCF_IMPOSTO row is projected.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpLcfImposto1> result = DbContext.LCF_IMPOSTO.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpLcfImposto1() {
        DescImposto = entity.DESC_IMPOSTO
,        IdImposto = entity.ID_IMPOSTO
});
      // The static hook gets the query by reference, so it may narrow or replace it. It also
      // receives propertyName and the entitySearch object as modified above, including any
      // property condition just appended.
      LnfNotaFiscalItemEntradaImpostoPorItem.OnLookingUpLookUpLcfImposto1(ref result, propertyName, entitySearch);
      // Returns whatever query the hook left in result, not necessarily the one built above.
      return result;
    }
    #endregion
    #region LookUp LCF_RT_CLASSIFICACAO_TRIBUTARIA
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpLcfRtClassificacaoTributaria> GetAllLookUpLcfRtClassificacaoTributaria() {
      // Forwards with all arguments empty, so the search starts from a new EntitySearch for
      // LCF_RT_CLASSIFICACAO_TRIBUTARIA.
      return GetLookUpLcfRtClassificacaoTributaria(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Metodo de busca por filtros
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributariaByEntitySearch(string propertyName, string serializedEntitySearch) {
      // Only the serialized filters apply here, because the empty property value suppresses the
      // extra condition.
      return GetLookUpLcfRtClassificacaoTributaria(propertyName, string.Empty, serializedEntitySearch);   
    }

    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributaria(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_RT_CLASSIFICACAO_TRIBUTARIA" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // Overrides the lookup name even on a deserialized search.
      entitySearch.EntityName = "LookUpLcfRtClassificacaoTributaria";
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // The property condition is appended only for a non-empty value.
      if (!propertyValue.IsNullOrEmpty()) {
        // Joins the new comparison to any existing filters with &&.
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // Example: "01%" gives Like, while "01" gives ==.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // Without expressions, the predicate stays empty and is replaced by "true".
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        searchToProcess.Add(entitySearch);
        // The search is resolved against LookUpLcfRtClassificacaoTributaria.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpLcfRtClassificacaoTributaria), true);

        // Fills predicate and parameters for the Where call below.
        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // Guarantees Where always receives a non-empty predicate.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpLcfRtClassificacaoTributaria> result = DbContext.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpLcfRtClassificacaoTributaria() {
        CodClassTrib = entity.COD_CLASS_TRIB
,        DescClassTrib = entity.DESC_CLASS_TRIB
,        IdClassTrib = entity.ID_CLASS_TRIB
});
      // Three columns are projected, and the query is returned without a Distinct collapse or
      // hook.
      return result;
    }
    #endregion
    #region LookUp LCF_RT_CREDITO_PRESUMIDO
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpLcfRtCreditoPresumido> GetAllLookUpLcfRtCreditoPresumido() {
      // Forwards with all three arguments empty, giving an unfiltered starting search for
      // LCF_RT_CREDITO_PRESUMIDO.
      return GetLookUpLcfRtCreditoPresumido(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Metodo de busca por filtros
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumidoByEntitySearch(string propertyName, string serializedEntitySearch) {
      // The property name is forwarded but, with an empty value, adds no condition.
      return GetLookUpLcfRtCreditoPresumido(propertyName, string.Empty, serializedEntitySearch);   
    }

    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLcfRtCreditoPresumido> GetLookUpLcfRtCreditoPresumido(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LCF_RT_CREDITO_PRESUMIDO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // Same override of the lookup name as in the other lookups.
      entitySearch.EntityName = "LookUpLcfRtCreditoPresumido";
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // Nothing is appended when no property value was supplied.
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // A string with % selects Like; anything else selects ==.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // The predicate is built only when at least one expression exists.
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        searchToProcess.Add(entitySearch);
        // The search is resolved against LookUpLcfRtCreditoPresumido.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpLcfRtCreditoPresumido), true);

        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // Matches every row when no filter was produced.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpLcfRtCreditoPresumido> result = DbContext.LCF_RT_CREDITO_PRESUMIDO.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpLcfRtCreditoPresumido() {
        CodCreditoPresumido = entity.COD_CREDITO_PRESUMIDO
,        DescCreditoPresumido = entity.DESC_CREDITO_PRESUMIDO
,        IdCreditoPresumido = entity.ID_CREDITO_PRESUMIDO
});
      // Returned as built, with no post-processing for this table.
      return result;
    }
    #endregion
    #region LookUp PRD_ITEM_FISCAL_SKU
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku() {
      // All arguments are empty, so the search starts new for PRD_ITEM_FISCAL_SKU and propertyName
      // does not trigger the Distinct branch below.
      return GetLookUpPrdItemFiscalSku(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Metodo de busca por filtros
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string serializedEntitySearch) {
      // With a property name but no value, this can still trigger the IdItemFiscal collapse below
      // while adding no property condition.
      return GetLookUpPrdItemFiscalSku(propertyName, string.Empty, serializedEntitySearch);   
    }

    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSku(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "PRD_ITEM_FISCAL_SKU" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // The lookup name overrides the deserialized one.
      entitySearch.EntityName = "LookUpPrdItemFiscalSku";
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // The property condition is added only for a non-empty value.
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // Like is used only for string values containing %.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // Skipped when the search has no expressions.
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        searchToProcess.Add(entitySearch);
        // The search is resolved against LookUpPrdItemFiscalSku, whose IdItemFiscal comes from the
        // related PRD_ITEM_FISCAL row.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpPrdItemFiscalSku), true);

        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // Falls back to a predicate that matches every row.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpPrdItemFiscalSku> result = DbContext.PRD_ITEM_FISCAL_SKU.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpPrdItemFiscalSku() {
        CodSku = entity.COD_SKU
,        IdItemFiscalSku = entity.ID_ITEM_FISCAL_SKU
,        IdItemFiscal = entity.PRD_ITEM_FISCAL.ID_ITEM_FISCAL
,        ExIdSkuOrigem = entity.EX_ID_SKU_ORIGEM
});
      // When the caller asks for IdItemFiscal values, the SKU-level columns are blanked so
      // Distinct can merge rows that share a fiscal item. For example, three SKUs of fiscal item
      // 10 become one row with IdItemFiscal 10, an empty CodSku and zeros elsewhere.
      if (propertyName.InList("IdItemFiscal")) {

        // Every column other than IdItemFiscal must be a constant here. Keeping any real SKU value
        // would make the rows differ, and Distinct would no longer collapse them.
        result = result.Select(r => new LookUpPrdItemFiscalSku() {
          CodSku = ""
,          IdItemFiscalSku = 0
,          IdItemFiscal = r.IdItemFiscal
,          ExIdSkuOrigem = 0
}).Distinct();
      }
      // The hook runs after the collapse, so for IdItemFiscal it sees the Distinct query. It can
      // replace result through the ref argument.
      LnfNotaFiscalItemEntradaRomaneio.OnLookingUpLookUpPrdItemFiscalSku(ref result, propertyName, entitySearch);
      // Returns the query as left by the hook.
      return result;
    }
    #endregion
    #region LookUp LNF_NOTA_FISCAL_ITEM_RATEIO
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpLnfNotaFiscalItemRateio> GetAllLookUpLnfNotaFiscalItemRateio() {
      // Forwards with all three arguments empty, so no branch-column collapse happens below.
      return GetLookUpLnfNotaFiscalItemRateio(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// Metodo de busca por filtros
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateioByEntitySearch(string propertyName, string serializedEntitySearch) {
      // A branch column name passed here still selects the distinct-branch projection in the main
      // method, even without a value.
      return GetLookUpLnfNotaFiscalItemRateio(propertyName, string.Empty, serializedEntitySearch);   
    }

    /// <summary>
    /// Metodo principal de busca
    /// </summary>
    /// <param name="propertyName">propriedade que sera filtrada</param>
    /// <param name="serializedPropertyValue">valores de pesquisa da propriedade</param>
    /// <param name="serializedEntitySearch">filtros serializados</param>
    [Ignore()]
    public IQueryable<LookUpLnfNotaFiscalItemRateio> GetLookUpLnfNotaFiscalItemRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
      //conversão dos filtros 	
      Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_RATEIO" } : Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);

      // Same override of the lookup name as above.
      entitySearch.EntityName = "LookUpLnfNotaFiscalItemRateio";
      object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
      // The property condition is only appended for a non-empty value.
      if (!propertyValue.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
        // Example: "SP%" gives Like, while 7 gives ==.
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is String && propertyValue.ToString().Contains("%") ? "Like" : "=="));
        entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
      }

      //formacao do predicate lamba e dos parametros se existirem filtros
      string predicate = string.Empty;
      List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
      // The predicate is built only if the search has expressions.
      if (entitySearch.Expressions.Count > 0) {
        List<Beltaro.Tools.EntitySearch> searchToProcess = new List<Beltaro.Tools.EntitySearch>();
        searchToProcess.Add(entitySearch);
        // The search is resolved against LookUpLnfNotaFiscalItemRateio, whose branch, account and
        // result-center fields come from related entities.
        List<Beltaro.Tools.EntitySearch> searchResolved = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchToProcess, typeof(LookUpLnfNotaFiscalItemRateio), true);

        Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(searchResolved, ref predicate, parameters, "", "it", 0);
      }
      // An empty predicate becomes "true", matching every apportionment row.
      if (predicate.IsNullOrEmpty())
        predicate = "true";

      //execução da query
      IQueryable<LookUpLnfNotaFiscalItemRateio> result = DbContext.LNF_NOTA_FISCAL_ITEM_RATEIO.Where(predicate, parameters.ToArray()).Select((entity) => new LookUpLnfNotaFiscalItemRateio() {
        CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL
,        IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ
,        NomeFilial = entity.TBC_FILIAL.NOME_FILIAL
,        ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA
,        DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA
,        IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA
,        CodCentroResultado = entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO
,        DescCentroResultado = entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO
,        IdCentroResultado = entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO
,        DataCompetencia = entity.DATA_COMPETENCIA
,        IdNotaFiscalItemRateio = entity.ID_NOTA_FISCAL_ITEM_RATEIO
,        PercRateio = entity.PERCENTUAL_RATEIO_ITEM
,        ValorRateio = entity.VALOR_RATEIO_ITEM
});
      // For any of the three branch columns, the query is reduced to distinct branches. For
      // example, ten apportionment rows spread across two branches give two rows, each with its
      // branch code, id and name.
      if (propertyName.InList("CodigoFilial", "IdFilialPfj", "NomeFilial")) {

        // Every column other than the three branch columns is fixed: strings to empty, ids and
        // amounts to zero, and DataCompetencia to DateTime.MinValue. Only the branch columns then
        // vary, so Distinct collapses the rest.
        result = result.Select(r => new LookUpLnfNotaFiscalItemRateio() {
          CodigoFilial = r.CodigoFilial
,          IdFilialPfj = r.IdFilialPfj
,          NomeFilial = r.NomeFilial
,          ContaFinanceira = ""
,          DescContaFinanceira = ""
,          IdContaFinanceira = 0
,          CodCentroResultado = ""
,          DescCentroResultado = ""
,          IdCentroResultado = 0
,          DataCompetencia = DateTime.MinValue
,          IdNotaFiscalItemRateio = 0
,          PercRateio = 0
,          ValorRateio = 0
}).Distinct();
      }
      // No hook is called for this lookup; the query, collapsed or not, is returned as is.
      return result;
    }
    #endregion
    #region LookUp CTB_CENTRO_RESULTADO_ITEM
    /// <summary>
    /// Metodo que nao faz nada, mas permite que o metodo generico seja chamado (na classe parcial)
    /// </summary>
    [Ignore()]
    public IQueryable<LookUpCtbCentroResultadoItem> GetAllLookUpCtbCentroResultadoItem() {
      // Forwards with all three arguments empty to the main search for CTB_CENTRO_RESULTADO_ITEM,
      // like the other GetAll methods.
      return GetLookUpCtbCentroResultadoItem(string.Empty, string.Empty, string.Empty);
    }
    #endregion
  }



}

/*
 * Runs a filtered query over attribute-level sales summary rows for the domain service, exposed as
 * one search method on the partial class. It authorizes the caller once per service instance. It
 * then reads a serialized list of search criteria and merges filter-archetype entries into the
 * main entity entry. Next it builds an Entity SQL predicate with parameters, optionally extended
 * by a second JSON-style expression. The predicate and parameters go to the entity's search
 * replacement against the shared DbContext, which yields the query returned to the caller.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data.Entity.Core.Objects;

    public partial class ConsResumoVendasDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        
    /// <summary>
    /// Returns an IQueryable, so the query is only composed here and runs when it is enumerated.
    /// The serialized search is required in practice, but a null or empty string is treated as no
    /// criteria. The optional jEntitySearch is ANDed onto whatever predicate the serialized search
    /// produces.
    /// </summary>
    [VResumoVendas_Atributo01QueryCustomAuthorizationAuto()]
    [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
    public System.Linq.IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
          // The explicit check runs only when the instance is not yet marked secure and the
          // service or authorization context is missing or the current operation is not this
          // method by name. Once IsSecure is set, later calls on the same instance skip it.
          if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(this.ServiceContext.Operation.Name == "GetVResumoVendas_Atributo01ByEntitySearchNoAssociations")))
          {
            // The same authorization attribute that decorates the method is created and evaluated
            // directly against this service instance.
            AuthorizationResult authorizationResult = new VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
              // Any result other than Allowed stops the query before any criteria are parsed, and
              // the attribute's error message becomes the DomainException text.
              throw new DomainException(authorizationResult.ErrorMessage);
            }
            // This is set only after a successful check, so a failed attempt leaves the instance
            // unsecured and the next call checks again.
            this.IsSecure = true;
          }
        // A null or empty input gives an empty criteria list rather than an exception, so the
        // later steps run with no criteria and end with the match-all predicate.
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

        // Only the first entry named after the result entity is used as the template. If there is
        // none, the filter entries below are left untouched.
        EntitySearch entitySearch02 = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Atributo01");
        if (entitySearch02 != null)
        {
          // Adjust child archetypes with same base entity name
          foreach (EntitySearch entity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
          {
            // Example: with entries [VResumoVendas_Atributo01 (sub-query S), VResumoVendasFiltro],
            // both end up named VResumoVendas_Atributo01 with sub-query S and the same EDM names,
            // so the expression builder treats them as criteria on one entity.
            entity.EntityName = entitySearch02.EntityName;
            entity.SubQueryInfo = entitySearch02.SubQueryInfo;
            entity.EdmEntityName = entitySearch02.EdmEntityName;
            entity.EdmParentEntityName = entitySearch02.EdmParentEntityName;
            entity.BaseEntityNames = entitySearch02.BaseEntityNames;
          }
        }
    
        // Properties named in the criteria decide which fields count for the flag pairs below.
        String[] cardinalityFields = EntitySearch.GetValidProperties(entitySearch);
        if (cardinalityFields.Length == 0)
        {
            // With no valid properties, the 15 measure and attribute columns are the default. None
            // of the 14 filter names below is among them.
            cardinalityFields = new String[] { "CodAtributo", "DescAtributo","Participacao", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
        }
        else
        {
            List<string> validCardinalityFields = new List<string>();
            // These 14 names are filter-only columns. Together with the 15 defaults above, they
            // make up the 29 properties that get flag pairs below.
            String[] filterNames = new String[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
            foreach (string cardinalityField in cardinalityFields)
            {
                // Example: criteria properties {CodLoja, ValorBrutoVenda} reduce to
                // {ValorBrutoVenda}.
                if (!filterNames.Contains(cardinalityField))
                    validCardinalityFields.Add(cardinalityField);
            }
            // If every property was a filter name, for example {CodLoja}, the array becomes empty
            // here. The Length == 0 test below then treats it like no restriction at all.
            cardinalityFields = validCardinalityFields.ToArray();
        }

        // Each property gets two opposite flags. The no-filter flag takes _trueMetaCondition and
        // the exclude flag takes _falseMetaCondition when the field list is empty or names the
        // property, and the other way round otherwise.
        bool[] noFilterProperties_CodAtributo = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodAtributo") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_CodAtributo = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodAtributo") ? _falseMetaCondition : _trueMetaCondition;
        // Example: with the 15 defaults in place, CodLoja is not listed, so its no-filter flag is
        // _falseMetaCondition and its exclude flag is _trueMetaCondition.
        bool[] noFilterProperties_CodLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_CodLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_CodOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_CodOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_CodSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_CodSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_CodVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_CodVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_DataAtendimento = cardinalityFields.Length == 0 || cardinalityFields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_DataAtendimento = cardinalityFields.Length == 0 || cardinalityFields.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_DescAtributo = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescAtributo") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_DescAtributo = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescAtributo") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_DescLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_DescLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_DescSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_DescSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_IdCatalogo = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_IdCatalogo = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_IdLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_IdLoja = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_IdOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_IdOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_IdSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_IdSku = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_IdVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_IdVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_NomeOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_NomeOperador = cardinalityFields.Length == 0 || cardinalityFields.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_NomeVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_NomeVendedor = cardinalityFields.Length == 0 || cardinalityFields.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
        // Participacao is among the 15 defaults, so with those defaults its no-filter flag is
        // _trueMetaCondition.
        bool[] noFilterProperties_Participacao = cardinalityFields.Length == 0 || cardinalityFields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_Participacao = cardinalityFields.Length == 0 || cardinalityFields.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemDevolucaoVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemDevolucaoVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemVendaMenosDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemVendaMenosDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemVendaVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemVendaVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_QtdeItemVendaVolumeMenosDevolucaoVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_QtdeItemVendaVolumeMenosDevolucaoVolume = cardinalityFields.Length == 0 || cardinalityFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorBrutoVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorBrutoVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorDescontoItem = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorDescontoItem = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorDescontoSubtotalRateio = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorDescontoSubtotalRateio = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorLiquidoVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorLiquidoVenda = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
        bool[] noFilterProperties_ValorLiquidoVendaMenosDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
        bool[] excludeFilterProperties_ValorLiquidoVendaMenosDevolucao = cardinalityFields.Length == 0 || cardinalityFields.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;

        // The expression starts empty and is filled by reference, and the parameter list collects
        // values for both the serialized and the JSON-style parts.
        String searchExpression = String.Empty;
        var searchParameters = new List<ObjectParameter>();
        // The excluded filters must be applied to the criteria first, because the replacement step
        // below builds its new list from the adjusted criteria.
        var filterCol = GetExcludedFilters();
        Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, filterCol);
        // The new list is built for the VResumoVendas_Atributo01 type and is used only to generate
        // the expression. The adjusted original list is what goes to the search replacement at the
        // end.
        List<EntitySearch> newSearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Atributo01), true);
        // The alias "it" is the conventional Entity SQL name for the row in an ObjectQuery
        // predicate, and the generated text refers to columns through it. Parameters are added to
        // searchParameters.
        newSearch.GetEntityQueryExpression(ref searchExpression, searchParameters, string.Empty, "it", 0);

        if (!jEntitySearch.IsNullOrEmpty())
        {
            // The same parameter list is passed in, so parameters from both expressions end up in
            // one collection for the final query.
            string jExpressionEntitySql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, searchParameters);
            if (!jExpressionEntitySql.IsNullOrEmpty())
                searchExpression += (searchExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
        }

        // An empty predicate is not valid Entity SQL, so "true" is used to match every row when no
        // criteria produced any text.
        if (searchExpression.IsNullOrEmpty())
            searchExpression = "true";

        // The identity Select keeps the result as a plain IQueryable of the entity over whatever
        // query the replacement returns.
        return VResumoVendas_Atributo01.OnSearchingReplacement(DbContext, searchExpression, searchParameters, entitySearch).Select(item => item);
    }
    }
}

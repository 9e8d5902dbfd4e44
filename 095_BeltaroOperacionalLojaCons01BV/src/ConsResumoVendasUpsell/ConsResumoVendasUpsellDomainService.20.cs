/*
 * Builds the filtered query behind the kit sales summary view. It authorizes the caller unless the
 * service is already marked secure, then deserializes the client's search filters and retargets
 * the ones addressed to "VResumoVendasFiltro" onto the kit entity. It then turns them, plus an
 * optional second expression, into an Entity SQL predicate with parameters. That predicate goes to
 * the kit entity's search replacement over the DbContext. A successful check sets IsSecure, so
 * later calls on the same instance skip authorization.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using System.Data.Entity;
    using System.Security.Principal;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Microsoft.CSharp;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using System;
    using System.Collections.Generic;
    using Beltaro.LinqExtensions;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Core.Objects;
    using Microsoft.AnalysisServices.AdomdClient;


    // Implements application logic using the Beltaro_Operacional_Loja_Cons01_BV object context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization is invoked by hand only when the service is not yet secure and the
            // context is missing or the current operation is not this one by name, for example
            // when another method calls this one directly.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_KitByEntitySearch")))
            {
                var authorizationResult = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with the attribute's message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // Recupera os filtros da query
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first kit entry serves as the template; without one, the filter-entity
            // entries keep their own names and metadata.
            var entitySearchItem = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");
            if (entitySearchItem != null)
            {
                // Filters written against the filter entity take the kit entry's name, subquery
                // and model metadata, so they are applied to this view rather than ignored.
                foreach (var es in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    es.EntityName = entitySearchItem.EntityName;
                    es.SubQueryInfo = entitySearchItem.SubQueryInfo;
                    es.EdmEntityName = entitySearchItem.EdmEntityName;
                    es.EdmParentEntityName = entitySearchItem.EdmParentEntityName;
                    es.BaseEntityNames = entitySearchItem.BaseEntityNames;
                }
            }

            string[] propertiesToInclude = EntitySearch.GetValidProperties(entitySearch);
            // An empty result means no valid property was requested, so every summary column is
            // selected.
            if (propertiesToInclude.Length == 0)
            {
                propertiesToInclude = new string[] { 
                    "CodKit", 
                    "CustoMercadoriaVendida", 
                    "DescKit", 
                    "IdKit", 
                    "IndicaKit", 
                    "Markup", 
                    "Participacao", 
                    "PrecoMedio", 
                    "QtdeItemDevolucao", 
                    "QtdeItemDevolucaoVolume", 
                    "QtdeItemVenda", 
                    "QtdeItemVendaMenosDevolucao", 
                    "QtdeItemVendaVolume", 
                    "QtdeItemVendaVolumeMenosDevolucaoVolume", 
                    "QtdeKitDevolucao", 
                    "QtdeKitVenda", 
                    "QtdeKitVendaMenosDevolucao", 
                    "ValorBrutoVenda", 
                    "ValorCustoMedioUnitario", 
                    "ValorDescontoItem", 
                    "ValorDescontoSubtotalRateio", 
                    "ValorDevolucao", 
                    "ValorLiquidoVenda", 
                    "ValorLiquidoVendaMenosDevolucao"                 };
            }
            else
            {
                var listPropertiesToInclude = new List<string>();
                // Store, operator, seller, date and catalog columns are dropped from the requested
                // set. For example, {"CodKit","IdLoja","Markup"} becomes {"CodKit","Markup"}.
                string[] propertiesExcluded = new string[] { 
                    "CodLoja", 
                    "CodOperador", 
                    "CodVendedor", 
                    "DataAtendimento", 
                    "DescLoja", 
                    "IdCatalogo", 
                    "IdLoja", 
                    "IdOperador", 
                    "IdVendedor", 
                    "NomeOperador", 
                    "NomeVendedor"                 };
                foreach (string propName in propertiesToInclude)
                {
                    if (!propertiesExcluded.Contains(propName))
                        listPropertiesToInclude.Add(propName);
                }
                propertiesToInclude = listPropertiesToInclude.ToArray();
            }

            string entityQuery = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // The excluded filters are adjusted before the field-to-key replacement runs on the
            // same list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filterDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Kit), true);

            // The predicate is written into entityQuery using the alias "it", and its parameters
            // are appended to objectParameters.
            filterDataKeys.GetEntityQueryExpression(ref entityQuery, objectParameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This translation shares the parameter list, so parameters from both filter
                // sources reach the query. A non-empty result is joined to the existing predicate
                // with " And ".
                string jFilters = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jFilters.IsNullOrEmpty())
                    entityQuery = entityQuery + (entityQuery.IsNullOrEmpty() ? "" : " And ") + jFilters;
            }

            // With no filters at all, the literal "true" predicate returns every row.
            if (entityQuery.IsNullOrEmpty()) entityQuery = "true";

            // The identity Select keeps the result an IQueryable, so nothing runs until the caller
            // enumerates it.
            var data = VResumoVendas_Kit.OnSearchingReplacement(this.DbContext, entityQuery, objectParameters, entitySearch)
                                 .Select(entity0 => entity0);

            return data;
        }

    }

}

/*
 * Builds the query of monthly sales-summary rows (VResumoVendas_MesAno) from serialized search
 * criteria for a client-accessible domain service. The operation first authorizes the caller, then
 * deserializes the EntitySearch list and retargets filter entries onto the summary entity. It then
 * turns the list into query text with an "it" alias and a shared parameter list, appends an
 * optional J-expression filter, and hands the text to OnSearchingReplacement on the service's
 * DbContext. The instance flag IsSecure is shared state: once set, later calls on the same service
 * skip the attribute check.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Microsoft.AnalysisServices.AdomdClient;
    using Beltaro.Operacional.BM;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs when this operation is not the one invoked (the attribute
            // covers that case) and the service is not yet marked secure; once it passes, IsSecure
            // skips the check for later calls on this instance.
            if (((!(this.IsSecure)
                        && ((this.AuthorizationContext == null)
                        || !((this.ServiceContext != null)
                        && ((this.ServiceContext.Operation != null)
                        && (this.ServiceContext.Operation.Name == "GetVResumoVendas_MesAnoByEntitySearch"))))) == true))
            {
                AuthorizationResult authrResult = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // On any result other than Allowed the call throws with the attribute's message
                // and IsSecure stays false, so the next call checks again.
                if ((authrResult != AuthorizationResult.Allowed))
                {
                    throw new DomainException(authrResult.ErrorMessage);
                }
                else
                    this.IsSecure = true;
            }
            // A null or empty string yields an empty list, so no parent entry is found and the
            // query below falls back to "true".
            List<EntitySearch> entitiesSearchesInfo = ((serializedEntitySearch.IsNullOrEmpty()) == true ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            EntitySearch entitySearchParent = entitiesSearchesInfo.FirstOrDefault(e => (e.EntityName == "VResumoVendas_MesAno"));
            // Retargeting happens only when a parent entry exists, since its names are copied onto
            // the filter entries.
            if ((entitySearchParent != null))
            {
                // ToArray takes a snapshot before the loop renames entries, so the filter on
                // EntityName is not evaluated against names being changed.
                foreach (EntitySearch entitySearch in entitiesSearchesInfo.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    // Copying every name field, the subquery info and the base names makes each
                    // VResumoVendasFiltro entry build its condition against VResumoVendas_MesAno.
                    entitySearch.EntityName = entitySearchParent.EntityName;
                    entitySearch.SubQueryInfo = entitySearchParent.SubQueryInfo;
                    entitySearch.EdmEntityName = entitySearchParent.EdmEntityName;
                    entitySearch.EdmParentEntityName = entitySearchParent.EdmParentEntityName;
                    entitySearch.BaseEntityNames = entitySearchParent.BaseEntityNames;
                }
            }
            string[] validProperties = EntitySearch.GetValidProperties(entitiesSearchesInfo);
            // With no properties named by the search, the full list of summary measures is used.
            if ((validProperties.Length == 0))
                validProperties = new string[] {
                        "DiasVendas",
                        "MesAno",
                        "OutrosValores",
                        "Participacao",
                        "PecasPorAtendimento",
                        "PrecoMedio",
                        "QtdeCupomDevolucao",
                        "QtdeCupomVenda",
                        "QtdeItemCartaoPresente",
                        "QtdeItemDevolucao",
                        "QtdeItemDevolucaoVolume",
                        "QtdeItemValeOmni",
                        "QtdeItemVenda",
                        "QtdeItemVendaMenosDevolucao",
                        "QtdeItemVendaVolume",
                        "QtdeItemVendaVolumeMenosDevolucaoVolume",
                        "TicketMedio",
                        "ValorBrutoVenda",
                        "ValorCartaoPresente",
                        "ValorDescontoItem",
                        "ValorDescontoSubtotalRateio",
                        "ValorDevolucao",
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao",
                        "ValorValeOmni"};
            else
            {
                List<string> extendedProperties = new List<string>();
                string[] entityNameKeys = new string[] {
                        "CodLoja",
                        "CodOperador",
                        "CodSku",
                        "CodVendedor",
                        "DataAtendimento",
                        "DescLoja",
                        "DescSku",
                        "IdCatalogo",
                        "IdLoja",
                        "IdOperador",
                        "IdSku",
                        "IdVendedor",
                        "NomeOperador",
                        "NomeVendedor"};
                // Otherwise key and descriptive columns such as CodLoja or NomeVendedor are
                // dropped. For example, {"MesAno", "CodLoja"} becomes {"MesAno"}.
                foreach (string property in validProperties)
                {
                    if (!entityNameKeys.Contains(property))
                        extendedProperties.Add(property);
                }
                validProperties = extendedProperties.ToArray();
            }
            string entityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityQueryParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted on the original list before
            // ReplaceFieldToFilterDataKey builds the new list the expression is generated from.
            EntitySearch.AdjustExcludedFilters(entitiesSearchesInfo, GetExcludedFilters());
            List<EntitySearch> newEntitiesSearchesInfo = EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearchesInfo, typeof(VResumoVendas_MesAno), true);
            // The condition text is written into entityQuery through ref, and its values are added
            // to entityQueryParameters rather than inlined.
            DbContextExtensions.GetEntityQueryExpression(newEntitiesSearchesInfo, ref entityQuery, entityQueryParameters, "", "it", 0);
            if ((jEntitySearch.IsNullOrEmpty() == false))
            {
                // The J-expression adds its values to the same parameter list, so both parts of
                // the condition share one set of parameters.
                string jEntityFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityQueryParameters);
                if ((jEntityFilter.IsNullOrEmpty() == false))
                {
                    // The two conditions are joined with " And " only when the first is non-empty,
                    // which avoids a leading operator.
                    entityQuery = (entityQuery + (((entityQuery.IsNullOrEmpty() == true) ? "" : " And ") + jEntityFilter));
                }
            }
            if ((entityQuery.IsNullOrEmpty() == true))
            {
                // When neither source yields a condition, "true" makes the search return every
                // row.
                entityQuery = "true";
            }
            // The unmodified entitiesSearchesInfo, not newEntitiesSearchesInfo, is passed
            // alongside the built text. The identity Select leaves the rows unchanged.
            IQueryable<VResumoVendas_MesAno> resultEntitySearch = VResumoVendas_MesAno.OnSearchingReplacement(this.DbContext, entityQuery, entityQueryParameters, entitiesSearchesInfo).Select(entity0 => entity0);
            return resultEntitySearch;
        }
    }
}

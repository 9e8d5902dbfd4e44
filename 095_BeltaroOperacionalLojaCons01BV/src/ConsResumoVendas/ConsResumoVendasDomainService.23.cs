/*
 * Builds a filtered query of VResumoVendas_Loja rows from a client's serialized search criteria.
 * The query method runs a custom authorization check unless the instance is already marked secure,
 * or unless an authorization context is present and the current operation is this method. Passing
 * the check sets IsSecure, so later calls on the same instance skip it. It then deserializes the
 * criteria, points filter entries at the master entity, and picks which properties to project.
 * Next it builds an Entity SQL filter and its parameters from the criteria and an optional JSON
 * expression, and hands both to OnSearchingReplacement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de consulta

        [VResumoVendas_LojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {

            // The attribute check runs only when the instance is not yet secure and either there
            // is no authorization context or the current operation name differs from this
            // method's.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetVResumoVendas_LojaByEntitySearchNoAssociations")))
            {
                AuthorizationResult authorizationResult = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (!authorizationResult.Equals(AuthorizationResult.Allowed))
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, so there is no master entry and no
            // entry is retargeted.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var esMaster = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Loja");
            if (esMaster != null)
            {
                // Entries named VResumoVendasFiltro take the master's entity names and subquery
                // info so their conditions apply to the same entity; with no master entry they
                // stay as sent.
                foreach (var es in entitySearch.Where(e => e.EntityName == @"VResumoVendasFiltro").ToArray())
                {
                    es.EntityName = esMaster.EntityName;
                    es.SubQueryInfo = esMaster.SubQueryInfo;
                    es.EdmEntityName = esMaster.EdmEntityName;
                    es.EdmParentEntityName = esMaster.EdmParentEntityName;
                    es.BaseEntityNames = esMaster.BaseEntityNames;

                }
            }
            var properties = EntitySearch.GetValidProperties(entitySearch);
            if (properties.Length == 0)
            {
                // When the search names no valid properties, this fixed default column list is
                // used.
                properties = new[] { @"CodLoja", @"CustoMercadoriaVendida", @"DescLoja", @"DiasVendas", @"IdLoja", @"Markup", @"OutrosValores", @"Participacao", @"PecaAtendimentoTotal", @"PecasPorAtendimento", @"PrecoMedio", @"PrecoMedioTotal", @"QtdeCupomDevolucao", @"QtdeCupomVenda", @"QtdeItemCartaoPresente", @"QtdeItemDevolucao", @"QtdeItemDevolucaoVolume", @"QtdeItemValeOmni", @"QtdeItemVenda", @"QtdeItemVendaMenosDevolucao", @"QtdeItemVendaVolume", @"QtdeItemVendaVolumeMenosDevolucaoVolume", @"QtdeItensTotal", @"QtdeShowrooming", @"QtdeTicketMedioTotal", @"QtdeTickets", @"QtdeUpSell", @"TicketMedio", @"ValorBrutoShowrooming", @"ValorBrutoTotal", @"ValorBrutoVenda", @"ValorCartaoPresente", @"ValorDescontoItem", @"ValorDescontoSubtotalRateio", @"ValorDescShowrooming", @"ValorDevolucao", @"ValorFrete", @"ValorLiquidoTotal", @"ValorLiquidoVenda", @"ValorLiquidoVendaMenosDevolucao", @"ValorShowrooming", @"ValorValeOmni", @"CmvDevolucao" };
            }
            else
            {
                var tempProperties = new List<string>();
                // Requested columns in this list are dropped; for example, requesting CodLoja and
                // CodSku leaves only CodLoja.
                var invalidProperties = new[] { @"CodOperador", @"CodSku", @"CodVendedor", @"DataAtendimento", @"DescCanalVenda", @"DescSku", @"IdBandeiraRede", @"IdCatalogo", @"IdLjvCanalVenda", @"IdOperador", @"IdSku", @"IdVendedor", @"NomeOperador", @"NomeVendedor" };
                foreach (var p in properties)
                {
                	if (!invalidProperties.Contains(p))
                		tempProperties.Add(p);

                }
                properties = tempProperties.ToArray();
            }
            var filterExpression = string.Empty;
            var constraints = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Loja), true);
            // Fills filterExpression and constraints by reference, with "it" as the row alias.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref filterExpression, constraints, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var filterJson = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, constraints);

                // A JSON filter is joined with And; an existing filter "A" and a JSON filter "B"
                // give "A And B".
                if (!filterJson.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + filterJson;
            }

            // With no conditions at all, the filter becomes "true" so every row matches.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = @"true";
            // The identity Select returns the same rows unchanged.
            var result = VResumoVendas_Loja.OnSearchingReplacement(this.DbContext, filterExpression, constraints, entitySearch).Select(entity0 => entity0);
            return result;
        }
        #endregion

    }
}

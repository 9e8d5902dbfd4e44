/*
 * Serves one page of per-vendor sales summary rows (VResumoVendas_Vendedor) and turns the client's
 * serialized search into a filter for the data layer. Control passes through an authorization
 * gate, then filter decoding, then a step that moves filters named VResumoVendasFiltro onto the
 * vendor entity, then the choice of which properties count as valid. A predicate string and a
 * shared parameter list are then built from the filters and from an optional JSON expression. The
 * result is the query returned by VResumoVendas_Vendedor.OnSearchingReplacement, cut to the
 * requested page. IsSecure is per-instance state: once it is set, later calls on the same service
 * object skip the authorization check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// The method is hidden from clients by Ignore, so other operations of this service call
        /// it. serializedEntitySearch holds a serialized list of EntitySearch filters, skip and
        /// take select the page, and jEntitySearch is an optional JSON search that is converted
        /// into an extra predicate.
        /// </summary>
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<VResumoVendas_Vendedor> GetPagedVResumoVendas_Vendedor(System.String serializedEntitySearch, System.Int32 skip, System.Int32 take, System.String jEntitySearch = "") {
            #region Authorization
            // The check runs only while IsSecure is false. Once authorization passes, IsSecure is
            // set, so later calls on this same service instance skip the check. It runs when this
            // method is not the operation being served (the attribute covers that case), such as
            // when another operation calls it internally.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedVResumoVendas_Vendedor"))) {
                // A new attribute instance is created for this manual check, and the service
                // itself is passed in so the check can read the current context.
                var authorizeResult = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with the attribute's own message.
                // IsSecure stays false, so the next call runs the check again.
                if (authorizeResult != AuthorizationResult.Allowed) throw new DomainException(authorizeResult.ErrorMessage);
                IsSecure = true;
            }
            #endregion
            // A null or empty string gives an empty filter list and no deserialization takes
            // place. Otherwise the string has to deserialize into a List of EntitySearch.
            var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first filter named VResumoVendas_Vendedor serves as the template. Any later
            // filter with the same name is not used as a source.
            var entityFilter = filters.FirstOrDefault(e => e.EntityName == "VResumoVendas_Vendedor");
            if (entityFilter != null) {
                // ToArray fixes the set of VResumoVendasFiltro filters before any of their
                // EntityName values change. If no vendor filter is present, these filters keep
                // their own entity name and settings.
                foreach (var filter in filters.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    // Five members are copied from the vendor filter. After this, the later
                    // helpers see these criteria as belonging to VResumoVendas_Vendedor, with the
                    // same subquery and EDM names.
                    filter.EntityName = entityFilter.EntityName;
                    filter.SubQueryInfo = entityFilter.SubQueryInfo;
                    filter.EdmEntityName = entityFilter.EdmEntityName;
                    filter.EdmParentEntityName = entityFilter.EdmParentEntityName;
                    filter.BaseEntityNames = entityFilter.BaseEntityNames;
                }
            }
            // Valid properties are taken from the filters themselves, so what counts as valid
            // depends on what the client sent.
            var validProperties = EntitySearch.GetValidProperties(filters);
            // When the filters yield no names, the 30 metric and name columns below are used. None
            // of the 13 names in the ignored list is among them, so the ignored names never reach
            // validProperties on either branch.
            if (validProperties.Length == 0)
                validProperties = new string[] {
                    "DiasVendas",
                    "NomeVendedor",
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
                    "QtdeShowrooming",
                    "TicketMedio",
                    "ValorBrutoShowrooming",
                    "ValorBrutoVenda",
                    "ValorCartaoPresente",
                    "ValorDescontoItem",
                    "ValorDescontoSubtotalRateio",
                    "ValorDescShowrooming",
                    "ValorDevolucao",
                    "ValorFrete",
                    "ValorLiquidoVenda",
                    "ValorLiquidoVendaMenosDevolucao",
                    "ValorShowrooming",
                    "ValorValeOmni"};
            else {
                // Order and duplicates from validProperties are kept, because entries are only
                // dropped and never sorted or made distinct.
                var cleanValidProperties = new List<string>();
                // Key, date and description columns are removed. For example, {CodLoja,
                // ValorFrete} becomes {ValorFrete}. {CodLoja} alone becomes an empty array, and
                // from then on every WhereCondition below is treated as allowed.
                var ignoredProperties = new string[] {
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
                    "NomeOperador"};
                foreach (var vp in validProperties) {
                    // Array Contains on strings compares exactly and is case-sensitive, so a name
                    // such as "codloja" is kept.
                    if (!ignoredProperties.Contains(vp)) cleanValidProperties.Add(vp);
                }
                validProperties = cleanValidProperties.ToArray();
            }
            // MetaConditions: auxiliar arrays that store if the property is allowed to be filtered
        var CodLoja_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
        // Each ParameterCondition is the opposite of its WhereCondition. For the 13 ignored
        // columns, such as CodLoja, the WhereCondition is _trueMetaCondition only when
        // validProperties ended up empty, because cleanup removed those names beforehand.
        var CodLoja_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
        var CodOperador_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
        var CodOperador_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
        var CodSku_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
        var CodSku_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
        var CodVendedor_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
        var CodVendedor_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
        var DataAtendimento_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        var DataAtendimento_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        var DescLoja_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
        var DescLoja_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
        var DescSku_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
        var DescSku_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
        // From here on come the 30 columns that can stay valid. Take DiasVendas: with
        // validProperties {DiasVendas, TicketMedio}, DiasVendas gets _trueMetaCondition for Where
        // and _falseMetaCondition for Parameter, while ValorFrete gets the reverse.
        var DiasVendas_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("DiasVendas")) ? _trueMetaCondition : _falseMetaCondition;
        var DiasVendas_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("DiasVendas")) ? _falseMetaCondition : _trueMetaCondition;
        var IdCatalogo_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
        var IdCatalogo_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
        var IdLoja_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
        var IdLoja_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
        var IdOperador_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
        var IdOperador_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
        var IdSku_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
        var IdSku_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
        var IdVendedor_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
        var IdVendedor_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
        var NomeOperador_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
        var NomeOperador_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
        // NomeVendedor is the only name-type column that survives cleanup. NomeOperador, just
        // above, is on the ignored list.
        var NomeVendedor_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
        var NomeVendedor_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
        var OutrosValores_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
        var OutrosValores_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
        var Participacao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
        var Participacao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
        var PecasPorAtendimento_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        var PecasPorAtendimento_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        var PrecoMedio_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
        var PrecoMedio_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeCupomDevolucao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeCupomDevolucao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeCupomVenda_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeCupomVenda_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemCartaoPresente_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemCartaoPresente_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemDevolucao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemDevolucao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemDevolucaoVolume_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemDevolucaoVolume_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemValeOmni_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemValeOmni_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemVenda_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemVenda_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemVendaMenosDevolucao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemVendaMenosDevolucao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemVendaVolume_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemVendaVolume_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeItemVendaVolumeMenosDevolucaoVolume_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeItemVendaVolumeMenosDevolucaoVolume_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
        var QtdeShowrooming_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
        var QtdeShowrooming_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
        // TicketMedio follows the same rule as the other metrics, and each pair depends only on
        // whether its own name is in validProperties.
        var TicketMedio_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
        var TicketMedio_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorBrutoShowrooming_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorBrutoShowrooming_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorBrutoVenda_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorBrutoVenda_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorCartaoPresente_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorCartaoPresente_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorDescontoItem_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorDescontoItem_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorDescontoSubtotalRateio_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorDescontoSubtotalRateio_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorDescShowrooming_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorDescShowrooming_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorDevolucao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorDevolucao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorFrete_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorFrete_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorLiquidoVenda_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorLiquidoVenda_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorLiquidoVendaMenosDevolucao_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorLiquidoVendaMenosDevolucao_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        var ValorShowrooming_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorShowrooming_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
        // With the default list of 30 names in use, each of these 30 metric pairs gets
        // _trueMetaCondition for Where, and the 13 ignored columns above get _falseMetaCondition.
        var ValorValeOmni_WhereCondition = (validProperties.Length == 0 || validProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
        var ValorValeOmni_ParameterCondition = (validProperties.Length == 0 || validProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // computedWhere starts empty and is filled by reference. parameters is a single list
            // shared by the filter step and the JSON step, so the parameters from both end up
            // together for the search call.
            var computedWhere = String.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Its result is not stored, so any exclusion has to act on the filters list itself. It
            // runs before the key replacement, so cleanFilters is built from the adjusted list.
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            // The replacement maps filter fields onto the properties of VResumoVendas_Vendedor.
            // Only this mapped copy drives the predicate text.
            var cleanFilters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(VResumoVendas_Vendedor), true);

            // The predicate text goes into computedWhere and the matching ObjectParameters go into
            // parameters, so the two stay paired.
            cleanFilters.GetEntityQueryExpression(
                ref computedWhere,
                parameters);
            // The JSON search is optional. An empty string adds nothing.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The data model is cast to DbContext for the conversion. Parameters created from
                // the JSON search go into the same list as those from the filters.
                var sql = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // The JSON predicate is joined with " And " only when text already exists.
                // Predicates A and B give "A And B", and an empty computedWhere gives just B. A
                // conversion that returns empty text leaves the predicate unchanged.
                if (!sql.IsNullOrEmpty()) computedWhere += (computedWhere.IsNullOrEmpty() ? "" : " And ") + sql;
            }
            // With no filters and no JSON search, the predicate is the literal "true", so the
            // search gets a condition that matches every row instead of an empty string.
            if (computedWhere.IsNullOrEmpty()) computedWhere = "true";

            // The full filters list is passed on unchanged, not cleanFilters. Only the requested
            // page (skip and take) is returned.
            var entities = VResumoVendas_Vendedor.OnSearchingReplacement(DbContext, computedWhere, parameters, filters).Select(entity0 => entity0).Skip(skip).Take(take);
        // Skip and Take are applied after an identity Select, in whatever order the search query
        // produces. For example, skip 40 and take 20 give rows 41 to 60. Nothing here enumerates
        // the query, so running it is left to the caller.
        return entities;
        }
    }
}

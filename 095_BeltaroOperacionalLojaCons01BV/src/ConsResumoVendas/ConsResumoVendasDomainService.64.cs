/*
 * Builds a paged, filtered query over the VResumoVendas_Kit view for a domain service. A call
 * first checks authorization, unless the instance is already marked secure or the current
 * operation is this same method with an authorization context present. Next it deserializes the
 * search entries and points every VResumoVendasFiltro entry at the kit entity. It then works out
 * which columns were requested and derives a true/false flag pair for each column. Finally it
 * turns the search entries, plus an optional JSON filter, into an Entity SQL predicate, passes
 * that to VResumoVendas_Kit.OnSearchingReplacement, and pages the result with Skip/Take.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    #region Usings

    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    #endregion Usings

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region VResumoVendas_Kit Methods

        /// <summary>
        /// The same authorization attribute is also instantiated and run by hand at the top of the
        /// body. The Ignore attribute from the domain-services server library keeps this method
        /// from being exposed as a client operation. The optional jEntitySearch defaults to an
        /// empty string, which skips the JSON filter step.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Kit> GetPagedVResumoVendas_Kit(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region ValidationPerCatalog - Valida Autorização SaaS ou OnPremisse
            // The check runs only when IsSecure is false and the call is not recognised as this
            // operation, meaning the authorization context is null or the service context, its
            // Operation, or the operation name is missing or different. When the current operation
            // is GetPagedVResumoVendas_Kit and an authorization context exists, no check is made
            // here.
            if (!IsSecure && 
                (this.AuthorizationContext == null || 
                 (this.ServiceContext == null || 
                  this.ServiceContext.Operation == null || 
                  this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Kit")))
            {
                // The attribute is passed this service instance, so it can read whatever context
                // it needs from the service itself.
                AuthorizationResult validateAuthorizedUserResult = (new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed stops the query before any filter is parsed or any
                // database work is built.
                if (validateAuthorizedUserResult != AuthorizationResult.Allowed)
                {
                    // The error message comes from the failed AuthorizationResult, so the caller
                    // sees the authorizer's own text inside a DomainException.
                    DomainException validateAuthorizedUserException = new DomainException(validateAuthorizedUserResult.ErrorMessage);
                    throw validateAuthorizedUserException;
                }
                // IsSecure stays set on the instance, so later calls on the same service object
                // skip the whole authorization block.
                this.IsSecure = true;
            }
            #endregion

            #region Ajusta SearchEntitySearch
            // A null or empty serializedEntitySearch gives an empty list, so every later step
            // still runs and the query ends up filtered only by the JSON filter or by "true".
            List<EntitySearch> searchEntitying = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The first entry already naming VResumoVendas_Kit serves as the template. If there
            // are several, only the first one is copied from.
            var nativeFilter = searchEntitying.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");
            // With no native entry, the VResumoVendasFiltro entries keep their own names and
            // metadata and are passed on unchanged.
            if (nativeFilter != null)
            {
                // ToArray takes the matching entries before any EntityName is rewritten, so the
                // loop works on a fixed set while the names change under it.
                foreach (var inheritFilter in searchEntitying.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // The entity name and all EDM metadata are copied together. A renamed entry
                    // whose sub-query or EDM names still pointed at the filter entity would be
                    // translated against the wrong entity.
                    inheritFilter.EntityName = nativeFilter.EntityName;
                    inheritFilter.SubQueryInfo = nativeFilter.SubQueryInfo;
                    inheritFilter.EdmEntityName = nativeFilter.EdmEntityName;
                    inheritFilter.EdmParentEntityName = nativeFilter.EdmParentEntityName;
                    inheritFilter.BaseEntityNames = nativeFilter.BaseEntityNames;
                }
            }
            #endregion

            #region ValidProperties

            // These are the property names the search entries ask for. An empty result means no
            // projection was requested.
            var requestedProperties = EntitySearch.GetValidProperties(searchEntitying).ToArray();

            // An empty request falls back to the full kit column list. That list contains none of
            // the store, operator, vendor, date or catalog columns removed below.
            if (requestedProperties.Length == 0)
            {
                requestedProperties = new string[]
                {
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
                    "ValorLiquidoVendaMenosDevolucao",
                    "CmvDevolucao",
                };
            }
            else
            {
                // Requested names are copied here, minus the context columns, keeping their
                // original order.
                var tempProperties = new List<string>();
                string[] filterReplaceContext = new string[] {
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
                    "NomeVendedor",
                };
                // Example: a request for DescKit, CodLoja and Markup leaves DescKit and Markup. A
                // request for only CodLoja and IdLoja leaves an empty array.
                foreach (var currentProp in requestedProperties)
                {
                    // Array Contains compares whole strings by equality, so names must match
                    // exactly, including case.
                    if (!filterReplaceContext.Contains(currentProp))
                        tempProperties.Add(currentProp);
                }
                // The filtered array can be empty. Every flag below then becomes true, the same as
                // for an unrestricted request.
                requestedProperties = tempProperties.ToArray();
            }

            // Each flag is true when the list is empty or contains the name, and the Not flag is
            // always its opposite. With DescKit and Markup, metaConditionCodKit is false and
            // metaConditionNotCodKit is true. With an empty list, every positive flag is true.
            bool[] metaConditionCodKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodKit")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCodKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodKit")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            // CodLoja, CodOperador, CodVendedor, DataAtendimento, DescLoja, IdCatalogo, IdLoja,
            // IdOperador, IdVendedor, NomeOperador and NomeVendedor are never left in
            // requestedProperties. Their positive flags are therefore true only when the list
            // ended up empty.
            bool[] metaConditionCodLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodLoja")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCodLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodLoja")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionCodOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodOperador")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCodOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodOperador")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionCodVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodVendedor")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCodVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CodVendedor")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            // With the default list, this flag and every other kit-column flag are true, because
            // each of those names is in the list.
            bool[] metaConditionCustoMercadoriaVendida = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CustoMercadoriaVendida")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCustoMercadoriaVendida = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CustoMercadoriaVendida")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionDataAtendimento = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DataAtendimento")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotDataAtendimento = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DataAtendimento")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionDescKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DescKit")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotDescKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DescKit")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionDescLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DescLoja")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotDescLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("DescLoja")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionIdCatalogo = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdCatalogo")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIdCatalogo = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdCatalogo")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            // Requesting only IdKit makes this pair true/false while the CodKit and DescKit pairs
            // become false/true. Each column is judged on its own.
            bool[] metaConditionIdKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdKit")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIdKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdKit")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionIdLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdLoja")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIdLoja = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdLoja")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionIdOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdOperador")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIdOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdOperador")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionIdVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdVendedor")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIdVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IdVendedor")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionIndicaKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IndicaKit")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotIndicaKit = !(requestedProperties.Length != 0 && !requestedProperties.Contains("IndicaKit")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionMarkup = !(requestedProperties.Length != 0 && !requestedProperties.Contains("Markup")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotMarkup = !(requestedProperties.Length != 0 && !requestedProperties.Contains("Markup")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionNomeOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("NomeOperador")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotNomeOperador = !(requestedProperties.Length != 0 && !requestedProperties.Contains("NomeOperador")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionNomeVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("NomeVendedor")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotNomeVendedor = !(requestedProperties.Length != 0 && !requestedProperties.Contains("NomeVendedor")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionParticipacao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("Participacao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotParticipacao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("Participacao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionPrecoMedio = !(requestedProperties.Length != 0 && !requestedProperties.Contains("PrecoMedio")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotPrecoMedio = !(requestedProperties.Length != 0 && !requestedProperties.Contains("PrecoMedio")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeItemDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeItemDevolucaoVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemDevolucaoVolume")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemDevolucaoVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemDevolucaoVolume")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            // Requesting QtdeItemVendaVolume alone does not set this flag, because Contains needs
            // the exact name QtdeItemVenda and not a prefix.
            bool[] metaConditionQtdeItemVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVenda")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVenda")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeItemVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeItemVendaVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaVolume")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemVendaVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaVolume")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeItemVendaVolumeMenosDevolucaoVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeItemVendaVolumeMenosDevolucaoVolume = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeKitDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeKitDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeKitVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitVenda")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeKitVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitVenda")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionQtdeKitVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitVendaMenosDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotQtdeKitVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("QtdeKitVendaMenosDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorBrutoVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorBrutoVenda")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorBrutoVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorBrutoVenda")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorCustoMedioUnitario = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorCustoMedioUnitario")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorCustoMedioUnitario = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorCustoMedioUnitario")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorDescontoItem = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDescontoItem")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorDescontoItem = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDescontoItem")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorDescontoSubtotalRateio = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDescontoSubtotalRateio")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorDescontoSubtotalRateio = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDescontoSubtotalRateio")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorLiquidoVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorLiquidoVenda")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorLiquidoVenda = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorLiquidoVenda")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            bool[] metaConditionValorLiquidoVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotValorLiquidoVendaMenosDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;

            // CmvDevolucao is last in the default list, but position has no effect: only
            // membership decides each flag.
            bool[] metaConditionCmvDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CmvDevolucao")) ? /* true */_trueMetaCondition : /* false */_falseMetaCondition;
            bool[] metaConditionNotCmvDevolucao = !(requestedProperties.Length != 0 && !requestedProperties.Contains("CmvDevolucao")) ? /* false */_falseMetaCondition : /* true */_trueMetaCondition;
            #endregion

            // Stays null until OnSearchingReplacement assigns it below. No early exit sits between
            // the two lines.
            System.Linq.IQueryable<VResumoVendas_Kit> result = null;

            #region GetQuery

            // The expression text and its parameter list grow together. Each parameter named in
            // the text must end up in entityQueryParams.
            var entityQueryExpression = string.Empty;
            var entityQueryParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // The excluded-filter list from GetExcludedFilters is applied to the search entries
            // before translation, so the generated predicate reflects the adjusted entries.
            EntitySearch.AdjustExcludedFilters(searchEntitying, GetExcludedFilters());
            // A second, field-to-key-replaced list for the kit type feeds the expression builder.
            // The original searchEntitying list is still the one passed to OnSearchingReplacement.
            var searchEntitying2 = EntitySearch.ReplaceFieldToFilterDataKey(searchEntitying, typeof(VResumoVendas_Kit), true);
            // The builder writes through ref and into the shared parameter list, using "it" as the
            // row alias with no prefix and starting index 0.
            DbContextExtensions.GetEntityQueryExpression(searchEntitying2, ref entityQueryExpression, entityQueryParams, "", "it", 0);

            // The JSON filter is optional and is only translated when it is non-empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translation runs against the EDM context and appends its parameters to the
                // same list, so both filter sources share one parameter set.
                var jSql = EntityFilterHelper.JExpressionToEntitySql(((System.Data.Entity.DbContext)GetEDM()), jEntitySearch, entityQueryParams);
                // An empty translation adds nothing. Otherwise the clause is ANDed on: X and Y
                // become "X And Y", and an empty first part with Y gives just "Y".
                if (!jSql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jSql;
            }

            // With no filters from either source, the literal predicate true keeps the expression
            // valid and selects every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The final query comes from the entity's own replacement hook. It gets the service
            // DbContext, the predicate and parameters, and the original search entries for any
            // extra handling.
            result = VResumoVendas_Kit.OnSearchingReplacement(DbContext, entityQueryExpression, entityQueryParams, searchEntitying);
            #endregion GetQuery

            #region ServiceResult

            // Paging is applied to the query returned by the hook. For example, skip 20 and take
            // 10 returns the 21st through 30th rows in the order that query yields.
            var serviceResult = result.Select(entity0 => entity0).Skip(skip).Take(take);
            #endregion ServiceResult

            // The query is returned without being enumerated, so the database work happens when
            // the caller enumerates it.
            return serviceResult;
        }


        #endregion VResumoVendas_Kit Methods
    }
}

/*
 * Serves a paged query over VResumoVendas_Data rows, driven by a serialized list of EntitySearch
 * entries and an optional second filter string. The method authorizes the caller when needed, then
 * deserializes the search list and folds "VResumoVendasFiltro" entries into the root entity's
 * search. It works out which properties were asked for, keeping only those outside a fixed list of
 * thirteen names, and derives a pair of flag arrays per property from that set. The search list
 * then becomes one Entity SQL filter string with parameters. That filter goes to
 * VResumoVendas_Data.OnSearchingReplacement with the DbContext, and the result is cut to the
 * requested page.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;



    
    

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one page of VResumoVendas_Data for a serialized list of EntitySearch entries
        /// plus an optional jEntitySearch expression. Both may be null or empty. An empty
        /// serialized search yields an empty list, and an empty jEntitySearch is skipped, so a call
        /// with neither returns rows under the filter "true". Skip and take are applied last, after
        /// the replacement search, so paging counts rows that have already been filtered.
        /// </summary>
        [VResumoVendas_DataQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetPagedVResumoVendas_Data(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization runs here only when IsSecure is still false and either the
            // authorization or service context is missing, or the current operation is not the one
            // named "GetPagedVResumoVendas_Data". When this method is itself the current
            // operation, the code makes no check of its own here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_Data"))
            {
                // The same authorization attribute that decorates the method is created and asked
                // to authorize this service instance. Any result other than Allowed aborts the
                // query with a DomainException carrying that result's message.
                AuthorizationResult result = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // IsSecure is set only after a successful Authorize. Later calls on the same
                // instance then skip the check above.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, so the rest of the method runs with no
            // search entries. Otherwise the string is deserialized into the list of EntitySearch
            // entries.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named "VResumoVendas_Data" is taken as the root. If there is
            // none, the renaming below is skipped and "VResumoVendasFiltro" entries keep their own
            // names.
            EntitySearch rootFilter = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
            if (rootFilter != null)
            {
                // ToArray fixes the matched entries before the loop changes their EntityName,
                // which is the field the Where tests. Each matched entry gets the root's name,
                // subquery info, EDM entity and parent names, and base entity names. Later steps
                // therefore handle its conditions as conditions on VResumoVendas_Data. The
                // BaseEntityNames reference is assigned, not rebuilt.
                foreach (var entityFilter in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    entityFilter.EntityName = rootFilter.EntityName;
                    entityFilter.SubQueryInfo = rootFilter.SubQueryInfo;
                    entityFilter.EdmEntityName = rootFilter.EdmEntityName;
                    entityFilter.EdmParentEntityName = rootFilter.EdmParentEntityName;
                    entityFilter.BaseEntityNames = rootFilter.BaseEntityNames;
                }
            }

            // Holds the property names the search entries ask for, as returned by
            // EntitySearch.GetValidProperties. An empty result means no selection was made.
            string[] selectedProperties = EntitySearch.GetValidProperties(entitySearch);
            if (selectedProperties.Length == 0)
            {
                // With no selection, a fixed list of thirty-two properties is used. None of the
                // thirteen names in extraProperties below appears in it, so both branches end with
                // a set that excludes those thirteen.
                selectedProperties = new[] {
                    "CustoMercadoriaVendida", 
                    "DataAtendimento", 
                    "Markup", 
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
                    "ValorValeOmni", 
                };
            }
            else
            {
                // removeList collects the properties that are kept: every selected name that is
                // not in extraProperties. Example: a selection of "CodLoja", "Markup" and "IdSku"
                // yields removeList = ["Markup"]. Duplicates in the selection are kept as they
                // come.
                List<string> removeList = new List<string>();

                string[] extraProperties = new[]
                {
                "CodLoja",
                "CodOperador",
                "CodSku",
                "CodVendedor",
                "DescLoja",
                "DescSku",
                "IdCatalogo",
                "IdLoja",
                "IdOperador",
                "IdSku",
                "IdVendedor",
                "NomeOperador",
                "NomeVendedor"};

                // The loop keeps the selection's order. If every selected name is one of the
                // thirteen, the result is an empty array, which the flag rules below treat the
                // same as no selection at all.
                foreach (string selectedProperty in selectedProperties)
                {
                    if (!(extraProperties.Contains(selectedProperty)))
                        removeList.Add(selectedProperty);
                }
                selectedProperties = removeList.ToArray();
            }

                        // Each property gets two arrays, chosen between the _trueMetaCondition and
                        // _falseMetaCondition fields. The PropertyFilter array is
                        // _trueMetaCondition when the property is in selectedProperties or
                        // selectedProperties is empty. The Condition array is always the other
                        // one. Example with selectedProperties = ["Markup"]:
                        // MarkupConditionPropertyFilter is _trueMetaCondition and MarkupCondition
                        // is _falseMetaCondition, while for CodLoja the pair is reversed.
                        bool[] CodLojaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            // The same pattern repeats for every property down to ValorValeOmni. With
            // selectedProperties empty, for instance after a selection of only "CodLoja", every
            // PropertyFilter array is _trueMetaCondition and every Condition array is
            // _falseMetaCondition, including CodLoja's. With the default list of thirty-two, the
            // thirteen extra properties such as CodLoja get _falseMetaCondition as their
            // PropertyFilter.
            bool[] CodLojaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodOperadorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodOperadorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodSkuConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodSkuCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CodVendedorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CodVendedorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] CustoMercadoriaVendidaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("CustoMercadoriaVendida") ? _falseMetaCondition : _trueMetaCondition;
            bool[] CustoMercadoriaVendidaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DataAtendimentoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DataAtendimentoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescLojaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescLojaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] DescSkuConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] DescSkuCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdCatalogoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdCatalogoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdLojaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdLojaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdOperadorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdOperadorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdSkuConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdSkuCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] IdVendedorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] IdVendedorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] MarkupConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("Markup") ? _falseMetaCondition : _trueMetaCondition;
            bool[] MarkupCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
            bool[] MesAnoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("MesAno") ? _falseMetaCondition : _trueMetaCondition;
            bool[] MesAnoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("MesAno") ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeOperadorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] NomeOperadorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] NomeVendedorConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] NomeVendedorCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] OutrosValoresConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
            bool[] OutrosValoresCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ParticipacaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ParticipacaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] PecasPorAtendimentoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] PecasPorAtendimentoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] PrecoMedioConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] PrecoMedioCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeCupomDevolucaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeCupomDevolucaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeCupomVendaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeCupomVendaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemCartaoPresenteConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemCartaoPresenteCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemDevolucaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemDevolucaoVolumeConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemDevolucaoVolumeCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemValeOmniConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemValeOmniCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaMenosDevolucaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaVolumeCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeItemVendaVolumeMenosDevolucaoVolumeCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] QtdeShowroomingConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] QtdeShowroomingCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] TicketMedioConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] TicketMedioCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoShowroomingConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorBrutoShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorBrutoShowroomingCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorBrutoVendaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorBrutoVendaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorCartaoPresenteConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorCartaoPresenteCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoItemConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDescontoItemCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescontoSubtotalRateioConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDescontoSubtotalRateioCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDescShowroomingConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDescShowroomingCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorDevolucaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorDevolucaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorFreteConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorFrete") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorFreteCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorLiquidoVendaMenosDevolucaoCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorShowroomingConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorShowroomingCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] ValorValeOmniConditionPropertyFilter = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] ValorValeOmniCondition = selectedProperties.Length != 0 && !selectedProperties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            // __params and __filter are built across the next steps. GetEntityQueryExpression
            // fills both from the search list, and the jEntitySearch translation appends to the
            // same parameter list. All parameters therefore end up in one list matching the final
            // filter string.
            var __params = new List<ObjectParameter>();
            string __filter = string.Empty;
            // The search list is first adjusted against GetExcludedFilters() and then rewritten by
            // ReplaceFieldToFilterDataKey for the VResumoVendas_Data type. The filter is built
            // from the rewritten list, while entitySearch itself, as adjusted here, is what is
            // later passed to OnSearchingReplacement.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var newReferencedSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Data), true);
            // __filter is passed by ref so the call can replace the empty string with an Entity
            // SQL predicate.
            DbContextExtensions.GetEntityQueryExpression(newReferencedSearches, ref __filter, __params);
            // jEntitySearch defaults to an empty string, so callers that pass only the serialized
            // search skip this block.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch text is translated to Entity SQL against the model returned by
                // GetEDM(), cast to DbContext, and its parameters are added to __params. A
                // non-empty result is joined with " And ". With __filter "A" and result "B" the
                // filter becomes "A And B"; with __filter empty it is just "B".
                var __filterAux = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, __params);
                if (!__filterAux.IsNullOrEmpty())
                    __filter += (__filter.IsNullOrEmpty() ? "" : " And ") + __filterAux;
            }

            // When neither source produced a condition, the literal "true" is used. The
            // replacement search then still gets a valid predicate, one that matches every row.
            if (__filter.IsNullOrEmpty())
                __filter = "true";

            // The combined Entity SQL filter, its parameters and the original search list are
            // passed to the replacement search for VResumoVendas_Data. The identity Select leaves
            // the rows unchanged, and only the requested page (skip and take) is returned.
            return VResumoVendas_Data.OnSearchingReplacement(DbContext, __filter, __params, entitySearch).Select(entity0 => entity0).Skip(skip).Take(take);

            
        }

    }
}

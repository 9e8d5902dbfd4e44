/*
 * Builds a filtered query over VResumoVendas_Data rows from two filter inputs: a serialized list
 * of EntitySearch entries and an optional second filter string. The method first checks
 * authorization. It then deserializes the list and folds any VResumoVendasFiltro entries into the
 * main VResumoVendas_Data entry. Next it works out the requested property names, drops a fixed set
 * of code, id, description and name columns, and derives a pair of flags per property. Both filter
 * sources are turned into one expression string that shares a single ObjectParameter list. That
 * string, the parameters and the deserialized filter list go to
 * VResumoVendas_Data.OnSearchingReplacement against DbContext, whose rows are returned.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.SqlTypes;
using System.ServiceModel.DomainServices.Server;
using System.Xml.XPath;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using Beltaro.Tools;


    // Implements application logic using the Beltaro.Operacional.BM.BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The attribute placed on the method is also instantiated by hand in the body, so the same
        /// authorization logic applies to both invocation paths. serializedEntitySearch carries a
        /// serialized List&lt;EntitySearch&gt;; jEntitySearch carries a second filter form that is
        /// translated on its own and defaults to an empty string, meaning no extra filter.
        /// </summary>
        [VResumoVendas_DataQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]	
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Authorization runs only once per service instance. It is skipped when IsSecure is
			// already set, and it runs when there is no AuthorizationContext or when this method
			// is not the operation being invoked (the attribute checks that case). A call from
			// inside another operation of this service is checked here as well. A failed check
			// throws DomainException with the attribute's message before any filter is read.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_DataByEntitySearch")))
            {
                // Authorize receives this service instance, so the attribute evaluates the current
                // instance's context rather than a fresh one.
                var authResult = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)  throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }

            // When IsNullOrEmpty reports the string empty, an empty list is used instead of
            // deserializing. FirstOrDefault below then yields null, and the filter-merging block
            // is skipped.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>( ) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry with this name serves as the template; later entries with the
            // same name are left as they are.
            var searchEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
            if (searchEntity != null)
            {
                // Entries named VResumoVendasFiltro are rewritten in place to carry the main
                // entry's name, SubQueryInfo, EDM names and base names, so the following steps
                // treat their conditions as conditions on VResumoVendas_Data. Without a main entry
                // they keep their own name. The array is taken before any name changes.
                foreach (var childEntitySearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    childEntitySearch.EntityName = searchEntity.EntityName;
                    childEntitySearch.SubQueryInfo = searchEntity.SubQueryInfo;
                    childEntitySearch.EdmEntityName = searchEntity.EdmEntityName;
                    childEntitySearch.EdmParentEntityName = searchEntity.EdmParentEntityName;
                    childEntitySearch.BaseEntityNames = searchEntity.BaseEntityNames;
                }
            }
            // An empty result here means no property names could be taken from the filters, and
            // the default list below applies instead.
            var includedProperties = EntitySearch.GetValidProperties(entitySearch);
            if (includedProperties.Length == 0)
            {
                // This default list holds none of the names stripped in the else branch, so either
                // branch ends with a list free of those columns. Because this list is never empty,
                // a request that names no properties does not reach the Length == 0 case in the
                // flag tests.
                includedProperties = new[] { "CustoMercadoriaVendida", "DataAtendimento", "Markup", "MesAno", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni", "CmvDevolucao" };
            }
            else
            {
                var includedPropertiesFds = new List<string>();
                // These names are always removed from a caller-supplied list. Example: a request
                // for CodLoja, Markup and DescSku leaves only Markup.
                var excludedProperties = new[] { "CodLoja","CodOperador","CodSku","CodVendedor","DescLoja","DescSku","IdCatalogo","IdLoja","IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor" };
                foreach (var includePropertie in includedProperties)
                {
                    // Contains on a string array uses the default string equality, which is
                    // ordinal and case-sensitive, so a name that differs only in letter case is
                    // kept.
                    if (!(excludedProperties.Contains(includePropertie)))
                        includedPropertiesFds.Add(includePropertie);
                }
                // If every requested name was one of the excluded ones, the array ends up empty.
                // Example: a request for IdLoja alone leaves an empty array, and every flag pair
                // below then takes the included form.
                includedProperties = includedPropertiesFds.ToArray();
            }
            // Each property gets a pair of flags taken from the shared _trueMetaCondition and
            // _falseMetaCondition fields. conditionX gets _trueMetaCondition when the property is
            // in the list or the list is empty, and conditionNotX always gets the other one.
            // Example with only Markup requested: conditionMarkup and conditionNotCodLoja get
            // _trueMetaCondition, while conditionNotMarkup and conditionCodLoja get
            // _falseMetaCondition.
            var conditionCodLoja = (includedProperties.Length == 0 || includedProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCodLoja = (includedProperties.Length == 0 || includedProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            // CodOperador, like the other twelve excluded names, has been stripped from the list
            // above. This pair and those for CodSku through NomeVendedor can therefore select
            // _trueMetaCondition only through the empty-list case. That case arises only when
            // every requested name was excluded, since an unnamed request falls back to the
            // default list.
            var conditionCodOperador = (includedProperties.Length == 0 || includedProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCodOperador = (includedProperties.Length == 0 || includedProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionCodSku = (includedProperties.Length == 0 || includedProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCodSku = (includedProperties.Length == 0 || includedProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionCodVendedor = (includedProperties.Length == 0 || includedProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCodVendedor = (includedProperties.Length == 0 || includedProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            // For the measure columns the flags follow the list directly. With no names requested
            // the default list includes them all, so conditionCustoMercadoriaVendida gets
            // _trueMetaCondition. A request naming other measures only gives it
            // _falseMetaCondition.
            var conditionCustoMercadoriaVendida = (includedProperties.Length == 0 || includedProperties.Contains("CustoMercadoriaVendida")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCustoMercadoriaVendida = (includedProperties.Length == 0 || includedProperties.Contains("CustoMercadoriaVendida")) ? _falseMetaCondition : _trueMetaCondition;
            // DataAtendimento and MesAno are in the default list like the measures, so with no
            // names requested both get _trueMetaCondition here.
            var conditionDataAtendimento = (includedProperties.Length == 0 || includedProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotDataAtendimento = (includedProperties.Length == 0 || includedProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            // DescLoja and DescSku are excluded names, so they follow the same empty-list-only
            // rule as the code and id columns.
            var conditionDescLoja = (includedProperties.Length == 0 || includedProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotDescLoja = (includedProperties.Length == 0 || includedProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionDescSku = (includedProperties.Length == 0 || includedProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotDescSku = (includedProperties.Length == 0 || includedProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionIdCatalogo = (includedProperties.Length == 0 || includedProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotIdCatalogo = (includedProperties.Length == 0 || includedProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionIdLoja = (includedProperties.Length == 0 || includedProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotIdLoja = (includedProperties.Length == 0 || includedProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionIdOperador = (includedProperties.Length == 0 || includedProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotIdOperador = (includedProperties.Length == 0 || includedProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionIdSku = (includedProperties.Length == 0 || includedProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotIdSku = (includedProperties.Length == 0 || includedProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionIdVendedor = (includedProperties.Length == 0 || includedProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotIdVendedor = (includedProperties.Length == 0 || includedProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionMarkup = (includedProperties.Length == 0 || includedProperties.Contains("Markup")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotMarkup = (includedProperties.Length == 0 || includedProperties.Contains("Markup")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionMesAno = (includedProperties.Length == 0 || includedProperties.Contains("MesAno")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotMesAno = (includedProperties.Length == 0 || includedProperties.Contains("MesAno")) ? _falseMetaCondition : _trueMetaCondition;
            // NomeOperador and NomeVendedor are excluded names too. With only ValorFrete
            // requested, conditionNomeOperador gets _falseMetaCondition and
            // conditionNotNomeOperador gets _trueMetaCondition.
            var conditionNomeOperador = (includedProperties.Length == 0 || includedProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotNomeOperador = (includedProperties.Length == 0 || includedProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionNomeVendedor = (includedProperties.Length == 0 || includedProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotNomeVendedor = (includedProperties.Length == 0 || includedProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionOutrosValores = (includedProperties.Length == 0 || includedProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotOutrosValores = (includedProperties.Length == 0 || includedProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionParticipacao = (includedProperties.Length == 0 || includedProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotParticipacao = (includedProperties.Length == 0 || includedProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionPecasPorAtendimento = (includedProperties.Length == 0 || includedProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotPecasPorAtendimento = (includedProperties.Length == 0 || includedProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionPrecoMedio = (includedProperties.Length == 0 || includedProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotPrecoMedio = (includedProperties.Length == 0 || includedProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeCupomDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeCupomDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeCupomVenda = (includedProperties.Length == 0 || includedProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeCupomVenda = (includedProperties.Length == 0 || includedProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemCartaoPresente = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemCartaoPresente = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemDevolucaoVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemDevolucaoVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemValeOmni = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemValeOmni = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemVenda = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemVenda = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemVendaMenosDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemVendaMenosDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeItemVendaVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemVendaVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            // Matching is by whole name, not by prefix. A request for QtdeItemVendaVolume
            // therefore leaves this longer QtdeItemVendaVolumeMenosDevolucaoVolume flag at
            // _falseMetaCondition.
            var conditionQtdeItemVendaVolumeMenosDevolucaoVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeItemVendaVolumeMenosDevolucaoVolume = (includedProperties.Length == 0 || includedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionQtdeShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotQtdeShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionTicketMedio = (includedProperties.Length == 0 || includedProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotTicketMedio = (includedProperties.Length == 0 || includedProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorBrutoShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorBrutoShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorBrutoVenda = (includedProperties.Length == 0 || includedProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorBrutoVenda = (includedProperties.Length == 0 || includedProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorCartaoPresente = (includedProperties.Length == 0 || includedProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorCartaoPresente = (includedProperties.Length == 0 || includedProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorDescontoItem = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorDescontoItem = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorDescontoSubtotalRateio = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorDescontoSubtotalRateio = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorDescShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorDescShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorFrete = (includedProperties.Length == 0 || includedProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorFrete = (includedProperties.Length == 0 || includedProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorLiquidoVenda = (includedProperties.Length == 0 || includedProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorLiquidoVenda = (includedProperties.Length == 0 || includedProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorLiquidoVendaMenosDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorLiquidoVendaMenosDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorShowrooming = (includedProperties.Length == 0 || includedProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var conditionValorValeOmni = (includedProperties.Length == 0 || includedProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotValorValeOmni = (includedProperties.Length == 0 || includedProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // The pairs cover exactly the 46 names of the default and excluded lists, one pair
            // each, so a property added to either list has no flag until a pair is written for it
            // here.
            var conditionCmvDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("CmvDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var conditionNotCmvDevolucao = (includedProperties.Length == 0 || includedProperties.Contains("CmvDevolucao")) ? _falseMetaCondition : _trueMetaCondition;

            // queryExpression and objectParameters start empty and are filled in place. The ref
            // argument lets GetEntityQueryExpression replace the string, and the same parameter
            // list later goes to the second filter translation. Parameters from both sources
            // therefore reach the search in one list.
            string queryExpression = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Nothing is taken back from this call, so its adjustment has to land on entitySearch
            // itself. It runs before the field replacement, which therefore works on the adjusted
            // filters.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The replacement is given the entity type so field names are resolved against
            // VResumoVendas_Data. Its result, not entitySearch, produces the expression text,
            // while the search call at the end still receives entitySearch.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Data));
            newEntitySearch.GetEntityQueryExpression(ref queryExpression, objectParameters);

            // The second filter source is optional. When present it is translated against the
            // model from GetEDM() and joined to the first with And, so a row has to satisfy both.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // An empty translation leaves the expression as it was. Example: "A" from the list
                // and "B" from the second source give "A And B"; with no first part the result is
                // just "B".
                if (!jExpression.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no condition from either source the expression becomes the literal true, which
            // matches every row, so the search never receives an empty condition.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // OnSearchingReplacement is called on the entity type with the context, the combined
            // expression, the shared parameters and the deserialized filter list. The identity
            // Select passes its rows through unchanged as IQueryable<VResumoVendas_Data>.
            var result = VResumoVendas_Data.OnSearchingReplacement(DbContext, queryExpression, objectParameters, entitySearch).Select(entity0 => entity0);

            return result;
        }
    }
}

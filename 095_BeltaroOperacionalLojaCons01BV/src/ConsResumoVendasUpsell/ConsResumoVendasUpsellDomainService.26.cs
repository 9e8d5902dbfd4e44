/*
 * Serves a filtered query over VResumoVendas_Operador, driven by a serialized list of EntitySearch
 * objects and an optional second filter expression. The method first checks the query
 * authorization attribute by hand when it is not running as its own service operation. It then
 * deserializes the searches and folds any VResumoVendasFiltro entries into the operator entity's
 * identity. Next it narrows the requested property names, derives a pair of meta-condition flags
 * per column, and builds one predicate string with a shared parameter list. The predicate and the
 * original searches go to VResumoVendas_Operador.OnSearchingReplacement, whose query is returned,
 * and the IsSecure flag carries the authorization outcome across calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Recupera uma lista de [VResumoVendas_Operador] por associações filtradas de entidade.
        /// </summary>
        /// <param name="serializedEntitySearch">A pesquisa de entidade serializada, em formato EntitySearch.</param>
        /// <param name="jEntitySearch">A pesquisa de entidade serializada, em formato Jtb.</param>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="")
        {
            // The manual check is skipped when IsSecure is already true, or when
            // AuthorizationContext is set and the current ServiceContext operation has this
            // method's name. In any other call, such as a direct call from other code of the
            // service, the attribute is evaluated here.
            if (!this.IsSecure && !(this.AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_OperadorByEntitySearchNoAssociations"))
            {
                // A new attribute instance is asked to authorize this service instance, and its
                // result decides whether the query may proceed.
                System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the method before any deserialization or
                // database work, and the result's ErrorMessage reaches the caller through a
                // DomainException.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                // Marks this instance as checked, so a later call on the same service instance
                // goes straight to building the query.
                this.IsSecure = true;
            }
            // An empty serialized search gives an empty list. That leads to the default property
            // set below and, with no second filter, to an unrestricted predicate.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry for the operator entity serves as the template when several are
            // present.
            EntitySearch vResumoVendas_OperadorEntitySearch = lEntitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Operador");
            // When no operator entry exists, any VResumoVendasFiltro entries keep their own names
            // and metadata.
            if (vResumoVendas_OperadorEntitySearch != null)
            {
                // ToArray takes a snapshot of the matching entries before their EntityName is
                // rewritten inside the loop. Each filter-view entry is made to look like the
                // operator entry, so its conditions are applied to VResumoVendas_Operador.
                foreach (EntitySearch viewEntitySearch in lEntitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Only these five members are overwritten from the template; every other
                    // member of the filter-view entry, including its own conditions, stays as
                    // deserialized.
                    viewEntitySearch.EntityName = vResumoVendas_OperadorEntitySearch.EntityName;
                    viewEntitySearch.SubQueryInfo = vResumoVendas_OperadorEntitySearch.SubQueryInfo;
                    viewEntitySearch.EdmEntityName = vResumoVendas_OperadorEntitySearch.EdmEntityName;
                    viewEntitySearch.EdmParentEntityName = vResumoVendas_OperadorEntitySearch.EdmParentEntityName;
                    viewEntitySearch.BaseEntityNames = vResumoVendas_OperadorEntitySearch.BaseEntityNames;
                }
            }
            // Starts from the property names the searches refer to, as computed by
            // EntitySearch.GetValidProperties; the array may come back empty.
            string[] propertyNamesArr = EntitySearch.GetValidProperties(lEntitySearch);
            // Lists twelve store, SKU, seller, catalogue and date columns that are stripped from
            // any non-empty requested list, so they never count as requested in the flags below.
            var propertyNamesRemover = new string[] { 
                                "CodLoja",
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
                                "NomeVendedor",};
            // With no requested names, the 30 operator summary columns below become the whole
            // selection, and none of them is on the removal list.
            if (propertyNamesArr.Length == 0){
                propertyNamesArr = new string[] { 
                                "CodOperador",
                                "NomeOperador",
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
                                "ValorValeOmni",};  
            }
            else{
                // Rebuilds the list without the removed names while keeping the original order,
                // and keeps any repeated name as it came. Example: [CodLoja, TicketMedio, IdSku]
                // becomes [TicketMedio].
                List<string> propertyNames = new List<string>();
                foreach (string propertyName in propertyNamesArr){
                    if (!propertyNamesRemover.Contains(propertyName))
                        propertyNames.Add(propertyName);
                }
                // If every requested name was on the removal list, the array ends up empty, and
                // the flags below then behave as if every column were requested.
                propertyNamesArr = propertyNames.ToArray();
            }
            // Each column gets a cond and notCond pair. cond is the shared _trueMetaCondition when
            // the array is empty or names the column, otherwise _falseMetaCondition, and notCond
            // is always the other array. Example: with [TicketMedio], cond for CodLoja is false
            // and cond_64 for TicketMedio is true.
            bool[] cond = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodLoja") ?  _trueMetaCondition : _falseMetaCondition;
            // CodOperador is in the default list and is not removed, so cond_3 is true whenever
            // the caller asks for it or the selection falls back to the defaults.
            bool[] cond_3 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_3 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodOperador") ?  _trueMetaCondition : _falseMetaCondition;
            // For a removed column such as CodSku, cond_6 can be true only when the narrowed array
            // is empty, because the removal step guarantees the name is absent otherwise. The same
            // holds for the other removed columns through cond_32.
            bool[] cond_6 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_6 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodSku") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_8 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_8 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("CodVendedor") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_11 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_11 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DataAtendimento") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_13 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_13 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DescLoja") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_15 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_15 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("DescSku") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_17 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_17 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdCatalogo") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_19 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_19 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdLoja") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_21 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_21 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdOperador") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_24 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_24 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdSku") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_26 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_26 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("IdVendedor") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_28 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_28 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("NomeOperador") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_32 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_32 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("NomeVendedor") ?  _trueMetaCondition : _falseMetaCondition;
            // The remaining pairs follow the same rule for each summary measure. A request for
            // [ValorFrete] alone leaves cond_80 true and every other cond false, with each notCond
            // the reverse.
            bool[] cond_34 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_34 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("OutrosValores") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_36 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_36 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("Participacao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_38 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_38 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("PecasPorAtendimento") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_40 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_40 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("PrecoMedio") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_42 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_42 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeCupomDevolucao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_44 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_44 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeCupomVenda") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_46 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_46 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemCartaoPresente") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_48 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_48 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemDevolucao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_50 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_50 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemDevolucaoVolume") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_52 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_52 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemValeOmni") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_54 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_54 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVenda") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_56 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_56 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaMenosDevolucao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_58 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_58 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaVolume") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_60 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_60 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_62 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_62 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("QtdeShowrooming") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_64 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_64 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("TicketMedio") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_66 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorBrutoShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_66 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorBrutoShowrooming") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_68 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_68 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorBrutoVenda") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_70 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_70 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorCartaoPresente") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_72 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_72 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescontoItem") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_74 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_74 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescontoSubtotalRateio") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_76 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_76 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDescShowrooming") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_78 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_78 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorDevolucao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_80 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorFrete") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_80 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorFrete") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_82 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_82 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorLiquidoVenda") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_84 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_84 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorLiquidoVendaMenosDevolucao") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_86 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_86 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorShowrooming") ?  _trueMetaCondition : _falseMetaCondition;
            bool[] cond_88 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] notCond_88 = propertyNamesArr.Length> 0 && !propertyNamesArr.Contains("ValorValeOmni") ?  _trueMetaCondition : _falseMetaCondition;
            // Starts empty; GetEntityQueryExpression fills it through its ref parameter.
            var serializedDbQuery = string.Empty;
            // One parameter list is shared by both filter sources, so their parameters all reach
            // OnSearchingReplacement in a single collection.
            var j_EntitySearchParameters = new List<ObjectParameter>();
            // Applies this service's excluded filters to the searches. No result is kept, so any
            // effect happens on the list itself before translation.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());
            // Translation uses lrEntitySearch, the list returned for VResumoVendas_Operador with
            // its field-to-key replacement. The earlier lEntitySearch is the one later handed to
            // OnSearchingReplacement.
            var lrEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(VResumoVendas_Operador), true);
            // Writes the predicate text for the searches into serializedDbQuery and appends its
            // parameters to j_EntitySearchParameters.
            DbContextExtensions.GetEntityQueryExpression(lrEntitySearch, ref serializedDbQuery, j_EntitySearchParameters);
            // The second filter format is optional, and its default is the empty string.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the expression against this service's EDM and adds any parameters it
                // needs to the same shared list.
                var serializedJFilters = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, j_EntitySearchParameters);
                // Joins with And only when the first predicate is non-empty. Predicates A and B
                // give "A And B", while an empty first part gives just B. A translation that
                // yields nothing leaves the predicate unchanged.
                if (!serializedJFilters.IsNullOrEmpty())
                    serializedDbQuery += (serializedDbQuery.IsNullOrEmpty() ? "" : " And ") + serializedJFilters;
            }
            // With no condition from either source, the literal predicate true is used, so the
            // query returns every row instead of receiving an empty condition.
            if (serializedDbQuery.IsNullOrEmpty())
                serializedDbQuery = "true";
            // OnSearchingReplacement receives the DbContext, the combined predicate, the shared
            // parameters and the original searches. The Select(entity0 => entity0) projection
            // returns each entity unchanged.
            var entities = VResumoVendas_Operador.OnSearchingReplacement(this.DbContext, serializedDbQuery, j_EntitySearchParameters, lEntitySearch)
                .Select(entity0 => entity0);
            // The result is returned as an IQueryable, so a caller can compose further query
            // operators onto it.
            return entities;
        }
    }
}

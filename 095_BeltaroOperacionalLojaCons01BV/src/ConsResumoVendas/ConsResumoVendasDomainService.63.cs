/*
 * Serves one page of VResumoVendas_MesAno rows for a caller-supplied search. The method first runs
 * the custom authorization check unless the call arrives as its own named operation. It then
 * deserializes the serialized search list and reroutes VResumoVendasFiltro criteria onto this
 * entity. Next it works out which non-key property names were requested and turns each into a pair
 * of condition arrays. Finally it combines the search list and the optional second expression into
 * one Entity SQL predicate with a shared parameter list, and hands that predicate to the entity's
 * search hook before applying Skip/Take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Data.Entity;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred, paged query rather than materialized rows. skip and take go straight
        /// to Skip and Take, so the page is taken from whatever order OnSearchingReplacement
        /// yields.
        /// </summary>
        [IgnoreAttribute]
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_MesAno> GetPagedVResumoVendas_MesAno(string serializedEntitySearch, int skip, int take, string jEntitySearch="")
        {
            // Security
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_MesAno"))
            {
                // The authorization attribute is evaluated by hand only when IsSecure is still
                // false and the call did not come in as the GetPagedVResumoVendas_MesAno
                // operation, for example when other server code calls this method directly.
                var result = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the method before any query is built, and
                // its ErrorMessage goes back to the caller in a DomainException.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Marking the instance secure means later calls on this same service object skip
                // the check, so the flag lasts as long as the instance.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, so every later step also handles the
            // no-criteria case. Otherwise the text is deserialized as a List<EntitySearch>.
            var entityListSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // EntitySearch para VResumoVendas_MesAno
            var entitySearchForEntity = entityListSearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_MesAno");

            // When the caller sent criteria for VResumoVendas_MesAno, every VResumoVendasFiltro
            // entry is relabelled as that entity, so its filters join this entity's query. With no
            // such entry, VResumoVendasFiltro entries keep their own name.
            if (entitySearchForEntity != null)
            {
                // Inherited EntitySearch
                foreach (var entity in entityListSearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // The name, sub-query info and EDM names are copied from the first matching
                    // entry. If several VResumoVendas_MesAno entries exist, only the first one
                    // supplies these values.
                    entity.EntityName = entitySearchForEntity.EntityName;
                    entity.SubQueryInfo = entitySearchForEntity.SubQueryInfo;
                    entity.EdmEntityName = entitySearchForEntity.EdmEntityName;
                    entity.EdmParentEntityName = entitySearchForEntity.EdmParentEntityName;
                    entity.BaseEntityNames = entitySearchForEntity.BaseEntityNames;
                }
            }

            // This yields the property names the search list asks for; an empty array means the
            // caller selected none.
            var properties = EntitySearch.GetValidProperties(entityListSearch);

            // With nothing requested, the method falls back to the 25 names below. None of them is
            // in the key list used in the else branch.
            if (properties.Length == 0)
            {
                properties = new string[]{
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
                    "ValorValeOmni"
                };
            }
            else
            {
                // Requested names that are also key names are dropped. Order and duplicates of the
                // remaining names are kept.
                var propertiesList = new List<string>();
                // These 14 names are never kept in properties when the caller requested anything.
                // Because the default list also leaves them out, the key-name checks further down
                // can only pick _trueMetaCondition when properties ends up empty.
                var keyPropertiesArray = new string[]{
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
                    "NomeVendedor"
                };

                foreach (var propertyInList in properties)
                {
                    // Contains here is LINQ with default string equality, so the match is exact
                    // and case-sensitive: "codloja" would not be removed.
                    if (!keyPropertiesArray.Contains(propertyInList))
                        propertiesList.Add(propertyInList);
                }

                // The result can be empty. For example, a request for only CodLoja and IdLoja
                // leaves zero names, and that empty array changes every condition below.
                properties = propertiesList.ToArray();
            }

            // Each property gets a right/wrong pair that are always opposites. An empty properties
            // array makes every right array _trueMetaCondition. Otherwise right is
            // _trueMetaCondition only for names present. Example: a request for CodLoja and MesAno
            // leaves just MesAno, so CodLoja gets right = _falseMetaCondition and MesAno gets
            // right = _trueMetaCondition.
            bool[] rightCodLojaMetaCondition = properties.Length == 0 || properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            // The wrong array is the mirror of the line above, so the two never hold the same
            // shared array.
            bool[] wrongCodLojaMetaCondition = properties.Length == 0 || properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightCodOperadorMetaCondition = properties.Length == 0 || properties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongCodOperadorMetaCondition = properties.Length == 0 || properties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightCodSkuMetaCondition = properties.Length == 0 || properties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongCodSkuMetaCondition = properties.Length == 0 || properties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightCodVendedorMetaCondition = properties.Length == 0 || properties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongCodVendedorMetaCondition = properties.Length == 0 || properties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightDataAtendimentoMetaCondition = properties.Length == 0 || properties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongDataAtendimentoMetaCondition = properties.Length == 0 || properties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightDescLojaMetaCondition = properties.Length == 0 || properties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongDescLojaMetaCondition = properties.Length == 0 || properties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightDescSkuMetaCondition = properties.Length == 0 || properties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongDescSkuMetaCondition = properties.Length == 0 || properties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightDiasVendasMetaCondition = properties.Length == 0 || properties.Contains("DiasVendas") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongDiasVendasMetaCondition = properties.Length == 0 || properties.Contains("DiasVendas") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightIdCatalogoMetaCondition = properties.Length == 0 || properties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongIdCatalogoMetaCondition = properties.Length == 0 || properties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightIdLojaMetaCondition = properties.Length == 0 || properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongIdLojaMetaCondition = properties.Length == 0 || properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightIdOperadorMetaCondition = properties.Length == 0 || properties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongIdOperadorMetaCondition = properties.Length == 0 || properties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightIdSkuMetaCondition = properties.Length == 0 || properties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongIdSkuMetaCondition = properties.Length == 0 || properties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightIdVendedorMetaCondition = properties.Length == 0 || properties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongIdVendedorMetaCondition = properties.Length == 0 || properties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            // MesAno is one of the default names, so with no requested properties both the
            // empty-array rule and the default list give it _trueMetaCondition.
            bool[] rightMesAnoMetaCondition = properties.Length == 0 || properties.Contains("MesAno") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongMesAnoMetaCondition = properties.Length == 0 || properties.Contains("MesAno") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightNomeOperadorMetaCondition = properties.Length == 0 || properties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongNomeOperadorMetaCondition = properties.Length == 0 || properties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightNomeVendedorMetaCondition = properties.Length == 0 || properties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongNomeVendedorMetaCondition = properties.Length == 0 || properties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightOutrosValoresMetaCondition = properties.Length == 0 || properties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongOutrosValoresMetaCondition = properties.Length == 0 || properties.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightParticipacaoMetaCondition = properties.Length == 0 || properties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongParticipacaoMetaCondition = properties.Length == 0 || properties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightPecasPorAtendimentoMetaCondition = properties.Length == 0 || properties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongPecasPorAtendimentoMetaCondition = properties.Length == 0 || properties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightPrecoMedioMetaCondition = properties.Length == 0 || properties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongPrecoMedioMetaCondition = properties.Length == 0 || properties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeCupomDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeCupomDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeCupomVendaMetaCondition = properties.Length == 0 || properties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeCupomVendaMetaCondition = properties.Length == 0 || properties.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemCartaoPresenteMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemCartaoPresenteMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemDevolucaoVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemDevolucaoVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemValeOmniMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemValeOmniMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemVendaMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemVendaMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemVendaMenosDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemVendaMenosDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemVendaVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemVendaVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightQtdeItemVendaVolumeMenosDevolucaoVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongQtdeItemVendaVolumeMenosDevolucaoVolumeMetaCondition = properties.Length == 0 || properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightTicketMedioMetaCondition = properties.Length == 0 || properties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongTicketMedioMetaCondition = properties.Length == 0 || properties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorBrutoVendaMetaCondition = properties.Length == 0 || properties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorBrutoVendaMetaCondition = properties.Length == 0 || properties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorCartaoPresenteMetaCondition = properties.Length == 0 || properties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorCartaoPresenteMetaCondition = properties.Length == 0 || properties.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorDescontoItemMetaCondition = properties.Length == 0 || properties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorDescontoItemMetaCondition = properties.Length == 0 || properties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorDescontoSubtotalRateioMetaCondition = properties.Length == 0 || properties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorDescontoSubtotalRateioMetaCondition = properties.Length == 0 || properties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorLiquidoVendaMetaCondition = properties.Length == 0 || properties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorLiquidoVendaMetaCondition = properties.Length == 0 || properties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorLiquidoVendaMenosDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorLiquidoVendaMenosDevolucaoMetaCondition = properties.Length == 0 || properties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] rightValorValeOmniMetaCondition = properties.Length == 0 || properties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            bool[] wrongValorValeOmniMetaCondition = properties.Length == 0 || properties.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            // query is an Entity SQL predicate that starts empty and is built up by reference.
            // parameters collects the ObjectParameter values it refers to and travels with it to
            // the final search.
            var query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted on entityListSearch before the conversion below, so
            // the converted list sees the adjusted entries.
            EntitySearch.AdjustExcludedFilters(entityListSearch, GetExcludedFilters());

            // Field names in the search list are mapped against the VResumoVendas_MesAno type
            // before the predicate text is produced.
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entityListSearch, typeof(VResumoVendas_MesAno), true);
            // The predicate is written into query with "it" as the row alias and starting index 0.
            // Its parameters land in the same list that the second expression and the final search
            // use.
            entitySearchList.GetEntityQueryExpression(ref query, parameters, string.Empty, "it", 0);
            // The optional second expression defaults to "" and is only translated when non-empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translation needs the EDM as a DbContext and adds to the same parameters list,
                // so values from both sources reach the final query together.
                var entityQuery = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // An empty translation is ignored. Otherwise it is joined with " And ", with no
                // leading connector when the search list produced no text, e.g. "" plus X gives X
                // and A plus X gives "A And X".
                if (!entityQuery.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + entityQuery;
            }

            // With no criteria from either source, the literal "true" keeps the predicate valid
            // and matches every row.
            if (query.IsNullOrEmpty())
                query = "true";

            // The entity's own search hook receives the predicate, its parameters and the adjusted
            // search list, so any extra handling of the list happens there. The identity Select
            // changes nothing, and Skip/Take then page the result: skip = 20 and take = 10 give
            // the 21st to 30th rows.
            IQueryable<VResumoVendas_MesAno> finalQueryable =
                VResumoVendas_MesAno.OnSearchingReplacement(DbContext, query, parameters, entityListSearch)
                        .Select(entity0 => entity0).Skip(skip).Take(take);

            // What is returned is a composed query, so database work happens when the caller or
            // the hosting layer enumerates it, and query errors surface only at that point.
            return finalQueryable;
        }

    }
}

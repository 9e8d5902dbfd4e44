/*
 * Builds a query over VResumoVendas_FaixaHoraria rows from a serialized list of search criteria
 * plus an optional extra expression string. A call first passes an authorization check whose
 * outcome is kept on the service instance through IsSecure. It then deserializes the criteria,
 * folds any written for VResumoVendasFiltro onto the target entity, and settles which property
 * names the search covers. From that list it derives a pair of flag arrays per known column.
 * Finally it turns the criteria into an Entity SQL filter with one shared parameter list and hands
 * filter, parameters and the unbadged criteria to
 * VResumoVendas_FaixaHoraria.OnSearchingReplacement.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Returns whatever VResumoVendas_FaixaHoraria.OnSearchingReplacement builds for the
        /// combined filter. serializedEntitySearch may be empty, which yields no criteria and,
        /// unless jEntitySearch adds one, the filter "true". The body also applies the
        /// authorization attribute declared here by hand when the call does not arrive as this
        /// named operation.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The manual check runs only while IsSecure is false and the call is not plainly this
            // operation. That means there is no AuthorizationContext, ServiceContext or its
            // Operation is null, or the current operation has another name. For example, a call
            // from another query on the same service, with Operation.Name "GetOther", goes through
            // the check. A direct call to this operation with an AuthorizationContext set skips it
            // here and leaves IsSecure unchanged.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (!(!(this.ServiceContext == null) && !(this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaByEntitySearch")))) {
                // A fresh instance of the same attribute type as on the declaration is asked to
                // authorize this service, so that rule is evaluated in code.
                AuthorizationResult authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // The comparison is by reference to the shared AuthorizationResult.Allowed
                // instance, so any other result object counts as a refusal, even one with an empty
                // message.
                if (!ReferenceEquals(authorizationResult, AuthorizationResult.Allowed)) {
                    // The refusal's ErrorMessage becomes the DomainException message, and none of
                    // the query building below runs.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once set, IsSecure makes later calls to this method on the same service instance
                // skip the check entirely.
                this.IsSecure = true;
            }
            // An empty string gives an empty criteria list. Otherwise the text must deserialize to
            // a List<EntitySearch>, and no exception raised there is caught in this method.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first criterion naming VResumoVendas_FaixaHoraria serves as the template,
            // and later ones with that name are left as they are. If none exists, the retargeting
            // below is skipped and VResumoVendasFiltro criteria keep their own entity name.
            EntitySearch entitySearchTarget = entitySearches.FirstOrDefault((e) => e.EntityName == "VResumoVendas_FaixaHoraria");
            if (entitySearchTarget != null) {
                // Criteria aimed at VResumoVendasFiltro are rewritten in place to match the
                // target. Entity name, subquery info, EDM names and base entity names are copied
                // from the template. ToArray fixes the set of matches before any EntityName is
                // changed.
                foreach (EntitySearch es in entitySearches.Where((e) => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    es.EntityName = entitySearchTarget.EntityName;
                    es.SubQueryInfo = entitySearchTarget.SubQueryInfo;
                    es.EdmEntityName = entitySearchTarget.EdmEntityName;
                    es.EdmParentEntityName = entitySearchTarget.EdmParentEntityName;
                    es.BaseEntityNames = entitySearchTarget.BaseEntityNames;
                }
            }
            // Property names come from the criteria themselves. The branches below either fall
            // back to a fixed list or strip a fixed set of names from what was found.
            string[] properties = EntitySearch.GetValidProperties(entitySearches);
            // With no property names from the criteria, the 28 names below are used. None of them
            // is among the 14 names stripped in the other branch. So after either branch the list
            // never holds CodLoja, CodOperador, CodSku, CodVendedor, DataAtendimento, DescLoja,
            // DescSku, IdCatalogo, IdLoja, IdOperador, IdSku, IdVendedor, NomeOperador or
            // NomeVendedor.
            if (properties.Length == 0) {
                properties = new string[] {
                        "FaixaHoraria",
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
                        "ValorLiquidoVenda",
                        "ValorLiquidoVendaMenosDevolucao",
                        "ValorShowrooming",
                        "ValorValeOmni",
                    };
            } else {
                // A new list is filled instead of removing from properties, so the remaining names
                // keep their original order.
                List<string> sp = new List<string>();
                // Despite the variable name, matching is by whole name through Enumerable.Contains
                // with default, case-sensitive string equality. "CodLoja" is dropped, but
                // "codloja" or "CodLojaOrigem" would be kept.
                string[] prefixesToIgnore = new string[] {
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
                        "NomeVendedor",
                    };
                // Example: ["FaixaHoraria", "IdLoja", "TicketMedio"] becomes ["FaixaHoraria",
                // "TicketMedio"]. If every name is on the ignore list, say ["IdLoja"], the result
                // is empty, and the flag logic below then treats every column as present.
                foreach (string p in properties) {
                    if (!(prefixesToIgnore.Contains(p))) {
                        sp.Add(p);
                    }
                }
                properties = sp.ToArray();
            }
            // Each column gets two arrays picked from the shared _trueMetaCondition and
            // _falseMetaCondition fields. The exclude array is _trueMetaCondition when the
            // property list is non-empty and lacks that name; the exists array is always the other
            // one. An empty property list is read as covering every column, so all exists arrays
            // are then _trueMetaCondition.
            bool[] excludeInCodLoja = ((((properties.Length > 0) && !(properties.Contains(@"CodLoja")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            // CodLoja can never remain in properties, so this pair depends on list length alone: a
            // non-empty list gives exclude _trueMetaCondition and exists _falseMetaCondition, and
            // an empty one gives the reverse. The same holds for the pairs of the other 13
            // stripped names below, CodOperador through NomeVendedor.
            bool[] existsCodLoja = ((((properties.Length > 0) && !(properties.Contains(@"CodLoja")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInCodOperador = ((((properties.Length > 0) && !(properties.Contains(@"CodOperador")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsCodOperador = ((((properties.Length > 0) && !(properties.Contains(@"CodOperador")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInCodSku = ((((properties.Length > 0) && !(properties.Contains(@"CodSku")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsCodSku = ((((properties.Length > 0) && !(properties.Contains(@"CodSku")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInCodVendedor = ((((properties.Length > 0) && !(properties.Contains(@"CodVendedor")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsCodVendedor = ((((properties.Length > 0) && !(properties.Contains(@"CodVendedor")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInDataAtendimento = ((((properties.Length > 0) && !(properties.Contains(@"DataAtendimento")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsDataAtendimento = ((((properties.Length > 0) && !(properties.Contains(@"DataAtendimento")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInDescLoja = ((((properties.Length > 0) && !(properties.Contains(@"DescLoja")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsDescLoja = ((((properties.Length > 0) && !(properties.Contains(@"DescLoja")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInDescSku = ((((properties.Length > 0) && !(properties.Contains(@"DescSku")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsDescSku = ((((properties.Length > 0) && !(properties.Contains(@"DescSku")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            // FaixaHoraria is one of the 28 fallback names, so when the criteria named no
            // properties it counts as present and excludeInFaixaHoraria takes _falseMetaCondition.
            bool[] excludeInFaixaHoraria = ((((properties.Length > 0) && !(properties.Contains(@"FaixaHoraria")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            // Example: with properties ["TicketMedio"], existsFaixaHoraria becomes
            // _falseMetaCondition, while existsTicketMedio further down becomes
            // _trueMetaCondition.
            bool[] existsFaixaHoraria = ((((properties.Length > 0) && !(properties.Contains(@"FaixaHoraria")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInIdCatalogo = ((((properties.Length > 0) && !(properties.Contains(@"IdCatalogo")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsIdCatalogo = ((((properties.Length > 0) && !(properties.Contains(@"IdCatalogo")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInIdLoja = ((((properties.Length > 0) && !(properties.Contains(@"IdLoja")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsIdLoja = ((((properties.Length > 0) && !(properties.Contains(@"IdLoja")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInIdOperador = ((((properties.Length > 0) && !(properties.Contains(@"IdOperador")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsIdOperador = ((((properties.Length > 0) && !(properties.Contains(@"IdOperador")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInIdSku = ((((properties.Length > 0) && !(properties.Contains(@"IdSku")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsIdSku = ((((properties.Length > 0) && !(properties.Contains(@"IdSku")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInIdVendedor = ((((properties.Length > 0) && !(properties.Contains(@"IdVendedor")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsIdVendedor = ((((properties.Length > 0) && !(properties.Contains(@"IdVendedor")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInNomeOperador = ((((properties.Length > 0) && !(properties.Contains(@"NomeOperador")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsNomeOperador = ((((properties.Length > 0) && !(properties.Contains(@"NomeOperador")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInNomeVendedor = ((((properties.Length > 0) && !(properties.Contains(@"NomeVendedor")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsNomeVendedor = ((((properties.Length > 0) && !(properties.Contains(@"NomeVendedor")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            // The remaining pairs cover names of the 28-name fallback list. For each of them,
            // membership in a non-empty properties list alone decides the pair.
            bool[] excludeInOutrosValores = ((((properties.Length > 0) && !(properties.Contains(@"OutrosValores")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsOutrosValores = ((((properties.Length > 0) && !(properties.Contains(@"OutrosValores")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInParticipacao = ((((properties.Length > 0) && !(properties.Contains(@"Participacao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsParticipacao = ((((properties.Length > 0) && !(properties.Contains(@"Participacao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInPecasPorAtendimento = ((((properties.Length > 0) && !(properties.Contains(@"PecasPorAtendimento")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsPecasPorAtendimento = ((((properties.Length > 0) && !(properties.Contains(@"PecasPorAtendimento")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInPrecoMedio = ((((properties.Length > 0) && !(properties.Contains(@"PrecoMedio")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsPrecoMedio = ((((properties.Length > 0) && !(properties.Contains(@"PrecoMedio")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeCupomDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeCupomDevolucao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeCupomDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeCupomDevolucao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeCupomVenda = ((((properties.Length > 0) && !(properties.Contains(@"QtdeCupomVenda")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeCupomVenda = ((((properties.Length > 0) && !(properties.Contains(@"QtdeCupomVenda")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemCartaoPresente = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemCartaoPresente")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemCartaoPresente = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemCartaoPresente")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemDevolucao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemDevolucao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemDevolucaoVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemDevolucaoVolume")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemDevolucaoVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemDevolucaoVolume")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemValeOmni = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemValeOmni")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemValeOmni = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemValeOmni")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemVenda = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVenda")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemVenda = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVenda")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemVendaMenosDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaMenosDevolucao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemVendaMenosDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaMenosDevolucao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemVendaVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaVolume")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemVendaVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaVolume")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeItemVendaVolumeMenosDevolucaoVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaVolumeMenosDevolucaoVolume")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeItemVendaVolumeMenosDevolucaoVolume = ((((properties.Length > 0) && !(properties.Contains(@"QtdeItemVendaVolumeMenosDevolucaoVolume")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInQtdeShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"QtdeShowrooming")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsQtdeShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"QtdeShowrooming")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInTicketMedio = ((((properties.Length > 0) && !(properties.Contains(@"TicketMedio")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsTicketMedio = ((((properties.Length > 0) && !(properties.Contains(@"TicketMedio")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorBrutoShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorBrutoShowrooming")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorBrutoShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorBrutoShowrooming")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorBrutoVenda = ((((properties.Length > 0) && !(properties.Contains(@"ValorBrutoVenda")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorBrutoVenda = ((((properties.Length > 0) && !(properties.Contains(@"ValorBrutoVenda")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorCartaoPresente = ((((properties.Length > 0) && !(properties.Contains(@"ValorCartaoPresente")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorCartaoPresente = ((((properties.Length > 0) && !(properties.Contains(@"ValorCartaoPresente")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorDescontoItem = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescontoItem")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorDescontoItem = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescontoItem")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorDescontoSubtotalRateio = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescontoSubtotalRateio")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorDescontoSubtotalRateio = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescontoSubtotalRateio")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorDescShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescShowrooming")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorDescShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorDescShowrooming")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"ValorDevolucao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"ValorDevolucao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorLiquidoVenda = ((((properties.Length > 0) && !(properties.Contains(@"ValorLiquidoVenda")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorLiquidoVenda = ((((properties.Length > 0) && !(properties.Contains(@"ValorLiquidoVenda")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            // Matching is exact, so a list holding only ValorLiquidoVenda still leaves
            // excludeInValorLiquidoVendaMenosDevolucao at _trueMetaCondition, even though one name
            // begins with the other.
            bool[] excludeInValorLiquidoVendaMenosDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"ValorLiquidoVendaMenosDevolucao")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorLiquidoVendaMenosDevolucao = ((((properties.Length > 0) && !(properties.Contains(@"ValorLiquidoVendaMenosDevolucao")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorShowrooming")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorShowrooming = ((((properties.Length > 0) && !(properties.Contains(@"ValorShowrooming")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            bool[] excludeInValorValeOmni = ((((properties.Length > 0) && !(properties.Contains(@"ValorValeOmni")))
                        ? _trueMetaCondition
                        : _falseMetaCondition));
            bool[] existsValorValeOmni = ((((properties.Length > 0) && !(properties.Contains(@"ValorValeOmni")))
                        ? _falseMetaCondition
                        : _trueMetaCondition));
            // Starts empty, and GetEntityQueryExpression appends to it through the ref parameter.
            // queryParameters collects the ObjectParameter values that the filter text refers to.
            string serializedFilter = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Its result is not kept, so it acts on entitySearches directly. It runs before
            // badging, so the badged list is built from the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
            // The badged list serves only to build the filter text below; OnSearchingReplacement
            // still receives the unbadged entitySearches.
            List<EntitySearch> badgedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_FaixaHoraria), true);
            // "it" is the name the filter text uses for the row being tested, matching the range
            // variable Entity SQL uses for ObjectQuery predicates.
            DbContextExtensions.GetEntityQueryExpression(((IEnumerable<EntitySearch>)(badgedEntitySearches)), ref serializedFilter, queryParameters, "", "it", 0);
            // jEntitySearch is converted against this service's EDM and adds its parameters to the
            // same queryParameters list, so one list serves the whole combined text.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jeFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParameters);
                // The converted text is joined with " And " only when a filter already exists.
                // Filter A with converted B gives "A And B", an empty filter with B gives just
                // "B", and an empty conversion leaves the filter unchanged.
                if (!jeFilter.IsNullOrEmpty()) serializedFilter += (serializedFilter.IsNullOrEmpty() ? "" : " And ") + jeFilter;
            }
            // An empty filter here means there were no criteria at all. "true" makes the predicate
            // match every row instead of passing an empty string on.
            if (serializedFilter.IsNullOrEmpty()) serializedFilter = "true";
            // The unbadged criteria go along with the filter and parameters, carrying the entity
            // names set by the retargeting above. The identity Select keeps the element type and
            // filters nothing.
            IQueryable<VResumoVendas_FaixaHoraria> searchResult = VResumoVendas_FaixaHoraria.OnSearchingReplacement(this.DbContext, serializedFilter, queryParameters, entitySearches).Select((entity0) => entity0);
            return searchResult;
        }
    }
}

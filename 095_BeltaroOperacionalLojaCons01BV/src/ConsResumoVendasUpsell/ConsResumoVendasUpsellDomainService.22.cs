/*
 * Builds a filtered query over VResumoVendas_Loja rows from search criteria sent as serialized
 * text, without loading associated entities. The single method first runs the custom authorization
 * check unless the instance is already marked secure or the call is the named operation itself,
 * and it sets IsSecure after a pass. It then decodes the EntitySearch list, retargets entries
 * written against VResumoVendasFiltro onto the VResumoVendas_Loja entry, and works out which
 * properties the caller asked for. Finally it turns the searches plus an optional second
 * expression into one Entity SQL condition with parameters and hands that to
 * VResumoVendas_Loja.OnSearchingReplacement against the shared DbContext.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Methods

        /// <summary>
        /// The custom authorization attribute is also instantiated and called by hand inside the
        /// body, so the same rule applies whether the framework or other server code starts the
        /// query; IgnoreAttribute keeps the method out of the exposed domain operations.
        /// </summary>
        [VResumoVendas_LojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization runs here only when IsSecure is still false and the call is not
            // already executing as the operation named
            // GetVResumoVendas_LojaByEntitySearchNoAssociations with an authorization context
            // present. A missing AuthorizationContext, ServiceContext or Operation, or any other
            // operation name, therefore forces the manual check.
            if(!IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_LojaByEntitySearchNoAssociations")))) {
                // A fresh attribute instance is created for each check, and this domain service
                // instance is what it evaluates, so the decision can depend on the service's
                // current state and user.
                AuthorizationResult ___authResult = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed aborts the query before any
                // input is decoded, and the denial's own ErrorMessage becomes the DomainException
                // text sent back.
                if(!(___authResult == AuthorizationResult.Allowed))
                    throw new DomainException(___authResult.ErrorMessage);
                // Once a check passes, IsSecure stays true on this instance, so later calls on the
                // same service object skip the authorization block entirely.
                IsSecure = true;
            }
            // Null or empty criteria give an empty list, which later leads to the default property
            // set and a "true" condition, i.e. every row. Otherwise the text is deserialized into
            // EntitySearch objects by SerializationManager.
            List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>(): SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry whose EntityName is exactly "VResumoVendas_Loja" serves as the
            // template; any later entries with that name are left as they are.
            EntitySearch entitySearch = serializedEntitySearchList.FirstOrDefault(e=>e.EntityName == "VResumoVendas_Loja");
            // With no VResumoVendas_Loja entry in the list, entries for VResumoVendasFiltro keep
            // their own names and metadata and reach the filter builder unchanged.
            if(!(entitySearch == null)) {
                // ToArray takes a snapshot of the matching entries before the loop renames them,
                // so changing EntityName inside the loop does not disturb the Where being
                // enumerated.
                foreach (EntitySearch eSearch in serializedEntitySearchList.Where(e=>e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    // Each filter entry takes on the template's entity name, subquery info, EDM
                    // entity and parent names and base entity names, so the expression builder
                    // treats its conditions as conditions on VResumoVendas_Loja.
                    eSearch.EntityName = entitySearch.EntityName;
                    eSearch.SubQueryInfo = entitySearch.SubQueryInfo;
                    eSearch.EdmEntityName = entitySearch.EdmEntityName;
                    eSearch.EdmParentEntityName = entitySearch.EdmParentEntityName;
                    eSearch.BaseEntityNames = entitySearch.BaseEntityNames;
                }
            }
            // Valid property names are read from the whole search list, including the entries that
            // were just retargeted.
            string[] serializedValidProperties = EntitySearch.GetValidProperties(serializedEntitySearchList);
            // An empty result means the caller named no usable property, so the full set of 42
            // directly selectable VResumoVendas_Loja columns is used instead.
            if(serializedValidProperties.Length == 0) {
                // This default set holds none of the 14 names in the compound list below, so in
                // this branch every compound property is treated as not requested.
                serializedValidProperties = new string[] {"CodLoja", "CustoMercadoriaVendida", "DescLoja", "DiasVendas", "IdLoja", "Markup", "OutrosValores", "Participacao", "PecaAtendimentoTotal", "PecasPorAtendimento", "PrecoMedio", "PrecoMedioTotal", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeItensTotal", "QtdeShowrooming", "QtdeTicketMedioTotal", "QtdeTickets", "QtdeUpSell", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoTotal", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoTotal", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
            } else {
                // Requested names are filtered into a new list that keeps the caller's order and
                // any duplicates.
                List<string> serializedValidPropertiesList = new List<string>();
                // These 14 names are removed from whatever the caller requested. For example, a
                // request for CodLoja, IdSku and NomeVendedor keeps only CodLoja; a request made
                // up only of names from this list leaves an empty array.
                string[] compoundProperties = new string[] {"CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescCanalVenda", "DescSku", "IdBandeiraRede", "IdCatalogo", "IdLjvCanalVenda", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
                // Contains on the array is an ordinal, case-sensitive match, so "codloja" would
                // not be removed from, or matched against, the lists here.
                foreach (string serializedValidProperty in serializedValidProperties) {
                    if(!compoundProperties.Contains(serializedValidProperty))
                        serializedValidPropertiesList.Add(serializedValidProperty);
                }
                // The filtered array replaces the original, so an empty array can reach the flag
                // computations below when the caller requested only compound properties.
                serializedValidProperties = serializedValidPropertiesList.ToArray();
            }
            // Every property gets a pair of flags chosen from _falseMetaCondition and
            // _trueMetaCondition. When the property list is non-empty and lacks the name, the
            // False flag gets _falseMetaCondition and the True flag gets _trueMetaCondition.
            // Otherwise the two are swapped. An empty list therefore counts every property as
            // present.
            bool[] ___CodLojaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodLoja")? _falseMetaCondition: _trueMetaCondition;
            // Each True variant is always the opposite choice of the False variant on the line
            // above, because both lines test the same condition.
            bool[] ___CodLojaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodLoja")? _trueMetaCondition: _falseMetaCondition;
            // With the default 42 names in effect, CodOperador is absent, so this flag becomes
            // _falseMetaCondition and the next one _trueMetaCondition. If the caller had asked
            // only for CodOperador, the filtered list is empty and the choices flip.
            bool[] ___CodOperadorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodOperador")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___CodOperadorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodOperador")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___CodSkuMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodSku")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___CodSkuMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodSku")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___CodVendedorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodVendedor")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___CodVendedorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CodVendedor")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___CustoMercadoriaVendidaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CustoMercadoriaVendida")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___CustoMercadoriaVendidaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("CustoMercadoriaVendida")? _trueMetaCondition: _falseMetaCondition;
            // DataAtendimento is in the compound list, so it is never in the array at this point;
            // its pair comes out swapped only when that array is empty.
            bool[] ___DataAtendimentoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DataAtendimento")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___DataAtendimentoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DataAtendimento")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___DescCanalVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescCanalVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___DescCanalVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescCanalVenda")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___DescLojaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescLoja")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___DescLojaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescLoja")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___DescSkuMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescSku")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___DescSkuMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DescSku")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___DiasVendasMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DiasVendas")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___DiasVendasMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("DiasVendas")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdBandeiraRedeMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdBandeiraRede")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdBandeiraRedeMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdBandeiraRede")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdCatalogoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdCatalogo")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdCatalogoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdCatalogo")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdLjvCanalVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdLjvCanalVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdLjvCanalVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdLjvCanalVenda")? _trueMetaCondition: _falseMetaCondition;
            // IdLoja is in the default list, so when no properties were requested this flag gets
            // _trueMetaCondition and its partner _falseMetaCondition.
            bool[] ___IdLojaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdLoja")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdLojaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdLoja")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdOperadorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdOperador")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdOperadorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdOperador")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdSkuMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdSku")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdSkuMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdSku")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___IdVendedorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdVendedor")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___IdVendedorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("IdVendedor")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___MarkupMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("Markup")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___MarkupMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("Markup")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___NomeOperadorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("NomeOperador")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___NomeOperadorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("NomeOperador")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___NomeVendedorMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("NomeVendedor")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___NomeVendedorMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("NomeVendedor")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___OutrosValoresMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("OutrosValores")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___OutrosValoresMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("OutrosValores")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ParticipacaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("Participacao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ParticipacaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("Participacao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___PecaAtendimentoTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PecaAtendimentoTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___PecaAtendimentoTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PecaAtendimentoTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___PecasPorAtendimentoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PecasPorAtendimento")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___PecasPorAtendimentoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PecasPorAtendimento")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___PrecoMedioMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PrecoMedio")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___PrecoMedioMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PrecoMedio")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___PrecoMedioTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PrecoMedioTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___PrecoMedioTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("PrecoMedioTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeCupomDevolucaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeCupomDevolucao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeCupomDevolucaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeCupomDevolucao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeCupomVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeCupomVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeCupomVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeCupomVenda")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemCartaoPresenteMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemCartaoPresente")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemCartaoPresenteMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemCartaoPresente")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemDevolucaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemDevolucao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemDevolucaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemDevolucao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemDevolucaoVolumeMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemDevolucaoVolume")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemDevolucaoVolumeMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemDevolucaoVolume")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemValeOmniMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemValeOmni")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemValeOmniMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemValeOmni")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVenda")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemVendaMenosDevolucaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaMenosDevolucao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemVendaMenosDevolucaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaMenosDevolucao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemVendaVolumeMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaVolume")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemVendaVolumeMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaVolume")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItemVendaVolumeMenosDevolucaoVolumeMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItemVendaVolumeMenosDevolucaoVolumeMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeItensTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItensTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeItensTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeItensTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeShowroomingMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeShowrooming")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeShowroomingMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeShowrooming")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeTicketMedioTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeTicketMedioTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeTicketMedioTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeTicketMedioTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeTicketsMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeTickets")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeTicketsMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeTickets")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___QtdeUpSellMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeUpSell")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___QtdeUpSellMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("QtdeUpSell")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___TicketMedioMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("TicketMedio")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___TicketMedioMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("TicketMedio")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorBrutoShowroomingMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoShowrooming")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorBrutoShowroomingMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoShowrooming")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorBrutoTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorBrutoTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorBrutoVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorBrutoVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorBrutoVenda")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorCartaoPresenteMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorCartaoPresente")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorCartaoPresenteMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorCartaoPresente")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorDescontoItemMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescontoItem")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorDescontoItemMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescontoItem")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorDescontoSubtotalRateioMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescontoSubtotalRateio")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorDescontoSubtotalRateioMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescontoSubtotalRateio")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorDescShowroomingMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescShowrooming")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorDescShowroomingMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDescShowrooming")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorDevolucaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDevolucao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorDevolucaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorDevolucao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorFreteMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorFrete")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorFreteMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorFrete")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorLiquidoTotalMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoTotal")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorLiquidoTotalMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoTotal")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorLiquidoVendaMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoVenda")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorLiquidoVendaMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoVenda")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorLiquidoVendaMenosDevolucaoMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoVendaMenosDevolucao")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorLiquidoVendaMenosDevolucaoMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorLiquidoVendaMenosDevolucao")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorShowroomingMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorShowrooming")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorShowroomingMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorShowrooming")? _trueMetaCondition: _falseMetaCondition;
            bool[] ___ValorValeOmniMetaConditionFalse = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorValeOmni")? _falseMetaCondition: _trueMetaCondition;
            bool[] ___ValorValeOmniMetaConditionTrue = (serializedValidProperties.Length > 0) && !serializedValidProperties.Contains("ValorValeOmni")? _trueMetaCondition: _falseMetaCondition;
            // The Entity SQL condition text and its parameters are built up in these two
            // variables. GetEntityQueryExpression and JExpressionToEntitySql both add to the same
            // parameter list, so the condition text and the parameters must come from the same
            // run.
            string entityCommandText = string.Empty;
            // One parameter list is shared by every part of the condition, so a parameter added
            // later cannot reuse the name of one added earlier without a clash in the final query.
            List<ObjectParameter> entityObjectParameterList = new List<ObjectParameter>();
            //aplica o filtro de queryfilter
            EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, GetExcludedFilters());
            // Field names are mapped to filter data keys for the VResumoVendas_Loja type, and the
            // mapped list is what the expression builder receives. The unmapped
            // serializedEntitySearchList is still passed on to OnSearchingReplacement later.
            List<EntitySearch> validSerializedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(VResumoVendas_Loja), true);
            // The condition text comes back through the ref argument and parameters are appended
            // to the list; an empty search list may leave the text empty, which is handled below.
            DbContextExtensions.GetEntityQueryExpression(validSerializedEntitySearchList, ref entityCommandText, entityObjectParameterList);
            // The optional second expression is translated against the entity data model returned
            // by GetEDM and combined with the first condition by AND, so it can narrow the result
            // but never widen it.
            if(!jEntitySearch.IsNullOrEmpty()) {
                // Parameters this translation needs are added to the same list that already holds
                // those from the EntitySearch conditions.
                string jExpressionText = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityObjectParameterList);
                // An empty translation is skipped so that no dangling " And " is added. With
                // condition A and translated B the text becomes "A And B"; with no A it is just
                // "B".
                if(!jExpressionText.IsNullOrEmpty())
                    entityCommandText += (entityCommandText.IsNullOrEmpty()? "": " And ") + jExpressionText;
            }
            // When neither source produced a condition, the literal "true" is used so that the
            // query still gets a valid condition that matches every row.
            if(entityCommandText.IsNullOrEmpty())
                entityCommandText = "true";
            // OnSearchingReplacement gets the DbContext, the final condition, its parameters and
            // the original search list, and its result is used as the query. The Select with an
            // identity lambda keeps the element type VResumoVendas_Loja and adds no projection.
            IQueryable<VResumoVendas_Loja> vPDVVendasLojaHistoricoMenosUmParameterResult = VResumoVendas_Loja.OnSearchingReplacement(DbContext, entityCommandText, entityObjectParameterList, serializedEntitySearchList).Select<VResumoVendas_Loja, VResumoVendas_Loja>(entity0 => entity0);
            // The query goes back as IQueryable, so callers can still add operators such as paging
            // or ordering on top of the condition built here.
            return vPDVVendasLojaHistoricoMenosUmParameterResult;
        }

        #endregion
    }
}

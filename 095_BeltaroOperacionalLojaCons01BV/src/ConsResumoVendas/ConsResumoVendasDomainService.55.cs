/*
 * Serves a paged, filtered query over the hourly-band sales summary view
 * VResumoVendas_FaixaHoraria. GetPagedVResumoVendas_FaixaHoraria first runs a custom authorization
 * check when the call is not recognizably its own domain operation. It then deserializes the
 * client's search criteria, folds filters aimed at VResumoVendasFiltro into the view's own entity,
 * and works out which fields were requested. The criteria and an optional JSON expression become
 * one Entity SQL filter string with a shared parameter list. OnSearchingReplacement applies that
 * filter against DbContext, then Skip and Take cut out the page, and the query is returned
 * unexecuted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using dio = System.IO;
using ent = System.Data.Entity.Core.Objects;
using lex = Beltaro.Data.EntityFilterHelper;
using set = Beltaro.Tools.ObjectExtension;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
/// <summary>
/// Description: Módulo de Resumo de Vendas
/// </summary>
public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        #region Métodos dinâmicos
        
        /// <summary>
        /// Returns one page of VResumoVendas_FaixaHoraria rows matching two optional filter
        /// sources. serializedEntitySearch is a serialized list of EntitySearch criteria, and
        /// jEntitySearch is a JSON expression converted to Entity SQL. Either may be null or empty,
        /// and with both empty every row qualifies. skip and take go straight to Skip and Take, so
        /// skip 40 with take 20 yields the 41st to 60th rows of the filtered sequence. A failed
        /// authorization surfaces as a DomainException.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetPagedVResumoVendas_FaixaHoraria(string serializedEntitySearch, 
            int skip, 
            int take,
            string jEntitySearch = "") {

            // The explicit check runs only while IsSecure is false and the call does not identify
            // itself as the GetPagedVResumoVendas_FaixaHoraria operation. That covers three cases:
            // there is no AuthorizationContext, there is no ServiceContext or Operation, or the
            // current operation has another name. When the current operation is this method, the
            // block is skipped.
            if (!IsSecure && (AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedVResumoVendas_FaixaHoraria"))) {
                // A fresh instance of the same attribute that decorates the method authorizes this
                // service instance, so callers that reach the method by other routes face the same
                // rule.
                var authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts before any query is built, carrying the
                // attribute's own error message to the caller.
                if (!(authorizationResult == AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                } else {
                    // After one successful check, later calls on this service instance skip the
                    // block for as long as IsSecure stays true.
                    IsSecure = true;
                }
            }
    
            // Null or empty input becomes an empty criteria list rather than null, so the lookups
            // and query builders below always have a list to work on.
            var entitySearch = set.IsNullOrEmpty(serializedEntitySearch)
                ? new List<Beltaro.Tools.EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                    
    // Criteria aimed at VResumoVendasFiltro are rebound to the view, so they are translated as
    // conditions on VResumoVendas_FaixaHoraria. Each takes over the base entry's EntityName,
    // SubQueryInfo, EDM names and BaseEntityNames. Only the first entry named
    // VResumoVendas_FaixaHoraria serves as the source, and without one the filter entries keep
    // their names. ToArray fixes the set of matching entries before their names are overwritten.
    var baseEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_FaixaHoraria");
    if (baseEntity != null) {
        foreach (var relatedEntity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
            relatedEntity.EntityName = baseEntity.EntityName;
            relatedEntity.SubQueryInfo = baseEntity.SubQueryInfo;
            relatedEntity.EdmEntityName = baseEntity.EdmEntityName;
            relatedEntity.EdmParentEntityName = baseEntity.EdmParentEntityName;
            relatedEntity.BaseEntityNames = baseEntity.BaseEntityNames;
        }
    }

    // GetValidProperties yields the field names the criteria ask for, and an empty result means no
    // specific fields were requested.
    string[] arrFields = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearch);
    if (arrFields.Length == 0) {
        // With no requested fields, the default is these 28 band and measure columns, none of
        // which is among the key fields listed in the other branch.
        arrFields = new string[] {"FaixaHoraria", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
    }
    else {
        // As fields de FK são incluídas sempre na consulta pois formam os identificadores da entidade no view model.
        
        List<string> filteredFields = new List<string>();
        // These 14 names are stripped from the requested fields. The comparison is exact and
        // case-sensitive, so a differently cased name stays. Example: a request for CodLoja, IdSku
        // and TicketMedio leaves only TicketMedio.
        var fkFields = new[] {"CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
        foreach (var removeFields in arrFields) {
            if (!fkFields.Contains(removeFields)) {
                filteredFields.Add(removeFields);
            }
        }
        // If every requested field was a key field, arrFields ends up empty, and the flags below
        // treat that the same as a request for all fields.
        arrFields = filteredFields.ToArray();
    }
    
    // Each field gets a flag that is true when arrFields is empty or names that field. It also
    // gets two arrays chosen from _trueMetaCondition and _falseMetaCondition: the Condition array
    // follows the flag and the ElseCondition array follows its opposite. Because key fields were
    // removed above, a key flag such as this one is true only when arrFields is empty. Trace: a
    // request for CodLoja and TicketMedio gives arrFields [TicketMedio], so haveCodLojaField and
    // haveFaixaHorariaField are false and haveTicketMedioField is true. A request for only CodLoja
    // gives an empty arrFields and every flag true.
    var haveCodLojaField = arrFields.Length == 0 || arrFields.Contains("CodLoja");
    bool[] codLojaCondition = haveCodLojaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] codLojaElseCondition = haveCodLojaField ? _falseMetaCondition : _trueMetaCondition;
    var haveCodOperadorField = arrFields.Length == 0 || arrFields.Contains("CodOperador");
    bool[] codOperadorCondition = haveCodOperadorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] codOperadorElseCondition = haveCodOperadorField ? _falseMetaCondition : _trueMetaCondition;
    var haveCodSkuField = arrFields.Length == 0 || arrFields.Contains("CodSku");
    bool[] codSkuCondition = haveCodSkuField ? _trueMetaCondition : _falseMetaCondition;
    bool[] codSkuElseCondition = haveCodSkuField ? _falseMetaCondition : _trueMetaCondition;
    var haveCodVendedorField = arrFields.Length == 0 || arrFields.Contains("CodVendedor");
    bool[] codVendedorCondition = haveCodVendedorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] codVendedorElseCondition = haveCodVendedorField ? _falseMetaCondition : _trueMetaCondition;
    var haveDataAtendimentoField = arrFields.Length == 0 || arrFields.Contains("DataAtendimento");
    bool[] dataAtendimentoCondition = haveDataAtendimentoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] dataAtendimentoElseCondition = haveDataAtendimentoField ? _falseMetaCondition : _trueMetaCondition;
    var haveDescLojaField = arrFields.Length == 0 || arrFields.Contains("DescLoja");
    bool[] descLojaCondition = haveDescLojaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] descLojaElseCondition = haveDescLojaField ? _falseMetaCondition : _trueMetaCondition;
    var haveDescSkuField = arrFields.Length == 0 || arrFields.Contains("DescSku");
    bool[] descSkuCondition = haveDescSkuField ? _trueMetaCondition : _falseMetaCondition;
    bool[] descSkuElseCondition = haveDescSkuField ? _falseMetaCondition : _trueMetaCondition;
    // Non-key fields such as FaixaHoraria are in the default list, so when nothing was requested
    // their flags come out true through Contains, while every key-field flag comes out false.
    var haveFaixaHorariaField = arrFields.Length == 0 || arrFields.Contains("FaixaHoraria");
    bool[] faixaHorariaCondition = haveFaixaHorariaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] faixaHorariaElseCondition = haveFaixaHorariaField ? _falseMetaCondition : _trueMetaCondition;
    var haveIdCatalogoField = arrFields.Length == 0 || arrFields.Contains("IdCatalogo");
    bool[] idCatalogoCondition = haveIdCatalogoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] idCatalogoElseCondition = haveIdCatalogoField ? _falseMetaCondition : _trueMetaCondition;
    var haveIdLojaField = arrFields.Length == 0 || arrFields.Contains("IdLoja");
    bool[] idLojaCondition = haveIdLojaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] idLojaElseCondition = haveIdLojaField ? _falseMetaCondition : _trueMetaCondition;
    var haveIdOperadorField = arrFields.Length == 0 || arrFields.Contains("IdOperador");
    bool[] idOperadorCondition = haveIdOperadorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] idOperadorElseCondition = haveIdOperadorField ? _falseMetaCondition : _trueMetaCondition;
    var haveIdSkuField = arrFields.Length == 0 || arrFields.Contains("IdSku");
    bool[] idSkuCondition = haveIdSkuField ? _trueMetaCondition : _falseMetaCondition;
    bool[] idSkuElseCondition = haveIdSkuField ? _falseMetaCondition : _trueMetaCondition;
    var haveIdVendedorField = arrFields.Length == 0 || arrFields.Contains("IdVendedor");
    bool[] idVendedorCondition = haveIdVendedorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] idVendedorElseCondition = haveIdVendedorField ? _falseMetaCondition : _trueMetaCondition;
    var haveNomeOperadorField = arrFields.Length == 0 || arrFields.Contains("NomeOperador");
    bool[] nomeOperadorCondition = haveNomeOperadorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] nomeOperadorElseCondition = haveNomeOperadorField ? _falseMetaCondition : _trueMetaCondition;
    var haveNomeVendedorField = arrFields.Length == 0 || arrFields.Contains("NomeVendedor");
    bool[] nomeVendedorCondition = haveNomeVendedorField ? _trueMetaCondition : _falseMetaCondition;
    bool[] nomeVendedorElseCondition = haveNomeVendedorField ? _falseMetaCondition : _trueMetaCondition;
    var haveOutrosValoresField = arrFields.Length == 0 || arrFields.Contains("OutrosValores");
    bool[] outrosValoresCondition = haveOutrosValoresField ? _trueMetaCondition : _falseMetaCondition;
    bool[] outrosValoresElseCondition = haveOutrosValoresField ? _falseMetaCondition : _trueMetaCondition;
    var haveParticipacaoField = arrFields.Length == 0 || arrFields.Contains("Participacao");
    bool[] participacaoCondition = haveParticipacaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] participacaoElseCondition = haveParticipacaoField ? _falseMetaCondition : _trueMetaCondition;
    var havePecasPorAtendimentoField = arrFields.Length == 0 || arrFields.Contains("PecasPorAtendimento");
    bool[] pecasPorAtendimentoCondition = havePecasPorAtendimentoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] pecasPorAtendimentoElseCondition = havePecasPorAtendimentoField ? _falseMetaCondition : _trueMetaCondition;
    var havePrecoMedioField = arrFields.Length == 0 || arrFields.Contains("PrecoMedio");
    bool[] precoMedioCondition = havePrecoMedioField ? _trueMetaCondition : _falseMetaCondition;
    bool[] precoMedioElseCondition = havePrecoMedioField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeCupomDevolucaoField = arrFields.Length == 0 || arrFields.Contains("QtdeCupomDevolucao");
    bool[] qtdeCupomDevolucaoCondition = haveQtdeCupomDevolucaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeCupomDevolucaoElseCondition = haveQtdeCupomDevolucaoField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeCupomVendaField = arrFields.Length == 0 || arrFields.Contains("QtdeCupomVenda");
    bool[] qtdeCupomVendaCondition = haveQtdeCupomVendaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeCupomVendaElseCondition = haveQtdeCupomVendaField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemCartaoPresenteField = arrFields.Length == 0 || arrFields.Contains("QtdeItemCartaoPresente");
    bool[] qtdeItemCartaoPresenteCondition = haveQtdeItemCartaoPresenteField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemCartaoPresenteElseCondition = haveQtdeItemCartaoPresenteField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemDevolucaoField = arrFields.Length == 0 || arrFields.Contains("QtdeItemDevolucao");
    bool[] qtdeItemDevolucaoCondition = haveQtdeItemDevolucaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemDevolucaoElseCondition = haveQtdeItemDevolucaoField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemDevolucaoVolumeField = arrFields.Length == 0 || arrFields.Contains("QtdeItemDevolucaoVolume");
    bool[] qtdeItemDevolucaoVolumeCondition = haveQtdeItemDevolucaoVolumeField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemDevolucaoVolumeElseCondition = haveQtdeItemDevolucaoVolumeField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemValeOmniField = arrFields.Length == 0 || arrFields.Contains("QtdeItemValeOmni");
    bool[] qtdeItemValeOmniCondition = haveQtdeItemValeOmniField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemValeOmniElseCondition = haveQtdeItemValeOmniField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemVendaField = arrFields.Length == 0 || arrFields.Contains("QtdeItemVenda");
    bool[] qtdeItemVendaCondition = haveQtdeItemVendaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemVendaElseCondition = haveQtdeItemVendaField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemVendaMenosDevolucaoField = arrFields.Length == 0 || arrFields.Contains("QtdeItemVendaMenosDevolucao");
    bool[] qtdeItemVendaMenosDevolucaoCondition = haveQtdeItemVendaMenosDevolucaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemVendaMenosDevolucaoElseCondition = haveQtdeItemVendaMenosDevolucaoField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemVendaVolumeField = arrFields.Length == 0 || arrFields.Contains("QtdeItemVendaVolume");
    bool[] qtdeItemVendaVolumeCondition = haveQtdeItemVendaVolumeField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemVendaVolumeElseCondition = haveQtdeItemVendaVolumeField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeItemVendaVolumeMenosDevolucaoVolumeField = arrFields.Length == 0 || arrFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume");
    bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeCondition = haveQtdeItemVendaVolumeMenosDevolucaoVolumeField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeElseCondition = haveQtdeItemVendaVolumeMenosDevolucaoVolumeField ? _falseMetaCondition : _trueMetaCondition;
    var haveQtdeShowroomingField = arrFields.Length == 0 || arrFields.Contains("QtdeShowrooming");
    bool[] qtdeShowroomingCondition = haveQtdeShowroomingField ? _trueMetaCondition : _falseMetaCondition;
    bool[] qtdeShowroomingElseCondition = haveQtdeShowroomingField ? _falseMetaCondition : _trueMetaCondition;
    var haveTicketMedioField = arrFields.Length == 0 || arrFields.Contains("TicketMedio");
    bool[] ticketMedioCondition = haveTicketMedioField ? _trueMetaCondition : _falseMetaCondition;
    bool[] ticketMedioElseCondition = haveTicketMedioField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorBrutoShowroomingField = arrFields.Length == 0 || arrFields.Contains("ValorBrutoShowrooming");
    bool[] valorBrutoShowroomingCondition = haveValorBrutoShowroomingField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorBrutoShowroomingElseCondition = haveValorBrutoShowroomingField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorBrutoVendaField = arrFields.Length == 0 || arrFields.Contains("ValorBrutoVenda");
    bool[] valorBrutoVendaCondition = haveValorBrutoVendaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorBrutoVendaElseCondition = haveValorBrutoVendaField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorCartaoPresenteField = arrFields.Length == 0 || arrFields.Contains("ValorCartaoPresente");
    bool[] valorCartaoPresenteCondition = haveValorCartaoPresenteField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorCartaoPresenteElseCondition = haveValorCartaoPresenteField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorDescontoItemField = arrFields.Length == 0 || arrFields.Contains("ValorDescontoItem");
    bool[] valorDescontoItemCondition = haveValorDescontoItemField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorDescontoItemElseCondition = haveValorDescontoItemField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorDescontoSubtotalRateioField = arrFields.Length == 0 || arrFields.Contains("ValorDescontoSubtotalRateio");
    bool[] valorDescontoSubtotalRateioCondition = haveValorDescontoSubtotalRateioField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorDescontoSubtotalRateioElseCondition = haveValorDescontoSubtotalRateioField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorDescShowroomingField = arrFields.Length == 0 || arrFields.Contains("ValorDescShowrooming");
    bool[] valorDescShowroomingCondition = haveValorDescShowroomingField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorDescShowroomingElseCondition = haveValorDescShowroomingField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorDevolucaoField = arrFields.Length == 0 || arrFields.Contains("ValorDevolucao");
    bool[] valorDevolucaoCondition = haveValorDevolucaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorDevolucaoElseCondition = haveValorDevolucaoField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorLiquidoVendaField = arrFields.Length == 0 || arrFields.Contains("ValorLiquidoVenda");
    bool[] valorLiquidoVendaCondition = haveValorLiquidoVendaField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorLiquidoVendaElseCondition = haveValorLiquidoVendaField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorLiquidoVendaMenosDevolucaoField = arrFields.Length == 0 || arrFields.Contains("ValorLiquidoVendaMenosDevolucao");
    bool[] valorLiquidoVendaMenosDevolucaoCondition = haveValorLiquidoVendaMenosDevolucaoField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorLiquidoVendaMenosDevolucaoElseCondition = haveValorLiquidoVendaMenosDevolucaoField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorShowroomingField = arrFields.Length == 0 || arrFields.Contains("ValorShowrooming");
    bool[] valorShowroomingCondition = haveValorShowroomingField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorShowroomingElseCondition = haveValorShowroomingField ? _falseMetaCondition : _trueMetaCondition;
    var haveValorValeOmniField = arrFields.Length == 0 || arrFields.Contains("ValorValeOmni");
    bool[] valorValeOmniCondition = haveValorValeOmniField ? _trueMetaCondition : _falseMetaCondition;
    bool[] valorValeOmniElseCondition = haveValorValeOmniField ? _falseMetaCondition : _trueMetaCondition;
    // entityFilterPart starts empty and is filled through ref by GetEntityQueryExpression.
    // objectParams collects the parameters that both filter sources add, so one list travels with
    // the combined filter string into the query.
    string entityFilterPart = string.Empty; 
    var objectParams = new List<ent::ObjectParameter>();

    //Ajusta os valores (Codigo e Descritivo) dos filtros de lookup capturados via javascript antes do cache do json.
    Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
    // The mapping of the criteria against the VResumoVendas_FaixaHoraria type is what gets
    // translated to Entity SQL. entitySearch itself is still what is handed to
    // OnSearchingReplacement at the end.
    var entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_FaixaHoraria), true);
    // Writes the translated conditions into entityFilterPart with it as the row alias and appends
    // their values to objectParams. With no usable criteria the string can stay empty.
    Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref entityFilterPart, objectParams, "", "it", 0);

    if (!set.IsNullOrEmpty(jEntitySearch))
    {
        // The JSON expression is read against the model returned by GetEDM, and its parameters go
        // into the same objectParams list. A non-empty result is joined to any existing filter
        // with And, so criteria A plus expression B give A And B, and B alone gives just B.
        var jEntityPart = lex.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParams);
        if (!set.IsNullOrEmpty(jEntityPart))
            entityFilterPart += (set.IsNullOrEmpty(entityFilterPart) ? "" : " And ") + jEntityPart;
    }

    // This branch is reached when the serialized criteria yield no conditions and jEntitySearch is
    // empty or translates to nothing.
    if (set.IsNullOrEmpty(entityFilterPart)) { 
        // Como o MdriaFilter com uma string vazia não gera uma cláusula where então um where true é aplicado para entidades sem filtro.
        entityFilterPart = "true";
    } 
      
    // Only the requested page (skip and take) is returned, and the IQueryable is still unexecuted.
    var vResumoVendas_FaixaHoraria = VResumoVendas_FaixaHoraria.OnSearchingReplacement(DbContext, entityFilterPart, objectParams, entitySearch).Select(entity0 =>  entity0).Skip(skip).Take(take);
    // Nothing is sent to the database here. The combined filter, its parameters and the Skip/Take
    // page run only when the caller enumerates the returned IQueryable.
    return vResumoVendas_FaixaHoraria;
    }

        #endregion

    }
}

/*
 * Serves a grouped and filtered view of LjvMovimentoTrocaW rows to the caller of the domain
 * service. The one method checks authorization and deserializes the client's entity searches. It
 * then turns the requested property names into per-column on/off flags, builds an Entity SQL
 * filter from the searches and an optional JSON expression, and applies fixed row conditions. Rows
 * are grouped on the columns that are switched on, with switched-off columns replaced by
 * constants, and four numeric columns are aggregated per group. The resulting query goes through
 * SetLjvMovimentoTrocaWBusinessFilter and is returned without being executed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash {
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext {
        #region LjvMovimentoTrocaW
        /// <summary>
        /// Returns a deferred query. The caller chooses columns and filters through
        /// serializedEntitySearch, a serialized List&lt;EntitySearch&gt;, and may add an extra
        /// condition as JSON text in jEntitySearch; when jEntitySearch is left at its empty
        /// default, it is ignored.
        /// </summary>
        [LjvMovimentoTrocaWQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            #region décorations des metaConditions
            // The explicit authorization runs only while IsSecure is false and either there is no
            // AuthorizationContext or the current service operation is not this method by name.
            // When this exact operation is being dispatched with a context, this block is skipped.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvMovimentoTrocaWByEntitySearchNoAssociations"))) {
                // The same attribute that decorates the method is instantiated and asked to
                // authorize this service instance.
                var result = new LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with a DomainException carrying the
                // attribute's message, before any search is read or any query is built.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Marks this service instance as authorized, so later calls on the same instance
                // that reach the check above skip it.
                IsSecure = true;
            }
            // A null or empty string yields an empty list, which leaves the root lookup below with
            // nothing to find.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first search naming the root entity is used as the template for the
            // remapping below.
            var rootEntitySearch = entitySearchs.FirstOrDefault(e => e.EntityName == "LjvMovimentoTrocaW");
            // Without a root search, searches aimed at LjvAtendimentoDash are left unchanged.
            if (rootEntitySearch != null) {
                // Searches aimed at LjvAtendimentoDash are rewritten in place to carry the root
                // entity's names, sub-query info and base names, so their conditions are applied
                // to LjvMovimentoTrocaW rows. ToArray fixes the set of matches before the loop
                // changes EntityName.
                foreach (var relation in entitySearchs.Where(e => e.EntityName == "LjvAtendimentoDash").ToArray()) {
                    relation.EntityName = rootEntitySearch.EntityName;
                    relation.SubQueryInfo = rootEntitySearch.SubQueryInfo;
                    relation.EdmEntityName = rootEntitySearch.EdmEntityName;
                    relation.EdmParentEntityName = rootEntitySearch.EdmParentEntityName;
                    relation.BaseEntityNames = rootEntitySearch.BaseEntityNames;
                }
            }

            // properties is an array of requested column names. It is edited in place, may be
            // replaced wholesale, and whether it ends up empty drives every flag below.
            var properties = EntitySearch.GetValidProperties(entitySearchs);
            
            // Display-name columns have no flags of their own. The group key reads the code
            // column's flag for each Name column; for example, LxTipoItemName is computed under
            // hasLxTipoItem.
            var translatedProperties = new[] {
                                                 "LxStatusAtendimentoName",
                                                 "LxTipoAtendimentoName",
                                                 "LxTipoItemName"
                                             };
            for (int i = 0; i < properties.Length; i++) {
                if (translatedProperties.Contains(properties[i])) {
                    // Appending '#' means the 'Name#' marker can only match at the end of the
                    // entry when Left is applied.
                    properties[i] = (properties[i] + "#").Left("Name#");
                }
            }
            // With no requested columns, a fixed set of 19 is used. Because that set is non-empty,
            // only those columns are flagged on, and columns outside it, such as IdAtendimento or
            // CodCanalVenda, stay off.
            if (properties.Length == 0) {
                properties = new[] {
                                       "CodLoja",
                                       "CodOperador",
                                       "CodSku",
                                       "CodTerminal",
                                       "Coo",
                                       "DataAtendimento",
                                       "DescLoja",
                                       "DescMotivoDevolucao",
                                       "DescontoItem",
                                       "DescSku",
                                       "DescTerminal",
                                       "IdAtendimentoItem",
                                       "LxStatusAtendimento",
                                       "NomeOperador",
                                       "PrecoBrutoItem",
                                       "QtdeItem",
                                       "ValorBruto",
                                       "ValorItem",
                                       "ValorLiquidoPago",
                                   };
            } else {
                // Collects the requested names that survive the removal below, in their original
                // order.
                var validProperties = new List<string>();
                // When columns are requested, any of these 15 names is dropped, so they can be
                // switched on only when nothing else survives. A request for just IdLoja and IdSku
                // leaves an empty array, and an empty array turns every flag on.
                var finalProperties = new[] {
                                                "AtendimentoCancelado",
                                                "CodCanalVenda",
                                                "CodMotivoDevolucao",
                                                "DescCanalVenda",
                                                "IdAtendimento",
                                                "IdBandeiraRede",
                                                "IdLjvCanalVenda",
                                                "IdLoja",
                                                "IdMotivoDevolucao",
                                                "IdOperador",
                                                "IdSku",
                                                "IdTerminal",
                                                "ItemCancelado",
                                                "LxTipoAtendimento",
                                                "LxTipoItem",
                                            };
                foreach (var property in properties) {
                    // Duplicates in the request are kept; they make no difference to the Contains
                    // checks that follow.
                    if (!finalProperties.Contains(property)) validProperties.Add(property);
                }

                // From here on, properties is either the default set, the filtered request, or
                // empty.
                properties = validProperties.ToArray();
            }
            // Each column gets a pair of flags drawn from the two meta-condition fields in
            // opposite roles. The has flag takes _trueMetaCondition when the array is empty or
            // names the column, and the hasNo flag takes the other field. The query below keeps a
            // column when has contains true or hasNo does not.
            var hasAtendimentoCancelado = properties.Length == 0 || properties.Contains("AtendimentoCancelado") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoAtendimentoCancelado = properties.Length == 0 || properties.Contains("AtendimentoCancelado") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodCanalVenda = properties.Length == 0 || properties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodCanalVenda = properties.Length == 0 || properties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodLoja = properties.Length == 0 || properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodMotivoDevolucao = properties.Length == 0 || properties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodMotivoDevolucao = properties.Length == 0 || properties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodOperador = properties.Length == 0 || properties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodOperador = properties.Length == 0 || properties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodSku = properties.Length == 0 || properties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodSku = properties.Length == 0 || properties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            var hasCodTerminal = properties.Length == 0 || properties.Contains("CodTerminal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCodTerminal = properties.Length == 0 || properties.Contains("CodTerminal") ? _falseMetaCondition : _trueMetaCondition;
            var hasCoo = properties.Length == 0 || properties.Contains("Coo") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoCoo = properties.Length == 0 || properties.Contains("Coo") ? _falseMetaCondition : _trueMetaCondition;
            var hasDataAtendimento = properties.Length == 0 || properties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDataAtendimento = properties.Length == 0 || properties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescCanalVenda = properties.Length == 0 || properties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescCanalVenda = properties.Length == 0 || properties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescLoja = properties.Length == 0 || properties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescLoja = properties.Length == 0 || properties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescMotivoDevolucao = properties.Length == 0 || properties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescMotivoDevolucao = properties.Length == 0 || properties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescontoItem = properties.Length == 0 || properties.Contains("DescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescontoItem = properties.Length == 0 || properties.Contains("DescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescSku = properties.Length == 0 || properties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescSku = properties.Length == 0 || properties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            var hasDescTerminal = properties.Length == 0 || properties.Contains("DescTerminal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoDescTerminal = properties.Length == 0 || properties.Contains("DescTerminal") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdAtendimento = properties.Length == 0 || properties.Contains("IdAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdAtendimento = properties.Length == 0 || properties.Contains("IdAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdAtendimentoItem = properties.Length == 0 || properties.Contains("IdAtendimentoItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdAtendimentoItem = properties.Length == 0 || properties.Contains("IdAtendimentoItem") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdBandeiraRede = properties.Length == 0 || properties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdBandeiraRede = properties.Length == 0 || properties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdLjvCanalVenda = properties.Length == 0 || properties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLjvCanalVenda = properties.Length == 0 || properties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdLoja = properties.Length == 0 || properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdMotivoDevolucao = properties.Length == 0 || properties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdMotivoDevolucao = properties.Length == 0 || properties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdOperador = properties.Length == 0 || properties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdOperador = properties.Length == 0 || properties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdSku = properties.Length == 0 || properties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdSku = properties.Length == 0 || properties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            var hasIdTerminal = properties.Length == 0 || properties.Contains("IdTerminal") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoIdTerminal = properties.Length == 0 || properties.Contains("IdTerminal") ? _falseMetaCondition : _trueMetaCondition;
            var hasItemCancelado = properties.Length == 0 || properties.Contains("ItemCancelado") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoItemCancelado = properties.Length == 0 || properties.Contains("ItemCancelado") ? _falseMetaCondition : _trueMetaCondition;
            // The LxStatusAtendimento pair also controls LxStatusAtendimentoName in the group key.
            // Likewise, the LxTipoAtendimento and LxTipoItem pairs control their Name columns.
            var hasLxStatusAtendimento = properties.Length == 0 || properties.Contains("LxStatusAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxStatusAtendimento = properties.Length == 0 || properties.Contains("LxStatusAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var hasLxTipoAtendimento = properties.Length == 0 || properties.Contains("LxTipoAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxTipoAtendimento = properties.Length == 0 || properties.Contains("LxTipoAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var hasLxTipoItem = properties.Length == 0 || properties.Contains("LxTipoItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoLxTipoItem = properties.Length == 0 || properties.Contains("LxTipoItem") ? _falseMetaCondition : _trueMetaCondition;
            var hasNomeOperador = properties.Length == 0 || properties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoNomeOperador = properties.Length == 0 || properties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            // The PrecoBrutoItem, QtdeItem, ValorItem and ValorLiquidoPago pairs are not part of
            // the group key. They only decide whether those columns are aggregated per group in
            // the projection.
            var hasPrecoBrutoItem = properties.Length == 0 || properties.Contains("PrecoBrutoItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoPrecoBrutoItem = properties.Length == 0 || properties.Contains("PrecoBrutoItem") ? _falseMetaCondition : _trueMetaCondition;
            var hasQtdeItem = properties.Length == 0 || properties.Contains("QtdeItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoQtdeItem = properties.Length == 0 || properties.Contains("QtdeItem") ? _falseMetaCondition : _trueMetaCondition;
            // Unlike the other money columns, ValorBruto is part of the key and is copied from it,
            // not summed.
            var hasValorBruto = properties.Length == 0 || properties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorBruto = properties.Length == 0 || properties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
            var hasValorItem = properties.Length == 0 || properties.Contains("ValorItem") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorItem = properties.Length == 0 || properties.Contains("ValorItem") ? _falseMetaCondition : _trueMetaCondition;
            var hasValorLiquidoPago = properties.Length == 0 || properties.Contains("ValorLiquidoPago") ? _trueMetaCondition : _falseMetaCondition;
            var hasNoValorLiquidoPago = properties.Length == 0 || properties.Contains("ValorLiquidoPago") ? _falseMetaCondition : _trueMetaCondition;
            #endregion
            
            // edmFilter and parameters are filled by the builders below and must start empty, so
            // the And-joining below sees only what those builders produced.
            var edmFilter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters from GetExcludedFilters are applied to the searches before any
            // filter text is produced.
            EntitySearch.AdjustExcludedFilters(entitySearchs, GetExcludedFilters());
            // The searches, with their fields mapped to data keys for LjvMovimentoTrocaW, are
            // written as Entity SQL predicate text against the alias 'it', and their values are
            // added to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvMovimentoTrocaW), true), ref edmFilter, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON expression is converted against the model from GetEDM, adding its
                // parameters to the same list used by the search filter.
                var edmExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // A non-empty result is joined with And onto any existing filter; an empty result
                // adds nothing.
                if (!edmExpression.IsNullOrEmpty()) edmFilter += (edmFilter.IsNullOrEmpty() ? "" : " And ") + edmExpression;
            }
            // 'true' keeps the Where call valid when neither source produced a condition, so every
            // row passes this stage.
            if (edmFilter.IsNullOrEmpty()) edmFilter = "true";
            // On top of the dynamic filter, only rows with LX_TIPO_ATENDIMENTO 2 and
            // LX_STATUS_ATENDIMENTO 3 are kept, and only when neither the attendance nor the item
            // is cancelled, including the ECF flags. By the label mappings below, these are
            // 'Devolução' rows with 'Atendimento Concluído' status, so those two Name columns can
            // show only these labels.
            var query = DbContext.LJV_MOVIMENTO_TROCA_W.Where(edmFilter, parameters.ToArray()).Where(entity0 => entity0.ATENDIMENTO_CANCELADO == false && entity0.ATENDIMENTO_CANCELADO_ECF == false && entity0.LX_TIPO_ATENDIMENTO == 2 && entity0.LX_STATUS_ATENDIMENTO == 3 && entity0.ITEM_CANCELADO == false && entity0.ITEM_CANCELADO_ECF == false);
            // Each keyed column holds its value when its flag is on and a constant otherwise ('',
            // 0, false, null or DateTime.MinValue), so a switched-off column never splits groups.
            // For example, with only CodLoja on, every row of one store shares a key and merges.
            // DescMotivoDevolucao turns null or empty text into 'Não Definido', and each Name
            // column maps known codes to labels, giving '' for any other code.
            var temporaryRowEntityGroup = query.GroupBy(entity0 => new {
                AtendimentoCancelado = (hasAtendimentoCancelado.Contains(true) || !hasNoAtendimentoCancelado.Contains(true)) ? entity0.ATENDIMENTO_CANCELADO : false,
                CodCanalVenda = (hasCodCanalVenda.Contains(true) || !hasNoCodCanalVenda.Contains(true)) ? entity0.COD_CANAL_VENDA : "",
                CodLoja = (hasCodLoja.Contains(true) || !hasNoCodLoja.Contains(true)) ? entity0.COD_LOJA : "",
                CodMotivoDevolucao = (hasCodMotivoDevolucao.Contains(true) || !hasNoCodMotivoDevolucao.Contains(true)) ? entity0.COD_MOTIVO_DEVOLUCAO : "",
                CodOperador = (hasCodOperador.Contains(true) || !hasNoCodOperador.Contains(true)) ? entity0.COD_OPERADOR : "",
                CodSku = (hasCodSku.Contains(true) || !hasNoCodSku.Contains(true)) ? entity0.COD_SKU : "",
                CodTerminal = (hasCodTerminal.Contains(true) || !hasNoCodTerminal.Contains(true)) ? entity0.COD_TERMINAL : "",
                Coo = (hasCoo.Contains(true) || !hasNoCoo.Contains(true)) ? entity0.COO : (int?)null,
                DataAtendimento = (hasDataAtendimento.Contains(true) || !hasNoDataAtendimento.Contains(true)) ? entity0.DATA_ATENDIMENTO : DateTime.MinValue,
                DescCanalVenda = (hasDescCanalVenda.Contains(true) || !hasNoDescCanalVenda.Contains(true)) ? entity0.DESC_CANAL_VENDA : "",
                DescLoja = (hasDescLoja.Contains(true) || !hasNoDescLoja.Contains(true)) ? entity0.DESC_LOJA : "",
                DescMotivoDevolucao = (hasDescMotivoDevolucao.Contains(true) || !hasNoDescMotivoDevolucao.Contains(true)) ? (entity0.DESC_MOTIVO_DEVOLUCAO == "" ? "Não Definido" : entity0.DESC_MOTIVO_DEVOLUCAO == null ? "Não Definido" : entity0.DESC_MOTIVO_DEVOLUCAO) : "",
                DescontoItem = (hasDescontoItem.Contains(true) || !hasNoDescontoItem.Contains(true)) ? entity0.DESCONTO_ITEM : (decimal?)null,
                DescSku = (hasDescSku.Contains(true) || !hasNoDescSku.Contains(true)) ? entity0.DESC_SKU : "",
                DescTerminal = (hasDescTerminal.Contains(true) || !hasNoDescTerminal.Contains(true)) ? entity0.DESC_TERMINAL : "",
                IdAtendimento = (hasIdAtendimento.Contains(true) || !hasNoIdAtendimento.Contains(true)) ? entity0.ID_ATENDIMENTO : 0L,
                IdAtendimentoItem = (hasIdAtendimentoItem.Contains(true) || !hasNoIdAtendimentoItem.Contains(true)) ? entity0.ID_ATENDIMENTO_ITEM : 0L,
                IdBandeiraRede = (hasIdBandeiraRede.Contains(true) || !hasNoIdBandeiraRede.Contains(true)) ? entity0.ID_BANDEIRA_REDE : (int?)null,
                IdLjvCanalVenda = (hasIdLjvCanalVenda.Contains(true) || !hasNoIdLjvCanalVenda.Contains(true)) ? entity0.ID_LJV_CANAL_VENDA : 0,
                IdLoja = (hasIdLoja.Contains(true) || !hasNoIdLoja.Contains(true)) ? entity0.ID_LOJA : 0,
                IdMotivoDevolucao = (hasIdMotivoDevolucao.Contains(true) || !hasNoIdMotivoDevolucao.Contains(true)) ? entity0.ID_MOTIVO_DEVOLUCAO : (short?)null,
                IdOperador = (hasIdOperador.Contains(true) || !hasNoIdOperador.Contains(true)) ? entity0.ID_OPERADOR : 0,
                IdSku = (hasIdSku.Contains(true) || !hasNoIdSku.Contains(true)) ? entity0.ID_SKU : 0,
                IdTerminal = (hasIdTerminal.Contains(true) || !hasNoIdTerminal.Contains(true)) ? entity0.ID_TERMINAL : 0,
                ItemCancelado = (hasItemCancelado.Contains(true) || !hasNoItemCancelado.Contains(true)) ? entity0.ITEM_CANCELADO : false,
                LxStatusAtendimento = (hasLxStatusAtendimento.Contains(true) || !hasNoLxStatusAtendimento.Contains(true)) ? entity0.LX_STATUS_ATENDIMENTO : (byte)0,
                LxStatusAtendimentoName = (hasLxStatusAtendimento.Contains(true) || !hasNoLxStatusAtendimento.Contains(true)) ? (entity0.LX_STATUS_ATENDIMENTO == 3 ? "Atendimento Concluído" : entity0.LX_STATUS_ATENDIMENTO == 1 ? "Atendimento em Andamento" : entity0.LX_STATUS_ATENDIMENTO == 2 ? "Atendimento Suspenso" : entity0.LX_STATUS_ATENDIMENTO == 0 ? "Indefinido" : "") : "",
                LxTipoAtendimento = (hasLxTipoAtendimento.Contains(true) || !hasNoLxTipoAtendimento.Contains(true)) ? entity0.LX_TIPO_ATENDIMENTO : (byte)0,
                LxTipoAtendimentoName = (hasLxTipoAtendimento.Contains(true) || !hasNoLxTipoAtendimento.Contains(true)) ? (entity0.LX_TIPO_ATENDIMENTO == 2 ? "Devolução" : entity0.LX_TIPO_ATENDIMENTO == 1 ? "Venda" : "") : "",
                LxTipoItem = (hasLxTipoItem.Contains(true) || !hasNoLxTipoItem.Contains(true)) ? entity0.LX_TIPO_ITEM : (byte)0,
                LxTipoItemName = (hasLxTipoItem.Contains(true) || !hasNoLxTipoItem.Contains(true)) ? (entity0.LX_TIPO_ITEM == 6 ? "Correspondente Bancário" : entity0.LX_TIPO_ITEM == 1 ? "Mercadoria" : entity0.LX_TIPO_ITEM == 7 ? "Outros Recebimentos Financeiros" : entity0.LX_TIPO_ITEM == 3 ? "Pedido" : entity0.LX_TIPO_ITEM == 5 ? "Recarga Celular" : entity0.LX_TIPO_ITEM == 2 ? "Serviço" : entity0.LX_TIPO_ITEM == 4 ? "Vale Presente" : "") : "",
                NomeOperador = (hasNomeOperador.Contains(true) || !hasNoNomeOperador.Contains(true)) ? entity0.NOME_OPERADOR : "",
                ValorBruto = (hasValorBruto.Contains(true) || !hasNoValorBruto.Contains(true)) ? entity0.VALOR_BRUTO : (decimal?)null
            });
            // Each group becomes one LjvMovimentoTrocaW copied from its key. PrecoBrutoItem takes
            // the group's maximum, while QtdeItem, ValorItem and ValorLiquidoPago take the group's
            // sums. When a flag is off, the value is null, or 0 for QtdeItem. For example,
            // QTDE_ITEM values 2 and 3 in one group give QtdeItem 5.
            var temporaryRowGroup = temporaryRowEntityGroup.Select(rg0 => new LjvMovimentoTrocaW {
                AtendimentoCancelado = rg0.Key.AtendimentoCancelado,
                CodCanalVenda = rg0.Key.CodCanalVenda,
                CodLoja = rg0.Key.CodLoja,
                CodMotivoDevolucao = rg0.Key.CodMotivoDevolucao,
                CodOperador = rg0.Key.CodOperador,
                CodSku = rg0.Key.CodSku,
                CodTerminal = rg0.Key.CodTerminal,
                Coo = rg0.Key.Coo,
                DataAtendimento = rg0.Key.DataAtendimento,
                DescCanalVenda = rg0.Key.DescCanalVenda,
                DescLoja = rg0.Key.DescLoja,
                DescMotivoDevolucao = rg0.Key.DescMotivoDevolucao,
                DescontoItem = rg0.Key.DescontoItem,
                DescSku = rg0.Key.DescSku,
                DescTerminal = rg0.Key.DescTerminal,
                IdAtendimento = rg0.Key.IdAtendimento,
                IdAtendimentoItem = rg0.Key.IdAtendimentoItem,
                IdBandeiraRede = rg0.Key.IdBandeiraRede,
                IdLjvCanalVenda = rg0.Key.IdLjvCanalVenda,
                IdLoja = rg0.Key.IdLoja,
                IdMotivoDevolucao = rg0.Key.IdMotivoDevolucao,
                IdOperador = rg0.Key.IdOperador,
                IdSku = rg0.Key.IdSku,
                IdTerminal = rg0.Key.IdTerminal,
                ItemCancelado = rg0.Key.ItemCancelado,
                LxStatusAtendimento = rg0.Key.LxStatusAtendimento,
                LxStatusAtendimentoName = rg0.Key.LxStatusAtendimentoName,
                LxTipoAtendimento = rg0.Key.LxTipoAtendimento,
                LxTipoAtendimentoName = rg0.Key.LxTipoAtendimentoName,
                LxTipoItem = rg0.Key.LxTipoItem,
                LxTipoItemName = rg0.Key.LxTipoItemName,
                NomeOperador = rg0.Key.NomeOperador,
                PrecoBrutoItem = (hasPrecoBrutoItem.Contains(true) || !hasNoPrecoBrutoItem.Contains(true)) ? rg0.Max(e => e.PRECO_BRUTO_ITEM) : (decimal?)null,
                QtdeItem = (hasQtdeItem.Contains(true) || !hasNoQtdeItem.Contains(true)) ? rg0.Sum(e => e.QTDE_ITEM) : 0m,
                ValorBruto = rg0.Key.ValorBruto,
                ValorItem = (hasValorItem.Contains(true) || !hasNoValorItem.Contains(true)) ? rg0.Sum(e => e.VALOR_ITEM) : (decimal?)null,
                ValorLiquidoPago = (hasValorLiquidoPago.Contains(true) || !hasNoValorLiquidoPago.Contains(true)) ? rg0.Sum(e => e.VALOR_LIQUIDO_PAGO) : (decimal?)null
            });
            // The business filter receives the query by ref along with the searches, so it may
            // narrow or replace the query before it is returned.
            SetLjvMovimentoTrocaWBusinessFilter(ref temporaryRowGroup, entitySearchs);
            // Nothing has run against the database yet; the query executes when the caller
            // enumerates it.
            return temporaryRowGroup;
        }
        #endregion
    }
}

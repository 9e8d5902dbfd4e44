/*
 * Builds a filtered, grouped query over the LJV_MOVIMENTO_TROCA_W set of the data context and
 * shapes each group into an LjvMovimentoTrocaW row. The method first runs a custom authorization
 * check. It then merges a serialized list of EntitySearch filters and an optional JSON filter into
 * one Entity SQL predicate. Fixed conditions keep only uncancelled rows whose type and status
 * codes this same query labels "Devolução" and "Atendimento Concluído". The properties the
 * searches ask for decide which columns enter the grouping key: the others are replaced by
 * constants so their rows merge, while price, quantity and value columns are aggregated. The
 * service's IsSecure flag is shared state, set after a successful check so that later checks are
 * skipped.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using MetaCondition = bool[];

    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Returns a composed, unexecuted IQueryable of grouped rows. A null or empty
        /// serializedEntitySearch means no search filters, and jEntitySearch is an optional JSON
        /// filter ANDed onto the search predicate. The Ignore attribute keeps the method from being
        /// exposed as a domain operation of its own. When it is reached from a different operation,
        /// the block below repeats the authorization that its attribute declares.
        /// </summary>
        [LjvMovimentoTrocaWQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjvMovimentoTrocaW> GetLjvMovimentoTrocaWByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The custom check runs only when IsSecure is still false and the current call is not
            // the operation named GetLjvMovimentoTrocaWByEntitySearch. A missing authorization
            // context, service context or operation therefore forces the check rather than
            // skipping it.
            if (!(this.IsSecure) && !(((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)))
                        && (this.ServiceContext.Operation.Name == "GetLjvMovimentoTrocaWByEntitySearch"))) {
                // A new attribute instance authorizes against this service instance, and any
                // result other than Allowed stops the method before any search input is read.
                AuthorizationResult authorizationResult = new LjvMovimentoTrocaWQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    // The failing result's ErrorMessage becomes the DomainException message, so no
                    // query is built or returned.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Set only after an Allowed result, so that later calls on this service instance
                // that test IsSecure, including this method, skip the check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty search list instead of reaching the
            // deserializer, and the steps below handle an empty list like any other.
            List<EntitySearch> searches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first search aimed at LjvMovimentoTrocaW, if one exists, supplies the metadata
            // copied onto searches written for LjvAtendimentoDash.
            var baseEntity = searches.FirstOrDefault(e => e.EntityName == "LjvMovimentoTrocaW");
            if ((baseEntity != null)) {
                // Searches for LjvAtendimentoDash are changed in place to carry the base entity's
                // name, sub-query info, EDM names and base entity names, so the filter builder
                // treats them as filters on this entity. Without a LjvMovimentoTrocaW search they
                // are left untouched.
                foreach (var item in searches.Where(e => (e.EntityName == "LjvAtendimentoDash")).ToArray()) {
                    item.EntityName = baseEntity.EntityName;
                    item.SubQueryInfo = baseEntity.SubQueryInfo;
                    item.EdmEntityName = baseEntity.EdmEntityName;
                    item.EdmParentEntityName = baseEntity.EdmParentEntityName;
                    item.BaseEntityNames = baseEntity.BaseEntityNames;
                }
            }
            // These property names decide which columns enter the grouping key. The next loops
            // rewrite and replace this array before any flag is computed.
            string[] validProperties = EntitySearch.GetValidProperties(searches);
            // Display-name columns. Each one is derived in the grouping key from its code column
            // and has no flag pair of its own.
            string[] catalogProperties = new string[] {
                    "LxStatusAtendimentoName",
                    "LxTipoAtendimentoName",
                    "LxTipoItemName"};
            // Each requested display name is rewritten through Left with a "Name#" marker; the "#"
            // is appended first so the marker can only meet the trailing "Name". In the key,
            // LxStatusAtendimentoName is governed by hasLxStatusAtendimento, so the name must be
            // matched to its code column's flag.
            for (var i = 0; (i < validProperties.Length); i = (i + 1)) {
                if (catalogProperties.Contains(validProperties[i])) {
                    validProperties[i] = (validProperties[i] + "#").Left("Name#");
                }
            }
            // With nothing requested, a default set of 19 columns is grouped. Because the array is
            // then non-empty, every column outside it, such as CodCanalVenda or IdLoja, gets its
            // constant and drops out of the key.
            if ((validProperties.Length == 0)) {
                // The default set includes PrecoBrutoItem, QtdeItem, ValorItem and
                // ValorLiquidoPago, so all four aggregates are computed when no properties are
                // requested.
                validProperties = new string[] {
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
                        "ValorLiquidoPago"};
            }
            else {
                // Holds the requested properties that survive the strip below, in their original
                // order. Duplicates pass through, which does no harm because the flags only test
                // membership.
                List<string> validGroupBy = new List<string>();
                // These fifteen columns still take part in filtering, because the searches are not
                // changed here, but they are removed from the requested set whenever properties
                // were requested.
                string[] filteredFields = new string[] {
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
                        "LxTipoItem"};
                foreach (string s in validProperties) {
                    if (!(filteredFields.Contains(s))) {
                        validGroupBy.Add(s);
                    }
                }
                // If every requested property is a stripped one, for example only IdLoja, the
                // array becomes empty. The empty-array rule below then turns every flag on, so the
                // query groups by every column rather than by none.
                validProperties = validGroupBy.ToArray();
            }
            // MetaCondition is an alias for bool[]. Each column gets a pair of arrays: the has
            // array is taken from _trueMetaCondition when the column is wanted, and an empty
            // property array counts as wanting all columns. For example, with properties {CodLoja,
            // QtdeItem}, hasCodLoja takes _trueMetaCondition, hasCodSku takes _falseMetaCondition
            // and hasNoCodSku takes _trueMetaCondition.
            MetaCondition hasAtendimentoCancelado = ((validProperties.Length == 0) 
                        || validProperties.Contains("AtendimentoCancelado")) ? _trueMetaCondition : _falseMetaCondition;
            // Every hasNo array comes from the same test as its has partner with the two fields
            // swapped, so each pair is always set in opposite ways.
            MetaCondition hasNoAtendimentoCancelado = ((validProperties.Length == 0) 
                        || validProperties.Contains("AtendimentoCancelado")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCodTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodTerminal")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCodTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("CodTerminal")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasCoo = ((validProperties.Length == 0) 
                        || validProperties.Contains("Coo")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoCoo = ((validProperties.Length == 0) 
                        || validProperties.Contains("Coo")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDataAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDataAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescontoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescontoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasDescTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescTerminal")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoDescTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("DescTerminal")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdAtendimentoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdAtendimentoItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdAtendimentoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdAtendimentoItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdBandeiraRede = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdBandeiraRede = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdLjvCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdLjvCanalVenda = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdLoja = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdMotivoDevolucao = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdSku = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasIdTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdTerminal")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoIdTerminal = ((validProperties.Length == 0) 
                        || validProperties.Contains("IdTerminal")) ? _falseMetaCondition : _trueMetaCondition;
            // The ItemCancelado and AtendimentoCancelado pairs are built like the rest. The fixed
            // conditions below keep only rows where both columns are false, so their grouped value
            // is false whether the flag is on or off.
            MetaCondition hasItemCancelado = ((validProperties.Length == 0) 
                        || validProperties.Contains("ItemCancelado")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoItemCancelado = ((validProperties.Length == 0) 
                        || validProperties.Contains("ItemCancelado")) ? _falseMetaCondition : _trueMetaCondition;
            // This pair also governs LxStatusAtendimentoName. Only code 3 survives the fixed
            // conditions, so that name is "Atendimento Concluído" when the column is grouped and
            // "" when it is not.
            MetaCondition hasLxStatusAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxStatusAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoLxStatusAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxStatusAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasLxTipoAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxTipoAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoLxTipoAtendimento = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxTipoAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasLxTipoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxTipoItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoLxTipoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("LxTipoItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasNomeOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoNomeOperador = ((validProperties.Length == 0) 
                        || validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            // The PrecoBrutoItem, QtdeItem, ValorItem and ValorLiquidoPago pairs never touch the
            // grouping key; they only choose between the aggregate and a constant. Example: two
            // rows for one store with quantities 1 and 2 and prices 10 and 12, grouped by CodLoja
            // only, give one row with QtdeItem 3 and PrecoBrutoItem 12. With the flag off,
            // QtdeItem is 0 and the others are null.
            MetaCondition hasPrecoBrutoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("PrecoBrutoItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoPrecoBrutoItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("PrecoBrutoItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasQtdeItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoQtdeItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("QtdeItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasValorBruto = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoValorBruto = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasValorItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorItem")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoValorItem = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorItem")) ? _falseMetaCondition : _trueMetaCondition;
            MetaCondition hasValorLiquidoPago = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoPago")) ? _trueMetaCondition : _falseMetaCondition;
            MetaCondition hasNoValorLiquidoPago = ((validProperties.Length == 0) 
                        || validProperties.Contains("ValorLiquidoPago")) ? _falseMetaCondition : _trueMetaCondition;
            // The predicate text and its parameters accumulate across the search filters and the
            // JSON filter, so both sources share this one parameter list.
            string serverFilterExpression = string.Empty;
            var sqlParameters = new List<ObjectParameter>();
            // Filters returned by GetExcludedFilters are applied to the searches before the
            // predicate is built. This same list is later passed to the business filter.
            EntitySearch.AdjustExcludedFilters(searches, GetExcludedFilters());
            // The predicate is built from the value ReplaceFieldToFilterDataKey returns for
            // LjvMovimentoTrocaW, not from the searches list itself.
            var attendedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LjvMovimentoTrocaW), true);
            // Writes the predicate using "it" as the row alias, the default name that ObjectQuery
            // builder methods give the current row, so the text fits the string overload of Where
            // below.
            attendedSearches.GetEntityQueryExpression(ref serverFilterExpression, sqlParameters, "", "it", 0);
            // The optional JSON filter is translated by the model into Entity SQL, adding its
            // parameters to the same list. An empty translation adds nothing.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jsonEntityFilter = GetEDM().JExpressionToEntitySql(jEntitySearch, sqlParameters);
                if (!jsonEntityFilter.IsNullOrEmpty()) {
                    // The JSON predicate is joined with " And " only when a search predicate
                    // already exists. Example: search text A and JSON text B give "A And B"; with
                    // no search text the result is just B.
                    serverFilterExpression += ((serverFilterExpression).IsNullOrEmpty() ? "" : " And ") + jsonEntityFilter;
                }
            }
            // With no filter from either source, the literal "true" keeps the string Where valid
            // and passes every row on to the fixed conditions.
            if (serverFilterExpression.IsNullOrEmpty()) {
                serverFilterExpression = "true";
            }
            // The string predicate runs first. Fixed conditions then keep rows that are not
            // cancelled at attendance or ECF level, have LX_TIPO_ATENDIMENTO 2 and
            // LX_STATUS_ATENDIMENTO 3, and whose item is not cancelled at either level. In the
            // key, each column takes its value when its flag is on and a constant ("", 0, null,
            // DateTime.MinValue or false) when off, so unwanted columns collapse into one group.
            // DescMotivoDevolucao maps both "" and null to "Não Definido", which merges those
            // rows. Name columns give "" for codes they do not list.
            var result = 
                DbContext.LJV_MOVIMENTO_TROCA_W.Where(serverFilterExpression, sqlParameters.ToArray()).Where(entity0 => ((entity0.ATENDIMENTO_CANCELADO == false) 
                        && ((entity0.ATENDIMENTO_CANCELADO_ECF == false) 
                        && ((entity0.LX_TIPO_ATENDIMENTO == 2) 
                        && ((entity0.LX_STATUS_ATENDIMENTO == 3) 
                        && ((entity0.ITEM_CANCELADO == false) && (entity0.ITEM_CANCELADO_ECF == false))))))).GroupBy(entity0 => new {
                        AtendimentoCancelado = ((hasAtendimentoCancelado.Contains(true) || !(hasNoAtendimentoCancelado.Contains(true))) ? entity0.ATENDIMENTO_CANCELADO : false),
                        CodCanalVenda = ((hasCodCanalVenda.Contains(true) || !(hasNoCodCanalVenda.Contains(true))) ? entity0.COD_CANAL_VENDA : ""),
                        CodLoja = ((hasCodLoja.Contains(true) || !(hasNoCodLoja.Contains(true))) ? entity0.COD_LOJA : ""),
                        CodMotivoDevolucao = ((hasCodMotivoDevolucao.Contains(true) || !(hasNoCodMotivoDevolucao.Contains(true))) ? entity0.COD_MOTIVO_DEVOLUCAO : ""),
                        CodOperador = ((hasCodOperador.Contains(true) || !(hasNoCodOperador.Contains(true))) ? entity0.COD_OPERADOR : ""),
                        CodSku = ((hasCodSku.Contains(true) || !(hasNoCodSku.Contains(true))) ? entity0.COD_SKU : ""),
                        CodTerminal = ((hasCodTerminal.Contains(true) || !(hasNoCodTerminal.Contains(true))) ? entity0.COD_TERMINAL : ""),
                        Coo = ((hasCoo.Contains(true) || !(hasNoCoo.Contains(true))) ? entity0.COO : default(Nullable<int>)),
                        DataAtendimento = ((hasDataAtendimento.Contains(true) || !(hasNoDataAtendimento.Contains(true))) ? entity0.DATA_ATENDIMENTO : DateTime.MinValue),
                        DescCanalVenda = ((hasDescCanalVenda.Contains(true) || !(hasNoDescCanalVenda.Contains(true))) ? entity0.DESC_CANAL_VENDA : ""),
                        DescLoja = ((hasDescLoja.Contains(true) || !(hasNoDescLoja.Contains(true))) ? entity0.DESC_LOJA : ""),
                        DescMotivoDevolucao = ((hasDescMotivoDevolucao.Contains(true) || !(hasNoDescMotivoDevolucao.Contains(true)))
                                     ? ((entity0.DESC_MOTIVO_DEVOLUCAO == "") ? "Não Definido" : ((entity0.DESC_MOTIVO_DEVOLUCAO == null) ? "Não Definido" : entity0.DESC_MOTIVO_DEVOLUCAO))
                                     : ""),
                        DescontoItem = ((hasDescontoItem.Contains(true) || !(hasNoDescontoItem.Contains(true))) ? entity0.DESCONTO_ITEM : default(Nullable<decimal>)),
                        DescSku = ((hasDescSku.Contains(true) || !(hasNoDescSku.Contains(true))) ? entity0.DESC_SKU : ""),
                        DescTerminal = ((hasDescTerminal.Contains(true) || !(hasNoDescTerminal.Contains(true))) ? entity0.DESC_TERMINAL : ""),
                        IdAtendimento = ((hasIdAtendimento.Contains(true) || !(hasNoIdAtendimento.Contains(true))) ? entity0.ID_ATENDIMENTO : 0L),
                        IdAtendimentoItem = ((hasIdAtendimentoItem.Contains(true) || !(hasNoIdAtendimentoItem.Contains(true))) ? entity0.ID_ATENDIMENTO_ITEM : 0L),
                        IdBandeiraRede = ((hasIdBandeiraRede.Contains(true) || !(hasNoIdBandeiraRede.Contains(true))) ? entity0.ID_BANDEIRA_REDE : default(Nullable<int>)),
                        IdLjvCanalVenda = ((hasIdLjvCanalVenda.Contains(true) || !(hasNoIdLjvCanalVenda.Contains(true))) ? entity0.ID_LJV_CANAL_VENDA : 0),
                        IdLoja = ((hasIdLoja.Contains(true) || !(hasNoIdLoja.Contains(true))) ? entity0.ID_LOJA : 0),
                        IdMotivoDevolucao = ((hasIdMotivoDevolucao.Contains(true) || !(hasNoIdMotivoDevolucao.Contains(true))) ? entity0.ID_MOTIVO_DEVOLUCAO : default(Nullable<short>)),
                        IdOperador = ((hasIdOperador.Contains(true) || !(hasNoIdOperador.Contains(true))) ? entity0.ID_OPERADOR : 0),
                        IdSku = ((hasIdSku.Contains(true) || !(hasNoIdSku.Contains(true))) ? entity0.ID_SKU : 0),
                        IdTerminal = ((hasIdTerminal.Contains(true) || !(hasNoIdTerminal.Contains(true))) ? entity0.ID_TERMINAL : 0),
                        ItemCancelado = ((hasItemCancelado.Contains(true) || !(hasNoItemCancelado.Contains(true))) ? entity0.ITEM_CANCELADO : false),
                        LxStatusAtendimento = ((hasLxStatusAtendimento.Contains(true) || !(hasNoLxStatusAtendimento.Contains(true))) ? entity0.LX_STATUS_ATENDIMENTO : ((byte)(0))),
                        LxStatusAtendimentoName = ((hasLxStatusAtendimento.Contains(true) || !(hasNoLxStatusAtendimento.Contains(true)))
                                     ? ((((int)(entity0.LX_STATUS_ATENDIMENTO)) == 3) ? "Atendimento Concluído" : ((((int)(entity0.LX_STATUS_ATENDIMENTO)) == 1) ? "Atendimento em Andamento" : ((((int)(entity0.LX_STATUS_ATENDIMENTO)) == 2) ? "Atendimento Suspenso" : ((((int)(entity0.LX_STATUS_ATENDIMENTO)) == 0) ? "Indefinido" : ""))))
                                     : ""),
                        LxTipoAtendimento = ((hasLxTipoAtendimento.Contains(true) || !(hasNoLxTipoAtendimento.Contains(true))) ? entity0.LX_TIPO_ATENDIMENTO : ((byte)(0))),
                        LxTipoAtendimentoName = ((hasLxTipoAtendimento.Contains(true) || !(hasNoLxTipoAtendimento.Contains(true)))
                                     ? ((((int)(entity0.LX_TIPO_ATENDIMENTO)) == 2) ? "Devolução" : ((((int)(entity0.LX_TIPO_ATENDIMENTO)) == 1) ? "Venda" : ""))
                                     : ""),
                        LxTipoItem = ((hasLxTipoItem.Contains(true) || !(hasNoLxTipoItem.Contains(true))) ? entity0.LX_TIPO_ITEM : ((byte)(0))),
                        LxTipoItemName = ((hasLxTipoItem.Contains(true) || !(hasNoLxTipoItem.Contains(true)))
                                     ? ((((int)(entity0.LX_TIPO_ITEM)) == 6) ? "Correspondente Bancário" : ((((int)(entity0.LX_TIPO_ITEM)) == 1) ? "Mercadoria" : ((((int)(entity0.LX_TIPO_ITEM)) == 7) ? "Outros Recebimentos Financeiros" : ((((int)(entity0.LX_TIPO_ITEM)) == 3) ? "Pedido" : ((((int)(entity0.LX_TIPO_ITEM)) == 5) ? "Recarga Celular" : ((((int)(entity0.LX_TIPO_ITEM)) == 2) ? "Serviço" : ((((int)(entity0.LX_TIPO_ITEM)) == 4) ? "Vale Presente" : "")))))))
                                     : ""),
                        NomeOperador = ((hasNomeOperador.Contains(true) || !(hasNoNomeOperador.Contains(true))) ? entity0.NOME_OPERADOR : ""),
                        ValorBruto = ((hasValorBruto.Contains(true) || !(hasNoValorBruto.Contains(true))) ? entity0.VALOR_BRUTO : default(Nullable<decimal>))}).Select(rg0 => new LjvMovimentoTrocaW() {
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
                        PrecoBrutoItem = ((hasPrecoBrutoItem.Contains(true) || !(hasNoPrecoBrutoItem.Contains(true)))
                                     ? rg0.Max(e => e.PRECO_BRUTO_ITEM)
                                     : default(Nullable<decimal>)),
                        QtdeItem = ((hasQtdeItem.Contains(true) || !(hasNoQtdeItem.Contains(true))) ? rg0.Sum(e => e.QTDE_ITEM) : ((Decimal)(0))),
                        ValorBruto = rg0.Key.ValorBruto,
                        ValorItem = ((hasValorItem.Contains(true) || !(hasNoValorItem.Contains(true))) ? rg0.Sum(e => e.VALOR_ITEM) : default(Nullable<decimal>)),
                        ValorLiquidoPago = ((hasValorLiquidoPago.Contains(true) || !(hasNoValorLiquidoPago.Contains(true)))
                                     ? rg0.Sum(e => e.VALOR_LIQUIDO_PAGO)
                                     : default(Nullable<decimal>))});
            // The business filter takes the query by ref and may replace it. It works on grouped
            // LjvMovimentoTrocaW rows, not table rows, and receives the searches list rather than
            // the rewritten one.
            SetLjvMovimentoTrocaWBusinessFilter(ref result, searches);
            // This method's own lines only compose the query; none of them enumerate it.
            return result;
        }
    }
}

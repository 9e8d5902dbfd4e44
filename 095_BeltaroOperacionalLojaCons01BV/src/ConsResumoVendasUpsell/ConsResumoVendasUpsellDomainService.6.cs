/*
 * Builds the ConsResumoVendasUpsell domain service's list of filter entries: a flat list of
 * strings in pairs, where the first item is "Entity|Property" and the second is
 * "Entity|expression". The expression is a column reference such as V_RESUMO_VENDAS.COD_SKU, a
 * composite expression, or literal text like 0, null or false. GetExcludedFilters goes through 21
 * entity prefixes in a fixed order. For each prefix it appends pairs that are always present, then
 * asks GetEDM() for one table's filtering-disabled column list and appends more pairs only for
 * columns named there. Nothing is kept between calls, so every call rebuilds the list and rereads
 * the EDM lists.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    
    
    /// <summary>
    /// The 'ConsResumoVendasUpsell' domain service.
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
        
        #region MethodPatcher
        /// <summary>
        /// Gets the list of filter disabled by EDM.
        /// </summary>
        /// <returns>The list.</returns>
        private global::System.Collections.Generic.List<string> GetExcludedFilters() {
            // The list starts empty and only grows. Nothing is removed or deduplicated, so a
            // string such as "VResumoVendasFiltro|null" can occur several times under different
            // properties. Every Add call in this method comes as the second of a pair or is
            // followed by its partner, so the count is always even. Item 2k is a property key and
            // item 2k+1 is its expression. For example, index 0 is
            // "VResumoVendasFiltro|CodCatalogo" and index 1 is "VResumoVendasFiltro|null".
            global::System.Collections.Generic.List<string> excludedFilters = new global::System.Collections.Generic.List<string>();
            // VResumoVendasFiltro gets five fixed pairs, ten strings in all. Unlike every later
            // entity, it has no EDM lookup, so these strings appear on every call whatever
            // GetEDM() returns. Its three catalogue properties pair with null and its two upsell
            // parameter flags pair with false. The entity prefix is repeated verbatim on both
            // halves of each pair, so the two strings of a pair always share the text before the
            // '|'.
            excludedFilters.Add("VResumoVendasFiltro|CodCatalogo");
            excludedFilters.Add("VResumoVendasFiltro|null");
            excludedFilters.Add("VResumoVendasFiltro|DescCatalogo");
            excludedFilters.Add("VResumoVendasFiltro|null");
            excludedFilters.Add("VResumoVendasFiltro|IdCatalogo");
            excludedFilters.Add("VResumoVendasFiltro|null");
            // The value half is the raw text "false", not a bool. The same holds for the "0" and
            // "null" entries, so anything that reads this list compares plain strings and must not
            // expect typed values.
            excludedFilters.Add("VResumoVendasFiltro|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendasFiltro|false");
            excludedFilters.Add("VResumoVendasFiltro|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendasFiltro|false");
            // VResumoVendas_Loja starts its fixed part here. Properties without a column of their
            // own, such as DiasVendas, Participacao, TicketMedio or ValorLiquidoTotal, pair with
            // the literal "0". Stored measures pair with a V_RESUMO_VENDAS column. Both kinds are
            // appended on every call, before any EDM-dependent pair for this prefix.
            excludedFilters.Add("VResumoVendas_Loja|DiasVendas");
            excludedFilters.Add("VResumoVendas_Loja|0");
            // IdCatalogo pairs with null in every entity that lists it, as do CodCatalogo and
            // DescCatalogo. None of the three is ever checked against an EDM list, so they never
            // depend on GetEDM().
            excludedFilters.Add("VResumoVendas_Loja|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Loja|null");
            // OutrosValores and Participacao have no column here. Their value half is the literal
            // "0", which a reader can tell apart from a column reference because it has no table
            // prefix before a dot.
            excludedFilters.Add("VResumoVendas_Loja|OutrosValores");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|Participacao");
            excludedFilters.Add("VResumoVendas_Loja|0");
            // PecaAtendimentoTotal, PrecoMedioTotal, QtdeTicketMedioTotal, QtdeTickets,
            // QtdeUpSell, ValorBrutoTotal and ValorLiquidoTotal appear only in this entity's
            // block. The Data and MesAno blocks share most other measures with Loja but do not
            // list these properties at all.
            excludedFilters.Add("VResumoVendas_Loja|PecaAtendimentoTotal");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|PrecoMedioTotal");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_Loja|0");
            // From here on, many values are column references written as V_RESUMO_VENDAS.COLUMN
            // instead of a literal. For example, QtdeItemCartaoPresente maps to
            // V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE. The property name and the column name are
            // written independently on the two lines, so changing one side does not change the
            // other.
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemCartaoPresente");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemDevolucao");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemValeOmni");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemVenda");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Loja|QtdeItemVendaVolumeMenosDevolucaoVolume");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
            excludedFilters.Add("VResumoVendas_Loja|QtdeShowrooming");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Loja|QtdeTicketMedioTotal");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|QtdeTickets");
            excludedFilters.Add("VResumoVendas_Loja|0");
            // QtdeUpSell is listed for Loja only, with "0" as its value. The Venda block instead
            // lists a property IndicaUpSell, paired with false.
            excludedFilters.Add("VResumoVendas_Loja|QtdeUpSell");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|TicketMedio");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|ValorBrutoShowrooming");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Loja|ValorBrutoTotal");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|ValorBrutoVenda");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
            excludedFilters.Add("VResumoVendas_Loja|ValorCartaoPresente");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_Loja|ValorDescontoItem");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
            excludedFilters.Add("VResumoVendas_Loja|ValorDescontoSubtotalRateio");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
            // The property is ValorDescShowrooming but its column is VALOR_DESCONTO_SHOWROOMING.
            // Property names therefore can't be turned into column names by a mechanical rule, and
            // these written pairs are the only mapping kept here.
            excludedFilters.Add("VResumoVendas_Loja|ValorDescShowrooming");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Loja|ValorDevolucao");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Loja|ValorFrete");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|ValorLiquidoTotal");
            excludedFilters.Add("VResumoVendas_Loja|0");
            excludedFilters.Add("VResumoVendas_Loja|ValorLiquidoVenda");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
            excludedFilters.Add("VResumoVendas_Loja|ValorLiquidoVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Loja|ValorShowrooming");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Loja|ValorValeOmni");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
            // CodCanalVenda is fixed for Loja, as in the other V_RESUMO_VENDAS blocks.
            // DESC_CANAL_VENDA, ID_BANDEIRA_REDE and ID_LJV_CANAL_VENDA, however, are added for
            // Loja only when the EDM list names them. The Data block and the blocks after it list
            // those three as fixed pairs instead.
            excludedFilters.Add("VResumoVendas_Loja|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Loja|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Loja|null");
            excludedFilters.Add("VResumoVendas_Loja|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Loja|null");
            // The two upsell parameter flags pair with "false" in all 21 entity prefixes this
            // method writes, and they are always fixed. No EDM list can add or drop them.
            excludedFilters.Add("VResumoVendas_Loja|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Loja|false");
            excludedFilters.Add("VResumoVendas_Loja|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Loja|false");
            // IndicaVendaAGranel closes Loja's fixed part. Here its pair is always present, unlike
            // in the VResumoVendas_Sku block, where the same column is added only when the EDM
            // list names it.
            excludedFilters.Add("VResumoVendas_Loja|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // Asks the EDM for the filtering-disabled list of the V_RESUMO_VENDAS table. The array
            // is used only inside this entity's block. The same list is fetched again for each
            // later entity, so every entity sees the EDM contents at its own call. A null return
            // would throw at the Length check right below, because the code reads Length without a
            // null test.
            string[] edmFilteringDisabledList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            // An empty array skips every conditional pair, so with no disabled columns the Loja
            // entity keeps only its fixed pairs. With a non-empty array each check below is
            // independent: any subset of the columns may match, and each match appends exactly one
            // key/expression pair.
            if ((edmFilteringDisabledList.Length != 0)) {
                // Enumerable.Contains uses the default string comparer, which is ordinal and
                // case-sensitive. Only the exact text "V_RESUMO_VENDAS.COD_LOJA" matches, so
                // "v_resumo_vendas.cod_loja" or a bare "COD_LOJA" adds nothing. On a match, the
                // property key and the column reference are appended as one pair.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.COD_LOJA")) {
                    // Worked case: suppose the EDM array is {"V_RESUMO_VENDAS.COD_LOJA",
                    // "V_RESUMO_VENDAS.MARKUP"}. This block appends "VResumoVendas_Loja|CodLoja"
                    // and then "VResumoVendas_Loja|V_RESUMO_VENDAS.COD_LOJA". The MARKUP check
                    // further down appends the Markup pair, and every other check adds nothing.
                    excludedFilters.Add("VResumoVendas_Loja|CodLoja");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|CodOperador");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                // COD_SKU is checked on its own. ID_SKU and DESC_SKU have separate checks further
                // down, so an array naming only the code column adds the CodSku pair without IdSku
                // or DescSku.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Loja|CodSku");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                // CUSTO_MERCADORIA_VENDIDA and MARKUP are checked for Loja, Data, Sku, Kit and
                // KitSku only. The FaixaHoraria, Atributo01, Vendedor, Operador and MesAno blocks
                // never add CustoMercadoriaVendida or Markup, even when the EDM array names these
                // columns.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                    excludedFilters.Add("VResumoVendas_Loja|CustoMercadoriaVendida");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                }
                // DATA_ATENDIMENTO is the only date column checked for Loja. When the array
                // contains it, the pair "VResumoVendas_Loja|DataAtendimento" and
                // "VResumoVendas_Loja|V_RESUMO_VENDAS.DATA_ATENDIMENTO" is appended after any
                // code-column pairs already matched.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Loja|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                // DESC_CANAL_VENDA, ID_BANDEIRA_REDE and ID_LJV_CANAL_VENDA depend on EDM only for
                // this entity. Every other block that lists these properties adds them
                // unconditionally, so one EDM array can drop them from Loja while they stay in,
                // for example, Data.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.DESC_CANAL_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Loja|DescCanalVenda");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Loja|DescLoja");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Loja|DescSku");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_BANDEIRA_REDE")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdBandeiraRede");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdLjvCanalVenda");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
                }
                // ID_LOJA and COD_LOJA are separate checks. An EDM array holding only
                // "V_RESUMO_VENDAS.ID_LOJA" yields the IdLoja pair here but no CodLoja pair, and
                // the reverse holds for an array holding only the code column.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdLoja");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdOperador");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdSku");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.MARKUP")) {
                    excludedFilters.Add("VResumoVendas_Loja|Markup");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.MARKUP");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Loja|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                // The volume columns QTDE_ITEM_DEVOLUCAO_VOLUME and QTDE_ITEM_VENDA_VOLUME are
                // conditional for Loja. Their combined property
                // QtdeItemVendaVolumeMenosDevolucaoVolume was added above as a fixed pair, so the
                // combined one appears even when these two do not.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Loja|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                // This is the last Loja check. After it no later block writes the
                // "VResumoVendas_Loja|" prefix, so all Loja items sit together in one run: fixed
                // ones first, conditional ones after.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Loja|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
            }
            // VResumoVendas_Data starts here and follows the Loja layout. It drops Loja's
            // DiasVendas and the total measures such as PecaAtendimentoTotal or ValorBrutoTotal,
            // and adds a MesAno property. Its fixed pairs cover both the "0"-valued measures and
            // the stored V_RESUMO_VENDAS columns, including the showrooming columns and
            // ValorFrete.
            excludedFilters.Add("VResumoVendas_Data|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Data|null");
            // MesAno pairs with a text of two single-quote characters rather than with "0" or
            // "null". The same text is used for FaixaHoraria below and for CodSku and DescSku in
            // the DevolucaoPorDia, DevolucaoPorTerminal and DevolucaoPorOperador blocks.
            excludedFilters.Add("VResumoVendas_Data|MesAno");
            excludedFilters.Add("VResumoVendas_Data|\'\'");
            excludedFilters.Add("VResumoVendas_Data|OutrosValores");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|Participacao");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Data|0");
            // QtdeCupomDevolucao and QtdeCupomVenda pair with "0" here as in Loja. The item counts
            // that follow pair with their own V_RESUMO_VENDAS columns, so the value half depends
            // on the property, not on its position in the block.
            excludedFilters.Add("VResumoVendas_Data|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemCartaoPresente");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemDevolucao");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemValeOmni");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Data|QtdeItemVendaVolumeMenosDevolucaoVolume");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
            excludedFilters.Add("VResumoVendas_Data|QtdeShowrooming");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Data|TicketMedio");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|ValorBrutoShowrooming");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Data|ValorBrutoVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
            excludedFilters.Add("VResumoVendas_Data|ValorCartaoPresente");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_Data|ValorDescontoItem");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
            excludedFilters.Add("VResumoVendas_Data|ValorDescontoSubtotalRateio");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
            excludedFilters.Add("VResumoVendas_Data|ValorDescShowrooming");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Data|ValorDevolucao");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Data|ValorFrete");
            excludedFilters.Add("VResumoVendas_Data|0");
            excludedFilters.Add("VResumoVendas_Data|ValorLiquidoVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
            excludedFilters.Add("VResumoVendas_Data|ValorLiquidoVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_Data|ValorShowrooming");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Data|ValorValeOmni");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
            // CodCanalVenda, DescCanalVenda, IdBandeiraRede and IdLjvCanalVenda are all fixed for
            // Data. An EDM array naming DESC_CANAL_VENDA therefore changes Loja's entries but not
            // these.
            excludedFilters.Add("VResumoVendas_Data|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Data|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Data|null");
            excludedFilters.Add("VResumoVendas_Data|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Data|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Data|null");
            excludedFilters.Add("VResumoVendas_Data|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Data|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Data|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Data|false");
            excludedFilters.Add("VResumoVendas_Data|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Data|false");
            excludedFilters.Add("VResumoVendas_Data|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the second read of the V_RESUMO_VENDAS list. If GetEDM() returned different
            // contents between the two calls, Loja and Data could end up with different
            // conditional pairs for the same column. With stable EDM contents, both react to the
            // same column names.
            string[] edmFilteringDisabledList1 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            // With an empty array, Data contributes only its fixed entries. The checks below match
            // Loja's one for one, except for DESC_CANAL_VENDA, ID_BANDEIRA_REDE and
            // ID_LJV_CANAL_VENDA, which Data has already added as fixed pairs.
            if ((edmFilteringDisabledList1.Length != 0)) {
                // Example: with {"V_RESUMO_VENDAS.COD_LOJA"} as the EDM array, this check and the
                // matching one in the Loja block both fire. That gives
                // "VResumoVendas_Data|CodLoja" with its column here and the Loja pair earlier. The
                // two pairs differ only in the entity prefix.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Data|CodLoja");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Data|CodOperador");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Data|CodSku");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Data|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                    excludedFilters.Add("VResumoVendas_Data|CustoMercadoriaVendida");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                }
                // DATA_ATENDIMENTO is conditional in every V_RESUMO_VENDAS block that mentions it.
                // The LJV_ATENDIMENTO-based blocks further down match the date as
                // LJV_ATENDIMENTO.DATA_ATENDIMENTO instead, so a name for one table never adds a
                // pair in the other table's blocks.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Data|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Data|DescLoja");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Data|DescSku");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Data|IdLoja");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Data|IdOperador");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Data|IdSku");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Data|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                // MARKUP is checked for Data as for Loja. Its check comes after the ID_ checks, so
                // for an array holding both MARKUP and ID_VENDEDOR, the IdVendedor pair comes
                // before the Markup pair, whatever order the array uses.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.MARKUP")) {
                    excludedFilters.Add("VResumoVendas_Data|Markup");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.MARKUP");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Data|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Data|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Data|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                // This closes the Data checks. As with Loja, each matched column adds exactly one
                // pair, and names in the EDM array that this block does not test are simply
                // ignored.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList1, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Data|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
            }
            // VResumoVendas_FaixaHoraria opens with FaixaHoraria paired with the two-quote text,
            // then its "0"-valued measures. Fewer stored measures are fixed here than in Loja or
            // Data: only the showrooming columns and the channel, flag and catalogue properties
            // are unconditional. The item and value columns move into the EDM-dependent part.
            excludedFilters.Add("VResumoVendas_FaixaHoraria|FaixaHoraria");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|\'\'");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IdCatalogo");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|null");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|OutrosValores");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|Participacao");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|PrecoMedio");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            // QtdeShowrooming, ValorBrutoShowrooming, ValorDescShowrooming and ValorShowrooming
            // are fixed for this entity, as for Data, Vendedor and Operador. No block checks them
            // against EDM, so wherever they are listed they appear on every call.
            excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeShowrooming");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|TicketMedio");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|0");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorBrutoShowrooming");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDescShowrooming");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorShowrooming");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_SHOWROOMING");
            // The channel, network, flag and catalogue pairs here are the same strings as Data's
            // apart from the prefix. None of them depends on EDM for FaixaHoraria either.
            excludedFilters.Add("VResumoVendas_FaixaHoraria|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|CodCatalogo");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|null");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|DescCatalogo");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|null");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|false");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|false");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the third read of the V_RESUMO_VENDAS list, and it drives many more checks
            // than Loja's. Besides the key columns, the item counts and sale-value columns such as
            // QTDE_ITEM_VENDA or VALOR_LIQUIDO_VENDA are added for FaixaHoraria only when named
            // here.
            string[] edmFilteringDisabledList2 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            // With an empty array, FaixaHoraria has no QtdeItemVenda, ValorBrutoVenda or similar
            // pairs at all, whereas Loja and Data always carry them. Moving a column between the
            // fixed and conditional parts changes what this entity contains when the EDM list is
            // empty.
            if ((edmFilteringDisabledList2.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|CodLoja");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|CodOperador");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|CodSku");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|CodVendedor");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|DescLoja");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|DescSku");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|IdLoja");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|IdOperador");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|IdSku");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|IdVendedor");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|NomeOperador");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                // Worked case: the array {"V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE"} appends
                // "VResumoVendas_FaixaHoraria|QtdeItemCartaoPresente" and its column here. Loja,
                // Data and MesAno already had that pair as fixed entries, so after this call the
                // property appears once under each of those four prefixes.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemCartaoPresente");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemValeOmni");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                // The combined volume property is conditional for this entity. In Loja, Data and
                // MesAno, QtdeItemVendaVolumeMenosDevolucaoVolume is a fixed pair instead.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                // VALOR_BRUTO_VENDA is conditional here. For Loja the property ValorBrutoVenda is
                // always present, so one EDM array can leave the property in Loja's entries and
                // out of FaixaHoraria's.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorCartaoPresente");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
                // VALOR_VALE_OMNI is the last FaixaHoraria check. The conditions run in code
                // order, so appended pairs follow this order, not the order of names in the EDM
                // array. An array listing VALOR_VALE_OMNI before COD_LOJA still gets the CodLoja
                // pair first.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList2, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorValeOmni");
                    excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                }
            }
            // VResumoVendas_Atributo01 has a short fixed part: catalogue fields with null,
            // Participacao with "0", the channel and network columns, the two upsell flags with
            // false, and IndicaVendaAGranel. Unlike the entities before it, it carries no
            // TicketMedio, PrecoMedio or OutrosValores pairs.
            excludedFilters.Add("VResumoVendas_Atributo01|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Atributo01|null");
            // Participacao is the only Atributo01 entry paired with "0". Every other fixed entry
            // here is null, false or a V_RESUMO_VENDAS column.
            excludedFilters.Add("VResumoVendas_Atributo01|Participacao");
            excludedFilters.Add("VResumoVendas_Atributo01|0");
            excludedFilters.Add("VResumoVendas_Atributo01|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Atributo01|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Atributo01|null");
            excludedFilters.Add("VResumoVendas_Atributo01|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Atributo01|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Atributo01|null");
            excludedFilters.Add("VResumoVendas_Atributo01|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Atributo01|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Atributo01|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Atributo01|false");
            excludedFilters.Add("VResumoVendas_Atributo01|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Atributo01|false");
            excludedFilters.Add("VResumoVendas_Atributo01|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the fourth read of the V_RESUMO_VENDAS list. Besides columns also checked
            // elsewhere, this block looks for COD_ATRIBUTO and DESC_ATRIBUTO, which no other block
            // in the method checks.
            string[] edmFilteringDisabledList3 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList3.Length != 0)) {
                // COD_ATRIBUTO is the first check here. With the array
                // {"V_RESUMO_VENDAS.COD_LOJA", "V_RESUMO_VENDAS.COD_ATRIBUTO"}, the appended order
                // for this entity is still CodAtributo and then CodLoja.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.COD_ATRIBUTO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|CodAtributo");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_ATRIBUTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|CodLoja");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|CodOperador");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|CodSku");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                // DESC_ATRIBUTO sits between the DATA_ATENDIMENTO and DESC_LOJA checks. Moving a
                // check within the block changes only where its pair lands in the list, not
                // whether it is added.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.DESC_ATRIBUTO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|DescAtributo");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_ATRIBUTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|DescLoja");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|DescSku");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|IdLoja");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|IdOperador");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|IdSku");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                // Atributo01 checks QTDE_ITEM_DEVOLUCAO and QTDE_ITEM_VENDA. It has no checks for
                // QTDE_ITEM_CARTAO_PRESENTE, QTDE_ITEM_VALE_OMNI, VALOR_CARTAO_PRESENTE or
                // VALOR_VALE_OMNI, so those properties never appear for this entity even when the
                // EDM array names the columns.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                // None of Atributo01's fixed entries is a Valor property. VALOR_BRUTO_VENDA here
                // and the VALOR_ checks after it therefore decide whether this entity carries any
                // Valor pair at all. With an empty array it carries none.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                // This is the last Atributo01 check. The entity never gets a showrooming pair
                // either, since its fixed part lists none and no check here names those columns.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList3, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Atributo01|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
            }
            // VResumoVendas_Vendedor opens with DiasVendas paired with "0", a property otherwise
            // listed only for Loja and MesAno. Then come the "0"-valued measures, the showrooming
            // columns, ValorFrete and the channel, flag and catalogue pairs.
            excludedFilters.Add("VResumoVendas_Vendedor|DiasVendas");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Vendedor|null");
            excludedFilters.Add("VResumoVendas_Vendedor|OutrosValores");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|Participacao");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|QtdeShowrooming");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Vendedor|TicketMedio");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|ValorBrutoShowrooming");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Vendedor|ValorDescShowrooming");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
            // ValorFrete pairs with "0" for this entity, as it does for Loja, Data, Operador and
            // Venda. The FaixaHoraria, Atributo01, Sku, MesAno, Kit and KitSku blocks never list
            // ValorFrete.
            excludedFilters.Add("VResumoVendas_Vendedor|ValorFrete");
            excludedFilters.Add("VResumoVendas_Vendedor|0");
            excludedFilters.Add("VResumoVendas_Vendedor|ValorShowrooming");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Vendedor|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Vendedor|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Vendedor|null");
            excludedFilters.Add("VResumoVendas_Vendedor|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Vendedor|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Vendedor|null");
            excludedFilters.Add("VResumoVendas_Vendedor|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Vendedor|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Vendedor|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Vendedor|false");
            excludedFilters.Add("VResumoVendas_Vendedor|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Vendedor|false");
            excludedFilters.Add("VResumoVendas_Vendedor|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the fifth read of the V_RESUMO_VENDAS list. Vendedor's checks match
            // FaixaHoraria's column for column, so for any EDM array the two entities gain the
            // same set of conditional properties, each under its own prefix.
            string[] edmFilteringDisabledList4 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList4.Length != 0)) {
                // Worked numbers: this block has 29 checks. If the EDM array named all 29 columns,
                // Vendedor would gain 29 pairs, 58 strings, on top of its fixed part. With an
                // empty array it gains none.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|CodLoja");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|CodOperador");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|CodSku");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_SKU");
                }
                // Example: with {"V_RESUMO_VENDAS.COD_VENDEDOR"}, Vendedor gains CodVendedor here.
                // The Loja, Data, FaixaHoraria, Atributo01, Sku, Operador, MesAno, Kit and KitSku
                // blocks each gain their own CodVendedor pair too. In Venda and the LJV-based
                // blocks, CodVendedor is already a fixed pair.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|DescLoja");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|DescSku");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|IdLoja");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|IdOperador");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|IdSku");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemCartaoPresente");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                // QTDE_ITEM_VALE_OMNI and VALOR_VALE_OMNI are conditional for Vendedor,
                // FaixaHoraria and Operador, but fixed for Loja, Data and MesAno. Atributo01, Sku,
                // Kit and KitSku don't list them at all.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemValeOmni");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorCartaoPresente");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
                // This is the final Vendedor check. An EDM array naming only columns this block
                // does not test, such as V_RESUMO_VENDAS.MARKUP, leaves Vendedor with just its
                // fixed pairs.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList4, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_Vendedor|ValorValeOmni");
                    excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                }
            }
            // VResumoVendas_Sku's fixed part holds the catalogue fields with null, Participacao
            // and PrecoMedio with "0", the channel and network columns, and the two upsell flags
            // with false. IndicaVendaAGranel is not among them, unlike in nearly every other
            // entity.
            excludedFilters.Add("VResumoVendas_Sku|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Sku|null");
            excludedFilters.Add("VResumoVendas_Sku|Participacao");
            excludedFilters.Add("VResumoVendas_Sku|0");
            excludedFilters.Add("VResumoVendas_Sku|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Sku|0");
            excludedFilters.Add("VResumoVendas_Sku|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Sku|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Sku|null");
            excludedFilters.Add("VResumoVendas_Sku|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Sku|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Sku|null");
            excludedFilters.Add("VResumoVendas_Sku|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Sku|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Sku|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Sku|false");
            excludedFilters.Add("VResumoVendas_Sku|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Sku|false");
            // This is the sixth read of the V_RESUMO_VENDAS list. Sku is the only entity that
            // checks INDICA_VENDA_A_GRANEL, so here IndicaVendaAGranel depends on EDM. Every other
            // entity except VResumoVendasFiltro adds that pair unconditionally.
            string[] edmFilteringDisabledList5 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList5.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Sku|CodLoja");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|CodOperador");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Sku|CodSku");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                // CUSTO_MERCADORIA_VENDIDA is checked for Sku between COD_VENDEDOR and
                // DATA_ATENDIMENTO. The property CustoMercadoriaVendida never appears as a fixed
                // pair, so it depends on EDM in all five blocks that check it.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                    excludedFilters.Add("VResumoVendas_Sku|CustoMercadoriaVendida");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Sku|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Sku|DescLoja");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Sku|DescSku");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Sku|IdLoja");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|IdOperador");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Sku|IdSku");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                // Worked case: with an empty EDM array, the Sku entries hold no IndicaVendaAGranel
                // pair. With {"V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL"}, this block appends
                // "VResumoVendas_Sku|IndicaVendaAGranel" and
                // "VResumoVendas_Sku|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL". Those are the same
                // strings other entities carry as fixed pairs under their own prefixes.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL")) {
                    excludedFilters.Add("VResumoVendas_Sku|IndicaVendaAGranel");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.MARKUP")) {
                    excludedFilters.Add("VResumoVendas_Sku|Markup");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.MARKUP");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Sku|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                // Sku checks the item and value columns much as Vendedor does. It has no checks
                // for QTDE_ITEM_CARTAO_PRESENTE, QTDE_ITEM_VALE_OMNI, VALOR_CARTAO_PRESENTE or
                // VALOR_VALE_OMNI, so those properties never appear under the Sku prefix.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                // VALOR_CUSTO_MEDIO_UNITARIO is checked only here and in the Kit and KitSku
                // blocks. ValorCustoMedioUnitario appears in no fixed part, so without a matching
                // EDM name no entity lists it.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorCustoMedioUnitario");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                // This is the last Sku check. If CUSTO_MERCADORIA_VENDIDA, MARKUP and
                // VALOR_CUSTO_MEDIO_UNITARIO all match, Sku gains three pairs in the order
                // CustoMercadoriaVendida, Markup, ValorCustoMedioUnitario, following the code
                // rather than the array.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList5, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Sku|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
            }
            // VResumoVendas_Operador repeats Vendedor's fixed layout without DiasVendas:
            // "0"-valued measures, the showrooming columns, ValorFrete, the channel and network
            // columns, the flags and IndicaVendaAGranel.
            excludedFilters.Add("VResumoVendas_Operador|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Operador|null");
            excludedFilters.Add("VResumoVendas_Operador|OutrosValores");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|Participacao");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|QtdeShowrooming");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Operador|TicketMedio");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|ValorBrutoShowrooming");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_BRUTO_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Operador|ValorDescShowrooming");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
            // ValorFrete is "0" here, while the showrooming entries around it pair with
            // V_RESUMO_VENDAS columns. Each value is set by its own line, not by its neighbours.
            excludedFilters.Add("VResumoVendas_Operador|ValorFrete");
            excludedFilters.Add("VResumoVendas_Operador|0");
            excludedFilters.Add("VResumoVendas_Operador|ValorShowrooming");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_SHOWROOMING");
            excludedFilters.Add("VResumoVendas_Operador|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Operador|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Operador|null");
            excludedFilters.Add("VResumoVendas_Operador|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Operador|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Operador|null");
            excludedFilters.Add("VResumoVendas_Operador|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Operador|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Operador|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Operador|false");
            excludedFilters.Add("VResumoVendas_Operador|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Operador|false");
            excludedFilters.Add("VResumoVendas_Operador|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the seventh read of the V_RESUMO_VENDAS list, with the same 29 checks as the
            // Vendedor and FaixaHoraria blocks. A column added to one of these three blocks but
            // not the others would make the entities diverge for the same EDM array.
            string[] edmFilteringDisabledList6 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList6.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Operador|CodLoja");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_LOJA");
                }
                // Example: {"V_RESUMO_VENDAS.COD_OPERADOR", "V_RESUMO_VENDAS.NOME_OPERADOR"} adds
                // the CodOperador pair here and the NomeOperador pair further down, four strings
                // in all. The ID_OPERADOR check in between adds nothing.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|CodOperador");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_Operador|CodSku");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Operador|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Operador|DescLoja");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_Operador|DescSku");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Operador|IdLoja");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|IdOperador");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_Operador|IdSku");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Operador|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemCartaoPresente");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemValeOmni");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorCartaoPresente");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
                // This is the last Operador check. As in every block, EDM names are matched
                // against this fixed set, so a name unknown to the block, such as
                // V_RESUMO_VENDAS.COD_KIT, is skipped without error.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList6, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                    excludedFilters.Add("VResumoVendas_Operador|ValorValeOmni");
                    excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                }
            }
            // VResumoVendas_Venda reverses the usual split. Its key columns, such as CodOperador,
            // CodSku, CodVendedor, IdSku and NomeVendedor, are fixed pairs. The EDM checks cover
            // store, date, client and attendance columns. IndicaUpSell pairs with false and most
            // measures pair with "0".
            excludedFilters.Add("VResumoVendas_Venda|IndicaUpSell");
            excludedFilters.Add("VResumoVendas_Venda|false");
            excludedFilters.Add("VResumoVendas_Venda|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|QtdeCupomVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|QtdeItemVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Venda|0");
            // QtdeItemVendaVolumeMenosDevolucaoVolume is the only measure in this block paired
            // with a V_RESUMO_VENDAS column rather than "0". QtdeItemVendaMenosDevolucao, just
            // above, pairs with "0" here, although Loja and Data map it to its column.
            excludedFilters.Add("VResumoVendas_Venda|QtdeItemVendaVolumeMenosDevolucaoVolume");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
            excludedFilters.Add("VResumoVendas_Venda|ValorBruto");
            excludedFilters.Add("VResumoVendas_Venda|0");
            // ValorDescontoItem and ValorDescontoSubtotalRateio pair with "0" for Venda. The same
            // property names pair with V_RESUMO_VENDAS columns for Loja, Data and MesAno, so the
            // value half depends on the entity, not on the property name.
            excludedFilters.Add("VResumoVendas_Venda|ValorDescontoItem");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|ValorDescontoSubtotalRateio");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|ValorFrete");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|ValorLiquido");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|ValorLiquidoVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_Venda|0");
            excludedFilters.Add("VResumoVendas_Venda|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Venda|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Venda|null");
            // CodOperador, CodSku and CodVendedor are fixed here. An array naming
            // V_RESUMO_VENDAS.COD_SKU adds no second CodSku pair for Venda, because this block has
            // no check for that name.
            excludedFilters.Add("VResumoVendas_Venda|CodOperador");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_Venda|CodSku");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_Venda|CodVendedor");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Venda|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Venda|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Venda|null");
            excludedFilters.Add("VResumoVendas_Venda|DescSku");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_Venda|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Venda|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Venda|null");
            excludedFilters.Add("VResumoVendas_Venda|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Venda|IdOperador");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_Venda|IdSku");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_Venda|IdVendedor");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Venda|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Venda|false");
            excludedFilters.Add("VResumoVendas_Venda|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Venda|false");
            excludedFilters.Add("VResumoVendas_Venda|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_Venda|NomeOperador");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_Venda|NomeVendedor");
            excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // This is the eighth read of the V_RESUMO_VENDAS list. Venda checks CODIGO_PFJ,
            // ID_ATENDIMENTO, ID_CRM_PFJ, LX_TIPO_ATENDIMENTO, NOME_CLIENTE and
            // NUMERO_ATENDIMENTO, which no other block looks at. It also checks COD_LOJA,
            // DATA_ATENDIMENTO, DESC_LOJA and ID_LOJA.
            string[] edmFilteringDisabledList7 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList7.Length != 0)) {
                // Worked case: {"V_RESUMO_VENDAS.CODIGO_PFJ"} adds only
                // "VResumoVendas_Venda|CodigoPfj" and its column. None of the earlier
                // V_RESUMO_VENDAS blocks react to that name, so the rest of the list matches the
                // result of an empty array.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.CODIGO_PFJ")) {
                    excludedFilters.Add("VResumoVendas_Venda|CodigoPfj");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.CODIGO_PFJ");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Venda|CodLoja");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Venda|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Venda|DescLoja");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DESC_LOJA");
                }
                // ID_ATENDIMENTO is looked up here with the V_RESUMO_VENDAS prefix. The
                // LJV_ATENDIMENTO.ID_ATENDIMENTO text in the Cancelamento and Devolucao blocks is
                // a fixed value there and is never checked, so the two names don't affect each
                // other.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.ID_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Venda|IdAtendimento");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_ATENDIMENTO");
                }
                // ID_CRM_PFJ and CODIGO_PFJ are separate checks. An array holding one without the
                // other adds only that one's pair.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.ID_CRM_PFJ")) {
                    excludedFilters.Add("VResumoVendas_Venda|IdCrmPfj");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_CRM_PFJ");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Venda|IdLoja");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Venda|LxTipoAtendimento");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.NOME_CLIENTE")) {
                    excludedFilters.Add("VResumoVendas_Venda|NomeCliente");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_CLIENTE");
                }
                // NUMERO_ATENDIMENTO is the last Venda check. A Venda list built from an empty EDM
                // array has no store, date, client or attendance pairs at all, only its fixed keys
                // and "0"-valued measures.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList7, "V_RESUMO_VENDAS.NUMERO_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Venda|NumeroAtendimento");
                    excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NUMERO_ATENDIMENTO");
                }
            }
            // VResumoVendas_Cancelamento is the first entity tied to LJV_ATENDIMENTO. Its fixed
            // part maps QtdeCupons and TicketMedio to LJV_ATENDIMENTO expressions, maps operator,
            // SKU and seller properties to V_RESUMO_VENDAS columns, and pairs the catalogue fields
            // with null.
            excludedFilters.Add("VResumoVendas_Cancelamento|QtdeCupons");
            excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.ID_ATENDIMENTO");
            // TicketMedio's value is a whole expression, LJV_ATENDIMENTO.VALOR_TOTAL divided by a
            // Count over LJV_ATENDIMENTO.ID_ATENDIMENTO, kept as one string. The value half is
            // therefore not always a single column name.
            excludedFilters.Add("VResumoVendas_Cancelamento|TicketMedio");
            excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)");
            excludedFilters.Add("VResumoVendas_Cancelamento|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Cancelamento|null");
            // These operator, SKU and seller pairs reference V_RESUMO_VENDAS columns but are
            // fixed. The EDM lookup below reads LJV_ATENDIMENTO, so naming
            // V_RESUMO_VENDAS.COD_OPERADOR in EDM never changes these entries.
            excludedFilters.Add("VResumoVendas_Cancelamento|CodOperador");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_Cancelamento|CodSku");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_Cancelamento|CodVendedor");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Cancelamento|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Cancelamento|null");
            excludedFilters.Add("VResumoVendas_Cancelamento|DescSku");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_Cancelamento|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Cancelamento|null");
            excludedFilters.Add("VResumoVendas_Cancelamento|IdOperador");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_Cancelamento|IdSku");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_Cancelamento|IdVendedor");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Cancelamento|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Cancelamento|false");
            excludedFilters.Add("VResumoVendas_Cancelamento|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Cancelamento|false");
            excludedFilters.Add("VResumoVendas_Cancelamento|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_Cancelamento|NomeOperador");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_Cancelamento|NomeVendedor");
            excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // Reads the filtering-disabled list for LJV_ATENDIMENTO, not V_RESUMO_VENDAS, so only
            // names with that table prefix can match. This block checks just two columns.
            string[] edmFilteringDisabledList8 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            if ((edmFilteringDisabledList8.Length != 0)) {
                // DATA_ATENDIMENTO is matched here only with the LJV_ATENDIMENTO prefix. An array
                // holding "V_RESUMO_VENDAS.DATA_ATENDIMENTO" affects the V_RESUMO_VENDAS-based
                // blocks but adds nothing for Cancelamento.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList8, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Cancelamento|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
                // VALOR_TOTAL maps to ValorLiquido for this entity, while for OperacaoVenda the
                // same column maps to ValorBruto, so each block sets its own property for a
                // column. Example: {"LJV_ATENDIMENTO.VALOR_TOTAL"} appends
                // "VResumoVendas_Cancelamento|ValorLiquido" and
                // "VResumoVendas_Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL".
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList8, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                    excludedFilters.Add("VResumoVendas_Cancelamento|ValorLiquido");
                    excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL");
                }
            }
            // VResumoVendas_Devolucao has the same fixed pairs as Cancelamento under its own
            // prefix, including the composite TicketMedio expression. It also has the same two
            // LJV_ATENDIMENTO checks.
            excludedFilters.Add("VResumoVendas_Devolucao|QtdeCupons");
            excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.ID_ATENDIMENTO");
            excludedFilters.Add("VResumoVendas_Devolucao|TicketMedio");
            excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)");
            excludedFilters.Add("VResumoVendas_Devolucao|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Devolucao|null");
            excludedFilters.Add("VResumoVendas_Devolucao|CodOperador");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_Devolucao|CodSku");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_Devolucao|CodVendedor");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Devolucao|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Devolucao|null");
            excludedFilters.Add("VResumoVendas_Devolucao|DescSku");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_Devolucao|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Devolucao|null");
            excludedFilters.Add("VResumoVendas_Devolucao|IdOperador");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_Devolucao|IdSku");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_Devolucao|IdVendedor");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_Devolucao|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Devolucao|false");
            excludedFilters.Add("VResumoVendas_Devolucao|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Devolucao|false");
            excludedFilters.Add("VResumoVendas_Devolucao|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_Devolucao|NomeOperador");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_Devolucao|NomeVendedor");
            excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // This is Devolucao's own read of the LJV_ATENDIMENTO list. Cancelamento, Devolucao
            // and OperacaoVenda each call GetEDM() separately, so each block matches against the
            // array returned at its own call.
            string[] edmFilteringDisabledList9 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            if ((edmFilteringDisabledList9.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList9, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Devolucao|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
                // Worked case: with {"LJV_ATENDIMENTO.DATA_ATENDIMENTO",
                // "LJV_ATENDIMENTO.VALOR_TOTAL"}, this block adds DataAtendimento and then
                // ValorLiquido, four strings, just as Cancelamento did for its prefix.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList9, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                    excludedFilters.Add("VResumoVendas_Devolucao|ValorLiquido");
                    excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL");
                }
            }
            // VResumoVendas_OperacaoVenda opens with QtdeItemVendaMenosDevolucao paired with "0",
            // and ValorLiquidoVenda and ValorLiquidoVendaMenosDevolucao paired with
            // V_RESUMO_VENDAS columns. Then come the same operator, SKU, seller, flag and
            // catalogue pairs as Cancelamento, without QtdeCupons or TicketMedio.
            excludedFilters.Add("VResumoVendas_OperacaoVenda|QtdeItemVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|0");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|ValorLiquidoVenda");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|ValorLiquidoVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|CodCatalogo");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|null");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|CodOperador");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|CodSku");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|CodVendedor");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|DescCatalogo");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|null");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|DescSku");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IdCatalogo");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|null");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IdOperador");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IdSku");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IdVendedor");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|false");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|false");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|NomeOperador");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|NomeVendedor");
            excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // This reads LJV_ATENDIMENTO, although the two fixed value columns above belong to
            // V_RESUMO_VENDAS. Naming V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA in EDM therefore leaves
            // those pairs in place.
            string[] edmFilteringDisabledList10 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            if ((edmFilteringDisabledList10.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList10, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_OperacaoVenda|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_OperacaoVenda|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
                // Here LJV_ATENDIMENTO.VALOR_TOTAL becomes ValorBruto. An array naming it adds
                // "VResumoVendas_OperacaoVenda|ValorBruto" with the column, next to the fixed
                // ValorLiquidoVenda pair already present.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList10, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                    excludedFilters.Add("VResumoVendas_OperacaoVenda|ValorBruto");
                    excludedFilters.Add("VResumoVendas_OperacaoVenda|LJV_ATENDIMENTO.VALOR_TOTAL");
                }
            }
            // VResumoVendas_TipoPagamento pairs ParcelasCartao and Valor with LJV_ATENDIMENTO_PGTO
            // columns, then adds the same V_RESUMO_VENDAS operator, SKU and seller pairs as the
            // attendance blocks. Every entry written for this entity is a fixed pair, so its
            // entries are the same for any EDM array.
            excludedFilters.Add("VResumoVendas_TipoPagamento|ParcelasCartao");
            excludedFilters.Add("VResumoVendas_TipoPagamento|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
            // The property Valor maps to LJV_ATENDIMENTO_PGTO.VALOR. All three TipoPagamento
            // blocks share this pair and the ParcelasCartao pair, each under its own prefix.
            excludedFilters.Add("VResumoVendas_TipoPagamento|Valor");
            excludedFilters.Add("VResumoVendas_TipoPagamento|LJV_ATENDIMENTO_PGTO.VALOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|CodCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamento|null");
            excludedFilters.Add("VResumoVendas_TipoPagamento|CodOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|CodSku");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamento|CodVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|DescCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamento|null");
            excludedFilters.Add("VResumoVendas_TipoPagamento|DescSku");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IdCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamento|null");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IdOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IdSku");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IdVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamento|false");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamento|false");
            excludedFilters.Add("VResumoVendas_TipoPagamento|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_TipoPagamento|NomeOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamento|NomeVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.NOME_VENDEDOR");
            string[] edmFilteringDisabledList11 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            if ((edmFilteringDisabledList11.Length != 0)) {
            }
            // VResumoVendas_TipoPagamentoPorTerminal repeats the TipoPagamento pairs without
            // CodOperador, IdOperador and NomeOperador. Like TipoPagamento, its entries don't
            // change with the EDM array.
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|ParcelasCartao");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|Valor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|LJV_ATENDIMENTO_PGTO.VALOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|CodCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|CodSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|CodVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|DescCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|DescSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IdCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IdSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IdVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|false");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|false");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|NomeVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.NOME_VENDEDOR");
            string[] edmFilteringDisabledList12 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            if ((edmFilteringDisabledList12.Length != 0)) {
            }
            // VResumoVendas_TipoPagamentoDetalhado lists exactly the TipoPagamento pairs under its
            // own prefix, operator properties included. Its entries are likewise independent of
            // the EDM array.
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|ParcelasCartao");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|Valor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|LJV_ATENDIMENTO_PGTO.VALOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|CodCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|CodOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|CodSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|CodVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|DescCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|DescSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IdCatalogo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|null");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IdOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IdSku");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IdVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|false");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|false");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|NomeOperador");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|NomeVendedor");
            excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.NOME_VENDEDOR");
            string[] edmFilteringDisabledList13 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
            if ((edmFilteringDisabledList13.Length != 0)) {
            }
            // VResumoVendas_DevolucaoPorDia pairs CodSku and DescSku with the two-quote text
            // rather than a column. PrecoBruto, QtdeItens, ValorBruto, ValorLiquido and Volume
            // pair with "0". The operator and seller columns follow. IdSku, by contrast, still
            // maps to V_RESUMO_VENDAS.ID_SKU.
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|CodSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|DescSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|PrecoBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
            // PrecoBruto, QtdeItens and Volume appear only in the three Devolucao-by blocks,
            // always paired with "0".
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|QtdeItens");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|ValorBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|ValorLiquido");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|Volume");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|CodCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|CodOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|CodVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|DescCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|NomeOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|NomeVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // Only LJV_ATENDIMENTO.DATA_ATENDIMENTO is checked in the three Devolucao-by blocks.
            // VALOR_TOTAL, which Cancelamento, Devolucao and OperacaoVenda react to, adds nothing
            // here.
            string[] edmFilteringDisabledList14 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            if ((edmFilteringDisabledList14.Length != 0)) {
                // Example: {"LJV_ATENDIMENTO.DATA_ATENDIMENTO"} adds
                // "VResumoVendas_DevolucaoPorDia|DataAtendimento" and its column. An array holding
                // only "LJV_ATENDIMENTO.VALOR_TOTAL" leaves this entity with its fixed pairs.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList14, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_DevolucaoPorDia|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_DevolucaoPorDia|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
            }
            // VResumoVendas_DevolucaoPorTerminal has the same fixed pairs as DevolucaoPorDia under
            // its own prefix and the same single DATA_ATENDIMENTO check.
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|CodSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|DescSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|PrecoBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|QtdeItens");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|ValorBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|ValorLiquido");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|Volume");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|CodCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|CodOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.COD_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|CodVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|DescCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IdCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IdOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IdSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IdVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|NomeOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.NOME_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|NomeVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.NOME_VENDEDOR");
            string[] edmFilteringDisabledList15 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            // The date check is the only EDM-dependent entry for DevolucaoPorTerminal. Any other
            // LJV_ATENDIMENTO column name in the array is ignored here.
            if ((edmFilteringDisabledList15.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList15, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
            }
            // VResumoVendas_DevolucaoPorOperador follows DevolucaoPorDia, except that CodOperador
            // and NomeOperador have no pair at all. IdOperador is still mapped to
            // V_RESUMO_VENDAS.ID_OPERADOR.
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|CodSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|DescSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|\'\'");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|PrecoBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|QtdeItens");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|ValorBruto");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|ValorLiquido");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|Volume");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|0");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|CodCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|CodVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.COD_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|DescCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdCatalogo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|null");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdOperador");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_OPERADOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdSku");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_VENDEDOR");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|false");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|NomeVendedor");
            excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.NOME_VENDEDOR");
            // This is the same single DATA_ATENDIMENTO check as the other two Devolucao-by blocks,
            // against a fresh read of the LJV_ATENDIMENTO list.
            string[] edmFilteringDisabledList16 = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
            if ((edmFilteringDisabledList16.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList16, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                }
            }
            // VResumoVendas_MesAno mirrors Data's fixed pairs, with MesAno paired with the
            // two-quote text, and adds DiasVendas with "0". The showrooming columns and ValorFrete
            // that Data lists are not repeated here.
            excludedFilters.Add("VResumoVendas_MesAno|DiasVendas");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|IdCatalogo");
            excludedFilters.Add("VResumoVendas_MesAno|null");
            excludedFilters.Add("VResumoVendas_MesAno|MesAno");
            excludedFilters.Add("VResumoVendas_MesAno|\'\'");
            excludedFilters.Add("VResumoVendas_MesAno|OutrosValores");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|Participacao");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|PecasPorAtendimento");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|PrecoMedio");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeCupomDevolucao");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeCupomVenda");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            // From QtdeItemCartaoPresente to ValorValeOmni, the value half is the matching
            // V_RESUMO_VENDAS column. These are the same strings Data uses under its own prefix,
            // all added on every call.
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemCartaoPresente");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemDevolucao");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemValeOmni");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_MesAno|QtdeItemVendaVolumeMenosDevolucaoVolume");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
            excludedFilters.Add("VResumoVendas_MesAno|TicketMedio");
            excludedFilters.Add("VResumoVendas_MesAno|0");
            excludedFilters.Add("VResumoVendas_MesAno|ValorBrutoVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|ValorCartaoPresente");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
            excludedFilters.Add("VResumoVendas_MesAno|ValorDescontoItem");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
            excludedFilters.Add("VResumoVendas_MesAno|ValorDescontoSubtotalRateio");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
            excludedFilters.Add("VResumoVendas_MesAno|ValorDevolucao");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_MesAno|ValorLiquidoVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|ValorLiquidoVendaMenosDevolucao");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
            excludedFilters.Add("VResumoVendas_MesAno|ValorValeOmni");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
            excludedFilters.Add("VResumoVendas_MesAno|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|CodCatalogo");
            excludedFilters.Add("VResumoVendas_MesAno|null");
            excludedFilters.Add("VResumoVendas_MesAno|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|DescCatalogo");
            excludedFilters.Add("VResumoVendas_MesAno|null");
            excludedFilters.Add("VResumoVendas_MesAno|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_MesAno|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_MesAno|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_MesAno|false");
            excludedFilters.Add("VResumoVendas_MesAno|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_MesAno|false");
            excludedFilters.Add("VResumoVendas_MesAno|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the ninth read of the V_RESUMO_VENDAS list. MesAno checks the same columns
            // as Data except CUSTO_MERCADORIA_VENDIDA and MARKUP, so those two never appear for
            // MesAno.
            string[] edmFilteringDisabledList17 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList17.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_MesAno|CodLoja");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|CodOperador");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_MesAno|CodSku");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|CodVendedor");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_MesAno|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_MesAno|DescLoja");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_MesAno|DescSku");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_MesAno|IdLoja");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|IdOperador");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_MesAno|IdSku");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|IdVendedor");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|NomeOperador");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_MesAno|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                // Example: {"V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME"} adds QtdeItemVendaVolume
                // here and in every other V_RESUMO_VENDAS-based block except Venda, which has no
                // check for it.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_MesAno|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList17, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_MesAno|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
            }
            // VResumoVendas_Kit's fixed part is Sku's fixed pairs plus CodSku, DescSku, IdSku and
            // IndicaVendaAGranel. KitSku, further down, checks those SKU columns against EDM
            // instead of fixing them.
            excludedFilters.Add("VResumoVendas_Kit|IdCatalogo");
            excludedFilters.Add("VResumoVendas_Kit|null");
            excludedFilters.Add("VResumoVendas_Kit|Participacao");
            excludedFilters.Add("VResumoVendas_Kit|0");
            excludedFilters.Add("VResumoVendas_Kit|PrecoMedio");
            excludedFilters.Add("VResumoVendas_Kit|0");
            excludedFilters.Add("VResumoVendas_Kit|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Kit|CodCatalogo");
            excludedFilters.Add("VResumoVendas_Kit|null");
            // CodSku is fixed for Kit and maps to V_RESUMO_VENDAS.COD_SKU. Kit has no COD_SKU
            // check below, so no EDM array adds a second CodSku pair for Kit.
            excludedFilters.Add("VResumoVendas_Kit|CodSku");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_SKU");
            excludedFilters.Add("VResumoVendas_Kit|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Kit|DescCatalogo");
            excludedFilters.Add("VResumoVendas_Kit|null");
            excludedFilters.Add("VResumoVendas_Kit|DescSku");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_SKU");
            excludedFilters.Add("VResumoVendas_Kit|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_Kit|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_Kit|IdSku");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_SKU");
            excludedFilters.Add("VResumoVendas_Kit|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Kit|false");
            excludedFilters.Add("VResumoVendas_Kit|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_Kit|false");
            excludedFilters.Add("VResumoVendas_Kit|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the tenth read of the V_RESUMO_VENDAS list. Kit and KitSku are the only
            // blocks that check COD_KIT, DESC_KIT, ID_KIT and INDICA_KIT.
            string[] edmFilteringDisabledList18 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList18.Length != 0)) {
                // Worked case: {"V_RESUMO_VENDAS.COD_KIT", "V_RESUMO_VENDAS.ID_KIT"} appends the
                // CodKit pair first and the IdKit pair later, both here and again in KitSku. That
                // is eight strings across the two entities.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.COD_KIT")) {
                    excludedFilters.Add("VResumoVendas_Kit|CodKit");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Kit|CodLoja");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|CodOperador");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|CodVendedor");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                    excludedFilters.Add("VResumoVendas_Kit|CustoMercadoriaVendida");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_Kit|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.DESC_KIT")) {
                    excludedFilters.Add("VResumoVendas_Kit|DescKit");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Kit|DescLoja");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_LOJA");
                }
                // ID_KIT is its own check, so naming COD_KIT alone doesn't bring in IdKit. The
                // same holds for ID_LOJA and ID_OPERADOR against their code columns.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.ID_KIT")) {
                    excludedFilters.Add("VResumoVendas_Kit|IdKit");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_Kit|IdLoja");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|IdOperador");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|IdVendedor");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                // INDICA_KIT maps to IndicaKit only when named in EDM. No fixed pair anywhere
                // carries IndicaKit, so an empty array leaves the property out of the whole list.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.INDICA_KIT")) {
                    excludedFilters.Add("VResumoVendas_Kit|IndicaKit");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.INDICA_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.MARKUP")) {
                    excludedFilters.Add("VResumoVendas_Kit|Markup");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.MARKUP");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|NomeOperador");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_Kit|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                // ValorCustoMedioUnitario is checked here as in Sku. Kit has no checks for
                // QTDE_ITEM_CARTAO_PRESENTE, QTDE_ITEM_VALE_OMNI, VALOR_CARTAO_PRESENTE or
                // VALOR_VALE_OMNI.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorCustoMedioUnitario");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList18, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_Kit|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
            }
            // VResumoVendas_KitSku has Kit's fixed pairs without CodSku, DescSku and IdSku. Those
            // three move into the EDM checks below, together with the kit columns.
            excludedFilters.Add("VResumoVendas_KitSku|IdCatalogo");
            excludedFilters.Add("VResumoVendas_KitSku|null");
            excludedFilters.Add("VResumoVendas_KitSku|Participacao");
            excludedFilters.Add("VResumoVendas_KitSku|0");
            excludedFilters.Add("VResumoVendas_KitSku|PrecoMedio");
            excludedFilters.Add("VResumoVendas_KitSku|0");
            excludedFilters.Add("VResumoVendas_KitSku|CodCanalVenda");
            excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_KitSku|CodCatalogo");
            excludedFilters.Add("VResumoVendas_KitSku|null");
            excludedFilters.Add("VResumoVendas_KitSku|DescCanalVenda");
            excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_KitSku|DescCatalogo");
            excludedFilters.Add("VResumoVendas_KitSku|null");
            excludedFilters.Add("VResumoVendas_KitSku|IdBandeiraRede");
            excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
            excludedFilters.Add("VResumoVendas_KitSku|IdLjvCanalVenda");
            excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
            excludedFilters.Add("VResumoVendas_KitSku|IndicaParametroUpsellAtivo");
            excludedFilters.Add("VResumoVendas_KitSku|false");
            excludedFilters.Add("VResumoVendas_KitSku|IndicaParametroAbaVendedorUpsellAtivo");
            excludedFilters.Add("VResumoVendas_KitSku|false");
            excludedFilters.Add("VResumoVendas_KitSku|IndicaVendaAGranel");
            excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
            // This is the eleventh and last read of the V_RESUMO_VENDAS list. Its checks are Kit's
            // checks plus COD_SKU, DESC_SKU and ID_SKU.
            string[] edmFilteringDisabledList19 = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
            if ((edmFilteringDisabledList19.Length != 0)) {
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.COD_KIT")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CodKit");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.COD_LOJA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CodLoja");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CodOperador");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_OPERADOR");
                }
                // Worked case: with an empty array, KitSku has no CodSku pair while Kit always has
                // one. With {"V_RESUMO_VENDAS.COD_SKU"}, both entities carry a CodSku key pointing
                // at V_RESUMO_VENDAS.COD_SKU, Kit from its fixed part and KitSku from this check.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.COD_SKU")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CodSku");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CodVendedor");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|CustoMercadoriaVendida");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|DataAtendimento");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.DESC_KIT")) {
                    excludedFilters.Add("VResumoVendas_KitSku|DescKit");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.DESC_LOJA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|DescLoja");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.DESC_SKU")) {
                    excludedFilters.Add("VResumoVendas_KitSku|DescSku");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.ID_KIT")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IdKit");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.ID_LOJA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IdLoja");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_LOJA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IdOperador");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.ID_SKU")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IdSku");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_SKU");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IdVendedor");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_VENDEDOR");
                }
                // IndicaKit for KitSku depends on INDICA_KIT, just as for Kit. Each block reads
                // its own copy of the list, so both gain the pair when the name is present at both
                // calls.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.INDICA_KIT")) {
                    excludedFilters.Add("VResumoVendas_KitSku|IndicaKit");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.INDICA_KIT");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.MARKUP")) {
                    excludedFilters.Add("VResumoVendas_KitSku|Markup");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.MARKUP");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|NomeOperador");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.NOME_OPERADOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                    excludedFilters.Add("VResumoVendas_KitSku|NomeVendedor");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.NOME_VENDEDOR");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemDevolucao");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVenda");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaVolume");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                    excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaVolumeMenosDevolucaoVolume");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorBrutoVenda");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorCustoMedioUnitario");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorDescontoItem");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorDescontoSubtotalRateio");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorDevolucao");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                }
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorLiquidoVenda");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                }
                // This is the method's last check. After it, the KitSku entries and the whole list
                // are complete, with the entity blocks in the fixed order they were written.
                if (global::System.Linq.Enumerable.Contains(edmFilteringDisabledList19, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                    excludedFilters.Add("VResumoVendas_KitSku|ValorLiquidoVendaMenosDevolucao");
                    excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                }
            }
            // Returns the list built in this call. Since every call creates a new List, each
            // caller gets its own instance, and changes made to it don't carry over to the next
            // call.
            return excludedFilters;
        }
        #endregion
    }
}

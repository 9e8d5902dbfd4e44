/*
 * Builds a flat list of filter-exclusion strings for sales-summary query shapes, where each string
 * starts with a key prefix and a bar. Strings are added two at a time: first a PascalCase name,
 * then the column reference or literal paired with it, so the list alternates name, expression,
 * name, expression. Each prefix gets its own section. A section first adds a block of pairs that
 * are always present. It then calls GetEDM().GetFilteringDisabledList for one table and adds one
 * more pair for each listed column it recognises. No field or shared state is read or written, and
 * the caller owns the returned list.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {


    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Creates a new list on every call and keeps nothing between calls, so the result always
        /// reflects what the lookups return at that moment. The body is one straight run of
        /// sections, one per prefix, in a fixed order. No exception is caught. A failure in any
        /// GetEDM() or GetFilteringDisabledList call leaves the method, and no partial list is
        /// returned.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters() {
            // A List<string> is used because strings repeat on purpose. Examples are
            // "VResumoVendas_Loja|0" and "VResumoVendas_Data|null", which each pair with several
            // different names. A set, or any de-duplicating step, would drop those copies and pair
            // every later name with the wrong expression.
            System.Collections.Generic.List<string> excludedFilters = new System.Collections.Generic.List<string>();
                
                // The Filtro prefix has four pairs (eight strings) and no lookup after them. Its
                // entries are therefore present whatever the filtering configuration says.
                excludedFilters.Add("VResumoVendasFiltro|CodCatalogo");
                // This "null" is the four letters n-u-l-l inside the string, not a null reference.
                // The whole stored value is the text "VResumoVendasFiltro|null".
                excludedFilters.Add("VResumoVendasFiltro|null");
                excludedFilters.Add("VResumoVendasFiltro|DescCatalogo");
                excludedFilters.Add("VResumoVendasFiltro|null");
                excludedFilters.Add("VResumoVendasFiltro|IdCatalogo");
                excludedFilters.Add("VResumoVendasFiltro|null");
                // IndicaParametroUpsellAtivo is paired with the text false in every section of
                // this method that lists it. The three catalog names, CodCatalogo, DescCatalogo
                // and IdCatalogo, are paired with null in every section. A change to one of these
                // pairings has to be repeated section by section.
                excludedFilters.Add("VResumoVendasFiltro|IndicaParametroUpsellAtivo");
                // "false" is stored as text after the bar. No bool value is involved here.
                excludedFilters.Add("VResumoVendasFiltro|false");
                // The Loja section opens with 41 fixed pairs (82 strings), the largest fixed block
                // in the method. Names paired with 0 get a literal. Names paired with
                // V_RESUMO_VENDAS.* get the column they correspond to. Each prefix owns its pairs,
                // so an edit here does not reach the Data or MesAno sections, which list many of
                // the same names.
                excludedFilters.Add("VResumoVendas_Loja|DiasVendas");
                // This literal belongs to DiasVendas, the name added just before it. Deleting,
                // duplicating or reordering a single Add line in any section shifts the
                // alternation. After that, every later name sits next to the wrong expression.
                excludedFilters.Add("VResumoVendas_Loja|0");
                excludedFilters.Add("VResumoVendas_Loja|IdCatalogo");
                excludedFilters.Add("VResumoVendas_Loja|null");
                excludedFilters.Add("VResumoVendas_Loja|OutrosValores");
                excludedFilters.Add("VResumoVendas_Loja|0");
                excludedFilters.Add("VResumoVendas_Loja|Participacao");
                excludedFilters.Add("VResumoVendas_Loja|0");
                // PecaAtendimentoTotal, PrecoMedioTotal, QtdeTicketMedioTotal, QtdeTickets,
                // QtdeUpSell, ValorBrutoTotal and ValorLiquidoTotal appear only under the Loja
                // prefix. Each is paired with 0.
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
                // Under Loja, QtdeItemCartaoPresente is always added with its column. Under
                // FaixaHoraria, Vendedor and Operador, the same column only produces a pair when
                // the lookup reports it as disabled.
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
                // The combined volume pair is fixed here. The two separate volume columns,
                // QTDE_ITEM_VENDA_VOLUME and QTDE_ITEM_DEVOLUCAO_VOLUME, are only added by the
                // lookup checks further down.
                excludedFilters.Add("VResumoVendas_Loja|QtdeItemVendaVolumeMenosDevolucaoVolume");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                // The showrooming pairs are never gated by a lookup in this method. Where a
                // section lists them (Loja, Data, FaixaHoraria, Vendedor, Operador), they are
                // fixed. Atributo01, Sku, Venda, MesAno, Kit and KitSku do not list them at all.
                excludedFilters.Add("VResumoVendas_Loja|QtdeShowrooming");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_SHOWROOMING");
                excludedFilters.Add("VResumoVendas_Loja|QtdeTicketMedioTotal");
                excludedFilters.Add("VResumoVendas_Loja|0");
                excludedFilters.Add("VResumoVendas_Loja|QtdeTickets");
                excludedFilters.Add("VResumoVendas_Loja|0");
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
                // The name here is not the column name with its underscores removed.
                // ValorDescShowrooming pairs with VALOR_DESCONTO_SHOWROOMING, so a text search for
                // either spelling alone misses the other.
                excludedFilters.Add("VResumoVendas_Loja|ValorDescShowrooming");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DESCONTO_SHOWROOMING");
                excludedFilters.Add("VResumoVendas_Loja|ValorDevolucao");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                // ValorFrete is paired with 0 under Loja, Data, Vendedor, Operador and Venda.
                // FaixaHoraria and MesAno do not list it.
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
                // From CmvDevolucao on, the fixed block restarts its alphabetical run. Nothing in
                // this method depends on sorting. The only requirement is that each name is
                // directly followed by its expression.
                excludedFilters.Add("VResumoVendas_Loja|CmvDevolucao");
                excludedFilters.Add("VResumoVendas_Loja|0");
                // Under Loja, CodCanalVenda is always excluded, while DescCanalVenda is added only
                // when the lookup lists V_RESUMO_VENDAS.DESC_CANAL_VENDA. The code and description
                // of the same channel can therefore end up on the list separately.
                excludedFilters.Add("VResumoVendas_Loja|CodCanalVenda");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_CANAL_VENDA");
                excludedFilters.Add("VResumoVendas_Loja|CodCatalogo");
                excludedFilters.Add("VResumoVendas_Loja|null");
                excludedFilters.Add("VResumoVendas_Loja|DescCatalogo");
                excludedFilters.Add("VResumoVendas_Loja|null");
                excludedFilters.Add("VResumoVendas_Loja|IndicaParametroUpsellAtivo");
                excludedFilters.Add("VResumoVendas_Loja|false");
                // IndicaVendaAGranel with its column is the last fixed Loja pair. Everything after
                // this point in the section depends on the lookup result.
                excludedFilters.Add("VResumoVendas_Loja|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Asks GetEDM() for the disabled columns of V_RESUMO_VENDAS. The code reads
                // .Length directly, so it needs a non-null array, which may be empty. Each later
                // section makes its own call, even when it passes the same table name. Nothing is
                // reused between sections.
                string[] LojaList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                // An empty array skips every check in the block. This gives the same result as
                // running the checks, because Contains on an empty array returns false. Only the
                // fixed Loja pairs remain in that case.
                if ((LojaList.Length != 0)) {
                    // Enumerable.Contains on a string array uses default string equality, which is
                    // ordinal and case-sensitive. The array element must be exactly
                    // "V_RESUMO_VENDAS.COD_LOJA", including the table prefix. A lowercase or
                    // unqualified "COD_LOJA" adds nothing.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        // Worked example: if the lookup returns ["V_RESUMO_VENDAS.COD_LOJA",
                        // "V_RESUMO_VENDAS.MARKUP"], this block appends four strings in order:
                        // "VResumoVendas_Loja|CodLoja",
                        // "VResumoVendas_Loja|V_RESUMO_VENDAS.COD_LOJA",
                        // "VResumoVendas_Loja|Markup",
                        // "VResumoVendas_Loja|V_RESUMO_VENDAS.MARKUP".
                        excludedFilters.Add("VResumoVendas_Loja|CodLoja");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    // The checks are independent if-statements, not else-if, so every listed
                    // column adds its own pair. Their order follows the order of the checks in the
                    // code, not the order of the array returned by the lookup.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|CodOperador");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    // In these gated pairs, the name is the column name in PascalCase without
                    // underscores, for example COD_SKU becomes CodSku. The second string repeats
                    // the exact qualified column that was tested.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Loja|CodSku");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    // CUSTO_MERCADORIA_VENDIDA is checked only under Loja, Data, Sku, Kit and
                    // KitSku. Under FaixaHoraria, Atributo01, Vendedor, Operador and MesAno, a
                    // disabled CUSTO_MERCADORIA_VENDIDA adds no pair.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                        excludedFilters.Add("VResumoVendas_Loja|CustoMercadoriaVendida");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                    }
                    // V_RESUMO_VENDAS.DATA_ATENDIMENTO and LJV_ATENDIMENTO.DATA_ATENDIMENTO are
                    // different strings. Listing one as disabled never triggers the checks that
                    // test the other.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Loja|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    // Loja is the only section where DESC_CANAL_VENDA, ID_BANDEIRA_REDE and
                    // ID_LJV_CANAL_VENDA are gated. Every other section that lists these names
                    // adds them unconditionally.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.DESC_CANAL_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Loja|DescCanalVenda");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_CANAL_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Loja|DescLoja");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Loja|DescSku");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    // When ID_BANDEIRA_REDE is listed as disabled, the pair becomes IdBandeiraRede
                    // with V_RESUMO_VENDAS.ID_BANDEIRA_REDE, matching the pair that other sections
                    // add without a lookup.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_BANDEIRA_REDE")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdBandeiraRede");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_BANDEIRA_REDE");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdLjvCanalVenda");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA");
                    }
                    // ID_LOJA and COD_LOJA are tested separately. A lookup that lists only
                    // COD_LOJA adds CodLoja but leaves IdLoja off the list for this prefix.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdLoja");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdOperador");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdSku");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // MARKUP is gated under the same five prefixes as CUSTO_MERCADORIA_VENDIDA
                    // (Loja, Data, Sku, Kit, KitSku). The other sections have no MARKUP check.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.MARKUP")) {
                        excludedFilters.Add("VResumoVendas_Loja|Markup");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.MARKUP");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Loja|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    // Under Loja, Data and MesAno, only the two separate volume columns are gated.
                    // Their combined VolumeMenosDevolucaoVolume pair is already fixed in each of
                    // those blocks.
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Loja|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(LojaList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Loja|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Loja|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                }
                // The Data section opens with 37 fixed pairs (74 strings). Compared with Loja, it
                // drops DiasVendas and the Loja-only totals, adds MesAno, and always includes
                // DescCanalVenda, IdBandeiraRede and IdLjvCanalVenda.
                excludedFilters.Add("VResumoVendas_Data|IdCatalogo");
                excludedFilters.Add("VResumoVendas_Data|null");
                // MesAno is listed under the Data prefix as well as under its own MesAno prefix.
                // In both places it is paired with two apostrophes.
                excludedFilters.Add("VResumoVendas_Data|MesAno");
                // The escaped \' sequences become plain apostrophe characters. The stored string
                // therefore ends with the bar followed by two apostrophes, which is different from
                // both the "null" and "0" literals used elsewhere.
                excludedFilters.Add("VResumoVendas_Data|\'\'");
                excludedFilters.Add("VResumoVendas_Data|OutrosValores");
                excludedFilters.Add("VResumoVendas_Data|0");
                excludedFilters.Add("VResumoVendas_Data|Participacao");
                excludedFilters.Add("VResumoVendas_Data|0");
                excludedFilters.Add("VResumoVendas_Data|PecasPorAtendimento");
                excludedFilters.Add("VResumoVendas_Data|0");
                excludedFilters.Add("VResumoVendas_Data|PrecoMedio");
                excludedFilters.Add("VResumoVendas_Data|0");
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
                excludedFilters.Add("VResumoVendas_Data|CmvDevolucao");
                excludedFilters.Add("VResumoVendas_Data|0");
                // From CodCanalVenda on, the Data block lists the channel and network names
                // unconditionally. This is why the Data lookup below has no checks for those
                // columns.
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
                excludedFilters.Add("VResumoVendas_Data|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // This call repeats the Loja lookup with the same table name. Its result only
                // affects pairs under the Data prefix.
                string[] DataList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                // As under Loja, an empty array leaves the Data prefix with just its 37 fixed
                // pairs.
                if ((DataList.Length != 0)) {
                    // The Data checks are the Loja checks minus DESC_CANAL_VENDA, ID_BANDEIRA_REDE
                    // and ID_LJV_CANAL_VENDA, which are fixed here. Because of that, no check adds
                    // one of those three pairs a second time.
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Data|CodLoja");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Data|CodOperador");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Data|CodSku");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Data|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    // A disabled CUSTO_MERCADORIA_VENDIDA adds CustoMercadoriaVendida with its
                    // column under Data, the same as under Loja.
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                        excludedFilters.Add("VResumoVendas_Data|CustoMercadoriaVendida");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Data|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Data|DescLoja");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Data|DescSku");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Data|IdLoja");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Data|IdOperador");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Data|IdSku");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Data|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // MARKUP is gated under Data too. Data and Loja share this check, while
                    // FaixaHoraria, Vendedor, Operador and MesAno have none.
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.MARKUP")) {
                        excludedFilters.Add("VResumoVendas_Data|Markup");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.MARKUP");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Data|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Data|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Data|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    // The last Data check. Anything else the lookup lists for V_RESUMO_VENDAS,
                    // such as COD_KIT or COD_ATRIBUTO, is ignored by this section.
                    if (System.Linq.Enumerable.Contains(DataList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Data|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Data|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                }
                // The FaixaHoraria section opens with 21 fixed pairs (42 strings). Its fixed
                // measures are limited to literals and the showrooming columns. The sales
                // quantities and values that Loja and Data always add become lookup-gated here.
                excludedFilters.Add("VResumoVendas_FaixaHoraria|FaixaHoraria");
                // FaixaHoraria is the only name under this prefix paired with two apostrophes. It
                // is the first pair of the section.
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
                // Among measures mapped to real columns, only the three showrooming pairs are
                // fixed under FaixaHoraria. Every other quantity or value column needs a lookup
                // hit.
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
                // The channel and network pairs are fixed here, as under Data, so the FaixaHoraria
                // lookup below has no checks for them.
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
                excludedFilters.Add("VResumoVendas_FaixaHoraria|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for the FaixaHoraria prefix. Vendedor and
                // Operador later run the same set of checks against their own lookups.
                string[] FaixaHorariaList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((FaixaHorariaList.Length != 0)) {
                    // The identity checks (loja, operador, sku, vendedor and their Id and Desc or
                    // Nome forms) follow the Loja order. CUSTO_MERCADORIA_VENDIDA and MARKUP are
                    // left out here.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|CodLoja");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|CodOperador");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|CodSku");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|CodVendedor");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    // If V_RESUMO_VENDAS.DATA_ATENDIMENTO is listed, DataAtendimento is added
                    // under FaixaHoraria. Otherwise no date pair exists for this prefix.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|DescLoja");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|DescSku");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|IdLoja");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|IdOperador");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|IdSku");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|IdVendedor");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|NomeOperador");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    // From here, the quantity columns that are fixed under Loja, Data and MesAno
                    // become gated. For example, QtdeItemCartaoPresente is added under
                    // FaixaHoraria only when V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE is listed.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemCartaoPresente");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemValeOmni");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                    }
                    // Worked example: a lookup listing only "V_RESUMO_VENDAS.QTDE_ITEM_VENDA" adds
                    // exactly two strings here, "VResumoVendas_FaixaHoraria|QtdeItemVenda" and
                    // "VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA". No other
                    // FaixaHoraria check fires.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    // Unlike under Loja and Data, the combined volume column is gated under
                    // FaixaHoraria as well. A listed QTDE_ITEM_VENDA_VOLUME therefore does not by
                    // itself add the combined pair.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    // The value columns follow the quantities. Each one adds its own pair only
                    // when its own qualified name is listed, and nothing is implied between them.
                    // For example, VALOR_LIQUIDO_VENDA alone does not add
                    // ValorLiquidoVendaMenosDevolucao.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorCartaoPresente");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                    // VALOR_VALE_OMNI is the last FaixaHoraria check. Any listed column after it
                    // in the array has no effect on this prefix.
                    if (System.Linq.Enumerable.Contains(FaixaHorariaList, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|ValorValeOmni");
                        excludedFilters.Add("VResumoVendas_FaixaHoraria|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                    }
                }
                // The Atributo01 section opens with 10 fixed pairs (20 strings). Its only literal
                // measure is Participacao with 0. The rest are catalog nulls, the upsell flag, and
                // the channel, network and bulk-sale columns.
                excludedFilters.Add("VResumoVendas_Atributo01|IdCatalogo");
                excludedFilters.Add("VResumoVendas_Atributo01|null");
                // Participacao is paired with 0 under every V_RESUMO_VENDAS prefix except Venda,
                // which does not list it.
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
                excludedFilters.Add("VResumoVendas_Atributo01|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for Atributo01. Its checks add the attribute
                // columns and most sales measures, but not the gift-card or vale-omni columns.
                string[] Atributo01List = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((Atributo01List.Length != 0)) {
                    // COD_ATRIBUTO and DESC_ATRIBUTO are tested only in this section. Listing them
                    // as disabled changes nothing for any other prefix.
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.COD_ATRIBUTO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|CodAtributo");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_ATRIBUTO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|CodLoja");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|CodOperador");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|CodSku");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    // DESC_ATRIBUTO is tested apart from COD_ATRIBUTO, so the attribute code and
                    // its description can be excluded separately.
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.DESC_ATRIBUTO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|DescAtributo");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_ATRIBUTO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|DescLoja");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|DescSku");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|IdLoja");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|IdOperador");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|IdSku");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    // Atributo01 has no checks for QTDE_ITEM_CARTAO_PRESENTE, QTDE_ITEM_VALE_OMNI,
                    // VALOR_CARTAO_PRESENTE or VALOR_VALE_OMNI. Listing those columns as disabled
                    // adds nothing under this prefix.
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    // The value checks start with VALOR_BRUTO_VENDA. VALOR_CUSTO_MEDIO_UNITARIO is
                    // not among them here, unlike under Sku, Kit and KitSku.
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    // VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO closes the Atributo01 checks.
                    if (System.Linq.Enumerable.Contains(Atributo01List, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Atributo01|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Atributo01|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                }
                // The Vendedor section opens with 22 fixed pairs (44 strings). Its strings match
                // the Operador block, apart from the prefix and the leading DiasVendas pair that
                // only Vendedor has.
                excludedFilters.Add("VResumoVendas_Vendedor|DiasVendas");
                // DiasVendas is paired with 0 under Loja, Vendedor and MesAno. The other prefixes
                // do not list it.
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
                // ValorFrete with 0 sits between the showrooming pairs, following the alphabetical
                // order of the fixed block.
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
                excludedFilters.Add("VResumoVendas_Vendedor|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS. The checks that follow test the same columns,
                // in the same order, as the FaixaHoraria and Operador blocks.
                string[] VendedorList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((VendedorList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|CodLoja");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|CodOperador");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|CodSku");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_SKU");
                    }
                    // Under Vendedor, the vendedor columns themselves (COD_VENDEDOR, ID_VENDEDOR,
                    // NOME_VENDEDOR) are gated like any other identity column. Under Venda and the
                    // payment prefixes they are fixed instead.
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|DescLoja");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|DescSku");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|IdLoja");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|IdOperador");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|IdSku");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    // QTDE_ITEM_CARTAO_PRESENTE is gated here, as under FaixaHoraria. Under
                    // Atributo01 the same column has no effect.
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemCartaoPresente");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemValeOmni");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorCartaoPresente");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                    // VALOR_VALE_OMNI is the final Vendedor check. Its pair is the last thing a
                    // disabled column can add under this prefix.
                    if (System.Linq.Enumerable.Contains(VendedorList, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_Vendedor|ValorValeOmni");
                        excludedFilters.Add("VResumoVendas_Vendedor|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                    }
                }
                // The Sku section opens with 11 fixed pairs (22 strings). Unlike most
                // V_RESUMO_VENDAS prefixes, IndicaVendaAGranel is not fixed here. It depends on
                // the lookup below.
                excludedFilters.Add("VResumoVendas_Sku|IdCatalogo");
                excludedFilters.Add("VResumoVendas_Sku|null");
                excludedFilters.Add("VResumoVendas_Sku|Participacao");
                excludedFilters.Add("VResumoVendas_Sku|0");
                excludedFilters.Add("VResumoVendas_Sku|PrecoMedio");
                excludedFilters.Add("VResumoVendas_Sku|0");
                // CmvDevolucao is paired with 0 under Loja, Data, Sku, Kit and KitSku.
                excludedFilters.Add("VResumoVendas_Sku|CmvDevolucao");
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
                // Fresh lookup of V_RESUMO_VENDAS for Sku. Its checks include
                // CUSTO_MERCADORIA_VENDIDA, MARKUP, INDICA_VENDA_A_GRANEL and
                // VALOR_CUSTO_MEDIO_UNITARIO, and they skip the gift-card and vale-omni columns.
                string[] SkuList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((SkuList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Sku|CodLoja");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|CodOperador");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Sku|CodSku");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    // CustoMercadoriaVendida is gated here, as under Loja, Data, Kit and KitSku.
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                        excludedFilters.Add("VResumoVendas_Sku|CustoMercadoriaVendida");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Sku|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Sku|DescLoja");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Sku|DescSku");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Sku|IdLoja");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|IdOperador");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Sku|IdSku");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // Sku is the only prefix where INDICA_VENDA_A_GRANEL is gated. Every other
                    // prefix that lists IndicaVendaAGranel adds it unconditionally.
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL")) {
                        excludedFilters.Add("VResumoVendas_Sku|IndicaVendaAGranel");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                    }
                    // MARKUP falls between INDICA_VENDA_A_GRANEL and NOME_OPERADOR, following the
                    // alphabetical order of the column names.
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.MARKUP")) {
                        excludedFilters.Add("VResumoVendas_Sku|Markup");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.MARKUP");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Sku|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Sku|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    // VALOR_CUSTO_MEDIO_UNITARIO is tested only under Sku, Kit and KitSku. Other
                    // prefixes ignore it even when it is listed.
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorCustoMedioUnitario");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(SkuList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Sku|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Sku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                }
                // The Operador section opens with 21 fixed pairs (42 strings). They are the
                // Vendedor fixed strings without DiasVendas.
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
                excludedFilters.Add("VResumoVendas_Operador|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for Operador. The check list is the same as the
                // Vendedor and FaixaHoraria ones.
                string[] OperadorList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((OperadorList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Operador|CodLoja");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    // Under Operador, the operator's own columns (COD_OPERADOR, ID_OPERADOR,
                    // NOME_OPERADOR) are gated by the lookup, as they are under most
                    // V_RESUMO_VENDAS prefixes.
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|CodOperador");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_Operador|CodSku");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Operador|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Operador|DescLoja");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_Operador|DescSku");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Operador|IdLoja");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|IdOperador");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_Operador|IdSku");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // NOME_OPERADOR adds NomeOperador with its column. The check compares the
                    // exact qualified string, like every other check.
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Operador|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemCartaoPresente");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemValeOmni");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VALE_OMNI");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Operador|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorCartaoPresente");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_CARTAO_PRESENTE");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                    // VALOR_VALE_OMNI closes the Operador checks.
                    if (System.Linq.Enumerable.Contains(OperadorList, "V_RESUMO_VENDAS.VALOR_VALE_OMNI")) {
                        excludedFilters.Add("VResumoVendas_Operador|ValorValeOmni");
                        excludedFilters.Add("VResumoVendas_Operador|V_RESUMO_VENDAS.VALOR_VALE_OMNI");
                    }
                }
                // The Venda section opens with 30 fixed pairs (60 strings). Many measures here are
                // paired with the literal 0, and the operator, vendedor and SKU identity columns
                // are always added. Its lookup below only gates attendance, customer, store and
                // date columns.
                excludedFilters.Add("VResumoVendas_Venda|IndicaUpSell");
                // IndicaUpSell with false appears only under Venda. It is a different name from
                // IndicaParametroUpsellAtivo, which is also paired with false further down.
                excludedFilters.Add("VResumoVendas_Venda|false");
                excludedFilters.Add("VResumoVendas_Venda|PecasPorAtendimento");
                excludedFilters.Add("VResumoVendas_Venda|0");
                excludedFilters.Add("VResumoVendas_Venda|PrecoMedio");
                excludedFilters.Add("VResumoVendas_Venda|0");
                // QtdeCupomVendaMenosDevolucao is unique to Venda and paired with 0.
                excludedFilters.Add("VResumoVendas_Venda|QtdeCupomVendaMenosDevolucao");
                excludedFilters.Add("VResumoVendas_Venda|0");
                // Under Venda, QtdeItemVendaMenosDevolucao is paired with the literal 0. Under
                // Loja, Data and MesAno it is always paired with its column, and under
                // FaixaHoraria, Atributo01, Vendedor, Sku, Operador, Kit and KitSku it is paired
                // with its column when the lookup lists it.
                excludedFilters.Add("VResumoVendas_Venda|QtdeItemVendaMenosDevolucao");
                excludedFilters.Add("VResumoVendas_Venda|0");
                // The combined volume name keeps its V_RESUMO_VENDAS column here even though the
                // neighbouring item counts use 0.
                excludedFilters.Add("VResumoVendas_Venda|QtdeItemVendaVolumeMenosDevolucaoVolume");
                excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                // ValorBruto and ValorLiquido are separate names from ValorBrutoVenda and
                // ValorLiquidoVenda. Both are paired with 0 under Venda.
                excludedFilters.Add("VResumoVendas_Venda|ValorBruto");
                excludedFilters.Add("VResumoVendas_Venda|0");
                // ValorDescontoItem and ValorDescontoSubtotalRateio are paired with 0 here. Most
                // other prefixes pair them with their columns.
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
                // The operator, SKU and vendedor identity pairs are fixed under Venda, so the
                // lookup below has no checks for them.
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
                excludedFilters.Add("VResumoVendas_Venda|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_Venda|NomeOperador");
                excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_Venda|NomeVendedor");
                excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // Fresh lookup of V_RESUMO_VENDAS for Venda. Its checks test columns no other
                // section tests, except COD_LOJA, DATA_ATENDIMENTO, DESC_LOJA and ID_LOJA.
                string[] VendaList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((VendaList.Length != 0)) {
                    // CODIGO_PFJ comes before COD_LOJA because the checks follow an ordinal sort
                    // of the column names, and 'I' sorts before '_'. It adds CodigoPfj.
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.CODIGO_PFJ")) {
                        excludedFilters.Add("VResumoVendas_Venda|CodigoPfj");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.CODIGO_PFJ");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Venda|CodLoja");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Venda|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Venda|DescLoja");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    // V_RESUMO_VENDAS.ID_ATENDIMENTO adds IdAtendimento here. The Cancelamento and
                    // Devolucao prefixes pair LJV_ATENDIMENTO.ID_ATENDIMENTO with QtdeCupons
                    // instead, and the two strings never match each other.
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.ID_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Venda|IdAtendimento");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_ATENDIMENTO");
                    }
                    // ID_CRM_PFJ, LX_TIPO_ATENDIMENTO, NOME_CLIENTE and NUMERO_ATENDIMENTO are
                    // tested only under Venda.
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.ID_CRM_PFJ")) {
                        excludedFilters.Add("VResumoVendas_Venda|IdCrmPfj");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_CRM_PFJ");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Venda|IdLoja");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Venda|LxTipoAtendimento");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.NOME_CLIENTE")) {
                        excludedFilters.Add("VResumoVendas_Venda|NomeCliente");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NOME_CLIENTE");
                    }
                    // NUMERO_ATENDIMENTO is the last Venda check. After it, the method moves to
                    // the prefixes that look up other tables.
                    if (System.Linq.Enumerable.Contains(VendaList, "V_RESUMO_VENDAS.NUMERO_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Venda|NumeroAtendimento");
                        excludedFilters.Add("VResumoVendas_Venda|V_RESUMO_VENDAS.NUMERO_ATENDIMENTO");
                    }
                }
                // The Cancelamento section opens with 16 fixed pairs (32 strings). Its own
                // measures reference LJV_ATENDIMENTO, while its identity pairs still reference
                // V_RESUMO_VENDAS columns.
                excludedFilters.Add("VResumoVendas_Cancelamento|QtdeCupons");
                // QtdeCupons is paired with LJV_ATENDIMENTO.ID_ATENDIMENTO. The name is not
                // derived from the column, which breaks the usual PascalCase pattern.
                excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.ID_ATENDIMENTO");
                excludedFilters.Add("VResumoVendas_Cancelamento|TicketMedio");
                // The second string stores the whole expression as text, with its spaces, slash
                // and Count(...). Nothing is evaluated here. Any change in spacing or case
                // produces a different string.
                excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL / Count(LJV_ATENDIMENTO.ID_ATENDIMENTO)");
                excludedFilters.Add("VResumoVendas_Cancelamento|CodCatalogo");
                excludedFilters.Add("VResumoVendas_Cancelamento|null");
                // These V_RESUMO_VENDAS pairs are fixed. The Cancelamento lookup below reads
                // LJV_ATENDIMENTO, so a disabled V_RESUMO_VENDAS column never changes this prefix.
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
                excludedFilters.Add("VResumoVendas_Cancelamento|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_Cancelamento|NomeOperador");
                excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_Cancelamento|NomeVendedor");
                excludedFilters.Add("VResumoVendas_Cancelamento|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // This lookup names LJV_ATENDIMENTO, so the array is expected to hold names
                // qualified with that table. The checks below compare against "LJV_ATENDIMENTO.*"
                // strings only.
                string[] CancelamentoList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((CancelamentoList.Length != 0)) {
                    // A listed LJV_ATENDIMENTO.DATA_ATENDIMENTO adds DataAtendimento under
                    // Cancelamento. V_RESUMO_VENDAS.DATA_ATENDIMENTO has no effect here.
                    if (System.Linq.Enumerable.Contains(CancelamentoList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Cancelamento|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                    // VALOR_TOTAL is paired with the name ValorLiquido under this prefix, not with
                    // a name built from the column. The same column maps to ValorBruto under
                    // OperacaoVenda.
                    if (System.Linq.Enumerable.Contains(CancelamentoList, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                        excludedFilters.Add("VResumoVendas_Cancelamento|ValorLiquido");
                        excludedFilters.Add("VResumoVendas_Cancelamento|LJV_ATENDIMENTO.VALOR_TOTAL");
                    }
                }
                // The Devolucao section repeats the Cancelamento strings one for one, with only
                // the prefix changed: 16 fixed pairs, then the same two LJV_ATENDIMENTO checks.
                excludedFilters.Add("VResumoVendas_Devolucao|QtdeCupons");
                excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.ID_ATENDIMENTO");
                excludedFilters.Add("VResumoVendas_Devolucao|TicketMedio");
                // This is the same division text as under Cancelamento. Editing one copy leaves
                // the other unchanged.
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
                excludedFilters.Add("VResumoVendas_Devolucao|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_Devolucao|NomeOperador");
                excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_Devolucao|NomeVendedor");
                excludedFilters.Add("VResumoVendas_Devolucao|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // A separate LJV_ATENDIMENTO lookup for Devolucao. Its result affects only this
                // prefix.
                string[] DevolucaoList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((DevolucaoList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(DevolucaoList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Devolucao|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                    // As under Cancelamento, VALOR_TOTAL adds ValorLiquido with
                    // LJV_ATENDIMENTO.VALOR_TOTAL.
                    if (System.Linq.Enumerable.Contains(DevolucaoList, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                        excludedFilters.Add("VResumoVendas_Devolucao|ValorLiquido");
                        excludedFilters.Add("VResumoVendas_Devolucao|LJV_ATENDIMENTO.VALOR_TOTAL");
                    }
                }
                // The OperacaoVenda section opens with 17 fixed pairs (34 strings).
                // QtdeItemVendaMenosDevolucao is paired with 0. The two liquid-value names carry
                // V_RESUMO_VENDAS columns, even though the lookup below reads LJV_ATENDIMENTO.
                excludedFilters.Add("VResumoVendas_OperacaoVenda|QtdeItemVendaMenosDevolucao");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|0");
                // ValorLiquidoVenda is always excluded here through its V_RESUMO_VENDAS column.
                // Only ValorBruto depends on the lookup.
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
                excludedFilters.Add("VResumoVendas_OperacaoVenda|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|NomeOperador");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|NomeVendedor");
                excludedFilters.Add("VResumoVendas_OperacaoVenda|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // An LJV_ATENDIMENTO lookup for OperacaoVenda with the same two checks as
                // Cancelamento, except that VALOR_TOTAL maps to a different name.
                string[] OperacaoVendaList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((OperacaoVendaList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(OperacaoVendaList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_OperacaoVenda|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_OperacaoVenda|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                    // Here LJV_ATENDIMENTO.VALOR_TOTAL adds ValorBruto. Under Cancelamento and
                    // Devolucao the same column adds ValorLiquido. The name depends on the
                    // section, not on the column.
                    if (System.Linq.Enumerable.Contains(OperacaoVendaList, "LJV_ATENDIMENTO.VALOR_TOTAL")) {
                        excludedFilters.Add("VResumoVendas_OperacaoVenda|ValorBruto");
                        excludedFilters.Add("VResumoVendas_OperacaoVenda|LJV_ATENDIMENTO.VALOR_TOTAL");
                    }
                }
                // The TipoPagamento section opens with 16 fixed pairs (32 strings). ParcelasCartao
                // and Valor come from LJV_ATENDIMENTO_PGTO, and the identity pairs from
                // V_RESUMO_VENDAS. The pairs for this prefix do not depend on what its lookup
                // returns.
                excludedFilters.Add("VResumoVendas_TipoPagamento|ParcelasCartao");
                // PARCELAS_CARTAO and VALOR are qualified with LJV_ATENDIMENTO_PGTO, a third table
                // name besides V_RESUMO_VENDAS and LJV_ATENDIMENTO.
                excludedFilters.Add("VResumoVendas_TipoPagamento|LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO");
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
                excludedFilters.Add("VResumoVendas_TipoPagamento|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_TipoPagamento|NomeOperador");
                excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_TipoPagamento|NomeVendedor");
                excludedFilters.Add("VResumoVendas_TipoPagamento|V_RESUMO_VENDAS.NOME_VENDEDOR");
                string[] TipoPagamentoList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
                if ((TipoPagamentoList.Length != 0)) {
                }
                // The TipoPagamentoPorTerminal section opens with 13 fixed pairs (26 strings). It
                // matches TipoPagamento without CodOperador, IdOperador and NomeOperador, so none
                // of the operator names is on the list for this prefix.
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
                excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|NomeVendedor");
                excludedFilters.Add("VResumoVendas_TipoPagamentoPorTerminal|V_RESUMO_VENDAS.NOME_VENDEDOR");
                string[] TipoPagamentoPorTerminalList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
                if ((TipoPagamentoPorTerminalList.Length != 0)) {
                }
                // The TipoPagamentoDetalhado fixed block holds the same 16 pairs as TipoPagamento,
                // with only the prefix changed.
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
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|NomeOperador");
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|NomeVendedor");
                excludedFilters.Add("VResumoVendas_TipoPagamentoDetalhado|V_RESUMO_VENDAS.NOME_VENDEDOR");
                string[] TipoPagamentoDetalhadoList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO_PGTO");
                if ((TipoPagamentoDetalhadoList.Length != 0)) {
                }
                // The DevolucaoPorDia section opens with 19 fixed pairs (38 strings). Its measures
                // use names that appear only in the three DevolucaoPor sections, and each of them
                // is paired with 0.
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|CodSku");
                // CodSku and DescSku are paired with two apostrophes here, not with their columns.
                // IdSku below still carries V_RESUMO_VENDAS.ID_SKU, so the SKU names are not
                // mapped consistently within this prefix.
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|\'\'");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|DescSku");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|\'\'");
                // PrecoBruto, QtdeItens, ValorBruto, ValorLiquido and Volume are paired with 0.
                // Under the DevolucaoPor prefixes, these measures never reference a column.
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|PrecoBruto");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|0");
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
                // IdSku keeps its column even though CodSku and DescSku use the apostrophe
                // literal.
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdSku");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.ID_SKU");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IdVendedor");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.ID_VENDEDOR");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IndicaParametroUpsellAtivo");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|false");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|NomeOperador");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|NomeVendedor");
                excludedFilters.Add("VResumoVendas_DevolucaoPorDia|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // An LJV_ATENDIMENTO lookup for DevolucaoPorDia. Only DATA_ATENDIMENTO is tested.
                // VALOR_TOTAL is ignored here, unlike in the Cancelamento, Devolucao and
                // OperacaoVenda sections.
                string[] DevolucaoPorDiaList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((DevolucaoPorDiaList.Length != 0)) {
                    // This is the only gated pair under DevolucaoPorDia. When the array is empty
                    // or lacks this exact string, the prefix holds just its 19 fixed pairs.
                    if (System.Linq.Enumerable.Contains(DevolucaoPorDiaList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_DevolucaoPorDia|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_DevolucaoPorDia|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                }
                // DevolucaoPorTerminal repeats the DevolucaoPorDia strings with a different
                // prefix: the same 19 fixed pairs and the same single date check.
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
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|NomeOperador");
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.NOME_OPERADOR");
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|NomeVendedor");
                excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // A separate lookup for DevolucaoPorTerminal. It affects only DataAtendimento
                // under this prefix.
                string[] DevolucaoPorTerminalList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((DevolucaoPorTerminalList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(DevolucaoPorTerminalList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_DevolucaoPorTerminal|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                }
                // The DevolucaoPorOperador section opens with 17 fixed pairs (34 strings). It
                // omits CodOperador and NomeOperador but keeps IdOperador, so only the operator id
                // is always excluded here.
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
                // IdOperador stays in the fixed block even though the other two operator names
                // were removed for this prefix.
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdOperador");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_OPERADOR");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdSku");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_SKU");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IdVendedor");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.ID_VENDEDOR");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IndicaParametroUpsellAtivo");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|false");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|NomeVendedor");
                excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|V_RESUMO_VENDAS.NOME_VENDEDOR");
                // An LJV_ATENDIMENTO lookup for DevolucaoPorOperador, with the same single
                // DATA_ATENDIMENTO check as the other DevolucaoPor sections.
                string[] DevolucaoPorOperadorList = this.GetEDM().GetFilteringDisabledList("LJV_ATENDIMENTO");
                if ((DevolucaoPorOperadorList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(DevolucaoPorOperadorList, "LJV_ATENDIMENTO.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_DevolucaoPorOperador|LJV_ATENDIMENTO.DATA_ATENDIMENTO");
                    }
                }
                // The MesAno section opens with 32 fixed pairs (64 strings). It resembles the Data
                // block plus DiasVendas, without the showrooming pairs, ValorFrete and
                // CmvDevolucao.
                excludedFilters.Add("VResumoVendas_MesAno|DiasVendas");
                // DiasVendas with 0 leads the MesAno block, as it does under Loja and Vendedor.
                excludedFilters.Add("VResumoVendas_MesAno|0");
                excludedFilters.Add("VResumoVendas_MesAno|IdCatalogo");
                excludedFilters.Add("VResumoVendas_MesAno|null");
                // The MesAno name is paired with two apostrophes both here and under the Data
                // prefix.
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
                // The quantity and value columns are fixed under MesAno, as under Loja and Data.
                // Only the two separate volume columns are gated below.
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
                excludedFilters.Add("VResumoVendas_MesAno|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for MesAno. Its checks are the Data checks
                // without CUSTO_MERCADORIA_VENDIDA and MARKUP.
                string[] MesAnoList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((MesAnoList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_MesAno|CodLoja");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|CodOperador");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_MesAno|CodSku");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|CodVendedor");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_MesAno|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_MesAno|DescLoja");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_MesAno|DescSku");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_MesAno|IdLoja");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|IdOperador");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_MesAno|IdSku");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|IdVendedor");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|NomeOperador");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_MesAno|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    // QTDE_ITEM_DEVOLUCAO_VOLUME and QTDE_ITEM_VENDA_VOLUME are the only measure
                    // columns gated under MesAno.
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_MesAno|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(MesAnoList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_MesAno|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_MesAno|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                }
                // The Kit section opens with 15 fixed pairs (30 strings). CodSku, DescSku and
                // IdSku are always added here, while KitSku gates the same three through its
                // lookup.
                excludedFilters.Add("VResumoVendas_Kit|IdCatalogo");
                excludedFilters.Add("VResumoVendas_Kit|null");
                excludedFilters.Add("VResumoVendas_Kit|Participacao");
                excludedFilters.Add("VResumoVendas_Kit|0");
                excludedFilters.Add("VResumoVendas_Kit|PrecoMedio");
                excludedFilters.Add("VResumoVendas_Kit|0");
                excludedFilters.Add("VResumoVendas_Kit|CmvDevolucao");
                excludedFilters.Add("VResumoVendas_Kit|0");
                excludedFilters.Add("VResumoVendas_Kit|CodCanalVenda");
                excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_CANAL_VENDA");
                excludedFilters.Add("VResumoVendas_Kit|CodCatalogo");
                excludedFilters.Add("VResumoVendas_Kit|null");
                // Under Kit, the SKU pairs are fixed, so the Kit lookup below has no COD_SKU,
                // DESC_SKU or ID_SKU checks.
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
                excludedFilters.Add("VResumoVendas_Kit|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for Kit. It is the first of two sections that
                // test the kit columns.
                string[] KitList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((KitList.Length != 0)) {
                    // COD_KIT, DESC_KIT, ID_KIT and INDICA_KIT are tested only under Kit and
                    // KitSku. Every other prefix ignores them.
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.COD_KIT")) {
                        excludedFilters.Add("VResumoVendas_Kit|CodKit");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Kit|CodLoja");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|CodOperador");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|CodVendedor");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                        excludedFilters.Add("VResumoVendas_Kit|CustoMercadoriaVendida");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_Kit|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.DESC_KIT")) {
                        excludedFilters.Add("VResumoVendas_Kit|DescKit");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Kit|DescLoja");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    // ID_KIT is tested separately from COD_KIT, so listing only the code leaves
                    // IdKit off the list for this prefix.
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.ID_KIT")) {
                        excludedFilters.Add("VResumoVendas_Kit|IdKit");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_Kit|IdLoja");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|IdOperador");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|IdVendedor");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // INDICA_KIT adds IndicaKit, following the usual PascalCase mapping.
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.INDICA_KIT")) {
                        excludedFilters.Add("VResumoVendas_Kit|IndicaKit");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.INDICA_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.MARKUP")) {
                        excludedFilters.Add("VResumoVendas_Kit|Markup");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.MARKUP");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|NomeOperador");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_Kit|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_Kit|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    // VALOR_CUSTO_MEDIO_UNITARIO is gated under Kit, as under Sku and KitSku.
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorCustoMedioUnitario");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_Kit|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_Kit|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                }
                // The KitSku section opens with 12 fixed pairs (24 strings). They match the Kit
                // block without the three SKU pairs, which are gated below.
                excludedFilters.Add("VResumoVendas_KitSku|IdCatalogo");
                excludedFilters.Add("VResumoVendas_KitSku|null");
                excludedFilters.Add("VResumoVendas_KitSku|Participacao");
                excludedFilters.Add("VResumoVendas_KitSku|0");
                excludedFilters.Add("VResumoVendas_KitSku|PrecoMedio");
                excludedFilters.Add("VResumoVendas_KitSku|0");
                excludedFilters.Add("VResumoVendas_KitSku|CmvDevolucao");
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
                excludedFilters.Add("VResumoVendas_KitSku|IndicaVendaAGranel");
                excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL");
                // Fresh lookup of V_RESUMO_VENDAS for KitSku. Its checks combine the Kit list with
                // COD_SKU, DESC_SKU and ID_SKU.
                string[] KitSkuList = this.GetEDM().GetFilteringDisabledList("V_RESUMO_VENDAS");
                if ((KitSkuList.Length != 0)) {
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.COD_KIT")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CodKit");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.COD_LOJA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CodLoja");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.COD_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CodOperador");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_OPERADOR");
                    }
                    // Under KitSku, CodSku is excluded only when V_RESUMO_VENDAS.COD_SKU is
                    // listed. Under Kit it is always excluded.
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.COD_SKU")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CodSku");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.COD_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CodVendedor");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.COD_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|CustoMercadoriaVendida");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.CUSTO_MERCADORIA_VENDIDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.DATA_ATENDIMENTO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|DataAtendimento");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DATA_ATENDIMENTO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.DESC_KIT")) {
                        excludedFilters.Add("VResumoVendas_KitSku|DescKit");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.DESC_LOJA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|DescLoja");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.DESC_SKU")) {
                        excludedFilters.Add("VResumoVendas_KitSku|DescSku");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.DESC_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.ID_KIT")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IdKit");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.ID_LOJA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IdLoja");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_LOJA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.ID_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IdOperador");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.ID_SKU")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IdSku");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_SKU");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.ID_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IdVendedor");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.ID_VENDEDOR");
                    }
                    // INDICA_KIT is gated here too. Listing it adds IndicaKit under both Kit and
                    // KitSku, one pair per prefix.
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.INDICA_KIT")) {
                        excludedFilters.Add("VResumoVendas_KitSku|IndicaKit");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.INDICA_KIT");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.MARKUP")) {
                        excludedFilters.Add("VResumoVendas_KitSku|Markup");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.MARKUP");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.NOME_OPERADOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|NomeOperador");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.NOME_OPERADOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.NOME_VENDEDOR")) {
                        excludedFilters.Add("VResumoVendas_KitSku|NomeVendedor");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.NOME_VENDEDOR");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemDevolucao");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVenda");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaVolume");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")) {
                        excludedFilters.Add("VResumoVendas_KitSku|QtdeItemVendaVolumeMenosDevolucaoVolume");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorBrutoVenda");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_BRUTO_VENDA");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorCustoMedioUnitario");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_CUSTO_MEDIO_UNITARIO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorDescontoItem");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorDescontoSubtotalRateio");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorDevolucao");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_DEVOLUCAO");
                    }
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorLiquidoVenda");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA");
                    }
                    // VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO is the last check in the method. After
                    // it, no lookup result can add anything more.
                    if (System.Linq.Enumerable.Contains(KitSkuList, "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")) {
                        excludedFilters.Add("VResumoVendas_KitSku|ValorLiquidoVendaMenosDevolucao");
                        excludedFilters.Add("VResumoVendas_KitSku|V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO");
                    }
                }
                // Returns the list to the caller. Sections appear in the fixed order of the code,
                // starting with the Filtro prefix. When every lookup returns an empty array, the
                // list holds only the fixed entries: 810 strings, or 405 pairs. Each column that a
                // lookup lists and a section checks adds two more strings.
                return excludedFilters;
        }
        
    }
}

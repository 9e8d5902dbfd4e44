/*
 * Runs one discount query against an OLAP tabular model and returns the rows as LjvDesconto
 * objects. A field map pairs each LjvDesconto property name with an MDX hierarchy or measure
 * expression. Client search expressions extend that map, then drive filtering and the list of
 * requested properties. The MDX text is built with MDXHelper and run over an ADOMD connection with
 * flattened results. Each result row is copied into an object, and a property gets a value only
 * when its column came back, was requested or no property was requested, and holds a non-null
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService
    {
        /// <summary>
        /// Ignore tells the domain service host not to expose this method as a client operation, so
        /// only server code in this partial class can call it with a prepared search list.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvDesconto> GetOlapLjvDesconto(List<EntitySearch> entitySearchList)
        {
            // Maps property names to MDX. The third argument is true for measure expressions and
            // false for dimension hierarchies. The builder at 82 reads the whole list, and 81
            // reads it as a name-to-MDX dictionary. Names must be unique, because ToDictionary
            // throws ArgumentException on a repeated key. A new column needs an entry here, a
            // matching item in Measures or Rows at 89, and an assignment in the mapping at 176.
            List<MDXField> fieldsMap = new List<MDXField>();
            // Dimension entries name a hierarchy in the three-part form dimension, attribute,
            // level. The reader returns its caption under the same text followed by
            // .[MEMBER_CAPTION].
            fieldsMap.Add(new MDXField("Ano", "[DATAS].[ANO].[ANO]", false));
            fieldsMap.Add(new MDXField("Anomes", "[DATAS].[ANOMES].[ANOMES]", false));
            fieldsMap.Add(new MDXField("Artigo", "[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]", false));
            fieldsMap.Add(new MDXField("Atributo01", "[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]", false));
            fieldsMap.Add(new MDXField("Atributo02", "[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]", false));
            fieldsMap.Add(new MDXField("Atributo03", "[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]", false));
            fieldsMap.Add(new MDXField("Atributo04", "[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]", false));
            fieldsMap.Add(new MDXField("Atributo05", "[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]", false));
            fieldsMap.Add(new MDXField("Atributo06", "[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]", false));
            fieldsMap.Add(new MDXField("Atributo07", "[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]", false));
            fieldsMap.Add(new MDXField("Atributo08", "[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]", false));
            fieldsMap.Add(new MDXField("Atributo09", "[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]", false));
            fieldsMap.Add(new MDXField("Atributo10", "[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]", false));
            fieldsMap.Add(new MDXField("BandeiraRede", "[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]", false));
            fieldsMap.Add(new MDXField("CanalVenda", "[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]", false));
            fieldsMap.Add(new MDXField("Classe", "[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]", false));
            fieldsMap.Add(new MDXField("ClassifFiscal", "[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]", false));
            fieldsMap.Add(new MDXField("CodArtigo", "[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]", false));
            fieldsMap.Add(new MDXField("CodCanalVenda", "[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]", false));
            fieldsMap.Add(new MDXField("CodClassifFiscal", "[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]", false));
            fieldsMap.Add(new MDXField("CodigoFilial", "[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]", false));
            fieldsMap.Add(new MDXField("CodLoja", "[LJV_LOJA].[COD_LOJA].[COD_LOJA]", false));
            fieldsMap.Add(new MDXField("CodOperador", "[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]", false));
            fieldsMap.Add(new MDXField("CodSku", "[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]", false));
            fieldsMap.Add(new MDXField("CodTerminal", "[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]", false));
            fieldsMap.Add(new MDXField("CodVendedor", "[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]", false));
            // Data is the one dimension whose caption is parsed into a DateTime at 176. Every
            // other dimension except Ano stays a string.
            fieldsMap.Add(new MDXField("Data", "[DATAS].[DATA].[DATA]", false));
            fieldsMap.Add(new MDXField("DescMes", "[DATAS].[DESC_MES].[DESC_MES]", false));
            fieldsMap.Add(new MDXField("Dia", "[DATAS].[DIA].[DIA]", false));
            fieldsMap.Add(new MDXField("Filial", "[TBC_FILIAL].[FILIAL].[FILIAL]", false));
            fieldsMap.Add(new MDXField("FlagAtivo", "[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]", false));
            fieldsMap.Add(new MDXField("Loja", "[LJV_LOJA].[LOJA].[LOJA]", false));
            fieldsMap.Add(new MDXField("MotivoDesconto", "[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO]", false));
            fieldsMap.Add(new MDXField("Operador", "[LJV_OPERADOR].[OPERADOR].[OPERADOR]", false));
            fieldsMap.Add(new MDXField("OrigemDesconto", "[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO]", false));
            // Shares its MDX with VlrItemLiquidoMaisTroca at 72. The check at 176 compares
            // validProperties with MDX text, so asking for either property lets both be filled.
            fieldsMap.Add(new MDXField("PercVlrItemLiquido", "[Measures].[VLR_ITEM_LIQUIDO]", true));
            fieldsMap.Add(new MDXField("QtdCartaoPresenteItem", "[Measures].[QTD_CARTAO_PRESENTE_ITEM]", true));
            fieldsMap.Add(new MDXField("QtdCuponsLiquidoItem", "[Measures].[QTD_CUPONS_LIQUIDO_ITEM]", true));
            fieldsMap.Add(new MDXField("QtdCuponsTrocaItem", "[Measures].[QTD_CUPONS_TROCA_ITEM]", true));
            fieldsMap.Add(new MDXField("QtdCuponsVenda1Item", "[Measures].[QTD_CUPONS_VENDA_1_ITEM]", true));
            fieldsMap.Add(new MDXField("QtdCuponsVendaItem", "[Measures].[QTD_CUPONS_VENDA_ITEM]", true));
            // A derived measure. The expression subtracts the gift card item quantity from the
            // gross quantity inside MDX. For example, a cell with QTD_ITEM_BRUTO 10 and
            // QTD_CARTAO_PRESENTE_ITEM 2 yields QtdItemBruto 8. The whole expression, spaces
            // included, is the text validProperties must contain.
            fieldsMap.Add(new MDXField("QtdItemBruto", "[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]", true));
            fieldsMap.Add(new MDXField("QtdItemLiquido", "[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]", true));
            // A sum rather than a difference. QTD_ITEM_LIQUIDO 7 and QTD_ITEM_TROCA 3 give 10. The
            // spaces around the plus sign are part of the key matched at 176, so they must match
            // the Measures entry at 89 exactly.
            fieldsMap.Add(new MDXField("QtdItemLiquidoComLiquidoTroca", "[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]", true));
            fieldsMap.Add(new MDXField("QtdItemTroca", "[Measures].[QTD_ITEM_TROCA]", true));
            fieldsMap.Add(new MDXField("Sku", "[PRD_SKU_PRODUTO].[SKU].[SKU]", false));
            fieldsMap.Add(new MDXField("Terminal", "[LJV_TERMINAL].[TERMINAL].[TERMINAL]", false));
            fieldsMap.Add(new MDXField("Vendedor", "[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]", false));
            fieldsMap.Add(new MDXField("VlrCartaoPresenteItem", "[Measures].[VLR_CARTAO_PRESENTE_ITEM]", true));
            fieldsMap.Add(new MDXField("VlrDescontoCabec", "[Measures].[VLR_DESCONTO_CABEC]", true));
            fieldsMap.Add(new MDXField("VlrDescontoItem", "[Measures].[VLR_DESCONTO_ITEM]", true));
            fieldsMap.Add(new MDXField("VlrDescontoItemTotal", "[Measures].[VLR_DESCONTO_ITEM_TOTAL]", true));
            // Same pattern as QtdItemBruto for values. VLR_ITEM_BRUTO 100 with
            // VLR_CARTAO_PRESENTE_ITEM 15 gives VlrItemBruto 85.
            fieldsMap.Add(new MDXField("VlrItemBruto", "[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]", true));
            fieldsMap.Add(new MDXField("VlrItemBrutoAbatidoDesconto", "[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]", true));
            // Same MDX as PercVlrItemLiquido. Each one still gets its own column, because Measures
            // at 89 gives them separate aliases.
            fieldsMap.Add(new MDXField("VlrItemLiquidoMaisTroca", "[Measures].[VLR_ITEM_LIQUIDO]", true));
            fieldsMap.Add(new MDXField("VlrItemLiquidoTroca", "[Measures].[VLR_ITEM_LIQUIDO_TROCA]", true));
            // IdBandeiraRede is neither in the Rows list at 89 nor assigned at 176. It reaches the
            // filter builder and the name-to-MDX dictionary, but never an output column in this
            // method.
            fieldsMap.Add(new MDXField("IdBandeiraRede", "[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]", false));
            // DescLoja points to the same hierarchy as Loja. Only Loja is filled at 176, so
            // DescLoja acts only through the filter builder and the dictionary.
            fieldsMap.Add(new MDXField("DescLoja", "[LJV_LOJA].[LOJA].[LOJA]", false));

            // Collects extra fields the client passes as raw MDX. These are Field expressions
            // whose value starts with the (PEsp) marker, and each one keeps the text that Right
            // returns for that marker. A null Value counts as empty, so it is skipped. A
            // non-string Value makes the cast throw InvalidCastException. The query is deferred
            // and only runs when 78 enumerates it.
            IEnumerable<string> mdxQueryFieldsAux = entitySearchList.SelectMany(e => e.Expressions).Where(ex => ex.Name == "Field" && ((string)ex.Value ?? "").StartsWith("(PEsp)")).Select(s => ((string)s.Value).Right("(PEsp)"));
            // Adds each extra field with the same text as both name and MDX. It is flagged as a
            // measure when the text contains [Measures]. This must run before 79: once 79 strips
            // the markers, the deferred query at 77 would match nothing. Two identical extra
            // fields would repeat a name and make the ToDictionary at 81 throw.
            mdxQueryFieldsAux.Foreach(i => fieldsMap.Add(new MDXField(i, i, i.Contains("[Measures]"))));
            // Removes every (PEsp) occurrence from Field values in place, so later steps see plain
            // MDX. It tests Contains while 77 tests StartsWith. A value with the marker elsewhere
            // in its text is therefore rewritten here but was never added to fieldsMap. Replace
            // removes all occurrences, not only the leading one.
            entitySearchList.ForEach(e => e.Expressions.ToList().ForEach(f => { if ((string)f.Name == "Field" && ((string)f.Value ?? "").Contains("(PEsp)")) f.Value = ((string)f.Value).Replace("(PEsp)", ""); }));
            // A null list yields an empty array. An empty validProperties makes every check at 176
            // pass its second condition, so each returned column is mapped.
            string[] validProperties = entitySearchList == null ? new string[0] : EntitySearch.GetValidProperties(entitySearchList);
            // Passes the property names through the name-to-MDX dictionary. The checks at 176 then
            // test the result against MDX text such as [DATAS].[ANO].[ANO], not against property
            // names. Names shared by two entries with the same MDX, such as Loja and DescLoja, end
            // up matching the same columns.
            validProperties = EntitySearch.GetLinqValidProperties(validProperties, fieldsMap.ToDictionary(f => f.Name, f => f.MDX));
            // The builder gets the full map, including the extra fields added at 78. Conditions on
            // those fields can therefore resolve to MDX as well as the fixed ones.
            MDXQueryFilterBuilder mdxFilters = new MDXQueryFilterBuilder(fieldsMap);
            // Gets the search list after 79 has stripped the markers. The filter values it reads
            // no longer carry (PEsp).
            mdxFilters.Conditions(entitySearchList);
            // The connection string comes from the cache helper first, under the name
            // connBeltaroTabular.
            string readOnlyConnectionString = Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString("connBeltaroTabular");
            // When the cache helper returns the literal name=connBeltaroTabular form instead of a
            // usable string, ConnectionManager supplies the string for the same name.
            if (readOnlyConnectionString == "name=connBeltaroTabular")
                readOnlyConnectionString = ConnectionManager.GetConnectionString("connBeltaroTabular");
            // The using block disposes the connection when the method returns or throws, including
            // the return at 237.
            using (Microsoft.AnalysisServices.AdomdClient.AdomdConnection connection = new Microsoft.AnalysisServices.AdomdClient.AdomdConnection(readOnlyConnectionString))
            {
                // Each Measures item is an MDX expression, a pipe, and an alias. The alias becomes
                // the reader column [Measures].alias that 176 looks up. Rows lists the hierarchies
                // returned as member captions. Both lists must stay in step with fieldsMap and the
                // mapping, or a column is either never requested or never read. FilterMetaData
                // gets the same validProperties that 176 tests. The non-empty settings can drop
                // rows and columns, which is why 170 records which columns came back.
                string mdxQuery = new MDXHelper("Model")
                        .Measures(@"[Measures].[VLR_ITEM_LIQUIDO]|PercVlrItemLiquido",
                                    @"[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdCartaoPresenteItem",
                                    @"[Measures].[QTD_CUPONS_LIQUIDO_ITEM]|QtdCuponsLiquidoItem",
                                    @"[Measures].[QTD_CUPONS_TROCA_ITEM]|QtdCuponsTrocaItem",
                                    @"[Measures].[QTD_CUPONS_VENDA_1_ITEM]|QtdCuponsVenda1Item",
                                    @"[Measures].[QTD_CUPONS_VENDA_ITEM]|QtdCuponsVendaItem",
                                    @"[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdItemBruto",
                                    @"[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdItemLiquido",
                                    @"[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]|QtdItemLiquidoComLiquidoTroca",
                                    @"[Measures].[QTD_ITEM_TROCA]|QtdItemTroca",
                                    @"[Measures].[VLR_CARTAO_PRESENTE_ITEM]|VlrCartaoPresenteItem",
                                    @"[Measures].[VLR_DESCONTO_CABEC]|VlrDescontoCabec",
                                    @"[Measures].[VLR_DESCONTO_ITEM]|VlrDescontoItem",
                                    @"[Measures].[VLR_DESCONTO_ITEM_TOTAL]|VlrDescontoItemTotal",
                                    @"[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]|VlrItemBruto",
                                    @"[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]|VlrItemBrutoAbatidoDesconto",
                                    @"[Measures].[VLR_ITEM_LIQUIDO]|VlrItemLiquidoMaisTroca",
                                    @"[Measures].[VLR_ITEM_LIQUIDO_TROCA]|VlrItemLiquidoTroca"
                        )
                        .Rows(@"[DATAS].[ANO].[ANO]",
                                    @"[DATAS].[ANOMES].[ANOMES]",
                                    @"[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]",
                                    @"[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]",
                                    @"[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]",
                                    @"[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]",
                                    @"[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]",
                                    @"[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]",
                                    @"[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]",
                                    @"[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]",
                                    @"[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]",
                                    @"[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]",
                                    @"[LJV_LOJA].[COD_LOJA].[COD_LOJA]",
                                    @"[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]",
                                    @"[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]",
                                    @"[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]",
                                    @"[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]",
                                    @"[DATAS].[DATA].[DATA]",
                                    @"[DATAS].[DESC_MES].[DESC_MES]",
                                    @"[DATAS].[DIA].[DIA]",
                                    @"[TBC_FILIAL].[FILIAL].[FILIAL]",
                                    @"[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]",
                                    @"[LJV_LOJA].[LOJA].[LOJA]",
                                    @"[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO]",
                                    @"[LJV_OPERADOR].[OPERADOR].[OPERADOR]",
                                    @"[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO]",
                                    @"[PRD_SKU_PRODUTO].[SKU].[SKU]",
                                    @"[LJV_TERMINAL].[TERMINAL].[TERMINAL]",
                                    @"[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]"
                        )
                        .SetIdBeltaroDimensions(@"[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[DATAS],[DATAS_SECUNDARIAS],[LJV_ADM_CARTAO],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_MOTIVO_DESCONTO],[LJV_OPERADOR],[LJV_TERMINAL],[LJV_VENDEDOR],[PERIODO],[PRD_SKU_PRODUTO],[STK_DEPOSITO],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO],[TBC_BELTARO],[TBC_BELTARO_ATUAL]")
                        .SetIdGpeconDimensions(@"[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_OPERADOR],[LJV_VENDEDOR],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO]")
                        .SetIdBandeiraRedeDimensions(@"[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA]")
                        .SetMeasuresDimensions(@"[CRM_PFJ]#[Measures].[QTD_CLIENTES_TOTAL]|[CRM_PFJ_QUALIDADE]#[Measures].[QTD_SIM],[Measures].[QTD_NAO]|[LJV_ATENDIMENTO]#[Measures].[QTD_CUPONS_VENDA],[Measures].[VLR_TROCA_LIQUIDO],[Measures].[QTD_VENDA_ASSOCIADA],[Measures].[PC_AT],[Measures].[PRECO_MEDIO],[Measures].[VLR_BRUTO_ABATIDO_DESCONTO],[Measures].[QTD_CUPONS_TROCA],[Measures].[PRECO_MEDIO_TROCA],[Measures].[QTD_ITENS_TROCA],[Measures].[VLR_CARTAO_PRESENTE],[Measures].[VLR_PAGO],[Measures].[PRECO_MEDIO_BRUTO],[Measures].[VLR_BRUTO],[Measures].[QTD_CLIENTES],[Measures].[PERC_VENDA_ASSOCIADA],[Measures].[VLR_DESCONTO_VENDA_CABEC],[Measures].[QTD_ITENS_BRUTO],[Measures].[VLR_DESCONTO_VENDA_TOTAL],[Measures].[QTD_CUPONS_LIQUIDO],[Measures].[VLR_DESCONTO_VENDA_ITEM],[Measures].[QTD_CARTAO_PRESENTE],[Measures].[QTD_VENDA_NAO_ASSOCIADA],[Measures].[DATA_ULTIMO_MOVIMENTO],[Measures].[QTD_ITENS_LIQUIDO],[Measures].[TICKET_MEDIO],[Measures].[PERC_DESCONTO_TOTAL],[Measures].[VLR_LIQUIDO]|[LJV_ATENDIMENTO_CARTAO_PRESENTE]#[Measures].[QTD_CARGA_CARTAO_PRESENTE],[Measures].[QTD_VENDA_CARTAO_PRESENTE],[Measures].[VLR_VENDA_CARTAO_PRESENTE],[Measures].[VLR_CARGA_CARTAO_PRESENTE]|[LJV_ATENDIMENTO_ITEM]#[Measures].[QTD_CUPONS_LIQUIDO_ITEM],[Measures].[VLR_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_CARTAO_PRESENTE],[Measures].[QTD_CUPONS_VENDA_3_ITEM],[Measures].[VLR_ITEM_BRUTO],[Measures].[QTD_CUPONS_TROCA_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_TROCA],[Measures].[VLR_IMPOSTOS_ITEM_VENDA],[Measures].[VLR_BRUTO_TABELA],[Measures].[PERC_DESCONTO_ITEM_TOTAL],[Measures].[PRECO_MEDIO_ITEM],[Measures].[VLR_CUSTO_MEDIO_UNITARIO_ITEM],[Measures].[VLR_CUSTO_GERENCIAL_UNITARIO_ITEM],[Measures].[PRECO_MEDIO_ITEM_TROCA],[Measures].[QTD_ITEM_BRUTO],[Measures].[PRECO_MEDIO_BRUTO_ITEM],[Measures].[QTD_ITEM_LIQUIDO],[Measures].[PERC_DESCONTO_TABELA_TOTAL],[Measures].[VLR_DESCONTO_ITEM],[Measures].[VLR_ITEM_LIQUIDO_ABATIDO_IMPOSTOS],[Measures].[QTD_ITEM_TROCA],[Measures].[QTD_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_VENDA_1_ITEM],[Measures].[QTD_CUPONS_VENDA_ITEM],[Measures].[QTD_CUPONS_VENDA_4_ITEM],[Measures].[VLR_ITEM_LIQUIDO],[Measures].[VLR_ITEM_LIQUIDO_TROCA],[Measures].[QTD_CUPONS_VENDA_2_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_LIQUIDO],[Measures].[PRECO_BRUTO_ITEM_TABELA],[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNITARIO_ITEM],[Measures].[VLR_DESCONTO_ITEM_TABELA],[Measures].[VLR_DESCONTO_CABEC],[Measures].[VLR_DESCONTO_ITEM_TOTAL]|[LJV_ATENDIMENTO_PGTO]#[Measures].[VLR_TOTAL_TIPO_PGTO],[Measures].[QTD_MEDIA_PARCELAS],[Measures].[VLR_MEDIO_TIPO_PGTO],[Measures].[QTD_VENDAS_TIPO_PGTO]|[STK_ROMANEIO_AJUSTE_ITEM]#[Measures].[QTD_SAIDAS],[Measures].[QTD_ENTRADAS],[Measures].[QTD_SALDO],[Measures].[QTD_CONTAGEM],[Measures].[VLR_PRECO_VENDA_UNITARIO],[Measures].[VLR_PRECO_VENDA_SAIDA],[Measures].[VLR_PRECO_VENDA_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_SAIDA],[Measures].[VLR_CUSTO_MEDIO_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_UNITARIO]|[STK_ROMANEIO_ITEM]#[Measures].[VLR_CUSTO_TABELA_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_TABELA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_TABELA],[Measures].[QTDE_TOTAL_MOV_INVENTARIO],[Measures].[VLR_PRECO_UNI],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNI],[Measures].[VLR_CUSTO_MEDIO_UNI],[Measures].[VLR_CUSTO_GERENCIAL_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_INICIAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SAIDAS_PRECO_VENDA],[Measures].[VLR_TOTAL_ENTRADAS_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_GERENCIAL],[Measures].[QTDE_TOTAL_SALDO_FINAL],[Measures].[QTDE_TOTAL_SALDO_INICIAL],[Measures].[QTDE_TOTAL_SAIDAS],[Measures].[QTDE_TOTAL_ENTRADAS]|[STK_SALDO_SKU]#[Measures].[QTD_ITEM],[Measures].[VLR_SALDO_CUE],[Measures].[VLR_SALDO_CM],[Measures].[VLR_SALDO_CG],[Measures].[QTD_ESTOQUE]" )
                        .Where( mdxFilters)
                        .FilterMetaData(validProperties)
                        .SubqueryFilter("")
                        .SetIdGpEcon(CurrentIdGpEcon())
                        .SetIdBeltaro(CurrentIdBeltaro("connBeltaroTabular"))
                        .GetCommand(new MDXQuerySettings(){ 
                            NonEmptyColumns = true,
                            NonEmptyRows = true
                        });

                // The command is created from the connection before it is opened. Only its
                // properties and text are set before 165.
                Microsoft.AnalysisServices.AdomdClient.AdomdCommand _adomd = connection.CreateCommand();
                // Asks for a flattened rowset. The reader then exposes one named column per
                // hierarchy caption and measure alias, the names 176 looks up.
                _adomd.Properties.Add("DbpropMsmdFlattened2", true);
                // The text is the full MDX built at 89, with filters and metadata restrictions
                // already applied.
                _adomd.CommandText = mdxQuery;
                // The connection opens only after the query text is ready. The using at 87 closes
                // it, so no explicit Close is needed.
                connection.Open();
                // Stays null until the mapping inside the reader block succeeds. An exception
                // there propagates out of the method, and no partial result is returned.
                IEnumerable<LjvDesconto> Result1 = null;
                {
                    // The reader is disposed at the end of this block. The ToList at the end of
                    // 176 copies every row before then, so the returned list does not depend on
                    // the open reader.
                    using (Microsoft.AnalysisServices.AdomdClient.AdomdDataReader dataReader = _adomd.ExecuteReader())
                    {
                        // Records the names of the columns the server actually returned. Because
                        // of the non-empty settings and FilterMetaData, some hierarchies or
                        // measures may be missing, and 176 never indexes a name that is not in
                        // this list.
                        List<string> columnInReader = new List<string>();
                        // The schema table has one row per result column. Its ColumnName field
                        // holds the flattened name, such as a hierarchy followed by
                        // .[MEMBER_CAPTION] or [Measures].alias.
                        DataTable scheme = dataReader.GetSchemaTable();

                        // Order does not matter, because columnInReader is only searched with
                        // Contains.
                        foreach (DataRow row in scheme.Rows)
                            columnInReader.Add(row["ColumnName"].ToString());

                        // A property gets a value only when its column is present, validProperties
                        // is empty or holds its MDX, and the cell is neither null nor DBNull.
                        // Otherwise strings get null, Ano gets 0, Data gets default(DateTime) and
                        // measures get 0. For example, with validProperties holding only
                        // [DATAS].[ANO].[ANO], a caption of 123 gives Ano 123 and Anomes null. Ano
                        // throws on a caption that is not numeric or lies outside the Int16 range.
                        // Data is parsed with DateTime.Parse under the current culture.
                        Result1 = dataReader.Select<LjvDesconto>(r => new LjvDesconto()
                        {
                            Ano = columnInReader.Contains("[DATAS].[ANO].[ANO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[ANO].[ANO]")) && r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] != null && (!(r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] is DBNull)) ? Convert.ToInt16((string)r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"]) : (short)0,
                            Anomes = columnInReader.Contains("[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[ANOMES].[ANOMES]")) && r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] != null && (!(r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] : null,
                            Artigo = columnInReader.Contains("[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]")) && r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] : null,
                            Atributo01 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] : null,
                            Atributo02 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] : null,
                            Atributo03 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] : null,
                            Atributo04 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] : null,
                            Atributo05 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] : null,
                            Atributo06 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] : null,
                            Atributo07 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] : null,
                            Atributo08 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] : null,
                            Atributo09 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] : null,
                            Atributo10 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]")) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] : null,
                            BandeiraRede = columnInReader.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]")) && r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] != null && (!(r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] : null,
                            CanalVenda = columnInReader.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]")) && r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] != null && (!(r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] : null,
                            Classe = columnInReader.Contains("[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]")) && r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] : null,
                            ClassifFiscal = columnInReader.Contains("[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]")) && r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] : null,
                            CodArtigo = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]")) && r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] : null,
                            CodCanalVenda = columnInReader.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]")) && r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] != null && (!(r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] : null,
                            CodClassifFiscal = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]")) && r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] : null,
                            CodigoFilial = columnInReader.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]")) && r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] != null && (!(r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] : null,
                            CodLoja = columnInReader.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA]")) && r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] != null && (!(r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] : null,
                            CodOperador = columnInReader.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]")) && r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] != null && (!(r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] : null,
                            CodSku = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]")) && r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] : null,
                            CodTerminal = columnInReader.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]")) && r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] != null && (!(r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] : null,
                            CodVendedor = columnInReader.Contains("[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]")) && r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] != null && (!(r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] : null,
                            Data = columnInReader.Contains("[DATAS].[DATA].[DATA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DATA].[DATA]")) && r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] != null && (!(r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] is DBNull)) ? DateTime.Parse((string)r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"]) : default(DateTime),
                            DescMes = columnInReader.Contains("[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DESC_MES].[DESC_MES]")) && r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] != null && (!(r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] : null,
                            Dia = columnInReader.Contains("[DATAS].[DIA].[DIA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DIA].[DIA]")) && r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] != null && (!(r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] : null,
                            Filial = columnInReader.Contains("[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_FILIAL].[FILIAL].[FILIAL]")) && r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] != null && (!(r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] : null,
                            FlagAtivo = columnInReader.Contains("[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]")) && r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] : null,
                            Loja = columnInReader.Contains("[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[LOJA].[LOJA]")) && r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] != null && (!(r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] : null,
                            MotivoDesconto = columnInReader.Contains("[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO]")) && r["[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MEMBER_CAPTION]"] != null && (!(r["[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MEMBER_CAPTION]"] : null,
                            Operador = columnInReader.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR]")) && r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] != null && (!(r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] : null,
                            OrigemDesconto = columnInReader.Contains("[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO]")) && r["[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[MEMBER_CAPTION]"] != null && (!(r["[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[MEMBER_CAPTION]"] : null,
                            PercVlrItemLiquido = columnInReader.Contains("[Measures].[PercVlrItemLiquido]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO]")) && r["[Measures].[PercVlrItemLiquido]"] != null && (!(r["[Measures].[PercVlrItemLiquido]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[PercVlrItemLiquido]"]).GetValue() : 0,
                            QtdCartaoPresenteItem = columnInReader.Contains("[Measures].[QtdCartaoPresenteItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && r["[Measures].[QtdCartaoPresenteItem]"] != null && (!(r["[Measures].[QtdCartaoPresenteItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdCartaoPresenteItem]"]).GetValue() : 0,
                            QtdCuponsLiquidoItem = columnInReader.Contains("[Measures].[QtdCuponsLiquidoItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_LIQUIDO_ITEM]")) && r["[Measures].[QtdCuponsLiquidoItem]"] != null && (!(r["[Measures].[QtdCuponsLiquidoItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdCuponsLiquidoItem]"]).GetValue() : 0,
                            QtdCuponsTrocaItem = columnInReader.Contains("[Measures].[QtdCuponsTrocaItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_TROCA_ITEM]")) && r["[Measures].[QtdCuponsTrocaItem]"] != null && (!(r["[Measures].[QtdCuponsTrocaItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdCuponsTrocaItem]"]).GetValue() : 0,
                            QtdCuponsVenda1Item = columnInReader.Contains("[Measures].[QtdCuponsVenda1Item]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_VENDA_1_ITEM]")) && r["[Measures].[QtdCuponsVenda1Item]"] != null && (!(r["[Measures].[QtdCuponsVenda1Item]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdCuponsVenda1Item]"]).GetValue() : 0,
                            QtdCuponsVendaItem = columnInReader.Contains("[Measures].[QtdCuponsVendaItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_VENDA_ITEM]")) && r["[Measures].[QtdCuponsVendaItem]"] != null && (!(r["[Measures].[QtdCuponsVendaItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdCuponsVendaItem]"]).GetValue() : 0,
                            QtdItemBruto = columnInReader.Contains("[Measures].[QtdItemBruto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && r["[Measures].[QtdItemBruto]"] != null && (!(r["[Measures].[QtdItemBruto]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdItemBruto]"]).GetValue() : 0,
                            QtdItemLiquido = columnInReader.Contains("[Measures].[QtdItemLiquido]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && r["[Measures].[QtdItemLiquido]"] != null && (!(r["[Measures].[QtdItemLiquido]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdItemLiquido]"]).GetValue() : 0,
                            QtdItemLiquidoComLiquidoTroca = columnInReader.Contains("[Measures].[QtdItemLiquidoComLiquidoTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]")) && r["[Measures].[QtdItemLiquidoComLiquidoTroca]"] != null && (!(r["[Measures].[QtdItemLiquidoComLiquidoTroca]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdItemLiquidoComLiquidoTroca]"]).GetValue() : 0,
                            QtdItemTroca = columnInReader.Contains("[Measures].[QtdItemTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_TROCA]")) && r["[Measures].[QtdItemTroca]"] != null && (!(r["[Measures].[QtdItemTroca]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[QtdItemTroca]"]).GetValue() : 0,
                            Sku = columnInReader.Contains("[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[SKU].[SKU]")) && r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] != null && (!(r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] : null,
                            Terminal = columnInReader.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL]")) && r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] != null && (!(r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] : null,
                            Vendedor = columnInReader.Contains("[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]")) && r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] != null && (!(r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] is DBNull)) ? (string)r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] : null,
                            VlrCartaoPresenteItem = columnInReader.Contains("[Measures].[VlrCartaoPresenteItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_CARTAO_PRESENTE_ITEM]")) && r["[Measures].[VlrCartaoPresenteItem]"] != null && (!(r["[Measures].[VlrCartaoPresenteItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrCartaoPresenteItem]"]).GetValue() : 0,
                            VlrDescontoCabec = columnInReader.Contains("[Measures].[VlrDescontoCabec]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_CABEC]")) && r["[Measures].[VlrDescontoCabec]"] != null && (!(r["[Measures].[VlrDescontoCabec]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrDescontoCabec]"]).GetValue() : 0,
                            VlrDescontoItem = columnInReader.Contains("[Measures].[VlrDescontoItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_ITEM]")) && r["[Measures].[VlrDescontoItem]"] != null && (!(r["[Measures].[VlrDescontoItem]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrDescontoItem]"]).GetValue() : 0,
                            VlrDescontoItemTotal = columnInReader.Contains("[Measures].[VlrDescontoItemTotal]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_ITEM_TOTAL]")) && r["[Measures].[VlrDescontoItemTotal]"] != null && (!(r["[Measures].[VlrDescontoItemTotal]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrDescontoItemTotal]"]).GetValue() : 0,
                            VlrItemBruto = columnInReader.Contains("[Measures].[VlrItemBruto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]")) && r["[Measures].[VlrItemBruto]"] != null && (!(r["[Measures].[VlrItemBruto]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrItemBruto]"]).GetValue() : 0,
                            VlrItemBrutoAbatidoDesconto = columnInReader.Contains("[Measures].[VlrItemBrutoAbatidoDesconto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]")) && r["[Measures].[VlrItemBrutoAbatidoDesconto]"] != null && (!(r["[Measures].[VlrItemBrutoAbatidoDesconto]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrItemBrutoAbatidoDesconto]"]).GetValue() : 0,
                            VlrItemLiquidoMaisTroca = columnInReader.Contains("[Measures].[VlrItemLiquidoMaisTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO]")) && r["[Measures].[VlrItemLiquidoMaisTroca]"] != null && (!(r["[Measures].[VlrItemLiquidoMaisTroca]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrItemLiquidoMaisTroca]"]).GetValue() : 0,
                            VlrItemLiquidoTroca = columnInReader.Contains("[Measures].[VlrItemLiquidoTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO_TROCA]")) && r["[Measures].[VlrItemLiquidoTroca]"] != null && (!(r["[Measures].[VlrItemLiquidoTroca]"] is DBNull)) ? Convert.ToDouble(r["[Measures].[VlrItemLiquidoTroca]"]).GetValue() : 0,
                        }).ToList();
                    }
                }
                // Returns the list built at 176. Leaving the using block then disposes the
                // connection, which the returned objects do not need.
                return Result1;
            }
        }
    }
}

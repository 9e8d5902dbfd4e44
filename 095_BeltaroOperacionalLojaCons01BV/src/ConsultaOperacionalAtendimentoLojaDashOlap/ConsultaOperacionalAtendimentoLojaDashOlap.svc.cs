/*
 * Runs an MDX query for payment-per-service figures against the tabular connection and turns each
 * result row into an LjvPagamentoAtendimento. The single method first builds a map from property
 * names to MDX attribute or measure expressions, including extra entries taken from "(PEsp)" field
 * expressions in the caller's search list. It then strips those markers, derives the list of
 * requested properties and a filter from the same map, and hands all of these to the MDX builder.
 * The query runs on an ADOMD.NET connection, and each flattened row is projected into the entity.
 * A field gets a value only when its column came back and, if any properties were requested, that
 * property is among them.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation, so it is only reached by direct calls. It returns a fully built list, not a
        /// deferred query. The search list is read and also changed in place: "(PEsp)" markers are
        /// removed from its Field expressions. Callers that reuse the list after this call see the
        /// stripped values.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvPagamentoAtendimento> GetOlapLjvPagamentoAtendimento(List<EntitySearch> entitySearchList)
        {
            // Holds the name-to-MDX map that the filter builder and the property validation below
            // both use. Any property a caller filters or selects on must have an entry here.
            List<MDXField> fieldsMap = new List<MDXField>();


            #region MDXFieldAttribution
            // Dimension attributes use the three-part [table].[column].[column] form, which is the
            // form the Rows list and the projection checks below expect.
            fieldsMap.Add(new MDXField("Ano", "[DATAS].[ANO].[ANO]"));
            fieldsMap.Add(new MDXField("Anomes", "[DATAS].[ANOMES].[ANOMES]"));
            fieldsMap.Add(new MDXField("BandeiraRede", "[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]"));
            fieldsMap.Add(new MDXField("CanalVenda", "[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]"));
            fieldsMap.Add(new MDXField("CodCanalVenda", "[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]"));
            fieldsMap.Add(new MDXField("CodigoFilial", "[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]"));
            fieldsMap.Add(new MDXField("CodLoja", "[LJV_LOJA].[COD_LOJA].[COD_LOJA]"));
            fieldsMap.Add(new MDXField("CodOperador", "[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]"));
            fieldsMap.Add(new MDXField("CodTerminal", "[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]"));
            fieldsMap.Add(new MDXField("Data", "[DATAS].[DATA].[DATA]"));
            fieldsMap.Add(new MDXField("DescMes", "[DATAS].[DESC_MES].[DESC_MES]"));
            fieldsMap.Add(new MDXField("Dia", "[DATAS].[DIA].[DIA]"));
            fieldsMap.Add(new MDXField("Filial", "[TBC_FILIAL].[FILIAL].[FILIAL]"));
            fieldsMap.Add(new MDXField("Loja", "[LJV_LOJA].[LOJA].[LOJA]"));
            fieldsMap.Add(new MDXField("MaxParcela", "[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA]"));
            fieldsMap.Add(new MDXField("Operador", "[LJV_OPERADOR].[OPERADOR].[OPERADOR]"));
            // The measure entries are the only ones built with the third argument set to true. The
            // same flag is set for "(PEsp)" entries that contain "[Measures]".
            fieldsMap.Add(new MDXField("QtdMediaParcelas", "[Measures].[QTD_MEDIA_PARCELAS]", true));
            fieldsMap.Add(new MDXField("QtdVendasTipoPgto", "[Measures].[QTD_VENDAS_TIPO_PGTO]", true));
            fieldsMap.Add(new MDXField("TefBandeira", "[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA]"));
            fieldsMap.Add(new MDXField("TefRede", "[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE]"));
            fieldsMap.Add(new MDXField("Terminal", "[LJV_TERMINAL].[TERMINAL].[TERMINAL]"));
            fieldsMap.Add(new MDXField("TipoPgto", "[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO]"));
            fieldsMap.Add(new MDXField("VlrTotalTipoPgto", "[Measures].[VLR_TOTAL_TIPO_PGTO]", true));
            #endregion
            #region PESPMDXFieldAttribution
            // These two names map to attributes that the projection below never fills. DescLoja
            // shares its MDX expression with Loja, so both names resolve to the same attribute.
            fieldsMap.Add(new MDXField("IdBandeiraRede", "[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]"));
            fieldsMap.Add(new MDXField("DescLoja", "[LJV_LOJA].[LOJA].[LOJA]"));

            // For every Field expression whose value starts with "(PEsp)", adds a map entry whose
            // name and MDX are both the text that Right returns for that marker. The entry counts
            // as a measure when the text contains "[Measures]". This must run before the next
            // line, because that line removes the marker this check looks for.
            entitySearchList.SelectMany(e => e.Expressions).Where(ex => ex.Name == "Field" && ((string)ex.Value ?? "").StartsWith("(PEsp)")).Select(s => ((string)s.Value).Right("(PEsp)")).Foreach(i => { fieldsMap.Add(new MDXField(i, i, i.Contains("[Measures]"))); });
            // Removes "(PEsp)" from Field values across all searches so later steps see plain
            // names. This line tests with Contains while the previous line tests with StartsWith.
            // A value that carries the marker anywhere other than its start is stripped here but
            // gets no map entry.
            entitySearchList.ForEach(e => e.Expressions.ToList().ForEach(f => { if (f.Name == "Field" && ((string)f.Value ?? "").Contains("(PEsp)")) f.Value = ((string)f.Value).Replace("(PEsp)", ""); }));
            #endregion
            // Collects the property names the searches ask for. When the resulting array is empty,
            // the projection below fills every field whose column is present.
            string[] validProperties = entitySearchList == null ? new string[] { } : EntitySearch.GetValidProperties(entitySearchList);
            // Translates requested names into MDX expressions through the map. ToDictionary throws
            // on a duplicate key, so a "(PEsp)" field whose text equals an existing name, such as
            // "Loja", makes this line fail.
            validProperties = EntitySearch.GetLinqValidProperties(validProperties, fieldsMap.ToDictionary(f => f.Name, f => f.MDX));

            // The builder gets the same map, so it resolves search conditions through the same
            // names as the validation above. Conditions adds the search list's criteria to it, and
            // it is passed to Where further down.
            MDXQueryFilterBuilder mdxQueryFilter = new MDXQueryFilterBuilder(fieldsMap);
            mdxQueryFilter.Conditions(entitySearchList);

            // The cache helper is asked first. The literal "name=connBeltaroTabular" is treated as
            // a miss, and in that case the connection string comes from ConnectionManager instead.
            string str = CacheAccessHelper.GetConnectionString("connBeltaroTabular");
            if (str == "name=connBeltaroTabular")
                str = ConnectionManager.GetConnectionString("connBeltaroTabular");

            // The using block disposes the connection on every exit, including the return below
            // and any exception thrown while querying or parsing.
            using (AdomdConnection mdxConnection = new AdomdConnection(str))
            {
                // The query is built entirely as a string before the connection opens. Each
                // Measures entry is "expression|alias". The alias becomes the result column name,
                // so the reader below looks up "[Measures].[QtdMediaParcelas]", not the uppercase
                // measure name. Rows lists the 20 attributes projected below. The Set...Dimensions
                // strings are comma-separated bracketed lists. The measures string is a set of
                // groups separated by "|", each written as "[dimension]#measure,measure".
                // FilterMetaData gets the requested expressions, and the settings ask for
                // non-empty rows and columns.
                string mdxQueryString = new MDXHelper("Model")
                    .Measures(new[] {
                            "[Measures].[QTD_MEDIA_PARCELAS]|QtdMediaParcelas",
                            "[Measures].[QTD_VENDAS_TIPO_PGTO]|QtdVendasTipoPgto",
                            "[Measures].[VLR_TOTAL_TIPO_PGTO]|VlrTotalTipoPgto",
                    })
                    .Rows(new[] { "[DATAS].[ANO].[ANO]", "[DATAS].[ANOMES].[ANOMES]", "[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]", "[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]", "[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]", "[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]", "[LJV_LOJA].[COD_LOJA].[COD_LOJA]", "[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]", "[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]", "[DATAS].[DATA].[DATA]", "[DATAS].[DESC_MES].[DESC_MES]", "[DATAS].[DIA].[DIA]", "[TBC_FILIAL].[FILIAL].[FILIAL]", "[LJV_LOJA].[LOJA].[LOJA]", "[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA]", "[LJV_OPERADOR].[OPERADOR].[OPERADOR]", "[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA]", "[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE]", "[LJV_TERMINAL].[TERMINAL].[TERMINAL]", "[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO]" })
                    .SetIdBeltaroDimensions("[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[DATAS],[DATAS_SECUNDARIAS],[LJV_ADM_CARTAO],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_MOTIVO_DESCONTO],[LJV_OPERADOR],[LJV_TERMINAL],[LJV_VENDEDOR],[PERIODO],[PRD_SKU_PRODUTO],[STK_DEPOSITO],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO],[TBC_BELTARO],[TBC_BELTARO_ATUAL]")
                    .SetIdGpeconDimensions("[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_OPERADOR],[LJV_VENDEDOR],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO]")
                    .SetIdBandeiraRedeDimensions("[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA]")
                    .SetMeasuresDimensions("[CRM_PFJ]#[Measures].[QTD_CLIENTES_TOTAL]|[CRM_PFJ_QUALIDADE]#[Measures].[QTD_SIM],[Measures].[QTD_NAO]|[LJV_ATENDIMENTO]#[Measures].[QTD_CUPONS_VENDA],[Measures].[VLR_TROCA_LIQUIDO],[Measures].[QTD_VENDA_ASSOCIADA],[Measures].[PC_AT],[Measures].[PRECO_MEDIO],[Measures].[VLR_BRUTO_ABATIDO_DESCONTO],[Measures].[QTD_CUPONS_TROCA],[Measures].[PRECO_MEDIO_TROCA],[Measures].[QTD_ITENS_TROCA],[Measures].[VLR_CARTAO_PRESENTE],[Measures].[VLR_PAGO],[Measures].[PRECO_MEDIO_BRUTO],[Measures].[VLR_BRUTO],[Measures].[QTD_CLIENTES],[Measures].[PERC_VENDA_ASSOCIADA],[Measures].[VLR_DESCONTO_VENDA_CABEC],[Measures].[QTD_ITENS_BRUTO],[Measures].[VLR_DESCONTO_VENDA_TOTAL],[Measures].[QTD_CUPONS_LIQUIDO],[Measures].[VLR_DESCONTO_VENDA_ITEM],[Measures].[QTD_CARTAO_PRESENTE],[Measures].[QTD_VENDA_NAO_ASSOCIADA],[Measures].[DATA_ULTIMO_MOVIMENTO],[Measures].[QTD_ITENS_LIQUIDO],[Measures].[TICKET_MEDIO],[Measures].[PERC_DESCONTO_TOTAL],[Measures].[VLR_LIQUIDO]|[LJV_ATENDIMENTO_CARTAO_PRESENTE]#[Measures].[QTD_CARGA_CARTAO_PRESENTE],[Measures].[QTD_VENDA_CARTAO_PRESENTE],[Measures].[VLR_VENDA_CARTAO_PRESENTE],[Measures].[VLR_CARGA_CARTAO_PRESENTE]|[LJV_ATENDIMENTO_ITEM]#[Measures].[QTD_CUPONS_LIQUIDO_ITEM],[Measures].[VLR_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_CARTAO_PRESENTE],[Measures].[QTD_CUPONS_VENDA_3_ITEM],[Measures].[VLR_ITEM_BRUTO],[Measures].[QTD_CUPONS_TROCA_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_TROCA],[Measures].[VLR_IMPOSTOS_ITEM_VENDA],[Measures].[VLR_BRUTO_TABELA],[Measures].[PERC_DESCONTO_ITEM_TOTAL],[Measures].[PRECO_MEDIO_ITEM],[Measures].[VLR_CUSTO_MEDIO_UNITARIO_ITEM],[Measures].[VLR_CUSTO_GERENCIAL_UNITARIO_ITEM],[Measures].[PRECO_MEDIO_ITEM_TROCA],[Measures].[QTD_ITEM_BRUTO],[Measures].[PRECO_MEDIO_BRUTO_ITEM],[Measures].[QTD_ITEM_LIQUIDO],[Measures].[PERC_DESCONTO_TABELA_TOTAL],[Measures].[VLR_DESCONTO_ITEM],[Measures].[VLR_ITEM_LIQUIDO_ABATIDO_IMPOSTOS],[Measures].[QTD_ITEM_TROCA],[Measures].[QTD_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_VENDA_1_ITEM],[Measures].[QTD_CUPONS_VENDA_ITEM],[Measures].[QTD_CUPONS_VENDA_4_ITEM],[Measures].[VLR_ITEM_LIQUIDO],[Measures].[VLR_ITEM_LIQUIDO_TROCA],[Measures].[QTD_CUPONS_VENDA_2_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_LIQUIDO],[Measures].[PRECO_BRUTO_ITEM_TABELA],[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNITARIO_ITEM],[Measures].[VLR_DESCONTO_ITEM_TABELA],[Measures].[VLR_DESCONTO_CABEC],[Measures].[VLR_DESCONTO_ITEM_TOTAL]|[LJV_ATENDIMENTO_PGTO]#[Measures].[VLR_TOTAL_TIPO_PGTO],[Measures].[QTD_MEDIA_PARCELAS],[Measures].[VLR_MEDIO_TIPO_PGTO],[Measures].[QTD_VENDAS_TIPO_PGTO]|[STK_ROMANEIO_AJUSTE_ITEM]#[Measures].[QTD_SAIDAS],[Measures].[QTD_ENTRADAS],[Measures].[QTD_SALDO],[Measures].[QTD_CONTAGEM],[Measures].[VLR_PRECO_VENDA_UNITARIO],[Measures].[VLR_PRECO_VENDA_SAIDA],[Measures].[VLR_PRECO_VENDA_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_SAIDA],[Measures].[VLR_CUSTO_MEDIO_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_UNITARIO]|[STK_ROMANEIO_ITEM]#[Measures].[VLR_CUSTO_TABELA_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_TABELA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_TABELA],[Measures].[QTDE_TOTAL_MOV_INVENTARIO],[Measures].[VLR_PRECO_UNI],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNI],[Measures].[VLR_CUSTO_MEDIO_UNI],[Measures].[VLR_CUSTO_GERENCIAL_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_INICIAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SAIDAS_PRECO_VENDA],[Measures].[VLR_TOTAL_ENTRADAS_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_GERENCIAL],[Measures].[QTDE_TOTAL_SALDO_FINAL],[Measures].[QTDE_TOTAL_SALDO_INICIAL],[Measures].[QTDE_TOTAL_SAIDAS],[Measures].[QTDE_TOTAL_ENTRADAS]|[STK_SALDO_SKU]#[Measures].[QTD_ITEM],[Measures].[VLR_SALDO_CUE],[Measures].[VLR_SALDO_CM],[Measures].[VLR_SALDO_CG],[Measures].[QTD_ESTOQUE]")
                    .Where(mdxQueryFilter)
                    .FilterMetaData(validProperties)
                    .SubqueryFilter("")
                    .SetIdGpEcon(CurrentIdGpEcon())
                    .SetIdBeltaro(CurrentIdBeltaro("connBeltaroTabular"))
                    .GetCommand(new MDXQuerySettings { NonEmptyColumns = true, NonEmptyRows = true });

                // The command is created from the same connection that is opened below, so it runs
                // on that session.
                AdomdCommand cmd = mdxConnection.CreateCommand();
                // This property asks ADOMD.NET for the flattened rowset format. In that format,
                // columns are named by full unique names such as
                // "[DATAS].[ANO].[ANO].[MEMBER_CAPTION]", and the projection depends on those
                // names.
                cmd.Properties.Add("DbpropMsmdFlattened2", true);
                cmd.CommandText = mdxQueryString;
                // The connection is opened only after the query text exists. A failure while
                // building the query therefore never leaves an open connection.
                mdxConnection.Open();
                // Declared outside the reader's using block so the result can be returned after
                // the reader is disposed.
                IEnumerable<LjvPagamentoAtendimento> dtoList_1 = null;
                using (AdomdDataReader mdxReader = cmd.ExecuteReader())
                {
                    // Column names actually returned by the server. Attributes can be missing from
                    // the result, for example after FilterMetaData has reduced the query to the
                    // requested properties. Checking this list first avoids indexing a column that
                    // isn't there.
                    List<string> columnInReader = new List<string>();
                    // GetSchemaTable returns one row per result column, and its ColumnName entry
                    // gives the name used for lookups.
                    System.Data.DataTable tableSchema = mdxReader.GetSchemaTable();
                    foreach (DataRow row in tableSchema.Rows)
                        columnInReader.Add(row["ColumnName"].ToString());
                    // Every field follows the same four checks: the column is present; the
                    // property list is empty or contains the field's MDX expression; and the value
                    // is neither DBNull nor null. If any check fails, the field gets its type's
                    // default. For example, with validProperties holding only
                    // "[LJV_LOJA].[LOJA].[LOJA]", Loja gets its caption, Ano becomes 0, Anomes
                    // becomes null, and QtdMediaParcelas becomes 0.0. Measure checks use the
                    // uppercase name, such as "[Measures].[QTD_MEDIA_PARCELAS]", while the column
                    // name uses the alias. Captions are parsed as text. A caption of "2023" gives
                    // Ano = 2023, but a non-numeric caption, or one beyond short's range of 32767,
                    // makes short.Parse throw. The same applies to long.Parse for MaxParcela.
                    // DateTime.Parse reads Data with the current culture, and a failed check
                    // leaves Data as new DateTime(). ToList materializes the projection inside the
                    // using block, before the reader is disposed.
                    dtoList_1 = mdxReader.Select(r => new LjvPagamentoAtendimento
                    {
                        Ano = columnInReader.Contains("[DATAS].[ANO].[ANO].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[DATAS].[ANO].[ANO]")) && !(r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] != null ? short.Parse((string)r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"]) : (short)0,
                        Anomes = columnInReader.Contains("[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[DATAS].[ANOMES].[ANOMES]")) && !(r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] : (string)null,
                        BandeiraRede = columnInReader.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]")) && !(r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] : (string)null,
                        CanalVenda = columnInReader.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]")) && !(r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] : (string)null,
                        CodCanalVenda = columnInReader.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]")) && !(r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] : (string)null,
                        CodigoFilial = columnInReader.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]")) && !(r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] : (string)null,
                        CodLoja = columnInReader.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA]")) && !(r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] : (string)null,
                        CodOperador = columnInReader.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]")) && !(r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] : (string)null,
                        CodTerminal = columnInReader.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]")) && !(r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] : (string)null,
                        Data = columnInReader.Contains("[DATAS].[DATA].[DATA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[DATAS].[DATA].[DATA]")) && !(r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] != null ? DateTime.Parse((string)r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"]) : new DateTime(),
                        DescMes = columnInReader.Contains("[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[DATAS].[DESC_MES].[DESC_MES]")) && !(r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] : (string)null,
                        Dia = columnInReader.Contains("[DATAS].[DIA].[DIA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[DATAS].[DIA].[DIA]")) && !(r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] : (string)null,
                        Filial = columnInReader.Contains("[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[TBC_FILIAL].[FILIAL].[FILIAL]")) && !(r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] : (string)null,
                        Loja = columnInReader.Contains("[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_LOJA].[LOJA].[LOJA]")) && !(r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] : (string)null,
                        MaxParcela = columnInReader.Contains("[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA]")) && !(r["[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA].[MEMBER_CAPTION]"] != null ? long.Parse((string)r["[LJV_ATENDIMENTO_PGTO].[MAX_PARCELA].[MAX_PARCELA].[MEMBER_CAPTION]"]) : 0L,
                        Operador = columnInReader.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR]")) && !(r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] : (string)null,
                        QtdMediaParcelas = columnInReader.Contains("[Measures].[QtdMediaParcelas]") && (!validProperties.Any() || validProperties.Contains("[Measures].[QTD_MEDIA_PARCELAS]")) && !(r["[Measures].[QtdMediaParcelas]"] is DBNull) && r["[Measures].[QtdMediaParcelas]"] != null ? Convert.ToDouble(r["[Measures].[QtdMediaParcelas]"]).GetValue() : 0.0,
                        QtdVendasTipoPgto = columnInReader.Contains("[Measures].[QtdVendasTipoPgto]") && (!validProperties.Any() || validProperties.Contains("[Measures].[QTD_VENDAS_TIPO_PGTO]")) && !(r["[Measures].[QtdVendasTipoPgto]"] is DBNull) && r["[Measures].[QtdVendasTipoPgto]"] != null ? Convert.ToInt64(r["[Measures].[QtdVendasTipoPgto]"]) : 0L,
                        TefBandeira = columnInReader.Contains("[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA]")) && !(r["[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_ATENDIMENTO_PGTO].[TEF_BANDEIRA].[TEF_BANDEIRA].[MEMBER_CAPTION]"] : (string)null,
                        TefRede = columnInReader.Contains("[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE]")) && !(r["[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_ATENDIMENTO_PGTO].[TEF_REDE].[TEF_REDE].[MEMBER_CAPTION]"] : (string)null,
                        Terminal = columnInReader.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL]")) && !(r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] : (string)null,
                        TipoPgto = columnInReader.Contains("[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO].[MEMBER_CAPTION]") && (!validProperties.Any() || validProperties.Contains("[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO]")) && !(r["[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_TIPO_PGTO].[TIPO_PGTO].[TIPO_PGTO].[MEMBER_CAPTION]"] : (string)null,
                        VlrTotalTipoPgto = columnInReader.Contains("[Measures].[VlrTotalTipoPgto]") && (!validProperties.Any() || validProperties.Contains("[Measures].[VLR_TOTAL_TIPO_PGTO]")) && !(r["[Measures].[VlrTotalTipoPgto]"] is DBNull) && r["[Measures].[VlrTotalTipoPgto]"] != null ? Convert.ToDouble(r["[Measures].[VlrTotalTipoPgto]"]).GetValue() : 0.0
                    }).ToList();
                }
                // Returns the list already built inside the reader block. Leaving the using block
                // then disposes the connection.
                return dtoList_1;
            }
        }
    }
}

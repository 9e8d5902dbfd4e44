/*
 * Runs a filtered MDX query against the tabular model behind the "connBeltaroTabular" connection
 * and turns the flattened result into a list of LjvAtendimento objects. A list of MDXField entries
 * ties each logical field name to its MDX unique name. Search expressions whose field text starts
 * with "(PEsp)" add extra entries to that list, and then the marker is stripped from them; this
 * must happen before the valid-property and filter steps read the expressions. The surviving
 * property names, in MDX form, limit the metadata the query asks for and decide which result
 * properties get filled. The query is built by a fluent MDXHelper chain and run through ADOMD.NET,
 * and each row is mapped with presence, selection and null checks.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Data;
using Microsoft.AnalysisServices.AdomdClient;
using Beltaro.Business.Tools;



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{

	public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService
	{
		/// <summary>
		/// Being in System.ServiceModel.DomainServices.Server, Ignore keeps this method from being
		/// exposed as a domain operation, so it is called only from other code. The input list
		/// drives three things: the extra (PEsp) fields, the property selection and the MDX filter
		/// conditions. The result is a fully built list, not a deferred query.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvAtendimento> GetOlapLjvAtendimento(List<EntitySearch> entitySearchList)
		{
			// Maps logical field names to MDX unique names. Both the property validation and
			// MDXQueryFilterBuilder depend on this list. The ToDictionary call further down needs
			// each Name to be unique, so a (PEsp) field whose text equals an existing name makes
			// it throw ArgumentException.
			List<MDXField> fieldsMap = new List<MDXField>();

			#region MDX campos do modelo 'OLAP'
			// Dimension attributes use the form [Dimension].[Hierarchy].[Level] and omit the third
			// constructor argument. The entries under [Measures] below pass true.
			fieldsMap.Add(new MDXField("Ano", @"[DATAS].[ANO].[ANO]"));
			fieldsMap.Add(new MDXField("Anomes", @"[DATAS].[ANOMES].[ANOMES]"));
			fieldsMap.Add(new MDXField("BandeiraRede", @"[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]"));
			fieldsMap.Add(new MDXField("CanalVenda", @"[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]"));
			fieldsMap.Add(new MDXField("CodCanalVenda", @"[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]"));
			fieldsMap.Add(new MDXField("CodigoFilial", @"[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]"));
			fieldsMap.Add(new MDXField("CodLoja", @"[LJV_LOJA].[COD_LOJA].[COD_LOJA]"));
			fieldsMap.Add(new MDXField("CodOperador", @"[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]"));
			fieldsMap.Add(new MDXField("Data", @"[DATAS].[DATA].[DATA]"));
			// DataUltimoMovimento is registered as a measure even though the row mapping reads it
			// as a DateTime through Convert.ToDateTime.
			fieldsMap.Add(new MDXField("DataUltimoMovimento", @"[Measures].[DATA_ULTIMO_MOVIMENTO]", true));
			fieldsMap.Add(new MDXField("DescMes", @"[DATAS].[DESC_MES].[DESC_MES]"));
			fieldsMap.Add(new MDXField("Dia", @"[DATAS].[DIA].[DIA]"));
			fieldsMap.Add(new MDXField("Filial", @"[TBC_FILIAL].[FILIAL].[FILIAL]"));
			fieldsMap.Add(new MDXField("Loja", @"[LJV_LOJA].[LOJA].[LOJA]"));
			fieldsMap.Add(new MDXField("Operador", @"[LJV_OPERADOR].[OPERADOR].[OPERADOR]"));
			fieldsMap.Add(new MDXField("QtdCartaoPresente", @"[Measures].[QTD_CARTAO_PRESENTE]", true));
			fieldsMap.Add(new MDXField("QtdClientes", @"[Measures].[QTD_CLIENTES]", true));
			fieldsMap.Add(new MDXField("QtdCuponsCartaoPresente", @"[Measures].[QTD_CUPONS_CARTAO_PRESENTE]", true));
			fieldsMap.Add(new MDXField("QtdCuponsLiquido", @"[Measures].[QTD_CUPONS_LIQUIDO]", true));
			fieldsMap.Add(new MDXField("QtdCuponsTroca", @"[Measures].[QTD_CUPONS_TROCA]", true));
			fieldsMap.Add(new MDXField("QtdCuponsVenda", @"[Measures].[QTD_CUPONS_VENDA]", true));
			fieldsMap.Add(new MDXField("QtdItensBruto", @"[Measures].[QTD_ITENS_BRUTO]", true));
			fieldsMap.Add(new MDXField("QtdItensLiquido", @"[Measures].[QTD_ITENS_LIQUIDO]", true));
			fieldsMap.Add(new MDXField("QtdItensTroca", @"[Measures].[QTD_ITENS_TROCA]", true));
			fieldsMap.Add(new MDXField("QtdVendaAssociada", @"[Measures].[QTD_VENDA_ASSOCIADA]", true));
			fieldsMap.Add(new MDXField("QtdVendaNaoAssociada", @"[Measures].[QTD_VENDA_NAO_ASSOCIADA]", true));
			fieldsMap.Add(new MDXField("TicketMedio", @"[Measures].[TICKET_MEDIO]", true));
			fieldsMap.Add(new MDXField("Uf", @"[LJV_LOJA].[UF].[UF]"));
			fieldsMap.Add(new MDXField("VlrBruto", @"[Measures].[VLR_BRUTO]", true));
			fieldsMap.Add(new MDXField("VlrBrutoAbatidoDesconto", @"[Measures].[VLR_BRUTO_ABATIDO_DESCONTO]", true));
			fieldsMap.Add(new MDXField("VlrCartaoPresente", @"[Measures].[VLR_CARTAO_PRESENTE]", true));
			fieldsMap.Add(new MDXField("VlrDescontoVendaCabec", @"[Measures].[VLR_DESCONTO_VENDA_CABEC]", true));
			fieldsMap.Add(new MDXField("VlrDescontoVendaItem", @"[Measures].[VLR_DESCONTO_VENDA_ITEM]", true));
			fieldsMap.Add(new MDXField("VlrDescontoVendaTotal", @"[Measures].[VLR_DESCONTO_VENDA_TOTAL]", true));
			fieldsMap.Add(new MDXField("VlrLiquido", @"[Measures].[VLR_LIQUIDO]", true));
			fieldsMap.Add(new MDXField("VlrTrocaLiquido", @"[Measures].[VLR_TROCA_LIQUIDO]", true));

			#endregion

			#region Adiciona colunas de bandeira de rede
			// IdBandeiraRede and DescLoja appear only in this map, so search expressions can name
			// them for filtering and property validation. Neither is listed in the Rows of the
			// query or assigned in the row mapping.
			fieldsMap.Add(new MDXField("IdBandeiraRede", @"[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]"));
			// DescLoja resolves to the same MDX level as Loja, so either name selects or filters
			// on [LJV_LOJA].[LOJA].[LOJA].
			fieldsMap.Add(new MDXField("DescLoja", @"[LJV_LOJA].[LOJA].[LOJA]"));
			#endregion

			#region PEsp
			// Picks expressions named "Field" whose value begins with "(PEsp)" and passes each
			// value through the Right extension with the marker. Value must be null or a string,
			// because the cast throws InvalidCastException for any other type. The `?? ""` makes
			// null values fail StartsWith instead of throwing. The query is deferred, so it runs
			// only when Foreach enumerates it. A null entitySearchList throws
			// ArgumentNullException from SelectMany.
			var simpleFilterCollectionSelected = entitySearchList.SelectMany(e => e.Expressions)
				.Where(ex => ex.Name == "Field" && ((string)ex.Value ?? "").StartsWith("(PEsp)"))
				.Select(s => ((string)s.Value).Right("(PEsp)"));

			// Enumerates the deferred query, and this must happen before the marker is stripped
			// below; afterwards StartsWith would match nothing and no extra fields would be added.
			// Each value becomes both the name and the MDX of a new field. It counts as a measure
			// when it contains "[Measures]": "[Measures].[VLR_PAGO]" gives true, and
			// "[LJV_LOJA].[UF].[UF]" gives false.
			simpleFilterCollectionSelected.Foreach(i => fieldsMap.Add(new MDXField(i, i, i.Contains("[Measures]"))));

			// Removes the marker from the Field expressions so that GetValidProperties and the
			// filter builder work on plain MDX text rather than on "(PEsp)"-prefixed values.
			entitySearchList.ForEach(e =>
				e.Expressions.ToList().ForEach(f =>
				{
					// Contains with Replace removes every occurrence of the marker, even one in
					// the middle of the text. The field map, however, only gained values that
					// began with it.
					if (f.Name == "Field" && ((string)f.Value ?? "").Contains("(PEsp)")) f.Value = ((string)f.Value).Replace("(PEsp)", "");
				}));
			#endregion

			// Yields the property names requested by the search list. An empty result means no
			// restriction: every column present in the rowset is mapped.
			var finalProperties = entitySearchList == null ? new string[] { } : EntitySearch.GetValidProperties(entitySearchList);
			// Narrows the names using the name-to-MDX dictionary. The resulting entries are
			// compared with MDX unique names such as "[DATAS].[ANO].[ANO]" and
			// "[Measures].[VLR_LIQUIDO]" in the row mapping, and they are handed to
			// FilterMetaData.
			finalProperties = EntitySearch.GetLinqValidProperties(finalProperties, fieldsMap.ToDictionary(f => f.Name, f => f.MDX));

			// The builder receives the same field map, so filters can refer to any name in it,
			// including the (PEsp) additions and the two extra store fields. Conditions reads the
			// search list after the marker has been stripped.
			var queryBuilder = new MDXQueryFilterBuilder(fieldsMap);
			queryBuilder.Conditions(entitySearchList);

			// When the cached lookup returns only the "name=connBeltaroTabular" reference form,
			// the string is resolved again through ConnectionManager. Any other value is used as
			// it is.
			string conString = CacheAccessHelper.GetConnectionString("connBeltaroTabular");
			if (conString == ("name=connBeltaroTabular"))
				conString = ConnectionManager.GetConnectionString("connBeltaroTabular");

			// The using block disposes the connection on return or exception. The MDX targets
			// "Model". Measure entries are written "unique name|alias", and the alias names the
			// result column, for example "[Measures].[QtdClientes]". Row levels come back as
			// "<level>.[MEMBER_CAPTION]" columns. The three Set...Dimensions strings are
			// comma-separated dimension lists. SetMeasuresDimensions uses
			// "[Dimension]#measure,measure|..." groups. The chain also applies the built filter,
			// the property selection, the current group and tenant ids, and NonEmpty on both axes,
			// so empty rows and columns can be dropped from the rowset.
			using (var conn = new AdomdConnection(conString))
			{
				//MDX
				var selectCommand = new MDXHelper("Model")
								   .Measures(new string[]
								   {
							"[Measures].[DATA_ULTIMO_MOVIMENTO]|DataUltimoMovimento",
							"[Measures].[QTD_CARTAO_PRESENTE]|QtdCartaoPresente",
							"[Measures].[QTD_CLIENTES]|QtdClientes",
							"[Measures].[QTD_CUPONS_CARTAO_PRESENTE]|QtdCuponsCartaoPresente",
							"[Measures].[QTD_CUPONS_LIQUIDO]|QtdCuponsLiquido",
							"[Measures].[QTD_CUPONS_TROCA]|QtdCuponsTroca",
							"[Measures].[QTD_CUPONS_VENDA]|QtdCuponsVenda",
							"[Measures].[QTD_ITENS_BRUTO]|QtdItensBruto",
							"[Measures].[QTD_ITENS_LIQUIDO]|QtdItensLiquido",
							"[Measures].[QTD_ITENS_TROCA]|QtdItensTroca",
							"[Measures].[QTD_VENDA_ASSOCIADA]|QtdVendaAssociada",
							"[Measures].[QTD_VENDA_NAO_ASSOCIADA]|QtdVendaNaoAssociada",
							"[Measures].[TICKET_MEDIO]|TicketMedio",
							"[Measures].[VLR_BRUTO]|VlrBruto",
							"[Measures].[VLR_BRUTO_ABATIDO_DESCONTO]|VlrBrutoAbatidoDesconto",
							"[Measures].[VLR_CARTAO_PRESENTE]|VlrCartaoPresente",
							"[Measures].[VLR_DESCONTO_VENDA_CABEC]|VlrDescontoVendaCabec",
							"[Measures].[VLR_DESCONTO_VENDA_ITEM]|VlrDescontoVendaItem",
							"[Measures].[VLR_DESCONTO_VENDA_TOTAL]|VlrDescontoVendaTotal",
							"[Measures].[VLR_LIQUIDO]|VlrLiquido",
							"[Measures].[VLR_TROCA_LIQUIDO]|VlrTrocaLiquido"
								   })
								   .Rows(new string[]
								   {
							"[DATAS].[ANO].[ANO]",
							"[DATAS].[ANOMES].[ANOMES]",
							"[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]",
							"[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]",
							"[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]",
							"[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]",
							"[LJV_LOJA].[COD_LOJA].[COD_LOJA]",
							"[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]",
							"[DATAS].[DATA].[DATA]",
							"[DATAS].[DESC_MES].[DESC_MES]",
							"[DATAS].[DIA].[DIA]",
							"[TBC_FILIAL].[FILIAL].[FILIAL]",
							"[LJV_LOJA].[LOJA].[LOJA]",
							"[LJV_OPERADOR].[OPERADOR].[OPERADOR]",
							"[LJV_LOJA].[UF].[UF]"
								   })
									.SetIdBeltaroDimensions(@"[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[DATAS],[DATAS_SECUNDARIAS],[LJV_ADM_CARTAO],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_MOTIVO_DESCONTO],[LJV_OPERADOR],[LJV_TERMINAL],[LJV_VENDEDOR],[PERIODO],[PRD_SKU_PRODUTO],[STK_DEPOSITO],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO],[TBC_BELTARO],[TBC_BELTARO_ATUAL]")
									.SetIdGpeconDimensions(@"[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_OPERADOR],[LJV_VENDEDOR],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO]")
									.SetIdBandeiraRedeDimensions(@"[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA]")
									.SetMeasuresDimensions(@"[CRM_PFJ]#[Measures].[QTD_CLIENTES_TOTAL]|[CRM_PFJ_QUALIDADE]#[Measures].[QTD_SIM],[Measures].[QTD_NAO]|[LJV_ATENDIMENTO]#[Measures].[QTD_CUPONS_VENDA],[Measures].[VLR_TROCA_LIQUIDO],[Measures].[QTD_VENDA_ASSOCIADA],[Measures].[PC_AT],[Measures].[PRECO_MEDIO],[Measures].[VLR_BRUTO_ABATIDO_DESCONTO],[Measures].[QTD_CUPONS_TROCA],[Measures].[PRECO_MEDIO_TROCA],[Measures].[QTD_ITENS_TROCA],[Measures].[VLR_CARTAO_PRESENTE],[Measures].[VLR_PAGO],[Measures].[PRECO_MEDIO_BRUTO],[Measures].[VLR_BRUTO],[Measures].[QTD_CLIENTES],[Measures].[PERC_VENDA_ASSOCIADA],[Measures].[VLR_DESCONTO_VENDA_CABEC],[Measures].[QTD_ITENS_BRUTO],[Measures].[VLR_DESCONTO_VENDA_TOTAL],[Measures].[QTD_CUPONS_LIQUIDO],[Measures].[VLR_DESCONTO_VENDA_ITEM],[Measures].[QTD_CARTAO_PRESENTE],[Measures].[QTD_VENDA_NAO_ASSOCIADA],[Measures].[DATA_ULTIMO_MOVIMENTO],[Measures].[QTD_ITENS_LIQUIDO],[Measures].[TICKET_MEDIO],[Measures].[PERC_DESCONTO_TOTAL],[Measures].[VLR_LIQUIDO]|[LJV_ATENDIMENTO_CARTAO_PRESENTE]#[Measures].[QTD_CARGA_CARTAO_PRESENTE],[Measures].[QTD_VENDA_CARTAO_PRESENTE],[Measures].[VLR_VENDA_CARTAO_PRESENTE],[Measures].[VLR_CARGA_CARTAO_PRESENTE]|[LJV_ATENDIMENTO_ITEM]#[Measures].[QTD_CUPONS_LIQUIDO_ITEM],[Measures].[VLR_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_CARTAO_PRESENTE],[Measures].[QTD_CUPONS_VENDA_3_ITEM],[Measures].[VLR_ITEM_BRUTO],[Measures].[QTD_CUPONS_TROCA_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_TROCA],[Measures].[VLR_IMPOSTOS_ITEM_VENDA],[Measures].[VLR_BRUTO_TABELA],[Measures].[PERC_DESCONTO_ITEM_TOTAL],[Measures].[PRECO_MEDIO_ITEM],[Measures].[VLR_CUSTO_MEDIO_UNITARIO_ITEM],[Measures].[VLR_CUSTO_GERENCIAL_UNITARIO_ITEM],[Measures].[PRECO_MEDIO_ITEM_TROCA],[Measures].[QTD_ITEM_BRUTO],[Measures].[PRECO_MEDIO_BRUTO_ITEM],[Measures].[QTD_ITEM_LIQUIDO],[Measures].[PERC_DESCONTO_TABELA_TOTAL],[Measures].[VLR_DESCONTO_ITEM],[Measures].[VLR_ITEM_LIQUIDO_ABATIDO_IMPOSTOS],[Measures].[QTD_ITEM_TROCA],[Measures].[QTD_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_VENDA_1_ITEM],[Measures].[QTD_CUPONS_VENDA_ITEM],[Measures].[QTD_CUPONS_VENDA_4_ITEM],[Measures].[VLR_ITEM_LIQUIDO],[Measures].[VLR_ITEM_LIQUIDO_TROCA],[Measures].[QTD_CUPONS_VENDA_2_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_LIQUIDO],[Measures].[PRECO_BRUTO_ITEM_TABELA],[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNITARIO_ITEM],[Measures].[VLR_DESCONTO_ITEM_TABELA],[Measures].[VLR_DESCONTO_CABEC],[Measures].[VLR_DESCONTO_ITEM_TOTAL]|[LJV_ATENDIMENTO_PGTO]#[Measures].[VLR_TOTAL_TIPO_PGTO],[Measures].[QTD_MEDIA_PARCELAS],[Measures].[VLR_MEDIO_TIPO_PGTO],[Measures].[QTD_VENDAS_TIPO_PGTO]|[STK_ROMANEIO_AJUSTE_ITEM]#[Measures].[QTD_SAIDAS],[Measures].[QTD_ENTRADAS],[Measures].[QTD_SALDO],[Measures].[QTD_CONTAGEM],[Measures].[VLR_PRECO_VENDA_UNITARIO],[Measures].[VLR_PRECO_VENDA_SAIDA],[Measures].[VLR_PRECO_VENDA_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_SAIDA],[Measures].[VLR_CUSTO_MEDIO_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_UNITARIO]|[STK_ROMANEIO_ITEM]#[Measures].[VLR_CUSTO_TABELA_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_TABELA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_TABELA],[Measures].[QTDE_TOTAL_MOV_INVENTARIO],[Measures].[VLR_PRECO_UNI],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNI],[Measures].[VLR_CUSTO_MEDIO_UNI],[Measures].[VLR_CUSTO_GERENCIAL_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_INICIAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SAIDAS_PRECO_VENDA],[Measures].[VLR_TOTAL_ENTRADAS_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_GERENCIAL],[Measures].[QTDE_TOTAL_SALDO_FINAL],[Measures].[QTDE_TOTAL_SALDO_INICIAL],[Measures].[QTDE_TOTAL_SAIDAS],[Measures].[QTDE_TOTAL_ENTRADAS]|[STK_SALDO_SKU]#[Measures].[QTD_ITEM],[Measures].[VLR_SALDO_CUE],[Measures].[VLR_SALDO_CM],[Measures].[VLR_SALDO_CG],[Measures].[QTD_ESTOQUE]")
							   .Where(queryBuilder)
							   .FilterMetaData(finalProperties)
							   .SubqueryFilter("")
							   .SetIdGpEcon(CurrentIdGpEcon())
							   .SetIdBeltaro(CurrentIdBeltaro("connBeltaroTabular"))
							   .GetCommand(new MDXQuerySettings()
							   {
								   NonEmptyColumns = true,
								   NonEmptyRows = true
							   });

				//Executa o comando
				var cmd = conn.CreateCommand();
				// Requests the flattened rowset, whose column names ("[Measures].[Alias]",
				// "<level>.[MEMBER_CAPTION]") are the ones the mapping below looks up.
				cmd.Properties.Add("DbpropMsmdFlattened2", true);
				// The command text is the MDX string from GetCommand; this method binds no
				// parameters.
				cmd.CommandText = selectCommand;

				// The connection is opened only after the MDX string is complete, so a failure
				// while building the query never opens it.
				conn.Open();

				// Declared outside the reader's using block so that it can be returned after the
				// reader has been disposed.
				IEnumerable<LjvAtendimento> result = null;
				// ExecuteReader sends the MDX. A query or connection error throws here, result
				// stays unassigned, and the exception propagates through both using blocks.
				using (var reader = cmd.ExecuteReader())
				{
					// Holds the rowset's actual column names. Because of NonEmpty and the metadata
					// filter, a column may be missing from the rowset.
					List<string> columnInReader = new List<string>();
					// GetSchemaTable has one row per result column, and its "ColumnName" field
					// gives the name used to index each row.
					DataTable schemaTable = reader.GetSchemaTable();
					// List.Contains is a linear search. It runs once per property per row, against
					// a few dozen names at most.
					foreach (DataRow item in schemaTable.Rows) { columnInReader.Add(item["ColumnName"].ToString()); }

					// Each property is filled only if four conditions hold, checked in this order:
					// its column exists, it is selected (empty selection or an MDX name match),
					// and the value is neither DBNull nor null. Otherwise it gets its type's
					// default. The short-circuit order means a missing column is never indexed.
					// Example: with selection ["[LJV_LOJA].[UF].[UF]",
					// "[Measures].[VLR_LIQUIDO]"], Uf gets the caption and VlrLiquido gets column
					// "[Measures].[VlrLiquido]". Loja stays null even when its column exists, and
					// QtdClientes stays 0. Ano uses short.Parse and Data uses culture-dependent
					// DateTime.Parse, both of which throw on an unparsable caption.
					// Convert.ToInt64 rounds fractional measures to the nearest even integer.
					result = reader.Select(r => new LjvAtendimento()
					{
						Ano = columnInReader.Contains("[DATAS].[ANO].[ANO].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[DATAS].[ANO].[ANO]")) && !(r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] != null ? short.Parse((string)r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"]) : default(short),
						Anomes = columnInReader.Contains("[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[DATAS].[ANOMES].[ANOMES]")) && !(r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] : default(string),
						BandeiraRede = columnInReader.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]")) && !(r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] : default(string),
						CanalVenda = columnInReader.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]")) && !(r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] : default(string),
						CodCanalVenda = columnInReader.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]")) && !(r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] : default(string),
						CodigoFilial = columnInReader.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]")) && !(r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] : default(string),
						CodLoja = columnInReader.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA]")) && !(r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] : default(string),
						CodOperador = columnInReader.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]")) && !(r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] : default(string),
						Data = columnInReader.Contains("[DATAS].[DATA].[DATA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[DATAS].[DATA].[DATA]")) && !(r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] != null ? DateTime.Parse((string)r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"]) : default(DateTime),
						DataUltimoMovimento = columnInReader.Contains("[Measures].[DataUltimoMovimento]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[DATA_ULTIMO_MOVIMENTO]")) && !(r["[Measures].[DataUltimoMovimento]"] is DBNull) && r["[Measures].[DataUltimoMovimento]"] != null ? Convert.ToDateTime(r["[Measures].[DataUltimoMovimento]"]) : default(DateTime),
						DescMes = columnInReader.Contains("[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[DATAS].[DESC_MES].[DESC_MES]")) && !(r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] : default(string),
						Dia = columnInReader.Contains("[DATAS].[DIA].[DIA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[DATAS].[DIA].[DIA]")) && !(r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] : default(string),
						Filial = columnInReader.Contains("[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[TBC_FILIAL].[FILIAL].[FILIAL]")) && !(r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] : default(string),
						Loja = columnInReader.Contains("[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_LOJA].[LOJA].[LOJA]")) && !(r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] : default(string),
						Operador = columnInReader.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR]")) && !(r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] : default(string),
						QtdCartaoPresente = columnInReader.Contains("[Measures].[QtdCartaoPresente]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CARTAO_PRESENTE]")) && !(r["[Measures].[QtdCartaoPresente]"] is DBNull) && r["[Measures].[QtdCartaoPresente]"] != null ? Convert.ToInt64(r["[Measures].[QtdCartaoPresente]"]) : default(long),
						QtdClientes = columnInReader.Contains("[Measures].[QtdClientes]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CLIENTES]")) && !(r["[Measures].[QtdClientes]"] is DBNull) && r["[Measures].[QtdClientes]"] != null ? Convert.ToInt64(r["[Measures].[QtdClientes]"]) : default(long),
						QtdCuponsCartaoPresente = columnInReader.Contains("[Measures].[QtdCuponsCartaoPresente]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CUPONS_CARTAO_PRESENTE]")) && !(r["[Measures].[QtdCuponsCartaoPresente]"] is DBNull) && r["[Measures].[QtdCuponsCartaoPresente]"] != null ? Convert.ToInt64(r["[Measures].[QtdCuponsCartaoPresente]"]) : default(long),
						QtdCuponsLiquido = columnInReader.Contains("[Measures].[QtdCuponsLiquido]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CUPONS_LIQUIDO]")) && !(r["[Measures].[QtdCuponsLiquido]"] is DBNull) && r["[Measures].[QtdCuponsLiquido]"] != null ? Convert.ToInt64(r["[Measures].[QtdCuponsLiquido]"]) : default(long),
						QtdCuponsTroca = columnInReader.Contains("[Measures].[QtdCuponsTroca]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CUPONS_TROCA]")) && !(r["[Measures].[QtdCuponsTroca]"] is DBNull) && r["[Measures].[QtdCuponsTroca]"] != null ? Convert.ToInt64(r["[Measures].[QtdCuponsTroca]"]) : default(long),
						QtdCuponsVenda = columnInReader.Contains("[Measures].[QtdCuponsVenda]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_CUPONS_VENDA]")) && !(r["[Measures].[QtdCuponsVenda]"] is DBNull) && r["[Measures].[QtdCuponsVenda]"] != null ? Convert.ToInt64(r["[Measures].[QtdCuponsVenda]"]) : default(long),
						QtdItensBruto = columnInReader.Contains("[Measures].[QtdItensBruto]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_ITENS_BRUTO]")) && !(r["[Measures].[QtdItensBruto]"] is DBNull) && r["[Measures].[QtdItensBruto]"] != null ? Convert.ToDouble(r["[Measures].[QtdItensBruto]"]).GetValue() : default(double),
						QtdItensLiquido = columnInReader.Contains("[Measures].[QtdItensLiquido]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_ITENS_LIQUIDO]")) && !(r["[Measures].[QtdItensLiquido]"] is DBNull) && r["[Measures].[QtdItensLiquido]"] != null ? Convert.ToDouble(r["[Measures].[QtdItensLiquido]"]).GetValue() : default(double),
						QtdItensTroca = columnInReader.Contains("[Measures].[QtdItensTroca]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_ITENS_TROCA]")) && !(r["[Measures].[QtdItensTroca]"] is DBNull) && r["[Measures].[QtdItensTroca]"] != null ? Convert.ToDouble(r["[Measures].[QtdItensTroca]"]).GetValue() : default(double),
						QtdVendaAssociada = columnInReader.Contains("[Measures].[QtdVendaAssociada]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_VENDA_ASSOCIADA]")) && !(r["[Measures].[QtdVendaAssociada]"] is DBNull) && r["[Measures].[QtdVendaAssociada]"] != null ? Convert.ToInt64(r["[Measures].[QtdVendaAssociada]"]) : default(long),
						QtdVendaNaoAssociada = columnInReader.Contains("[Measures].[QtdVendaNaoAssociada]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[QTD_VENDA_NAO_ASSOCIADA]")) && !(r["[Measures].[QtdVendaNaoAssociada]"] is DBNull) && r["[Measures].[QtdVendaNaoAssociada]"] != null ? Convert.ToInt64(r["[Measures].[QtdVendaNaoAssociada]"]) : default(long),
						TicketMedio = columnInReader.Contains("[Measures].[TicketMedio]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[TICKET_MEDIO]")) && !(r["[Measures].[TicketMedio]"] is DBNull) && r["[Measures].[TicketMedio]"] != null ? Convert.ToDouble(r["[Measures].[TicketMedio]"]).GetValue() : default(double),
						Uf = columnInReader.Contains("[LJV_LOJA].[UF].[UF].[MEMBER_CAPTION]") && (finalProperties.Length == 0 || finalProperties.Contains("[LJV_LOJA].[UF].[UF]")) && !(r["[LJV_LOJA].[UF].[UF].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[UF].[UF].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[UF].[UF].[MEMBER_CAPTION]"] : default(string),
						VlrBruto = columnInReader.Contains("[Measures].[VlrBruto]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_BRUTO]")) && !(r["[Measures].[VlrBruto]"] is DBNull) && r["[Measures].[VlrBruto]"] != null ? Convert.ToDouble(r["[Measures].[VlrBruto]"]).GetValue() : default(double),
						VlrBrutoAbatidoDesconto = columnInReader.Contains("[Measures].[VlrBrutoAbatidoDesconto]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_BRUTO_ABATIDO_DESCONTO]")) && !(r["[Measures].[VlrBrutoAbatidoDesconto]"] is DBNull) && r["[Measures].[VlrBrutoAbatidoDesconto]"] != null ? Convert.ToDouble(r["[Measures].[VlrBrutoAbatidoDesconto]"]).GetValue() : default(double),
						VlrCartaoPresente = columnInReader.Contains("[Measures].[VlrCartaoPresente]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_CARTAO_PRESENTE]")) && !(r["[Measures].[VlrCartaoPresente]"] is DBNull) && r["[Measures].[VlrCartaoPresente]"] != null ? Convert.ToDouble(r["[Measures].[VlrCartaoPresente]"]).GetValue() : default(double),
						VlrDescontoVendaCabec = columnInReader.Contains("[Measures].[VlrDescontoVendaCabec]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_DESCONTO_VENDA_CABEC]")) && !(r["[Measures].[VlrDescontoVendaCabec]"] is DBNull) && r["[Measures].[VlrDescontoVendaCabec]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoVendaCabec]"]).GetValue() : default(double),
						VlrDescontoVendaItem = columnInReader.Contains("[Measures].[VlrDescontoVendaItem]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_DESCONTO_VENDA_ITEM]")) && !(r["[Measures].[VlrDescontoVendaItem]"] is DBNull) && r["[Measures].[VlrDescontoVendaItem]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoVendaItem]"]).GetValue() : default(double),
						VlrDescontoVendaTotal = columnInReader.Contains("[Measures].[VlrDescontoVendaTotal]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_DESCONTO_VENDA_TOTAL]")) && !(r["[Measures].[VlrDescontoVendaTotal]"] is DBNull) && r["[Measures].[VlrDescontoVendaTotal]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoVendaTotal]"]).GetValue() : default(double),
						VlrLiquido = columnInReader.Contains("[Measures].[VlrLiquido]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_LIQUIDO]")) && !(r["[Measures].[VlrLiquido]"] is DBNull) && r["[Measures].[VlrLiquido]"] != null ? Convert.ToDouble(r["[Measures].[VlrLiquido]"]).GetValue() : default(double),
						VlrTrocaLiquido = columnInReader.Contains("[Measures].[VlrTrocaLiquido]") && (finalProperties.Length == 0 || finalProperties.Contains("[Measures].[VLR_TROCA_LIQUIDO]")) && !(r["[Measures].[VlrTrocaLiquido]"] is DBNull) && r["[Measures].[VlrTrocaLiquido]"] != null ? Convert.ToDouble(r["[Measures].[VlrTrocaLiquido]"]).GetValue() : default(double)
					}).ToList();
				}
				// ToList has already run the projection inside the reader's block, so the list
				// does not depend on the reader or the connection disposed here. No rows give an
				// empty list.
				return result;
			}

		}
	}
}

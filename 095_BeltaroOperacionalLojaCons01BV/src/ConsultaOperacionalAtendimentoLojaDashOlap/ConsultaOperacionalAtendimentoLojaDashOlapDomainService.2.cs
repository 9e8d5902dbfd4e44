/*
 * Queries an Analysis Services model through ADOMD.NET and turns each row of the flattened result
 * into an LjvItem made of attribute captions and numeric measures. GetOlapLjvItem first builds a
 * map from property names to MDX hierarchies or measure expressions. It then adds fields that the
 * search filters carry behind a "(PEsp)" marker, and strips that marker from the filters in place.
 * The same map drives both the MDX filter builder and the translation of requested property names
 * into MDX text. An MDXHelper chain assembles the command, and each row is read by schema column
 * name into a list before the reader and connection are disposed.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;


namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
     #region Layout

     [EnableClientAccess()]
     [DomainIdentifier("ProcessorOverviewConsultaOperacionalAtendimentoLojaDashOlapDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
     public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService : DomainService, IDataServiceContext
     {


          #region Methods

        /// <summary>
        /// Takes the search list that drives both filtering and column selection, and returns a
        /// list that has already been fully read, so callers can enumerate it after the connection
        /// is gone. The search list is changed as a side effect: Field expressions whose string
        /// Value contains "(PEsp)" lose that marker, and a caller that reuses the list sees the
        /// stripped values. A null list makes the first SelectMany throw ArgumentNullException. The
        /// Ignore attribute keeps the domain service from publishing this method as a client
        /// operation, so it is called from server code.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvItem> GetOlapLjvItem(List<EntitySearch> entitySearchList)
        {
            //1. Definir mapeamento dos campos
            var fieldsMap = new List<MDXField>
            {
                new MDXField("Ano","[DATAS].[ANO].[ANO]",false),
				new MDXField("Anomes","[DATAS].[ANOMES].[ANOMES]",false),
				new MDXField("Artigo","[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]",false),
				new MDXField("Atributo01","[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]",false),
				new MDXField("Atributo02","[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]",false),
				new MDXField("Atributo03","[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]",false),
				new MDXField("Atributo04","[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]",false),
				new MDXField("Atributo05","[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]",false),
				new MDXField("Atributo06","[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]",false),
				new MDXField("Atributo07","[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]",false),
				new MDXField("Atributo08","[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]",false),
				new MDXField("Atributo09","[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]",false),
				new MDXField("Atributo10","[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]",false),
				new MDXField("BandeiraRede","[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]",false),
				new MDXField("CanalVenda","[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]",false),
				new MDXField("Classe","[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]",false),
				new MDXField("ClassifFiscal","[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]",false),
				new MDXField("CodArtigo","[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]",false),
				new MDXField("CodCanalVenda","[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]",false),
				new MDXField("CodClassifFiscal","[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]",false),
				new MDXField("CodigoFilial","[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]",false),
				new MDXField("CodLoja","[LJV_LOJA].[COD_LOJA].[COD_LOJA]",false),
				new MDXField("CodOperador","[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]",false),
				new MDXField("CodSku","[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]",false),
				new MDXField("CodTerminal","[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]",false),
				new MDXField("CodVendedor","[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]",false),
				new MDXField("CpfCnpj","[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ]",false),
				new MDXField("Data","[DATAS].[DATA].[DATA]",false),
				new MDXField("DescMes","[DATAS].[DESC_MES].[DESC_MES]",false),
				new MDXField("Dia","[DATAS].[DIA].[DIA]",false),
				new MDXField("Filial","[TBC_FILIAL].[FILIAL].[FILIAL]",false),
				new MDXField("FlagAtivo","[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]",false),
				new MDXField("HoraInicioAtendimento","[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO]",false),
				new MDXField("IdAtendimentoUx","[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX]",false),
				new MDXField("Loja","[LJV_LOJA].[LOJA].[LOJA]",false),
				new MDXField("Operador","[LJV_OPERADOR].[OPERADOR].[OPERADOR]",false),
				new MDXField("PercVlrItemLiquido","[Measures].[VLR_ITEM_LIQUIDO]",true),
				new MDXField("QtdCartaoPresenteItem","[Measures].[QTD_CARTAO_PRESENTE_ITEM]",true),
				new MDXField("QtdCuponsLiquidoItem","[Measures].[QTD_CUPONS_LIQUIDO_ITEM]",true),
				new MDXField("QtdCuponsTrocaItem","[Measures].[QTD_CUPONS_TROCA_ITEM]",true),
				new MDXField("QtdCuponsVenda1Item","[Measures].[QTD_CUPONS_VENDA_1_ITEM]",true),
				new MDXField("QtdCuponsVendaItem","[Measures].[QTD_CUPONS_VENDA_ITEM]",true),
				new MDXField("QtdItemBruto","[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]",true),
				new MDXField("QtdItemLiquido","[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]",true),
				new MDXField("QtdItemLiquidoComLiquidoTroca","[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]",true),
				new MDXField("QtdItemTroca","[Measures].[QTD_ITEM_TROCA]",true),
				new MDXField("SeqItem","[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM]",false),
				new MDXField("Sku","[PRD_SKU_PRODUTO].[SKU].[SKU]",false),
				new MDXField("Terminal","[LJV_TERMINAL].[TERMINAL].[TERMINAL]",false),
				new MDXField("Vendedor","[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]",false),
				new MDXField("VlrCartaoPresenteItem","[Measures].[VLR_CARTAO_PRESENTE_ITEM]",true),
				new MDXField("VlrDescontoCabec","[Measures].[VLR_DESCONTO_CABEC]",true),
				new MDXField("VlrDescontoItem","[Measures].[VLR_DESCONTO_ITEM]",true),
				new MDXField("VlrDescontoItemTotal","[Measures].[VLR_DESCONTO_ITEM_TOTAL]",true),
				new MDXField("VlrItemBruto","[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]",true),
				new MDXField("VlrItemBrutoAbatidoDesconto","[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]",true),
				new MDXField("VlrItemLiquidoMaisTroca","[Measures].[VLR_ITEM_LIQUIDO]",true),
				new MDXField("VlrItemLiquidoTroca","[Measures].[VLR_ITEM_LIQUIDO_TROCA]",true),
				new MDXField("IdBandeiraRede","[LJV_LOJA].[ID_BANDEIRA_REDE].[ID_BANDEIRA_REDE]",false),
				new MDXField("DescLoja","[LJV_LOJA].[LOJA].[LOJA]",false)
            };
            //2. Incluir os campos auxiliares que possam vir no filtro
            IEnumerable<string> auxiliarFields = entitySearchList.SelectMany(e => e.Expressions.Where(ex => ex.Name == "Field" && ((string)ex.Value ?? "").StartsWith("(PEsp)"))).Select(s => ((string)s.Value).Right("(PEsp)"));
            // The selection just above is lazy LINQ over the filters, so it has to be consumed
            // here, while Field values still begin with "(PEsp)"; moving this after the stripping
            // loop below would leave it nothing to find. Each matching value becomes a new map
            // entry whose name and MDX are the same text produced by Right, flagged as a measure
            // when that text contains "[Measures]". For instance, if Right yields
            // "[Measures].[X]", the entry is ("[Measures].[X]", "[Measures].[X]", true), while
            // "[A].[B]" gives a non-measure entry. A null Value counts as an empty string and is
            // skipped; a Value that is not a string makes the cast throw InvalidCastException.
            auxiliarFields.Foreach(i => fieldsMap.Add(new MDXField(i, (i), i.Contains("[Measures]"))));

            // Removes the marker from the Field values, so the filter builder below receives bare
            // text that can match the name of an auxiliary entry added above; that is why the
            // entries are added first. The test here is Contains and Replace drops every
            // occurrence, whereas the selection above only takes values that start with the
            // marker. A value such as "A(PEsp)B" therefore becomes "AB" here although no auxiliary
            // entry was added for it, and its condition goes to the builder without a matching map
            // name.
            entitySearchList.ForEach(e =>
            {
                // ToList turns the expressions into a List only so that List.ForEach can walk
                // them; the new list itself is discarded, and the values are assigned through each
                // expression f.
                e.Expressions.ToList().ForEach(f =>
                {
                    // The null-coalescing guard lets a Field with a null Value pass without a
                    // NullReferenceException from Contains, and such an expression is left as it
                    // is. Expressions whose Name is anything other than "Field" are never touched,
                    // so condition values keep any "(PEsp)" text they hold.
                    if (f.Name == "Field" && ((string)f.Value ?? "").Contains("(PEsp)"))
                        f.Value = ((string)f.Value).Replace("(PEsp)", "");
                });
            });

            //3. Criar o objeto de filtro com base na lista de entitysearch
            var validProperties = entitySearchList == null ? new string[] { } : EntitySearch.GetValidProperties(entitySearchList);
            // Translates the requested property names from GetValidProperties into MDX text
            // through a name-to-MDX dictionary built from fieldsMap. The row mapping below
            // compares the result with hierarchy and measure strings, and an empty array means
            // every column is accepted. ToDictionary throws ArgumentException on a repeated name,
            // which happens when the same auxiliary field arrives twice or matches an existing
            // property name. Since Loja and DescLoja share [LJV_LOJA].[LOJA].[LOJA], and
            // PercVlrItemLiquido and VlrItemLiquidoMaisTroca share [Measures].[VLR_ITEM_LIQUIDO],
            // requesting DescLoja fills Loja, and requesting either measure fills both.
            validProperties = EntitySearch.GetLinqValidProperties(validProperties, fieldsMap.ToDictionary(f => f.Name, f => f.MDX));
            // The builder receives the complete map, auxiliary entries included, so the stripped
            // Field names in the conditions can be looked up against the same names and MDX text
            // that the property translation above used.
            var filterBuilder = new MDXQueryFilterBuilder(fieldsMap);
            // Conditions reads the search list after the markers were removed. The builder object
            // is later handed to Where in the MDXHelper chain, which is where these conditions
            // enter the query text; building it later or from the untouched list would change what
            // it sees.
            filterBuilder.Conditions(entitySearchList);
            //4. Montar e executar o MDX da query
            var connectionString = CacheAccessHelper.GetConnectionString("connBeltaroTabular");
            // The cache helper can return the unresolved reference "name=connBeltaroTabular"
            // instead of a usable connection string. Only in that exact case is the string fetched
            // again through ConnectionManager; any other value goes to AdomdConnection unchanged,
            // so a different unresolved form would reach the connection as it is.
            if (connectionString == "name=connBeltaroTabular")
                connectionString = ConnectionManager.GetConnectionString("connBeltaroTabular");
            // The using block disposes the ADOMD connection when the method returns or throws.
            // Everything that reads from the server therefore has to finish inside it, which is
            // why the rows are turned into a list before the return at the end.
            using (var connection = new Microsoft.AnalysisServices.AdomdClient.AdomdConnection(connectionString))
            {

                // Builds the MDX text. Each Measures argument is "expression|alias", and the alias
                // becomes the result column [Measures].[alias] that the row mapping reads, so
                // renaming an alias here needs the same change below. QtdItemBruto is computed on
                // the server as QTD_ITEM_BRUTO minus QTD_CARTAO_PRESENTE_ITEM, so values 10 and 2
                // arrive as 8. Rows lists the hierarchies whose captions come back as
                // [MEMBER_CAPTION] columns; IdBandeiraRede is in the map but not in Rows, so it is
                // known to the filter builder while no LjvItem property is read from it.
                var cmd = new MDXHelper("Model")
                         .Measures(
                             "[Measures].[VLR_ITEM_LIQUIDO]|PercVlrItemLiquido",
                             "[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdCartaoPresenteItem",
                             "[Measures].[QTD_CUPONS_LIQUIDO_ITEM]|QtdCuponsLiquidoItem",
                             "[Measures].[QTD_CUPONS_TROCA_ITEM]|QtdCuponsTrocaItem",
                             "[Measures].[QTD_CUPONS_VENDA_1_ITEM]|QtdCuponsVenda1Item",
                             "[Measures].[QTD_CUPONS_VENDA_ITEM]|QtdCuponsVendaItem",
                             "[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdItemBruto",
                             "[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]|QtdItemLiquido",
                             "[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]|QtdItemLiquidoComLiquidoTroca",
                             "[Measures].[QTD_ITEM_TROCA]|QtdItemTroca",
                             "[Measures].[VLR_CARTAO_PRESENTE_ITEM]|VlrCartaoPresenteItem",
                             "[Measures].[VLR_DESCONTO_CABEC]|VlrDescontoCabec",
                             "[Measures].[VLR_DESCONTO_ITEM]|VlrDescontoItem",
                             "[Measures].[VLR_DESCONTO_ITEM_TOTAL]|VlrDescontoItemTotal",
                             "[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]|VlrItemBruto",
                             "[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]|VlrItemBrutoAbatidoDesconto",
                             "[Measures].[VLR_ITEM_LIQUIDO]|VlrItemLiquidoMaisTroca",
                             "[Measures].[VLR_ITEM_LIQUIDO_TROCA]|VlrItemLiquidoTroca"
                         )
                         .Rows(
                             "[DATAS].[ANO].[ANO]",
                             "[DATAS].[ANOMES].[ANOMES]",
                             "[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]",
                             "[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]",
                             "[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]",
                             "[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]",
                             "[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]",
                             "[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]",
                             "[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]",
                             "[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]",
                             "[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]",
                             "[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]",
                             "[LJV_LOJA].[COD_LOJA].[COD_LOJA]",
                             "[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]",
                             "[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]",
                             "[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]",
                             "[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]",
                             "[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ]",
                             "[DATAS].[DATA].[DATA]",
                             "[DATAS].[DESC_MES].[DESC_MES]",
                             "[DATAS].[DIA].[DIA]",
                             "[TBC_FILIAL].[FILIAL].[FILIAL]",
                             "[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]",
                             "[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO]",
                             "[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX]",
                             "[LJV_LOJA].[LOJA].[LOJA]",
                             "[LJV_OPERADOR].[OPERADOR].[OPERADOR]",
                             "[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM]",
                             "[PRD_SKU_PRODUTO].[SKU].[SKU]",
                             "[LJV_TERMINAL].[TERMINAL].[TERMINAL]",
                             "[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]"
                         )
                         .SetIdBeltaroDimensions("[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[DATAS],[DATAS_SECUNDARIAS],[LJV_ADM_CARTAO],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_MOTIVO_DESCONTO],[LJV_OPERADOR],[LJV_TERMINAL],[LJV_VENDEDOR],[PERIODO],[PRD_SKU_PRODUTO],[STK_DEPOSITO],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO],[TBC_BELTARO],[TBC_BELTARO_ATUAL]")
                         .SetIdGpeconDimensions("[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[LJV_OPERADOR],[LJV_VENDEDOR],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_FILIAL],[TBC_GRUPO_ECONOMICO]")
                         .SetIdBandeiraRedeDimensions("[CRM_FAIXA_ETARIA],[CRM_FAIXA_ETARIA_ATENDIMENTO],[CRM_PFJ],[CRM_PFJ_QUALIDADE],[LJV_ATENDIMENTO],[LJV_ATENDIMENTO_CARTAO_PRESENTE],[LJV_ATENDIMENTO_ITEM],[LJV_ATENDIMENTO_PGTO],[LJV_LOJA],[STK_ROMANEIO_AJUSTE_ITEM],[STK_ROMANEIO_ITEM],[STK_SALDO_SKU],[TBC_BANDEIRA_REDE],[TBC_BANDEIRA_REDE_LOJA]")
                         .SetMeasuresDimensions("[CRM_PFJ]#[Measures].[QTD_CLIENTES_TOTAL]|[CRM_PFJ_QUALIDADE]#[Measures].[QTD_SIM],[Measures].[QTD_NAO]|[LJV_ATENDIMENTO]#[Measures].[QTD_CUPONS_VENDA],[Measures].[VLR_TROCA_LIQUIDO],[Measures].[QTD_VENDA_ASSOCIADA],[Measures].[PC_AT],[Measures].[PRECO_MEDIO],[Measures].[VLR_BRUTO_ABATIDO_DESCONTO],[Measures].[QTD_CUPONS_TROCA],[Measures].[PRECO_MEDIO_TROCA],[Measures].[QTD_ITENS_TROCA],[Measures].[VLR_CARTAO_PRESENTE],[Measures].[VLR_PAGO],[Measures].[PRECO_MEDIO_BRUTO],[Measures].[VLR_BRUTO],[Measures].[QTD_CLIENTES],[Measures].[PERC_VENDA_ASSOCIADA],[Measures].[VLR_DESCONTO_VENDA_CABEC],[Measures].[QTD_ITENS_BRUTO],[Measures].[VLR_DESCONTO_VENDA_TOTAL],[Measures].[QTD_CUPONS_LIQUIDO],[Measures].[VLR_DESCONTO_VENDA_ITEM],[Measures].[QTD_CARTAO_PRESENTE],[Measures].[QTD_VENDA_NAO_ASSOCIADA],[Measures].[DATA_ULTIMO_MOVIMENTO],[Measures].[QTD_ITENS_LIQUIDO],[Measures].[TICKET_MEDIO],[Measures].[PERC_DESCONTO_TOTAL],[Measures].[VLR_LIQUIDO]|[LJV_ATENDIMENTO_CARTAO_PRESENTE]#[Measures].[QTD_CARGA_CARTAO_PRESENTE],[Measures].[QTD_VENDA_CARTAO_PRESENTE],[Measures].[VLR_VENDA_CARTAO_PRESENTE],[Measures].[VLR_CARGA_CARTAO_PRESENTE]|[LJV_ATENDIMENTO_ITEM]#[Measures].[QTD_CUPONS_LIQUIDO_ITEM],[Measures].[VLR_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_CARTAO_PRESENTE],[Measures].[QTD_CUPONS_VENDA_3_ITEM],[Measures].[VLR_ITEM_BRUTO],[Measures].[QTD_CUPONS_TROCA_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_TROCA],[Measures].[VLR_IMPOSTOS_ITEM_VENDA],[Measures].[VLR_BRUTO_TABELA],[Measures].[PERC_DESCONTO_ITEM_TOTAL],[Measures].[PRECO_MEDIO_ITEM],[Measures].[VLR_CUSTO_MEDIO_UNITARIO_ITEM],[Measures].[VLR_CUSTO_GERENCIAL_UNITARIO_ITEM],[Measures].[PRECO_MEDIO_ITEM_TROCA],[Measures].[QTD_ITEM_BRUTO],[Measures].[PRECO_MEDIO_BRUTO_ITEM],[Measures].[QTD_ITEM_LIQUIDO],[Measures].[PERC_DESCONTO_TABELA_TOTAL],[Measures].[VLR_DESCONTO_ITEM],[Measures].[VLR_ITEM_LIQUIDO_ABATIDO_IMPOSTOS],[Measures].[QTD_ITEM_TROCA],[Measures].[QTD_CARTAO_PRESENTE_ITEM],[Measures].[QTD_CUPONS_VENDA_1_ITEM],[Measures].[QTD_CUPONS_VENDA_ITEM],[Measures].[QTD_CUPONS_VENDA_4_ITEM],[Measures].[VLR_ITEM_LIQUIDO],[Measures].[VLR_ITEM_LIQUIDO_TROCA],[Measures].[QTD_CUPONS_VENDA_2_ITEM],[Measures].[VLR_IMPOSTOS_ITEM_LIQUIDO],[Measures].[PRECO_BRUTO_ITEM_TABELA],[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNITARIO_ITEM],[Measures].[VLR_DESCONTO_ITEM_TABELA],[Measures].[VLR_DESCONTO_CABEC],[Measures].[VLR_DESCONTO_ITEM_TOTAL]|[LJV_ATENDIMENTO_PGTO]#[Measures].[VLR_TOTAL_TIPO_PGTO],[Measures].[QTD_MEDIA_PARCELAS],[Measures].[VLR_MEDIO_TIPO_PGTO],[Measures].[QTD_VENDAS_TIPO_PGTO]|[STK_ROMANEIO_AJUSTE_ITEM]#[Measures].[QTD_SAIDAS],[Measures].[QTD_ENTRADAS],[Measures].[QTD_SALDO],[Measures].[QTD_CONTAGEM],[Measures].[VLR_PRECO_VENDA_UNITARIO],[Measures].[VLR_PRECO_VENDA_SAIDA],[Measures].[VLR_PRECO_VENDA_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_SAIDA],[Measures].[VLR_CUSTO_MEDIO_ENTRADA],[Measures].[VLR_CUSTO_MEDIO_UNITARIO]|[STK_ROMANEIO_ITEM]#[Measures].[VLR_CUSTO_TABELA_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_TABELA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_TABELA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_TABELA],[Measures].[QTDE_TOTAL_MOV_INVENTARIO],[Measures].[VLR_PRECO_UNI],[Measures].[VLR_CUSTO_ULTIMA_ENTRADA_UNI],[Measures].[VLR_CUSTO_MEDIO_UNI],[Measures].[VLR_CUSTO_GERENCIAL_UNI],[Measures].[VLR_TOTAL_SALDO_FINAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_INICIAL_PRECO_VENDA],[Measures].[VLR_TOTAL_SAIDAS_PRECO_VENDA],[Measures].[VLR_TOTAL_ENTRADAS_PRECO_VENDA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_ULTIMA_ENTRADA],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_MEDIO],[Measures].[VLR_TOTAL_SALDO_INICIAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SALDO_FINAL_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_SAIDAS_CUSTO_GERENCIAL],[Measures].[VLR_TOTAL_ENTRADAS_CUSTO_GERENCIAL],[Measures].[QTDE_TOTAL_SALDO_FINAL],[Measures].[QTDE_TOTAL_SALDO_INICIAL],[Measures].[QTDE_TOTAL_SAIDAS],[Measures].[QTDE_TOTAL_ENTRADAS]|[STK_SALDO_SKU]#[Measures].[QTD_ITEM],[Measures].[VLR_SALDO_CUE],[Measures].[VLR_SALDO_CM],[Measures].[VLR_SALDO_CG],[Measures].[QTD_ESTOQUE]").Where(filterBuilder)
                             .FilterMetaData(validProperties)
                             .SubqueryFilter("")
                             .SetIdGpEcon(CurrentIdGpEcon())
                             .SetIdBeltaro(CurrentIdBeltaro("connBeltaroTabular"))
                             .GetCommand(new MDXQuerySettings { NonEmptyColumns = true, NonEmptyRows = true });
                // The command is taken from the connection while it is still closed; the
                // connection has to be open by the time ExecuteReader runs, which the Open call
                // below arranges.
                var command = connection.CreateCommand();
                // DbpropMsmdFlattened2 asks Analysis Services for a flattened two-dimensional
                // rowset. The column names checked in the mapping, such as
                // [DATAS].[ANO].[ANO].[MEMBER_CAPTION] for a row hierarchy and
                // [Measures].[QtdItemBruto] for a measure alias, follow that layout, so removing
                // the property changes the names the reader exposes.
                command.Properties.Add("DbpropMsmdFlattened2", true);
                // cmd is the finished MDX text from GetCommand, while command is the ADOMD command
                // object. Only the text is carried over, so any change to the query itself belongs
                // in the MDXHelper chain.
                command.CommandText = cmd;
                // The connection is opened only after the MDX text has been assembled, so an error
                // while building the query never leaves an open connection behind.
                connection.Open();
                // Declared outside the reader's using block so that the list built inside it can
                // be returned after the reader has been disposed. If ExecuteReader or the mapping
                // throws, the exception leaves the method and this null is never returned.
                IEnumerable<LjvItem> result = null;
                // The reader is disposed at the end of this block, before the connection. The
                // ToList at the end of the mapping reads every row while both are still open, so
                // the returned list no longer depends on either of them.
                using (var reader = command.ExecuteReader())
                {
                    // Records which columns this particular result actually has. The mapping does
                    // not assume that each hierarchy and measure of the query comes back as a
                    // column: every property checks this list before indexing the row, so an
                    // absent column yields the property's default instead of a lookup on a missing
                    // name.
                    var columnInReader = new List<string>();
                    // GetSchemaTable returns one row per result column, and its ColumnName field
                    // holds the full flattened name, such as [Measures].[VlrDescontoItem] or
                    // [LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION].
                    System.Data.DataTable schemaTable = reader.GetSchemaTable();
                    // List.Contains compares these names by exact, case-sensitive text, so the
                    // strings in the mapping must match the server's column names character for
                    // character.
                    foreach (System.Data.DataRow row in schemaTable.Rows)
                        columnInReader.Add(row["ColumnName"].ToString());

                    // Each property passes four tests: its column exists, it was requested (an
                    // empty validProperties accepts all), and the value is neither DBNull nor
                    // null. Failing any gives the default: null, 0, or DateTime.MinValue for Data.
                    // Measures are read by alias but validated by MDX: QtdItemBruto reads
                    // [Measures].[QtdItemBruto] only if validProperties holds the full subtraction
                    // text. Ano and SeqItem use short.Parse, which throws on non-numeric captions
                    // or values outside -32768 to 32767; Data uses DateTime.Parse with the current
                    // culture. Example: with only [LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM]
                    // requested and caption "12", SeqItem becomes 12 and Loja stays null.
                    result = reader.Select(r => new LjvItem
                    {
                        Ano = columnInReader.Contains("[DATAS].[ANO].[ANO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[ANO].[ANO]")) && !(r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"] != null ? short.Parse((string)r["[DATAS].[ANO].[ANO].[MEMBER_CAPTION]"]) : (short)(default(short)),
                        Anomes = columnInReader.Contains("[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[ANOMES].[ANOMES]")) && !(r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[ANOMES].[ANOMES].[MEMBER_CAPTION]"] : null,
                        Artigo = columnInReader.Contains("[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]")) && !(r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO].[MEMBER_CAPTION]"] : null,
                        Atributo01 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01].[MEMBER_CAPTION]"] : null,
                        Atributo02 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02].[MEMBER_CAPTION]"] : null,
                        Atributo03 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03].[MEMBER_CAPTION]"] : null,
                        Atributo04 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04].[MEMBER_CAPTION]"] : null,
                        Atributo05 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05].[MEMBER_CAPTION]"] : null,
                        Atributo06 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06].[MEMBER_CAPTION]"] : null,
                        Atributo07 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07].[MEMBER_CAPTION]"] : null,
                        Atributo08 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08].[MEMBER_CAPTION]"] : null,
                        Atributo09 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09].[MEMBER_CAPTION]"] : null,
                        Atributo10 = columnInReader.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]")) && !(r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10].[MEMBER_CAPTION]"] : null,
                        BandeiraRede = columnInReader.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]")) && !(r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE].[MEMBER_CAPTION]"] : null,
                        CanalVenda = columnInReader.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]")) && !(r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA].[MEMBER_CAPTION]"] : null,
                        Classe = columnInReader.Contains("[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]")) && !(r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[CLASSE].[CLASSE].[MEMBER_CAPTION]"] : null,
                        ClassifFiscal = columnInReader.Contains("[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]")) && !(r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL].[MEMBER_CAPTION]"] : null,
                        CodArtigo = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]")) && !(r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO].[MEMBER_CAPTION]"] : null,
                        CodCanalVenda = columnInReader.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]")) && !(r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA].[MEMBER_CAPTION]"] : null,
                        CodClassifFiscal = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]")) && !(r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL].[MEMBER_CAPTION]"] : null,
                        CodigoFilial = columnInReader.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]")) && !(r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL].[MEMBER_CAPTION]"] : null,
                        CodLoja = columnInReader.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[COD_LOJA].[COD_LOJA]")) && !(r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[COD_LOJA].[COD_LOJA].[MEMBER_CAPTION]"] : null,
                        CodOperador = columnInReader.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]")) && !(r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR].[MEMBER_CAPTION]"] : null,
                        CodSku = columnInReader.Contains("[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]")) && !(r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU].[MEMBER_CAPTION]"] : null,
                        CodTerminal = columnInReader.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]")) && !(r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL].[MEMBER_CAPTION]"] : null,
                        CodVendedor = columnInReader.Contains("[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]")) && !(r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR].[MEMBER_CAPTION]"] : null,
                        CpfCnpj = columnInReader.Contains("[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ]")) && !(r["[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_ATENDIMENTO_ITEM].[CPF_CNPJ].[CPF_CNPJ].[MEMBER_CAPTION]"] : null,
                        Data = columnInReader.Contains("[DATAS].[DATA].[DATA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DATA].[DATA]")) && !(r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"] != null ? DateTime.Parse((string)r["[DATAS].[DATA].[DATA].[MEMBER_CAPTION]"]) : (DateTime)(default(DateTime)),
                        DescMes = columnInReader.Contains("[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DESC_MES].[DESC_MES]")) && !(r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DESC_MES].[DESC_MES].[MEMBER_CAPTION]"] : null,
                        Dia = columnInReader.Contains("[DATAS].[DIA].[DIA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[DATAS].[DIA].[DIA]")) && !(r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] is DBNull) && r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] != null ? (string)r["[DATAS].[DIA].[DIA].[MEMBER_CAPTION]"] : null,
                        Filial = columnInReader.Contains("[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[TBC_FILIAL].[FILIAL].[FILIAL]")) && !(r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] is DBNull) && r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] != null ? (string)r["[TBC_FILIAL].[FILIAL].[FILIAL].[MEMBER_CAPTION]"] : null,
                        FlagAtivo = columnInReader.Contains("[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]")) && !(r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO].[MEMBER_CAPTION]"] : null,
                        HoraInicioAtendimento = columnInReader.Contains("[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO]")) && !(r["[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_ATENDIMENTO_ITEM].[HORA_INICIO_ATENDIMENTO].[HORA_INICIO_ATENDIMENTO].[MEMBER_CAPTION]"] : null,
                        IdAtendimentoUx = columnInReader.Contains("[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX]")) && !(r["[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_ATENDIMENTO_ITEM].[ID_ATENDIMENTO_UX].[ID_ATENDIMENTO_UX].[MEMBER_CAPTION]"] : null,
                        Loja = columnInReader.Contains("[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_LOJA].[LOJA].[LOJA]")) && !(r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_LOJA].[LOJA].[LOJA].[MEMBER_CAPTION]"] : null,
                        Operador = columnInReader.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_OPERADOR].[OPERADOR].[OPERADOR]")) && !(r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_OPERADOR].[OPERADOR].[OPERADOR].[MEMBER_CAPTION]"] : null,
                        PercVlrItemLiquido = columnInReader.Contains("[Measures].[PercVlrItemLiquido]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO]")) && !(r["[Measures].[PercVlrItemLiquido]"] is DBNull) && r["[Measures].[PercVlrItemLiquido]"] != null ? Convert.ToDouble(r["[Measures].[PercVlrItemLiquido]"]).GetValue() : (double)(default(double)),
                        QtdCartaoPresenteItem = columnInReader.Contains("[Measures].[QtdCartaoPresenteItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && !(r["[Measures].[QtdCartaoPresenteItem]"] is DBNull) && r["[Measures].[QtdCartaoPresenteItem]"] != null ? Convert.ToDouble(r["[Measures].[QtdCartaoPresenteItem]"]).GetValue() : (double)(default(double)),
                        QtdCuponsLiquidoItem = columnInReader.Contains("[Measures].[QtdCuponsLiquidoItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_LIQUIDO_ITEM]")) && !(r["[Measures].[QtdCuponsLiquidoItem]"] is DBNull) && r["[Measures].[QtdCuponsLiquidoItem]"] != null ? Convert.ToDouble(r["[Measures].[QtdCuponsLiquidoItem]"]).GetValue() : (double)(default(double)),
                        QtdCuponsTrocaItem = columnInReader.Contains("[Measures].[QtdCuponsTrocaItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_TROCA_ITEM]")) && !(r["[Measures].[QtdCuponsTrocaItem]"] is DBNull) && r["[Measures].[QtdCuponsTrocaItem]"] != null ? Convert.ToDouble(r["[Measures].[QtdCuponsTrocaItem]"]).GetValue() : (double)(default(double)),
                        QtdCuponsVenda1Item = columnInReader.Contains("[Measures].[QtdCuponsVenda1Item]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_VENDA_1_ITEM]")) && !(r["[Measures].[QtdCuponsVenda1Item]"] is DBNull) && r["[Measures].[QtdCuponsVenda1Item]"] != null ? Convert.ToDouble(r["[Measures].[QtdCuponsVenda1Item]"]).GetValue() : (double)(default(double)),
                        QtdCuponsVendaItem = columnInReader.Contains("[Measures].[QtdCuponsVendaItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_CUPONS_VENDA_ITEM]")) && !(r["[Measures].[QtdCuponsVendaItem]"] is DBNull) && r["[Measures].[QtdCuponsVendaItem]"] != null ? Convert.ToDouble(r["[Measures].[QtdCuponsVendaItem]"]).GetValue() : (double)(default(double)),
                        QtdItemBruto = columnInReader.Contains("[Measures].[QtdItemBruto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && !(r["[Measures].[QtdItemBruto]"] is DBNull) && r["[Measures].[QtdItemBruto]"] != null ? Convert.ToDouble(r["[Measures].[QtdItemBruto]"]).GetValue() : (double)(default(double)),
                        QtdItemLiquido = columnInReader.Contains("[Measures].[QtdItemLiquido]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]")) && !(r["[Measures].[QtdItemLiquido]"] is DBNull) && r["[Measures].[QtdItemLiquido]"] != null ? Convert.ToDouble(r["[Measures].[QtdItemLiquido]"]).GetValue() : (double)(default(double)),
                        QtdItemLiquidoComLiquidoTroca = columnInReader.Contains("[Measures].[QtdItemLiquidoComLiquidoTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]")) && !(r["[Measures].[QtdItemLiquidoComLiquidoTroca]"] is DBNull) && r["[Measures].[QtdItemLiquidoComLiquidoTroca]"] != null ? Convert.ToDouble(r["[Measures].[QtdItemLiquidoComLiquidoTroca]"]).GetValue() : (double)(default(double)),
                        QtdItemTroca = columnInReader.Contains("[Measures].[QtdItemTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[QTD_ITEM_TROCA]")) && !(r["[Measures].[QtdItemTroca]"] is DBNull) && r["[Measures].[QtdItemTroca]"] != null ? Convert.ToDouble(r["[Measures].[QtdItemTroca]"]).GetValue() : (double)(default(double)),
                        SeqItem = columnInReader.Contains("[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM]")) && !(r["[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM].[MEMBER_CAPTION]"] != null ? short.Parse((string)r["[LJV_ATENDIMENTO_ITEM].[SEQ_ITEM].[SEQ_ITEM].[MEMBER_CAPTION]"]) : (short)(default(short)),
                        Sku = columnInReader.Contains("[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[PRD_SKU_PRODUTO].[SKU].[SKU]")) && !(r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] is DBNull) && r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] != null ? (string)r["[PRD_SKU_PRODUTO].[SKU].[SKU].[MEMBER_CAPTION]"] : null,
                        Terminal = columnInReader.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_TERMINAL].[TERMINAL].[TERMINAL]")) && !(r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_TERMINAL].[TERMINAL].[TERMINAL].[MEMBER_CAPTION]"] : null,
                        Vendedor = columnInReader.Contains("[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]") && (validProperties.Length == 0 || validProperties.Contains("[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]")) && !(r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] is DBNull) && r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] != null ? (string)r["[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR].[MEMBER_CAPTION]"] : null,
                        VlrCartaoPresenteItem = columnInReader.Contains("[Measures].[VlrCartaoPresenteItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_CARTAO_PRESENTE_ITEM]")) && !(r["[Measures].[VlrCartaoPresenteItem]"] is DBNull) && r["[Measures].[VlrCartaoPresenteItem]"] != null ? Convert.ToDouble(r["[Measures].[VlrCartaoPresenteItem]"]).GetValue() : (double)(default(double)),
                        VlrDescontoCabec = columnInReader.Contains("[Measures].[VlrDescontoCabec]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_CABEC]")) && !(r["[Measures].[VlrDescontoCabec]"] is DBNull) && r["[Measures].[VlrDescontoCabec]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoCabec]"]).GetValue() : (double)(default(double)),
                        VlrDescontoItem = columnInReader.Contains("[Measures].[VlrDescontoItem]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_ITEM]")) && !(r["[Measures].[VlrDescontoItem]"] is DBNull) && r["[Measures].[VlrDescontoItem]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoItem]"]).GetValue() : (double)(default(double)),
                        VlrDescontoItemTotal = columnInReader.Contains("[Measures].[VlrDescontoItemTotal]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_DESCONTO_ITEM_TOTAL]")) && !(r["[Measures].[VlrDescontoItemTotal]"] is DBNull) && r["[Measures].[VlrDescontoItemTotal]"] != null ? Convert.ToDouble(r["[Measures].[VlrDescontoItemTotal]"]).GetValue() : (double)(default(double)),
                        VlrItemBruto = columnInReader.Contains("[Measures].[VlrItemBruto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]")) && !(r["[Measures].[VlrItemBruto]"] is DBNull) && r["[Measures].[VlrItemBruto]"] != null ? Convert.ToDouble(r["[Measures].[VlrItemBruto]"]).GetValue() : (double)(default(double)),
                        VlrItemBrutoAbatidoDesconto = columnInReader.Contains("[Measures].[VlrItemBrutoAbatidoDesconto]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]")) && !(r["[Measures].[VlrItemBrutoAbatidoDesconto]"] is DBNull) && r["[Measures].[VlrItemBrutoAbatidoDesconto]"] != null ? Convert.ToDouble(r["[Measures].[VlrItemBrutoAbatidoDesconto]"]).GetValue() : (double)(default(double)),
                        VlrItemLiquidoMaisTroca = columnInReader.Contains("[Measures].[VlrItemLiquidoMaisTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO]")) && !(r["[Measures].[VlrItemLiquidoMaisTroca]"] is DBNull) && r["[Measures].[VlrItemLiquidoMaisTroca]"] != null ? Convert.ToDouble(r["[Measures].[VlrItemLiquidoMaisTroca]"]).GetValue() : (double)(default(double)),
                        VlrItemLiquidoTroca = columnInReader.Contains("[Measures].[VlrItemLiquidoTroca]") && (validProperties.Length == 0 || validProperties.Contains("[Measures].[VLR_ITEM_LIQUIDO_TROCA]")) && !(r["[Measures].[VlrItemLiquidoTroca]"] is DBNull) && r["[Measures].[VlrItemLiquidoTroca]"] != null ? Convert.ToDouble(r["[Measures].[VlrItemLiquidoTroca]"]).GetValue() : (double)(default(double))
                    }).ToList();
                }
                // Returns the list filled inside the reader block. The reader is already disposed
                // at this point, and leaving the connection's using block on return disposes the
                // connection, so the caller only holds in-memory LjvItem objects.
                return result;
            }
        }
         
        #endregion

     }
     #endregion
}

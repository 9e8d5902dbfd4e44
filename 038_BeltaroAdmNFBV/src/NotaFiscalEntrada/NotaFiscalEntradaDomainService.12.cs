/*
 * Builds, on each call, a fresh list of filter targets to withhold from this domain service. Each
 * target is a flat string of the form "Entity|Target". Fixed entries come first, for properties
 * bound to a constant or a computed expression. Then, table by table,
 * GetEDM().GetFilteringDisabledList reports which "TABLE.COLUMN" names have filtering switched
 * off, and each match adds the mapped property followed by its column. Nothing is cached or kept
 * between calls, and the entries stay in insertion order, including any repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada {
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext {
          #region Black List Field
          /// <summary>
          /// Returns a new List&lt;string&gt;. Each entry is an entity name, a pipe, and then
          /// either a property name or the literal or expression that property is bound to. Entries
          /// are always added two at a time: the property first, then its binding. Only their
          /// adjacency in the list ties the two together. Every block reads the Length of the array
          /// returned by GetFilteringDisabledList directly, so the code depends on that array being
          /// non-null. An empty array simply skips the column tests for that table.
          /// </summary>
          private List<string> GetExcludedFilters() {
          // The fixed header pairs below are added whatever the configuration says. Their second
          // halves use the same literal syntax as the expressions: '' for an empty string, 0 for a
          // number, false for a flag. Here CodSkuAdd is bound to ''.
          List<string> excludedFilterList = new List<string>();  excludedFilterList.Add("LnfNotaFiscalEntrada|CodSkuAdd");
excludedFilterList.Add("LnfNotaFiscalEntrada|''");
// FinanceiroGerado is bound to an expression, not to a column. It yields true when the header's
// MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA collection has at least one element and false when that
// collection is empty. For example, a header with three such rows gives true and a header with
// none gives false. The "? true : false" only restates the result of the comparison.
excludedFilterList.Add("LnfNotaFiscalEntrada|FinanceiroGerado");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA.Count() > 0 ? true : false");
// IdNotaFiscalEntradaCompl and, below it, IdNotaFiscalEntradaRateio are each bound to the constant
// 0. Their second entry is therefore the bare text "LnfNotaFiscalEntrada|0". That same string also
// follows PesoBruto, PesoLiquido, ValorTotal and ValorTotalProduto, so it occurs several times in
// the result. Because a List keeps duplicates, a Contains check on that text can't tell which
// property it belongs to.
excludedFilterList.Add("LnfNotaFiscalEntrada|IdNotaFiscalEntradaCompl");
excludedFilterList.Add("LnfNotaFiscalEntrada|0");
excludedFilterList.Add("LnfNotaFiscalEntrada|IdNotaFiscalEntradaRateio");
excludedFilterList.Add("LnfNotaFiscalEntrada|0");
// IndicaProcessaNota is bound to the literal false, so the header flag is withheld from filtering
// unconditionally.
excludedFilterList.Add("LnfNotaFiscalEntrada|IndicaProcessaNota");
excludedFilterList.Add("LnfNotaFiscalEntrada|false");
// LxIndicadorFormaPgto is bound straight to the column
// LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO. Unlike the header columns tested further down,
// it is excluded even when the configuration leaves that column enabled.
excludedFilterList.Add("LnfNotaFiscalEntrada|LxIndicadorFormaPgto");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO");
// MensagemErro is bound to '', an empty string literal, rather than to a column.
excludedFilterList.Add("LnfNotaFiscalEntrada|MensagemErro");
excludedFilterList.Add("LnfNotaFiscalEntrada|''");
// PesoBruto and PesoLiquido on the header are bound to 0. The item entity has its own PesoBruto
// and PesoLiquido, which are excluded only when their columns are disabled. The entity prefix
// keeps the two sets apart.
excludedFilterList.Add("LnfNotaFiscalEntrada|PesoBruto");
excludedFilterList.Add("LnfNotaFiscalEntrada|0");
excludedFilterList.Add("LnfNotaFiscalEntrada|PesoLiquido");
excludedFilterList.Add("LnfNotaFiscalEntrada|0");
// ValorTotal and ValorTotalProduto are header properties with the constant 0 as their binding.
// They are listed here no matter what GetFilteringDisabledList returns.
excludedFilterList.Add("LnfNotaFiscalEntrada|ValorTotal");
excludedFilterList.Add("LnfNotaFiscalEntrada|0");
excludedFilterList.Add("LnfNotaFiscalEntrada|ValorTotalProduto");
// After the last fixed header pair, this fetches the header table's disabled columns. The tests
// below use LINQ Contains over the array with default string equality. A name therefore only
// matches when case and the "LNF_NOTA_FISCAL_ENTRADA." prefix are exactly the same: "nf_serie" or
// a bare "NF_SERIE" would match nothing.
excludedFilterList.Add("LnfNotaFiscalEntrada|0");  string[] notaFiscalEntradaFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA");

// The Length check only skips the tests when nothing is disabled; otherwise every test below runs.
// Each test is a separate if rather than an else-if, so several disabled columns each add their
// own pair. Property names are the column name in PascalCase without underscores, e.g.
// DATA_EMISSAO gives DataEmissao. The exception is NF_SERIE, which also feeds CodSerie.
if(notaFiscalEntradaFiltersDisabled.Length > 0)
{
// Example: if the array holds "LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO", the list gains
// "LnfNotaFiscalEntrada|CnpjDestinatario" followed by
// "LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO". If the column is absent from
// the array, neither entry is added and the property stays filterable.
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|CnpjDestinatario");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.CNPJ_DESTINATARIO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|CnpjEmissor");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR");}
// NF_SERIE is tested here for the CodSerie property and tested again further down for NfSerie.
// When that one column is disabled, both properties are excluded. The column entry
// "LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_SERIE" then appears twice in the result, once
// after each property.
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|CodSerie");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_SERIE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|DataEmissao");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|DataEntradaSaida");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|DataFiscal");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_AUTORIZACAO_NFE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|DataHoraAutorizacaoNfe");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_HORA_AUTORIZACAO_NFE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.DATA_PREV_ENTREGA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|DataPrevEntrega");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.DATA_PREV_ENTREGA");}
// Disabling ID_NOTA_FISCAL_ENTRADA excludes only the header's IdNotaFiscalEntrada property. The
// LnfNotaFiscalRelacionada entity has its own IdNotaFiscalEntrada, which is bound to 0 and
// excluded regardless of this setting.
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|IdNotaFiscalEntrada");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|IndicaNfIntegrada");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_INTEGRADA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|IndicaNfPropria");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxFinalidadeEmissaoNf");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxIndicadorPresenca");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxModalidadeFrete");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxOrigemNf");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxStatusNfe");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxStatusRecebimento");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NATUREZA_OPERACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|NaturezaOperacao");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NATUREZA_OPERACAO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|NfDanfeChave");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|NfNumero");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO");}
// This is the second test of NF_SERIE and it maps to NfSerie. If one of the two tests is removed,
// the corresponding property stays filterable even while the column is marked as disabled.
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NF_SERIE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|NfSerie");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NF_SERIE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|NrAvisoRecebto");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.NR_AVISO_RECEBTO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ObsNotaFiscal");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ObsNotaFiscalFisco");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ObsNotaFiscalFiscoSistema");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.OBS_NOTA_FISCAL_FISCO_SISTEMA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ObsSistema");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.OBS_SISTEMA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorAcrescimoItem");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorAcrescimoNf");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_NF");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorDescontoItem");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_ITEM");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorDescontoNf");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_DESCONTO_NF");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorDespesa");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_DESPESA");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorFrete");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_FRETE");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorImpostoAgregado");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_IMPOSTO_AGREGADO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorSeguro");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_SEGURO");}
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|ValorTotalNf");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF");}
// LX_TIPO_NOTA_CREDITO is the last header column tested. After the closing brace, the item
// entity's fixed pairs begin, and they are added whether or not any header column was disabled.
if (notaFiscalEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntrada|LxTipoNotaCredito");
excludedFilterList.Add("LnfNotaFiscalEntrada|LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO");}
}excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorUnitarioItem");
// ValorUnitarioItem is bound to VALOR_ITEM_ORIGINAL divided by QTDE_ITEM. A null original value
// counts as 0, and a null or zero quantity is replaced by 1, so the divisor is never zero.
// Examples: original 150 with quantity 3 gives 50; original 150 with quantity 0 gives 150 / 1 =
// 150; a null original with quantity 4 gives 0.
excludedFilterList.Add("LnfNotaFiscalItemEntrada|((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM)");
// Selecionado is bound to the literal false. IndicaUnicoSKUProdutivo, two pairs further on, is
// also false, and the item's ValorTotal is bound to 0. All three are added unconditionally.
excludedFilterList.Add("LnfNotaFiscalItemEntrada|Selecionado");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|false");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|DescCest");
// DescCest follows the LCF_COD_ESPECIFICADOR_ST navigation from the item. A null DESC_CEST yields
// ''. Otherwise the result is Substring(0, n), where n is the smaller of the length and 75, so the
// call never reaches past the end of the text. A 100-character description yields its first 75
// characters, a 40-character one yields all 40, and an empty one yields ''.
excludedFilterList.Add("LnfNotaFiscalItemEntrada|(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|IndicaUnicoSKUProdutivo");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|false");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorTotal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|0");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|Total");
// Total is bound to VALOR_ITEM plus VALOR_ACRESCIMO_ITEM, minus VALOR_DESCONTO_ITEM, plus
// VALOR_FRETE, VALOR_DESPESA and VALOR_IMPOSTO_AGREGADO, with each null read as 0. Example: 100 +
// 5 − 10 + 8 + 2 + 3 = 108. With only VALOR_ITEM = 100 set, the result is 100. VALOR_SEGURO is not
// part of this sum. After this pair, the item table's disabled columns are fetched.
excludedFilterList.Add("LnfNotaFiscalItemEntrada|((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO))");  string[] notaFiscalItemEntradaFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA");

// This block handles the item table, using the same pattern as the header block. Each disabled
// LNF_NOTA_FISCAL_ITEM_ENTRADA column adds its PascalCase property and then the qualified column
// under the LnfNotaFiscalItemEntrada prefix. Columns not tested here stay filterable even when the
// configuration lists them.
if(notaFiscalItemEntradaFiltersDisabled.Length > 0)
{
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|CodItemFiscal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|DescItemFiscal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_ITEM_FISCAL");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|Gtin");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.GTIN");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|IdNotaFiscalItemEntrada");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|IndicaTotalNf");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_TOTAL_NF");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|NumeroPedido");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|NumeroPedidoItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_PEDIDO_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ObsNotaFiscalItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.OBS_NOTA_FISCAL_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|PesoBruto");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_BRUTO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|PesoLiquido");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.PESO_LIQUIDO");}
// Disabling QTDE_ITEM excludes only QtdeItem. ValorUnitarioItem, which reads that column inside
// its expression, was already excluded above whatever this test finds. The same holds for the
// value columns that feed Total.
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|QtdeItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.QTDE_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorAcrescimoItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorDescontoItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorDespesa");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESPESA");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorFrete");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_FRETE");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorImpostoAgregado");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_AGREGADO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorImpostoApuracao");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_IMPOSTO_APURACAO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorItem");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorSeguro");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_SEGURO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|CfopSaidaRecebimento");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.CFOP_SAIDA_RECEBIMENTO");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|IndicaConsumoFinal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.INDICA_CONSUMO_FINAL");}
// VALOR_ITEM_ORIGINAL has its own test for the ValorItemOriginal property. It is separate from the
// ValorUnitarioItem expression above, which divides this column by the quantity.
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorItemOriginal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ITEM_ORIGINAL");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ItemSequencia");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.ITEM_SEQUENCIA");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ExIdItemFiscal");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|RefFornecedor");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.REF_FORNECEDOR");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|DescRefFornecedor");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.DESC_REF_FORNECEDOR");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|NumeroSerie");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.NUMERO_SERIE");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorAcrescimoNf");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_ACRESCIMO_NF");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|ValorDescontoNf");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.VALOR_DESCONTO_NF");}
if (notaFiscalItemEntradaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntrada|CodigoBeneficioFiscalUf");
excludedFilterList.Add("LnfNotaFiscalItemEntrada|LNF_NOTA_FISCAL_ITEM_ENTRADA.CODIGO_BENEFICIO_FISCAL_UF");}
}excludedFilterList.Add("LnfNotaFiscalItemRelacionada|DataEmissaoRelacionada");
// DataEmissaoRelacionada, NfDanfeChaveRelacionada, NfNumeroRelacionada and NfSerieRelacionada are
// each bound to the literal null. That literal is written differently from the '' and 0 used for
// the header, so each binding text reflects the property it stands for.
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|null");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|NfDanfeChaveRelacionada");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|null");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|NfNumeroRelacionada");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|null");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|NfSerieRelacionada");
// LNF_NOTA_FISCAL_ITEM_RELACIONADA is read here for the LnfNotaFiscalItemRelacionada prefix, and
// it is read again further down for LnfNotaFiscalRelacionadaItens. A single disabled column of
// this table therefore produces pairs under both entity names.
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|null");  string[] notaFiscalItemRelacionadaFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RELACIONADA");

// This block tests four columns of the related-item table: the key, LX_DOCTO_RELACIONADO,
// LX_TIPO_NF_RELACAO and QTDE_ITEM_RELACIONADA. Each match adds the property and then its
// qualified column.
if(notaFiscalItemRelacionadaFiltersDisabled.Length > 0)
{
if (notaFiscalItemRelacionadaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRelacionada|IdNotaFiscalItemRelacionada");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA");}
if (notaFiscalItemRelacionadaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LxDoctoRelacionado");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO");}
if (notaFiscalItemRelacionadaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LxTipoNfRelacao");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO");}
if (notaFiscalItemRelacionadaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRelacionada|QtdeItemRelacionada");
excludedFilterList.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA");}
}excludedFilterList.Add("LnfNotaFiscalRelacionada|ChaveAcessoNf");
// Every pair for LnfNotaFiscalRelacionada is fixed; none depends on GetFilteringDisabledList. Most
// are bound directly to columns of LNF_NOTA_FISCAL_RELACIONADA. IdPfj goes through the TBC_PFJ
// navigation to ID_PFJ. IdNotaFiscalEntrada, IdCondicaoPagamento and IdUfEmissor are bound to 0,
// while CodigoCondPagto and DescCondicaoPgto are bound to ''.
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF");
excludedFilterList.Add("LnfNotaFiscalRelacionada|CnpjEmitenteNf");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF");
excludedFilterList.Add("LnfNotaFiscalRelacionada|DataEmissaoNf");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF");
excludedFilterList.Add("LnfNotaFiscalRelacionada|IdNotaFiscalEntrada");
excludedFilterList.Add("LnfNotaFiscalRelacionada|0");
excludedFilterList.Add("LnfNotaFiscalRelacionada|IdNotaFiscalRelacionada");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA");
excludedFilterList.Add("LnfNotaFiscalRelacionada|IdPfj");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.TBC_PFJ.ID_PFJ");
excludedFilterList.Add("LnfNotaFiscalRelacionada|NumeroNf");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF");
excludedFilterList.Add("LnfNotaFiscalRelacionada|SerieNf");
excludedFilterList.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF");
excludedFilterList.Add("LnfNotaFiscalRelacionada|IdCondicaoPagamento");
excludedFilterList.Add("LnfNotaFiscalRelacionada|0");
excludedFilterList.Add("LnfNotaFiscalRelacionada|CodigoCondPagto");
excludedFilterList.Add("LnfNotaFiscalRelacionada|''");
excludedFilterList.Add("LnfNotaFiscalRelacionada|DescCondicaoPgto");
excludedFilterList.Add("LnfNotaFiscalRelacionada|''");
excludedFilterList.Add("LnfNotaFiscalRelacionada|IdUfEmissor");
excludedFilterList.Add("LnfNotaFiscalRelacionada|0");  string[] notaFiscalRelacionadaFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RELACIONADA");

if(notaFiscalRelacionadaFiltersDisabled.Length > 0)
{
}  string[] notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RELACIONADA");

// This is the second read of LNF_NOTA_FISCAL_ITEM_RELACIONADA. It tests the same four columns but
// records them under the LnfNotaFiscalRelacionadaItens prefix. Example: with QTDE_ITEM_RELACIONADA
// disabled, the list holds both "LnfNotaFiscalItemRelacionada|QtdeItemRelacionada" and
// "LnfNotaFiscalRelacionadaItens|QtdeItemRelacionada", each followed by its column entry.
if(notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled.Length > 0)
{
if (notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA"))
{
    excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|IdNotaFiscalItemRelacionada");
excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA");}
if (notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO"))
{
    excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LxDoctoRelacionado");
excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO");}
if (notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LxTipoNfRelacao");
excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO");}
if (notaFiscalItemRelacionadaRelacionadaItensFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA"))
{
    excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|QtdeItemRelacionada");
excludedFilterList.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA");}
}  string[] notaFiscalEntradaImpostoFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO");

// The tax-row table is read for the LnfNotaFiscalItemEntradaImposto prefix. It tests five columns:
// the rate, the key, the aggregated flag, the base value and the tax value.
// COD_SITUACAO_TRIBUTARIA is not tested under this prefix.
if(notaFiscalEntradaImpostoFiltersDisabled.Length > 0)
{
if (notaFiscalEntradaImpostoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|AliquotaImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO");}
if (notaFiscalEntradaImpostoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|IdNotaFiscalItemEntradaImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO");}
if (notaFiscalEntradaImpostoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|IndicaImpostoAgregado");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO");}
if (notaFiscalEntradaImpostoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|ValorBaseImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO");}
if (notaFiscalEntradaImpostoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|ValorImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImposto|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO");}
}  string[] notaFiscalEntradaImpostoOrigFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG");

// LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG gets its own read and its own prefix. Most of its
// property names end in Orig because the column names already do. The exceptions are
// COD_MODALIDADE_BASE and COD_SITUACAO_TRIBUTARIA, which keep their plain PascalCase names.
if(notaFiscalEntradaImpostoOrigFiltersDisabled.Length > 0)
{
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.ALIQUOTA_IMPOSTO_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|AliquotaImpostoOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.ALIQUOTA_IMPOSTO_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MODALIDADE_BASE"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|CodModalidadeBase");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MODALIDADE_BASE");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MOTIVO_DESONERACAO_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|CodMotivoDesoneracaoOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_MOTIVO_DESONERACAO_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_SITUACAO_TRIBUTARIA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|CodSituacaoTributaria");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.COD_SITUACAO_TRIBUTARIA");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_MARGEM_AGREGADA_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|PorcMargemAgregadaOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_MARGEM_AGREGADA_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_REDUCAO_BASE_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|PorcReducaoBaseOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.PORC_REDUCAO_BASE_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_BASE_IMPOSTO_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|ValorBaseImpostoOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_BASE_IMPOSTO_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_DESONERADO_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|ValorImpostoDesoneradoOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_DESONERADO_ORIG");}
if (notaFiscalEntradaImpostoOrigFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_ORIG"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|ValorImpostoOrig");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoOrig|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG.VALOR_IMPOSTO_ORIG");}
}  string[] notaFiscalCupomReferenciadoFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO");

// This block covers the referenced-receipt table, with five column tests under the
// LnfNotaFiscalCupomReferenciado prefix. No fixed pairs precede it, so nothing from this entity is
// excluded while the array is empty.
if(notaFiscalCupomReferenciadoFiltersDisabled.Length > 0)
{
if (notaFiscalCupomReferenciadoFiltersDisabled.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM"))
{
    excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|DataEmissaoCupom");
excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM");}
if (notaFiscalCupomReferenciadoFiltersDisabled.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO"))
{
    excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|IdNotaFiscalCupomReferenciado");
excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO");}
if (notaFiscalCupomReferenciadoFiltersDisabled.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LxTipoNfRelacao");
excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO");}
if (notaFiscalCupomReferenciadoFiltersDisabled.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO"))
{
    excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|NumeroCoo");
excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO");}
if (notaFiscalCupomReferenciadoFiltersDisabled.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM"))
{
    excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|NumeroCupom");
excludedFilterList.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM");}
}  string[] notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO");

// This is the second read of LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO, this time under
// LnfNotaFiscalItemEntradaImpostoPorItem. It covers the same five columns as the first read plus
// COD_SITUACAO_TRIBUTARIA. Disabling VALOR_IMPOSTO therefore excludes ValorImposto under both
// prefixes.
if(notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Length > 0)
{
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|AliquotaImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ALIQUOTA_IMPOSTO");}
// Here the property name does not follow the column name directly. COD_SITUACAO_TRIBUTARIA maps to
// CodSituacaoTributariaNF, while the column entry keeps the plain table-qualified name.
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|CodSituacaoTributariaNF");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.COD_SITUACAO_TRIBUTARIA");}
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|IdNotaFiscalItemEntradaImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.ID_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO");}
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|IndicaImpostoAgregado");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.INDICA_IMPOSTO_AGREGADO");}
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|ValorBaseImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_BASE_IMPOSTO");}
if (notaFiscalItemEntradaImpostoPorItemTotalImpostosFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|ValorImposto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.VALOR_IMPOSTO");}
}  string[] notaFiscalEntradaParcelaFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ENTRADA_PARCELA");

// The installment table has four tests: COD_PARCELA, DATA_VENCIMENTO, ID_PARCELA and
// VALOR_PARCELA. Each disabled column adds its property and then the qualified column under
// LnfNotaFiscalEntradaParcela.
if(notaFiscalEntradaParcelaFiltersDisabled.Length > 0)
{
if (notaFiscalEntradaParcelaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntradaParcela|CodParcela");
excludedFilterList.Add("LnfNotaFiscalEntradaParcela|LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA");}
if (notaFiscalEntradaParcelaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalEntradaParcela|DataVencimento");
excludedFilterList.Add("LnfNotaFiscalEntradaParcela|LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO");}
if (notaFiscalEntradaParcelaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntradaParcela|IdParcela");
excludedFilterList.Add("LnfNotaFiscalEntradaParcela|LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA");}
if (notaFiscalEntradaParcelaFiltersDisabled.Contains("LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA"))
{
    excludedFilterList.Add("LnfNotaFiscalEntradaParcela|ValorParcela");
excludedFilterList.Add("LnfNotaFiscalEntradaParcela|LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA");}
}excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|CodSku");
// The romaneio entity's CodSku is bound to '' and added unconditionally. Then the romaneio table's
// disabled columns are fetched.
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|''");  string[] notaFiscalItemEntradaRomaneioFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO");

if(notaFiscalItemEntradaRomaneioFiltersDisabled.Length > 0)
{
// The EX_ID_ columns follow the usual naming rule of dropping underscores and capitalizing each
// word, e.g. EX_ID_SKU becomes ExIdSku and EX_ID_GALRALIO_PEDIDO_ITEM becomes
// ExIdGalralioPedidoItem. The strings must match the configured names exactly.
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|ExIdGalralioPedidoItem");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_GALRALIO_PEDIDO_ITEM");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|ExIdBeltaroPedidoItem");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_BELTARO_PEDIDO_ITEM");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|ExIdSku");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_SKU");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|ExIdStkRomaneioItem");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|IdNotaFiscalItemEntradaRomaneio");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.ID_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|QtdeItem");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.QTDE_ITEM");}
if (notaFiscalItemEntradaRomaneioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.VALOR_IMPOSTO_CUSTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|ValorImpostoCusto");
excludedFilterList.Add("LnfNotaFiscalItemEntradaRomaneio|LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.VALOR_IMPOSTO_CUSTO");}
}  string[] notaFiscalItemEntradaVeiculoFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO");

// The vehicle-detail table has the longest list of tests. Each one is independent, so disabling,
// say, CHASSI and COR adds four entries in the order the tests are written: Chassi, its column,
// Cor, its column.
if(notaFiscalItemEntradaVeiculoFiltersDisabled.Length > 0)
{
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_FABRICACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|AnoFabricacao");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_FABRICACAO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_MODELO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|AnoModelo");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ANO_MODELO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_LOTACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CapacidadeLotacao");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_LOTACAO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_TRACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CapacidadeTracao");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CAPACIDADE_TRACAO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CHASSI"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|Chassi");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CHASSI");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CILINDRADAS"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|Cilindradas");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CILINDRADAS");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_COR_DENATRAN"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CodCorDenatran");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_COR_DENATRAN");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_MARCA_MODELO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CodMarcaModelo");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COD_MARCA_MODELO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_CHASSI"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CondicaoChassi");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_CHASSI");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_VEICULO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|CondicaoVeiculo");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.CONDICAO_VEICULO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COR"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|Cor");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.COR");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DESC_COR"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|DescCor");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DESC_COR");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DISTANCIA_EIXOS"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|DistanciaEixos");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.DISTANCIA_EIXOS");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ESPECIE_VEICULO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|EspecieVeiculo");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.ESPECIE_VEICULO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_MOTOR"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|NumeroMotor");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_MOTOR");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_SERIE_CHASSI"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|NumeroSerieChassi");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.NUMERO_SERIE_CHASSI");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_BRUTO_TON"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|PesoBrutoTon");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_BRUTO_TON");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_LIQUIDO_TON"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|PesoLiquidoTon");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.PESO_LIQUIDO_TON");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.POTENCIA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|Potencia");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.POTENCIA");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_COMBUSTIVEL"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|TipoCombustivel");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_COMBUSTIVEL");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_OPERACAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|TipoOperacao");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_OPERACAO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_PINTURA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|TipoPintura");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_PINTURA");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_RESTRICAO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|TipoRestricao");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_RESTRICAO");}
if (notaFiscalItemEntradaVeiculoFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_VEICULO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|TipoVeiculo");
excludedFilterList.Add("LnfNotaFiscalItemEntradaVeiculo|LNF_NOTA_FISCAL_ITEM_ENTRADA_VEICULO.TIPO_VEICULO");}
}  string[] notaFiscalRateioFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RATEIO");

// The header-level and item-level apportionment tables are read separately, each with four tests
// and its own prefix. DATA_COMPETENCIA exists in both tables, and disabling it in one table has no
// effect on the other.
if(notaFiscalRateioFiltersDisabled.Length > 0)
{
if (notaFiscalRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA"))
{
    excludedFilterList.Add("LnfNotaFiscalRateio|DataCompetencia");
excludedFilterList.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA");}
if (notaFiscalRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO"))
{
    excludedFilterList.Add("LnfNotaFiscalRateio|IdNotaFiscalRateio");
excludedFilterList.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO");}
if (notaFiscalRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO"))
{
    excludedFilterList.Add("LnfNotaFiscalRateio|PercentualRateio");
excludedFilterList.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO");}
if (notaFiscalRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO"))
{
    excludedFilterList.Add("LnfNotaFiscalRateio|ValorRateio");
excludedFilterList.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO");}
}  string[] notaFiscalItemRateioFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RATEIO");

if(notaFiscalItemRateioFiltersDisabled.Length > 0)
{
if (notaFiscalItemRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRateio|DataCompetencia");
excludedFilterList.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA");}
if (notaFiscalItemRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRateio|IdNotaFiscalItemRateio");
excludedFilterList.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO");}
if (notaFiscalItemRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRateio|PercentualRateioItem");
excludedFilterList.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM");}
if (notaFiscalItemRateioFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM"))
{
    excludedFilterList.Add("LnfNotaFiscalItemRateio|ValorRateioItem");
excludedFilterList.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM");}
}  string[] notaFiscalPagamentoFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_PAGAMENTO");

// The payment table is read under LnfNotaFiscalPagamento, with tests for card, method,
// authorization, amount and change columns.
if(notaFiscalPagamentoFiltersDisabled.Length > 0)
{
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|CnpjCredenciadoraCartao");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|DescMeioPagamento");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|IdLnfNotaFiscalPagamento");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|LxBandeiraOperadoraCartao");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|LxFormaPagamentoNfe");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|LxTipoIntegracaoPagamentoCartao");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|NumeroAutorizacaoCartao");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|ValorPagamento");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO");}
if (notaFiscalPagamentoFiltersDisabled.Contains("LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO"))
{
    excludedFilterList.Add("LnfNotaFiscalPagamento|ValorTroco");
excludedFilterList.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO");}
}  string[] notaFiscalItemObsFiscoContFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT");

// The item-level observation table maps X_CAMPO and X_TEXTO to XCampo and XTexto.
// INDICA_NOTA_FISCAL_ITEM_SAIDA gets its own flag property.
if(notaFiscalItemObsFiscoContFiltersDisabled.Length > 0)
{
if (notaFiscalItemObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT"))
{
    excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|IdNotaFiscalItemObsFiscoCont");
excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT");}
if (notaFiscalItemObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA"))
{
    excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|IndicaNotaFiscalItemSaida");
excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA");}
if (notaFiscalItemObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT"))
{
    excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LxTipoObsFiscoCont");
excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT");}
if (notaFiscalItemObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|XCampo");
excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO");}
if (notaFiscalItemObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO"))
{
    excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|XTexto");
excludedFilterList.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO");}
}  string[] notaFiscalObsFiscoContFiltersDisabled = this.GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_OBS_FISCO_CONT");

// The header-level observation table mirrors the item-level block, but it uses
// INDICA_NOTA_FISCAL_SAIDA and the LnfNotaFiscalObsFiscoCont prefix. Identical column names in the
// two tables stay apart because the table and entity prefixes differ.
if(notaFiscalObsFiscoContFiltersDisabled.Length > 0)
{
if (notaFiscalObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT"))
{
    excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|IdNotaFiscalObsFiscoCont");
excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT");}
if (notaFiscalObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA"))
{
    excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|IndicaNotaFiscalSaida");
excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA");}
if (notaFiscalObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT"))
{
    excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LxTipoObsFiscoCont");
excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT");}
if (notaFiscalObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO"))
{
    excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|XCampo");
excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO");}
if (notaFiscalObsFiscoContFiltersDisabled.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO"))
{
    excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|XTexto");
excludedFilterList.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO");}
}
// Because the fixed pairs are always added, the returned list is never empty, even when no column
// is disabled anywhere. The caller gets a new instance on every call, so changing it does not
// affect later calls.
return excludedFilterList;
}
          #endregion  
    }
}

/*
 * Builds a flat list of "Entity|text" strings for the partial NotaFiscalSaidaDomainService class,
 * pairing each entity property name with the text that stands for it. Entries are always appended
 * two at a time. An even index holds "Entity|Property", and the next index holds that property's
 * source: a constant such as 0, false, '' or null, a column path, or an expression. Some pairs are
 * added on every call. The others depend on the qualified column names that
 * GetEDM().GetFilteringDisabledList returns, with one lookup per block. Nothing is stored between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The result depends only on the arrays the lookups return, so the same arrays always give
        /// the same list. Output order follows the order of the statements below, from the
        /// LnfNotaFiscalSaida pairs through the LnfRefPagamentoAntecipado pairs, and never the
        /// order of names inside a returned array. Adding, removing or moving a block changes the
        /// positions of every pair after it.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // A new list is created on each call, so the caller may change the result without
            // affecting later calls. Every Add below belongs to a pair. Inserting or deleting a
            // single Add would shift each later entry by one and pair every following property
            // name with the wrong source.
            List<string> filters = new List<string>();
            // Fixed header pairs: these LnfNotaFiscalSaida properties get a constant source (0,
            // false or '') on every call, whatever the LNF_NOTA_FISCAL_SAIDA array holds. For
            // example, IdNotaFiscalSaidaCompl is always paired with 0 and IndicaNotaEspelho with
            // false.
            filters.Add("LnfNotaFiscalSaida|IdNotaFiscalSaidaCompl");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            filters.Add("LnfNotaFiscalSaida|IdNotaFiscalSaidaRateio");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            filters.Add("LnfNotaFiscalSaida|IndicaNotaEspelho");
            filters.Add("LnfNotaFiscalSaida|false" + "");
            filters.Add("LnfNotaFiscalSaida|IndicaProcessaNota");
            filters.Add("LnfNotaFiscalSaida|false" + "");
            // LxIndicadorFormaPgto is the only fixed header pair whose source is a column path
            // rather than a constant. It is added unconditionally, unlike the column pairs further
            // down, which appear only when their column is listed.
            filters.Add("LnfNotaFiscalSaida|LxIndicadorFormaPgto");
            filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_FORMA_PGTO" + "");
            filters.Add("LnfNotaFiscalSaida|MensagemErro");
            filters.Add("LnfNotaFiscalSaida|''" + "");
            // The header's PesoBruto is fixed to 0 here. When LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO is
            // listed, that column is paired with PesoBrutoNota, not PesoBruto, so both keys can
            // appear in the same result without clashing.
            filters.Add("LnfNotaFiscalSaida|PesoBruto");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            filters.Add("LnfNotaFiscalSaida|PesoLiquido");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            // ValorTotal and ValorTotalProd are fixed to 0. The VALOR_TOTAL_NF column, when
            // listed, goes to the separate property ValorTotalNf near the end of the header
            // checks.
            filters.Add("LnfNotaFiscalSaida|ValorTotal");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            filters.Add("LnfNotaFiscalSaida|ValorTotalProd");
            filters.Add("LnfNotaFiscalSaida|0" + "");
            // Fetches the listed column names for table LNF_NOTA_FISCAL_SAIDA, and every
            // conditional header pair below is driven by this array alone. The result is
            // dereferenced at once through Length. A null return would therefore throw
            // NullReferenceException here, and the method would end without returning a list.
            string[] LNF_NOTA_FISCAL_SAIDA = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_SAIDA");
            // An empty array skips every check in this block, leaving the header with only the
            // fixed pairs above. With an empty array each Contains would be false anyway, so the
            // Length test only saves the checks.
            if (LNF_NOTA_FISCAL_SAIDA.Length > 0)
            {
				// Contains on a string[] binds to LINQ's Enumerable.Contains with the default
				// string comparer, which is exact and case-sensitive. The array must hold the full
				// qualified name. "LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO" matches, while
				// "DATA_EMISSAO" or "lnf_nota_fiscal_saida.data_emissao" adds nothing.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO")) {
					filters.Add("LnfNotaFiscalSaida|DataEmissao");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO");
				}
				// Each check is independent and runs in this fixed sequence, so output order
				// follows the code and not the array. If the array lists DATA_FISCAL before
				// DATA_ENTRADA_SAIDA, the DataEntradaSaida pair still comes first. A name repeated
				// in the array still yields one pair, because each name is tested only once.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA")) {
					filters.Add("LnfNotaFiscalSaida|DataEntradaSaida");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_ENTRADA_SAIDA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL")) {
					filters.Add("LnfNotaFiscalSaida|DataFiscal");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_FISCAL");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE")) {
					filters.Add("LnfNotaFiscalSaida|DataHoraAutorizacaoNfe");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_HORA_AUTORIZACAO_NFE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA")) {
					filters.Add("LnfNotaFiscalSaida|DataPrevEntrega");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.DATA_PREV_ENTREGA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES")) {
					filters.Add("LnfNotaFiscalSaida|EspecieVolumes");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.ESPECIE_VOLUMES");
				}
				// The key column ID_NOTA_FISCAL_SAIDA gets a header pair only when listed, just
				// like any other column. The LnfNotaFiscalRelacionada property with the same name
				// is a separate pair, fixed to 0 further down.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")) {
					filters.Add("LnfNotaFiscalSaida|IdNotaFiscalSaida");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL")) {
					filters.Add("LnfNotaFiscalSaida|IndicaConsumoFinal");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.INDICA_CONSUMO_FINAL");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA")) {
					filters.Add("LnfNotaFiscalSaida|IndicaNfIntegrada");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.INDICA_NF_INTEGRADA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LOCAL_DESPACHO")) {
					filters.Add("LnfNotaFiscalSaida|LocalDespacho");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LOCAL_DESPACHO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LOCAL_EMBARQUE")) {
					filters.Add("LnfNotaFiscalSaida|LocalEmbarque");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LOCAL_EMBARQUE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF")) {
					filters.Add("LnfNotaFiscalSaida|LxFinalidadeEmissaoNf");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_FINALIDADE_EMISSAO_NF");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR")) {
					filters.Add("LnfNotaFiscalSaida|LxIndicadorIntermediador");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_INTERMEDIADOR");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_PRESENCA")) {
					filters.Add("LnfNotaFiscalSaida|LxIndicadorPresenca");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_INDICADOR_PRESENCA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_MODALIDADE_FRETE")) {
					filters.Add("LnfNotaFiscalSaida|LxModalidadeFrete");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_MODALIDADE_FRETE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF")) {
					filters.Add("LnfNotaFiscalSaida|LxOrigemNf");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_ORIGEM_NF");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE")) {
					filters.Add("LnfNotaFiscalSaida|LxStatusNfe");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO")) {
					filters.Add("LnfNotaFiscalSaida|LxTipoNotaDebito");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.LX_TIPO_NOTA_DEBITO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.MARCA_VOLUMES")) {
					filters.Add("LnfNotaFiscalSaida|MarcaVolumes");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.MARCA_VOLUMES");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.NATUREZA_OPERACAO")) {
					filters.Add("LnfNotaFiscalSaida|NaturezaOperacao");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NATUREZA_OPERACAO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE")) {
					filters.Add("LnfNotaFiscalSaida|NfDanfeChave");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.NF_NUMERO")) {
					filters.Add("LnfNotaFiscalSaida|NfNumero");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_NUMERO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.NF_SERIE")) {
					filters.Add("LnfNotaFiscalSaida|NfSerie");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NF_SERIE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")) {
					filters.Add("LnfNotaFiscalSaida|NumeroVolumes");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES");
				}
				// Names are compared whole, not by prefix. Listing only
				// LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL adds the ObsNotaFiscal pair but neither
				// the ObsNotaFiscalFisco nor the ObsNotaFiscalFiscoSistema pair. Each of those
				// needs its own entry in the array.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")) {
					filters.Add("LnfNotaFiscalSaida|ObsNotaFiscal");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")) {
					filters.Add("LnfNotaFiscalSaida|ObsNotaFiscalFisco");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")) {
					filters.Add("LnfNotaFiscalSaida|ObsNotaFiscalFiscoSistema");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")) {
					filters.Add("LnfNotaFiscalSaida|ObsSistema");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA");
				}
				// Most conditional pairs use the column name in Pascal case as the property name,
				// and this is an exception. Column PESO_BRUTO maps to PesoBrutoNota, so its key
				// differs from the fixed PesoBruto pair at the top. Renaming either one means
				// checking both places.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")) {
					filters.Add("LnfNotaFiscalSaida|PesoBrutoNota");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")) {
					filters.Add("LnfNotaFiscalSaida|PlacaVeiculo");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")) {
					filters.Add("LnfNotaFiscalSaida|QtdeVolumes");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO")) {
					filters.Add("LnfNotaFiscalSaida|UfPlacaVeiculo");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.UF_PLACA_VEICULO");
				}
				// The header has both item-level and note-level columns for additions and
				// discounts: VALOR_ACRESCIMO_ITEM and VALOR_ACRESCIMO_NF, and VALOR_DESCONTO_ITEM
				// and VALOR_DESCONTO_NF. Each is tested on its own, so listing one of a pair does
				// not bring in the other.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM")) {
					filters.Add("LnfNotaFiscalSaida|ValorAcrescimoItem");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_ITEM");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF")) {
					filters.Add("LnfNotaFiscalSaida|ValorAcrescimoNf");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_ACRESCIMO_NF");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM")) {
					filters.Add("LnfNotaFiscalSaida|ValorDescontoItem");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_ITEM");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF")) {
					filters.Add("LnfNotaFiscalSaida|ValorDescontoNf");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_DESCONTO_NF");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA")) {
					filters.Add("LnfNotaFiscalSaida|ValorDespesa");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_DESPESA");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE")) {
					filters.Add("LnfNotaFiscalSaida|ValorFrete");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")) {
					filters.Add("LnfNotaFiscalSaida|ValorImpostoAgregado");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO");
				}
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")) {
					filters.Add("LnfNotaFiscalSaida|ValorSeguro");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO");
				}
				// Last header check. VALOR_TOTAL_NF goes to ValorTotalNf, which is a different key
				// from the ValorTotal and ValorTotalProd properties fixed to 0 at the top.
				if (LNF_NOTA_FISCAL_SAIDA.Contains("LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")) {
					filters.Add("LnfNotaFiscalSaida|ValorTotalNf");
					filters.Add("LnfNotaFiscalSaida|LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF");
				}
			}
            // Fixed item pairs for LnfNotaFiscalItemSaida are added before the item lookup and
            // kept whatever that lookup returns. Two point through a related table with a
            // TABLE.RELATED.COLUMN path, three carry whole expressions, and two are constants. The
            // text is stored as given, and nothing in this method parses or checks it.
            filters.Add("LnfNotaFiscalItemSaida|IdClassifFiscalServicoMun");
            filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIFICACAO_SERVICO.ID_CLASSIF_FISCAL_SERVICO_MUN" + "");
            filters.Add("LnfNotaFiscalItemSaida|ValorUnitarioItem");
            // Unit-value expression: VALOR_ITEM_ORIGINAL divided by QTDE_ITEM. A null original
            // value reads as 0, and a null or zero quantity reads as 1, so the divisor is never
            // zero. Worked: original 150 with quantity 3 gives 50. Original 150 with quantity 0
            // gives 150. A null original with quantity 4 gives 0.
            filters.Add("LnfNotaFiscalItemSaida|((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL)) / (LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM  is null || LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM = 0 ? (decimal)1 : LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM)" + "");
            filters.Add("LnfNotaFiscalItemSaida|IdClassifFiscal");
            // IdClassifFiscal is paired with a path through the related LCF_CLASSIF_FISCAL table
            // rather than with a column of the item table itself. The same holds for
            // IdClassifFiscalServicoMun above, through LCF_CLASSIFICACAO_SERVICO.
            filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL" + "");
            filters.Add("LnfNotaFiscalItemSaida|DescCest");
            // DESC_CEST is read on the related LCF_COD_ESPECIFICADOR_ST row. When it is not null,
            // the Substring length is the smaller of its Length and 75; otherwise the text is ''.
            // Worked: a 100-character description yields its first 75 characters. A 40-character
            // one gives length 40 and is kept whole.
            filters.Add("LnfNotaFiscalItemSaida|(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST<>null? (LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Substring(0,((LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length > 75?75:(LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_COD_ESPECIFICADOR_ST.DESC_CEST).Length)):'')" + "");
            filters.Add("LnfNotaFiscalItemSaida|ValorTotal");
            // The item's ValorTotal is fixed to 0, and IndicaUnicoSKUProdutivo is fixed to false
            // on the next pair. These follow the same constant pattern as the header pairs.
            filters.Add("LnfNotaFiscalItemSaida|0" + "");
            filters.Add("LnfNotaFiscalItemSaida|IndicaUnicoSKUProdutivo");
            filters.Add("LnfNotaFiscalItemSaida|false" + "");
            filters.Add("LnfNotaFiscalItemSaida|Total");
            // Item total expression: VALOR_ITEM plus VALOR_ACRESCIMO_ITEM, minus
            // VALOR_DESCONTO_ITEM, plus VALOR_FRETE, VALOR_DESPESA and VALOR_IMPOSTO_AGREGADO,
            // with each null read as 0. Worked: 100 + 10 - 5 + 20 + 0 (null expense) + 3 = 128.
            // VALOR_SEGURO and the item table's _NF addition and discount columns are not part of
            // this sum.
            filters.Add("LnfNotaFiscalItemSaida|((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO))" + "");
            // Column lookup for LNF_NOTA_FISCAL_ITEM_SAIDA. A listed column adds its own pair next
            // to the fixed ones above. For example, VALOR_ITEM can appear both as the ValorItem
            // pair and inside the Total expression text, which is present either way.
            string[] LNF_NOTA_FISCAL_ITEM_SAIDA = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA");
            if (LNF_NOTA_FISCAL_ITEM_SAIDA.Length > 0)
            {
				// Item checks follow the same exact, case-sensitive match as the header. Each name
				// must carry the LNF_NOTA_FISCAL_ITEM_SAIDA prefix, so a header entry such as
				// LNF_NOTA_FISCAL_SAIDA.VALOR_FRETE never adds the item's ValorFrete pair.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL")) {
					filters.Add("LnfNotaFiscalItemSaida|CodItemFiscal");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL")) {
					filters.Add("LnfNotaFiscalItemSaida|DescItemFiscal");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.DESC_ITEM_FISCAL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN")) {
					filters.Add("LnfNotaFiscalItemSaida|Gtin");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA")) {
					filters.Add("LnfNotaFiscalItemSaida|IdNotaFiscalItemSaida");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF")) {
					filters.Add("LnfNotaFiscalItemSaida|IndicaTotalNf");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_TOTAL_NF");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaida|ObsNotaFiscalItem");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.OBS_NOTA_FISCAL_ITEM");
				}
				// On items, PESO_BRUTO maps to PesoBruto with no suffix, unlike the header, where
				// the same column name maps to PesoBrutoNota. PESO_LIQUIDO likewise maps to
				// PesoLiquido here.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO")) {
					filters.Add("LnfNotaFiscalItemSaida|PesoBruto");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_BRUTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO")) {
					filters.Add("LnfNotaFiscalItemSaida|PesoLiquido");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.PESO_LIQUIDO");
				}
				// Listing QTDE_ITEM adds only a plain column pair. The fixed ValorUnitarioItem
				// expression reads the same column with its own null and zero handling, whether or
				// not it is listed.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaida|QtdeItem");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorAcrescimoItem");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorDescontoItem");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorDespesa");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorFrete");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorImpostoAgregado");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorImpostoApuracao");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_APURACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorItem");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorSeguro");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_SEGURO");
				}
				// VALOR_ITEM_ORIGINAL is also the numerator of the fixed ValorUnitarioItem
				// expression. Whether it is listed changes only whether its own ValorItemOriginal
				// pair appears.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorItemOriginal");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_ORIGINAL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL")) {
					filters.Add("LnfNotaFiscalItemSaida|IndicaConsumoFinal");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.INDICA_CONSUMO_FINAL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA")) {
					filters.Add("LnfNotaFiscalItemSaida|ItemSequencia");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL")) {
					filters.Add("LnfNotaFiscalItemSaida|ExIdItemFiscal");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.EX_ID_ITEM_FISCAL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE")) {
					filters.Add("LnfNotaFiscalItemSaida|NumeroSerie");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.NUMERO_SERIE");
				}
				// Like the header, the item table has note-level VALOR_ACRESCIMO_NF and
				// VALOR_DESCONTO_NF columns beside the _ITEM ones. Each needs its own entry, and
				// none of them feeds the Total expression.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorAcrescimoNf");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_NF");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorDescontoNf");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_NF");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF")) {
					filters.Add("LnfNotaFiscalItemSaida|CodigoBeneficioFiscalUf");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.CODIGO_BENEFICIO_FISCAL_UF");
				}
				// The _TRIB columns (VALOR_ITEM_TRIB, UNIDADE_MEDIDA_TRIB, QTDE_ITEM_TRIB,
				// GTIN_TRIB) are separate names. Listing GTIN adds only the Gtin pair, and listing
				// GTIN_TRIB adds only GtinTrib.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB")) {
					filters.Add("LnfNotaFiscalItemSaida|ValorItemTrib");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM_TRIB");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB")) {
					filters.Add("LnfNotaFiscalItemSaida|UnidadeMedidaTrib");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.UNIDADE_MEDIDA_TRIB");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB")) {
					filters.Add("LnfNotaFiscalItemSaida|QtdeItemTrib");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM_TRIB");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB")) {
					filters.Add("LnfNotaFiscalItemSaida|GtinTrib");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN_TRIB");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO")) {
					filters.Add("LnfNotaFiscalItemSaida|ChaveAcessoNfReferenciado");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.CHAVE_ACESSO_NF_REFERENCIADO");
				}
				// ITEM_SEQUENCIA_REFERENCIADO needs its own exact entry. A listed ITEM_SEQUENCIA
				// brings only ItemSequencia, because the match is on the whole name, not its
				// start.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO")) {
					filters.Add("LnfNotaFiscalItemSaida|ItemSequenciaReferenciado");
					filters.Add("LnfNotaFiscalItemSaida|LNF_NOTA_FISCAL_ITEM_SAIDA.ITEM_SEQUENCIA_REFERENCIADO");
				}
			}
            // Fixed pairs for LnfNotaFiscalItemRelacionada: all four properties get the text null
            // as source on every call, unlike the 0, false and '' constants used elsewhere.
            filters.Add("LnfNotaFiscalItemRelacionada|DataEmissaoRelacionada");
            filters.Add("LnfNotaFiscalItemRelacionada|null" + "");
            filters.Add("LnfNotaFiscalItemRelacionada|NfDanfeChaveRelacionada");
            filters.Add("LnfNotaFiscalItemRelacionada|null" + "");
            filters.Add("LnfNotaFiscalItemRelacionada|NfNumeroRelacionada");
            filters.Add("LnfNotaFiscalItemRelacionada|null" + "");
            filters.Add("LnfNotaFiscalItemRelacionada|NfSerieRelacionada");
            filters.Add("LnfNotaFiscalItemRelacionada|null" + "");
            // Column lookup for LNF_NOTA_FISCAL_ITEM_RELACIONADA under the
            // LnfNotaFiscalItemRelacionada entity. The same table is queried again further down
            // under a second entity name, so a column listed once yields a pair under each name.
            string[] LNF_NOTA_FISCAL_ITEM_RELACIONADA = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RELACIONADA");
            if (LNF_NOTA_FISCAL_ITEM_RELACIONADA.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA")) {
					filters.Add("LnfNotaFiscalItemRelacionada|IdNotaFiscalItemRelacionada");
					filters.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO")) {
					filters.Add("LnfNotaFiscalItemRelacionada|LxDoctoRelacionado");
					filters.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO")) {
					filters.Add("LnfNotaFiscalItemRelacionada|LxTipoNfRelacao");
					filters.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA")) {
					filters.Add("LnfNotaFiscalItemRelacionada|QtdeItemRelacionada");
					filters.Add("LnfNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA");
				}
			}
            // Fixed pairs for LnfNotaFiscalRelacionada: IdNotaFiscalSaida, IdCondicaoPagamento and
            // IdUfEmissor are fixed to 0, and CodigoCondPagto and DescCondicaoPgto to ''.
            // IdNotaFiscalSaida here is a different key from any header pair, because the entity
            // prefix differs.
            filters.Add("LnfNotaFiscalRelacionada|IdNotaFiscalSaida");
            filters.Add("LnfNotaFiscalRelacionada|0" + "");
            filters.Add("LnfNotaFiscalRelacionada|IdCondicaoPagamento");
            filters.Add("LnfNotaFiscalRelacionada|0" + "");
            filters.Add("LnfNotaFiscalRelacionada|CodigoCondPagto");
            filters.Add("LnfNotaFiscalRelacionada|''" + "");
            filters.Add("LnfNotaFiscalRelacionada|DescCondicaoPgto");
            filters.Add("LnfNotaFiscalRelacionada|''" + "");
            filters.Add("LnfNotaFiscalRelacionada|IdUfEmissor");
            filters.Add("LnfNotaFiscalRelacionada|0" + "");
            // Column lookup for LNF_NOTA_FISCAL_RELACIONADA. With an empty array, the five fixed
            // pairs above are the only LnfNotaFiscalRelacionada entries in the result.
            string[] LNF_NOTA_FISCAL_RELACIONADA = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RELACIONADA");
            if (LNF_NOTA_FISCAL_RELACIONADA.Length > 0)
            {
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF")) {
					filters.Add("LnfNotaFiscalRelacionada|ChaveAcessoNf");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF");
				}
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF")) {
					filters.Add("LnfNotaFiscalRelacionada|CnpjEmitenteNf");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF");
				}
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF")) {
					filters.Add("LnfNotaFiscalRelacionada|DataEmissaoNf");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF");
				}
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA")) {
					filters.Add("LnfNotaFiscalRelacionada|IdNotaFiscalRelacionada");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA");
				}
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF")) {
					filters.Add("LnfNotaFiscalRelacionada|NumeroNf");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF");
				}
				if (LNF_NOTA_FISCAL_RELACIONADA.Contains("LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF")) {
					filters.Add("LnfNotaFiscalRelacionada|SerieNf");
					filters.Add("LnfNotaFiscalRelacionada|LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF");
				}
			}
            // Second query of LNF_NOTA_FISCAL_ITEM_RELACIONADA. The pairs take the entity name
            // LnfNotaFiscalRelacionadaItens, while the column paths stay those of the same table.
            // No null-valued fixed pairs are added under this name, so an empty array leaves it
            // out of the result entirely.
            string[] LNF_NOTA_FISCAL_ITEM_RELACIONADA_1 = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RELACIONADA");
            if (LNF_NOTA_FISCAL_ITEM_RELACIONADA_1.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA_1.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA")) {
					filters.Add("LnfNotaFiscalRelacionadaItens|IdNotaFiscalItemRelacionada");
					filters.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.ID_NOTA_FISCAL_ITEM_RELACIONADA");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA_1.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO")) {
					filters.Add("LnfNotaFiscalRelacionadaItens|LxDoctoRelacionado");
					filters.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_DOCTO_RELACIONADO");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA_1.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO")) {
					filters.Add("LnfNotaFiscalRelacionadaItens|LxTipoNfRelacao");
					filters.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.LX_TIPO_NF_RELACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_RELACIONADA_1.Contains("LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA")) {
					filters.Add("LnfNotaFiscalRelacionadaItens|QtdeItemRelacionada");
					filters.Add("LnfNotaFiscalRelacionadaItens|LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA");
				}
			}
            // Tax columns for LnfNotaFiscalItemSaidaImposto. This entity and the one after it have
            // no fixed pairs, so every pair for them depends on the array.
            string[] LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO");
            if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|AliquotaImposto");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO");
				}
				// COD_SITUACAO_TRIBUTARIA is the second exception to the Pascal-case naming. Its
				// key is CodSituacaoTributariaNF, with the NF suffix as part of the name, and this
				// holds in both tax blocks.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|CodSituacaoTributariaNF");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|IdNotaFiscalItemSaidaImposto");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|IndicaImpostoAgregado");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|ValorBaseImposto");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImposto|ValorImposto");
					filters.Add("LnfNotaFiscalItemSaidaImposto|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO");
				}
			}
            // The same table is read a second time. Its pairs are keyed under
            // LnfNotaFiscalItemSaidaImpostoPorItem with the same checks as the block above, so a
            // listed tax column appears once under each of the two entity names.
            string[] LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1 = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO");
            if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|AliquotaImposto");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ALIQUOTA_IMPOSTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|CodSituacaoTributariaNF");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.COD_SITUACAO_TRIBUTARIA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|IdNotaFiscalItemSaidaImposto");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|IndicaImpostoAgregado");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.INDICA_IMPOSTO_AGREGADO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|ValorBaseImposto");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_BASE_IMPOSTO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO_1.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO")) {
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|ValorImposto");
					filters.Add("LnfNotaFiscalItemSaidaImpostoPorItem|LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.VALOR_IMPOSTO");
				}
			}
            // Column lookup for LNF_NOTA_FISCAL_CUPOM_REFERENCIADO. There are no fixed pairs for
            // LnfNotaFiscalCupomReferenciado, so an empty array leaves this entity out of the
            // result.
            string[] LNF_NOTA_FISCAL_CUPOM_REFERENCIADO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO");
            if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|DataEmissaoCupom");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM");
				}
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|ExIdAtendimento");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO");
				}
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|IdNotaFiscalCupomReferenciado");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO");
				}
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|LxTipoNfRelacao");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO");
				}
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|NumeroCoo");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO");
				}
				if (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Contains("LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM")) {
					filters.Add("LnfNotaFiscalCupomReferenciado|NumeroCupom");
					filters.Add("LnfNotaFiscalCupomReferenciado|LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM");
				}
			}
            // Column lookup for LNF_NOTA_FISCAL_SAIDA_PARCELA. LnfNotaFiscalSaidaParcela also has
            // no fixed pairs.
            string[] LNF_NOTA_FISCAL_SAIDA_PARCELA = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_SAIDA_PARCELA");
            if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Length > 0)
            {
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.COD_PARCELA")) {
					filters.Add("LnfNotaFiscalSaidaParcela|CodParcela");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.COD_PARCELA");
				}
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_PAGTO_DESCONTO")) {
					filters.Add("LnfNotaFiscalSaidaParcela|DataPagtoDesconto");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_PAGTO_DESCONTO");
				}
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_VENCIMENTO")) {
					filters.Add("LnfNotaFiscalSaidaParcela|DataVencimento");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.DATA_VENCIMENTO");
				}
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_PARCELA")) {
					filters.Add("LnfNotaFiscalSaidaParcela|IdParcela");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.ID_PARCELA");
				}
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_DESCONTO_DATA")) {
					filters.Add("LnfNotaFiscalSaidaParcela|ValorDescontoData");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_DESCONTO_DATA");
				}
				if (LNF_NOTA_FISCAL_SAIDA_PARCELA.Contains("LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_PARCELA")) {
					filters.Add("LnfNotaFiscalSaidaParcela|ValorParcela");
					filters.Add("LnfNotaFiscalSaidaParcela|LNF_NOTA_FISCAL_SAIDA_PARCELA.VALOR_PARCELA");
				}
			}
            // LnfNotaFiscalItemSaidaRomaneio has a single fixed pair: CodSku with source ''. It is
            // added before its lookup, whatever the array holds.
            filters.Add("LnfNotaFiscalItemSaidaRomaneio|CodSku");
            filters.Add("LnfNotaFiscalItemSaidaRomaneio|''" + "");
            string[] LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO");
            if (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_SKU")) {
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|ExIdSku");
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_SKU");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|ExIdStkRomaneioItem");
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.EX_ID_STK_ROMANEIO_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO")) {
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|IdNotaFiscalItemSaidaRomaneio");
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.ID_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO");
				}
				// This is tested as LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM. An entry for
				// the item table's QTDE_ITEM does not count here, because the table prefix is part
				// of the compared name.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM")) {
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|QtdeItem");
					filters.Add("LnfNotaFiscalItemSaidaRomaneio|LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO.QTDE_ITEM");
				}
			}
            // Column lookup for LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO. LnfNotaFiscalItemSaidaVeiculo
            // has no fixed pairs, and each matching check adds exactly one pair.
            string[] LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO");
            if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|AnoFabricacao");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_FABRICACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|AnoModelo");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ANO_MODELO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CapacidadeLotacao");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_LOTACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CapacidadeTracao");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CAPACIDADE_TRACAO");
				}
				// CHASSI, CONDICAO_CHASSI and NUMERO_SERIE_CHASSI are independent checks. Listing
				// only LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI adds the Chassi pair alone.
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|Chassi");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CHASSI");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|Cilindradas");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CILINDRADAS");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CodCorDenatran");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_COR_DENATRAN");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CodMarcaModelo");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COD_MARCA_MODELO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CondicaoChassi");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_CHASSI");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_VEICULO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|CondicaoVeiculo");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.CONDICAO_VEICULO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COR")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|Cor");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.COR");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DESC_COR")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|DescCor");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DESC_COR");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DISTANCIA_EIXOS")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|DistanciaEixos");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.DISTANCIA_EIXOS");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ESPECIE_VEICULO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|EspecieVeiculo");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.ESPECIE_VEICULO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_MOTOR")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|NumeroMotor");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_MOTOR");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_SERIE_CHASSI")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|NumeroSerieChassi");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.NUMERO_SERIE_CHASSI");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_BRUTO_TON")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|PesoBrutoTon");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_BRUTO_TON");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_LIQUIDO_TON")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|PesoLiquidoTon");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.PESO_LIQUIDO_TON");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.POTENCIA")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|Potencia");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.POTENCIA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_COMBUSTIVEL")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|TipoCombustivel");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_COMBUSTIVEL");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_OPERACAO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|TipoOperacao");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_OPERACAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_PINTURA")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|TipoPintura");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_PINTURA");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_RESTRICAO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|TipoRestricao");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_RESTRICAO");
				}
				if (LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.Contains("LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_VEICULO")) {
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|TipoVeiculo");
					filters.Add("LnfNotaFiscalItemSaidaVeiculo|LNF_NOTA_FISCAL_ITEM_SAIDA_VEICULO.TIPO_VEICULO");
				}
			}
            // Column lookup for LNF_NOTA_FISCAL_RATEIO. Nothing listed here affects the header's
            // IdNotaFiscalSaidaRateio pair, which stays fixed to 0 at the top.
            string[] LNF_NOTA_FISCAL_RATEIO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_RATEIO");
            if (LNF_NOTA_FISCAL_RATEIO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_RATEIO.Contains("LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA")) {
					filters.Add("LnfNotaFiscalRateio|DataCompetencia");
					filters.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.DATA_COMPETENCIA");
				}
				if (LNF_NOTA_FISCAL_RATEIO.Contains("LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")) {
					filters.Add("LnfNotaFiscalRateio|IdNotaFiscalRateio");
					filters.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO");
				}
				if (LNF_NOTA_FISCAL_RATEIO.Contains("LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")) {
					filters.Add("LnfNotaFiscalRateio|PercentualRateio");
					filters.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO");
				}
				if (LNF_NOTA_FISCAL_RATEIO.Contains("LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")) {
					filters.Add("LnfNotaFiscalRateio|ValorRateio");
					filters.Add("LnfNotaFiscalRateio|LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO");
				}
			}
            // The item table uses the suffixed names PERCENTUAL_RATEIO_ITEM and VALOR_RATEIO_ITEM.
            // An entry such as LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO therefore matches
            // nothing in this block.
            string[] LNF_NOTA_FISCAL_ITEM_RATEIO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_RATEIO");
            if (LNF_NOTA_FISCAL_ITEM_RATEIO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_RATEIO.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA")) {
					filters.Add("LnfNotaFiscalItemRateio|DataCompetencia");
					filters.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA");
				}
				if (LNF_NOTA_FISCAL_ITEM_RATEIO.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO")) {
					filters.Add("LnfNotaFiscalItemRateio|IdNotaFiscalItemRateio");
					filters.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO");
				}
				if (LNF_NOTA_FISCAL_ITEM_RATEIO.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM")) {
					filters.Add("LnfNotaFiscalItemRateio|PercentualRateioItem");
					filters.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM");
				}
				if (LNF_NOTA_FISCAL_ITEM_RATEIO.Contains("LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM")) {
					filters.Add("LnfNotaFiscalItemRateio|ValorRateioItem");
					filters.Add("LnfNotaFiscalItemRateio|LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM");
				}
			}
            // Column lookup for LNF_NOTA_FISCAL_PAGAMENTO. LnfNotaFiscalPagamento has no fixed
            // pairs, so its entries come only from this array.
            string[] LNF_NOTA_FISCAL_PAGAMENTO = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_PAGAMENTO");
            if (LNF_NOTA_FISCAL_PAGAMENTO.Length > 0)
            {
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO")) {
					filters.Add("LnfNotaFiscalPagamento|CnpjCredenciadoraCartao");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO")) {
					filters.Add("LnfNotaFiscalPagamento|DescMeioPagamento");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.DESC_MEIO_PAGAMENTO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO")) {
					filters.Add("LnfNotaFiscalPagamento|IdLnfNotaFiscalPagamento");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.ID_LNF_NOTA_FISCAL_PAGAMENTO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO")) {
					filters.Add("LnfNotaFiscalPagamento|LxBandeiraOperadoraCartao");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE")) {
					filters.Add("LnfNotaFiscalPagamento|LxFormaPagamentoNfe");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO")) {
					filters.Add("LnfNotaFiscalPagamento|LxTipoIntegracaoPagamentoCartao");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO")) {
					filters.Add("LnfNotaFiscalPagamento|NumeroAutorizacaoCartao");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO")) {
					filters.Add("LnfNotaFiscalPagamento|ValorPagamento");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.VALOR_PAGAMENTO");
				}
				if (LNF_NOTA_FISCAL_PAGAMENTO.Contains("LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO")) {
					filters.Add("LnfNotaFiscalPagamento|ValorTroco");
					filters.Add("LnfNotaFiscalPagamento|LNF_NOTA_FISCAL_PAGAMENTO.VALOR_TROCO");
				}
			}
            // The column names X_CAMPO, X_TEXTO and LX_TIPO_OBS_FISCO_CONT also occur in
            // LNF_NOTA_FISCAL_OBS_FISCO_CONT below. The table prefix keeps each array's matches
            // under its own entity.
            string[] LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT");
            if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Length > 0)
            {
				if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT")) {
					filters.Add("LnfNotaFiscalItemObsFiscoCont|IdNotaFiscalItemObsFiscoCont");
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.ID_NOTA_FISCAL_ITEM_OBS_FISCO_CONT");
				}
				if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA")) {
					filters.Add("LnfNotaFiscalItemObsFiscoCont|IndicaNotaFiscalItemSaida");
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_ITEM_SAIDA");
				}
				if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")) {
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LxTipoObsFiscoCont");
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT");
				}
				if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO")) {
					filters.Add("LnfNotaFiscalItemObsFiscoCont|XCampo");
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_CAMPO");
				}
				if (LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO")) {
					filters.Add("LnfNotaFiscalItemObsFiscoCont|XTexto");
					filters.Add("LnfNotaFiscalItemObsFiscoCont|LNF_NOTA_FISCAL_ITEM_OBS_FISCO_CONT.X_TEXTO");
				}
			}
            // Counterpart of the block above for LnfNotaFiscalObsFiscoCont. Its flag column is
            // INDICA_NOTA_FISCAL_SAIDA rather than INDICA_NOTA_FISCAL_ITEM_SAIDA, so each flag is
            // matched only in its own table's array.
            string[] LNF_NOTA_FISCAL_OBS_FISCO_CONT = GetEDM().GetFilteringDisabledList("LNF_NOTA_FISCAL_OBS_FISCO_CONT");
            if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Length > 0)
            {
				if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT")) {
					filters.Add("LnfNotaFiscalObsFiscoCont|IdNotaFiscalObsFiscoCont");
					filters.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT");
				}
				if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA")) {
					filters.Add("LnfNotaFiscalObsFiscoCont|IndicaNotaFiscalSaida");
					filters.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA");
				}
				if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")) {
					filters.Add("LnfNotaFiscalObsFiscoCont|LxTipoObsFiscoCont");
					filters.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT");
				}
				if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO")) {
					filters.Add("LnfNotaFiscalObsFiscoCont|XCampo");
					filters.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO");
				}
				if (LNF_NOTA_FISCAL_OBS_FISCO_CONT.Contains("LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO")) {
					filters.Add("LnfNotaFiscalObsFiscoCont|XTexto");
					filters.Add("LnfNotaFiscalObsFiscoCont|LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO");
				}
			}
            // Last lookup, for LNF_REF_PAGAMENTO_ANTECIPADO. CHAVE_ACESSO_NF, CNPJ_EMITENTE_NF,
            // DATA_EMISSAO_NF, NUMERO_NF and SERIE_NF share column names with
            // LNF_NOTA_FISCAL_RELACIONADA. They are still matched only against this array and
            // keyed under LnfRefPagamentoAntecipado.
            string[] LNF_REF_PAGAMENTO_ANTECIPADO = GetEDM().GetFilteringDisabledList("LNF_REF_PAGAMENTO_ANTECIPADO");
            if (LNF_REF_PAGAMENTO_ANTECIPADO.Length > 0)
            {
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF")) {
					filters.Add("LnfRefPagamentoAntecipado|ChaveAcessoNf");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.CHAVE_ACESSO_NF");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF")) {
					filters.Add("LnfRefPagamentoAntecipado|CnpjEmitenteNf");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.CNPJ_EMITENTE_NF");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF")) {
					filters.Add("LnfRefPagamentoAntecipado|DataEmissaoNf");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.DATA_EMISSAO_NF");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO")) {
					filters.Add("LnfRefPagamentoAntecipado|ExIdAtendimento");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.EX_ID_ATENDIMENTO");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO")) {
					filters.Add("LnfRefPagamentoAntecipado|IdLnfRefPagamentoAntecipado");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.ID_LNF_REF_PAGAMENTO_ANTECIPADO");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF")) {
					filters.Add("LnfRefPagamentoAntecipado|NumeroNf");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.NUMERO_NF");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF")) {
					filters.Add("LnfRefPagamentoAntecipado|SerieNf");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.SERIE_NF");
				}
				if (LNF_REF_PAGAMENTO_ANTECIPADO.Contains("LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO")) {
					filters.Add("LnfRefPagamentoAntecipado|VersaoNfeImportacao");
					filters.Add("LnfRefPagamentoAntecipado|LNF_REF_PAGAMENTO_ANTECIPADO.VERSAO_NFE_IMPORTACAO");
				}
			}
            // The list belongs to this call only. A table whose lookup returned an empty array
            // contributes just its fixed pairs, or nothing if it has none. The count is always
            // even, because every entry was added as part of a pair.
            return filters;
        }
    }
}

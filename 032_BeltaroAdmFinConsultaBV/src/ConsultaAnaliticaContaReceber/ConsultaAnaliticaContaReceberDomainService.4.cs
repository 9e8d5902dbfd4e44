/*
 * Builds a new list of pipe-separated exclusion keys on every call, each prefixed with
 * FinReceberAnalitico, for the receivables analytic query served by this domain service. A fixed
 * block of 32 keys is always added first, as 16 consecutive pairs. Then the string array returned
 * by GetEDM().GetFilteringDisabledList for FIN_RECEBER_ANALITICO is checked against 89 known
 * TABLE.COLUMN names, and each match appends two keys: a property-style name and the matching
 * column-qualified name. No field is read or written, so the result depends only on that array.
 * The list ends up with between 32 and 210 entries, in the order of the code rather than the order
 * of the array.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber {
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Financeiro.BM;
	using Beltaro.Financeiro.View.BM;
	using Beltaro.Operacional.BM;
	using Beltaro.Business.Tools;
	using Beltaro.LinqExtensions;
	using Beltaro.Data;
	
	
	public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext {
		
		/// <summary>
		/// Returns a list that always starts with the same 32 keys, followed by two keys for each
		/// column the data model marks as filtering-disabled. The pieces are joined only by plain
		/// string literals: nothing parses, trims or changes case on either side of the pipe. Two
		/// calls return lists with equal contents only when the disabled array holds the same set
		/// of column names.
		/// </summary>
		private List<string> GetExcludedFilters() {
			// The list is created fresh on each call, so a caller can add, remove or sort entries
			// without affecting later calls. List<string> keeps insertion order and allows
			// duplicates, which the fixed block below relies on because it adds some identical
			// strings more than once.
			List<string> excludedFilters = new List<string>();
			// The fixed block is written as pairs: a property-style key on one line and, on the
			// next, a key holding a literal value text such as 0, null, true or an empty quoted
			// string, or one expression for TotalQTParcelas. Agrupador paired with 0 is the first
			// of the 16 pairs.
			excludedFilters.Add("FinReceberAnalitico|Agrupador");
			// The string "FinReceberAnalitico|0" is added seven times in this block, as the
			// partner of Agrupador, the five ValorTotal entries up to ValorTotalTaxaAdmCartoes,
			// and ValorTotalCancelado. Each copy is a separate element, so Count reports all 32
			// fixed entries rather than the distinct ones. A membership test gives the same answer
			// either way.
			excludedFilters.Add("FinReceberAnalitico|0");
			excludedFilters.Add("FinReceberAnalitico|ValorTotalAberto");
			excludedFilters.Add("FinReceberAnalitico|0");
			excludedFilters.Add("FinReceberAnalitico|ValorTotalBaixado");
			excludedFilters.Add("FinReceberAnalitico|0");
			excludedFilters.Add("FinReceberAnalitico|ValorTotalDoc");
			excludedFilters.Add("FinReceberAnalitico|0");
			excludedFilters.Add("FinReceberAnalitico|ValorTotalLiquido");
			excludedFilters.Add("FinReceberAnalitico|0");
			excludedFilters.Add("FinReceberAnalitico|ValorTotalTaxaAdmCartoes");
			excludedFilters.Add("FinReceberAnalitico|0");
			// TotalQTParcelas is the only fixed key whose partner is an expression rather than a
			// single literal.
			excludedFilters.Add("FinReceberAnalitico|TotalQTParcelas");
			// The expression text gives an empty string when QTDE_TOTAL_PARCELA is 0. Otherwise it
			// pads PARCELA and QTDE_TOTAL_PARCELA to three digits with '0' and joins them with a
			// slash. Traced with PARCELA 2 and QTDE_TOTAL_PARCELA 5, it reads 002/005. The escaped
			// single quotes are ordinary apostrophes inside this C# string.
			excludedFilters.Add("FinReceberAnalitico|((FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA) = 0 ? \'\' : FIN_RECEBER_ANALITICO.PARCELA.ToString().PadLeft(3,\'0\') + \'/\' + FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA.ToString().PadLeft(3,\'0\'))");
			// From this pair until CodAdmCartao, most partners are the text null, apart from
			// IndicaNaoCancelado. That text is the four letters n, u, l, l after the pipe and not
			// a C# null reference, so the list never contains a null element.
			excludedFilters.Add("FinReceberAnalitico|IdCodTefBandeira");
			// This null partner belongs to IdCodTefBandeira. The identical strings for
			// LxCodTefRede, StatusCCVenda, StatusCCFinanceiro, CodAdmCartao and
			// ContaDespesaTaxaCartao are stored as separate duplicate elements.
			excludedFilters.Add("FinReceberAnalitico|null");
			excludedFilters.Add("FinReceberAnalitico|LxCodTefRede");
			excludedFilters.Add("FinReceberAnalitico|null");
			excludedFilters.Add("FinReceberAnalitico|StatusCCVenda");
			excludedFilters.Add("FinReceberAnalitico|null");
			excludedFilters.Add("FinReceberAnalitico|StatusCCFinanceiro");
			excludedFilters.Add("FinReceberAnalitico|null");
			// IndicaNaoCancelado is the only fixed key paired with the text true rather than 0,
			// null or an empty quoted string.
			excludedFilters.Add("FinReceberAnalitico|IndicaNaoCancelado");
			excludedFilters.Add("FinReceberAnalitico|true");
			excludedFilters.Add("FinReceberAnalitico|CodAdmCartao");
			excludedFilters.Add("FinReceberAnalitico|null");
			excludedFilters.Add("FinReceberAnalitico|ContaDespesaTaxaCartao");
			excludedFilters.Add("FinReceberAnalitico|null");
			// ValorTotalCancelado goes back to the 0 partner used by the other totals near the top
			// of the block. It is independent of the ValorCancelado key at the end of the
			// conditional section.
			excludedFilters.Add("FinReceberAnalitico|ValorTotalCancelado");
			excludedFilters.Add("FinReceberAnalitico|0");
			// Observacao is the last fixed pair, and its partner is the one built from two single
			// quotes.
			excludedFilters.Add("FinReceberAnalitico|Observacao");
			// Inside a double-quoted C# string, \' and ' produce the same character, so this
			// element holds exactly two apostrophes after the pipe.
			excludedFilters.Add("FinReceberAnalitico|\'\'");
			// The array comes from the data model object returned by GetEDM(), queried with the
			// uppercase table name. The checks below expect its entries in the form
			// FIN_RECEBER_ANALITICO.COLUMN_NAME. The Length test that follows needs a non-null
			// array.
			string[] filteringDisabled = this.GetEDM().GetFilteringDisabledList("FIN_RECEBER_ANALITICO");
			// With an empty array, every Contains call below would return false. This test skips
			// the 89 scans, and the result is exactly the 32 fixed keys.
			if ((filteringDisabled.Length
						!= 0)) {
				// Contains here is Enumerable.Contains over a string array. It uses the default
				// string equality, which is ordinal and case-sensitive, so an entry must match the
				// literal exactly, including case. Each if stands alone (there is no else), so any
				// number of columns can match. A column listed twice in the array still adds its
				// pair only once.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ADQUIRENTE")) {
					// Every matching block appends two keys in this order: first the
					// property-style name, then the same column in its
					// FIN_RECEBER_ANALITICO.COLUMN form. A match on ADQUIRENTE adds
					// FinReceberAnalitico|Adquirente and then
					// FinReceberAnalitico|FIN_RECEBER_ANALITICO.ADQUIRENTE.
					excludedFilters.Add("FinReceberAnalitico|Adquirente");
					// The second key reuses the exact text that was tested for in the array,
					// placed after the FinReceberAnalitico prefix and the pipe.
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ADQUIRENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.BANDEIRA")) {
					excludedFilters.Add("FinReceberAnalitico|Bandeira");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.BANDEIRA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CENTRO_RESULTADO")) {
					excludedFilters.Add("FinReceberAnalitico|CentroResultado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CENTRO_RESULTADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA")) {
					excludedFilters.Add("FinReceberAnalitico|ChequeAgencia");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_AGENCIA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_BANCO")) {
					excludedFilters.Add("FinReceberAnalitico|ChequeBanco");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_BANCO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE")) {
					excludedFilters.Add("FinReceberAnalitico|ChequeContaCorrente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CHEQUE_CONTA_CORRENTE");
				}
				// The property-style spelling is written out by hand for each column, not derived
				// by code. CMC7 becomes Cmc7 here, and nothing would catch a mismatch between the
				// two strings of a pair.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CMC7")) {
					excludedFilters.Add("FinReceberAnalitico|Cmc7");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CMC7");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CLIENTE")) {
					excludedFilters.Add("FinReceberAnalitico|CodigoCliente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CLIENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE")) {
					excludedFilters.Add("FinReceberAnalitico|CodigoContaCaixaCorrente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CONTA_CAIXA_CORRENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA")) {
					excludedFilters.Add("FinReceberAnalitico|CodigoContaReceita");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_CONTA_RECEITA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_FILIAL")) {
					excludedFilters.Add("FinReceberAnalitico|CodigoFilial");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_FILIAL");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL")) {
					excludedFilters.Add("FinReceberAnalitico|CodigoMatrizContabil");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CODIGO_MATRIZ_CONTABIL");
				}
				// CompetenciaAte and CompetenciaDe are separate columns with separate checks.
				// Disabling one adds only its own pair.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.COMPETENCIA_ATE")) {
					excludedFilters.Add("FinReceberAnalitico|CompetenciaAte");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.COMPETENCIA_ATE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.COMPETENCIA_DE")) {
					excludedFilters.Add("FinReceberAnalitico|CompetenciaDe");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.COMPETENCIA_DE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.CV_CARTAO")) {
					excludedFilters.Add("FinReceberAnalitico|CvCartao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.CV_CARTAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DATA_COMPETENCIA")) {
					excludedFilters.Add("FinReceberAnalitico|DataCompetencia");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_COMPETENCIA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|DataRecebimento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_RECEBIMENTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DATA_REFERENCIA")) {
					excludedFilters.Add("FinReceberAnalitico|DataReferencia");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_REFERENCIA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DATA_RETROATIVA")) {
					excludedFilters.Add("FinReceberAnalitico|DataRetroativa");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DATA_RETROATIVA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE")) {
					excludedFilters.Add("FinReceberAnalitico|DescAlineaCheque");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESC_ALINEA_CHEQUE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE")) {
					excludedFilters.Add("FinReceberAnalitico|DescOperacaoFinalidade");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESC_OPERACAO_FINALIDADE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE")) {
					excludedFilters.Add("FinReceberAnalitico|DescricaoContaCaixaCorrente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_CAIXA_CORRENTE");
				}
				// The array entry and both keys use the spelling RECEIRA / Receira exactly as
				// written. Because matching is exact, an array entry spelled any other way would
				// not trigger this block.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA")) {
					excludedFilters.Add("FinReceberAnalitico|DescricaoContaReceira");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESCRICAO_CONTA_RECEIRA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DESC_TIPO_PGTO")) {
					excludedFilters.Add("FinReceberAnalitico|DescTipoPgto");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DESC_TIPO_PGTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS")) {
					excludedFilters.Add("FinReceberAnalitico|DiasProrrogados");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.DIAS_PRORROGADOS");
				}
				// Matching is on the whole string, so FIN_RECEBER_ANALITICO.EMISSAO does not match
				// EMISSAO_DE or EMISSAO_ATE, even though one name is a prefix of the others. Each
				// of the three needs its own entry in the array.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.EMISSAO")) {
					excludedFilters.Add("FinReceberAnalitico|Emissao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.EMISSAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.EMISSAO_ATE")) {
					excludedFilters.Add("FinReceberAnalitico|EmissaoAte");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.EMISSAO_ATE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.EMISSAO_DE")) {
					excludedFilters.Add("FinReceberAnalitico|EmissaoDe");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.EMISSAO_DE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.FATURA")) {
					excludedFilters.Add("FinReceberAnalitico|Fatura");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.FATURA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_ADM_CARTAO")) {
					excludedFilters.Add("FinReceberAnalitico|IdAdmCartao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_ADM_CARTAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_CENTRO_RESULTADO")) {
					excludedFilters.Add("FinReceberAnalitico|IdCentroResultado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CENTRO_RESULTADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_CLIENTE")) {
					excludedFilters.Add("FinReceberAnalitico|IdCliente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CLIENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE")) {
					excludedFilters.Add("FinReceberAnalitico|IdContaCaixaCorrente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CONTA_CAIXA_CORRENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA")) {
					excludedFilters.Add("FinReceberAnalitico|IdContaReceita");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_CONTA_RECEITA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|IdDocumento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_DOCUMENTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA")) {
					excludedFilters.Add("FinReceberAnalitico|IdDocumentoParcela");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_DOCUMENTO_PARCELA");
				}
				// The ID_ columns here and the CODIGO_ and NOME_ columns elsewhere are each tested
				// on their own. Disabling an id column does not add the pair for a related code or
				// name column.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ")) {
					excludedFilters.Add("FinReceberAnalitico|IdFilialPfj");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE")) {
					excludedFilters.Add("FinReceberAnalitico|IdFinAlineaCheque");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_FIN_ALINEA_CHEQUE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL")) {
					excludedFilters.Add("FinReceberAnalitico|IdMatrizContabil");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_MATRIZ_CONTABIL");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_MOVIMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|IdMovimento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_MOVIMENTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA")) {
					excludedFilters.Add("FinReceberAnalitico|IdMovimentoBaixa");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_MOVIMENTO_BAIXA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE")) {
					excludedFilters.Add("FinReceberAnalitico|IdOperacaoFinalidade");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.ID_OPERACAO_FINALIDADE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_BAIXADO")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaBaixado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_BAIXADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_CANCELADO")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaCancelado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_CANCELADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaDevolvido");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_DEVOLVIDO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaEmAberto");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_ABERTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaEmAtraso");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_ATRASO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.INDICA_EM_DIA")) {
					excludedFilters.Add("FinReceberAnalitico|IndicaEmDia");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.INDICA_EM_DIA");
				}
				// The LX_ prefixed columns follow the same pattern. Their property-style keys keep
				// the Lx prefix, as in LxIdTipoPgto.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.LX_ID_TIPO_PGTO")) {
					excludedFilters.Add("FinReceberAnalitico|LxIdTipoPgto");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_ID_TIPO_PGTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.LX_STATUS_DOC")) {
					excludedFilters.Add("FinReceberAnalitico|LxStatusDoc");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_STATUS_DOC");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.LX_TIPO")) {
					excludedFilters.Add("FinReceberAnalitico|LxTipo");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_TIPO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO")) {
					excludedFilters.Add("FinReceberAnalitico|LxTipoCartao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_TIPO_CARTAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.LX_TIPO_DOC")) {
					excludedFilters.Add("FinReceberAnalitico|LxTipoDoc");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.LX_TIPO_DOC");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL")) {
					excludedFilters.Add("FinReceberAnalitico|MatrizContabil");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.MATRIZ_CONTABIL");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NOME_CLIENTE")) {
					excludedFilters.Add("FinReceberAnalitico|NomeCliente");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NOME_CLIENTE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NOME_FILIAL")) {
					excludedFilters.Add("FinReceberAnalitico|NomeFilial");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NOME_FILIAL");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO")) {
					excludedFilters.Add("FinReceberAnalitico|NrAprovacaoCartao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_APROVACAO_CARTAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NR_DEVOLUCOES")) {
					excludedFilters.Add("FinReceberAnalitico|NrDevolucoes");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_DEVOLUCOES");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NR_DOCUMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|NrDocumento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NR_DOCUMENTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|NumeroAtendimento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.NUMERO_ATENDIMENTO");
				}
				// Disabling PARCELA or QTDE_TOTAL_PARCELA adds only the two keys of that block.
				// The fixed TotalQTParcelas expression key, which refers to both columns, stays in
				// the list regardless of the array.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.PARCELA")) {
					excludedFilters.Add("FinReceberAnalitico|Parcela");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.PARCELA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA")) {
					excludedFilters.Add("FinReceberAnalitico|QtdeTotalParcela");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.QTDE_TOTAL_PARCELA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE")) {
					excludedFilters.Add("FinReceberAnalitico|RecebimentoAte");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.RECEBIMENTO_ATE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.RECEBIMENTO_DE")) {
					excludedFilters.Add("FinReceberAnalitico|RecebimentoDe");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.RECEBIMENTO_DE");
				}
				// The SALDO_ columns for acrescimo, desconto, juros and multa each have their own
				// block. Any subset of them can appear, in the fixed order of this code.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO")) {
					excludedFilters.Add("FinReceberAnalitico|SaldoAcrescimo");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_ACRESCIMO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.SALDO_DESCONTO")) {
					excludedFilters.Add("FinReceberAnalitico|SaldoDesconto");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_DESCONTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.SALDO_JUROS")) {
					excludedFilters.Add("FinReceberAnalitico|SaldoJuros");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_JUROS");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.SALDO_MULTA")) {
					excludedFilters.Add("FinReceberAnalitico|SaldoMulta");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SALDO_MULTA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.SERIE")) {
					excludedFilters.Add("FinReceberAnalitico|Serie");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.SERIE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO")) {
					excludedFilters.Add("FinReceberAnalitico|TaxaAdministracaoCartao");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_CARTAO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL")) {
					excludedFilters.Add("FinReceberAnalitico|TaxaAdministracaoPercentual");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TAXA_ADMINISTRACAO_PERCENTUAL");
				}
				// The TOTAL_ columns come in gerado and efetivado (or gerada and efetivada)
				// variants. Each variant is a distinct string with its own block, so disabling one
				// does not disable its counterpart.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalAcrescimoEfetivado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_EFETIVADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalAcrescimoGerado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_ACRESCIMO_GERADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalDescontoEfetivado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_EFETIVADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalDescontoGerado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_DESCONTO_GERADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalJurosEfetivado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_JUROS_EFETIVADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO")) {
					excludedFilters.Add("FinReceberAnalitico|TotalJurosGerado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_JUROS_GERADO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA")) {
					excludedFilters.Add("FinReceberAnalitico|TotalMultaEfetivada");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_MULTA_EFETIVADA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA")) {
					excludedFilters.Add("FinReceberAnalitico|TotalMultaGerada");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_MULTA_GERADA");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV")) {
					excludedFilters.Add("FinReceberAnalitico|TotalValorMov");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.TOTAL_VALOR_MOV");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO")) {
					excludedFilters.Add("FinReceberAnalitico|ValorEmAberto");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_EM_ABERTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VALOR_LIQUIDO")) {
					excludedFilters.Add("FinReceberAnalitico|ValorLiquido");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_LIQUIDO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VALOR_ORIGINAL")) {
					excludedFilters.Add("FinReceberAnalitico|ValorOriginal");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_ORIGINAL");
				}
				// VENCIMENTO, VENCIMENTO_ATE, VENCIMENTO_DE and VENCIMENTO_REAL are four
				// independent exact matches, in the same way as the EMISSAO group.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO")) {
					excludedFilters.Add("FinReceberAnalitico|Vencimento");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_ATE")) {
					excludedFilters.Add("FinReceberAnalitico|VencimentoAte");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO_ATE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_DE")) {
					excludedFilters.Add("FinReceberAnalitico|VencimentoDe");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO_DE");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VENCIMENTO_REAL")) {
					excludedFilters.Add("FinReceberAnalitico|VencimentoReal");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VENCIMENTO_REAL");
				}
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VISAO_RATEIO")) {
					excludedFilters.Add("FinReceberAnalitico|VisaoRateio");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VISAO_RATEIO");
				}
				// VALOR_CANCELADO is checked last, after VISAO_RATEIO, so its pair always comes at
				// the very end of the list when present. Where a pair lands in the list depends on
				// the position of its block, not on alphabetical order or on its position in the
				// array.
				if (filteringDisabled.Contains("FIN_RECEBER_ANALITICO.VALOR_CANCELADO")) {
					excludedFilters.Add("FinReceberAnalitico|ValorCancelado");
					excludedFilters.Add("FinReceberAnalitico|FIN_RECEBER_ANALITICO.VALOR_CANCELADO");
				}
			}
			// The count is 32 plus 2 for each distinct recognised column in the array. With CMC7
			// and VENCIMENTO disabled, the caller gets 36 entries: the fixed block, then the Cmc7
			// pair, then the Vencimento pair. Array entries that match no block are ignored.
			return excludedFilters;
		}
	}
}

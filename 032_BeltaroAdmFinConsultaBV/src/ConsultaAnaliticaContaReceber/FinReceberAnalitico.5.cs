/*
 * Runs the analytic accounts-receivable search: it reads filter values from the search expressions
 * and turns branch, accounting-head and cash-account names into "|id|id|" strings through database
 * lookups. It then passes every filter, with the current user's group id, to the domain service's
 * lxFinReceberAnalitico call. Each returned row is copied into a FinReceberAnalitico, optionally
 * dropped by the IdMovimentoBaixa filter, and the list is handed back as an in-memory IQueryable.
 * The order is fixed: all filters are gathered first, the service is called once, and mapping
 * happens while the service is still open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Adm.Fin.Consulta.BV;
using Beltaro.Adm.Fin.Consulta.BV.Rules;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.View.BM;
using Beltaro.Financeiro.BM;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
	public partial class FinReceberAnalitico : Entity
	{
		/// <summary>
		/// Builds the search result without touching dynQuery or parameters. Every filter comes
		/// from entitySearchList, and when several items carry the same key, the last item that has
		/// a value wins, because each assignment falls back to the value already held only when its
		/// key is absent.
		/// </summary>
		public static IQueryable<FinReceberAnalitico> OnSearchingReplacement(Beltaro.Financeiro.View.BM.BeltaroFinanceiro context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// These are the values sent to the service when no filter names them: 0 for
			// non-nullable ints, false for the two cancel flags, and null for everything else.
			DateTime? _dataRetroativa = null;
			int _LxTipo = 0;
			int _IdDocumento = 0;
			int? _IdDocumentoParcela = null;
			int _IdFilialPfj = 0;
			string _nomeCliente = null;
			int _IdCliente = 0;
			string _NrDocumento = null;
			string _Fatura = null;
			string _Serie = null;
			DateTime? _Emissao = null;
			DateTime? _VencimentoReal = null;
			int? _DiasProrrogados = null;
			string _Parcela = null;
			int _QtdeTotalParcela = 0;
			bool? _IndicaEmAberto = null;
			bool? _IndicaEmDia = null;
			bool? _IndicaEmAtraso = null;
			bool? _IndicaBaixado = null;
			bool? _IndicaDevolvido = null;
			bool _IndicaCancelado = false;
			bool _IndicaNaoCancelado = false;
			DateTime? _EmissaoDe = null;
			DateTime? _EmissaoAte = null;
			DateTime? _VencimentoDe = null;
			DateTime? _VencimentoAte = null;
			DateTime? _RecebimentoDe = null;
			DateTime? _RecebimentoAte = null;
			byte? _LxTipoCartao = null;
			int? _IdAdmCartao = null;
			int _IdMovimento = 0;
			int? _IdMovimentoBaixa = null;
			int? _IdContaReceita = null;
			DateTime? _DataCompetencia = null;
			DateTime? _CompetenciaDe = null;
			DateTime? _CompetenciaAte = null;
			bool? _VisaoRateio = null;
			int? _IdCentroResultado = null;
			byte? _LxIdTipoPgto = null;
			string _DescTipoPgto = null;
			string _LxCodTefRede = null;
			string _IdCodTefBandeira = null;
			// Each lst string is built by the lookups below and is passed to the service in place
			// of the raw name lists, which only feed those lookups.
			string _lstFiliais = null;
			List<string> _NomeFilial = null;
			string _lstMatrizContabil = null;
			List<string> _MatrizContabil = null;
			string _lstContaCorrente = null;
			List<string> _ContaCorrente = null;
			int? _LxTipoDoc = null;

			// A null or empty list skips all parsing, so the service is called with every default.
			if(entitySearchList != null && entitySearchList.Count > 0)
			{
				foreach(EntitySearch item in entitySearchList)
				{
					if(item.GetExpressionValue("NomeFilial", 1) != null)
					{
						// The id list always starts with "|". Each id is appended with a trailing
						// "$", and every "$" is then turned into "|". For example, ids 3 and 7
						// give "|3$7$", which becomes "|3|7|". If no branch matches, the string
						// stays "|" rather than null.
						_lstFiliais = "|";
						// Quotes are stripped and the text is split on bare commas. The parts are
						// not trimmed, so "A, B" yields " B" with a leading space. That part is
						// then compared against trimmed stored names.
						_NomeFilial = item.GetExpressionValue("NomeFilial", 1).ToString().Replace("'", "").Split(',').ToList();

						// Stored branch names are trimmed at both ends before the Contains match.
						// The query is only run when the foreach below enumerates it.
						var list = context.TBC_FILIAL.Where(f => _NomeFilial.Contains(f.NOME_FILIAL.TrimStart().TrimEnd())).Select(x => x.ID_FILIAL_PFJ);

						foreach (var ID_FILIAL_PFJ in list)
								_lstFiliais += $"{ID_FILIAL_PFJ}$";

						_lstFiliais = _lstFiliais.Replace("$", "|");
					}
					// Built the same way as the branch list, but only branches flagged
					// INDICA_MATRIZ_CONTABIL count. A name that matches a branch without the flag
					// adds no id.
					if(item.GetExpressionValue("MatrizContabil", 1) != null)
					{
						_lstMatrizContabil = "|";
						_MatrizContabil = item.GetExpressionValue("MatrizContabil", 1).ToString().Replace("'", "").Split(',').ToList();

						var list = context.TBC_FILIAL.Where(f => _MatrizContabil.Contains(f.NOME_FILIAL.TrimStart().TrimEnd()) && f.INDICA_MATRIZ_CONTABIL == true).Select(x => x.ID_FILIAL_PFJ);

						foreach (var ID_FILIAL_PFJ in list)
							_lstMatrizContabil += $"{ID_FILIAL_PFJ}$";

						_lstMatrizContabil = _lstMatrizContabil.Replace("$", "|");
					}
					// The block runs when either the description or the code filter is present.
					// The description is read when sent; when only the code is sent, the code is
					// read.
					if(item.GetExpressionValue("DescricaoContaCaixaCorrente", 1) != null || item.GetExpressionValue("CodigoContaCaixaCorrente", 1) != null)
					{
						_lstContaCorrente = "|";
						_ContaCorrente = (item.GetExpressionValue("DescricaoContaCaixaCorrente", 1) ?? item.GetExpressionValue("CodigoContaCaixaCorrente", 1)).ToString().Replace("'", "").Split(',').ToList();

						// Cash accounts are matched by trimmed description, or by trimmed code
						// when only the code is sent, and their financial-account ids are joined
						// in the same "|id|" format.
						var list = item.GetExpressionValue("DescricaoContaCaixaCorrente", 1) != null
							? context.FIN_CONTA.Where(f => _ContaCorrente.Contains(f.DESC_CONTA_FINANCEIRA.TrimStart().TrimEnd())).Select(x => x.ID_CONTA_FINANCEIRA)
							: context.FIN_CONTA.Where(f => _ContaCorrente.Contains(f.CONTA_FINANCEIRA.TrimStart().TrimEnd())).Select(x => x.ID_CONTA_FINANCEIRA);

						// Uses the same "|id|" format as the branch list. With no match the string
						// is just "|".
						foreach (var ID_CONTA_FINANCEIRA in list)
							_lstContaCorrente += $"{ID_CONTA_FINANCEIRA}$";

						_lstContaCorrente = _lstContaCorrente.Replace("$", "|");
					}
					// DateTime.Parse uses the current culture. Text it cannot read throws
					// FormatException, which ends the whole search. The same holds for every Parse
					// call below.
					_dataRetroativa = item.GetExpressionValue("DataRetroativa", 1) != null ? DateTime.Parse(item.GetExpressionValue("DataRetroativa", 1).ToString()) : _dataRetroativa;
					// _LxTipo is a non-nullable int, so when the filter is absent the service
					// receives 0, not null.
					_LxTipo = item.GetExpressionValue("LxTipo", 1) != null ? int.Parse(item.GetExpressionValue("LxTipo", 1).ToString()) : _LxTipo;
					_IdDocumento = item.GetExpressionValue("IdDocumento", 1) != null ? int.Parse(item.GetExpressionValue("IdDocumento", 1).ToString())  : _IdDocumento;
					_IdDocumentoParcela = item.GetExpressionValue("IdDocumentoParcela", 1) != null ? int.Parse(item.GetExpressionValue("IdDocumentoParcela", 1).ToString()) : _IdDocumentoParcela;
					_IdFilialPfj = item.GetExpressionValue("IdFilialPfj", 1) != null ? int.Parse(item.GetExpressionValue("IdFilialPfj", 1).ToString()) : _IdFilialPfj;
					// The name itself is kept only to drive the id lookup below. The service
					// receives _IdCliente, not the name.
					_nomeCliente = item.GetExpressionValue("NomeCliente", 1) != null ? item.GetExpressionValue("NomeCliente", 1).ToString() : _nomeCliente;

					// A customer name takes precedence over IdCliente. The first person whose
					// trade name or full name equals the text exactly is used. When nobody
					// matches, FirstOrDefault returns 0, and the search returns no rows.
					if (item.GetExpressionValue("NomeCliente", 1) != null)
					{
						_IdCliente = context.TBC_PFJ.Where(f => f.NOME_FANTASIA_APELIDO == _nomeCliente || f.RAZAO_SOCIAL_NOME_COMPLETO == _nomeCliente).Select(f => f.ID_PFJ).FirstOrDefault();
						// The return happens inside the loop, so search items after this one are
						// never read and the domain service is never called.
						if (_IdCliente == 0)
							return new List<FinReceberAnalitico>().AsQueryable();
					}
					else
						_IdCliente = item.GetExpressionValue("IdCliente", 1) != null ? int.Parse(item.GetExpressionValue("IdCliente", 1).ToString()) : _IdCliente;

					// Text filters are passed through exactly as ToString returns them, with no
					// trimming or quote stripping, unlike the name lists above.
					_NrDocumento = item.GetExpressionValue("NrDocumento", 1) != null ? item.GetExpressionValue("NrDocumento", 1).ToString() : _NrDocumento;
					_Fatura = item.GetExpressionValue("Fatura", 1) != null ? item.GetExpressionValue("Fatura", 1).ToString() : _Fatura;
					_Serie = item.GetExpressionValue("Serie", 1) != null ? item.GetExpressionValue("Serie", 1).ToString() : _Serie;
					_Emissao = item.GetExpressionValue("Emissao", 1) != null ? DateTime.Parse(item.GetExpressionValue("Emissao", 1).ToString()) : _Emissao;
					_VencimentoReal = item.GetExpressionValue("VencimentoReal", 1) != null ? DateTime.Parse(item.GetExpressionValue("VencimentoReal", 1).ToString()) : _VencimentoReal;
					_Parcela = item.GetExpressionValue("Parcela", 1) != null ? item.GetExpressionValue("Parcela", 1).ToString() : _Parcela;
					_QtdeTotalParcela = item.GetExpressionValue("QtdeTotalParcela", 1) != null ? int.Parse(item.GetExpressionValue("QtdeTotalParcela", 1).ToString()) : _QtdeTotalParcela;
					// bool.Parse accepts only "True" or "False" (case-insensitive, surrounding
					// spaces allowed). Anything else, such as "1", throws FormatException.
					_IndicaEmAberto = item.GetExpressionValue("IndicaEmAberto", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaEmAberto", 1).ToString()) : _IndicaEmAberto;
					_IndicaEmDia = item.GetExpressionValue("IndicaEmDia", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaEmDia", 1).ToString()) : _IndicaEmDia;
					_IndicaEmAtraso = item.GetExpressionValue("IndicaEmAtraso", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaEmAtraso", 1).ToString()) : _IndicaEmAtraso;
					_IndicaBaixado = item.GetExpressionValue("IndicaBaixado", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaBaixado", 1).ToString()) : _IndicaBaixado;
					_IndicaDevolvido = item.GetExpressionValue("IndicaDevolvido", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaDevolvido", 1).ToString()) : _IndicaDevolvido;
					// The two cancel flags are non-nullable, so the service gets false rather than
					// null when they are not sent. It therefore cannot tell "not sent" from
					// "false".
					_IndicaCancelado = item.GetExpressionValue("IndicaCancelado", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaCancelado", 1).ToString()) : _IndicaCancelado;
					_IndicaNaoCancelado = item.GetExpressionValue("IndicaNaoCancelado", 1) != null ? bool.Parse(item.GetExpressionValue("IndicaNaoCancelado", 1).ToString()) : _IndicaNaoCancelado;
					_EmissaoDe = item.GetExpressionValue("EmissaoDe", 1) != null ? DateTime.Parse(item.GetExpressionValue("EmissaoDe", 1).ToString()) : _EmissaoDe;
					_EmissaoAte = item.GetExpressionValue("EmissaoAte", 1) != null ? DateTime.Parse(item.GetExpressionValue("EmissaoAte", 1).ToString()) : _EmissaoAte;
					_VencimentoDe = item.GetExpressionValue("VencimentoDe", 1) != null ? DateTime.Parse(item.GetExpressionValue("VencimentoDe", 1).ToString()) : _VencimentoDe;
					_VencimentoAte = item.GetExpressionValue("VencimentoAte", 1) != null ? DateTime.Parse(item.GetExpressionValue("VencimentoAte", 1).ToString()) : _VencimentoAte;
					_RecebimentoDe = item.GetExpressionValue("RecebimentoDe", 1) != null ? DateTime.Parse(item.GetExpressionValue("RecebimentoDe", 1).ToString()) : _RecebimentoDe;
					_RecebimentoAte = item.GetExpressionValue("RecebimentoAte", 1) != null ? DateTime.Parse(item.GetExpressionValue("RecebimentoAte", 1).ToString()) : _RecebimentoAte;
					// byte.Parse throws OverflowException for values above 255 or below 0.
					_LxTipoCartao = item.GetExpressionValue("LxTipoCartao", 1) != null ? byte.Parse(item.GetExpressionValue("LxTipoCartao", 1).ToString()) : _LxTipoCartao;
					_IdAdmCartao = item.GetExpressionValue("IdAdmCartao", 1) != null ? int.Parse(item.GetExpressionValue("IdAdmCartao", 1).ToString()) : _IdAdmCartao;
					_IdMovimento = item.GetExpressionValue("IdMovimento", 1) != null ? int.Parse(item.GetExpressionValue("IdMovimento", 1).ToString()) : _IdMovimento;
					// This value is sent to the service and is also applied again in memory to
					// each returned row below.
					_IdMovimentoBaixa = item.GetExpressionValue("IdMovimentoBaixa", 1) != null ? int.Parse(item.GetExpressionValue("IdMovimentoBaixa", 1).ToString()) : _IdMovimentoBaixa;
					_IdContaReceita = item.GetExpressionValue("IdContaReceita", 1) != null ? int.Parse(item.GetExpressionValue("IdContaReceita", 1).ToString()) : _IdContaReceita;
					_DataCompetencia = item.GetExpressionValue("DataCompetencia", 1) != null ? DateTime.Parse(item.GetExpressionValue("DataCompetencia", 1).ToString()) : _DataCompetencia;
					_CompetenciaDe = item.GetExpressionValue("CompetenciaDe", 1) != null ? DateTime.Parse(item.GetExpressionValue("CompetenciaDe", 1).ToString()) : _CompetenciaDe;
					_CompetenciaAte = item.GetExpressionValue("CompetenciaAte", 1) != null ? DateTime.Parse(item.GetExpressionValue("CompetenciaAte", 1).ToString()) : _CompetenciaAte;
					_VisaoRateio = item.GetExpressionValue("VisaoRateio", 1) != null ? bool.Parse(item.GetExpressionValue("VisaoRateio", 1).ToString()) : _VisaoRateio;
					_IdCentroResultado = item.GetExpressionValue("IdCentroResultado", 1) != null ? int.Parse(item.GetExpressionValue("IdCentroResultado", 1).ToString()) : _IdCentroResultado;
					_LxIdTipoPgto = item.GetExpressionValue("LxIdTipoPgto", 1) != null ? byte.Parse(item.GetExpressionValue("LxIdTipoPgto", 1).ToString()) : _LxIdTipoPgto;
					_DescTipoPgto = item.GetExpressionValue("DescTipoPgto", 1) != null ? item.GetExpressionValue("DescTipoPgto", 1).ToString() : _DescTipoPgto;
					_LxCodTefRede = item.GetExpressionValue("LxCodTefRede", 1) != null ? item.GetExpressionValue("LxCodTefRede", 1).ToString() : _LxCodTefRede;
					_IdCodTefBandeira = item.GetExpressionValue("IdCodTefBandeira", 1) != null ? item.GetExpressionValue("IdCodTefBandeira", 1).ToString() : _IdCodTefBandeira;
					_LxTipoDoc = item.GetExpressionValue("LxTipoDoc", 1) != null ? int.Parse(item.GetExpressionValue("LxTipoDoc", 1).ToString()) : _LxTipoDoc;
				}
			}

			// Collects the mapped rows. It stays empty when the service returns nothing or every
			// row is filtered out.
			var result = new List<Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber.FinReceberAnalitico>();

			// The using block disposes the service at its end. The ToList below materializes the
			// rows first, so enumeration does not happen after disposal.
			using(var _service = new ConsultaAnaliticaContaReceberDomainService())
			{
				_service.IsSecure = true;
				// May be null. It is passed as the last argument of the service call.
				int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

				// The arguments are positional and many share a type, so the order must match the
				// service method exactly: swapping two ints or two strings still compiles. Note
				// that _LxTipoDoc and _IndicaNaoCancelado come after the three list strings, not
				// beside _IndicaCancelado.
				var resultado = _service.lxFinReceberAnalitico(_dataRetroativa, _LxTipo, _IdDocumento, _IdDocumentoParcela, _IdFilialPfj, _IdCliente, _NrDocumento, _Fatura, _Serie, _Emissao, _VencimentoReal, _DiasProrrogados, _Parcela, _QtdeTotalParcela, _IndicaEmAberto, _IndicaEmDia, _IndicaEmAtraso, _IndicaBaixado, _IndicaDevolvido, _IndicaCancelado, _EmissaoDe, _EmissaoAte, _VencimentoDe, _VencimentoAte, _RecebimentoDe, _RecebimentoAte, _LxTipoCartao, _IdAdmCartao, _IdMovimento, _IdMovimentoBaixa, _IdContaReceita, _DataCompetencia, _CompetenciaDe, _CompetenciaAte, _VisaoRateio, _IdCentroResultado, _LxIdTipoPgto, _DescTipoPgto, _LxCodTefRede, _IdCodTefBandeira, _lstFiliais, _lstMatrizContabil, _lstContaCorrente, _LxTipoDoc, _IndicaNaoCancelado, idGpecon).ToList();

				if (resultado.Any())
				{
					for (int i = 0; i < resultado.Count; i++)
					{
						Beltaro.Adm.Fin.Consulta.BV.Rules.lxFinReceberAnalitico item = new Beltaro.Adm.Fin.Consulta.BV.Rules.lxFinReceberAnalitico();
						FinReceberAnalitico entity = new FinReceberAnalitico();
						item = resultado[i];

						// When an IdMovimentoBaixa filter was sent, rows whose ID_MOVIMENTO_BAIXA
						// differs are discarded here, in memory. For example, with a filter of 42,
						// a row with 41 is dropped and a row with 42 is kept. Because this is a
						// nullable comparison, a row whose id is null also differs from 42 and is
						// dropped.
						if (!_IdMovimentoBaixa.IsNullOrEmpty() && _IdMovimentoBaixa != item.ID_MOVIMENTO_BAIXA)
						{
							item = null;
						}

						if (item != null)
						{
							// Copies each column of the service row into the matching property,
							// from upper snake case to PascalCase. A new column has to be added
							// both here and on the entity.
							entity.Adquirente = item.ADQUIRENTE;
							entity.Bandeira = item.BANDEIRA;
							entity.CentroResultado = item.CENTRO_RESULTADO;
							entity.ChequeAgencia = item.CHEQUE_AGENCIA;
							entity.ChequeBanco = item.CHEQUE_BANCO;
							entity.ChequeContaCorrente = item.CHEQUE_CONTA_CORRENTE;
							entity.Cmc7 = item.CMC7;
							entity.CodigoCliente = item.CODIGO_CLIENTE;
							entity.CodigoContaCaixaCorrente = item.CODIGO_CONTA_CAIXA_CORRENTE;
							entity.CodigoContaReceita = item.CODIGO_CONTA_RECEITA;
							entity.CodigoFilial = item.CODIGO_FILIAL;
							entity.CodigoMatrizContabil = item.CODIGO_MATRIZ_CONTABIL;
							entity.CompetenciaAte = item.COMPETENCIA_ATE;
							entity.CompetenciaDe = item.COMPETENCIA_DE;
							entity.CvCartao = item.CV_CARTAO;
							entity.DataCompetencia = item.DATA_COMPETENCIA;
							entity.DataRecebimento = item.DATA_RECEBIMENTO;
							entity.DataReferencia = item.DATA_REFERENCIA;
							entity.DataRetroativa = item.DATA_RETROATIVA;
							entity.DescAlineaCheque = item.DESC_ALINEA_CHEQUE;
							entity.DescOperacaoFinalidade = item.DESC_OPERACAO_FINALIDADE;
							entity.DescricaoContaCaixaCorrente = item.DESCRICAO_CONTA_CAIXA_CORRENTE;
							entity.DescricaoContaReceira = item.DESCRICAO_CONTA_RECEIRA;
							entity.DescTipoPgto = item.DESC_TIPO_PGTO;
							entity.DiasProrrogados = item.DIAS_PRORROGADOS;
							entity.Emissao = item.EMISSAO;
							entity.EmissaoAte = item.EMISSAO_ATE;
							entity.EmissaoDe = item.EMISSAO_DE;
							entity.Fatura = item.FATURA;
							entity.IdAdmCartao = item.ID_ADM_CARTAO;
							entity.IdCentroResultado = item.ID_CENTRO_RESULTADO;
							entity.IdCliente = item.ID_CLIENTE;
							entity.IdContaCaixaCorrente = item.ID_CONTA_CAIXA_CORRENTE;
							entity.IdContaReceita = item.ID_CONTA_RECEITA;
							entity.IdDocumento = item.ID_DOCUMENTO;
							entity.IdDocumentoParcela = item.ID_DOCUMENTO_PARCELA;
							entity.IdFilialPfj = item.ID_FILIAL_PFJ;
							entity.IdFinAlineaCheque = item.ID_FIN_ALINEA_CHEQUE;
							entity.IdMatrizContabil = item.ID_MATRIZ_CONTABIL;
							entity.IdMovimento = item.ID_MOVIMENTO;
							entity.IdMovimentoBaixa = item.ID_MOVIMENTO_BAIXA;
							entity.IdOperacaoFinalidade = item.ID_OPERACAO_FINALIDADE;
							entity.IndicaBaixado = item.INDICA_BAIXADO;
							entity.IndicaCancelado = item.INDICA_CANCELADO;
							entity.IndicaDevolvido = item.INDICA_DEVOLVIDO;
							entity.IndicaEmAberto = item.INDICA_EM_ABERTO;
							entity.IndicaEmAtraso = item.INDICA_EM_ATRASO;
							entity.IndicaNaoCancelado = item.INDICA_NAO_CANCELADO;
							entity.IndicaEmDia = item.INDICA_EM_DIA;
							entity.LxIdTipoPgto = item.LX_ID_TIPO_PGTO;
							entity.LxStatusDoc = item.LX_STATUS_DOC;
							entity.MatrizContabil = item.MATRIZ_CONTABIL;
							entity.NomeCliente = item.NOME_CLIENTE;
							entity.NomeFilial = item.NOME_FILIAL;
							entity.NrAprovacaoCartao = item.NR_APROVACAO_CARTAO;
							entity.NrDevolucoes = item.NR_DEVOLUCOES;
							entity.NrDocumento = item.NR_DOCUMENTO;
							entity.NumeroAtendimento = item.NUMERO_ATENDIMENTO;
							entity.Parcela = item.PARCELA;
							entity.QtdeTotalParcela = item.QTDE_TOTAL_PARCELA;
							entity.RecebimentoAte = item.RECEBIMENTO_ATE;
							entity.RecebimentoDe = item.RECEBIMENTO_DE;
							entity.SaldoAcrescimo = item.SALDO_ACRESCIMO;
							entity.SaldoDesconto = item.SALDO_DESCONTO;
							entity.SaldoJuros = item.SALDO_JUROS;
							entity.SaldoMulta = item.SALDO_MULTA;
							entity.Serie = item.SERIE;
							entity.TaxaAdministracaoCartao = item.TAXA_ADMINISTRACAO_CARTAO;
							entity.TaxaAdministracaoPercentual = item.TAXA_ADMINISTRACAO_PERCENTUAL;
							entity.TotalAcrescimoEfetivado = item.TOTAL_ACRESCIMO_EFETIVADO;
							entity.TotalAcrescimoGerado = item.TOTAL_ACRESCIMO_GERADO;
							entity.TotalDescontoEfetivado = item.TOTAL_DESCONTO_EFETIVADO;
							entity.TotalDescontoGerado = item.TOTAL_DESCONTO_GERADO;
							entity.TotalJurosEfetivado = item.TOTAL_JUROS_EFETIVADO;
							entity.TotalJurosGerado = item.TOTAL_JUROS_GERADO;
							entity.TotalMultaEfetivada = item.TOTAL_MULTA_EFETIVADA;
							entity.TotalMultaGerada = item.TOTAL_MULTA_GERADA;
							entity.TotalValorMov = item.TOTAL_VALOR_MOV;
							entity.ValorCancelado = item.VALOR_CANCELADO;
							entity.ValorEmAberto = item.VALOR_EM_ABERTO;
							entity.ValorLiquido = item.VALOR_LIQUIDO;
							entity.ValorOriginal = item.VALOR_ORIGINAL;
							entity.Vencimento = item.VENCIMENTO;
							entity.VencimentoAte = item.VENCIMENTO_ATE;
							entity.VencimentoDe = item.VENCIMENTO_DE;
							entity.VencimentoReal = item.VENCIMENTO_REAL;
							entity.VisaoRateio = item.VISAO_RATEIO;
							entity.LxTipo = item.LX_TIPO;
							entity.LxTipoCartao = item.LX_TIPO_CARTAO;
							entity.LxTipoDoc = item.LX_TIPO_DOC;
							// Formats the installment as "parcel/total", each padded to three
							// digits. PARCELA 2 with QTDE_TOTAL_PARCELA 10 gives "002/010", and a
							// total of 0 gives an empty string. PadLeft never truncates, so a
							// value of 1234 stays "1234".
							entity.TotalQTParcelas = item.QTDE_TOTAL_PARCELA == 0 ? "" : $"{item.PARCELA.ToString().PadLeft(3, '0')}/{item.QTDE_TOTAL_PARCELA.ToString().PadLeft(3, '0')}";
							entity.StatusCCVenda = item.STATUS_CC_VENDA;
							entity.StatusCCFinanceiro = item.STATUS_CC_FINANCEIRO;
							entity.CodAdmCartao = item.COD_ADM_CARTAO;
							entity.ContaDespesaTaxaCartao = item.CONTA_DESPESA_TAXA_CARTAO;
							entity.Observacao = item.OBSERVACAO;
							// Only rows that survived the IdMovimentoBaixa check reach this point,
							// so result keeps the service's row order minus the dropped rows.
							result.Add(entity);
						}
					}
				}
			}
			// The IQueryable wraps an in-memory list, so any further Where, OrderBy or paging
			// applied by the caller runs as LINQ to Objects over rows already loaded, not in the
			// database.
			var queryResult = result.AsQueryable();
			return queryResult;
		}
	}
}

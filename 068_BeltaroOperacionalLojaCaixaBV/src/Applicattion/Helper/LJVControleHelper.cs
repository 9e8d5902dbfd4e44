/*
 * Builds the responses for conference control records (LJV_CTRL_CONFERENCIA), both singly and as a
 * list. It also builds one combined ConferenciaResponseData that gathers four sources: sale-side
 * controls, cash-side controls, cash entries and attendance payments. The combined builder does
 * not call the other helpers' ToSingleResponse methods. It repeats their field mappings inline,
 * field for field, so a column added in LJVAtendimentoHelper, LJVCaixaHelper or the single mapper
 * here must also be added to the matching loop. No state is shared between calls, and the methods
 * can be used in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Conferencia;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Controle;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public static class LJVControleHelper
    {
        /// <summary>
        /// Keeps count and order, and a null element becomes a null entry. A null ctrlConferencia
        /// makes Select throw ArgumentNullException.
        /// </summary>
        public static ControleConferenciaListResponse ControleConferenciaListResponse(List<LJV_CTRL_CONFERENCIA> ctrlConferencia)
        {
            return new ControleConferenciaListResponse()
            {
                Data = ctrlConferencia.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Callable on a null reference, which returns null. The combined builder below copies
        /// these same fifteen fields inline.
        /// </summary>
        public static ControleConferenciaResponseData ToSingleResponse(this LJV_CTRL_CONFERENCIA LjvCtrlConferencia)
        {
            if (LjvCtrlConferencia == null)
                return null;
            return new ControleConferenciaResponseData
            {
                IdBeltaro = LjvCtrlConferencia.ID_BELTARO,
                IdCtrlConferencia = LjvCtrlConferencia.ID_CTRL_CONFERENCIA,
                LxIdTipoPgto = LjvCtrlConferencia.LX_ID_TIPO_PGTO,
                IdAdmCartao = LjvCtrlConferencia.ID_ADM_CARTAO,
                IdTerminal = LjvCtrlConferencia.ID_TERMINAL,
                DataMov = LjvCtrlConferencia.DATA_MOV,
                LxTipoCtrlTipoPgto = LjvCtrlConferencia.LX_TIPO_CTRL_TIPO_PGTO,
                LxStatusConferencia = LjvCtrlConferencia.LX_STATUS_CONFERENCIA,
                LxTipoConferencia = LjvCtrlConferencia.LX_TIPO_CONFERENCIA,
                ObsConferencia = LjvCtrlConferencia.OBS_CONFERENCIA,
                ObsIntegracao = LjvCtrlConferencia.OBS_INTEGRACAO,
                LxCodTefRede = LjvCtrlConferencia.LX_COD_TEF_REDE,
                IdCodTefBandeira = LjvCtrlConferencia.ID_COD_TEF_BANDEIRA,
                IdCaixaCtrl = LjvCtrlConferencia.ID_CAIXA_CTRL,
                IdControle = LjvCtrlConferencia.ID_CONTROLE
            };
        }

        /// <summary>
        /// This overload is not an extension method, since it has no this parameter, so it is
        /// called as LJVControleHelper.ToSingleResponse(venda, caixa, lancamentos, pagamentos).
        /// Each list is mapped into its own response list, and input order is kept.
        /// </summary>
        public static ConferenciaResponseData ToSingleResponse(List<LJV_CTRL_CONFERENCIA> LjvCtrlConferenciaVendaList,
            List<LJV_CTRL_CONFERENCIA> LjvCtrlConferenciaCaixaList,
            List<LJV_CAIXA_LANCAMENTO> LjvCaixaLancamentoList,
            List<LJV_ATENDIMENTO_PGTO> LjvAtendimentoPgtoList)
        {
            // Returns null only when all four lists are null. If even one list is present, even an
            // empty one, the caller gets an object. For example, if venda is null, caixa holds two
            // items and the other two are null, the result has two ControlesConferenciaCaixa
            // entries and three empty lists.
            if (LjvCtrlConferenciaVendaList == null &&
                LjvCtrlConferenciaCaixaList == null &&
                LjvCaixaLancamentoList == null &&
                LjvAtendimentoPgtoList == null)
                return null;

            // All four response lists are created before any mapping. A null or empty input
            // therefore leaves its list empty instead of null, so consumers can enumerate each
            // list without checking for null.
            var beltaroResponse = new ConferenciaResponseData
            {
                ControlesConferenciaVenda = new List<ControleConferenciaResponseData>(),
                ControlesConferenciaCaixa = new List<ControleConferenciaResponseData>(),
                CaixasLancamento = new List<CaixaLancamentoResponseData>(),
                AtendimentosPgto = new List<AtendimentoPgtoResponseData>()
            };
            //Controle conferencia venda 
            if (LjvCtrlConferenciaVendaList != null)
            {
                if (LjvCtrlConferenciaVendaList.Any())
                {
                    // Unlike the single mapper, this code does not check elements for null. A null
                    // entry in any of the four lists throws NullReferenceException when its first
                    // field is read, and no partial response is returned.
                    foreach (LJV_CTRL_CONFERENCIA ctrl in LjvCtrlConferenciaVendaList)
                    {
                        beltaroResponse.ControlesConferenciaVenda.Add(new ControleConferenciaResponseData()
                        {
                            IdBeltaro = ctrl.ID_BELTARO,
                            IdCtrlConferencia = ctrl.ID_CTRL_CONFERENCIA,
                            LxIdTipoPgto = ctrl.LX_ID_TIPO_PGTO,
                            IdAdmCartao = ctrl.ID_ADM_CARTAO,
                            IdTerminal = ctrl.ID_TERMINAL,
                            DataMov = ctrl.DATA_MOV,
                            LxTipoCtrlTipoPgto = ctrl.LX_TIPO_CTRL_TIPO_PGTO,
                            LxStatusConferencia = ctrl.LX_STATUS_CONFERENCIA,
                            LxTipoConferencia = ctrl.LX_TIPO_CONFERENCIA,
                            ObsConferencia = ctrl.OBS_CONFERENCIA,
                            ObsIntegracao = ctrl.OBS_INTEGRACAO,
                            LxCodTefRede = ctrl.LX_COD_TEF_REDE,
                            IdCodTefBandeira = ctrl.ID_COD_TEF_BANDEIRA,
                            IdCaixaCtrl = ctrl.ID_CAIXA_CTRL,
                            IdControle = ctrl.ID_CONTROLE
                        });
                    }
                }
            }

            //Controle conferencia caixa
            if (LjvCtrlConferenciaCaixaList != null)
            {
                // Same mapping as the sale branch, but the results go to
                // ControlesConferenciaCaixa. An empty list simply adds nothing.
                foreach (LJV_CTRL_CONFERENCIA ctrl in LjvCtrlConferenciaCaixaList)
                {
                    beltaroResponse.ControlesConferenciaCaixa.Add(new ControleConferenciaResponseData()
                    {
                        IdBeltaro = ctrl.ID_BELTARO,
                        IdCtrlConferencia = ctrl.ID_CTRL_CONFERENCIA,
                        LxIdTipoPgto = ctrl.LX_ID_TIPO_PGTO,
                        IdAdmCartao = ctrl.ID_ADM_CARTAO,
                        IdTerminal = ctrl.ID_TERMINAL,
                        DataMov = ctrl.DATA_MOV,
                        LxTipoCtrlTipoPgto = ctrl.LX_TIPO_CTRL_TIPO_PGTO,
                        LxStatusConferencia = ctrl.LX_STATUS_CONFERENCIA,
                        LxTipoConferencia = ctrl.LX_TIPO_CONFERENCIA,
                        ObsConferencia = ctrl.OBS_CONFERENCIA,
                        ObsIntegracao = ctrl.OBS_INTEGRACAO,
                        LxCodTefRede = ctrl.LX_COD_TEF_REDE,
                        IdCodTefBandeira = ctrl.ID_COD_TEF_BANDEIRA,
                        IdCaixaCtrl = ctrl.ID_CAIXA_CTRL,
                        IdControle = ctrl.ID_CONTROLE
                    });
                }
            }

            //caixa lancamento
            if (LjvCaixaLancamentoList != null)
            {
                // Mirrors LJVCaixaHelper.ToSingleResponse field for field, including IndicaUx, so
                // the two must be kept in step.
                foreach (LJV_CAIXA_LANCAMENTO cx in LjvCaixaLancamentoList)
                {
                    beltaroResponse.CaixasLancamento.Add(new CaixaLancamentoResponseData()
                    {
                        IdBeltaro = cx.ID_BELTARO,
                        IdLancamentoTipo = cx.ID_LANCAMENTO_TIPO,
                        LxIdTipoPgto = cx.LX_ID_TIPO_PGTO,
                        DataHoraLancamento = cx.DATA_HORA_LANCAMENTO,
                        Valor = cx.VALOR,
                        Historico = cx.HISTORICO,
                        Cancelado = cx.CANCELADO,
                        CanceladoEcf = cx.CANCELADO_ECF,
                        DataHoraCancelamento = cx.DATA_HORA_CANCELAMENTO,
                        LxStatusConferencia = cx.LX_STATUS_CONFERENCIA,
                        IdCaixaCtrl = cx.ID_CAIXA_CTRL,
                        IdCaixaLancamento = cx.ID_CAIXA_LANCAMENTO,
                        IdEcfOperacao = cx.ID_ECF_OPERACAO,
                        IndicaUx = cx.INDICA_UX
                    });
                }
            }

            //atendimento pgto
            if (LjvAtendimentoPgtoList != null)
            {
                // Mirrors LJVAtendimentoHelper.ToSingleResponse across all its payment, TEF, card,
                // MFE, wallet and origin-store fields, so the two must be kept in step.
                foreach (LJV_ATENDIMENTO_PGTO ap in LjvAtendimentoPgtoList)
                {
                    beltaroResponse.AtendimentosPgto.Add(new AtendimentoPgtoResponseData()
                    {
                        IdBeltaro = ap.ID_BELTARO,
                        IdCondicaoPagamento = ap.ID_CONDICAO_PAGAMENTO,
                        LxIdTipoPgto = ap.LX_ID_TIPO_PGTO,
                        IdAdmCartao = ap.ID_ADM_CARTAO,
                        IdMoedaIndicador = ap.ID_MOEDA_INDICADOR,
                        LxCodTefRede = ap.LX_COD_TEF_REDE,
                        Parcela = ap.PARCELA,
                        Valor = ap.VALOR,
                        Vencimento = ap.VENCIMENTO,
                        Banco = ap.BANCO,
                        Agencia = ap.AGENCIA,
                        ContaCorrente = ap.CONTA_CORRENTE,
                        NumeroTitulo = ap.NUMERO_TITULO,
                        ChequeDigito = ap.CHEQUE_DIGITO,
                        ChequeCartao = ap.CHEQUE_CARTAO,
                        IdRedeControladora = ap.ID_REDE_CONTROLADORA,
                        IdBandeiraTef = ap.ID_BANDEIRA_TEF,
                        NsuTef = ap.NSU_TEF,
                        DataHoraTef = ap.DATA_HORA_TEF,
                        ParcelasCartao = ap.PARCELAS_CARTAO,
                        Troco = ap.TROCO,
                        Cotacao = ap.COTACAO,
                        ValorMoeda = ap.VALOR_MOEDA,
                        LxStatusConferencia = ap.LX_STATUS_CONFERENCIA,
                        IdAtendimento = ap.ID_ATENDIMENTO,
                        IdAtendimentoPgto = ap.ID_ATENDIMENTO_PGTO,
                        IdAtendimentoPgtoDestino = ap.ID_ATENDIMENTO_PGTO_DESTINO,
                        IdEcfOperacao = ap.ID_ECF_OPERACAO,
                        BinCartao = ap.BIN_CARTAO,
                        UltimosQuatroDigitosCartao = ap.ULTIMOS_QUATRO_DIGITOS_CARTAO,
                        ValidadeCartao = ap.VALIDADE_CARTAO,
                        NomeClienteCartao = ap.NOME_CLIENTE_CARTAO,
                        IdPagamentoMfe = ap.ID_PAGAMENTO_MFE,
                        IdFilaMfe = ap.ID_FILA_MFE,
                        IdReferenciaMfe = ap.ID_REFERENCIA_MFE,
                        LxIndicaCartaoConciliadoMfe = ap.LX_INDICA_CARTAO_CONCILIADO_MFE,
                        IdContratoCreditoDependente = ap.ID_CONTRATO_CREDITO_DEPENDENTE,
                        IdTransacao = ap.ID_TRANSACAO,
                        IdPedidoDigital = ap.ID_PEDIDO_DIGITAL,
                        WalletCnpj = ap.WALLET_CNPJ,
                        WalletTradingName = ap.WALLET_TRADING_NAME,
                        LxPayHub = ap.LX_PAY_HUB,
                        WalletPaymentMethod = ap.WALLET_PAYMENT_METHOD,
                        LxBandeiraOperadoraCartao = ap.LX_BANDEIRA_OPERADORA_CARTAO,
                        LxFormaPagamentoOrigem = ap.LX_FORMA_PAGAMENTO_ORIGEM,
                        DataPagamento = ap.DATA_PAGAMENTO,
                        CodLojaDestino = ap.COD_LOJA_DESTINO,
                        CnpjLojaOrigem = ap.CNPJ_LOJA_ORIGEM,
                        UfLojaOrigem = ap.UF_LOJA_ORIGEM,
                        CodTerminalOrigem = ap.COD_TERMINAL_ORIGEM
                    });
                }
            }
            // When at least one input list was non-null, the result always has four non-null
            // lists.
            return beltaroResponse;
        }
    }
}

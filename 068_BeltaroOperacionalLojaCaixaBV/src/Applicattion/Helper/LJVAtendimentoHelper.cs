/*
 * Converts LJV_ATENDIMENTO_PGTO payment entities into AtendimentoPgtoResponseData objects, one at
 * a time or as a whole list wrapped in AtendimentoPgtoListResponse. The list method sends every
 * element through the ToSingleResponse extension, so both paths give the same result for an
 * entity. Each entity column is copied one to one into the response property of the same meaning,
 * with no conversion or calculation. LJVControleHelper repeats this field mapping inline, so the
 * two copies must change together for the responses to match.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public static class LJVAtendimentoHelper
    {
        /// <summary>
        /// ToList builds the list right away, so Data holds a real List and not a deferred query
        /// over atendsPgto. Count and order are kept: three entities in give three entries in Data,
        /// and a null entity becomes a null entry instead of being dropped. A null atendsPgto makes
        /// Select throw ArgumentNullException.
        /// </summary>
        public static AtendimentoPgtoListResponse ControleConferenciaListResponse(List<LJV_ATENDIMENTO_PGTO> atendsPgto)
        {
            return new AtendimentoPgtoListResponse()
            {
                Data = atendsPgto.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// An extension call compiles to a static call, so it can be made on a null reference
        /// without a NullReferenceException. That is why the guard below works and returns null for
        /// a null entity.
        /// </summary>
        public static AtendimentoPgtoResponseData ToSingleResponse(this LJV_ATENDIMENTO_PGTO LjvAtendPgto)
        {
            if (LjvAtendPgto == null)
                return null;
            return new AtendimentoPgtoResponseData
            {
                IdBeltaro = LjvAtendPgto.ID_BELTARO,
                IdCondicaoPagamento = LjvAtendPgto.ID_CONDICAO_PAGAMENTO,
                LxIdTipoPgto = LjvAtendPgto.LX_ID_TIPO_PGTO,
                IdAdmCartao = LjvAtendPgto.ID_ADM_CARTAO,
                IdMoedaIndicador = LjvAtendPgto.ID_MOEDA_INDICADOR,
                LxCodTefRede = LjvAtendPgto.LX_COD_TEF_REDE,
                Parcela = LjvAtendPgto.PARCELA,
                Valor = LjvAtendPgto.VALOR,
                Vencimento = LjvAtendPgto.VENCIMENTO,
                Banco = LjvAtendPgto.BANCO,
                Agencia = LjvAtendPgto.AGENCIA,
                ContaCorrente = LjvAtendPgto.CONTA_CORRENTE,
                NumeroTitulo = LjvAtendPgto.NUMERO_TITULO,
                ChequeDigito = LjvAtendPgto.CHEQUE_DIGITO,
                ChequeCartao = LjvAtendPgto.CHEQUE_CARTAO,
                IdRedeControladora = LjvAtendPgto.ID_REDE_CONTROLADORA,
                IdBandeiraTef = LjvAtendPgto.ID_BANDEIRA_TEF,
                NsuTef = LjvAtendPgto.NSU_TEF,
                DataHoraTef = LjvAtendPgto.DATA_HORA_TEF,
                ParcelasCartao = LjvAtendPgto.PARCELAS_CARTAO,
                Troco = LjvAtendPgto.TROCO,
                Cotacao = LjvAtendPgto.COTACAO,
                ValorMoeda = LjvAtendPgto.VALOR_MOEDA,
                LxStatusConferencia = LjvAtendPgto.LX_STATUS_CONFERENCIA,
                IdAtendimento = LjvAtendPgto.ID_ATENDIMENTO,
                IdAtendimentoPgto = LjvAtendPgto.ID_ATENDIMENTO_PGTO,
                IdAtendimentoPgtoDestino = LjvAtendPgto.ID_ATENDIMENTO_PGTO_DESTINO,
                IdEcfOperacao = LjvAtendPgto.ID_ECF_OPERACAO,
                BinCartao = LjvAtendPgto.BIN_CARTAO,
                UltimosQuatroDigitosCartao = LjvAtendPgto.ULTIMOS_QUATRO_DIGITOS_CARTAO,
                ValidadeCartao = LjvAtendPgto.VALIDADE_CARTAO,
                NomeClienteCartao = LjvAtendPgto.NOME_CLIENTE_CARTAO,
                IdPagamentoMfe = LjvAtendPgto.ID_PAGAMENTO_MFE,
                IdFilaMfe = LjvAtendPgto.ID_FILA_MFE,
                IdReferenciaMfe = LjvAtendPgto.ID_REFERENCIA_MFE,
                LxIndicaCartaoConciliadoMfe = LjvAtendPgto.LX_INDICA_CARTAO_CONCILIADO_MFE,
                IdContratoCreditoDependente = LjvAtendPgto.ID_CONTRATO_CREDITO_DEPENDENTE,
                IdTransacao = LjvAtendPgto.ID_TRANSACAO,
                IdPedidoDigital = LjvAtendPgto.ID_PEDIDO_DIGITAL,
                WalletCnpj = LjvAtendPgto.WALLET_CNPJ,
                WalletTradingName = LjvAtendPgto.WALLET_TRADING_NAME,
                LxPayHub = LjvAtendPgto.LX_PAY_HUB,
                WalletPaymentMethod = LjvAtendPgto.WALLET_PAYMENT_METHOD,
                LxBandeiraOperadoraCartao = LjvAtendPgto.LX_BANDEIRA_OPERADORA_CARTAO,
                LxFormaPagamentoOrigem = LjvAtendPgto.LX_FORMA_PAGAMENTO_ORIGEM,
                DataPagamento = LjvAtendPgto.DATA_PAGAMENTO,
                CodLojaDestino = LjvAtendPgto.COD_LOJA_DESTINO,
                CnpjLojaOrigem = LjvAtendPgto.CNPJ_LOJA_ORIGEM,
                UfLojaOrigem = LjvAtendPgto.UF_LOJA_ORIGEM,
                CodTerminalOrigem = LjvAtendPgto.COD_TERMINAL_ORIGEM
            };
        }
    }
}

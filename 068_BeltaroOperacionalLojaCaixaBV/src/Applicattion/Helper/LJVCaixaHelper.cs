/*
 * Converts LJV_CAIXA_LANCAMENTO cash-entry entities into CaixaLancamentoResponseData, either
 * singly or as a list wrapped in CaixaLancamentoListResponse. The list method runs each element
 * through the ToSingleResponse extension below. LJVControleHelper copies the same fourteen fields
 * inline, so both mappings must change together.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.Applicattion.Helper
{
    public static class LJVCaixaHelper
    {
        /// <summary>
        /// Keeps count and order, and a null element becomes a null entry in Data. A null
        /// caixaLancamento makes Select throw ArgumentNullException.
        /// </summary>
        public static CaixaLancamentoListResponse ControleConferenciaListResponse(List<LJV_CAIXA_LANCAMENTO> caixaLancamento)
        {
            return new CaixaLancamentoListResponse()
            {
                Data = caixaLancamento.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Callable on a null reference because extension calls are static, and that case returns
        /// null.
        /// </summary>
        public static CaixaLancamentoResponseData ToSingleResponse(this LJV_CAIXA_LANCAMENTO LjvCaixaLancamento)
        {
            if (LjvCaixaLancamento == null)
                return null;
            return new CaixaLancamentoResponseData
            {
                IdBeltaro = LjvCaixaLancamento.ID_BELTARO,
                IdLancamentoTipo = LjvCaixaLancamento.ID_LANCAMENTO_TIPO,
                LxIdTipoPgto = LjvCaixaLancamento.LX_ID_TIPO_PGTO,
                DataHoraLancamento = LjvCaixaLancamento.DATA_HORA_LANCAMENTO,
                Valor = LjvCaixaLancamento.VALOR,
                Historico = LjvCaixaLancamento.HISTORICO,
                Cancelado = LjvCaixaLancamento.CANCELADO,
                CanceladoEcf = LjvCaixaLancamento.CANCELADO_ECF,
                DataHoraCancelamento = LjvCaixaLancamento.DATA_HORA_CANCELAMENTO,
                LxStatusConferencia = LjvCaixaLancamento.LX_STATUS_CONFERENCIA,
                IdCaixaCtrl = LjvCaixaLancamento.ID_CAIXA_CTRL,
                IdCaixaLancamento = LjvCaixaLancamento.ID_CAIXA_LANCAMENTO,
                IdEcfOperacao = LjvCaixaLancamento.ID_ECF_OPERACAO,
                IndicaUx = LjvCaixaLancamento.INDICA_UX

            };
        }
    }
}

/*
 * Lists uncancelled store cash entries that have no receipt, within a date range, together with
 * their control, entry type, store, terminal and conference data. One LINQ query is built against
 * a new context. Optional filters then narrow it, and it is projected into LjvCaixaLancamentoLoja
 * and run once by ToList.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using System.Data.Entity;
using System;
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class Filtro : Entity
    {
		public static List<LjvCaixaLancamentoLoja> GetMovimentosCaixa(IntegracaoLojaCaixaFiltro lstParametros)
		{
			BeltaroOperacional dbContext = new BeltaroOperacional();
			byte byteStatusIntegrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
			// Byte form of the divergence status, compared directly with the entry's status byte
			// when IndicaDivergencia is set.
			byte Divergencia = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);
			
			List<LjvCaixaLancamentoLoja> lstCaixaLancamento = new List<LjvCaixaLancamentoLoja>();
			// When the current user has no id, rows are not restricted by group.
			int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			// The conference join uses a composite key with the type fixed at 2, so only type-2
			// conference rows can match. The left join to receipts plus cr == null keeps only
			// entries with no receipt. A conference row whose caixa control or terminal is null
			// matches every control or terminal.
			var qry =
				from cl in dbContext.LJV_CAIXA_LANCAMENTO
				join cc in dbContext.LJV_CAIXA_CTRL on cl.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
				join c in dbContext.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
				join lt in dbContext.LJV_LANCAMENTO_TIPO on cl.ID_LANCAMENTO_TIPO equals lt.ID_LANCAMENTO_TIPO
				join l in dbContext.LJV_LOJA on c.ID_LOJA equals l.ID_LOJA
				join t in dbContext.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
				join conf in dbContext.LJV_CTRL_CONFERENCIA on new { tipo = (byte)2, Controle = c.ID_CONTROLE, DATA_MOV = c.DATA_CTRL } equals new { tipo = conf.LX_TIPO_CTRL_TIPO_PGTO, Controle = conf.ID_CONTROLE, DATA_MOV = conf.DATA_MOV }
				join cr in dbContext.LJV_CAIXA_RECEBIMENTO on cl.ID_CAIXA_LANCAMENTO equals cr.ID_CAIXA_LANCAMENTO into sm
				from cr in sm.DefaultIfEmpty()
				where cl.CANCELADO == false
					  && cl.CANCELADO_ECF == false
					  && c.DATA_CTRL >= lstParametros.DataInicial
					  && c.DATA_CTRL <= lstParametros.DataFinal
					  && cr == null
					  && (cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)
					  && (cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null)
				select new {
					cl, cc, c, lt, l, t, conf, cr
				};
			
			// Each optional filter is skipped for zero or negative values; applied filters combine
			// with AND.
			if (lstParametros.TipoConferenciaCaixa > 0)
                qry = qry.Where(w => (int)w.cl.LX_STATUS_CONFERENCIA == lstParametros.TipoConferenciaCaixa);

			// Because the join already fixes the type at 2, a value of 2 changes nothing, and any
			// other positive value leaves no rows.
			if (lstParametros.TipoMovimento > 0)
				qry = qry.Where(w => (int) w.conf.LX_TIPO_CTRL_TIPO_PGTO == lstParametros.TipoMovimento);

            // Only an explicit true applies this filter; false or null is ignored. It can stack
            // with TipoConferenciaCaixa.
            if (lstParametros.IndicaDivergencia == true)
                qry = qry.Where(w => w.cl.LX_STATUS_CONFERENCIA == Divergencia);

            if (lstParametros.IdLoja > 0)
				qry = qry.Where(w => w.l.ID_LOJA == lstParametros.IdLoja);

			if (idGpecon.HasValue)
				qry = qry.Where(w => w.c.ID_GPECON == idGpecon);

			// Terminal code and description are filled only when the conference row names a
			// terminal. The opening and closing times are nulled when the conference id is null.
			lstCaixaLancamento = qry.Select(s => new LjvCaixaLancamentoLoja
			{
                CodLoja = s.l.COD_LOJA,
				CodTerminal = s.conf.ID_TERMINAL != null ? s.t.COD_TERMINAL : null,
				DataCtrl = s.c.DATA_CTRL,
				DataHoraLancamento = s.cl.DATA_HORA_LANCAMENTO,
				DescLancamento = s.lt.DESC_LANCAMENTO,
				DescLoja = s.l.DESC_LOJA,
				DescTerminal = s.conf.ID_TERMINAL != null ? s.t.DESC_TERMINAL : null,
				Historico = s.cl.HISTORICO,
				IdCaixaCtrl = s.conf.ID_CAIXA_CTRL,
				IdCaixaLancamento = s.cl.ID_CAIXA_LANCAMENTO,
				IdControle = s.c.ID_CONTROLE,
				IdEcfOperacao = s.cl.ID_ECF_OPERACAO,
				IdLancamentoTipo = s.lt.ID_LANCAMENTO_TIPO,
				IdLoja = s.l.ID_LOJA,
				IdTerminal = s.conf.ID_TERMINAL,
				IndicaSaida = s.lt.INDICA_SAIDA,
				LxIdTipoPgto = s.cl.LX_ID_TIPO_PGTO,
				LxStatusOperacao = s.c.LX_STATUS_OPERACAO,
				Valor = s.cl.VALOR,
				LxStatusConferencia = s.cl.LX_STATUS_CONFERENCIA,
				DataHoraAbertura = ((int?)s.conf.ID_CTRL_CONFERENCIA != null) ? (DateTime?)s.cc.DATA_HORA_ABERTURA : (DateTime?)null,
				DataHoraFechamento = ((int?)s.conf.ID_CTRL_CONFERENCIA != null) ? (DateTime?)s.cc.DATA_HORA_FECHAMENTO : (DateTime?)null,
				IdCtrlConferencia = (int?)(s.conf.ID_CTRL_CONFERENCIA),
				IdBeltaroConf = s.conf.ID_BELTARO,
				ObsConferencia = s.conf.OBS_CONFERENCIA,
				ObsIntegracao = s.conf.OBS_INTEGRACAO,
				IdTerminalCaixaLancamento = (int?)(s.cc.ID_TERMINAL),
				DescTerminalCaixaLancamento = s.t.DESC_TERMINAL,
				LxStatusConferenciaCtrl = (byte?)(s.conf.LX_STATUS_CONFERENCIA),
			}).ToList();

			// Returns an empty list, never null, when nothing matches.
			return lstCaixaLancamento;
		}
    }
}

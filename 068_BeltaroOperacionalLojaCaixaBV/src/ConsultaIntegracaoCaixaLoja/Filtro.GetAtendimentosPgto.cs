/*
 * Builds the payment rows of the integration screen for a date range in one database query. Each
 * payment is joined through its attendance, cash session, control and store to its terminal and
 * payment type, and to the sales reconciliation row that covers it; the card administrator is an
 * optional join. Filters from the IntegracaoLojaCaixaFiltro are then added one at a time, each
 * only when its value is set. When the current user has a company group, only that group's rows
 * are kept. The projection fills the same LjvAtendimentoPgtoLoja view that the domain service's
 * select builds, and ToList runs the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class Filtro : Entity
    {
        /// <summary>
        /// The payments of the store attendances whose control date falls between DataInicial and DataFinal (inclusive), each
        /// with the sales reconciliation row (LX_TIPO_CTRL_TIPO_PGTO 1) of its control, day and payment type, as
        /// GetMovimentosCaixa reads the cash entries with theirs. Cancelled attendances stay in (the totals count them apart).
        /// </summary>
        public static List<LjvAtendimentoPgtoLoja> GetAtendimentosPgto(IntegracaoLojaCaixaFiltro lstParametros)
        {
            // A new context is created for this call. Every query below is composed against it and
            // only runs at the final ToList.
            BeltaroOperacional dbContext = new BeltaroOperacional();
            // The domain values are converted to byte once, so the query compares them with byte
            // columns. tipoVenda selects the sales reconciliation rows through the composite join
            // key.
            byte Divergencia = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);
            byte tipoVenda = Convert.ToByte(LX_TIPO_CTRL_TIPO_PGTO.Venda.Value);
            // The group is read before the query is built, so the filter below compares against a
            // captured value. A null group adds no filter.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            // A reconciliation row matches on control, control date and payment type; one that names a card administrator,
            // network, brand, cash control or terminal matches only the payments of that one.
            var qry =
                from ap in dbContext.LJV_ATENDIMENTO_PGTO
                join a in dbContext.LJV_ATENDIMENTO on ap.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                join cc in dbContext.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                join c in dbContext.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
                join l in dbContext.LJV_LOJA on c.ID_LOJA equals l.ID_LOJA
                join t in dbContext.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                join tp in dbContext.LJV_TIPO_PGTO on ap.LX_ID_TIPO_PGTO equals tp.LX_ID_TIPO_PGTO
                join conf in dbContext.LJV_CTRL_CONFERENCIA on new { tipo = tipoVenda, Controle = c.ID_CONTROLE, DATA_MOV = c.DATA_CTRL } equals new { tipo = conf.LX_TIPO_CTRL_TIPO_PGTO, Controle = conf.ID_CONTROLE, DATA_MOV = conf.DATA_MOV }
                join adm in dbContext.LJV_ADM_CARTAO on ap.ID_ADM_CARTAO equals (short?)adm.ID_ADM_CARTAO into admList
                from adm in admList.DefaultIfEmpty()
                where c.DATA_CTRL >= lstParametros.DataInicial
                      && c.DATA_CTRL <= lstParametros.DataFinal
                      && (conf.LX_ID_TIPO_PGTO == ap.LX_ID_TIPO_PGTO || conf.LX_ID_TIPO_PGTO == null)
                      && (conf.ID_ADM_CARTAO == ap.ID_ADM_CARTAO || conf.ID_ADM_CARTAO == null)
                      && (conf.LX_COD_TEF_REDE == ap.LX_COD_TEF_REDE || conf.LX_COD_TEF_REDE == null)
                      && (conf.ID_COD_TEF_BANDEIRA == ap.ID_BANDEIRA_TEF || conf.ID_COD_TEF_BANDEIRA == null)
                      && (cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)
                      && (cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null)
                select new { ap, a, cc, c, l, t, tp, conf, adm };

            // A filter value of zero or less means no filter, as for the cash entries.
            if (lstParametros.TipoConferenciaCaixa > 0)
                qry = qry.Where(w => (int)w.ap.LX_STATUS_CONFERENCIA == lstParametros.TipoConferenciaCaixa);

            if (lstParametros.TipoMovimento > 0)
                qry = qry.Where(w => (int)w.conf.LX_TIPO_CTRL_TIPO_PGTO == lstParametros.TipoMovimento);

            if (lstParametros.TipoPagamento > 0)
                qry = qry.Where(w => w.ap.LX_ID_TIPO_PGTO == lstParametros.TipoPagamento);

            // Only an explicit true adds this filter. It keeps payments whose own conference
            // status equals the converted Divergencia value.
            if (lstParametros.IndicaDivergencia == true)
                qry = qry.Where(w => w.ap.LX_STATUS_CONFERENCIA == Divergencia);

            // This narrows the rows to one store, compared with the joined LJV_LOJA row rather
            // than a navigation path.
            if (lstParametros.IdLoja > 0)
                qry = qry.Where(w => w.l.ID_LOJA == lstParametros.IdLoja);

            // When the user has no company group, results from every group are returned.
            if (idGpecon.HasValue)
                qry = qry.Where(w => w.c.ID_GPECON == idGpecon);

            // conf comes from an inner join, so here, unlike the domain service's select, every
            // row has a reconciliation row. IdBeltaroConf needs no fallback, and the session
            // opening and closing times are filled unconditionally. adm comes from the left join,
            // so CodAdmCartao and DescAdmCartao are null for a payment without a card
            // administrator. ToList executes the query and returns materialized rows.
            return qry.Select(s => new LjvAtendimentoPgtoLoja
            {
                IdAtendimentoPgto = s.ap.ID_ATENDIMENTO_PGTO,
                IdLoja = s.l.ID_LOJA,
                CodLoja = s.l.COD_LOJA,
                DescLoja = s.l.DESC_LOJA,
                DataCtrl = s.c.DATA_CTRL,
                IdControle = s.c.ID_CONTROLE,
                NumeroAtendimento = s.a.NUMERO_ATENDIMENTO,
                LxTipoAtendimento = s.a.LX_TIPO_ATENDIMENTO,
                AtendimentoCancelado = s.a.ATENDIMENTO_CANCELADO,
                DataHoraCancelamento = s.a.DATA_HORA_CANCELAMENTO,
                CpfCnpj = s.a.CPF_CNPJ,
                LxIdTipoPgto = s.ap.LX_ID_TIPO_PGTO,
                DescTipoPgto = s.tp.DESC_TIPO_PGTO,
                IdAdmCartao = s.ap.ID_ADM_CARTAO,
                CodAdmCartao = s.adm.COD_ADM_CARTAO,
                DescAdmCartao = s.adm.DESC_ADM_CARTAO,
                LxCodTefRede = s.ap.LX_COD_TEF_REDE,
                IdBandeiraTef = s.ap.ID_BANDEIRA_TEF,
                Valor = s.ap.VALOR,
                Vencimento = s.ap.VENCIMENTO,
                Agencia = s.ap.AGENCIA,
                Banco = s.ap.BANCO,
                ChequeDigito = s.ap.CHEQUE_DIGITO,
                ContaCorrente = s.ap.CONTA_CORRENTE,
                NsuTef = s.ap.NSU_TEF,
                NumeroTitulo = s.ap.NUMERO_TITULO,
                ParcelasCartao = s.ap.PARCELAS_CARTAO,
                LxStatusConferencia = s.ap.LX_STATUS_CONFERENCIA,
                IdTerminalAtendimento = (int?)s.cc.ID_TERMINAL,
                DescTerminalAtendimento = s.t.DESC_TERMINAL,
                IdTerminal = s.conf.ID_TERMINAL,
                DescTerminal = s.conf.ID_TERMINAL != null ? s.t.DESC_TERMINAL : null,
                IdCaixaCtrl = s.conf.ID_CAIXA_CTRL,
                DataHoraAbertura = (DateTime?)s.cc.DATA_HORA_ABERTURA,
                DataHoraFechamento = s.cc.DATA_HORA_FECHAMENTO,
                IdCtrlConferencia = (int?)s.conf.ID_CTRL_CONFERENCIA,
                IdBeltaroConf = s.conf.ID_BELTARO,
                ObsConferencia = s.conf.OBS_CONFERENCIA,
                ObsIntegracao = s.conf.OBS_INTEGRACAO,
                LxStatusConferenciaCtrl = (byte?)s.conf.LX_STATUS_CONFERENCIA,
            }).ToList();
        }
    }
}

/*
 * Builds per-store, per-day summary rows of cash register entries within a date range, for the
 * "Movimento de Caixa" payment type. Cancelled entries and entries that have a receipt record are
 * left out, and each row is flagged by whether a matching conference record exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
    public partial class Filtro : Entity
    {
        /// <summary>
        /// Both dates are inclusive bounds on the control date. Stores are taken only from
        /// lstIdLoja, so an empty list yields an empty result.
        /// </summary>
        public static List<Atendimentos> GetMovimentosCaixa(List<int> lstIdLoja, System.DateTime dataInicial, System.DateTime dataFinal)
        {
            var cib = new BeltaroOperacional();
            // When this is null, the WhereIf below adds no filter, and stores of every group are
            // included.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            // The receipt left join plus cr == null keeps only entries with no receipt. Conference
            // is matched on type 2, control and date; a conference row must also match the cash
            // control and terminal, or leave them null. HAS_CONF is a grouping key, so if a store
            // and day has entries both with and without a conference, it yields two rows, one true
            // and one false.
            var movCaixa = (
                from cl in cib.LJV_CAIXA_LANCAMENTO
                join cc in cib.LJV_CAIXA_CTRL on cl.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                join c in cib.LJV_CTRL
                       on cc.ID_CONTROLE equals c.ID_CONTROLE
                join lt in cib.LJV_LANCAMENTO_TIPO
                       on cl.ID_LANCAMENTO_TIPO equals lt.ID_LANCAMENTO_TIPO
                join l in cib.LJV_LOJA
                       on c.ID_LOJA equals l.ID_LOJA
                join t in cib.LJV_TERMINAL
                       on cc.ID_TERMINAL equals t.ID_TERMINAL
                join conf in cib.LJV_CTRL_CONFERENCIA
                       on new { lj = (byte)2, c.ID_CONTROLE, c.DATA_CTRL } equals new { lj = conf.LX_TIPO_CTRL_TIPO_PGTO, conf.ID_CONTROLE, DATA_CTRL = conf.DATA_MOV } into sm
                from conf in sm.DefaultIfEmpty()
                join cr in cib.LJV_CAIXA_RECEBIMENTO
                       on cl.ID_CAIXA_LANCAMENTO equals cr.ID_CAIXA_LANCAMENTO into gj
                from cr in gj.DefaultIfEmpty()
                where cl.CANCELADO == false
                      && cl.CANCELADO_ECF == false
                      && c.DATA_CTRL >= dataInicial
                      && c.DATA_CTRL <= dataFinal
                      && lt.ID_OPERACAO_FINALIDADE != null
                      && cr == null
                      && lstIdLoja.Contains(c.ID_LOJA)
                      && (cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)
                      && (cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null)
                select new { cl, cc, c, lt, l, t, conf, cr })
                   .WhereIf(idGpecon != null, w => w.c.ID_GPECON == idGpecon)
                   .GroupBy(gb => new { gb.l.ID_LOJA, gb.c.DATA_CTRL, gb.l.DESC_LOJA, HAS_CONF = gb.conf != null ? true : false })
                   .Select(
                       s => new Atendimentos
                            {
                                IdLoja = s.Key.ID_LOJA,
                                DataAtendimento = s.Key.DATA_CTRL,
                                DescLoja = s.Key.DESC_LOJA,
                                LxTipoPagamento = "Movimento de Caixa",
                                AdministradoraCartao = null,
                                RedeTef = null,
                                BandeiraTef = null,
                                StatusAtendimento = s.Key.HAS_CONF
                            })
                   .ToList();
            // Card fields stay null because these rows come from the cash register.
            return movCaixa;
        }
    }
}

/*
 * Reads till entries for a set of store-and-date parameters and returns them as
 * LjvCaixaLancamentoLoja rows for till review. All parameters are first folded into one date
 * range, one store list and pooled session and terminal lists. These build a single deferred query
 * that joins each entry to its session, control, entry type, store, terminal and matching review
 * row. That query is only built when some parameter's payment types include 99; otherwise the
 * result is empty. The query is then run once per parameter and date, restricted to that store and
 * day, and the results are concatenated.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using Microsoft.Data.Edm;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        /// <summary>
        /// Every parameter needs a non-empty lstDatas, because Min and Max throw on an empty
        /// sequence. An empty lstParametros returns an empty list, since no payment type 99 can
        /// then be found.
        /// </summary>
        public List<LjvCaixaLancamentoLoja> GetMovimentosCaixa(List<LojaParametros> lstParametros)
        {
            BeltaroOperacional ctx = new BeltaroOperacional();

            Byte integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
            // Null means no group restriction; any other value later limits controls to that
            // ID_GPECON.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            List<LjvCaixaLancamentoLoja> ltsMovimento = new List<LjvCaixaLancamentoLoja>();

            List<int> lstLojas = lstParametros.Select(s => s.IdLoja).ToList();

            // Both bounds start at opposite extremes so the first parameter's dates replace them.
            // For example, days 5 and 7 in one parameter and days 6 and 9 in another give a range
            // from day 5 to day 9, which pre-filters the query before the per-date loop.
            DateTime dataInicial = DateTime.MaxValue;
            DateTime dataFinal = new DateTime();

            foreach (var p in lstParametros)
            {
                if (dataInicial > p.lstDatas.Min())
                    dataInicial = p.lstDatas.Min();

                if (dataFinal < p.lstDatas.Max())
                    dataFinal = p.lstDatas.Max();
            }

            List<long> lstCaixaCtrl = new List<long>();

            foreach (var p in lstParametros)
            {
                if (p.lstCaixaCtrl.Any())
                {
                    // Distinct applies per parameter only, so an ID listed by two parameters
                    // appears twice; the list is used only in Contains, where repeats change
                    // nothing.
                    lstCaixaCtrl.AddRange(p.lstCaixaCtrl.Distinct());
                }
            }

            List<int> lstTerminais = new List<int>();

            foreach (var p in lstParametros)
            {
                if (p.lstTerminais.Any())
                {
                    lstTerminais.AddRange(p.lstTerminais.Distinct());
                }
            }

            var tipoPgtos = new List<Byte>();

            foreach (var p in lstParametros)
            {
                tipoPgtos.AddRange(p.lstTiposPgto.Distinct());
            }

            // Without 99 among the pooled payment types, no query is built and the empty list is
            // returned.
            if (tipoPgtos.Any(w => w == 99))
            {
                // The left join to receipts, combined with cr == null, keeps only entries that
                // have no receipt row. A review row whose ID_CAIXA_CTRL or ID_TERMINAL is null
                // acts as a wildcard that matches every session or terminal of its control.
                var vListaRetornoLS = from cl in ctx.LJV_CAIXA_LANCAMENTO
                                      join cc in ctx.LJV_CAIXA_CTRL on cl.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                                      join c in ctx.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
                                      join lt in ctx.LJV_LANCAMENTO_TIPO on cl.ID_LANCAMENTO_TIPO equals lt.ID_LANCAMENTO_TIPO
                                      join l in ctx.LJV_LOJA on c.ID_LOJA equals l.ID_LOJA
                                      join t in ctx.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                                      join conf in ctx.LJV_CTRL_CONFERENCIA on
                                            new
                                            {
                                                // The composite join needs anonymous types with
                                                // matching member names and types, hence the Byte
                                                // cast and the DATA_MOV alias. Only review rows
                                                // whose type equals 2 are joined.
                                                LX_TIPO_CTRL_TIPO_PGTO = (Byte)2,
                                                c.ID_CONTROLE,
                                                DATA_MOV = c.DATA_CTRL
                                            } equals
                                            new
                                            {
                                                conf.LX_TIPO_CTRL_TIPO_PGTO,
                                                conf.ID_CONTROLE,
                                                conf.DATA_MOV
                                            }
                                      join rec in ctx.LJV_CAIXA_RECEBIMENTO on cl.ID_CAIXA_LANCAMENTO equals rec.ID_CAIXA_LANCAMENTO into sm
                                      from cr in sm.DefaultIfEmpty()
                                      where (cl.CANCELADO == false && cl.CANCELADO_ECF == false) &&
                                              (c.DATA_CTRL >= dataInicial && c.DATA_CTRL <= dataFinal) &&
                                              lt.ID_OPERACAO_FINALIDADE != null &&
                                              cr == null &&
                                              (lstLojas.Contains(c.ID_LOJA)) &&
                                              ((cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)) &&
                                              ((cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null))
                                      select new { cl, cc, c, lt, l, t, conf, cr };

                // Only the first parameter's TipoConferenciaCaixa decides: 1 keeps entries not yet
                // integrated, and any other value keeps only integrated ones. FirstOrDefault
                // cannot return null here, because reaching this branch needs at least one
                // parameter.
                if (lstParametros.FirstOrDefault().TipoConferenciaCaixa == 1)
                {
                    vListaRetornoLS = vListaRetornoLS.Where(w => w.cl.LX_STATUS_CONFERENCIA != integrado);
                }
                else
                {
                    vListaRetornoLS = vListaRetornoLS.Where(w => w.cl.LX_STATUS_CONFERENCIA == integrado);
                }

                // Each pooled filter narrows the query only when its list is non-empty; an empty
                // list means no restriction.
                if (lstTerminais.Any())
                {
                    vListaRetornoLS = vListaRetornoLS.Where(w => lstTerminais.Contains(w.cc.ID_TERMINAL));
                }

                if (lstCaixaCtrl.Any())
                {
                    vListaRetornoLS = vListaRetornoLS.Where(w => lstCaixaCtrl.Contains(w.cc.ID_CAIXA_CTRL));
                }

                // Comparing the nullable idGpecon with == keeps this filter correct whether
                // ID_GPECON is nullable or not.
                if (idGpecon != null)
                    vListaRetornoLS = vListaRetornoLS.Where(w => w.c.ID_GPECON == idGpecon);

                // Terminal code and description are filled only when the review row names a
                // terminal, while the entry's own terminal is kept in IdTerminalCaixaLancamento.
                // The cast to int? lets the null check on ID_CTRL_CONFERENCIA be expressed, so the
                // open and close times are filled only when a review row is present.
                var vListaRetorno = vListaRetornoLS.Select(s => new LjvCaixaLancamentoLoja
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
                    DataHoraAbertura = (int?)s.conf.ID_CTRL_CONFERENCIA != null ? (DateTime?)s.cc.DATA_HORA_ABERTURA : null,
                    DataHoraFechamento = (int?)s.conf.ID_CTRL_CONFERENCIA != null ? (DateTime?)s.cc.DATA_HORA_FECHAMENTO : null,
                    IdCtrlConferencia = s.conf.ID_CTRL_CONFERENCIA,
                    IdBeltaroConf = s.conf.ID_BELTARO,
                    ObsConferencia = s.conf.OBS_CONFERENCIA,
                    ObsIntegracao = s.conf.OBS_INTEGRACAO,
                    IdTerminalCaixaLancamento = s.cc.ID_TERMINAL,
                    DescTerminalCaixaLancamento = s.t.DESC_TERMINAL,
                    LxStatusConferenciaCtrl = s.conf.LX_STATUS_CONFERENCIA

                });


                // Each parameter and date runs its own database query restricted to that store and
                // day, so the pooled filters above only give a superset.
                foreach (var parametro in lstParametros)
                {
                    foreach (var data in parametro.lstDatas)
                    {
                        // Any is itself a database query, issued once per date before the rows are
                        // fetched.
                        if (vListaRetorno.Any())
                        {
                            // Sessions take precedence over terminals: a parameter that lists
                            // session IDs has its terminal list ignored.
                            if (parametro.lstCaixaCtrl.Any())
                            {
                                // The session filter compares against the entry's own
                                // ID_CAIXA_CTRL, not the review row's session.
                                ltsMovimento.AddRange(vListaRetorno.Where(w => w.IdLoja == parametro.IdLoja && w.DataCtrl == data && ctx.LJV_CAIXA_LANCAMENTO.Any(a => a.ID_CAIXA_LANCAMENTO == w.IdCaixaLancamento && parametro.lstCaixaCtrl.Contains(a.ID_CAIXA_CTRL))));
                            }
                            else
                            {
                                // The cast to int assumes the entry's terminal is present, which
                                // the inner join on ID_TERMINAL provides.
                                if (parametro.lstTerminais.Any())
                                {
                                    // The terminal filter compares against the entry's own
                                    // terminal, not the review row's terminal.
                                    ltsMovimento.AddRange(vListaRetorno.Where(w => w.IdLoja == parametro.IdLoja && w.DataCtrl == data && parametro.lstTerminais.Contains((int)w.IdTerminalCaixaLancamento)));
                                }
                                else
                                {
                                    // With neither sessions nor terminals, every pooled row for
                                    // that store and day is added.
                                    ltsMovimento.AddRange(vListaRetorno.Where(w => w.IdLoja == parametro.IdLoja && w.DataCtrl == data));
                                }
                            }
                        }
                    }
                }
            }

            // AddRange has already enumerated every query, so the returned list no longer depends
            // on the context.
            ctx = null;
            return ltsMovimento;
        }
    }
}

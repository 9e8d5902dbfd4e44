/*
 * Runs the cash-conference update: it reads a JSON parameter set, loads attendance payments and
 * cash entries for a date range and branch lists, and compares them with existing
 * conference-control records to tell which payment groups and cash controls are already
 * integrated. The conference type picks the direction. One direction integrates the pending
 * card-type groups and cash controls, and the other reverses the integrated ones. Each uses an
 * IFinanceiro implementation when financial integration is requested and IntegrarLoja/EstornarLoja
 * otherwise. Afterwards each control is re-checked and a status change on its LjvCtrl record is
 * queued in a domain service, and all queued changes are saved together at the end.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Microsoft.Data.Edm;
using Newtonsoft.Json;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Administrativo.BM.Exceptions;
using System;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        /// <summary>
        /// Web API action reachable by POST or GET; as a simple string, parametros is bound from
        /// the URI by default. It returns true once the queued status changes are saved and
        /// otherwise throws, because a failed save is rethrown instead of returning false.
        /// </summary>
        [Route("UpdateDadosConferencia")]
        [HttpPost]
        [HttpGet]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public bool UpdateDadosConferencia(string parametros)
        {
            // Collects the LjvCtrl status updates; nothing is written through it until
            // SaveCustomChanges at the end, so an exception raised earlier in the method leaves
            // these queued updates unsaved.
            ConferenciaCaixaDomainService ds = new ConferenciaCaixaDomainService()
            {
                IsSecure = true
            };

            // The JSON supplies the conference type, date range, the branch lists (Filiais for
            // payments, FiliaisCaixa for cash), the payment types and the IntegracaoFinanceira
            // flag used below.
            ParametrosConferencia param = JsonConvert.DeserializeObject<ParametrosConferencia>(parametros);

            // Payment-type codes handled by the integration and reversal loops; the list ends with
            // fifteen codes, and payment groups of any other type are never integrated or reversed
            // here, though they still count in the final status check.
            List<int> lstTipoPgtoCartao = new List<int> { 1, 4, 7, 9 };
            lstTipoPgtoCartao.AddRange(new List<int> { 2, 11 });
            lstTipoPgtoCartao.Add(8);
            lstTipoPgtoCartao.AddRange(new List<int> { 12, 13, 18 });
            lstTipoPgtoCartao.AddRange(new List<int> { 5, 15 });
            lstTipoPgtoCartao.AddRange(new List<int> { 3, 10 });
            lstTipoPgtoCartao.Add(68);

            // Type 1 integrates pending groups and may set controls to status 4; any other value
            // reverses integrated groups and may set controls to status 2. Both branches build the
            // same queries before acting.
            if (param.TipoConferenciaCaixa == 1)
            {
                // Payments are restricted to TipoPagamento twice, once through the helper's
                // argument and again by this Where, so only rows whose type is in the list remain
                // whatever the helper returns.
                var lstAtendimentoPgto = GetDadosAtendimentosPgto(param.DataInicial, param.DataFinal, param.Filiais.ToList(), param.TipoPagamento.ToList()).Where(w => param.TipoPagamento.ToList().Contains(w.LxIdTipoPgto));

                // Cash entries are loaded for FiliaisCaixa, a branch list separate from the one
                // used for payments.
                var lstCaixaLancamentosCaixa = GetLancamentosCaixa(param.DataInicial, param.DataFinal, param.FiliaisCaixa.ToList());

                // Control ids that restrict the conference-record lookups below to the loaded
                // payments and cash entries.
                var lstIdControles = lstAtendimentoPgto.Select(s => s.IdControle);
                var lstIdControlesCaixa = lstCaixaLancamentosCaixa.Select(s => s.IdControle);

                // Existing conference records are split by LxIdTipoPgto: a non-null type marks a
                // per-payment-type record, a null type marks a cash record.
                var lstControlePgtoTefEfd = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControles.Contains(w.IdControle) && w.LxIdTipoPgto != null);
                var lstControlePgtoCaixa = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControlesCaixa.Contains(w.IdControle) && w.LxIdTipoPgto == null);

                // Left join of payments to payment-type records on control id and type; a payment
                // with a match is Integrado. Groups per control, store, date, type and flag,
                // summing only non-cancelled values: payments of 50, 30 (cancelled) and 20 in one
                // unmatched group give Valor 70, Integrado false. The null-to-0 fallback in the
                // key never applies, since the records were already filtered to non-null types.
                var lstControlePgtoCaixaPgto = (from c in lstAtendimentoPgto
                                                join ctp in lstControlePgtoTefEfd on new { c.IdControle, c.LxIdTipoPgto } equals new { ctp.IdControle, LxIdTipoPgto = ctp.LxIdTipoPgto != null ? ctp.LxIdTipoPgto.Value : default(byte) } into ctpagto
                                                from ctp in ctpagto.DefaultIfEmpty()
                                                select new
                                                {
                                                    c,
                                                    ctp
                                                } into gb
                                                group gb by new { gb.c.IdControle, gb.c.IdLoja, gb.c.DescLoja, Data = gb.c.DataCtrl, gb.c.LxIdTipoPgto, gb.c.DescTipoPgto, Integrado = gb.ctp != null ? true : false } into s
                                                select new
                                                {
                                                    s.Key.IdControle,
                                                    s.Key.IdLoja,
                                                    s.Key.DescLoja,
                                                    s.Key.Data,
                                                    s.Key.LxIdTipoPgto,
                                                    s.Key.DescTipoPgto,
                                                    s.Key.Integrado,
                                                    Valor = s.Sum(sm => { return sm.c.AtendimentoCancelado == false ? sm.c.Valor : 0; }),
                                                }).Distinct().ToList();

                // Left join of cash entries to cash records by control id alone; Distinct
                // collapses several entries of one control, store, date and flag into one row, so
                // each cash control is handled once.
                var lstControlePgtoCaixaIT = (from cl in lstCaixaLancamentosCaixa
                                              join ctp in lstControlePgtoCaixa on new { cl.IdControle } equals new { ctp.IdControle } into ctcaixa
                                              from ctp in ctcaixa.DefaultIfEmpty()
                                              select new
                                              {
                                                  IdControle = cl.IdControle,
                                                  IdLoja = cl.IdLoja,
                                                  DescLoja = cl.DescLoja,
                                                  Data = cl.DataCtrl,
                                                  Integrado = ctp != null ? true : false
                                              }).Distinct().ToList();

                // Integrates only card-type groups without a matching record. With financial
                // integration on, a positive Valor goes to IntegraFinanceiroLoja with code 1; a
                // zero or negative Valor, or financial integration off, goes to IntegrarLoja
                // instead.
                lstControlePgtoCaixaPgto.Where(w => lstTipoPgtoCartao.Contains(w.LxIdTipoPgto) && w.Integrado == false).Foreach(dc =>
                {
                    try
                    {
                        // The IFinanceiro implementation is resolved by ImplementationHelper on
                        // every iteration from the given name and file pattern.
                        var _financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

                        if (param.IntegracaoFinanceira)
                        {
                            if (dc.Valor > 0)
                            {
                                _financeiro.IntegraFinanceiroLoja(dc.IdLoja, dc.LxIdTipoPgto, (byte)1, dc.Data, dc.IdControle);
                            }
                            else
                            {
                                //Atualiza informações na TEF ou EFD
                                IntegrarLoja(dc.LxIdTipoPgto, 1, dc.IdControle);
                            }
                        }
                        else
                        {
                            //Atualiza informações na TEF ou EFD
                            IntegrarLoja(dc.LxIdTipoPgto, 1, dc.IdControle);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Prefers the inner exception's message; the BusinessModelException names
                        // the store and payment type, and once it leaves the method the final save
                        // is not reached.
                        var errorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                        throw new BusinessModelException(string.Format("\nImpossível integrar o movimento: {0}, tipo de pagamento: {1} - {2}.\n{3}", dc.DescLoja, dc.LxIdTipoPgto, dc.DescTipoPgto, errorMessage));
                    }
                });

                // Cash controls without a cash record are integrated with code 2 and no payment
                // type; unlike payment groups there is no value test here.
                lstControlePgtoCaixaIT.Where(w => !w.Integrado).Foreach(dc =>
                {
                    try
                    {
                        IFinanceiro _financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

                        if (param.IntegracaoFinanceira)
                        {
                            // Financial integration for cash passes the store, date and control,
                            // with null in place of a payment type.
                            _financeiro.IntegraFinanceiroLoja(dc.IdLoja, null, (byte)2, dc.Data, dc.IdControle);
                        }
                        else
                        {
                            //Atualiza informações na TEF ou EFD
                            IntegrarLoja(null, 2, dc.IdControle);
                        }
                    }
                    catch (Exception ex)
                    {
                        var errorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                        // Same wrapping as for payment groups, naming only the store.
                        throw new BusinessModelException(string.Format("\nImpossível integrar caixa da loja: {0}.\n{1}", dc.DescLoja, errorMessage));
                    }
                });

                //Busca se todos os lançamentos de caixa foram integrados, caso exista lançamentos com valor zerado ou sem lançamento na tabela caixa
                //Atualiza o status para integrado se não existir um lançamento pendente
                lstControlePgtoTefEfd = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControles.Contains(w.IdControle) && w.LxIdTipoPgto != null);
                // This join adds the date (DataCtrl against DataMov) to the key, so a record on
                // another date does not count. Grouping by control, store and flag gives each
                // control a true row, a false row or both; control 10 with one matched and one
                // unmatched payment type gets both.
                var verificaIntegracao = (from cp in (from c in lstAtendimentoPgto
                                                      join ctp in lstControlePgtoTefEfd on new { c.IdControle, c.LxIdTipoPgto, c.DataCtrl } equals new { ctp.IdControle, LxIdTipoPgto = ctp.LxIdTipoPgto != null ? ctp.LxIdTipoPgto.Value : default(byte), DataCtrl = ctp.DataMov } into ctpagto
                                                      from ctp in ctpagto.DefaultIfEmpty()
                                                      select new
                                                      {
                                                          c,
                                                          ctp
                                                      } into gb
                                                      group gb by new { gb.c.IdControle, gb.c.IdLoja, Integrado = gb.ctp != null ? true : false } into s
                                                      select new
                                                      {
                                                          IdControle = s.Key.IdControle,
                                                          IdLoja = s.Key.IdLoja,
                                                          Integrado = s.Key.Integrado
                                                      })
                                          select cp).ToList();

                // Walks each store and then its controls; controls come only from payments here,
                // so a control seen only in cash entries never has its status changed.
                verificaIntegracao.Select(s => s.IdLoja).Distinct().ToList().ForEach(idLoja =>
                {
                    verificaIntegracao.Where(w => w.IdLoja == idLoja).Select(s => s.IdControle).Distinct().ToList().ForEach(idControle =>
                    {
                        // A control is set to status 4 only when no unmatched row remains for it,
                        // so control 10 above keeps its status until both types are matched; a
                        // control with no LjvCtrl record is skipped.
                        if (!verificaIntegracao.Where(w => w.IdLoja == idLoja && w.IdControle == idControle && w.Integrado == false).Any())
                        {
                            var cp = ds.GetLjvCtrl().Where(e => e.IdControle == idControle).FirstOrDefault();
                            if (cp != null)
                            {
                                cp.LxStatusOperacao = (byte)4;
                                // Queues the update on the domain service; it reaches the database
                                // only through SaveCustomChanges.
                                ds.AddCustomChanges(cp, null, ChangeOperation.Update);
                            }
                        }
                    });
                });
            }
            else
            {
                // Same data loading as the integration branch; only the selection of groups and
                // the calls made on them differ below.
                var lstAtendimentoPgto = GetDadosAtendimentosPgto(param.DataInicial, param.DataFinal, param.Filiais.ToList(), param.TipoPagamento.ToList()).Where(w => param.TipoPagamento.ToList().Contains(w.LxIdTipoPgto));

                var lstCaixaLancamentosCaixa = GetLancamentosCaixa(param.DataInicial, param.DataFinal, param.FiliaisCaixa.ToList());

                var lstIdControles = lstAtendimentoPgto.Select(s => s.IdControle);
                var lstIdControlesCaixa = lstCaixaLancamentosCaixa.Select(s => s.IdControle);

                var lstControlePgtoTefEfd = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControles.Contains(w.IdControle) && w.LxIdTipoPgto != null);
                var lstControlePgtoCaixa = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControlesCaixa.Contains(w.IdControle) && w.LxIdTipoPgto == null);

                var lstControlePgtoCaixaPgto = (from c in lstAtendimentoPgto
                                                join ctp in lstControlePgtoTefEfd on new { c.IdControle, c.LxIdTipoPgto } equals new { ctp.IdControle, LxIdTipoPgto = ctp.LxIdTipoPgto != null ? ctp.LxIdTipoPgto.Value : default(byte) } into ctpagto
                                                from ctp in ctpagto.DefaultIfEmpty()
                                                select new
                                                {
                                                    c,
                                                    ctp
                                                } into gb
                                                group gb by new { gb.c.IdControle, gb.c.IdLoja, gb.c.DescLoja, Data = gb.c.DataCtrl, gb.c.LxIdTipoPgto, gb.c.DescTipoPgto, Integrado = gb.ctp != null ? true : false } into s
                                                select new
                                                {
                                                    s.Key.IdControle,
                                                    s.Key.IdLoja,
                                                    s.Key.DescLoja,
                                                    s.Key.Data,
                                                    s.Key.LxIdTipoPgto,
                                                    s.Key.DescTipoPgto,
                                                    s.Key.Integrado,
                                                    Valor = s.Sum(sm => { return sm.c.AtendimentoCancelado == false ? sm.c.Valor : 0; }),
                                                }).Distinct().ToList();

                var lstControlePgtoCaixaIT = (from cl in lstCaixaLancamentosCaixa
                                              join ctp in lstControlePgtoCaixa on new { cl.IdControle } equals new { ctp.IdControle } into ctcaixa
                                              from ctp in ctcaixa.DefaultIfEmpty()
                                              select new
                                              {
                                                  IdControle = cl.IdControle,
                                                  IdLoja = cl.IdLoja,
                                                  DescLoja = cl.DescLoja,
                                                  Data = cl.DataCtrl,
                                                  Integrado = ctp != null ? true : false
                                              }).Distinct().ToList();

                // Reverses only card-type groups that do have a record; the Valor test mirrors the
                // integration branch, choosing EstornoFinanceiroLoja for positive values and
                // EstornarLoja otherwise.
                lstControlePgtoCaixaPgto.Where(w => lstTipoPgtoCartao.Contains(w.LxIdTipoPgto) && w.Integrado).Foreach(dc =>
                {
                    try
                    {
                        var _financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

                        if (param.IntegracaoFinanceira)
                        {
                            if (dc.Valor > 0)
                            {
                                _financeiro.EstornoFinanceiroLoja(dc.LxIdTipoPgto, (byte)1, dc.IdControle);
                            }
                            else
                            {
                                //Atualiza informações na TEF ou EFD
                                EstornarLoja(dc.LxIdTipoPgto, 1, dc.IdControle);
                            }
                        }
                        else
                        {
                            //Atualiza informações na TEF ou EFD
                            EstornarLoja(dc.LxIdTipoPgto, 1, dc.IdControle);
                        }
                    }
                    catch (Exception ex)
                    {
                        var errorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                        throw new BusinessModelException(string.Format("\nImpossível estornar o movimento: {0}, tipo de pagamento: {1} - {2}.\n{3}", dc.DescLoja, dc.LxIdTipoPgto, dc.DescTipoPgto, errorMessage));
                    }
                });

                // Cash controls with a record are reversed with code 2 and no payment type, with
                // no value test.
                lstControlePgtoCaixaIT.Where(w => w.Integrado).Foreach(dc =>
                {
                    try
                    {
                        IFinanceiro _financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

                        if (param.IntegracaoFinanceira)
                        {
                            _financeiro.EstornoFinanceiroLoja(null, (byte)2, dc.IdControle);
                        }
                        else
                        {
                            //Atualiza informações na TEF ou EFD
                            EstornarLoja(null, 2, dc.IdControle);
                        }
                    }
                    catch (Exception ex)
                    {
                        var errorMessage = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                        throw new BusinessModelException(string.Format("\nImpossível estornar o caixa da loja: {0}.\n{1}", dc.DescLoja, errorMessage));
                    }
                });

                // Rebuilt after the reversal calls, with the same date-aware join and grouping as
                // in the integration branch.
                lstControlePgtoTefEfd = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControles.Contains(w.IdControle) && w.LxIdTipoPgto != null);
                var verificaIntegracao = (from cp in (from c in lstAtendimentoPgto
                                                      join ctp in lstControlePgtoTefEfd on new { c.IdControle, c.LxIdTipoPgto, c.DataCtrl } equals new { ctp.IdControle, LxIdTipoPgto = ctp.LxIdTipoPgto != null ? ctp.LxIdTipoPgto.Value : default(byte), DataCtrl = ctp.DataMov } into ctpagto
                                                      from ctp in ctpagto.DefaultIfEmpty()
                                                      select new
                                                      {
                                                          c,
                                                          ctp
                                                      } into gb
                                                      group gb by new { gb.c.IdControle, gb.c.IdLoja, Integrado = gb.ctp != null ? true : false } into s
                                                      select new
                                                      {
                                                          IdControle = s.Key.IdControle,
                                                          IdLoja = s.Key.IdLoja,
                                                          Integrado = s.Key.Integrado
                                                      })
                                          select cp).ToList();

                verificaIntegracao.Select(s => s.IdLoja).Distinct().ToList().ForEach(idLoja =>
                {
                    verificaIntegracao.Where(w => w.IdLoja == idLoja).Select(s => s.IdControle).Distinct().ToList().ForEach(idControle =>
                    {
                        // Inverse of the integration check: a control gets status 2 as soon as any
                        // of its payment groups is unmatched, so control 10 with one matched and
                        // one unmatched type qualifies, as does a control with none matched.
                        if (verificaIntegracao.Where(w => w.IdLoja == idLoja && w.IdControle == idControle && w.Integrado == false).Any())
                        {
                            var cp = ds.GetLjvCtrl().Where(e => e.IdControle == idControle).FirstOrDefault();
                            if (cp != null)
                            {
                                cp.LxStatusOperacao = (byte)2;
                                ds.AddCustomChanges(cp, null, ChangeOperation.Update);
                            }
                        }
                    });
                });
            }

            // Stays false only on paths that throw, so callers see either true or an exception.
            bool returnOk = false;
            try
            {
                // Writes every status update queued in either branch in one call; if no control
                // qualified, nothing was queued.
                ds.SaveCustomChanges();
                returnOk = true;
            }
            catch (Exception ex)
            {
                // The original exception is passed along with the message so its details are not
                // lost.
                throw new DomainException("Problemas ao atualizar LX_STATUS_OPERAÇÂO no banco de dados.'{0}'", ex);
            }
            return returnOk;
        }
    }
}

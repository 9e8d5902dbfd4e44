/*
 * Records payment alterations and then asks the financial module to reverse the postings built
 * from the posted list of LojaIntegracaoParametros, in a fixed sequence. First, each store's
 * payment alterations are inserted or updated in LJV_ATENDIMENTO_PGTO_ALTERACAO through one
 * BeltaroOperacional context, saved once per store. Next, the unconferred, non-cancelled items,
 * payments and cash entries are gathered into Conferencia objects; stores with alterations are
 * merged when they share payment type, conference control, control and date. Cancelled items and
 * payments are then reset to unconferred through RegraLoja, and each Conferencia goes to
 * IFinanceiro.EstornoFinanceiro. Finally, the conference and control statuses are written back.
 * Only errors from the alteration step and the reversal step reach the returned string; the other
 * steps discard theirs.
 */
using System;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using System.Collections.Generic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Loja;
using Newtonsoft.Json;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using System.Web.Http.Results;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        #region EstornoFinanceiro
        /// <summary>
        /// Reabre todos os movimentos das vendas da loja
        /// </summary>
        /// <param name="lstParametros">Contém todos os dados necessários para gerar lançamentos financeiros</param>
        [Route("EstornoFinanceiro")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string EstornoFinanceiro(List<LojaIntegracaoParametros> lstParametros)
        {
            // Accumulates user-facing errors. An empty string on return means neither the
            // alteration save nor any reversal threw; failures in the status updates never show up
            // here.
            string returnError = string.Empty;

            // Regrava os dados de alteração de conferência
            BeltaroOperacional beltaroOperacionalLoja = new BeltaroOperacional();

            // Ids of cancelled items and payments taken from every store, including stores that
            // produce no Conferencia, so that they can be reset to unconferred after the grouping.
            List<long> idAtendimentoItemListConferencia = new List<long>();
            List<long> idAtendimentoPgtoListConferencia = new List<long>();


            // Starts at 0 rather than null. Both the grouping branch with alterations and the
            // new-entry fallback treat 0 and null alike and fall back to the store's own value.
            byte? lxIdTipoPgtoNovo = 0;
            DateTime? vencimento = null;
            short? IdAdmCartao = 0;

            // Any exception ends the whole loop, but stores already saved stay saved. Later stores
            // are skipped, and execution still continues on to build and reverse the conferences.
            try
            {
                //Grava alteração conferência
                foreach (var itemLoja in lstParametros)
                {
                    List<AtendimentoPgtoAlteracao> lstPgtoAlt = itemLoja.lstAtendimentoPgtoAlteracao;

                    foreach (var pgtoAlteracao in lstPgtoAlt)
                    {
                        // Built on every pass but used only in the insert branch, when no row with
                        // this alteration id exists yet.
                        LJV_ATENDIMENTO_PGTO_ALTERACAO AtendimentoPgtoAlteracao = new LJV_ATENDIMENTO_PGTO_ALTERACAO();

                        // One lookup per alteration by its id decides between updating the
                        // existing row and inserting a new one.
                        var pgtoAlt = beltaroOperacionalLoja.LJV_ATENDIMENTO_PGTO_ALTERACAO.FirstOrDefault(t => t.ID_ATENDIMENTO_PGTO_ALTERACAO == pgtoAlteracao.IdAtendimentoPgtoAlteracao);

                        if (pgtoAlt != null)
                        {
                            // The update branch leaves LX_ID_TIPO_PGTO, VALOR and
                            // ID_ATENDIMENTO_PGTO as stored and overwrites only the fields that
                            // can be changed.
                            pgtoAlt.LX_ID_TIPO_PGTO_NOVO = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                            pgtoAlt.ID_ADM_CARTAO = (short)pgtoAlteracao.IdAdmCartao;
                            pgtoAlt.NUMERO_TITULO = pgtoAlteracao.NumeroTitulo;
                            pgtoAlt.VENCIMENTO = pgtoAlteracao.Vencimento;
                            pgtoAlt.PARCELAS_CARTAO = (short)pgtoAlteracao.ParcelasCartao;
                            pgtoAlt.CPF_CNPJ = pgtoAlteracao.CpfCnpj;
                            pgtoAlt.BANCO = pgtoAlteracao.Banco;
                            pgtoAlt.AGENCIA = pgtoAlteracao.Agencia;
                            pgtoAlt.CONTA_CORRENTE = pgtoAlteracao.ContaCorrente;
                            pgtoAlt.CHEQUE_DIGITO = pgtoAlteracao.ChequeDigito;
                            pgtoAlt.NSU_TEF = pgtoAlteracao.NsuTef;
                            pgtoAlt.MOTIVO_ALTERACAO = pgtoAlteracao.MotivoAlteracao;

                            // Setting the state to Modified marks every property as changed, so
                            // SaveChanges writes the whole row and not only the assigned fields.
                            beltaroOperacionalLoja.Entry(pgtoAlt).State = System.Data.Entity.EntityState.Modified;
                        }
                        else
                        {
                            // A new row copies every field of the posted alteration, including the
                            // alteration id it was looked up by.
                            AtendimentoPgtoAlteracao.ID_ATENDIMENTO_PGTO = pgtoAlteracao.IdAtendimentoPgto;
                            AtendimentoPgtoAlteracao.ID_ATENDIMENTO_PGTO_ALTERACAO = pgtoAlteracao.IdAtendimentoPgtoAlteracao;
                            AtendimentoPgtoAlteracao.LX_ID_TIPO_PGTO = (byte)pgtoAlteracao.LxIdTipoPgto;
                            AtendimentoPgtoAlteracao.LX_ID_TIPO_PGTO_NOVO = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                            AtendimentoPgtoAlteracao.ID_ADM_CARTAO = (short)pgtoAlteracao.IdAdmCartao;
                            AtendimentoPgtoAlteracao.VALOR = pgtoAlteracao.Valor;
                            AtendimentoPgtoAlteracao.NUMERO_TITULO = pgtoAlteracao.NumeroTitulo;
                            AtendimentoPgtoAlteracao.VENCIMENTO = pgtoAlteracao.Vencimento;
                            AtendimentoPgtoAlteracao.PARCELAS_CARTAO = (short)pgtoAlteracao.ParcelasCartao;
                            AtendimentoPgtoAlteracao.CPF_CNPJ = pgtoAlteracao.CpfCnpj;
                            AtendimentoPgtoAlteracao.BANCO = pgtoAlteracao.Banco;
                            AtendimentoPgtoAlteracao.AGENCIA = pgtoAlteracao.Agencia;
                            AtendimentoPgtoAlteracao.CONTA_CORRENTE = pgtoAlteracao.ContaCorrente;
                            AtendimentoPgtoAlteracao.CHEQUE_DIGITO = pgtoAlteracao.ChequeDigito;
                            AtendimentoPgtoAlteracao.NSU_TEF = pgtoAlteracao.NsuTef;
                            AtendimentoPgtoAlteracao.MOTIVO_ALTERACAO = pgtoAlteracao.MotivoAlteracao;

                            beltaroOperacionalLoja.LJV_ATENDIMENTO_PGTO_ALTERACAO.Add(AtendimentoPgtoAlteracao);
                        }

                        // These values keep only the last alteration of the last store processed.
                        // The grouping below sets them again from each store's own last
                        // alteration before any new grouped entry takes its payment type, date
                        // and card administrator from them.
                        lxIdTipoPgtoNovo = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                        vencimento = pgtoAlteracao.Vencimento;
                        IdAdmCartao = (short)pgtoAlteracao.IdAdmCartao;
                    }

                    // Saving per store means each store's alterations are committed separately,
                    // before the next store is processed.
                    beltaroOperacionalLoja.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Only one level of inner exception is read. The inner message replaces the outer
                // one when present, and the result is appended to any error text already
                // collected.
                if (e.InnerException != null)
                    returnError += e.InnerException.Message;
                else
                    returnError += e.Message;
            }

            // Gera lançamentos no financeiro
            List<Conferencia> conferencias = new List<Conferencia>();

            foreach (LojaIntegracaoParametros parametro in lstParametros)
            {
                // Cancellation alone selects these ids; their conference status is not checked.
                idAtendimentoItemListConferencia.AddRange(parametro.lstAtendimentoItem.Where(w => w.Cancelado == true).Select(s => s.IdAtendimentoItem).ToList());
                idAtendimentoPgtoListConferencia.AddRange(parametro.lstAtendimentoPgto.Where(w => w.Cancelado == true).Select(s => s.IdAtendimentoPgto).ToList());

                // Somente gera conferências se tiver pelo menos um item, pagamento ou lançamento de caixa não cancelado e não conferido.
                if (parametro.lstAtendimentoItem.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Any()
                    || parametro.lstAtendimentoPgto.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Any()
                    || parametro.lstCaixaLancamento.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Any())
                {
                    Conferencia conferencia = new Conferencia();

                    if (parametro.lstAtendimentoPgtoAlteracao.Any())
                    {
                        // The grouping key takes the new payment type of the store's first alteration.
                        var pagamentoAlt = parametro.lstAtendimentoPgtoAlteracao.FirstOrDefault();
                        // A new entry takes its values from the store's own last alteration, as
                        // IntegracaoFinanceira posts them.
                        var ultimaAlt = parametro.lstAtendimentoPgtoAlteracao.Last();
                        lxIdTipoPgtoNovo = (byte)ultimaAlt.LxIdTipoPgtoNovo;
                        vencimento = ultimaAlt.Vencimento;
                        IdAdmCartao = (short)ultimaAlt.IdAdmCartao;

                        // Merge key: the first alteration's new payment type, conference control,
                        // control, and the date (the last alteration's due date, or the store's
                        // date when that is null). For example, two stores with the same control
                        // ids whose alterations both move to type T due on the same day end up in
                        // one Conferencia.
                        if (conferencias.Where(w => (int?)w.LX_ID_TIPO_PGTO == pagamentoAlt.LxIdTipoPgtoNovo && w.ID_CTRL_CONFERENCIA == parametro.IdCtrlConferencia && w.ID_CONTROLE == parametro.IdControle && w.DATA_MOV == (vencimento ?? parametro.Data)).Any())
                        {
                            // Every existing Conferencia matching the key receives this store's
                            // open payments, items and cash entries.
                            foreach (Conferencia item in conferencias.Where(w => (int?)w.LX_ID_TIPO_PGTO == pagamentoAlt.LxIdTipoPgtoNovo && w.ID_CTRL_CONFERENCIA == parametro.IdCtrlConferencia && w.ID_CONTROLE == parametro.IdControle && w.DATA_MOV == (vencimento ?? parametro.Data)))
                            {
                                //Add na lista Atendimento_lista dos Atendimentos do Tipo Pagamento
                                List<Atendimento> novosAtendimentos = item.Atendimento_LISTA.ToList();
                                // Payments are matched on their unconferred status here, and the
                                // result is deduplicated.
                                novosAtendimentos.AddRange(parametro.lstAtendimentoPgto.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList());

                                // Distinct relies on Atendimento's own equality. The item and cash
                                // entry lists below are concatenated without any deduplication.
                                item.Atendimento_LISTA = novosAtendimentos.Distinct().ToList();
                                item.AtendimentoItem_LISTA = item.AtendimentoItem_LISTA.Concat(parametro.lstAtendimentoItem.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia })).ToList();
                                item.LancamentoCaixa_LISTA = item.LancamentoCaixa_LISTA.Concat(parametro.lstCaixaLancamento.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia })).ToList();
                            }
                        }
                        else
                        {
                            // The first store for a key creates the entry, and later stores
                            // matching that key are merged into it.
                            conferencia = new Conferencia
                            {
                                ID_BELTARO_CONF = parametro.IdBeltaroConf,
                                ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia,
                                ID_CONTROLE = parametro.IdControle,
                                LX_ID_TIPO_PGTO = (lxIdTipoPgtoNovo ?? 0) == 0 ? parametro.LxIdTipoPgto : lxIdTipoPgtoNovo,
                                DATA_MOV = vencimento ?? parametro.Data,
                                ID_LOJA = parametro.IdLoja,
                                ID_ADM_CARTAO = (IdAdmCartao ?? 0) == 0 ? (short?)parametro.IdAdmCartao : IdAdmCartao,
                                Atendimento_LISTA = parametro.lstAtendimentoPgto.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                                AtendimentoItem_LISTA = parametro.lstAtendimentoItem.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                                LancamentoCaixa_LISTA = parametro.lstCaixaLancamento.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                            };

                            conferencias.Add(conferencia);
                        }
                    }
                    else
                    {
                        // Stores without alterations always get a separate Conferencia with their
                        // own type, date and card administrator, and are never merged, even with
                        // an identical entry.
                        conferencia = new Conferencia
                        {
                            ID_BELTARO_CONF = parametro.IdBeltaroConf,
                            ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia,
                            ID_CONTROLE = parametro.IdControle,
                            LX_ID_TIPO_PGTO = parametro.LxIdTipoPgto,
                            DATA_MOV = parametro.Data,
                            ID_LOJA = parametro.IdLoja,
                            ID_ADM_CARTAO = (short?)parametro.IdAdmCartao,
                            Atendimento_LISTA = parametro.lstAtendimentoPgto.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                            AtendimentoItem_LISTA = parametro.lstAtendimentoItem.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                            LancamentoCaixa_LISTA = parametro.lstCaixaLancamento.Where(w => w.Cancelado == false && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value)).Select(s => new Beltaro.Financeiro.BM.Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList(),
                        };

                        conferencias.Add(conferencia);
                    }
                }
            }

            RegraLoja regraLoja = new RegraLoja();

            // DESASSOCIA O MOVIMENTO DA CONFERÊNCIA
            // CANCELADOS AINDA NÃO INTEGRADOS
            try
            {
                // Duplicates are removed because a store may list the same id more than once. Any
                // failure in this block is swallowed, and the reversal still runs.
                if (idAtendimentoItemListConferencia.Any())
                {
                    // Sets the cancelled items back to the unconferred status, detaching them from
                    // the conference.
                    regraLoja.
                        AtualizaStatusConferenciaAtendimentoItem(
                            idAtendimentoItemListConferencia.Distinct().ToList(),
                            Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value));
                }

                if (idAtendimentoPgtoListConferencia.Any())
                {
                    // Same reset for the cancelled payments.
                    regraLoja.
                        AtualizaStatusConferenciaAtendimentoPgto(
                            idAtendimentoPgtoListConferencia.Distinct().ToList(),
                            Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value));
                }
            }
            catch { }

            // Estorna lançamentos no financeiro com os dados da conferência
            foreach (Conferencia conferencia in conferencias)
            {
                try
                {
                    // A new implementation is resolved for every Conferencia. A failure to resolve
                    // it is caught below, like a failure of the reversal itself.
                    IFinanceiro instanceFinanceiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
                    instanceFinanceiro.EstornoFinanceiro(conferencia);
                }
                catch (Exception e)
                {
                    // A failure here affects only this Conferencia; the loop goes on to the next
                    // one.
                    string errorMessage = string.Empty;
                    if (e.InnerException != null)
                        errorMessage += e.InnerException.Message;
                    else
                        errorMessage += e.Message;

                    // Stores whose reversal failed are marked Integrado, and the status loop below
                    // writes that back. Stores whose reversal succeeded keep the status they were
                    // posted with.
                    byte lxStatusIntegrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
                    
                    // The description may be null when no payment type matches. Concatenation then
                    // appends just "\n".
                    string tipoPgtoDesc = beltaroOperacionalLoja.LJV_TIPO_PGTO.Where(w => w.LX_ID_TIPO_PGTO == conferencia.LX_ID_TIPO_PGTO).Select(s => s.DESC_TIPO_PGTO).FirstOrDefault();

                    // The header is added only when no error text exists yet. If the alteration
                    // step has already failed, its message comes first and the header is never
                    // written.
                    if (string.IsNullOrEmpty(returnError))
                        returnError += "Ocorreu um erro ao reabrir movimento do(s) tipo de pagamento(s) abaixo, favor conferir os movimentos novamente para verificar as observações de integração.\n";

                    // Every store sharing the failed conference control receives the same error
                    // text, including stores that were merged into this Conferencia.
                    foreach (var param in lstParametros.Where(w => w.IdCtrlConferencia == conferencia.ID_CTRL_CONFERENCIA))
                    {
                        param.LxStatusConferencia = lxStatusIntegrado;
                        param.ObsIntegracao = errorMessage;
                    }

                    // Each failure adds one line. For types A and B, the text is the header, a
                    // blank line, then "A" and "B" on separate lines.
                    returnError += "\n" + tipoPgtoDesc;
                }
            }

            // Atualiza os status do controle de conferência
            try
            {
                // Runs for every store, not only those with a Conferencia, and writes back each
                // store's status and observations as they stand after the reversal loop.
                foreach (var param in lstParametros)
                {
                    // TipoConferenciaCaixa equal to 1 becomes true; any other value becomes false.
                    regraLoja.AtualizaStatusConferencia(param.IdCtrlConferencia, param.LxStatusConferencia, param.TipoConferenciaCaixa == 1 ? true : false, param.ObsConferencia, param.ObsIntegracao);
                }
            }
            catch { }

            try
            {
                // Every distinct control in the request is marked VendaEncerrada, even when
                // reversals failed. A failure in this call is discarded.
                byte lxStatusOperacaoVendaEncerrada = Convert.ToByte(LX_STATUS_OPERACAO.VendaEncerrada.Value);
                regraLoja.AtualizaStatusControle(
                    lstParametros.Select(s => s.IdControle).Distinct().ToList(),
                    lxStatusOperacaoVendaEncerrada);
            }
            catch { }

            // Contains the alteration save error and/or the reversal failure list, or is empty
            // when both steps completed.
            return returnError;
        }
        #endregion
    }
}

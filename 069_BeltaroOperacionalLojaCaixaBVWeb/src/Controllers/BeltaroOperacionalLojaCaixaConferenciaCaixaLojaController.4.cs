/*
 * Closes a store cash count by turning the checked records of each posted control into
 * financial-integration groups, then writing the resulting statuses back. Payment-type alterations
 * are saved to LJV_ATENDIMENTO_PGTO_ALTERACAO first. Each parameter with at least one checked,
 * non-cancelled record then becomes or joins a Conferencia, and each Conferencia is sent to the
 * financial implementation separately. A failed integration marks that count's parameters and all
 * their records as divergent in memory, and the later RegraLoja calls persist those in-memory
 * statuses. The returned text collects only failures from the alteration saving and the
 * integration steps, because the status updates swallow their own exceptions.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Loja;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Web.Http;
using Contracts = Beltaro.Financeiro.BM.Contracts;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        /// <summary>
        /// The parameter list is both input and working state: later steps change its status and
        /// observation fields and then persist them. A null inner list in any entry makes the
        /// grouping loop throw out of the method, since that loop is not inside a try.
        /// </summary>
        [Route("IntegracaoFinanceira")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public string IntegracaoFinanceira(List<LojaIntegracaoParametros> lstParametros)
        {

            // Holds error text for the caller. It stays empty only when the alteration saving and
            // every integration call succeed.
            string strRetorno = string.Empty;

            // This single context serves both the alteration saving and the payment-type lookup
            // done when an integration fails.
            BeltaroOperacional context = new BeltaroOperacional();
            #region Atualizar Tipo Pgto Novo na Alteração do Tipo de Pagamento

            // The code fills these lists differently from what their names suggest:
            // lstIdAtendimentoItemAlt receives payment ids, and lstIdLancamentoCaixaAltCanc
            // receives ids of cancelled payments.
            List<long> lstIdAtendimentoItemAlt = new List<long>();
            List<long> lstIdLancamentoCaixaAlt = new List<long>();
            List<long> lstIdAtendimentoItemAltCanc = new List<long>();
            List<long> lstIdLancamentoCaixaAltCanc = new List<long>();
            List<long> lstIdAtendimentoItemInteg = new List<long>();
            byte? lxIdTipoPgtoNovo = 0;
            DateTime? dataVencimento = null;
            short? idAdmCartao = 0;
            try
            {
                // SaveChanges runs once per parameter, so alterations of earlier parameters are
                // already committed when a later one fails. The catch sits outside the loop, so
                // the first exception stops the remaining parameters from being saved, and the
                // method still goes on to grouping and integration.
                foreach (var lstParam in lstParametros)
                {
                    foreach (var pgtoAlteracao in lstParam.lstAtendimentoPgtoAlteracao)
                    {
                        LJV_ATENDIMENTO_PGTO_ALTERACAO alteracaoPgto = new LJV_ATENDIMENTO_PGTO_ALTERACAO();
                        // Looks up the row by the incoming alteration id. If a row exists it is
                        // updated in place, which keeps its payment id, original type and value.
                        // Otherwise a new row is inserted with the incoming id.
                        alteracaoPgto = context.LJV_ATENDIMENTO_PGTO_ALTERACAO.FirstOrDefault(t => t.ID_ATENDIMENTO_PGTO_ALTERACAO == pgtoAlteracao.IdAtendimentoPgtoAlteracao);
                        if (alteracaoPgto != null)
                        {
                            alteracaoPgto.LX_ID_TIPO_PGTO_NOVO = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                            alteracaoPgto.ID_ADM_CARTAO = (short)pgtoAlteracao.IdAdmCartao;
                            alteracaoPgto.NUMERO_TITULO = pgtoAlteracao.NumeroTitulo;
                            alteracaoPgto.VENCIMENTO = pgtoAlteracao.Vencimento;
                            alteracaoPgto.PARCELAS_CARTAO = (short)pgtoAlteracao.ParcelasCartao;
                            alteracaoPgto.CPF_CNPJ = pgtoAlteracao.CpfCnpj;
                            alteracaoPgto.BANCO = pgtoAlteracao.Banco;
                            alteracaoPgto.AGENCIA = pgtoAlteracao.Agencia;
                            alteracaoPgto.CONTA_CORRENTE = pgtoAlteracao.ContaCorrente;
                            alteracaoPgto.CHEQUE_DIGITO = pgtoAlteracao.ChequeDigito;
                            alteracaoPgto.NSU_TEF = pgtoAlteracao.NsuTef;
                            alteracaoPgto.MOTIVO_ALTERACAO = pgtoAlteracao.MotivoAlteracao;
                            // Marking the whole entity Modified makes SaveChanges write every
                            // mapped column, not only the ones assigned above.
                            context.Entry(alteracaoPgto).State = EntityState.Modified;
                        }
                        else
                        {
                            // Only the insert path sets ID_ATENDIMENTO_PGTO, the original
                            // LX_ID_TIPO_PGTO and VALOR; the update path leaves those columns as
                            // stored.
                            alteracaoPgto = new LJV_ATENDIMENTO_PGTO_ALTERACAO();
                            alteracaoPgto.ID_ATENDIMENTO_PGTO = pgtoAlteracao.IdAtendimentoPgto;
                            alteracaoPgto.ID_ATENDIMENTO_PGTO_ALTERACAO = pgtoAlteracao.IdAtendimentoPgtoAlteracao;
                            alteracaoPgto.LX_ID_TIPO_PGTO = (byte)pgtoAlteracao.LxIdTipoPgto;
                            alteracaoPgto.LX_ID_TIPO_PGTO_NOVO = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                            alteracaoPgto.ID_ADM_CARTAO = (short)pgtoAlteracao.IdAdmCartao;
                            alteracaoPgto.VALOR = pgtoAlteracao.Valor;
                            alteracaoPgto.NUMERO_TITULO = pgtoAlteracao.NumeroTitulo;
                            alteracaoPgto.VENCIMENTO = pgtoAlteracao.Vencimento;
                            alteracaoPgto.PARCELAS_CARTAO = (short)pgtoAlteracao.ParcelasCartao;
                            alteracaoPgto.CPF_CNPJ = pgtoAlteracao.CpfCnpj;
                            alteracaoPgto.BANCO = pgtoAlteracao.Banco;
                            alteracaoPgto.AGENCIA = pgtoAlteracao.Agencia;
                            alteracaoPgto.CONTA_CORRENTE = pgtoAlteracao.ContaCorrente;
                            alteracaoPgto.CHEQUE_DIGITO = pgtoAlteracao.ChequeDigito;
                            alteracaoPgto.NSU_TEF = pgtoAlteracao.NsuTef;
                            alteracaoPgto.MOTIVO_ALTERACAO = pgtoAlteracao.MotivoAlteracao;
                            context.LJV_ATENDIMENTO_PGTO_ALTERACAO.Add(alteracaoPgto);
                        }

                        lxIdTipoPgtoNovo = (byte)pgtoAlteracao.LxIdTipoPgtoNovo;
                        dataVencimento = pgtoAlteracao.Vencimento;
                        idAdmCartao = (short)pgtoAlteracao.IdAdmCartao;
                    }

                    context.SaveChanges();
                }

            }
            catch (Exception ex)
            {
                // Only one level of wrapping is unwrapped: the inner exception's message is used
                // when present, otherwise the outer one.
                if (ex.InnerException != null)
                    strRetorno += ex.InnerException.Message;
                else
                    strRetorno += ex.Message;
            }
            #endregion

            // Builds the groups sent to the financial integration. Parameters with alterations may
            // share one group; parameters without alterations always get a group of their own.
            List<Conferencia> lstNovaConferencia = new List<Conferencia>();
            foreach (var parametro in lstParametros)
            {

                // A parameter is integrated only if some non-cancelled item, payment or cash entry
                // is Conferido. For example, a parameter whose only checked record is cancelled
                // produces no Conferencia and is never sent.
                if (parametro.lstAtendimentoItem.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Any() ||
                    parametro.lstAtendimentoPgto.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Any() ||
                    parametro.lstCaixaLancamento.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Any())
                {
                    // This instance is used only when a new group is added; the merge branch
                    // leaves it unused.
                    var conf = new Conferencia();

                    if (parametro.lstAtendimentoPgtoAlteracao.Any())
                    {
                        // The match key uses the new type of the first alteration, while the date
                        // compared is the due date of the last alteration.
                        var pagamentoAlt = parametro.lstAtendimentoPgtoAlteracao.FirstOrDefault();
                        //pegar conferencia do registro alterado
                        // A group's date is the due date of its last alteration (see below), so
                        // a parameter joins a group of the same due date.
                        if (lstNovaConferencia.Where(w => w.LX_ID_TIPO_PGTO == pagamentoAlt.LxIdTipoPgtoNovo &&
                            w.ID_CTRL_CONFERENCIA == parametro.IdCtrlConferencia &&
                            w.ID_CONTROLE == parametro.IdControle &&
                            w.DATA_MOV == parametro.lstAtendimentoPgtoAlteracao.Last().Vencimento).Any())
                        {
                            //se atendimento já está em alteração mais de uma vez
                            foreach (var conferen in lstNovaConferencia.Where(w => w.LX_ID_TIPO_PGTO == pagamentoAlt.LxIdTipoPgtoNovo &&
                                                                        w.ID_CTRL_CONFERENCIA == parametro.IdCtrlConferencia &&
                                                                        w.ID_CONTROLE == parametro.IdControle &&
                                                                        w.DATA_MOV == parametro.lstAtendimentoPgtoAlteracao.Last().Vencimento))
                            {
                                // Merging applies to every group that matches. Payments pass
                                // through Distinct, while items and cash entries are appended with
                                // Concat and no deduplication, each tagged with this parameter's
                                // own control-count id.
                                List<Contracts.Atendimento> lstAtendimento = conferen.Atendimento_LISTA.ToList();
                                lstAtendimento.AddRange(parametro.lstAtendimentoPgto.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList());
                                conferen.Atendimento_LISTA = lstAtendimento.Distinct().ToList();
                                conferen.AtendimentoItem_LISTA = conferen.AtendimentoItem_LISTA.Concat(parametro.lstAtendimentoItem.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia })).ToList();
                                conferen.LancamentoCaixa_LISTA = conferen.LancamentoCaixa_LISTA.Concat(parametro.lstCaixaLancamento.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia })).ToList();
                            }
                        }
                        else
                        {
                            conf.ID_BELTARO_CONF = parametro.IdBeltaroConf;
                            conf.ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia;
                            conf.ID_CONTROLE = parametro.IdControle;
                            // The new type, due date and card operator come from the last
                            // alteration of this parameter. A zero type or card operator and a
                            // null due date fall back to the parameter's own values.
                            var ultimaAlt = parametro.lstAtendimentoPgtoAlteracao.Last();
                            // Example: if the last alteration has new type 0, card operator 5 and
                            // a null due date, the group takes parametro.LxIdTipoPgto,
                            // parametro.Data and card operator 5.
                            byte? lxIdTipoPgtoNovoParam = (byte)ultimaAlt.LxIdTipoPgtoNovo;
                            DateTime? dataVencimentoParam = ultimaAlt.Vencimento;
                            short? idAdmCartaoParam = (short)ultimaAlt.IdAdmCartao;
                            conf.LX_ID_TIPO_PGTO = lxIdTipoPgtoNovoParam == 0 ? parametro.LxIdTipoPgto : lxIdTipoPgtoNovoParam;
                            conf.DATA_MOV = dataVencimentoParam == null ? parametro.Data : dataVencimentoParam;
                            conf.ID_LOJA = parametro.IdLoja;
                            conf.ID_ADM_CARTAO = idAdmCartaoParam == 0 ? (short?)parametro.IdAdmCartao : idAdmCartaoParam;
                            // Each list keeps only non-cancelled Conferido records, the same
                            // filter as the qualifying test, so every group starts with at least
                            // one entry.
                            conf.Atendimento_LISTA = parametro.lstAtendimentoPgto.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                            conf.AtendimentoItem_LISTA = parametro.lstAtendimentoItem.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                            conf.LancamentoCaixa_LISTA = parametro.lstCaixaLancamento.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                            // A later parameter joins this group when the new type of its first
                            // alteration matches this group's LX_ID_TIPO_PGTO. When the type fell
                            // back to the parameter's own type, that value is what later
                            // parameters are compared against.
                            lstNovaConferencia.Add(conf);
                        }
                    }
                    else
                    {
                        // Groups built here are never searched by the merge branch, so they are
                        // not merged even when another parameter has the same control.
                        conf.ID_BELTARO_CONF = parametro.IdBeltaroConf;
                        conf.ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia;
                        conf.ID_CONTROLE = parametro.IdControle;
                        conf.LX_ID_TIPO_PGTO = parametro.LxIdTipoPgto;
                        conf.DATA_MOV = parametro.Data;
                        conf.ID_LOJA = parametro.IdLoja;
                        conf.ID_ADM_CARTAO = (short?)parametro.IdAdmCartao;
                        conf.Atendimento_LISTA = parametro.lstAtendimentoPgto.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.Atendimento { ID_Atendimento = s.IdAtendimentoPgto, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                        conf.AtendimentoItem_LISTA = parametro.lstAtendimentoItem.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.AtendimentoItem { ID_AtendimentoItem = s.IdAtendimentoItem, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                        conf.LancamentoCaixa_LISTA = parametro.lstCaixaLancamento.Where(w => !w.Cancelado && w.LxStatusConferencia == Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Conferido.Value)).Select(s => new Contracts.LancamentoCaixa { ID_LancamentoCaixa = s.IdCaixaLancamento, ID_CTRL_CONFERENCIA = parametro.IdCtrlConferencia }).ToList();
                        lstNovaConferencia.Add(conf); //gera uma linha na conferência para cada controle para posterior agrupamento de totais
                    }
                }
            }

            // The implementation is resolved once through ImplementationHelper and shared by every
            // group's call.
            var bmFinanceiro = ImplementationHelper<Contracts.IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");

            // Each group is integrated inside its own try, so one failure neither stops the
            // remaining groups nor undoes groups already integrated.
            foreach (var conferencia in lstNovaConferencia)
            {
                try
                {
                    // On success nothing is recorded here, and the parameters keep the statuses
                    // the client sent.
                    bmFinanceiro.IntegracaoFinanceiraLoja(conferencia);
                }
                catch (Exception ex)
                {
                    string Error = string.Empty;
                    if (ex.InnerException != null)
                        Error += ex.InnerException.Message;
                    else
                        Error += ex.Message;

                    // On failure every affected status becomes Divergencia, which is the status
                    // the later RegraLoja calls persist.
                    byte statusDivergencia = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);

                    // The payment type description is null when no LJV_TIPO_PGTO row matches.
                    var tipoPgto = context.LJV_TIPO_PGTO.Where(w => w.LX_ID_TIPO_PGTO == conferencia.LX_ID_TIPO_PGTO).Select(s => s.DESC_TIPO_PGTO).FirstOrDefault();
                    // The header is added only while strRetorno is empty. If the alteration saving
                    // already wrote an error, the header is skipped and the payment-type names
                    // follow that error text directly.
                    if (String.IsNullOrEmpty(strRetorno))
                        strRetorno += "Ocorreu um erro ao fechar movimento do(s) tipo de pagamento(s) abaixo, favor conferir os movimentos novamente para verificar as observações de integração.\n";
                    // Applies to every parameter whose control-count id matches the failed group,
                    // and marks all of its items, payments and cash entries, including cancelled
                    // and unchecked ones. When several groups of the same id fail, ObsIntegracao
                    // keeps the error of the last one.
                    foreach (var ctrl in lstParametros.Where(w => w.IdCtrlConferencia == conferencia.ID_CTRL_CONFERENCIA))
                    {
                        ctrl.LxStatusConferencia = statusDivergencia;
                        ctrl.ObsIntegracao = Error;
                        if (ctrl.lstAtendimentoItem.Any())
                        {
                            foreach (var item in ctrl.lstAtendimentoItem)
                            {
                                item.LxStatusConferencia = statusDivergencia;
                            }
                        }
                        if (ctrl.lstAtendimentoPgto.Any())
                        {
                            foreach (var item in ctrl.lstAtendimentoPgto)
                            {
                                item.LxStatusConferencia = statusDivergencia;
                            }
                        }
                        if (ctrl.lstCaixaLancamento.Any())
                        {
                            foreach (var item in ctrl.lstCaixaLancamento)
                            {
                                item.LxStatusConferencia = statusDivergencia;
                            }
                        }
                    }
                    // Only the payment-type description goes into the returned text, while the
                    // error itself goes to ObsIntegracao. A null description appends just the line
                    // break.
                    strRetorno += "\n" + tipoPgto;
                }

            }

            // All remaining writes go through RegraLoja. Each block has its own empty catch, so
            // failures from here on never reach strRetorno.
            var rLoja = new RegraLoja();

            #region Atualiza administradora do controle de caixa
            try
            {
                // Only groups whose payment type is in this list and that carry a card operator
                // update the control's card operator.
                List<byte> lstTipoPgtoTEF = new List<byte> {
                                                              (byte)7,
                                                              (byte)9,
                                                              (byte)22,
                                                              (byte)23
                                                           };

                // The .Value read throws for a group with a null type. The catch below then skips
                // the card-operator update for all groups, not just that one.
                var lstConferenciaAdm = lstNovaConferencia.Where(w => lstTipoPgtoTEF.Contains(w.LX_ID_TIPO_PGTO.Value) &&
                                                                  w.ID_ADM_CARTAO != null).Select(s => new ConferenciaAdministradora
                                                                  {
                                                                      IdCtrlConferencia = s.ID_CTRL_CONFERENCIA,
                                                                      IdAdmCartao = Convert.ToInt32(s.ID_ADM_CARTAO),
                                                                  }).ToList();
                rLoja.AtualizarAdministradoraControle(lstConferenciaAdm);
            }
            catch
            {
                //provavelmente empresa antiga e sem campo

            }
            #endregion
            // Gathers ids for the status writes. The status-3 lists apply no cancellation filter,
            // and cancelled cash entries are not collected at all.
            foreach (var lstParam in lstParametros)
            {
                // Item ids with status 3 go to lstIdAtendimentoItemInteg, and payment ids with
                // status 3 go to lstIdAtendimentoItemAlt.
                lstIdAtendimentoItemInteg.AddRange(lstParam.lstAtendimentoItem.Where(w => w.LxStatusConferencia == 3).Select(s => s.IdAtendimentoItem).ToList());

                lstIdAtendimentoItemAlt.AddRange(lstParam.lstAtendimentoPgto.Where(w => w.LxStatusConferencia == 3).Select(s => s.IdAtendimentoPgto).ToList());
                lstIdLancamentoCaixaAlt.AddRange(lstParam.lstCaixaLancamento.Where(w => w.LxStatusConferencia == 3).Select(s => s.IdCaixaLancamento).ToList());

                // Collects cancelled items and payments whatever their status, so a cancelled
                // record with status 3 lands in both the status-3 list and this one.
                lstIdAtendimentoItemAltCanc.AddRange(lstParam.lstAtendimentoItem.Where(w => w.Cancelado).Select(s => s.IdAtendimentoItem).ToList());
                lstIdLancamentoCaixaAltCanc.AddRange(lstParam.lstAtendimentoPgto.Where(w => w.Cancelado).Select(s => s.IdAtendimentoPgto).ToList());
            }

            // Items and payments share one try: if the item update throws, the payment update is
            // skipped. Distinct removes ids repeated across parameters.
            try
            {
                if (lstIdAtendimentoItemInteg.Any())
                {
                    rLoja.AtualizaStatusConferenciaAtendimentoItem(lstIdAtendimentoItemInteg.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value));
                }
                if (lstIdAtendimentoItemAlt.Any())
                {
                    rLoja.AtualizaStatusConferenciaAtendimentoPgto(lstIdAtendimentoItemAlt.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value));
                }
            }
            catch
            {
            }

            try
            {
                // Cash entries have their own try, so they are still updated when the item or
                // payment update failed.
                if (lstIdLancamentoCaixaAlt.Any())
                {
                    rLoja.AtualizaStatusConferenciaLancamento(lstIdLancamentoCaixaAlt.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value));
                }
            }
            catch
            {
            }

            //Indica que registros cancelados devem ser conferidos com valores integrados
            try
            {
                // These run after the Divergencia updates. A cancelled item with status 3 is first
                // set to Divergencia and then to Integrado, so it ends as Integrado when both
                // calls succeed.
                if (lstIdAtendimentoItemAltCanc.Any())
                {
                    rLoja.AtualizaStatusConferenciaAtendimentoItem(lstIdAtendimentoItemAltCanc.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value));
                }
                if (lstIdLancamentoCaixaAltCanc.Any())
                {
                    rLoja.AtualizaStatusConferenciaAtendimentoPgto(lstIdLancamentoCaixaAltCanc.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value));
                }
            }
            catch
            {
            }

            #region Atualiza Conferência para DIVERGENTE caso não exista movimento

            // The loop is inside a single try, so one failing call stops the updates for all
            // remaining parameters.
            try
            {
                foreach (var ctrl in lstParametros)
                {
                    // Passes the in-memory status: Divergencia for parameters of failed groups,
                    // otherwise the value the client sent. TipoConferenciaCaixa equal to 1 becomes
                    // true, and any other value becomes false.
                    rLoja.AtualizaStatusConferencia(ctrl.IdCtrlConferencia, ctrl.LxStatusConferencia, ctrl.TipoConferenciaCaixa == 1 ? true : false, ctrl.ObsConferencia, ctrl.ObsIntegracao);
                }
            }
            catch
            {

            }

            #endregion

            #region Alterar para status de finalizado os controles que foram enviados
            try
            {
                byte lxStatuControle = Convert.ToByte(LX_STATUS_OPERACAO.MovimentoIntegrado.Value);
                // Every distinct control in the input is set to MovimentoIntegrado. This includes
                // controls whose integration failed and controls that produced no group.
                rLoja.AtualizaStatusControle(lstParametros.Select(s => s.IdControle).Distinct().ToList(), lxStatuControle);
            }
            catch
            {
            }
            #endregion

            // Returns an empty string when the alteration saving and every integration call
            // succeeded; otherwise it returns the collected messages.
            return strRetorno;
        }


    }
}

/*
 * Reverses the checks of cash-register sessions. It loads payment rows together with the check
 * records that cover them, groups the rows that are not cancelled into Conferencia objects, and
 * passes each one to a financial implementation for reversal, after deleting the Pix settlements
 * of its payments. Errors from each group are gathered in a dictionary keyed by
 * ID_CTRL_CONFERENCIA, and that dictionary decides which status each check and its payments get.
 * Payments of cancelled attendances are then marked as not applicable, and every control that had
 * a group is set to the closed-sale status. The status stages run in a fixed order, each in its
 * own try block, so a later stage can overwrite an earlier one and a failing stage does not stop
 * the rest.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Loja;
using System.Web.Http;
using System.Web.Http.OData.Query;
using System.Web.Http.OData;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        //********************************************************************************************    
        [Route("EstornarConferencias")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize]
        public void EstornarConferencias(SalvaConferencia parametros)
        {
            // The same context serves the main query and, later, the lookup of the payment-type
            // description inside the error handler.
            BeltaroOperacional contexto = new BeltaroOperacional();
            // A null group id adds no group filter below, so checks of every group are considered.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            // Each row pairs one payment with the check registered for its control, its payment
            // type and the control's date. A check with a null ID_TERMINAL or ID_CAIXA_CTRL covers
            // every terminal or cash control of that control; otherwise it must match the row's
            // own. The payment type must also be listed in parametros.idPagtos.
            var query = (
                    from a in contexto.LJV_ATENDIMENTO
                    join cc in contexto.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                    join c in contexto.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
                    join l in contexto.LJV_LOJA on a.ID_LOJA equals l.ID_LOJA
                    join ap in contexto.LJV_ATENDIMENTO_PGTO on a.ID_ATENDIMENTO equals ap.ID_ATENDIMENTO
                    join tp in contexto.LJV_TIPO_PGTO on (byte)ap.LX_ID_TIPO_PGTO equals (byte)tp.LX_ID_TIPO_PGTO
                    join t in contexto.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                    join conf in contexto.LJV_CTRL_CONFERENCIA on new {ID_CONTROLE = c.ID_CONTROLE, LX_ID_TIPO_PGTO = (byte)ap.LX_ID_TIPO_PGTO, DATA_MOV = (DateTime)c.DATA_CTRL } equals 
                                               new {ID_CONTROLE = conf.ID_CONTROLE, LX_ID_TIPO_PGTO = (byte)conf.LX_ID_TIPO_PGTO, DATA_MOV = (DateTime)conf.DATA_MOV }
                    join pa in contexto.LJV_ATENDIMENTO_PGTO_ALTERACAO on ap.ID_ATENDIMENTO_PGTO equals pa.ID_ATENDIMENTO_PGTO into q2
                    from sm in q2.DefaultIfEmpty()
                    where
                    (cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null)  
                    && parametros.idPagtos.Contains(ap.LX_ID_TIPO_PGTO) 
                    && (cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)
                    select new
                    {
                        // pa comes from a left join on payment alterations, so it is null when the
                        // payment type was never changed; the grouping below uses the check's own
                        // type in that case.
                        a,
                        cc,
                        c,
                        l,
                        ap,
                        tp,
                        t,
                        conf,
                        pa = sm
                    });

            //Seleciona as conferências da gpecon específica
            if (idGpecon != null) query = query.Where(w => w.a.ID_GPECON == idGpecon);
            //somente os lançamentos selecionados
            if(parametros.idConfs.Any()) query = query.Where(w => parametros.idConfs.Contains((long)w.conf.ID_CAIXA_CTRL) || w.conf.ID_CAIXA_CTRL == null);
            //somente os controles selecionados
            if (parametros.idControles.Any()) query = query.Where(w => parametros.idControles.Contains(w.conf.ID_CONTROLE));
            //*******************************************************************************
            List<Conferencia> conferenciasFull = new List<Conferencia>();
            // Distinct drops repeated rows, and ToList runs the query once; every later step,
            // including the cancelled-payment lists, reads this in-memory list.
            var atendimentos = query.Distinct().ToList();
            // The key's payment type is the altered new type when pa exists, otherwise the check's
            // type, which equals the payment's type because of the join. When ATENDIMENTO_GERA is
            // set and that type is CartaoCreditoAvista, it becomes CartaoCredito. Each group then
            // collects the payment IDs of matching rows, applying the same type mapping. A null
            // network or brand in the key matches any payment, and a payment with no card
            // administrator matches any group. Because card data is part of the key, one check can
            // give several groups.
            var conferencias = atendimentos.Where(w => !w.a.ATENDIMENTO_CANCELADO)
                    .GroupBy(
                    gb => new
                    {
                        ID_BELTARO_CONF = gb.conf.ID_BELTARO,
                        gb.conf.ID_CTRL_CONFERENCIA,
                        gb.conf.ID_CONTROLE,
                        LX_ID_TIPO_PGTO = gb.pa == null ? 
                            ((gb.a.ATENDIMENTO_GERA && gb.conf.LX_ID_TIPO_PGTO == (byte)LX_ID_TIPO_PGTO.CartaoCreditoAvista) ? (byte?)LX_ID_TIPO_PGTO.CartaoCredito : gb.conf.LX_ID_TIPO_PGTO)
                                    : ((gb.a.ATENDIMENTO_GERA && gb.pa.LX_ID_TIPO_PGTO_NOVO == (byte)LX_ID_TIPO_PGTO.CartaoCreditoAvista) ? (byte?)LX_ID_TIPO_PGTO.CartaoCredito : gb.pa.LX_ID_TIPO_PGTO_NOVO),
                        gb.conf.DATA_MOV,
                        gb.l.ID_LOJA,
                        gb.conf.ID_ADM_CARTAO,
                        gb.conf.LX_COD_TEF_REDE,
                        gb.conf.ID_COD_TEF_BANDEIRA
                    })
                    .Select(s => new Conferencia {
                        ID_BELTARO_CONF = s.Key.ID_BELTARO_CONF,
                        ID_CTRL_CONFERENCIA = s.Key.ID_CTRL_CONFERENCIA,
                        ID_CONTROLE = s.Key.ID_CONTROLE,
                        LX_ID_TIPO_PGTO = s.Key.LX_ID_TIPO_PGTO,
                        DATA_MOV = s.Key.DATA_MOV,
                        ID_LOJA = s.Key.ID_LOJA,
                        ID_ADM_CARTAO = s.Key.ID_ADM_CARTAO,

                        Atendimento_LISTA = atendimentos.Where(w => 
                                                    w.conf.ID_BELTARO == s.Key.ID_BELTARO_CONF &&
                                                    w.conf.ID_CTRL_CONFERENCIA == s.Key.ID_CTRL_CONFERENCIA &&
                                                    w.c.ID_CONTROLE == s.Key.ID_CONTROLE &&
                                                    (int?)(s.Key.LX_ID_TIPO_PGTO) == (int?)(w.pa == null ?
                                                        ((w.a.ATENDIMENTO_GERA && w.ap.LX_ID_TIPO_PGTO == (byte)LX_ID_TIPO_PGTO.CartaoCreditoAvista) ? (byte)LX_ID_TIPO_PGTO.CartaoCredito : w.ap.LX_ID_TIPO_PGTO)
                                                        : ((w.a.ATENDIMENTO_GERA && w.pa.LX_ID_TIPO_PGTO_NOVO == (byte)LX_ID_TIPO_PGTO.CartaoCreditoAvista) ? (byte?)LX_ID_TIPO_PGTO.CartaoCredito : w.pa.LX_ID_TIPO_PGTO_NOVO)) &&
                                                    w.l.ID_LOJA == s.Key.ID_LOJA &&
                                                    (s.Key.LX_COD_TEF_REDE == null || w.ap.LX_COD_TEF_REDE?.Trim() == s.Key.LX_COD_TEF_REDE?.Trim()) &&
                                                    (s.Key.ID_COD_TEF_BANDEIRA == null || w.ap.ID_BANDEIRA_TEF?.Trim() == s.Key.ID_COD_TEF_BANDEIRA?.Trim()) &&
                                                    (w.ap.ID_ADM_CARTAO == null || w.ap.ID_ADM_CARTAO == s.Key.ID_ADM_CARTAO) &&
                                                    !w.a.ATENDIMENTO_CANCELADO)
                            .Select(s2 => new Atendimento
                            {
                                ID_Atendimento = s2.ap.ID_ATENDIMENTO_PGTO,
                                ID_CTRL_CONFERENCIA = s2.conf.ID_CTRL_CONFERENCIA
                            }).ToList()
                        ,
                        AtendimentoItem_LISTA = new List<AtendimentoItem>(),
                        LancamentoCaixa_LISTA = new List<LancamentoCaixa>()
                    });

            // Only groups built from rows that are not cancelled reach conferenciasFull; the
            // reversal loop and the control update both read this list.
            if(conferencias.Any())
                conferenciasFull.AddRange(conferencias);

            // The financial implementation is resolved once and reused for every group.
            IFinanceiro implementacaoFinanceiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
            Dictionary<int, string> erros = new Dictionary<int, string>();
            //estorna as conferências
            foreach (Conferencia conferencia in conferenciasFull)
            {
                // A failure affects only the current group. If the Pix deletion for any payment
                // throws, the group's remaining payments and its EstornoFinanceiro call are
                // skipped, the error is recorded, and the loop moves on to the next group.
                try
                {
                    foreach (Atendimento atendimento in conferencia.Atendimento_LISTA)
                    {
                        ScriptExcluirBaixasPix(atendimento.ID_Atendimento);
                    }

                    // The reversal runs only after the Pix settlements of every payment in the
                    // group have been deleted without error.
                    implementacaoFinanceiro.EstornoFinanceiro(conferencia);
                }
                catch (Exception ex)
                {
                    // The inner exception's message is used when there is one, otherwise the outer
                    // message. If that text is empty, a generic notice is used instead. The
                    // group's payment-type description is then appended on a new line, for example
                    // "timeout" becomes "timeout\n" followed by DESC_TIPO_PGTO.
                    string erro = string.Empty;
                    if (ex.InnerException != null)
                        erro += ex.InnerException.Message;
                    else
                        erro += ex.Message;

                    byte LX_STATUS_CONFERENCIA_CTRL_Integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
                    string descFormula = "Movimento de Caixa";
                    // A group with no payment type is labelled "Movimento de Caixa" in the error
                    // text.
                    if (conferencia.LX_ID_TIPO_PGTO != null) 
                        descFormula = contexto.LJV_TIPO_PGTO.Where(w => (int)w.LX_ID_TIPO_PGTO == conferencia.LX_ID_TIPO_PGTO).FirstOrDefault().DESC_TIPO_PGTO;
                    if (string.IsNullOrEmpty(erro)) erro += "Ocorreu um erro ao reabrir movimento do(s) tipo de pagamento(s) abaixo, favor conferir os movimentos novamente para verificar as observações de integração.\n";
                    erro += "\n" + descFormula;

                    // Two groups can share the same ID_CTRL_CONFERENCIA when the grouping key
                    // splits one settlement by payment type or card data; their errors are joined.
                    erros[conferencia.ID_CTRL_CONFERENCIA] = erros.ContainsKey(conferencia.ID_CTRL_CONFERENCIA) ? erros[conferencia.ID_CTRL_CONFERENCIA] + "\n" + erro : erro;
                }
            }
            //*******************************************************************************
            RegraLoja regLoja = new RegraLoja();
            List<long> idAtendimentosItensCancelAtendimento = new List<long>();
            List<long> idAtendimentosPgtoCancelAtendimento2 = new List<long>();

            // Payment IDs of rows whose attendance is cancelled or cancelled by ECF. Rows
            // cancelled only by ECF were still grouped and reversed above.
            idAtendimentosPgtoCancelAtendimento2 = atendimentos.Where(w=> w.a.ATENDIMENTO_CANCELADO || w.a.ATENDIMENTO_CANCELADO_ECF).Select(s => s.ap.ID_ATENDIMENTO_PGTO).Distinct().ToList();

            // Each status stage has its own try with an empty catch, so an exception there is
            // discarded, the next stage still runs, and the caller gets no sign of it.
            try
            {
                //Seta os atendimentos itens canceledos
                byte LX_STATUS_CONFERENCIA_CTRL_Integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
                //LISTA ATENDIMENTOS ITENS VENDIDOS COM O ATENDIMENTO CANCELADO
                if (idAtendimentosItensCancelAtendimento.Any())
                {
                    regLoja.AtualizaStatusConferenciaAtendimentoItem(idAtendimentosItensCancelAtendimento.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value));
                }

                //LISTA PAGAMENTOS COM O ATENDIMENTO CANCELADO
                if (idAtendimentosPgtoCancelAtendimento2.Any())
                {
                    // The payments of cancelled attendances get NaoAplicaNaoConferido, whatever
                    // group they belonged to.
                    regLoja.AtualizaStatusConferenciaAtendimentoPgto(idAtendimentosPgtoCancelAtendimento2.Distinct().ToList(), Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value));
                }
            }
            catch { }

            //*******************************************************************************
            //Seta os atendimentos pagamento com o status conferido como integrado
            try
            {
                byte LX_STATUS_CONFERENCIA_CTRL_Integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
                byte LX_STATUS_CONFERENCIA_CTRL_NaoAplicaNaoConferido = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value);
                // A check whose reversal failed has its payments and itself set to Integrado, with
                // the joined error text passed as the observation. A check without errors gets
                // NaoAplicaNaoConferido and no observation. Since erros is keyed by
                // ID_CTRL_CONFERENCIA, one failing group marks every group that shares that check
                // as failed.
                foreach (var conferencia in conferenciasFull)
                {
                    if (erros.Any(w => w.Key == conferencia.ID_CTRL_CONFERENCIA))
                    {
                        var erroQueOcorreu = erros.FirstOrDefault(w => w.Key == conferencia.ID_CTRL_CONFERENCIA);
                        // A group with an empty Atendimento_LISTA only updates the check's status.
                        if (conferencia.Atendimento_LISTA.Any()) regLoja.AtualizaStatusConferenciaAtendimentoPgto(conferencia.Atendimento_LISTA.Select(s => s.ID_Atendimento).Distinct().ToList(), LX_STATUS_CONFERENCIA_CTRL_Integrado);
                        regLoja.AtualizaStatusConferencia(conferencia.ID_CTRL_CONFERENCIA, LX_STATUS_CONFERENCIA_CTRL_Integrado, false, null, erroQueOcorreu.Value);
                    }
                    else
                    {
                        if (conferencia.Atendimento_LISTA.Any()) regLoja.AtualizaStatusConferenciaAtendimentoPgto(conferencia.Atendimento_LISTA.Select(s => s.ID_Atendimento).Distinct().ToList(), LX_STATUS_CONFERENCIA_CTRL_NaoAplicaNaoConferido);
                        regLoja.AtualizaStatusConferencia(conferencia.ID_CTRL_CONFERENCIA, LX_STATUS_CONFERENCIA_CTRL_NaoAplicaNaoConferido, false, null, null);
                    }
                }
            }
            catch { }

            //*******************************************************************************
            //Seta as conferencias com o conferido não aplicado
            try
            {
                byte LX_STATUS_CONFERENCIA_CTRL_NaoAplicaNaoConferido = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value);
                //CANCELADOS ECF
                //Seta as conferencias com o conferido não aplicado LJV_ATENDIMENTO_PAGTO
                if (idAtendimentosPgtoCancelAtendimento2.Any())
                {
                    // Check IDs come from rows with cancelled or ECF-cancelled attendances, which
                    // can include checks just handled in the previous stage. This stage runs
                    // later, so it overwrites their status with NaoAplicaNaoConferido, even where
                    // a failed reversal had set Integrado.
                    var conf = atendimentos.Where(w => w.a.ATENDIMENTO_CANCELADO || w.a.ATENDIMENTO_CANCELADO_ECF)
                                    .Select(s => s.conf.ID_CTRL_CONFERENCIA).Distinct().ToList();
                    foreach (int conferencia in conf)
                    {
                        regLoja.AtualizaStatusConferencia(conferencia, LX_STATUS_CONFERENCIA_CTRL_NaoAplicaNaoConferido, false, null, null);
                    }
                }
            }
            catch { }

            //*******************************************************************************
            //Seta os controles com o status de venda encerrada
            try
            {
                byte LX_STATUS_CONTROLE_VendaEncerrada = Convert.ToByte(LX_STATUS_OPERACAO.VendaEncerrada.Value);
                // Controls are taken only from the groups in conferenciasFull, so a control whose
                // rows were all cancelled is not moved to VendaEncerrada. With no groups, an empty
                // list is passed.
                regLoja.AtualizaStatusControle(conferenciasFull.Select(w => w.ID_CONTROLE).Distinct().ToList(), LX_STATUS_CONTROLE_VendaEncerrada);
            }
            catch { }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Tools;
using Fed = Beltaro.Federado.BM;
using Opl = Beltaro.Operacional.BM;

namespace Beltaro.Financeiro.BM.Implementations
{
    /// <summary>
    /// The store cash check side of the contract. A posting is one automatic financial document (MVD_DOCUMENTO_MOV) whose
    /// summary lines (MVD_DOCUMENTO_MOV_RESUMO) carry the store check row they post (EX_ID_BELTARO, EX_ID_CTRL_TIPO_PGTO),
    /// each with its movement (FIN_CONTA_MOV) on the store's account: the branch's store integration account
    /// (FIN_CONTA.INDICA_INTEGRACAO_LOJA, of the store's branch as accounting head office). As the cash deposit screen
    /// posts, money leaving the account is a debit line (negative summary, INDICA_PARTIDA) and money coming in a credit
    /// line. A cash entry posts by its type's operation purpose and the document type of that operation
    /// (MVD_DOC_TIPO_OPERACAO); a sale payment by the operation purpose its payment type is linked to for the sale's kind
    /// (LCF_TIPO_PGTO_OPERACAO_FINALIDADE), a sale's payment coming in and a return's leaving. A payment type with no such
    /// link is refused naming it. A reversal removes the lines of the check row and the documents left empty.
    /// </summary>
    public partial class ImplementacoesFinanceiro
    {
        /// <summary>Kind of the control's movement (LX_TIPO_CTRL_TIPO_PGTO): the payments of one payment type.</summary>
        private const byte TipoCtrlPagamentos = 1;

        /// <summary>The value type of the cash screens' movements (inferred: the default IdTipoValor of their ContaMov views).</summary>
        private const int IdTipoValorPadrao = 1;

        /// <summary>The link of a payment type for every kind of sale (LX_TIPO_ATENDIMENTO_INTEGRACAO "Todos").</summary>
        private static readonly byte TipoAtendimentoTodos = Convert.ToByte(Fed.Domains.LX_TIPO_ATENDIMENTO_INTEGRACAO.Todos.Value);

        /// <summary>Sale kind (LX_TIPO_ATENDIMENTO) of a return, whose payment leaves the account.</summary>
        private static readonly byte TipoAtendimentoDevolucao = Convert.ToByte(Opl.Domains.LX_TIPO_ATENDIMENTO.Devolucao.Value);

        public void IntegraFinanceiroLoja(int idLoja, byte? lxIdTipoPgto, byte lxTipoCtrl, DateTime dataCtrl, long idControle)
        {
            using (var operacional = new Opl.BeltaroOperacional())
            using (var financeiro = new BeltaroFinanceiro())
            {
                var controle = operacional.LJV_CTRL.FirstOrDefault(c => c.ID_CONTROLE == idControle);
                if (controle == null)
                    throw new DomainException(string.Format("Controle de loja {0} não encontrado.", idControle));
                // Posted once: a control whose check row stands for this payment type and kind is left as it is.
                if (operacional.LJV_CTRL_CONFERENCIA.Any(c => c.ID_CONTROLE == idControle && c.LX_ID_TIPO_PGTO == lxIdTipoPgto && c.LX_TIPO_CTRL_TIPO_PGTO == lxTipoCtrl))
                    return;

                List<long> lancamentos = new List<long>();
                List<Linha> pagamentos = new List<Linha>();
                if (lxTipoCtrl == TipoCtrlPagamentos)
                    pagamentos = Pagamentos(operacional, lxIdTipoPgto, from p in operacional.LJV_ATENDIMENTO_PGTO
                                                                       join a in operacional.LJV_ATENDIMENTO on p.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                                                                       join c in operacional.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals c.ID_CAIXA_CTRL
                                                                       where c.ID_CONTROLE == idControle && p.LX_ID_TIPO_PGTO == lxIdTipoPgto
                                                                       select p);
                else
                    lancamentos = (from l in operacional.LJV_CAIXA_LANCAMENTO
                                   join c in operacional.LJV_CAIXA_CTRL on l.ID_CAIXA_CTRL equals c.ID_CAIXA_CTRL
                                   where c.ID_CONTROLE == idControle && !l.CANCELADO
                                   select l.ID_CAIXA_LANCAMENTO).ToList();
                var documento = MontaDocumento(operacional, financeiro, idLoja, dataCtrl, lancamentos, pagamentos);

                // The check row the screen reads as "integrated" (as its own IntegrarLoja writes it without finance), dated
                // the control day that the screen's check after posting matches.
                var conferencia = operacional.LJV_CTRL_CONFERENCIA.Add(new Opl.LJV_CTRL_CONFERENCIA
                {
                    ID_BELTARO = controle.ID_BELTARO,
                    ID_CONTROLE = idControle,
                    LX_ID_TIPO_PGTO = lxIdTipoPgto,
                    DATA_MOV = dataCtrl,
                    LX_TIPO_CTRL_TIPO_PGTO = lxTipoCtrl
                });
                operacional.SaveChanges();
                try
                {
                    GravaDocumento(financeiro, documento, conferencia.ID_BELTARO, conferencia.ID_CTRL_CONFERENCIA);
                }
                catch
                {
                    operacional.LJV_CTRL_CONFERENCIA.Remove(conferencia);
                    operacional.SaveChanges();
                    throw;
                }
            }
        }

        public void EstornoFinanceiroLoja(byte? lxIdTipoPgto, byte lxTipoCtrl, long idControle)
        {
            using (var operacional = new Opl.BeltaroOperacional())
            using (var financeiro = new BeltaroFinanceiro())
            {
                var conferencias = operacional.LJV_CTRL_CONFERENCIA.Where(c => c.ID_CONTROLE == idControle && c.LX_ID_TIPO_PGTO == lxIdTipoPgto && c.LX_TIPO_CTRL_TIPO_PGTO == lxTipoCtrl).ToList();
                foreach (var conferencia in conferencias)
                    RemoveDocumentos(financeiro, conferencia.ID_BELTARO, conferencia.ID_CTRL_CONFERENCIA);
                financeiro.SaveChanges();
                operacional.LJV_CTRL_CONFERENCIA.RemoveRange(conferencias);
                operacional.SaveChanges();
            }
        }

        public void IntegracaoFinanceiraLoja(Conferencia conferencia)
        {
            using (var operacional = new Opl.BeltaroOperacional())
            using (var financeiro = new BeltaroFinanceiro())
            {
                // Posted once per check row.
                if (financeiro.MVD_DOCUMENTO_MOV_RESUMO.Any(r => r.EX_ID_BELTARO == conferencia.ID_BELTARO_CONF && r.EX_ID_CTRL_TIPO_PGTO == conferencia.ID_CTRL_CONFERENCIA))
                    return;
                // The group's sales (its payments, or its items) are received in its payment type; its payments post.
                var pagamentos = new List<Linha>();
                if ((conferencia.Atendimento_LISTA != null && conferencia.Atendimento_LISTA.Any()) || (conferencia.AtendimentoItem_LISTA != null && conferencia.AtendimentoItem_LISTA.Any()))
                {
                    var idPagamentos = (conferencia.Atendimento_LISTA ?? new List<Atendimento>()).Select(a => a.ID_Atendimento).Distinct().ToList();
                    pagamentos = Pagamentos(operacional, conferencia.LX_ID_TIPO_PGTO, operacional.LJV_ATENDIMENTO_PGTO.Where(p => idPagamentos.Contains(p.ID_ATENDIMENTO_PGTO)));
                }
                var lancamentos = (conferencia.LancamentoCaixa_LISTA ?? new List<LancamentoCaixa>()).Select(l => l.ID_LancamentoCaixa).Distinct().ToList();
                var documento = MontaDocumento(operacional, financeiro, conferencia.ID_LOJA, conferencia.DATA_MOV ?? DateTime.Today, lancamentos, pagamentos);
                GravaDocumento(financeiro, documento, conferencia.ID_BELTARO_CONF, conferencia.ID_CTRL_CONFERENCIA);
            }
        }

        public void EstornoFinanceiro(Conferencia conferencia)
        {
            using (var financeiro = new BeltaroFinanceiro())
            {
                RemoveDocumentos(financeiro, conferencia.ID_BELTARO_CONF, conferencia.ID_CTRL_CONFERENCIA);
                financeiro.SaveChanges();
            }
        }

        /// <summary>A line to post: a cash entry by its type, or a sale payment by its payment type's link.</summary>
        internal class Linha
        {
            public decimal? VALOR { get; set; }
            public string HISTORICO { get; set; }
            public string DESC_LANCAMENTO { get; set; }
            public bool INDICA_SAIDA { get; set; }
            public int? ID_OPERACAO_FINALIDADE { get; set; }
        }

        /// <summary>
        /// The payments (of sales not cancelled), each by the operation purpose its payment type is linked to for its sale's
        /// kind, or else for every kind (as the payment type/operation purpose screen keeps them). Refused, naming the
        /// payment type, when no link is set up for it or for a payment's kind.
        /// </summary>
        private static List<Linha> Pagamentos(Opl.BeltaroOperacional operacional, byte? lxIdTipoPgto, IQueryable<Opl.LJV_ATENDIMENTO_PGTO> pagamentos)
        {
            List<Fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE> ligacoes;
            using (var federado = new Fed.BeltaroFederado())
                ligacoes = federado.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.Where(l => l.LX_ID_TIPO_PGTO == lxIdTipoPgto).ToList();
            if (!ligacoes.Any())
                RecusaPagamentos(operacional, lxIdTipoPgto);
            var linhas = (from p in pagamentos
                          join a in operacional.LJV_ATENDIMENTO on p.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                          join t in operacional.LJV_TIPO_PGTO on p.LX_ID_TIPO_PGTO equals t.LX_ID_TIPO_PGTO
                          where !a.ATENDIMENTO_CANCELADO
                          select new { p.VALOR, a.LX_TIPO_ATENDIMENTO, a.NUMERO_ATENDIMENTO, t.DESC_TIPO_PGTO }).ToList();
            return linhas.Select(p =>
            {
                var ligacao = ligacoes.FirstOrDefault(l => l.LX_TIPO_ATENDIMENTO_INTEGRACAO == p.LX_TIPO_ATENDIMENTO) ?? ligacoes.FirstOrDefault(l => l.LX_TIPO_ATENDIMENTO_INTEGRACAO == TipoAtendimentoTodos);
                if (ligacao == null)
                    RecusaPagamentos(operacional, lxIdTipoPgto);
                return new Linha { VALOR = p.VALOR, HISTORICO = p.DESC_TIPO_PGTO + " " + p.NUMERO_ATENDIMENTO, DESC_LANCAMENTO = p.DESC_TIPO_PGTO, INDICA_SAIDA = (p.LX_TIPO_ATENDIMENTO == TipoAtendimentoDevolucao) != (p.VALOR < 0), ID_OPERACAO_FINALIDADE = ligacao.ID_OPERACAO_FINALIDADE };
            }).ToList();
        }

        /// <summary>Payments post by the operation purpose that their payment type is linked to (per sale kind).</summary>
        private static void RecusaPagamentos(Opl.BeltaroOperacional operacional, byte? lxIdTipoPgto)
        {
            var tipo = operacional.LJV_TIPO_PGTO.FirstOrDefault(t => t.LX_ID_TIPO_PGTO == lxIdTipoPgto);
            throw new DomainException(string.Format("O tipo de pagamento {0} não está ligado a uma operação/finalidade para a integração dos atendimentos (tipo de pagamento x operação/finalidade).",
                tipo != null ? lxIdTipoPgto + " - " + tipo.DESC_TIPO_PGTO : Convert.ToString(lxIdTipoPgto)));
        }

        /// <summary>
        /// The document of the store's cash entries and payments: one line per entry or payment on the store's account, found
        /// before anything is written so that a missing account, purpose or document type refuses the posting whole. No
        /// entries, no document.
        /// </summary>
        private static MVD_DOCUMENTO_MOV MontaDocumento(Opl.BeltaroOperacional operacional, BeltaroFinanceiro financeiro, int idLoja, DateTime data, List<long> idLancamentos, List<Linha> pagamentos)
        {
            var loja = operacional.LJV_LOJA.FirstOrDefault(l => l.ID_LOJA == idLoja);
            if (loja == null)
                throw new DomainException(string.Format("Loja {0} não encontrada.", idLoja));
            var conta = financeiro.FIN_CONTA.FirstOrDefault(c => c.INDICA_INTEGRACAO_LOJA && !c.INATIVO && c.ID_MATRIZ_CONTABIL_PFJ == loja.ID_FILIAL_PFJ);
            if (conta == null)
                throw new DomainException(string.Format("A filial {0} da loja {1} não tem conta financeira de integração de loja (conta ativa com INDICA_INTEGRACAO_LOJA).", loja.ID_FILIAL_PFJ, loja.DESC_LOJA));
            var lancamentos = (from l in operacional.LJV_CAIXA_LANCAMENTO
                               join t in operacional.LJV_LANCAMENTO_TIPO on l.ID_LANCAMENTO_TIPO equals t.ID_LANCAMENTO_TIPO
                               where idLancamentos.Contains(l.ID_CAIXA_LANCAMENTO) && !l.CANCELADO
                               select new Linha { VALOR = l.VALOR, HISTORICO = l.HISTORICO, DESC_LANCAMENTO = t.DESC_LANCAMENTO, INDICA_SAIDA = t.INDICA_SAIDA, ID_OPERACAO_FINALIDADE = t.ID_OPERACAO_FINALIDADE }).ToList();
            lancamentos.AddRange(pagamentos);
            if (!lancamentos.Any(l => (l.VALOR ?? 0) != 0))
                return null;

            var idMoeda = MoedaPadrao();
            var documento = new MVD_DOCUMENTO_MOV { ID_BELTARO = conta.ID_BELTARO, DATA_MOVIMENTO = data, DATA_DIGITACAO = DateTime.Now, INDICA_MOV_AUTOMATICO = true, MVD_DOCUMENTO_MOV_RESUMO_LISTA = new List<MVD_DOCUMENTO_MOV_RESUMO>() };
            foreach (var lancamento in lancamentos.Where(l => (l.VALOR ?? 0) != 0))
            {
                var finalidade = lancamento.ID_OPERACAO_FINALIDADE.HasValue ? operacional.LCF_OPERACAO_FINALIDADE.FirstOrDefault(f => f.ID_OPERACAO_FINALIDADE == lancamento.ID_OPERACAO_FINALIDADE.Value) : null;
                if (finalidade == null)
                    throw new DomainException(string.Format("O lançamento {0} não tem operação/finalidade.", lancamento.DESC_LANCAMENTO));
                var tipoDocumento = operacional.MVD_DOC_TIPO_OPERACAO.Where(d => d.ID_OPERACAO == finalidade.ID_OPERACAO).OrderBy(d => d.ID_DOCUMENTO_TIPO).Select(d => (short?)d.ID_DOCUMENTO_TIPO).FirstOrDefault();
                if (tipoDocumento == null)
                    throw new DomainException(string.Format("A operação {0} ({1}) não tem tipo de documento (MVD_DOC_TIPO_OPERACAO).", finalidade.ID_OPERACAO, finalidade.DESC_OPERACAO_FINALIDADE));

                var valor = Math.Abs(lancamento.VALOR.Value);
                var saida = lancamento.INDICA_SAIDA;
                documento.MVD_DOCUMENTO_MOV_RESUMO_LISTA.Add(new MVD_DOCUMENTO_MOV_RESUMO
                {
                    ID_BELTARO = conta.ID_BELTARO,
                    ID_DOCUMENTO_TIPO = tipoDocumento.Value,
                    ID_OPERACAO_FINALIDADE = finalidade.ID_OPERACAO_FINALIDADE,
                    VALOR_MOV_RESUMO_PADRAO = saida ? -valor : valor,
                    INDICA_PARTIDA = saida,
                    FIN_CONTA_MOV_LISTA = new List<FIN_CONTA_MOV>
                    {
                        new FIN_CONTA_MOV
                        {
                            ID_BELTARO = conta.ID_BELTARO,
                            ID_MATRIZ_CONTABIL_PFJ = conta.ID_MATRIZ_CONTABIL_PFJ,
                            ID_FILIAL_PFJ = loja.ID_FILIAL_PFJ,
                            ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA,
                            ID_OPERACAO = finalidade.ID_OPERACAO,
                            ID_TIPO_VALOR = IdTipoValorPadrao,
                            ID_MOEDA_INDICADOR = idMoeda,
                            DATA_MOV = data,
                            DATA_REFERENCIA = data,
                            HISTORICO = string.IsNullOrEmpty(lancamento.HISTORICO) ? lancamento.DESC_LANCAMENTO : lancamento.HISTORICO,
                            CAMBIO_MOV = 1,
                            DEBITO_MOV = saida ? valor : 0,
                            CREDITO_MOV = saida ? 0 : valor,
                            DEBITO_MOV_PADRAO = saida ? valor : 0,
                            CREDITO_MOV_PADRAO = saida ? 0 : valor
                        }
                    }
                });
            }
            return documento;
        }

        private static void GravaDocumento(BeltaroFinanceiro financeiro, MVD_DOCUMENTO_MOV documento, int idBeltaroConferencia, int idConferencia)
        {
            if (documento == null)
                return;
            foreach (var resumo in documento.MVD_DOCUMENTO_MOV_RESUMO_LISTA)
            {
                resumo.EX_ID_BELTARO = idBeltaroConferencia;
                resumo.EX_ID_CTRL_TIPO_PGTO = idConferencia;
            }
            financeiro.MVD_DOCUMENTO_MOV.Add(documento);
            financeiro.SaveChanges();
        }

        /// <summary>Removes the check row's lines with their movements, and their documents once no line is left.</summary>
        private static void RemoveDocumentos(BeltaroFinanceiro financeiro, int idBeltaroConferencia, int idConferencia)
        {
            var resumos = financeiro.MVD_DOCUMENTO_MOV_RESUMO.Include("FIN_CONTA_MOV_LISTA").Where(r => r.EX_ID_BELTARO == idBeltaroConferencia && r.EX_ID_CTRL_TIPO_PGTO == idConferencia).ToList();
            var idDocumentos = resumos.Select(r => r.ID_DOC_MOV).Distinct().ToList();
            foreach (var resumo in resumos)
            {
                financeiro.Set<FIN_CONTA_MOV>().RemoveRange(resumo.FIN_CONTA_MOV_LISTA.ToList());
                financeiro.MVD_DOCUMENTO_MOV_RESUMO.Remove(resumo);
            }
            var idResumos = resumos.Select(r => r.ID_DOC_MOV_RESUMO).ToList();
            foreach (var documento in financeiro.MVD_DOCUMENTO_MOV.Where(d => idDocumentos.Contains(d.ID_DOC_MOV)).ToList())
                if (!financeiro.MVD_DOCUMENTO_MOV_RESUMO.Any(r => r.ID_DOC_MOV == documento.ID_DOC_MOV && !idResumos.Contains(r.ID_DOC_MOV_RESUMO)))
                    financeiro.MVD_DOCUMENTO_MOV.Remove(documento);
        }

        /// <summary>The financial standard currency, read as the cash deposit screen reads it (1 when the parameter is not set).</summary>
        private static short MoedaPadrao()
        {
            var valor = BeltaroParameters.GetParameterbyList(new List<ParameterRequestInfo> { new ParameterRequestInfo { Title = "MOEDA_PADRAO_FINANCEIRO" } })
                .Where(p => p.Title == "MOEDA_PADRAO_FINANCEIRO").Select(p => p.Value).FirstOrDefault();
            return string.IsNullOrEmpty(valor) ? (short)1 : short.Parse(valor);
        }
    }
}

/*
 * Posts one day's cash payments to finance through the ConferenciaCaixa endpoint and checks the
 * summary lines it writes. The test seeds three databases in order. The operational database gets
 * control 60, till session 600, a sale and a return each paid in cash, and two operation purposes
 * with their document types. The federated database gets links from payment type 1 to purposes 61
 * and 62, and the finance database gets an account flagged for store integration. After the post,
 * the test finds the new check row, reads the finance summary lines keyed to it, and asserts their
 * purpose, signed value, document type and account. A finally block removes the seeded and written
 * rows, children before parents.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using NUnit.Framework;
using Fed = Beltaro.Federado.BM;
using Fin = Beltaro.Financeiro.BM;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>The cash check (ConferenciaCaixa) posts a day's payments of a type to finance (IntegraFinanceiroLoja, kind 1).</summary>
    [TestFixture]
    public class PagamentoFinanceiroTests
    {
        /// <summary>
        /// Its own day keeps control 60 apart from the Day1 and Day2 controls that Program.Start
        /// creates.
        /// </summary>
        private static readonly DateTime Dia = new DateTime(2024, 4, 10);

        /// <summary>
        /// A control of another day with a sale paid 70 and a return paid back 20 in cash; cash is linked to purpose 61 for
        /// sales and 62 for every kind, and the branch has a store integration account. The rows are removed afterwards,
        /// as the module's other tests count the store's controls and checks.
        /// </summary>
        [Test]
        public void ConferenciaCaixaPostsTheDaysPaymentsByThePurposeTheirTypeIsLinkedToPerSaleKind()
        {
            int idConta;
            using (var db = new BeltaroOperacional())
            {
                // The terminal, manager and operator are taken from Program.Start's till session
                // 10, so the new session refers to rows that exist.
                var caixa = db.LJV_CAIXA_CTRL.Single(c => c.ID_CAIXA_CTRL == 10);
                db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = 1, ID_GPECON = 1, ID_CONTROLE = 60, ID_FILIAL_PFJ = 10, ID_LOJA = Program.IdLoja, ID_GERENTE_LOJA = caixa.ID_GERENTE_PERIODO, DATA_CTRL = Dia, LX_STATUS_OPERACAO = 1 });
                db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 600, ID_CONTROLE = 60, ID_TERMINAL = caixa.ID_TERMINAL, ID_GERENTE_PERIODO = caixa.ID_GERENTE_PERIODO, ID_OPERADOR_CAIXA = caixa.ID_OPERADOR_CAIXA, DATA_HORA_ABERTURA = Dia.AddHours(8) });
                // Kind 1 gets attendance 6001 paid 70, purpose 61, operation 61 and document type
                // 601. Kind 2 gets attendance 6002 paid 20, purpose 62, operation 62 and document
                // type 602.
                for (byte tipo = 1; tipo <= 2; tipo++)
                {
                    db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 6000 + tipo, ID_CAIXA_CTRL = 600, ID_LOJA = Program.IdLoja, LX_TIPO_ATENDIMENTO = tipo, NUMERO_ATENDIMENTO = "A6" + tipo, DATA_ATENDIMENTO = Dia });
                    db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = 6000 + tipo, ID_ATENDIMENTO = 6000 + tipo, LX_ID_TIPO_PGTO = 1, PARCELA = 1, VENCIMENTO = Dia, VALOR = tipo == 1 ? 70 : 20 });
                    db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 60 + tipo, ID_OPERACAO = (short)(60 + tipo), ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Recebimento " + tipo, LX_TIPO_OPERACAO = 1 });
                    db.MVD_DOC_TIPO_OPERACAO.Add(new MVD_DOC_TIPO_OPERACAO { ID_OPERACAO = (short)(60 + tipo), ID_DOCUMENTO_TIPO = (short)(600 + tipo) });
                }
                db.SaveChanges();
            }
            using (var fed = new Fed.BeltaroFederado())
            {
                // Cash is linked to purpose 61 for integration kind 1 and to purpose 62 for kind
                // 3. The assertion below expects the sale on 61 and the return on 62.
                fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.Add(new Fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE { ID_TIPO_PGTO_OPERACAO_FINALIDADE = 61, LX_ID_TIPO_PGTO = 1, ID_OPERACAO_FINALIDADE = 61, LX_TIPO_ATENDIMENTO_INTEGRACAO = 1 });
                fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.Add(new Fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE { ID_TIPO_PGTO_OPERACAO_FINALIDADE = 62, LX_ID_TIPO_PGTO = 1, ID_OPERACAO_FINALIDADE = 62, LX_TIPO_ATENDIMENTO_INTEGRACAO = 3 });
                fed.SaveChanges();
            }
            using (var fin = new Fin.BeltaroFinanceiro())
            {
                // INDICA_INTEGRACAO_LOJA is set and the matrix branch is 10. The assertion expects
                // every posted movement on this account, and its generated id is kept for both the
                // assertion and the cleanup.
                var conta = fin.FIN_CONTA.Add(new Fin.FIN_CONTA { ID_BELTARO = 1, ID_CONTA_TIPO_FINANCEIRA = fin.FIN_CONTA_TIPO.First(t => t.CONTA_TIPO_FINANCEIRA == "CX").ID_CONTA_TIPO_FINANCEIRA, CONTA_FINANCEIRA = "1.09", DESC_CONTA_FINANCEIRA = "Caixa Lojas", ID_MATRIZ_CONTABIL_PFJ = 10, INDICA_INTEGRACAO_LOJA = true });
                fin.SaveChanges();
                idConta = conta.ID_CONTA_FINANCEIRA;
            }
            try
            {
                // The parameters travel as one escaped JSON query value: the test day as both
                // bounds, the store id, no cash branches, payment type 1, and check kind 1.
                var parametros = Uri.EscapeDataString("{\"DataInicial\":\"2024-04-10\",\"DataFinal\":\"2024-04-10\",\"Filiais\":[" + Program.IdLoja + "],\"FiliaisCaixa\":[],\"TipoPagamento\":[1],\"TipoConferenciaCaixa\":1}");
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaConferenciaCaixa/UpdateDadosConferencia?parametros=" + parametros, "ana", "pw1"))
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

                int idConferencia;
                // The post creates the check row. Single requires exactly one row for control 60,
                // payment type 1 and control kind 1. Its id is the key that the finance lines
                // carry in EX_ID_CTRL_TIPO_PGTO.
                using (var db = new BeltaroOperacional())
                    idConferencia = db.LJV_CTRL_CONFERENCIA.Single(c => c.ID_CONTROLE == 60 && c.LX_ID_TIPO_PGTO == 1 && c.LX_TIPO_CTRL_TIPO_PGTO == 1).ID_CTRL_CONFERENCIA;
                using (var fin = new Fin.BeltaroFinanceiro())
                {
                    // Ordered by purpose so the sale (61) comes before the return (62) in the
                    // flattened comparison.
                    var linhas = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("FIN_CONTA_MOV_LISTA").Where(r => r.EX_ID_CTRL_TIPO_PGTO == idConferencia).OrderBy(r => r.ID_OPERACAO_FINALIDADE).ToList();
                    // The sale appears as 70 on purpose 61 with type 601. The return of 20 appears
                    // as -20 on purpose 62 with type 602. These are the document types
                    // MVD_DOC_TIPO_OPERACAO maps to operations 61 and 62.
                    Assert.AreEqual(new object[] { 61, 70m, (short)601, 62, -20m, (short)602 },
                        linhas.SelectMany(r => new object[] { r.ID_OPERACAO_FINALIDADE, r.VALOR_MOV_RESUMO_PADRAO, r.ID_DOCUMENTO_TIPO }).ToArray());
                    // Each summary line must carry exactly one account movement, and both
                    // movements must point at the integration account.
                    Assert.AreEqual(new[] { idConta, idConta }, linhas.Select(r => r.FIN_CONTA_MOV_LISTA.Single().ID_CONTA_FINANCEIRA).ToArray());
                }
            }
            finally
            {
                using (var fin = new Fin.BeltaroFinanceiro())
                {
                    // Finance rows are found through their movements on the new account. Movements
                    // are removed before summaries, summaries before documents, and the account
                    // last.
                    var resumos = fin.MVD_DOCUMENTO_MOV_RESUMO.Include("FIN_CONTA_MOV_LISTA").Where(r => r.FIN_CONTA_MOV_LISTA.Any(m => m.ID_CONTA_FINANCEIRA == idConta)).ToList();
                    var documentos = resumos.Select(r => r.ID_DOC_MOV).Distinct().ToList();
                    fin.Set<Fin.FIN_CONTA_MOV>().RemoveRange(resumos.SelectMany(r => r.FIN_CONTA_MOV_LISTA).ToList());
                    fin.MVD_DOCUMENTO_MOV_RESUMO.RemoveRange(resumos);
                    fin.MVD_DOCUMENTO_MOV.RemoveRange(fin.MVD_DOCUMENTO_MOV.Where(d => documentos.Contains(d.ID_DOC_MOV)).ToList());
                    fin.FIN_CONTA.Remove(fin.FIN_CONTA.Single(c => c.ID_CONTA_FINANCEIRA == idConta));
                    fin.SaveChanges();
                }
                using (var fed = new Fed.BeltaroFederado())
                {
                    // Removes the two links this test added, keyed 61 and 62.
                    fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.RemoveRange(fed.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.Where(l => l.ID_TIPO_PGTO_OPERACAO_FINALIDADE >= 61).ToList());
                    fed.SaveChanges();
                }
                using (var db = new BeltaroOperacional())
                {
                    // Checks, payments and attendances go first. The purpose and document-type
                    // rows above 60 follow, then till session 600, then control 60. The id filters
                    // leave Program.Start's attendance 1000 and payment 5000 alone.
                    db.LJV_CTRL_CONFERENCIA.RemoveRange(db.LJV_CTRL_CONFERENCIA.Where(c => c.ID_CONTROLE == 60).ToList());
                    db.LJV_ATENDIMENTO_PGTO.RemoveRange(db.LJV_ATENDIMENTO_PGTO.Where(p => p.ID_ATENDIMENTO_PGTO > 6000).ToList());
                    db.LJV_ATENDIMENTO.RemoveRange(db.LJV_ATENDIMENTO.Where(a => a.ID_ATENDIMENTO > 6000).ToList());
                    db.LCF_OPERACAO_FINALIDADE.RemoveRange(db.LCF_OPERACAO_FINALIDADE.Where(f => f.ID_OPERACAO_FINALIDADE > 60).ToList());
                    db.MVD_DOC_TIPO_OPERACAO.RemoveRange(db.MVD_DOC_TIPO_OPERACAO.Where(d => d.ID_OPERACAO > 60).ToList());
                    db.LJV_CAIXA_CTRL.Remove(db.LJV_CAIXA_CTRL.Single(c => c.ID_CAIXA_CTRL == 600));
                    db.LJV_CTRL.Remove(db.LJV_CTRL.Single(c => c.ID_CONTROLE == 60));
                    db.SaveChanges();
                }
            }
        }
    }
}

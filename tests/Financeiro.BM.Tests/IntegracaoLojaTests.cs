/*
 * Seeds one store's day of cash activity in the operational and financial databases under a fresh
 * temp folder, then checks the store side of the financial contract. It posts a whole day's
 * entries and reverses them, and it refuses a payment type that has no operation purpose. It also
 * posts one check group built in memory, twice, and reverses it. Setup saves the operational rows
 * first, because the store key is generated, then the financial accounts, and loads the contract
 * last. The three tests share one database, and Linhas reads every summary row in it. So each test
 * reverses what it posted or writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using NUnit.Framework;
using Fin = Beltaro.Financeiro.BM;
using Opl = Beltaro.Operacional.BM;

namespace Financeiro.BM.Tests
{
    /// <summary>
    /// The store cash check side of the contract as the cash check screens call it, on the SQLite stand-in: a store of
    /// branch 10 whose branch has a store integration account, a day control with a till session and three cash entries
    /// (a 50 withdrawal, a 20 supply and a cancelled 30), the entry types' operation purposes and their operation's
    /// document type.
    /// </summary>
    [TestFixture]
    public class IntegracaoLojaTests
    {
        /// <summary>
        /// The single day used for the day control, the till opening and the expected movement
        /// date.
        /// </summary>
        private static readonly DateTime Dia = new DateTime(2024, 3, 4);
        private IFinanceiro financeiro;
        /// <summary>
        /// Generated on the first save below and passed to every integration call.
        /// </summary>
        private int idLoja;
        private string root;

        [OneTimeSetUp]
        public void CreateTheStoreAndItsDayControl()
        {
            Beltaro.Web.SqlServerStoreTypes.Register();
            root = Path.Combine(Path.GetTempPath(), "beltaro-finloja-" + Guid.NewGuid().ToString("N"));
            var dataDirectory = Path.Combine(root, "App_Data");
            Directory.CreateDirectory(dataDirectory);
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            foreach (var db in new DbContext[] { new BeltaroOperacional(), new BeltaroFinanceiro(), new Beltaro.Federado.BM.BeltaroFederado() })
                using (db)
                    Beltaro.Web.DatabaseSchema.CreateMissingTables(db);

            using (var db = new BeltaroOperacional())
            {
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Dia, DATA_ATUALIZACAO = Dia });
                db.LJV_TIPO_PGTO.Add(new Opl.LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 1, SIGLA_TIPO_PGTO = "DI", DESC_TIPO_PGTO = "Dinheiro" });
                db.LCF_OPERACAO_FINALIDADE.Add(new Opl.LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 5, ID_OPERACAO = 40, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Movimento de caixa", LX_TIPO_OPERACAO = 1 });
                db.MVD_DOC_TIPO_OPERACAO.Add(new MVD_DOC_TIPO_OPERACAO { ID_OPERACAO = 40, ID_DOCUMENTO_TIPO = 300 });
                // A withdrawal (exit) is expected as a debit and a negative summary value, and the
                // supply below as a credit and a positive one.
                var sangria = db.LJV_LANCAMENTO_TIPO.Add(new LJV_LANCAMENTO_TIPO { ID_BELTARO = 1, DESC_LANCAMENTO = "Sangria", DESC_NAO_FISCAL = "Sangria", INDICA_SAIDA = true, ID_OPERACAO_FINALIDADE = 5 });
                var suprimento = db.LJV_LANCAMENTO_TIPO.Add(new LJV_LANCAMENTO_TIPO { ID_BELTARO = 1, DESC_LANCAMENTO = "Suprimento", DESC_NAO_FISCAL = "Suprimento", INDICA_SAIDA = false, ID_OPERACAO_FINALIDADE = 5 });
                // Saved here so the store and entry-type keys exist before the control and entries
                // reference them.
                db.SaveChanges();
                idLoja = loja.ID_LOJA;
                // Fixed control key 1: the check rows are later found by this key.
                db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = 1, ID_GPECON = 1, ID_CONTROLE = 1, ID_FILIAL_PFJ = 10, ID_LOJA = idLoja, ID_GERENTE_LOJA = 1, DATA_CTRL = Dia, LX_STATUS_OPERACAO = 2 });
                db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 10, ID_CONTROLE = 1, ID_TERMINAL = 1, ID_GERENTE_PERIODO = 1, ID_OPERADOR_CAIXA = 1, DATA_HORA_ABERTURA = Dia.AddHours(8) });
                db.LJV_CAIXA_LANCAMENTO.Add(new LJV_CAIXA_LANCAMENTO { ID_BELTARO = 1, ID_CAIXA_LANCAMENTO = 100, ID_CAIXA_CTRL = 10, ID_LANCAMENTO_TIPO = sangria.ID_LANCAMENTO_TIPO, LX_ID_TIPO_PGTO = 1, VALOR = 50, HISTORICO = "Sangria 1" });
                db.LJV_CAIXA_LANCAMENTO.Add(new LJV_CAIXA_LANCAMENTO { ID_BELTARO = 1, ID_CAIXA_LANCAMENTO = 101, ID_CAIXA_CTRL = 10, ID_LANCAMENTO_TIPO = suprimento.ID_LANCAMENTO_TIPO, LX_ID_TIPO_PGTO = 1, VALOR = 20, HISTORICO = "Troco" });
                // Cancelled, so it must not be posted: only -50 and 20 are expected.
                db.LJV_CAIXA_LANCAMENTO.Add(new LJV_CAIXA_LANCAMENTO { ID_BELTARO = 1, ID_CAIXA_LANCAMENTO = 102, ID_CAIXA_CTRL = 10, ID_LANCAMENTO_TIPO = sangria.ID_LANCAMENTO_TIPO, LX_ID_TIPO_PGTO = 1, VALOR = 30, HISTORICO = "Cancelada", CANCELADO = true });
                db.SaveChanges();
            }
            using (var fin = new BeltaroFinanceiro())
            {
                var caixa = fin.FIN_CONTA_TIPO.Add(new Fin.FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "CX", DESC_CONTA_TIPO_FINANCEIRA = "Caixas", LX_CONTA_TIPO = 2 });
                // Same branch as the store, but without the store-integration flag; the assertions
                // expect the flagged account, never this one.
                fin.FIN_CONTA.Add(new Fin.FIN_CONTA { ID_BELTARO = 1, FIN_CONTA_TIPO = caixa, CONTA_FINANCEIRA = "1.01", DESC_CONTA_FINANCEIRA = "Caixa sem integração", ID_MATRIZ_CONTABIL_PFJ = 10 });
                fin.FIN_CONTA.Add(new Fin.FIN_CONTA { ID_BELTARO = 1, FIN_CONTA_TIPO = caixa, CONTA_FINANCEIRA = "1.09", DESC_CONTA_FINANCEIRA = "Caixa Lojas", ID_MATRIZ_CONTABIL_PFJ = 10, INDICA_INTEGRACAO_LOJA = true });
                fin.SaveChanges();
            }
            financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
        }

        [OneTimeTearDown]
        public void RemoveTheDatabase()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(root, true);
        }

        /// <summary>
        /// The includes load documents and account movements before the context is disposed.
        /// Ordering by value puts the withdrawal (-50) before the supply (20), so the assertions
        /// can index by position.
        /// </summary>
        private static List<MVD_DOCUMENTO_MOV_RESUMO> Linhas()
        {
            using (var fin = new BeltaroFinanceiro())
                return fin.MVD_DOCUMENTO_MOV_RESUMO.Include("MVD_DOCUMENTO_MOV").Include("FIN_CONTA_MOV_LISTA").OrderBy(r => r.VALOR_MOV_RESUMO_PADRAO).ToList();
        }

        [Test]
        public void TheDaysCashEntriesArePostedOnTheStoresAccountAndReversed()
        {
            // The null payment type and the 2 reappear below as the check row's LX_ID_TIPO_PGTO
            // and LX_TIPO_CTRL_TIPO_PGTO.
            financeiro.IntegraFinanceiroLoja(idLoja, null, 2, Dia, 1);

            var linhas = Linhas();
            Assert.AreEqual(new[] { -50m, 20m }, linhas.Select(r => r.VALOR_MOV_RESUMO_PADRAO));
            // Both entries land in a single movement document.
            Assert.AreEqual(1, linhas.Select(r => r.ID_DOC_MOV).Distinct().Count(), "one document");
            Assert.IsTrue(linhas[0].MVD_DOCUMENTO_MOV.INDICA_MOV_AUTOMATICO);
            var saida = linhas[0].FIN_CONTA_MOV_LISTA.Single();
            var entrada = linhas[1].FIN_CONTA_MOV_LISTA.Single();
            // The withdrawal debits 50 on the flagged account, keeps the entry's text as history
            // and carries operation 40 from its purpose.
            Assert.AreEqual(new object[] { "Caixa Lojas", 50m, 0m, "Sangria 1", (short)40 }, new object[] { ContaDe(saida), saida.DEBITO_MOV, saida.CREDITO_MOV, saida.HISTORICO, saida.ID_OPERACAO });
            // The supply credits 20 under document type 300, reached from operation 40. Only the
            // first line is marked as INDICA_PARTIDA.
            Assert.AreEqual(new object[] { 0m, 20m, (short)300, true, false }, new object[] { entrada.DEBITO_MOV, entrada.CREDITO_MOV, linhas[1].ID_DOCUMENTO_TIPO, linhas[0].INDICA_PARTIDA, linhas[1].INDICA_PARTIDA });
            int idConferencia;
            using (var db = new BeltaroOperacional())
            {
                // Single also proves the integration created exactly one check row for the day
                // control.
                var conferencia = db.LJV_CTRL_CONFERENCIA.Single(c => c.ID_CONTROLE == 1 && c.LX_ID_TIPO_PGTO == null && c.LX_TIPO_CTRL_TIPO_PGTO == 2);
                Assert.AreEqual(Dia, conferencia.DATA_MOV);
                idConferencia = conferencia.ID_CTRL_CONFERENCIA;
            }
            // Every summary line points back at that check row and at tenant 1.
            Assert.IsTrue(linhas.All(r => r.EX_ID_CTRL_TIPO_PGTO == idConferencia && r.EX_ID_BELTARO == 1));

            // Uses the same payment type, control type and tenant as the posting, and must undo
            // both the postings and the check row.
            financeiro.EstornoFinanceiroLoja(null, 2, 1);

            using (var fin = new BeltaroFinanceiro())
                Assert.AreEqual(new[] { 0, 0, 0 }, new[] { fin.MVD_DOCUMENTO_MOV.Count(), fin.MVD_DOCUMENTO_MOV_RESUMO.Count(), fin.Set<FIN_CONTA_MOV>().Count() });
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_CTRL_CONFERENCIA.Any(c => c.ID_CONTROLE == 1));
        }

        /// <summary>No operation purpose is linked to the payment type: its payments are refused naming it, and nothing is written.</summary>
        [Test]
        public void TheDaysPaymentsOfAPaymentTypeAreRefusedForWantOfItsAccount()
        {
            // Payment type 1 has no linked purpose. The message names it as code and description,
            // so it reads "1 - Dinheiro".
            var erro = Assert.Throws<DomainException>(() => financeiro.IntegraFinanceiroLoja(idLoja, 1, 1, Dia, 1));

            StringAssert.Contains("1 - Dinheiro", erro.Message);
            // The refused call must not leave a check row behind.
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_CTRL_CONFERENCIA.Any(c => c.ID_CONTROLE == 1));
        }

        [Test]
        public void ACheckGroupsCashEntriesArePostedOnceAndReversed()
        {
            // A group for check 77 holding only entry 101, the 20 supply, with no sales payments.
            var conferencia = new Conferencia { ID_BELTARO_CONF = 1, ID_CTRL_CONFERENCIA = 77, ID_CONTROLE = 1, LX_ID_TIPO_PGTO = 1, DATA_MOV = Dia, ID_LOJA = idLoja,
                Atendimento_LISTA = new List<Atendimento>(), AtendimentoItem_LISTA = new List<AtendimentoItem>(),
                LancamentoCaixa_LISTA = new List<LancamentoCaixa> { new LancamentoCaixa { ID_LancamentoCaixa = 101, ID_CTRL_CONFERENCIA = 77 } } };

            // Called twice: Single below proves the second call posts nothing new for check 77.
            financeiro.IntegracaoFinanceiraLoja(conferencia);
            financeiro.IntegracaoFinanceiraLoja(conferencia);

            var linha = Linhas().Single();
            // Posted at 20 on the flagged account and linked to check 77 and tenant 1.
            Assert.AreEqual(new object[] { 20m, 77, 1, "Caixa Lojas" }, new object[] { linha.VALOR_MOV_RESUMO_PADRAO, linha.EX_ID_CTRL_TIPO_PGTO, linha.EX_ID_BELTARO, ContaDe(linha.FIN_CONTA_MOV_LISTA.Single()) });

            // A group with sales payments needs the payment type's operation purpose.
            conferencia.Atendimento_LISTA.Add(new Atendimento { ID_Atendimento = 5000, ID_CTRL_CONFERENCIA = 77 });
            // A different check id, since check 77 already has postings; it is restored right
            // after the refusal.
            conferencia.ID_CTRL_CONFERENCIA = 78;
            Assert.Throws<DomainException>(() => financeiro.IntegracaoFinanceiraLoja(conferencia));
            conferencia.ID_CTRL_CONFERENCIA = 77;

            financeiro.EstornoFinanceiro(conferencia);

            using (var fin = new BeltaroFinanceiro())
                Assert.AreEqual(new[] { 0, 0, 0 }, new[] { fin.MVD_DOCUMENTO_MOV.Count(), fin.MVD_DOCUMENTO_MOV_RESUMO.Count(), fin.Set<FIN_CONTA_MOV>().Count() });
        }

        /// <summary>
        /// Looks up the account's description by the movement's account key in a context of its
        /// own.
        /// </summary>
        private static string ContaDe(FIN_CONTA_MOV mov)
        {
            using (var fin = new BeltaroFinanceiro())
                return fin.FIN_CONTA.Single(c => c.ID_CONTA_FINANCEIRA == mov.ID_CONTA_FINANCEIRA).DESC_CONTA_FINANCEIRA;
        }
    }
}

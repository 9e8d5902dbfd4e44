/*
 * Checks Loja.Caixa endpoints over HTTP through Program.Host against seeded data. A one-time setup
 * adds a finance document, its summary line (value 12, document type 3, purpose 7) and one account
 * movement from account 1.01 against 1.02 for branch 10. The read tests find that movement by its
 * history text and assert the account, branch and amount fields each endpoint joins onto it. The
 * last two tests post a shortage/surplus movement and assert that nothing is written: once for a
 * login without the screen permission, and once where a temporary insert trigger aborts the
 * account movement.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Fin = Beltaro.Financeiro.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>
    /// Loja.Caixa jobs that failed on good input, served by the running program as ana (tenant 1): the cash-movement query's plain read,
    /// the day controls' checks and the cash deposit/transfer and shortage/surplus screens' movement lists (one movement
    /// line of tenant 1 from the branch's cash account, against the bank account, inserted here).
    /// </summary>
    [TestFixture]
    public class JobFaultTests
    {
        /// <summary>
        /// Runs once before this fixture's tests. No teardown in this fixture removes these rows,
        /// so they stay in the shared database for the rest of the run.
        /// </summary>
        [OneTimeSetUp]
        public void InsertMovement()
        {
            using (var fin = new Fin.BeltaroFinanceiro())
            {
                var documento = fin.MVD_DOCUMENTO_MOV.Add(new Fin.MVD_DOCUMENTO_MOV { ID_BELTARO = 1, DATA_MOVIMENTO = Program.Day1, DATA_DIGITACAO = Program.Day1 });
                var resumo = fin.MVD_DOCUMENTO_MOV_RESUMO.Add(new Fin.MVD_DOCUMENTO_MOV_RESUMO { ID_BELTARO = 1, MVD_DOCUMENTO_MOV = documento, ID_DOCUMENTO_TIPO = 3, ID_OPERACAO_FINALIDADE = 7, VALOR_MOV_RESUMO_PADRAO = 12 });
                // Saved first so the summary line gets its generated ID_DOC_MOV_RESUMO, which the
                // movement below takes as a plain key value.
                fin.SaveChanges();
                // Program.Start inserts the origin account 1.01 and the counter account 1.02.
                // Single throws if either number is missing or duplicated. DEBITO_MOV 12 matches
                // the summary's value, and the read tests assert 12 back.
                fin.FIN_CONTA_MOV.Add(new Fin.FIN_CONTA_MOV { ID_BELTARO = 1, ID_DOC_MOV_RESUMO = resumo.ID_DOC_MOV_RESUMO, ID_FILIAL_PFJ = 10, ID_CONTA_FINANCEIRA = fin.FIN_CONTA.Single(c => c.CONTA_FINANCEIRA == "1.01").ID_CONTA_FINANCEIRA,
                    ID_CONTA_DESPESA_RECEITA = fin.FIN_CONTA.Single(c => c.CONTA_FINANCEIRA == "1.02").ID_CONTA_FINANCEIRA, ID_OPERACAO = 1, ID_TIPO_VALOR = 1, ID_MOEDA_INDICADOR = 1,
                    DATA_MOV = Program.Day1, HISTORICO = "Movimento de teste", CAMBIO_MOV = 1, DEBITO_MOV = 12, DEBITO_MOV_PADRAO = 12 });
                fin.SaveChanges();
            }
        }

        /// <summary>
        /// Sends a GET as the permitted login. Any status other than 200 fails the test, with the
        /// body as the message. The body is parsed as a JToken, so callers can treat it as an array
        /// or index it as an object.
        /// </summary>
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        /// <summary>Passes once the SQL stand-in runs DECLARE batches: the query is one.</summary>
        [Test]
        public void ConsultaMovimentoCaixaLojaReadsTheCallersCashEntriesWithoutASearch()
        {
            // With no search filter, the caller's entries come back across both days, cancelled
            // ones included: 100 and 101 from control 1 and 200 from control 2. Entry 300 belongs
            // to tenant 2 and must be absent. The result is sorted first because the endpoint's
            // order is not asserted.
            var rows = Get("BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLoja/GetLjvCaixaLancamento");

            Assert.AreEqual(new[] { 100L, 101L, 200L }, rows.Select(r => (long)r["IdCaixaLancamento"]).OrderBy(i => i).ToArray());
        }

        [Test]
        public void ConsultaIntegracaoLojaAnswersTheChecksControlAndPaymentType()
        {
            // Single fails if the caller sees anything other than exactly one check row. The
            // expected row is the one Program.Start adds for control 1 with payment type 1.
            var row = Get("BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia").Single();

            Assert.AreEqual(new object[] { 1L, 1 }, new object[] { (long)row["IdControle"], (int?)row["LxIdTipoPgto"] });
        }

        [Test]
        public void DepositoTransferenciaCaixaListsTheMovementsWithTheirAccounts()
        {
            // The row is picked by its history text because other movements can share the table.
            // Each expected value comes from a join: account 1.01's description, account 1.02's
            // description, branch 10's name, and document type 3 from the summary line.
            var row = Get("BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixa/GetContaMov").Single(r => (string)r["Historico"] == "Movimento de teste");

            Assert.AreEqual(new object[] { "Caixa Loja Centro", "Banco Itau", "Filial Centro", 12m, (short)3 },
                new object[] { (string)row["DescContaOrigem"], (string)row["DescContaDestino"], (string)row["NomeFilial"], (decimal)row["DebitoMov"], (short)row["IdDocumentoTipoOrigem"] });
        }

        [Test]
        public void DepositoTransferenciaCaixaFeedListsTheMovements()
        {
            // The OData feed wraps its rows in a value array, unlike the plain GET above.
            var rows = Get("BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaOData/ContaMov")["value"];

            Assert.AreEqual(12m, (decimal)rows.Single(r => (string)r["Historico"] == "Movimento de teste")["DebitoMov"]);
        }

        [Test]
        public void QuebraSobraCaixaListsTheMovementsWithTheirAccounts()
        {
            // Purpose 7 comes from the summary line. Both account numbers and descriptions come
            // from FIN_CONTA rows reached through the movement's two account keys.
            var row = Get("BeltaroOperacionalLojaCaixaQuebraSobraCaixa/GetContaMov").Single(r => (string)r["Historico"] == "Movimento de teste");

            Assert.AreEqual(new object[] { "1.01", "Caixa Loja Centro", "1.02", "Banco Itau", 7 },
                new object[] { (string)row["ContaFinanceira"], (string)row["DescContaFinanceira"], (string)row["ContaFinanceiraRecDesp"], (string)row["DescContaFinanceiraRecDesp"], (int)row["IdOperacaoFinalidade"] });
        }

        /// <summary>
        /// Builds a one-item JSON array for SalvaMov. historico is pasted in as is, so it must
        /// contain no quote. valor goes in as a raw JSON number, for example "6.5". conta replaces
        /// the origin account key, which lets a test name an account that has no row.
        /// </summary>
        private static string QuebraSobra(string historico, string valor, int conta = 1) =>
            "[{\"IdContaFinanceira\":" + conta + ",\"IdContaFinanceiraRecDesp\":2,\"IdCentroResultado\":3,\"IdFilialPfj\":10,\"IdOperacao\":1,\"IdOperacaoFinalidade\":9,\"IdDocumentoTipo\":1,\"IdTipoValor\":1," +
            "\"TipoQuebraSobra\":1,\"DataMov\":\"2024-03-04T00:00:00\",\"Historico\":\"" + historico + "\",\"DebitoMov\":" + valor + ",\"CreditoMov\":0,\"ValorMov\":" + valor + "}]";

        /// <summary>rui holds no permission on the Loja.Caixa screens: posting a shortage is refused and writes nothing.</summary>
        [Test]
        public void QuebraSobraCaixaRefusesToPostAMovementForAUserWithoutTheScreen()
        {
            // The second login holds permissions only on Beltaro.Adm.*, so the Loja.Caixa screen
            // check must answer 401.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaQuebraSobraCaixa/SalvaMov", "rui", "pw2", new StringContent(QuebraSobra("Quebra sem permissao", "4"), System.Text.Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);

            // The database is checked directly by the unique history text, because a 401 alone
            // would not show that nothing was saved.
            using (var fin = new Fin.BeltaroFinanceiro())
                Assert.IsFalse(fin.FIN_CONTA_MOV.Any(m => m.HISTORICO == "Quebra sem permissao"));
        }

        /// <summary>
        /// The account movement, the last of the three saves, names an account that does not exist, which SQL Server's foreign key
        /// refuses (a trigger stands in for it here): the document and its summary line are not kept either.
        /// </summary>
        [Test]
        public void QuebraSobraCaixaKeepsNoDocumentWhenTheAccountMovementFails()
        {
            // Creates an insert trigger, in SQLite's RAISE(ABORT) syntax, that aborts any
            // FIN_CONTA_MOV insert whose account key has no FIN_CONTA row.
            using (var fin = new Fin.BeltaroFinanceiro())
                fin.Database.ExecuteSqlCommand("CREATE TRIGGER FK_FIN_CONTA_MOV_CONTA BEFORE INSERT ON FIN_CONTA_MOV WHEN NOT EXISTS (SELECT 1 FROM FIN_CONTA WHERE ID_CONTA_FINANCEIRA = NEW.ID_CONTA_FINANCEIRA) BEGIN SELECT RAISE(ABORT, 'FK_FIN_CONTA_MOV_CONTA'); END");
            try
            {
                // Account 999 has no row, so the movement insert aborts. The test only requires
                // that the response body is not the literal true, whatever the status.
                using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaQuebraSobraCaixa/SalvaMov", "ana", "pw1", new StringContent(QuebraSobra("Quebra conta inexistente", "6.5", 999), System.Text.Encoding.UTF8, "application/json")))
                    Assert.AreNotEqual("true", response.Content.ReadAsStringAsync().Result);

                // The value 6.5 is used only by this post, so any summary line holding it would
                // have outlived the failed save.
                using (var fin = new Fin.BeltaroFinanceiro())
                    Assert.IsFalse(fin.MVD_DOCUMENTO_MOV_RESUMO.Any(r => r.VALOR_MOV_RESUMO_PADRAO == 6.5m));
            }
            finally
            {
                // Dropped in finally so that later tests can insert movements even when an
                // assertion above fails.
                using (var fin = new Fin.BeltaroFinanceiro())
                    fin.Database.ExecuteSqlCommand("DROP TRIGGER FK_FIN_CONTA_MOV_CONTA");
            }
        }
    }
}

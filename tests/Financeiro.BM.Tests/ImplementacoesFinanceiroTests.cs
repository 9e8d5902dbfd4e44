/*
 * Seeds one issued invoice whose bill has two instalments in a throwaway database under a fresh
 * temp folder, then drives the financial contract through that invoice. The contract is loaded by
 * name only after the rows exist. The single test posts the invoice's receivables twice and checks
 * what they hold. It then marks part of an instalment as received through its own financial
 * context, expects cancellation to be refused, restores the amount and cancels. Every call and
 * query is keyed by the invoice id saved in setup.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.Financeiro.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Tools;
using NUnit.Framework;

namespace Financeiro.BM.Tests
{
    /// <summary>
    /// The financial contract as the invoice rules call it (found by name in the *.Implementations* assemblies), on the
    /// SQLite stand-in of the Web.config with the contexts' tables created as the start creates them.
    /// </summary>
    [TestFixture]
    public class ImplementacoesFinanceiroTests
    {
        /// <summary>
        /// Loaded once in setup and shared by the only test; it reads and writes through its own
        /// contexts, so seeded rows must be saved before it runs.
        /// </summary>
        private IFinanceiro financeiro;
        /// <summary>
        /// Generated key of the seeded invoice, known only after its first SaveChanges.
        /// </summary>
        private long nota;
        /// <summary>
        /// A new folder on every run, so no earlier database is reused; teardown deletes it with
        /// everything in it.
        /// </summary>
        private string root;

        [OneTimeSetUp]
        public void CreateTheDatabaseAndAnIssuedInvoiceWithTwoInstalments()
        {
            Beltaro.Web.SqlServerStoreTypes.Register();
            root = Path.Combine(Path.GetTempPath(), "beltaro-fin-" + Guid.NewGuid().ToString("N"));
            var dataDirectory = Path.Combine(root, "App_Data");
            Directory.CreateDirectory(dataDirectory);
            // Set before any context is created, so the contexts below find their database files
            // under this run's folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", dataDirectory);
            // Each context creates its missing tables and is disposed before the next is built;
            // all three exist before any row is added.
            foreach (var db in new DbContext[] { new BeltaroAdministrativo(), new BeltaroFinanceiro(), new BeltaroFederado() })
                using (db)
                    Beltaro.Web.DatabaseSchema.CreateMissingTables(db);

            using (var db = new BeltaroAdministrativo())
            {
                // Its number, series and recipient (20) reappear in the receivable's document,
                // series and client fields.
                var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 5, ID_OPERACAO_FINALIDADE = 2000990, ID_PFJ_EMISSOR = 5, ID_PFJ_DESTINATARIO = 20, NF_NUMERO = 901, NF_SERIE = "1", DATA_EMISSAO = new DateTime(2026, 3, 2) });
                // Saved first because the bill needs the invoice's generated key.
                db.SaveChanges();
                var fatura = db.LNF_NOTA_FISCAL_SAIDA_FATURA.Add(new LNF_NOTA_FISCAL_SAIDA_FATURA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, ID_DOCUMENTO_TIPO = 2011, NUMERO_FATURA = "FAT901" });
                // Saved so the instalments below can reference the bill's generated key.
                db.SaveChanges();
                // The first instalment falls due on a Saturday, the second on a Wednesday.
                db.LNF_NOTA_FISCAL_SAIDA_PARCELA.Add(new LNF_NOTA_FISCAL_SAIDA_PARCELA { ID_BELTARO = 1, ID_NOTA_FISCAL_FATURA = fatura.ID_NOTA_FISCAL_FATURA, COD_PARCELA = "1", DATA_VENCIMENTO = new DateTime(2026, 4, 4), VALOR_PARCELA = 60m });
                db.LNF_NOTA_FISCAL_SAIDA_PARCELA.Add(new LNF_NOTA_FISCAL_SAIDA_PARCELA { ID_BELTARO = 1, ID_NOTA_FISCAL_FATURA = fatura.ID_NOTA_FISCAL_FATURA, COD_PARCELA = "2", DATA_VENCIMENTO = new DateTime(2026, 5, 6), VALOR_PARCELA = 40m });
                db.SaveChanges();
                // Read after the save, once the key has been generated.
                nota = saida.ID_NOTA_FISCAL_SAIDA;
            }
            financeiro = ImplementationHelper<IFinanceiro>.GetInstance("ImplementacoesFinanceiro", "*.Implementations*");
        }

        [OneTimeTearDown]
        public void RemoveTheDatabase()
        {
            // Pooled SQLite connections keep the file open, and the folder could not be deleted
            // while they do.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(root, true);
        }

        [Test]
        public void AnIssuedInvoiceBecomesReceivablesOnceThatCanBeCancelledUntilSettled()
        {
            // Called twice on purpose: the Single below fails if the second call adds another
            // receivable for the same invoice.
            financeiro.IntegracaoFinanceiraNFSaida(nota);
            financeiro.IntegracaoFinanceiraNFSaida(nota);

            using (var db = new BeltaroFinanceiro())
            {
                var titulo = db.FIN_RECEBER_FATURA.Include("FIN_RECEBER_PARCELA_LISTA").Single(f => f.ID_NOTA_FISCAL_SAIDA == nota);
                // Document is the invoice number as text, the bill number comes from the bill, and
                // the client is the invoice's recipient.
                Assert.AreEqual(new object[] { "901", "FAT901", "1", 20 }, new object[] { titulo.DOCUMENTO, titulo.FATURA, titulo.SERIE, titulo.ID_CLIENTE });
                var parcelas = titulo.FIN_RECEBER_PARCELA_LISTA.OrderBy(p => p.PARCELA).ToList();
                // The Saturday due date moves forward two days to the following Monday; the
                // Wednesday one is kept as it is.
                Assert.AreEqual(new[] { new DateTime(2026, 4, 6), new DateTime(2026, 5, 6) }, parcelas.Select(p => p.VENCIMENTO_REAL));
                Assert.AreEqual(new[] { 60m, 40m }, parcelas.Select(p => p.VALOR_EM_ABERTO.Value));

                // Part of the first instalment is received: the invoice's financial documents can no longer be cancelled.
                parcelas[0].VALOR_EM_ABERTO = 10m;
                // Saved so the contract, which reads through its own context, sees the partial
                // receipt.
                db.SaveChanges();
                // Both the check and the cancellation itself must refuse while an instalment's
                // open amount is below its value.
                Assert.Throws<Exception>(() => financeiro.VerificaPodeCancelarFinanceiroNFSaida(nota));
                Assert.Throws<Exception>(() => financeiro.CancelaFinanceiroNFSaida(nota));
                // Puts the full amount back so that the cancellation below is allowed.
                parcelas[0].VALOR_EM_ABERTO = 60m;
                db.SaveChanges();
            }

            financeiro.CancelaFinanceiroNFSaida(nota);
            using (var db = new BeltaroFinanceiro())
            {
                // All is true on an empty set, but the earlier asserts already proved two
                // instalments exist.
                Assert.IsTrue(db.FIN_RECEBER_PARCELA.Where(p => p.FIN_RECEBER_FATURA.ID_NOTA_FISCAL_SAIDA == nota).All(p => p.INDICA_CANCELADO == true && p.VALOR_EM_ABERTO == 0));
            }
        }
    }
}

/*
 * Checks, against the test database, that every open of the administrative and operational
 * contexts' connections turns on dirty reads, and that transactions and raw SQL still work with
 * that switch on. It also checks that refreshing local payment terms from a store's term
 * overwrites only the copy linked to it, and that HelperBase copies a validation. The payment-term
 * test depends on InsertTerms, which saves the store's term first so its generated id can be
 * stored in the local copies. Each test opens its own contexts, and the assertions read through a
 * fresh context so they see stored rows rather than tracked entities.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.CrossCutting.Base;
using Beltaro.Administrativo.BM.Helper;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The administrative context's dirty-read switch on each open of its connection, HelperBase's copy of a validation, and
    /// the payment term's lists, which a new term starts with empty.
    /// </summary>
    [TestFixture]
    public class ReadUncommittedAndPaymentTermTests
    {
        private static long ReadUncommitted(System.Data.Common.DbConnection connection)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "PRAGMA read_uncommitted";
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        [Test]
        public void EveryOpenOfTheContextsConnectionReadsUncommitted()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // This query makes the context open and close its connection itself before the
                // manual opens below. The count is only a way to run a query; it is asserted to be
                // 0.
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO.Count(c => c.ID_CONDICAO_PAGAMENTO == -86));
                var connection = db.Database.Connection;
                // There are two rounds, so a switch applied only on the connection's first open
                // would pass the first assertion and fail the second.
                for (var open = 0; open < 2; open++)
                {
                    connection.Open();
                    try
                    {
                        Assert.AreEqual(1L, ReadUncommitted(connection));
                    }
                    finally
                    {
                        // Closing in finally leaves the connection closed before the next round
                        // opens it again, even when the assertion fails.
                        connection.Close();
                    }
                }
            }
        }

        [Test]
        public void EveryOpenOfTheOperationalContextsConnectionReadsUncommitted()
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO.Count(c => c.ID_CONDICAO_PAGAMENTO == -86));
                var connection = db.Database.Connection;
                connection.Open();
                try
                {
                    Assert.AreEqual(1L, ReadUncommitted(connection));
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        [Test]
        public void TheSwitchLeavesTransactionsAndNestedQueriesWorking()
        {
            using (var db = new BeltaroAdministrativo())
            using (var transaction = db.Database.BeginTransaction())
            {
                Assert.AreEqual(1L, ReadUncommitted(db.Database.Connection));
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO.Count(c => c.ID_CONDICAO_PAGAMENTO == -86));
                // A raw SQL query through the same context runs inside the open transaction and
                // names the table with its LX_LNF schema prefix.
                Assert.AreEqual(0, db.Database.SqlQuery<int>("SELECT COUNT(*) FROM LX_LNF.LNF_CONDICAO_PAGAMENTO WHERE ID_CONDICAO_PAGAMENTO = -86").Single());
                transaction.Commit();
            }
            // The scope is created before the context, so the context's queries run in the ambient
            // transaction; two separate queries check that both succeed in the one scope.
            using (var scope = new System.Transactions.TransactionScope())
            using (var db = new BeltaroAdministrativo())
            {
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO.Count(c => c.ID_CONDICAO_PAGAMENTO == -86));
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO.Count(c => c.ID_CONDICAO_PAGAMENTO == -87));
                scope.Complete();
            }
        }

        /// <summary>A store's payment term (tenant 1) without instalments, and the local copies of two tenants, each with one instalment.</summary>
        private static (int operacional, int local1, int local2) InsertTerms()
        {
            int operacional;
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // The store's term is saved through the operational context with no instalments,
                // and its generated id becomes the link that the local copies carry.
                var loja = db.LNF_CONDICAO_PAGAMENTO.Add(new Beltaro.Operacional.BM.LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "V86E", DESC_CONDICAO_PGTO = "A vista 86", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 1, LX_COND_PAGTO_STATUS = 1, DATA_ULTIMA_ATUALIZACAO = new DateTime(2024, 8, 6) });
                db.SaveChanges();
                operacional = loja.ID_CONDICAO_PAGAMENTO;
            }
            var locais = new int[2];
            using (var db = new BeltaroAdministrativo())
            {
                foreach (var tenant in new[] { 1, 2 })
                {
                    // Tenant 1's copy points at the store's term and tenant 2's at the negated id,
                    // so only tenant 1's copy is linked; for example, store id 40 gives links 40
                    // and -40.
                    var local = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = tenant, CODIGO_COND_PAGTO = "T86E", DESC_CONDICAO_PGTO = "Trinta dias 86", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 3, LX_COND_PAGTO_STATUS = 1, EX_ID_CONDICAO_PAGAMENTO = tenant == 1 ? operacional : -operacional, DATA_ULTIMA_ATUALIZACAO = new DateTime(2024, 1, 1) });
                    // The copy is saved before its instalment so that its generated id can be set
                    // on the instalment.
                    db.SaveChanges();
                    db.LNF_CONDICAO_PAGAMENTO_PARCELA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA { ID_BELTARO = tenant, ID_CONDICAO_PAGAMENTO = local.ID_CONDICAO_PAGAMENTO, ID_DOCUMENTO_TIPO = 1, PARCELA = 1, DIAS_PARCELA = 30, PORC_PARCELA = 100m });
                    db.SaveChanges();
                    // Tenant 1 goes to index 0 and tenant 2 to index 1, which is the order of the
                    // returned tuple.
                    locais[tenant - 1] = local.ID_CONDICAO_PAGAMENTO;
                }
            }
            return (operacional, locais[0], locais[1]);
        }

        [Test]
        public void AStoresTermWithoutInstalmentsUpdatesTheLocalCopyAndClearsItsInstalments()
        {
            var (operacional, local1, local2) = InsertTerms();
            // The update runs in one context and the checks in another, so the checks read what
            // was stored.
            using (var db = new BeltaroAdministrativo())
                RegraNotaFiscal.AtualizarCondicaoPagamento(new RepositorioNotaFiscal(db), operacional);
            using (var db = new BeltaroAdministrativo())
            {
                // Tenant 1's copy takes the store's description and loses its single instalment,
                // because the store's term has none. Tenant 2's copy keeps its own description and
                // its one instalment.
                Assert.AreEqual("A vista 86", db.LNF_CONDICAO_PAGAMENTO.Single(c => c.ID_CONDICAO_PAGAMENTO == local1).DESC_CONDICAO_PGTO);
                Assert.AreEqual(0, db.LNF_CONDICAO_PAGAMENTO_PARCELA.Count(p => p.ID_CONDICAO_PAGAMENTO == local1));
                Assert.AreEqual("Trinta dias 86", db.LNF_CONDICAO_PAGAMENTO.Single(c => c.ID_CONDICAO_PAGAMENTO == local2).DESC_CONDICAO_PGTO);
                Assert.AreEqual(1, db.LNF_CONDICAO_PAGAMENTO_PARCELA.Count(p => p.ID_CONDICAO_PAGAMENTO == local2));
            }
        }

        [Test]
        public void AValidationIsCopiedOnceAndTheCallersIsLeftAsItWas()
        {
            var erro = new FieldErrorData { FieldName = "CODIGO", ErrorMessage = "Código obrigatório" };
            var validation = new ValidationData { Errors = new List<FieldErrorData> { erro } };
            // The copy must hold that same error object exactly once, the caller's list must still
            // hold only that error, and the returned object must be a different instance.
            var copia = HelperBase.Validation(validation);
            Assert.AreEqual(new[] { erro }, copia.Errors.ToArray());
            Assert.AreEqual(new[] { erro }, validation.Errors.ToArray());
            Assert.AreNotSame(validation, copia);
        }
    }
}

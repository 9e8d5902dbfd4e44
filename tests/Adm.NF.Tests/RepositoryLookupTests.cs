/*
 * Runs the invoice and person repositories against the test database in three cases. The first is
 * a lookup of outgoing service invoices inside an ambient read-uncommitted transaction. The second
 * is a legal-text selection over an in-memory list. The third resolves one address for two people
 * in turn. The address test swaps the thread's principal for a generic one and restores it in
 * finally, so later tests on the thread see the principal they started with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The invoice repository's lookups inside a caller's transaction, the legal texts whose CST or base modality is left
    /// open, and the address of a person whose text equals another person's address.
    /// </summary>
    [TestFixture]
    public class RepositoryLookupTests
    {
        [Test]
        public void TheOutgoingInvoicesOfServicesLeaveTheCallersTransactionToCommit()
        {
            var options = new TransactionOptions { IsolationLevel = IsolationLevel.ReadUncommitted };
            // The whole scope runs inside DoesNotThrow, including its dispose, where the commit
            // happens, so a failure while committing also fails the test.
            Assert.DoesNotThrow(() =>
            {
                using (var scope = new TransactionScope(TransactionScopeOption.Required, options))
                {
                    // Id 8801 matches no invoice, so the list is empty; the point is that the call
                    // runs and returns inside the caller's transaction.
                    using (var db = new BeltaroAdministrativo())
                        Assert.AreEqual(0, new RepositorioNotaFiscal(db).GetNotaFiscalSaidaByAtendimentosExcetoNotaIPI(new List<long> { 8801 }).Count);
                    scope.Complete();
                }
            });
        }

        [Test]
        public void ALegalTextWithoutCstOrBaseModalityMatchesAnyOfThem()
        {
            var imposto = new LCF_IMPOSTO { COD_IMPOSTO = "1" };
            // The texts are an in-memory list with navigation objects set instead of ids, and
            // nothing is saved. Both share tax 1, operation 2000 and a start of validity before
            // the query's date; only the second names a CST, 40.
            var textos = new List<LCF_IMPOSTO_TEXTO_LEGAL>
            {
                new LCF_IMPOSTO_TEXTO_LEGAL { LCF_IMPOSTO = imposto, ID_OPERACAO = 2000, DATA_INICIO_VIGENCIA = new DateTime(2024, 1, 1), TEXTO_LEGAL = "Texto geral" },
                new LCF_IMPOSTO_TEXTO_LEGAL { LCF_IMPOSTO = imposto, ID_OPERACAO = 2000, DATA_INICIO_VIGENCIA = new DateTime(2024, 1, 1), TEXTO_LEGAL = "Texto do CST 40", LCF_IMPOSTO_CST = new LCF_IMPOSTO_CST { COD_SITUACAO_TRIBUTARIA = "40" } }
            };
            using (var db = new BeltaroAdministrativo())
            {
                // The query asks for CST 00, so the text with no CST matches and the CST 40 text
                // is dropped.
                var linhas = new RepositorioNotaFiscal(db).GetTextoLegal(textos, "1", 2000, 1, "3", 35, "00", new DateTime(2024, 6, 1));
                Assert.AreEqual(new[] { "Texto geral" }, linhas.Select(t => t.TEXTO_LEGAL).ToArray());
            }
        }

        [Test]
        public void AnAddressEqualToAnotherPersonsIsAddedForThisPerson()
        {
            var principal = System.Threading.Thread.CurrentPrincipal;
            System.Threading.Thread.CurrentPrincipal = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity("ana"), null);
            try
            {
                using (var db = new BeltaroAdministrativo())
                {
                    var primeiro = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C881", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Um Ltda", CNPJ_CPF = "88111222000181" });
                    var segundo = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C882", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Dois Ltda", CNPJ_CPF = "88111222000262" });
                    db.SaveChanges();
                    // The two addresses differ only in ID_PFJ, so the second call meets the same
                    // text already stored for the first person.
                    Func<int, TBC_PFJ_ENDERECO> endereco = idPfj => new TBC_PFJ_ENDERECO { ID_BELTARO = 1, ID_PFJ = idPfj, LX_TIPO_ENDERECO = 4, LOGRADOURO = "Rua do Cais", NUMERO = "88", BAIRRO = "Centro" };
                    var repositorio = new RepositorioPFJ(db);
                    var doPrimeiro = repositorio.ResolvePfjEnderecoAdministrativo(endereco(primeiro.ID_PFJ));

                    var doSegundo = repositorio.ResolvePfjEnderecoAdministrativo(endereco(segundo.ID_PFJ));

                    // Different ids, plus two stored rows in the order first person then second,
                    // show that the second call added a row instead of returning the first
                    // person's.
                    Assert.AreNotEqual(doPrimeiro.ID_PFJ_ENDERECO, doSegundo.ID_PFJ_ENDERECO);
                    Assert.AreEqual(new[] { primeiro.ID_PFJ, segundo.ID_PFJ }, db.TBC_PFJ_ENDERECO.Where(e => e.LOGRADOURO == "Rua do Cais").OrderBy(e => e.ID_PFJ_ENDERECO).Select(e => e.ID_PFJ).ToArray());
                }
            }
            finally
            {
                System.Threading.Thread.CurrentPrincipal = principal;
            }
        }
    }
}

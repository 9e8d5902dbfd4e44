/*
 * Inserts two authorized outgoing invoices of series 82 with correction letters, then runs the
 * screen's entity search for each invoice id and compares the sorted correction texts. One invoice
 * has a letter with status 3 and a newer one with status 1; the other has a single letter with
 * status 1 and no DATA_EVENTO.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The correction letter screen's search: an invoice's final letter beside a newer pending one, and a pending letter without its event date.</summary>
    [TestFixture]
    public class CartaCorrecaoSaidaSearchTests
    {
        /// <summary>
        /// Invoice ids from setup, each searched by the tests.
        /// </summary>
        private long _notaComDuas, _notaSemData;

        [OneTimeSetUp]
        public void InsertTwoAuthorizedInvoicesWithLetters()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E82", RAZAO_SOCIAL_NOME_COMPLETO = "Emissora 82", CNPJ_CPF = "82111222000182", INDICA_FILIAL = true });
                // Saved first, so the issuer's ID_PFJ exists for both invoices.
                db.SaveChanges();
                var comDuas = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = emissor.ID_PFJ, NF_NUMERO = 8201, NF_SERIE = "82", DATA_EMISSAO = new DateTime(2024, 9, 1), LX_STATUS_NFE = 8 });
                var semData = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = emissor.ID_PFJ, NF_NUMERO = 8202, NF_SERIE = "82", DATA_EMISSAO = new DateTime(2024, 9, 1), LX_STATUS_NFE = 8 });
                db.SaveChanges();
                _notaComDuas = comDuas.ID_NOTA_FISCAL_SAIDA;
                _notaSemData = semData.ID_NOTA_FISCAL_SAIDA;
                // Invoice 8201 gets a status 3 letter on 2 September and a status 1 letter on 5
                // September.
                db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = _notaComDuas, EMISSAO = new DateTime(2024, 9, 2), DATA_EVENTO = new DateTime(2024, 9, 2), ITEM_EVENTO = 1, CORRECAO = "Autorizada 8201", LX_STATUS_CC = 3 });
                db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = _notaComDuas, EMISSAO = new DateTime(2024, 9, 5), DATA_EVENTO = new DateTime(2024, 9, 5), ITEM_EVENTO = 2, CORRECAO = "Pendente 8201", LX_STATUS_CC = 1 });
                // No DATA_EVENTO is set, so this letter's event date stays empty.
                db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = _notaSemData, EMISSAO = new DateTime(2024, 9, 3), ITEM_EVENTO = 1, CORRECAO = "Pendente sem data 8202", LX_STATUS_CC = 1 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The search is a JSON array with one IdNotaFiscalSaida filter, URL-escaped into
        /// jEntitySearch; the texts are sorted so the server's order does not matter.
        /// </summary>
        private static string[] Letters(long idNotaFiscalSaida) =>
            Program.Get("BeltaroAdmNfCartaCorrecaoSaida/GetLnfNotaFiscalCcByEntitySearch?jEntitySearch=" + Uri.EscapeDataString("[{\"Field\":\"IdNotaFiscalSaida\",\"Operator\":\"==\",\"Value\":" + idNotaFiscalSaida + "}]"))
                .Select(r => (string)r["Correcao"]).OrderBy(c => c).ToArray();

        [Test]
        public void TheAuthorizedLetterStaysListedBesideANewerPendingOne()
        {
            // Both letters must be listed: the status 3 one and the newer status 1 one.
            Assert.AreEqual(new[] { "Autorizada 8201", "Pendente 8201" }, Letters(_notaComDuas));
        }

        [Test]
        public void APendingLetterWithoutItsEventDateIsListed()
        {
            // A letter without DATA_EVENTO must still be found by the search.
            Assert.AreEqual(new[] { "Pendente sem data 8202" }, Letters(_notaSemData));
        }
    }
}

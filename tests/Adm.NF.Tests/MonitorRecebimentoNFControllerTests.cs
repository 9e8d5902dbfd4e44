/*
 * Seeds one branch, as a person record plus its branch row, and an inbound invoice for it, then
 * exercises the receiving monitor over HTTP. One test searches invoices with a JSON filter in the
 * query string and checks the seeded invoice's issuer CNPJ and total. The other posts the branch's
 * CNPJ to the API's automatic search and expects the outside service to report that it has no
 * invoices to import for that CNPJ.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The receiving monitor's main controller (its invoice query) and its Api controller (the automatic MID-e search).</summary>
    [TestFixture]
    public class MonitorRecebimentoNFControllerTests
    {
        /// <summary>
        /// Key of the seeded invoice, compared with the id that the search returns.
        /// </summary>
        private long _nota;

        [OneTimeSetUp]
        public void InsertAnInvoiceOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "R23", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Recebe", CNPJ_CPF = "23111222000123", INDICA_FILIAL = true });
                db.SaveChanges();
                // The branch row is saved together with the invoice, and both need the person key
                // assigned by the SaveChanges just above.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "R23", NOME_FILIAL = "Filial Recebe" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CNPJ_EMISSOR = "23999888000123", NF_NUMERO = 2323, NF_SERIE = "23", DATA_EMISSAO = new DateTime(2024, 12, 9), VALOR_TOTAL_NF = 123m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
            }
        }

        [Test]
        public void ControllerQueriesTheInvoicesOfTheSearch()
        {
            // Unlike the other filters in these tests, this condition has no Operator, yet the
            // search is expected to return exactly invoice 2323.
            var search = Uri.EscapeDataString(new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO", ["Value"] = 2323 }).ToString());
            var row = Program.Get("BeltaroAdmNfMonitorRecebimentoNF/GetLnfNotaFiscalEntradaByEntitySearch?jEntitySearch=" + search).Single();
            Assert.AreEqual(new object[] { _nota, "23999888000123", 123m }, new object[] { (long)row["IdNotaFiscalEntrada"], (string)row["CnpjEmissor"], (decimal)row["ValorTotalNf"] });
        }

        [Test]
        public void ApiSearchOfTheBranchFindsNoInvoiceInTheOutsideService()
        {
            // The body is a JSON array of CNPJs. This one equals the seeded branch's CNPJ, and the
            // expected message quotes it back.
            var body = new StringContent(new JArray("23111222000123").ToString(), Encoding.UTF8, "application/json");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfMonitorRecebimentoNFApi/BuscarNotasMIDProcessoAutomatico", "ana", "pw1", body))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                // The response text is passed as the failure message, so a server error shows its
                // body.
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                var mensagens = JObject.Parse(text)["Data"]["MensagensRetorno"].Select(m => (string)m).ToList();
                CollectionAssert.Contains(mensagens, "Não existem notas no MID-e para serem importadas para o CNPJ 23111222000123.");
            }
        }
    }
}

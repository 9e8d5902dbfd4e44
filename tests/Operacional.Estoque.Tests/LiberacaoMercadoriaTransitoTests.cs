/*
 * Inserts a branch and an inbound invoice directly into the administrative database, then asks the
 * goods-in-transit release controller for inbound invoices numbered 9901 and checks the series,
 * issuer and total of the one row returned. It depends on Program's set-up fixture for the running
 * host and the signed-in user.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The goods-in-transit release screen (LiberacaoMercadoriaTransito): its controller lists an inbound invoice of the
    /// branch found by its number.
    /// </summary>
    [TestFixture]
    public class LiberacaoMercadoriaTransitoTests
    {
        [Test]
        public void ControllerListsTheInboundInvoiceByItsNumber()
        {
            // The invoices live in the administrative database, with their branch (of business group 1).
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F99", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Norte Ltda", CNPJ_CPF = "99888777000166", INDICA_FILIAL = true });
                // The party is saved first so that its generated ID_PFJ can key both the branch
                // and the invoice.
                db.SaveChanges();
                int filial = pfj.ID_PFJ;
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial, CODIGO_FILIAL = "F99", NOME_FILIAL = "Filial Norte" });
                // Number 9901 and series 99 are not used by any other seeded invoice, so Single
                // below fails if the search returns anything more.
                db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, CNPJ_EMISSOR = "93444555000193", NF_NUMERO = 9901, NF_SERIE = "99", NF_DANFE_CHAVE = "K9901", DATA_EMISSAO = new DateTime(2024, 5, 8), VALOR_TOTAL_NF = 120m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
            }
            // The filter names the table column, not the JSON property, and passes the value as a
            // JSON number.
            var search = Uri.EscapeDataString("[{\"Field\":\"LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO\",\"Value\":9901}]");
            using (var response = Program.Get("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito/GetLnfNotaFiscalEntradaByEntitySearchNoAssociations?jEntitySearch=" + search))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var nota = JToken.Parse(body).Single();
                // The body is passed as the message so that a mismatch shows the whole row that
                // came back.
                Assert.AreEqual("99", (string)nota["NfSerie"], body);
                Assert.AreEqual("93444555000193", (string)nota["CnpjEmissor"]);
                Assert.AreEqual(120m, (decimal)nota["ValorTotalNf"]);
            }
        }
    }
}

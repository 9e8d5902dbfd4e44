/*
 * Checks two NotaFiscalEntrada endpoints over HTTP as user ana. The apportionment look-up must
 * return the percentage stored for a result centre in the accounting context. Tax generation must
 * fail on a body with no operations.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Contabilidade.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice screen's apportionment look-up and tax generation, through the site.</summary>
    [TestFixture]
    public class NotaFiscalEntradaRateioTests
    {
        [Test]
        public void BuscaRateioReturnsTheShareOfTheCentre()
        {
            using (var db = new BeltaroContabil())
            {
                // Centre 2626 holds one share of 37.5, the value the endpoint must return as its
                // plain body.
                db.CTB_RATEIO_MESTRE_ITEM.Add(new CTB_RATEIO_MESTRE_ITEM { ID_CENTRO_RESULTADO = 2626, PORCENTAGEM = 37.5m });
                db.SaveChanges();
            }
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfNotaFiscalEntrada/BuscaRateio?idCentroResultado=2626", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The body is passed as the failure message, so a server error shows its text.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Parsed with the invariant culture so the decimal point reads the same on any
                // machine.
                Assert.AreEqual(37.5m, decimal.Parse(body, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        [Test]
        public void TaxGenerationReportsABodyWithoutOperations()
        {
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfNotaFiscalEntrada/NovoGerarImpostos", "ana", "pw1", new StringContent("{}", Encoding.UTF8, "application/json")))
            {
                var body = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                Assert.AreEqual(new object[] { false, "Não foi possível Gerar impostos" }, new object[] { (bool)body["Success"], (string)body["ValidationSummary"]["Errors"][0]["ErrorMessage"] });
            }
        }
    }
}

/*
 * Seeds a pending slip 95 whose invoice row points at a party of its own, then drives two HTTP
 * endpoints against it. The outgoing invoice slip screen reads the slip by number and posts it
 * back as a one-entity Modified save bundle, after which a fresh context checks the stored invoice
 * row. The outgoing slip lookup is then searched by that party's tax number. Both tests share the
 * seeded rows and the Search and Rows helpers.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// Jobs that failed on good input: a pending slip (95) whose invoice (number 4567, to a final consumer) is
    /// addressed to a party of its own, read and saved back by the outgoing invoice slip screen, and found by the
    /// outgoing slip lookup.
    /// </summary>
    [TestFixture]
    public class JobFaultTests
    {
        [OneTimeSetUp]
        public void InsertTheSlip()
        {
            using (var db = new BeltaroOperacional())
            {
                // The slip view reads the slip's document type 1 (RomaneioNfSaidaTests inserts it too).
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                // Single throws unless exactly one branch F10 exists, so this relies on Program,
                // the namespace's set-up fixture, which NUnit runs before this fixture and which
                // inserts that branch.
                var filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C95", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Norte Ltda", CNPJ_CPF = "44555666000177" });
                var day = new DateTime(2024, 5, 9);
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 95, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                // This save fills the generated keys of romaneio and pfj, which the invoice row
                // below refers to; read before it, they would still hold their defaults.
                db.SaveChanges();
                // The invoice row points at the new party, not the branch's, and is flagged as a
                // final consumer; the save test checks that number 4567 and this flag come through
                // unchanged.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = pfj.ID_PFJ, NF_NUMERO = 4567, NF_SERIE = "2", INDICA_CONSUMO_FINAL = true });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Builds a one-filter array, e.g. Search("X", 95) gives [{"Field":"X","Value":95}] before
        /// escaping; JToken.FromObject keeps numbers as JSON numbers.
        /// </summary>
        private static string Search(string field, object value) =>
            Uri.EscapeDataString(new JArray(new JObject { ["Field"] = field, ["Value"] = JToken.FromObject(value) }).ToString());

        private static JToken Rows(string path)
        {
            using (var response = Program.Get(path))
            {
                // The body is read before the status is asserted so that a failing call reports
                // the server's message.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        [Test]
        public void RomaneioNfSaidaSaveKeepsTheInvoiceNumber()
        {
            const string prefix = "BeltaroOperacionalEstoqueRomaneioNfSaida";
            // Single fails the test if the number search finds no slip or more than one.
            var slip = (JObject)Rows(prefix + "/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 95)).Single();
            // The screen sends back the slip it read, with the one field the user changed.
            slip["ObsNotaFiscal"] = "Envio";
            // The aspect marks the row Modified and lists ObsNotaFiscal, with a null prior value,
            // as its only changed field; the rest of the read row is sent back as it came.
            slip["entityAspect"] = new JObject { ["entityTypeName"] = "StkRomaneio:#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject { ["ObsNotaFiscal"] = null } };
            var bundle = new JObject { ["entities"] = new JArray(slip), ["saveOptions"] = new JObject() };
            using (var response = Program.Host.Send(HttpMethod.Post, prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            // A new context reads the stored row, so the asserts see what the save wrote.
            using (var db = new BeltaroOperacional())
            {
                var nf = db.STK_ROMANEIO_NF.Single(n => n.STK_ROMANEIO.NUMERO_ROMANEIO == 95);
                Assert.AreEqual("Envio", nf.OBS_NOTA_FISCAL);
                // Neither the number nor the final-consumer flag was part of the change, so both
                // must still hold their seeded values.
                Assert.AreEqual(4567L, nf.NF_NUMERO);
                Assert.IsTrue(nf.INDICA_CONSUMO_FINAL);
            }
        }

        [Test]
        public void LokupStkRomaneioSaidaFindsTheSlipByItsRecipientsCnpj()
        {
            // Only slip 95's invoice carries this party; Program's slips have invoice rows with
            // the branch's party or none, so exactly one row must come back.
            var rows = Rows("BeltaroOperacionalEstoqueLokupStkRomaneioSaida/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + Search("Destinatario_CNPJ", "44555666000177"));
            Assert.AreEqual(new[] { 95 }, rows.Select(r => (int)r["NumeroRomaneio"]).ToArray());
        }
    }
}

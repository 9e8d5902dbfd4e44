/*
 * Makes sure document type 1 exists, then asks the grouped slip invoicing controller for slip 3 by
 * number. It checks the single row's number and its invoice recipient name, which comes from the
 * branch party that Program attached to slip 3's invoice row.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The grouped slip invoicing screen's controller: its query reads the program's pending slip (3) with its invoice
    /// recipient.
    /// </summary>
    [TestFixture]
    public class RomaneioNfAgrupadaControllerTests
    {
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                // Guarded because other fixtures insert the same row; whichever runs first adds
                // it.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        [Test]
        public void ControllerReadsASlipWithItsInvoiceRecipient()
        {
            // The filter names the table column; the escaped JSON goes into the query string as
            // jEntitySearch.
            var search = Uri.EscapeDataString("[{\"Field\":\"STK_ROMANEIO.NUMERO_ROMANEIO\",\"Value\":3}]");
            using (var response = Program.Get("BeltaroOperacionalEstoqueRomaneioNfAgrupada/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + search))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var slip = JToken.Parse(body).Single();
                // The body is passed as the message so that a wrong row is shown in full.
                Assert.AreEqual(3, (int)slip["NumeroRomaneio"], body);
                Assert.AreEqual("Filial Centro Ltda", (string)slip["Destinatario_RazaoSocialNomeCompleto"]);
            }
        }
    }
}

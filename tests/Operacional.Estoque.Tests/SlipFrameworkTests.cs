/*
 * Exercises three slip routes over HTTP as ana, each on a fresh slip that Slip inserts straight
 * into the database. The first test posts a modified slip to the outgoing invoice slip screen's
 * save route and checks the stored date. The second sends a confirmation to the goods-in-transit
 * release and checks both statuses and the stock date. The third asks the grouped invoice route to
 * issue an invoice for a slip that has an invoice row. It checks that the refusal text comes back
 * and that the slip is left as it was. Post returns the body after asserting the status the test
 * names.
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
    /// Slip jobs on the framework's change mapping and empty-value check, through the running program as ana: a slip
    /// with no invoice row saved by the outgoing invoice slip screen and confirmed by the goods-in-transit release, and
    /// the grouped invoicing of a slip whose invoice is refused.
    /// </summary>
    [TestFixture]
    public class SlipFrameworkTests
    {
        /// <summary>
        /// Slip and stock date of every slip that Slip inserts; the save test's original
        /// DataRomaneio matches it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 5, 10);

        /// <summary>
        /// Set by each Slip call to the F10 branch's id and read afterwards by the save test, so
        /// Slip must run before the bundle is built.
        /// </summary>
        private static int filial;

        /// <summary>
        /// Inserts a slip with status 1 and document status 1 and returns its id. Each test passes
        /// its own number (391, 392, 393) so the slips stay apart. With comNota set it also adds an
        /// invoice row that has the branch as its party.
        /// </summary>
        private static long Slip(int numero, bool comNota)
        {
            using (var db = new BeltaroOperacional())
            {
                // Type 1 is added only when missing, as in the other fixtures, so whichever
                // fixture runs first creates it.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Day, DATA_STK_MOV = Day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                // Saved before the invoice row so the slip's generated id is known.
                db.SaveChanges();
                if (comNota)
                {
                    db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = filial, LX_INDICADOR_PRESENCA = 1 });
                    db.SaveChanges();
                }
                return romaneio.ID_STK_ROMANEIO;
            }
        }

        /// <summary>
        /// Takes the status the route should give instead of assuming 200, because the confirmation
        /// route answers 204.
        /// </summary>
        private static string Post(string path, string json, HttpStatusCode expected)
        {
            using (var response = Program.Host.Send(HttpMethod.Post, path, "ana", "pw1", new StringContent(json, Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, body);
                return body;
            }
        }

        [Test]
        public void RomaneioNfSaidaSavesASlipWithoutAnInvoiceRow()
        {
            var id = Slip(391, false);
            // The entity carries the slip's stored keys and lookup texts along with a new slip
            // date. The Modified state, with DataRomaneio in originalValuesMap, tells the save
            // which field changed: from the 10th to the 12th.
            var slip = new JObject { ["IdStkRomaneio"] = id, ["NumeroRomaneio"] = 391, ["IdGpecon"] = 1, ["IdFilialPfj"] = filial,
                ["IdDocumentoTipo"] = 1, ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-12T00:00:00", ["DataStkMov"] = "2024-05-10T00:00:00", ["LxStatusRomaneio"] = 1, ["LxStatusDocumento"] = 1, ["IdOperacao"] = 1, ["SiglaDocumentoTipo"] = "ROM",
                ["DescDocumentoTipo"] = "Romaneio", ["DescGrupoEconomico"] = "Grupo Centro", ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja", ["DescOperacaoFinalidade"] = "Ajuste",
                ["entityAspect"] = new JObject { ["entityTypeName"] = "StkRomaneio:#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject { ["DataRomaneio"] = "2024-05-10T00:00:00" } } };
            Post("BeltaroOperacionalEstoqueRomaneioNfSaida/SaveChanges", new JObject { ["entities"] = new JArray(slip), ["saveOptions"] = new JObject() }.ToString(), HttpStatusCode.OK);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new DateTime(2024, 5, 12), db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id).DATA_ROMANEIO);
        }

        [Test]
        public void ExecutaConfirmacaoEstoqueFinishesASlipWithoutAnInvoiceRow()
        {
            var id = Slip(392, false);
            // The request is a JSON array, so several slips can be confirmed at once. Here it
            // holds one slip and the date to use as its stock date.
            Post("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito/ExecutaConfirmacaoEstoque", "[{\"IdStkRomaneio\":" + id + ",\"DataStkRomaneio\":\"2024-05-20T00:00:00\"}]", HttpStatusCode.NoContent);
            using (var db = new BeltaroOperacional())
            {
                var romaneio = db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id);
                // Confirmation moves the slip from status 1 to 3 and from document status 1 to 5,
                // and stores the sent date as the stock date.
                Assert.AreEqual(new object[] { 3, 5, new DateTime(2024, 5, 20) }, new object[] { romaneio.LX_STATUS_ROMANEIO, romaneio.LX_STATUS_DOCUMENTO, romaneio.DATA_STK_MOV });
            }
        }

        [Test]
        public void EmiteNotaFiscalOfARefusedInvoiceAnswersWhyAndLeavesTheSlipUngrouped()
        {
            var id = Slip(393, true);
            // The body is a bare JSON array of slip ids.
            var body = Post("BeltaroOperacionalEstoqueRomaneioNfAgrupada/EmiteNotaFiscal", "[" + id + "]", HttpStatusCode.OK);
            // The route answers 200 even when the invoice is refused; the reason comes back in the
            // body.
            StringAssert.Contains("Não foi encontrado uma Filial", body);
            using (var db = new BeltaroOperacional())
            {
                var romaneio = db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id);
                // The refused slip keeps status 1, and its invoice row gets no outgoing invoice
                // id.
                Assert.AreEqual(new object[] { 1, null }, new object[] { romaneio.LX_STATUS_ROMANEIO, db.STK_ROMANEIO_NF.Single(n => n.ID_STK_ROMANEIO == id).EX_ID_NOTA_FISCAL_SAIDA });
            }
        }
    }
}

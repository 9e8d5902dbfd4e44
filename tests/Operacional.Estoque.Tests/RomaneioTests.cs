/*
 * Drives the slip screen's routes and its feed controller against the program's database. A
 * one-time setup makes sure document type 1 exists. The read tests look up slip 2, which no test
 * here inserts, and check the names and item values the controller flattens onto it. The save test
 * posts a change bundle with a new slip and item, then reads the rows back. The shared helpers
 * work together: Search builds the escaped JSON filter the entity search routes take, Added tags
 * an entity as a new row, and Body checks for 200 and parses the answer.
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
    /// The stock slip screen (Romaneio): its controller reads the program's setup slips with their items, and saves a new
    /// slip with an item, numbered from the document type's sequence.
    /// </summary>
    [TestFixture]
    public class RomaneioTests
    {
        /// <summary>
        /// Route prefix of the slip screen's controller; each request path is this prefix followed
        /// by an action name.
        /// </summary>
        private const string Prefix = "BeltaroOperacionalEstoqueRomaneio";

        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                // The check keeps the insert from failing on a second run or after another fixture
                // added type 1; SaveChanges then writes nothing if the row was already there.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Disposes the response and fails the test unless the status is 200. An empty body comes
        /// back as null, because JToken.Parse would throw on it.
        /// </summary>
        private static JToken Body(HttpResponseMessage response)
        {
            using (response)
            {
                // The content is read before the status check so that a failure message carries
                // the server's own error text.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return body.Length == 0 ? null : JToken.Parse(body);
            }
        }

        /// <summary>
        /// Builds a one-element filter array such as
        /// [{"Field":"STK_ROMANEIO.NUMERO_ROMANEIO","Value":2}] and escapes it for the query
        /// string. JToken.FromObject keeps the value's JSON type, so a number stays unquoted.
        /// </summary>
        private static string Search(string field, object value) =>
            Uri.EscapeDataString(new JArray(new JObject { ["Field"] = field, ["Value"] = JToken.FromObject(value) }).ToString());

        /// <summary>
        /// Adds the entityAspect block the save bundle format expects: the type name within the
        /// Romaneio namespace, the Added state and an empty map of original values. It changes and
        /// returns the same object so it can be used inline.
        /// </summary>
        private static JObject Added(JObject entity, string type)
        {
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Estoque.BV.Romaneio", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            return entity;
        }

        [Test]
        public void ControllerReadsASlipWithItsItemsAndDescriptions()
        {
            // Single also asserts that exactly one slip has number 2; no match or a second match
            // throws.
            var row = Body(Program.Get(Prefix + "/GetStkRomaneioByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 2))).Single();
            Assert.AreEqual("Filial Centro", (string)row["NomeFilial"]);
            Assert.AreEqual("Ajuste", (string)row["DescOperacaoFinalidade"]);
            Assert.AreEqual("ROM", (string)row["SiglaDocumentoTipo"]);
            var item = row["StkRomaneioItemList"].Single();
            Assert.AreEqual("S1", (string)item["CodSku"]);
            Assert.AreEqual(-1, (int)item["LxFatorStkMovQtde"]);
            Assert.AreEqual(3m, (decimal)item["QtdeRomaneioItem"]);
            // Compared as double with a tolerance of 1e-9, so a price rounded to two places
            // (33.33) fails while 33.333… passes.
            Assert.AreEqual(100.0 / 3, (double)item["PrecoUnitario"], 1e-9, "100 over 3 units keeps its fraction");
        }

        [Test]
        public void FeedReadsTheSlipOfAnItem()
        {
            long idItem;
            // Looks the item up directly in the database so the feed call gets a real key. Single
            // assumes slip 2 has exactly one item, as the controller test also checks.
            using (var db = new BeltaroOperacional())
                idItem = db.STK_ROMANEIO_ITEM.Single(i => i.STK_ROMANEIO.NUMERO_ROMANEIO == 2).ID_STK_ROMANEIO_ITEM;
            // Calls the feed controller in-process rather than over HTTP, asking for the slip
            // navigation of that item; Single takes the one slip from the result.
            var slip = new Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers.BeltaroOperacionalEstoqueRomaneioFeedController().GetStkRomaneioItem__StkRomaneio(idItem, "StkRomaneio").Single();
            Assert.AreEqual(2, slip.NumeroRomaneio);
            Assert.AreEqual("Grupo Centro", slip.DescGrupoEconomico);
        }

        [Test]
        public void SaveNumbersANewSlipFromTheSequenceAndItsItemTakesThePurposeFactors()
        {
            int filial;
            using (var db = new BeltaroOperacional())
            {
                // Any existing branch will do here; its id goes into the new slip in the bundle.
                filial = db.TBC_FILIAL.First().ID_FILIAL_PFJ;
                // One active counter of document type 1 for the group, standing at 40.
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1 });
                // Saved first so the generated ID_DOCUMENTO_SEQUENCIAL is known for the group
                // counter row below.
                db.SaveChanges();
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 40 });
                db.SaveChanges();
            }
            // Negative ids are temporary keys: the item's IdStkRomaneio of -1 points at the slip
            // in the same bundle. The checks below find the slip by number and the item by the
            // slip's stored id, so both get real keys on save.
            var bundle = new JObject
            {
                ["entities"] = new JArray(
                    Added(new JObject { ["IdStkRomaneio"] = -1, ["IdGpecon"] = 1, ["IdDocumentoTipo"] = 1, ["IdFilialPfj"] = filial, ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-07T00:00:00", ["DataStkMov"] = "2024-05-07T00:00:00", ["LxStatusRomaneio"] = 1 }, "StkRomaneio"),
                    Added(new JObject { ["IdStkRomaneioItem"] = -2, ["IdStkRomaneio"] = -1, ["IdSku"] = Program.IdSku2, ["IdStkDeposito"] = Program.IdDeposito, ["QtdeRomaneioItem"] = 6, ["ValorRomaneioItem"] = 60 }, "StkRomaneioItem")),
                ["saveOptions"] = new JObject()
            };
            // Posted as ana with a password, so the save runs as that user; Body fails the test on
            // any answer other than 200.
            Body(Program.Host.Send(HttpMethod.Post, Prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")));
            using (var db = new BeltaroOperacional())
            {
                // The counter stood at 40 and the bundle's slip carries no number of its own, so
                // the number handed out must be 41.
                var slip = db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 41);
                var item = db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO == slip.ID_STK_ROMANEIO);
                Assert.AreEqual(6m, item.QTDE_ROMANEIO_ITEM);
                // The bundle sends no factor for this item, so the 1 comes from the server, unlike
                // the -1 on slip 2's item read above.
                Assert.AreEqual(1, item.LX_FATOR_STK_MOV_QTDE, "the item takes the operation purpose's quantity factor");
            }
        }
    }
}

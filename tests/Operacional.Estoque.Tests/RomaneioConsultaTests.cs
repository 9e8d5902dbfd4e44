/*
 * Queries the slip query screen's controller over HTTP against the rows Program seeds. It reads
 * slip 2 by number, the item with quantity 3, and the sample that nests items. It also calls the
 * origin slip lookup in both of its shapes, the store lookup with a matching and a non-matching
 * code, and the controller as a user without the stock permissions. The fixture first makes sure
 * document type 1 exists, because Program's Start seeds slips of that type without adding the
 * type.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The slip query screen (RomaneioConsulta): its controller reads the program's setup slips with their descriptions,
    /// loads a sample's items, and its origin slip lookup gives one row per branch when looked up by the branch.
    /// </summary>
    [TestFixture]
    public class RomaneioConsultaTests
    {
        private const string Prefix = "BeltaroOperacionalEstoqueRomaneioConsulta";

        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                // Guarded because other fixtures insert the same row; whichever runs first adds
                // it.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        private static JToken Body(HttpResponseMessage response)
        {
            // Disposes the response it is given, so callers pass Program.Get's result straight in
            // and do not use it afterwards.
            using (response)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Any status other than 200 fails the test, with the body as the message.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        private static string Search(string field, object value) =>
            Uri.EscapeDataString(new JArray(new JObject { ["Field"] = field, ["Value"] = JToken.FromObject(value) }).ToString());

        [Test]
        public void ControllerReadsASlipWithItsDescriptions()
        {
            // Slip 2 is one of Program's status-3 slips; the names come from the branch, group and
            // operation purpose seeded in Start.
            var row = Body(Program.Get(Prefix + "/GetStkRomaneioByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 2))).Single();
            Assert.AreEqual("Filial Centro", (string)row["NomeFilial"]);
            Assert.AreEqual("Grupo Centro", (string)row["DescGrupoEconomico"]);
            Assert.AreEqual("Ajuste", (string)row["DescOperacaoFinalidade"]);
            Assert.AreEqual(3, (int)row["LxStatusRomaneio"]);
        }

        [Test]
        public void ItemsAreReadByTheirSlipAndTheSampleLoadsThem()
        {
            // Only slip 2's item has quantity 3, so searching by quantity returns that one item.
            var items = Body(Program.Get(Prefix + "/GetStkRomaneioItemByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", 3)));
            var item = items.Single();
            Assert.AreEqual("S1", (string)item["CodSku"]);
            Assert.AreEqual(-1, (int)item["LxFatorStkMovQtde"]);
            // The unit price is the value over the quantity, 100 / 3 ≈ 33.333…, compared with a
            // tolerance of 1e-9, so a rounded price fails.
            Assert.AreEqual(100.0 / 3, (double)item["PrecoUnitario"], 1e-9, "100 over 3 units keeps its fraction");
            // details=StkRomaneioItem asks the sample to nest each slip's items; slip 2 has a
            // single item of 3 units.
            var sample = Body(Program.Get(Prefix + "/GetSampleStkRomaneio?details=StkRomaneioItem"));
            var slip = sample.Single(r => (int)r["NumeroRomaneio"] == 2);
            Assert.AreEqual(3m, (decimal)slip["StkRomaneioItemList"].Single()["QtdeRomaneioItem"]);
        }

        [Test]
        public void OriginSlipLookupByBranchGivesOneRowPerBranch()
        {
            var bySlip = Body(Program.Get(Prefix + "/GetLookUpStkRomaneioOrigemByEntitySearch?propertyName=NumeroRomaneioOrigem&jEntitySearch="));
            // Looked up by slip number, the lookup gives one row per slip, so branch F10 shows at
            // least Program's three slips.
            Assert.That(bySlip.Count(r => (string)r["CodigoFilial"] == "F10"), Is.GreaterThanOrEqualTo(3), "one row per slip of the branch");
            var byBranch = Body(Program.Get(Prefix + "/GetLookUpStkRomaneioOrigemByEntitySearch?propertyName=CodigoFilial&jEntitySearch="));
            // Looked up by branch code, the rows collapse to one per branch, and that row's slip
            // key is 0.
            var row = byBranch.Single(r => (string)r["CodigoFilial"] == "F10");
            Assert.AreEqual("Filial Centro", (string)row["NomeFilial"]);
            Assert.AreEqual(0, (long)row["IdStkRomaneio"]);
        }

        [Test]
        public void StoreLookupAppliesTheClientsSearch()
        {
            // The client's search is an equality filter on the store code: L100 is Program's
            // store, and L999 matches nothing, which gives an empty array.
            var search = Uri.EscapeDataString("[{\"Field\":\"CodLoja\",\"Operator\":\"==\",\"Value\":\"L100\"}]");
            Assert.AreEqual("Loja Centro", (string)Body(Program.Get(Prefix + "/GetLookUpLjvLojaByEntitySearch?propertyName=CodLoja&jEntitySearch=" + search)).Single()["DescLoja"]);
            search = Uri.EscapeDataString("[{\"Field\":\"CodLoja\",\"Operator\":\"==\",\"Value\":\"L999\"}]");
            Assert.IsEmpty(Body(Program.Get(Prefix + "/GetLookUpLjvLojaByEntitySearch?propertyName=CodLoja&jEntitySearch=" + search)));
        }

        [Test]
        public void ControllerRefusesACallerWithoutThePermission()
        {
            // rui holds only administrative permissions; either refusal status is accepted.
            using (var response = Program.Get(Prefix + "/GetStkRomaneio", "rui", "pw2"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

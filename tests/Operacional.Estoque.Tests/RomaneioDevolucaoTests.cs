using System;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.RomaneioDevolucao;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The return slip screen (RomaneioDevolucao): its service reads the program's pending outgoing slip (3) with its
    /// invoice recipient and loads its items with what is still to come back; its controller reads the slip by its number
    /// and lists, through the returnable item lookup, only the items sent out that still have some to come back.
    /// </summary>
    [TestFixture]
    public class RomaneioDevolucaoTests
    {
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        [Test]
        public void ServiceReadsASlipWithItsRecipientAndItsItems()
        {
            var service = new RomaneioDevolucaoDomainService(Program.Headers()) { IsSecure = true };
            var search = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), "[{\"Field\":\"NumeroRomaneio\",\"Value\":3}]");
            var slip = service.GetStkRomaneioByEntitySearch(search, "").Single();
            Assert.AreEqual("F10", slip.CodigoPfj);
            Assert.AreEqual("Filial Centro Ltda", slip.Destinatario_RazaoSocialNomeCompleto);
            Assert.AreEqual("Caixa", slip.EspecieVolumes);
            Assert.AreEqual(2, slip.LxStatusRomaneio);
            var items = slip.StkRomaneioItemList.OrderBy(i => i.QtdeRomaneioItem).ToList();
            Assert.AreEqual(new[] { 4m, 5m, 50m }, items.Select(i => i.QtdeRomaneioItem).ToArray());
            Assert.AreEqual(2m, items[1].QtdeRomaneioItemRetornado);
        }
    
        [Test]
        public void ControllerReadsTheSlipAndLooksUpTheItemsStillToComeBack()
        {
            const string prefix = "BeltaroOperacionalEstoqueRomaneioDevolucao";
            var search = Uri.EscapeDataString("[{\"Field\":\"STK_ROMANEIO.NUMERO_ROMANEIO\",\"Value\":3}]");
            using (var response = Program.Get(prefix + "/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + search))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.AreEqual("Filial Centro", (string)JToken.Parse(body).Single()["NomeFilial"]);
            }
            // Slip 3's items go out (factor -1) on a slip whose operation moves stock in (factor 1): of its three items the
            // one of 4 came all back, so the 50 and the 5 (2 returned) are still returnable.
            using (var response = Program.Get(prefix + "/GetAllLookUpStkRomaneioItem"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = JToken.Parse(body).Where(r => (int)r["NumeroRomaneioOrigem"] == 3).Select(r => (decimal)r["QtdeRomaneioItemOrigem"]).OrderBy(q => q).ToArray();
                Assert.AreEqual(new[] { 5m, 50m }, rows);
            }
        }
    }
}

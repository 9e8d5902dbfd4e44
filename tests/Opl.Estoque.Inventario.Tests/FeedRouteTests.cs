/*
 * Checks the counted-SKU OData feed over HTTP against an inventory this fixture owns. Setup
 * inserts slip 583, its adjustment header and one item counted 5 over a balance of 4, and keeps
 * the slip id. Teardown deletes those rows by that id, children first. The test filters the feed
 * by the slip number and expects exactly one row. That row must carry the header's description,
 * the SKU code inserted by the assembly setup, and the counted quantity.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>
    /// The counted SKU screen's OData feed, served by the running program as ana: an inventory of its own (slip 583, the SKU
    /// counted 5), removed again afterwards so that the other fixtures' inventories stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        /// <summary>
        /// Database id of the inserted slip. The adjustment header and its item are keyed by the
        /// same value, which is how teardown finds all three.
        /// </summary>
        private long _romaneio;

        [OneTimeSetUp]
        public void InsertAnInventory()
        {
            using (var db = new BeltaroOperacional())
            {
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 583, ID_FILIAL_PFJ = 10, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 2, LX_STATUS_DOCUMENTO = 1 });
                // Saved before the id is read, because the database assigns the slip key on insert
                // and both child rows refer to it.
                db.SaveChanges();
                _romaneio = romaneio.ID_STK_ROMANEIO;
                // The adjustment header takes the slip's key as its own, and uses the shared
                // deposit from the assembly setup.
                db.STK_ROMANEIO_AJUSTE.Add(new STK_ROMANEIO_AJUSTE { ID_BELTARO = 1, ID_STK_ROMANEIO = _romaneio, LX_TIPO_AJUSTE = 1, DESC_INVENTARIO = "Inventario do Feed", NOME_RESPONSAVEL = "Ana", NUMERO_CONTAGENS = 1, LX_METODO_RECONTAGEM = 1, LX_STATUS_INVENTARIO = 3, ID_STK_DEPOSITO = Program.IdDeposito });
                db.SaveChanges();
                // The item's adjustment key is the slip id, since the header shares that key.
                // Counted 5 against a balance of 4.
                db.STK_ROMANEIO_AJUSTE_ITEM.Add(new STK_ROMANEIO_AJUSTE_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO_AJUSTE = _romaneio, ID_SKU = Program.IdSku, QTDE_CONTAGEM = 5, QTDE_SALDO = 4 });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void RemoveIt()
        {
            using (var db = new BeltaroOperacional())
            {
                // Deleted in child-to-parent order (items, then header, then slip), so no row is
                // removed while another still refers to it.
                db.STK_ROMANEIO_AJUSTE_ITEM.RemoveRange(db.STK_ROMANEIO_AJUSTE_ITEM.Where(i => i.ID_STK_ROMANEIO_AJUSTE == _romaneio));
                db.STK_ROMANEIO_AJUSTE.RemoveRange(db.STK_ROMANEIO_AJUSTE.Where(a => a.ID_STK_ROMANEIO == _romaneio));
                db.STK_ROMANEIO.RemoveRange(db.STK_ROMANEIO.Where(r => r.ID_STK_ROMANEIO == _romaneio));
                db.SaveChanges();
            }
        }

        [Test]
        public void ConsultaSKUInventariadoFeedServesTheCountedSkusOfTheInventory()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOplEstoqueInventarioConsultaSKUInventariadoOData/StkRomaneioAjusteItem?$filter=NumeroRomaneio eq 583", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Single throws when zero or several rows match, so slip number 583 must not be
                // inserted by any other fixture.
                var row = JObject.Parse(body)["value"].Single();
                Assert.AreEqual(new object[] { "Inventario do Feed", "A1-P", 5m }, new object[] { (string)row["DescInventario"], (string)row["CodSku"], (decimal)row["QtdeContagem"] });
            }
        }
    }
}

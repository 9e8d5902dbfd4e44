/*
 * Posts a one-row CSV batch to the order-products import action, then reads the database to check
 * the new batch row and its single item. Seed records the highest batch id before the test. The
 * assertion and Restore use that id to pick out only the rows added afterwards. Restore queues the
 * items before their batches and deletes both in one save.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>
    /// A batch file imported through the order-products screen's controller as ana: the request's saves stamp the caller's
    /// tenant on the batch row, which the import (PedidoCompraProdutoLote.AddPedidoLote) leaves empty, so the tenant's batch
    /// run and monitor see it. The rows it adds are removed afterwards.
    /// </summary>
    [TestFixture]
    public class LoteImportadoTests
    {
        /// <summary>
        /// Highest batch id present when the fixture starts; every batch with a larger id is
        /// treated as created here.
        /// </summary>
        private int ultimoLote;

        [OneTimeSetUp]
        public void Seed()
        {
            // Program seeds three batches, so Max has rows to work on.
            using (var db = new BeltaroOperacional())
                ultimoLote = db.GALRALIO_PEDIDO_LOTE.Max(l => l.ID_GALRALIO_PEDIDO_LOTE);
        }

        [OneTimeTearDown]
        public void Restore()
        {
            using (var db = new BeltaroOperacional())
            {
                db.GALRALIO_PEDIDO_LOTE_ITEM.RemoveRange(db.GALRALIO_PEDIDO_LOTE_ITEM.Where(i => i.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.GALRALIO_PEDIDO_LOTE.RemoveRange(db.GALRALIO_PEDIDO_LOTE.Where(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.SaveChanges();
            }
        }

        [Test]
        public void PedidoCompraProdutoImportSavesTheBatchUnderTheCallersTenant()
        {
            var content = new MultipartFormDataContent();
            // The second header equals the seeded store code L100, and the one data row asks for 3
            // units of the seeded SKU S1.
            content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("Codigo_SKU;L100\nS1;3\n")), "file", "lote.csv");
            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraPedidoCompraProduto/InserirListaDePedidoDeCompra", "ana", "pw1", content))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                // Single fails if the import added no batch or more than one.
                var importado = db.GALRALIO_PEDIDO_LOTE.Include("GALRALIO_PEDIDO_LOTE_ITEM_LISTA").Single(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote);
                // Tenant and group 1 are the caller's; the batch must be pending and free of
                // errors, and its LOG text is shown if the comparison fails.
                Assert.AreEqual(new object[] { 1, 1, true, false }, new object[] { importado.ID_BELTARO, importado.ID_GPECON, importado.INDICA_PENDENTE, importado.INDICA_ERRO }, importado.LOG);
                var linha = importado.GALRALIO_PEDIDO_LOTE_ITEM_LISTA.Single();
                // The item gets the caller's tenant too, with the SKU code and the quantity read
                // from the CSV row.
                Assert.AreEqual(new object[] { 1, "S1", 3m }, new object[] { linha.ID_BELTARO, linha.COD_SKU, linha.QTDE });
            }
        }
    }
}

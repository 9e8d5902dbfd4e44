/*
 * Exercises the purchase order screen in three ways. It lists orders through the controller, and
 * it sends a one-entity Breeze save and then reads the stored column back. It also calls the
 * domain service directly with a serialized entity search. All three rely on the order and lines
 * that Program seeds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>The purchase order screen (PedidoCompra): its controller and its service, as ana (tenant 1).</summary>
    [TestFixture]
    public class PedidoCompraTests
    {
        [Test]
        public void PedidoCompraListsTheOrdersWithSupplierBranchAndQuantity()
        {
            var order = Get("BeltaroOperacionalCompraPedidoCompra/GetGalralioPedido").Single(o => (int)o["IdGalralioPedido"] == Pedido);

            // Here the branch appears by its name; 10 is the order's seeded QTDE_TOTAL_PEDIDO.
            Assert.AreEqual(new object[] { 501, "Fornecedor Um", "Filial Centro", 10m },
                new object[] { (int)order["NumeroPedido"], (string)order["NomeFornecedor"], (string)order["NomeFilial"], (decimal)order["QtdeTotalPedido"] });
        }

        [Test]
        public void PedidoCompraSavesTheSuppliersOrderNumberOfAnOrder()
        {
            // The NoAssociations list gives the flat order object that the save bundle needs.
            var order = (JObject)Get("BeltaroOperacionalCompraPedidoCompra/GetGalralioPedidoNoAssociations").Single(o => (int)o["IdGalralioPedido"] == Pedido);
            order["NumPedidoFornecedor"] = "PF-9";
            // The original-values map names NumPedidoFornecedor, marking it as the property
            // changed in this Modified entity.
            using (var response = Save("BeltaroOperacionalCompraPedidoCompra", order, "GalralioPedido:#Beltaro.Operacional.Compra.BV.PedidoCompra", "Modified", new JObject { ["NumPedidoFornecedor"] = null }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            // A fresh context reads the row straight from the database, so the check does not
            // depend on any cached entity.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("PF-9", db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido).NUM_PEDIDO_FORNECEDOR);
        }

        [Test]
        public void PedidoCompraServiceListsTheLinesOfTheSearchedOrderWithTheirSku()
        {
            var search = new EntitySearch("GalralioPedidoItem");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, Pedido));
            // The service takes the search serialized as a list, here holding one EntitySearch
            // with its field, operator and value.
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var lines = new PedidoCompraDomainService(Headers()).GetGalralioPedidoItemByEntitySearchNoAssociations(serialized).ToList();

            // AreEquivalent ignores order: the two seeded lines have 10 and 5 units, and both use
            // the single seeded SKU.
            CollectionAssert.AreEquivalent(new[] { 10m, 5m }, lines.Select(l => l.QtdePedido));
            Assert.That(lines.Select(l => l.DescSku), Is.All.EqualTo("Camisa Azul"));
        }
    }
}

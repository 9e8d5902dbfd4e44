using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>Issue 42's PedidoLoja job: the purchase order screen's save, through the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class JobFaultTests
    {
        [Test]
        public void PedidoSaveWritesANewPurchaseOrder()
        {
            var pedido = new JObject
            {
                ["IdGalralioPedido"] = -1, ["NumeroPedido"] = 842, ["NumPedidoFornecedor"] = "F-842", ["IdFornecedor"] = 1, ["IdFilialPedido"] = 1, ["IdPedidoStatus"] = 1,
                ["DataEmissao"] = "2024-05-03T00:00:00", ["DataDigitacao"] = "2024-05-03T00:00:00", ["QtdeTotalPedido"] = 4, ["QtdeTotalEntregar"] = 4,
                ["ValorOriginalTotal"] = 420, ["ValorEntregarTotal"] = 420, ["Obs"] = "Reposicao",
                ["entityAspect"] = new JObject { ["entityTypeName"] = "GalralioPedido:#Beltaro.Operacional.PedidoLoja.BV.Pedido", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() }
            };
            var bundle = new JObject { ["entities"] = new JArray(pedido), ["saveOptions"] = new JObject() };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var row = db.GALRALIO_PEDIDO.Set.Single(p => p.NUMERO_PEDIDO == 842);
                Assert.AreEqual(new object[] { 1, "F-842", 420m, "Reposicao" }, new object[] { row.ID_BELTARO, row.NUM_PEDIDO_FORNECEDOR, row.VALOR_ORIGINAL_TOTAL, row.OBS });
            }
        }
    }
}

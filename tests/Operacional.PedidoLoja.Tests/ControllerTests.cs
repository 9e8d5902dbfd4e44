using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>The module's controllers (the store order API and the purchase order feed), served by the running program.</summary>
    [TestFixture]
    public class ControllerTests
    {
        private static string Send(HttpMethod method, string path, HttpStatusCode expected, string user = "ana", string password = "pw1")
        {
            using (var response = Program.Host.Send(method, path, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, body);
                return body;
            }
        }

        [Test]
        public void PedidoFeedServesThePurchaseOrders()
        {
            var rows = (JArray)JObject.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedidoOData/GalralioPedido", HttpStatusCode.OK))["value"];

            var pedido = rows.Single(r => (int)r["NumeroPedido"] == 777);
            Assert.AreEqual(300m, (decimal)pedido["ValorOriginalTotal"]);
        }

        [Test]
        public void PedidoListsOnlyTheCallersShowroomingOrdersNotYetSentToTheOms()
        {
            var ids = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedido/ListaShowroomingsNaoSolicitados", HttpStatusCode.OK)).Select(i => (long)i).ToList();

            Assert.That(ids, Does.Contain(Program.P100));
            Assert.That(ids, Has.No.Member(Program.P200).And.No.Member(Program.P300), "already in the OMS / not showrooming");
            Assert.That(ids, Has.No.Member(9400L), "the other tenant's order");
        }

        [Test]
        public void PedidoRefusesAStatusChangeWithoutTheOrder()
        {
            var body = Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?id_pedido=00000000-0000-0000-0000-000000000000&status=2", HttpStatusCode.OK);

            StringAssert.Contains("O pedido Guid deve ser informado.", body);
        }

        [Test]
        public void PedidoAcceptsOnlyTheCancelStatusFromTheOms()
        {
            Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?orderId=P100&idfulfillment=f1&locationId=L1&status=PAID", HttpStatusCode.BadRequest);
        }

        [Test]
        public void ACallerWithoutThePermissionIsRefusedTheFeed()
        {
            Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedidoOData/GalralioPedido", HttpStatusCode.Unauthorized, "rui", "pw2");
        }
    }
}

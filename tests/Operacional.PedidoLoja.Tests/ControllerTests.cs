/*
 * Calls the module's HTTP endpoints on the shared host that Program starts, logging in as one of
 * the users in Program.Users. It checks status codes and JSON bodies against the rows Program
 * inserts. Send asserts the expected status, uses the body as the failure message and returns the
 * body text for parsing. The tests cover the purchase order OData feed and report, the store
 * orders feed scoped by tenant, group and branch, the showrooming list, the status endpoint's
 * refusals and the permission check.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>The module's controllers (the store order API and the purchase order feed), served by the running program.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Reads the body before asserting, so an unexpected status reports the server's response
        /// text. The defaults are the unrestricted login.
        /// </summary>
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
            // OData feeds wrap their rows in a value array.
            var rows = (JArray)JObject.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedidoOData/GalralioPedido", HttpStatusCode.OK))["value"];

            // Single fails if order 777 is missing or appears twice. 300 is the total that Program
            // gives it.
            var pedido = rows.Single(r => (int)r["NumeroPedido"] == 777);
            Assert.AreEqual(300m, (decimal)pedido["ValorOriginalTotal"]);
        }

        /// <summary>The purchase orders' report: the module's reports assembly feeds it the searched orders of the caller's tenant (778 of the same tenant and tenant 2's 779 left out).</summary>
        [Test]
        public void PedidoReportListsTheSearchedPurchaseOrders()
        {
            // Searches numbers 777 and 779 with the in operator. 779 belongs to tenant 2, so only
            // 777 may come back.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalPedidoLojaPedido/GetGalralioPedidoToReportXml", "ana", "pw1", "Pedidos", "[{\"Field\":\"NumeroPedido\",\"Operator\":\"in\",\"Value\":[777,779]}]", "", "[NumeroPedido]", "", "false");

            Assert.AreEqual(new[] { 777 }, rows.Cast<Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido>().Select(r => r.NumeroPedido).ToArray());
        }

        /// <summary>The store orders feed lists the caller's tenant's orders of its group and, when it has any, of its branches.</summary>
        [TestCase("ana", "pw1", new[] { "P100", "P200", "P300", "P610", "P620" })]
        [TestCase("bia", "pw3", new[] { "P610", "P620" })]
        [TestCase("caio", "pw4", new[] { "P640" })]
        public void ConsultaPedidoCompraFeedListsTheOrdersOfTheCallersTenantGroupAndBranches(string user, string password, string[] numeros)
        {
            var rows = (JArray)JObject.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaConsultaPedidoCompraOData/LjvPedido", HttpStatusCode.OK, user, password))["value"];

            // Only store L1's rows are compared. The unrestricted login sees its group's P100 to
            // P300 plus the branch orders P610 and P620. The login limited to branches 10 and 20
            // sees only those two. The group-2 login limited to branch 10 sees only P640, not
            // P400, which has no branch.
            CollectionAssert.AreEquivalent(numeros, rows.Where(r => (string)r["CodLoja"] == "L1").Select(r => (string)r["NumeroPedido"]));
        }

        /// <summary>The status is kept out of the view's search ("filtros que nunca podem ser desabilitados") and applied from the client's search.</summary>
        [Test]
        public void ConsultaPedidoCompraFeedSearchesTheOrdersByStatus()
        {
            // The JSON search is base64-encoded and then URL-escaped, since base64 output can hold
            // + and / characters. Of the seeded orders only P620 has status 1.
            var search = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("[{\"Field\":\"LJV_PEDIDO.LX_STATUS_PEDIDO\",\"Value\":1}]"));
            var rows = (JArray)JObject.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaConsultaPedidoCompraOData/GetLjvPedidoByEntitySearch?jEntitySearch=" + System.Uri.EscapeDataString(search), HttpStatusCode.OK))["value"];

            Assert.AreEqual(new[] { "P620" }, rows.Select(r => (string)r["NumeroPedido"]).ToArray());
        }

        [Test]
        public void PedidoListsOnlyTheCallersShowroomingOrdersNotYetSentToTheOms()
        {
            // The endpoint answers a bare JSON array of order ids, read as longs to match
            // Program's ids.
            var ids = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedido/ListaShowroomingsNaoSolicitados", HttpStatusCode.OK)).Select(i => (long)i).ToList();

            Assert.That(ids, Does.Contain(Program.P100));
            Assert.That(ids, Has.No.Member(Program.P200).And.No.Member(Program.P300), "already in the OMS / not showrooming");
            // 9400 is Program's P400, seeded under group 2.
            Assert.That(ids, Has.No.Member(9400L), "the other tenant's order");
        }

        [Test]
        public void PedidoRefusesAStatusChangeWithoutTheOrder()
        {
            // The refusal comes back in a 200 response body, not as an error status.
            var body = Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?id_pedido=00000000-0000-0000-0000-000000000000&status=2", HttpStatusCode.OK);

            StringAssert.Contains("O pedido Guid deve ser informado.", body);
        }

        [Test]
        public void PedidoAcceptsOnlyTheCancelStatusFromTheOms()
        {
            // OMS parameters with a status other than cancel get a 400. The body is not checked.
            Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?orderId=P100&idfulfillment=f1&locationId=L1&status=PAID", HttpStatusCode.BadRequest);
        }

        [Test]
        public void ACallerWithoutThePermissionIsRefusedTheFeed()
        {
            // This login's permissions name only another functional point, so the feed answers
            // 401.
            Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedidoOData/GalralioPedido", HttpStatusCode.Unauthorized, "rui", "pw2");
        }
    }
}

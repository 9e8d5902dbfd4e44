/*
 * Checks the order search dialog's read paths against orders 501 and 502, which must already be in
 * the database before the tests run. The paths are the domain service by key, the screen's list
 * and the feed over HTTP, and the report data source by reflection. A further test checks that a
 * user without the module's permission is refused. No test inserts or changes data.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;
using Beltaro.Adm.NF.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The order search dialog of the invoice screens: its domain service, its Web API screen and feed, and its report data source.</summary>
    [TestFixture]
    public class ModalBuscaPedidosVinculoNFTests
    {
        [Test]
        public void ServiceReadsTheOrdersWithSupplierStoreAndStatus()
        {
            using (var service = new ModalBuscaPedidosVinculoNFDomainService(Program.Headers()))
            {
                // Program.Pedido501 holds the key of order 501. The row joins the supplier's code
                // and name, the store code, and the status with its description.
                var row = service.GetGalralioPedidoByKey(Program.Pedido501);
                Assert.AreEqual(new object[] { 501, "F1", "Fornecedor Um", "L100", "Em Elaboração", 1 },
                    new object[] { row.NumeroPedido, row.CodigoFornecedor, row.NomeFornecedor, row.CodLoja, row.DescStatus, row.LxStatusGalralioPedido });
                // An unknown key gives null.
                Assert.IsNull(service.GetGalralioPedidoByKey(-1));
            }
        }

        [Test]
        public void ScreenListsTheOrders()
        {
            var rows = Program.Get("BeltaroAdmNfModalBuscaPedidosVinculoNF/GetGalralioPedido");
            // Each row becomes description:number and the pairs are sorted as strings.
            // Cancelado:502 comes before Em Elaboração:501, so the expected text holds whatever
            // order the action uses.
            Assert.AreEqual("Cancelado:502,Em Elaboração:501", string.Join(",", rows.Select(r => (string)r["DescStatus"] + ":" + (int)r["NumeroPedido"]).OrderBy(v => v)));
        }

        [Test]
        public void FeedServesTheOrders()
        {
            var rows = Program.Get("BeltaroAdmNfModalBuscaPedidosVinculoNFOData/GalralioPedido");
            // NumeroPedido is read as a string, so the sort is by text; for these two three-digit
            // numbers that matches numeric order.
            Assert.AreEqual("501,502", string.Join(",", rows.Select(r => (string)r["NumeroPedido"]).OrderBy(v => v)));
        }

        [Test]
        public void AUserWithoutTheModulesPermissionIsRefused()
        {
            // Only a non-OK status is asserted, so any refusal code passes.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmNfModalBuscaPedidosVinculoNF/GetGalralioPedido", "rui", "pw2"))
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
        }

        [Test]
        public void ReportListsTheOrdersOfTheFilter()
        {
            // Filters on order 502, whose status description is Cancelado.
            var filter = new JArray(new JObject { ["Field"] = "GALRALIO_PEDIDO.NUMERO_PEDIDO", ["Operator"] = "==", ["Value"] = 502 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ModalBuscaPedidosVinculoNFDataSource).GetMethod("GetLocalGalralioPedido", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The private GetLocalGalralioPedido is called by reflection with the processing
                // report, which carries the filter and token parameters.
                var rows = ((System.Collections.Generic.IEnumerable<GalralioPedido>)method.Invoke(new ModalBuscaPedidosVinculoNFDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { "Cancelado" }, rows.Select(r => r.DescStatus).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

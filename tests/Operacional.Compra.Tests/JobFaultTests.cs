/*
 * Checks that a search on the table-prefixed order-number field finds the seeded order 501 by two
 * routes: the consultation controller's entity-search action, and the report data source that
 * reads the same search from a report parameter. Both tests share the Search JSON.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra;
using Beltaro.Operacional.Compra.BV.Reports;
using NUnit.Framework;

namespace Operacional.Compra.Tests
{
    /// <summary>Jobs that failed on good input: the order query searched on a table-prefixed field, as ana.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        /// <summary>
        /// The field carries the table name before the column, and 501 is the NUMERO_PEDIDO that
        /// Program seeds, so a match yields exactly that order.
        /// </summary>
        private const string Search = "[{\"Field\":\"GALRALIO_PEDIDO.NUMERO_PEDIDO\",\"Value\":501}]";

        [Test]
        public void ConsultaPedidoCompraSearchOnTheOrderNumberFindsTheOrder()
        {
            // The search travels in the query string, so it is URI-escaped to keep its quotes and
            // brackets intact.
            var rows = Program.Get("BeltaroOperacionalCompraConsultaPedidoCompra/GetGalralioPedidoByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(Search));

            Assert.AreEqual(new[] { Program.Pedido }, rows.Select(r => (int)r["IdGalralioPedido"]).ToArray());
        }

        [Test]
        public void ConsultaPedidoCompraDataSourceFeedsTheReportWithTheSearchedOrder()
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = Search });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            object rows;
            // The fetch method is non-public, so it is called by reflection; rethrowing the inner
            // exception makes a failure show the data source's own error.
            try { rows = typeof(ConsultaPedidoCompraDataSource).GetMethod("GetLocalGalralioPedido", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new ConsultaPedidoCompraDataSource(), new object[] { report }); }
            catch (TargetInvocationException e) { throw e.InnerException; }

            Assert.AreEqual(new[] { 501 }, ((IEnumerable)rows).Cast<GalralioPedido>().Select(p => p.NumeroPedido).ToArray());
        }
    }
}

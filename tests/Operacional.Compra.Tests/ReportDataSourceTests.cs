/*
 * Calls the report data sources the way a report binds them. Fetch builds a processed Telerik
 * report whose parameters hold an empty JqueryExpression and the default user's Basic header. It
 * then invokes the data source's non-public fetch method by reflection and returns its rows. The
 * monitor test instead goes through the controller's XML export helper, with a filter on failed
 * batches, after adding a failed batch for tenant 2.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Compra.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Compra.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// Each case names a data source, its fetch method and a field; at least one returned row
        /// must hold the seeded value in that field.
        /// </summary>
        [TestCase(typeof(CadastroStatusPedidoDataSource), "GetLocalGalralioPedidoStatus", "DescStatus", "Cancelado")]
        [TestCase(typeof(AlteracaoStatusPedidoItemDataSource), "GetLocalGalralioPedidoItem", "DescSku", "Camisa Azul")]
        [TestCase(typeof(CancelamentoPedidoItemDataSource), "GetLocalGalralioPedidoItem", "DescLoja", "Loja Centro")]
        [TestCase(typeof(SugestaoCompraDataSource), "GetLocalStkLojaSortimentoSkuParentComposition", "DescLojaSortimento", "Sortimento Verão")]
        [TestCase(typeof(SugestaoComprasDataSource), "GetLocalStkLojaSortimentoSku", "CodSku", "S1")]
        [TestCase(typeof(ConsultaPedidoCompraDataSource), "GetLocalGalralioPedido", "NomeFornecedor", "Fornecedor Um")]
        public void DataSourceFeedsTheReportWithTheCallersRows(Type dataSource, string member, string field, string expected)
        {
            // Each row is turned into a JSON object, so rows of any type can be read by field
            // name.
            Assert.That(Fetch(dataSource, member).Select(r => (string)JObject.FromObject(r)[field]), Does.Contain(expected));
        }

        [Test]
        public void PedidoConsumivelDataSourceFindsNoOrdersTheyLiveInTheErp()
        {
            // This source must return no rows at all, even with the caller's seeded orders
            // present.
            Assert.IsEmpty(Fetch(typeof(PedidoConsumivelDataSource), "GetLocalPedidoConsumivel"));
        }

        [Test]
        public void ModalMonitorPedidoCompraLoteReportExportFeedsItsDataSourceWithTheCallersBatchesOfTheFilter()
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                // A failed batch of tenant 2 matching the same filter; it is left in the database
                // after the test.
                db.GALRALIO_PEDIDO_LOTE.Add(new Beltaro.Operacional.BM.GALRALIO_PEDIDO_LOTE { ID_BELTARO = 2, ID_GPECON = 2, COD_LOJA = "L200", DATA_IMPORTACAO = new DateTime(2024, 5, 6), INDICA_ERRO = true, LOG = "Loja inexistente" });
                db.SaveChanges();
            }
            // The filter keeps only batches whose INDICA_ERRO is true, and the remaining arguments
            // are empty strings and "false".
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroOperacionalCompraModalMonitorPedidoCompraLote/GetGalralioPedidoLoteToReportXml", "ana", "pw1",
                "Lotes", "[{\"Field\":\"GALRALIO_PEDIDO_LOTE.INDICA_ERRO\",\"Value\":true}]", "", "", "", "false");
            Assert.AreEqual(new[] { "SKU inexistente" }, rows.Select(r => (string)JObject.FromObject(r)["Log"]).ToArray(), "tenant 1's failed batch, not its other two nor tenant 2's");
        }

        private static object[] Fetch(Type dataSource, string member)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // Both binding flags are needed because every fetch method is a private instance
            // member.
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            object rows;
            // A new instance is created for each call, and the inner exception is rethrown so a
            // failing data source shows its own error.
            try { rows = method.Invoke(Activator.CreateInstance(dataSource), new object[] { report }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            // The rows are copied into an array, so the caller can enumerate them more than once.
            return ((IEnumerable)rows).Cast<object>().ToArray();
        }
    }
}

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
        [TestCase(typeof(CadastroStatusPedidoDataSource), "GetLocalGalralioPedidoStatus", "DescStatus", "Cancelado")]
        [TestCase(typeof(AlteracaoStatusPedidoItemDataSource), "GetLocalGalralioPedidoItem", "DescSku", "Camisa Azul")]
        [TestCase(typeof(CancelamentoPedidoItemDataSource), "GetLocalGalralioPedidoItem", "DescLoja", "Loja Centro")]
        [TestCase(typeof(SugestaoCompraDataSource), "GetLocalStkLojaSortimentoSkuParentComposition", "DescLojaSortimento", "Sortimento Verão")]
        [TestCase(typeof(SugestaoComprasDataSource), "GetLocalStkLojaSortimentoSku", "CodSku", "S1")]
        [TestCase(typeof(ConsultaPedidoCompraDataSource), "GetLocalGalralioPedido", "NomeFornecedor", "Fornecedor Um")]
        public void DataSourceFeedsTheReportWithTheCallersRows(Type dataSource, string member, string field, string expected)
        {
            Assert.That(Fetch(dataSource, member).Select(r => (string)JObject.FromObject(r)[field]), Does.Contain(expected));
        }

        [Test]
        public void PedidoConsumivelDataSourceFindsNoOrdersTheyLiveInTheErp()
        {
            Assert.IsEmpty(Fetch(typeof(PedidoConsumivelDataSource), "GetLocalPedidoConsumivel"));
        }

        private static object[] Fetch(Type dataSource, string member)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            object rows;
            try { rows = method.Invoke(Activator.CreateInstance(dataSource), new object[] { report }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
            return ((IEnumerable)rows).Cast<object>().ToArray();
        }
    }
}

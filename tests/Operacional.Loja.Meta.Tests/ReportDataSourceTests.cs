using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Loja.Meta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        private static JObject[] Fetch(object dataSource, string member)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [TestCase(typeof(ConsultaMetaLojaDataSource), "GetLocalWLjvMetaComparaLoja", "CodLoja", "L100")]
        [TestCase(typeof(ConsultaMetaLojaVendedorDataSource), "GetLocalWLjvMetaComparaLojaVendedor", "CodVendedor", "V7")]
        [TestCase(typeof(DistribuicaoMetaLojaDataSource), "GetLocalLjvMetaPeriodo", "DescMetaPeriodo", "Marco")]
        [TestCase(typeof(DistribuicaoMetaLojaVendedorDataSource), "GetLocalLjvMetaVendedor", "ValorFinanceiro", 4000)]
        [TestCase(typeof(CenarioMetaLojaDataSource), "GetLocalLjvMetaCenario", "DescCenario", "Cenario 2024")]
        public void DataSourceFeedsTheReportWithTheCallersRows(Type dataSource, string member, string field, object expected)
        {
            var rows = Fetch(Activator.CreateInstance(dataSource), member);

            if (expected is string)
                Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
            else
                Assert.AreEqual(new[] { Convert.ToDecimal(expected) }, rows.Select(r => (decimal)r[field]).ToArray(), "the seller's 40% of the day's 10,000");
        }
    }
}

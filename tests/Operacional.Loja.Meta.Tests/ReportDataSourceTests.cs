/*
 * Drives each report data source the way the report engine would, and checks the rows it returns.
 * Fetch builds a report definition with a search expression and the default user's authorization
 * header, and adds a report filter when one is given. It wraps the definition in a processed
 * report and invokes the named non-public instance method with that report by reflection. The rows
 * come back as JSON objects, so the tests can read fields by name whatever the row type. The
 * parameterized test checks one field per data source, and the trend test passes a scenario search
 * instead of a filter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Loja.Meta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token, with a report filter on a text field.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// The search goes into the JqueryExpression parameter and is empty by default.
        /// </summary>
        private static JObject[] Fetch(object dataSource, string member, string search = "", Telerik.Reporting.Filter filter = null)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = search });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            if (filter != null)
                definition.Filters.Add(filter);
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetMethod returns null when no non-public instance method has that name, so a
            // misspelt member fails at Invoke with a NullReferenceException.
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception, so a failing test shows that exception
                // type instead of the reflection wrapper.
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
            // A filter is built only for string expectations, so in the numeric case (4000) every
            // row the data source returns is compared.
            var rows = Fetch(Activator.CreateInstance(dataSource), member, filter: expected is string ? new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, (string)expected) : null);

            // String fields are trimmed before they are compared, so padded column values still
            // match. The numeric case expects exactly one row.
            if (expected is string)
                Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
            else
                Assert.AreEqual(new[] { Convert.ToDecimal(expected) }, rows.Select(r => (decimal)r[field]).ToArray(), "the seller's 40% of the day's 10,000");
        }

        [Test]
        public void ConsultaTendenciaMetaFeedsTheReportWithTheSellersTrendOfTheSearchedScenario()
        {
            // The search is a JSON list of field and value conditions, read through the
            // JqueryExpression parameter. Here it selects scenario 1.
            var rows = Fetch(new ConsultaTendenciaMetaDataSource(), "GetLocalWLjvMetaComparaLojaVendedor", "[{\"Field\":\"IdMetaCenario\",\"Value\":1}]");

            Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.All.EqualTo("V7"));
            // Only the first row's total is checked.
            Assert.AreEqual(4000m, (decimal)rows[0]["ValorTotalMeta"]);
        }
    }
}

/*
 * Feeds the three report data sources the way the report engine binds them. A Telerik report
 * definition carries the user's search as JqueryExpression and ana's Basic header as
 * AuthorizationToken, and it is wrapped in a processing report. The data source's non-public
 * member is then invoked with that report by reflection. A last test goes through the program's
 * export route for the rule report.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.LGPD.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token and the user's search.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        private static JObject[] Fetch(object dataSource, string member, string jqueryExpression)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = jqueryExpression });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The data source members are not public, so the lookup asks for NonPublic instance
            // methods.
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // Each item becomes a JObject so its key can be read by name.
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [TestCase(typeof(GestaoFinalidadesDataSource), "GetLocalEmptyFilter", "Id", 4)]
        [TestCase(typeof(GestaoLGPDDataSource), "GetLocalEmptyFilter", "Id", 4)]
        [TestCase(typeof(ManutencaoRegraLgpdDataSource), "GetLocalEmptyFilterManutencaoLgpd", "ID", 4)]
        [TestCase(typeof(GestaoFinalidadesDataSource), "GetLocalEmptyFilter", null, 0)]
        public void DataSourceFeedsTheReportWithTheFilterOfTheUsersSearch(Type dataSource, string member, string field, int expected)
        {
            // The search asks for the key to equal 4. With no field it is an empty string, which
            // must yield one blank filter with key 0.
            var search = field == null ? "" : "[{\"Field\":\"" + field + "\",\"Operator\":\"==\",\"Value\":4}]";

            var rows = Fetch(Activator.CreateInstance(dataSource), member, search);

            // With no field, the key is read from Id.
            Assert.AreEqual(new[] { expected }, rows.Select(r => (int)r[field ?? "Id"]).ToArray(), field == null ? "no search: one blank filter" : "the search's value");
        }

        [Test]
        public void ManutencaoRegraLgpdReportExportFeedsItsReportWithTheSearchedFilter()
        {
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmLgpdManutencaoRegraLgpd/GetEmptyFilterManutencaoLgpdToReportXml", "ana", "pw1",
                "Regras", "[{\"Field\":\"ID\",\"Operator\":\"==\",\"Value\":4}]", "ID = 4", "[ID:Id]", "", "false");

            // Each exported row must carry ID 4, the value in the search.
            Assert.AreEqual(new[] { 4 }, rows.Select(r => (int)((dynamic)r).ID).ToArray());
        }
    }
}

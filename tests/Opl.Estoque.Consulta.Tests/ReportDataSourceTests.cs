/*
 * Runs report data sources in-process the way the report engine would. Fetch builds a report
 * definition with two parameters: an empty query expression and the Authorization header. It adds
 * one filter, processes the definition, and calls the named non-public instance method on a new
 * data source through reflection. Each returned row becomes a JSON object. Each test case pairs a
 * data source with a filter field and value, plus a second field whose trimmed value every
 * returned row must share.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token, with a report filter on a text field.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        internal static JObject[] Fetch(Type dataSource, string member, Telerik.Reporting.Filter filter)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            definition.Filters.Add(filter);
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            try
            {
                // The data source's member takes the processed report, so it reads its parameters
                // and filter from there rather than from the definition.
                var rows = (IEnumerable)dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(dataSource), new object[] { report });
                return rows.Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception reports the data source's own failure instead of
                // the reflection wrapper. The rethrown exception's stack trace then starts here.
                throw e.InnerException;
            }
        }

        [TestCase(typeof(ConsultaSaldoEstoqueDataSource), "GetLocalStkSaldoSku", "CodSku", "S2", "QtdeEstoque", "7")]
        [TestCase(typeof(ConsultaEstoqueDataDataSource), "GetLocalEstoqueNaData", "CodSku", "S1", "QtdeEstoque", "99")]
        [TestCase(typeof(ConsultaSaldoEstoqueDataDataSource), "GetLocalStkRomaneioItem", "CodSku", "S1", "CodDeposito", "D1")]
        [TestCase(typeof(ConsultaMovEstoqueValorizacaoDataSource), "GetLocalStkRomaneioItem", "DescSku", "Camisa Azul", "CodSku", "S1")]
        [TestCase(typeof(ConsultaEnvioRecebimentoLotesDataSource), "GetLocalStkSaldoLoteExterno", "CodLoja", "L100", "NumeroLote", "777")]
        public void DataSourceFeedsTheReportWithTheFilteredRows(Type dataSource, string member, string field, string value, string other, string expected)
        {
            // The filter expression names the row property, so the first case filters on
            // "=Fields.CodSku" equal to "S2" and then expects QtdeEstoque "7" on every row.
            var rows = Fetch(dataSource, member, new Telerik.Reporting.Filter("=Fields." + field, Telerik.Reporting.FilterOperator.Equal, value));

            Assert.IsNotEmpty(rows);
            // IsNotEmpty is needed because Is.All passes on an empty sequence. Trim lets padded
            // text columns compare equal to the expected value.
            Assert.That(rows.Select(r => ((string)r[other]).Trim()), Is.All.EqualTo(expected));
        }
    }
}

/*
 * Drives report data sources and one report export the way the report engine would. Fetch builds a
 * report definition with three things: an empty JqueryExpression parameter, an AuthorizationToken
 * parameter taken from the Authorization header of Program.Headers(), and one filter. It wraps the
 * definition in a processing report and hands that report to a non-public instance method picked
 * by name. Each returned item becomes a JObject. The parameterized test expects the filter to
 * leave exactly the one matching row, and the export test seeds two payment terms and expects
 * neither of them back.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.CadastroBase.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token, with a report filter on a text field.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// Reflection is needed because the data source members are non-public. A misspelt member
        /// name makes GetMethod return null, and the Invoke below then fails with a
        /// NullReferenceException, which the catch does not handle.
        /// </summary>
        private static JObject[] Fetch(object dataSource, string member, Telerik.Reporting.Filter filter)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            definition.Filters.Add(filter);
            // The data source method receives this processing report, not the definition, so
            // parameters and filters reach it only through the report built here.
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The result is read as a plain IEnumerable, so any element type works.
                // JObject.FromObject lets the tests look fields up by property name.
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception makes a failing test show the data source's own
                // exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// The last two cases call the same member name on two different data sources and expect
        /// the same row.
        /// </summary>
        [TestCase(typeof(SerieDataSource), "GetLocalMvdDocumentoSerie", "DescSerie", "Serie Dois")]
        [TestCase(typeof(SerieFilialDataSource), "GetLocalTbcFilial", "NomeFilialSerie", "Filial Centro")]
        [TestCase(typeof(GrupoEconomicoAdmDataSource), "GetLocalTbcGrupoEconomico", "DescGrupoEconomico", "Grupo Um")]
        [TestCase(typeof(LookUpTcsSistemaIntegracaoDataSource), "GetLocalTcsSistemaIntegracao", "CodSistemaIntegracao", "ERP")]
        [TestCase(typeof(RegraImpostoLocalDataSource), "GetLocalLcfImpostoRegra", "DescImpostoRegra", "ICMS venda")]
        [TestCase(typeof(RegraImpostoLocalImportacaoDataSource), "GetLocalLcfImpostoRegra", "DescImpostoRegra", "ICMS venda")]
        public void DataSourceFeedsTheReportWithTheFilteredRows(Type dataSource, string member, string field, string expected)
        {
            // For the first case this builds the filter "= Fields.DescSerie" Equal "Serie Dois".
            var rows = Fetch(Activator.CreateInstance(dataSource), member, new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, expected));

            // Trim lets a value stored with surrounding spaces still compare equal to the filter
            // text.
            Assert.AreEqual(new[] { expected }, rows.Select(r => ((string)r[field]).Trim()).ToArray());
        }

        [Test]
        public void CondicaoPagamentoAdmReportExportFeedsItsDataSourceWithTheCallersTermsOfTheFilter()
        {
            using (var db = new Beltaro.Administrativo.BM.BeltaroAdministrativo())
            {
                // This row has the filtered code but belongs to tenant 2, so getting it back would
                // mean the tenant limit was lost.
                db.LNF_CONDICAO_PAGAMENTO.Add(new Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 2, CODIGO_COND_PAGTO = "30D", DESC_CONDICAO_PGTO = "Trinta dias do tenant 2", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1 });
                // This row is tenant 1 but has code 45D, so only the filter keeps it out.
                db.LNF_CONDICAO_PAGAMENTO.Add(new Beltaro.Administrativo.BM.LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "45D", DESC_CONDICAO_PGTO = "Quarenta e cinco dias", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1 });
                db.SaveChanges();
            }
            // The JSON condition asks for CODIGO_COND_PAGTO equal to "30D". The call runs as ana,
            // a tenant 1 user.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetLnfCondicaoPagamentoToReportXml", "ana", "pw1",
                "Condicoes", "[{\"Field\":\"LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO\",\"Value\":\"30D\"}]", "", "", "", "false");
            // "Trinta dias" matches neither inserted description, so both seeded rows must be
            // excluded.
            Assert.AreEqual(new[] { "Trinta dias" }, rows.Select(r => (string)JObject.FromObject(r)["DescCondicaoPgto"]).ToArray(), "not 45D nor tenant 2's 30D");
        }
    }
}

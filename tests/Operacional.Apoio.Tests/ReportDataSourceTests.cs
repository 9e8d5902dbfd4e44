/*
 * Runs the report data sources as the report engine would. It builds a Telerik report definition
 * with an optional filter and parameters, processes it, and calls a data source's private loader
 * by reflection with the processed report. Every report carries ana's Authorization header as a
 * token, so the rows come from tenant 1's C30 and C60 seeded by Program. Rows are turned into
 * JSON, and one field is read, trimmed and sorted, so assertions ignore row order and padding.
 * Some tests reuse one report or data source across loaders to check what persists between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda;
using Beltaro.Operacional.Apoio.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using Telerik.Reporting;

namespace Operacional.Apoio.Tests
{
    /// <summary>
    /// The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token,
    /// fed by the data source's loader. Report filters name model paths (data keys), as the domain services' search reads them.
    /// </summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// Descriptions of tenant 1's two seeded terms.
        /// </summary>
        private const string C60 = "30/60 dias", C30 = "30 dias";

        /// <summary>The processed report of a definition with the given filter and parameters (plus ana's token).</summary>
        private static Telerik.Reporting.Processing.Report Report(Filter filter, Dictionary<string, object> parameters)
        {
            var definition = new Telerik.Reporting.Report();
            if (filter != null) definition.Filters.Add(filter);
            // Written into the caller's dictionary, so the token replaces any value already given
            // under that name.
            parameters["AuthorizationToken"] = Program.Headers()["Authorization"];
            foreach (var p in parameters)
                definition.ReportParameters.Add(new ReportParameter { Name = p.Key, Value = p.Value });
            return new Telerik.Reporting.Processing.Report(definition, null);
        }

        private static IEnumerable Load(object dataSource, string member, Telerik.Reporting.Processing.Report report)
        {
            // The loaders are non-public instance methods, looked up by name only.
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return (IEnumerable)method.Invoke(dataSource, new object[] { report });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the loader's own exception instead of the reflection wrapper, so
                // Assert.Throws and failure messages see it.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// With no parameters given, only an empty JqueryExpression is passed; the token is added
        /// by Report.
        /// </summary>
        private static IEnumerable Load(object dataSource, string member, Filter filter = null, Dictionary<string, object> parameters = null) =>
            Load(dataSource, member, Report(filter, parameters ?? new Dictionary<string, object> { { "JqueryExpression", "" } }));

        /// <summary>
        /// Each row becomes a JObject, and the field is read as text and trimmed. Sorting makes
        /// results such as C60 then C30 compare equal to the expected order.
        /// </summary>
        private static string[] Column(IEnumerable rows, string field) =>
            rows.Cast<object>().Select(JObject.FromObject).Select(r => r[field].ToString().Trim()).OrderBy(v => v).ToArray();

        /// <summary>
        /// The filter names the model path on the data key, and its value is passed as text.
        /// </summary>
        private static Filter IdFilter(object value) => new Filter("= Fields.LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", FilterOperator.Equal, value.ToString());

        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento", "DescCondicaoPgto", new[] { C60 })]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoParcela", "DiasParcela", new[] { "30", "60" })]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoParcelaParentComposition", "CodigoCondPagto", new[] { "C60", "C60" })]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro", "IndicaPadrao", new[] { "True" })]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltroParentComposition", "DescCondicaoPgto", new[] { C60 })]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro", "DescCondicaoPgto", new[] { C60 })]
        public void DataSourceFeedsTheReportWithTheRowsThatPassItsFilter(Type dataSource, string member, string field, string[] expected)
        {
            // Every loader is filtered to C60. It yields its own row, its two instalments (30,
            // 60), the parent code once per instalment and its single filter, the default one.
            var rows = Load(Activator.CreateInstance(dataSource), member, IdFilter(Program.IdC60));

            Assert.AreEqual(expected, Column(rows, field));
        }

        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro")]
        public void WithoutFilterOrSearchTheReportGetsEveryRowOfTheCallersTenantOnly(Type dataSource, string member)
        {
            var rows = Load(Activator.CreateInstance(dataSource), member);

            // Tenant 2's C30 must be left out even though it shares code and days with ana's C30.
            Assert.AreEqual(new[] { C30, C60 }, Column(rows, "DescCondicaoPgto"), "not the other tenant's C30");
        }

        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento", "JqueryExpression", "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", "\"C30\"")]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento", "PreDefinedQueryExpression", "LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO", "\"C30\"")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro", "JqueryExpression", "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ", "10")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro", "PreDefinedQueryExpression", "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ", "10")]
        public void TheScreensOrThePredefinedSearchFiltersTheReport(Type dataSource, string member, string parameter, string field, string value)
        {
            var parameters = new Dictionary<string, object> { { "JqueryExpression", "" } };
            // A one-condition search list whose value is inserted raw, so strings arrive quoted
            // and numbers bare. Code "C30" and branch 10 both select ana's C30, whose filter is
            // the one on branch 10.
            parameters[parameter] = "[{\"Field\":\"" + field + "\",\"Operator\":\"==\",\"Value\":" + value + "}]";

            var rows = Load(Activator.CreateInstance(dataSource), member, null, parameters);

            Assert.AreEqual(new[] { C30 }, Column(rows, "DescCondicaoPgto"));
        }

        // A harmless mistake the data sources check for: a search parameter declared without a value.
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento", "JqueryExpression")]
        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento", "PreDefinedQueryExpression")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro", "JqueryExpression")]
        public void ASearchParameterWithoutValueLeavesTheReportUnfiltered(Type dataSource, string member, string parameter)
        {
            var parameters = new Dictionary<string, object> { { "JqueryExpression", "" } };
            // Declared but null, so the loader must skip it and return both terms.
            parameters[parameter] = null;

            var rows = Load(Activator.CreateInstance(dataSource), member, null, parameters);

            Assert.AreEqual(new[] { C30, C60 }, Column(rows, "DescCondicaoPgto"));
        }

        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro")]
        public void AFilterWrittenAsParametersNameTakesThatParametersValue(Type dataSource, string member)
        {
            // The value is an expression that the engine resolves from parameter Condicao (C30's
            // key), so only C30 passes.
            var rows = Load(Activator.CreateInstance(dataSource), member, IdFilter("= Parameters.Condicao"),
                new Dictionary<string, object> { { "JqueryExpression", "" }, { "Condicao", Program.IdC30 } });

            Assert.AreEqual(new[] { C30 }, Column(rows, "DescCondicaoPgto"));
        }

        // The shared filter of the reports parts 173-179 (BeltaroReportHelper.GetFilterExpression), through the sales channel report.
        [Test]
        public void ASharedFilterReadingAParameterLeftEmptyComparesWithEmptyText()
        {
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                db.LJV_CANAL_VENDA.Add(new Beltaro.Operacional.BM.LJV_CANAL_VENDA { ID_BELTARO = 1, COD_CANAL_VENDA = "LOJA", DESC_CANAL_VENDA = "Loja" });
                db.SaveChanges();
            }
            // Compares the channel code with parameter Canal, which is passed as null below.
            var filter = new Filter("= Fields.CodCanalVenda", FilterOperator.Equal, "= Parameters.Canal");

            var rows = Load(new Beltaro.Operacional.CadastroBase.BV.Reports.CanalVendaDataSource(), "GetLocalLjvCanalVenda", filter,
                new Dictionary<string, object> { { "JqueryExpression", "" }, { "Canal", null } });

            // The null parameter compares as empty text, so the seeded LOJA channel fails the
            // filter and no row comes back.
            Assert.IsEmpty(Column(rows, "CodCanalVenda"), "no channel has an empty code");
        }

        [TestCase(typeof(CondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamento")]
        [TestCase(typeof(ConsultaCondicaoPagamentoRetaguardaDataSource), "GetLocalLnfCondicaoPagamentoFiltro")]
        public void ThePredefinedSearchTextIsAppendedToTheDisplayedOneJoiningTheGroups(Type dataSource, string member)
        {
            // Both the shown search text and the predefined one are given, each in its own
            // parentheses.
            var report = Report(null, new Dictionary<string, object>
            {
                { "JqueryExpression", "" }, { "TranslatedJqueryExpression", "(Código = C30)" }, { "PreDefinedTranslatedJqueryExpression", "(Status = Ativo)" }
            });

            Load(Activator.CreateInstance(dataSource), member, report);

            // The two groups merge into one pair of parentheses joined by " e ": "(Código = C30)"
            // and "(Status = Ativo)" become the value asserted here.
            Assert.AreEqual("(Código = C30 e Status = Ativo)", report.Parameters["TranslatedJqueryExpression"].Value);
        }

        [Test]
        public void ThePredefinedSearchTextIsJoinedOncePerReportAndOnlyWhereTheReportShowsASearchText()
        {
            var dataSource = new CondicaoPagamentoRetaguardaDataSource();
            var report = Report(null, new Dictionary<string, object>
            {
                { "JqueryExpression", "" }, { "TranslatedJqueryExpression", "(Código = C30)" }, { "PreDefinedTranslatedJqueryExpression", "(Status = Ativo)" }
            });

            Load(dataSource, "GetLocalLnfCondicaoPagamento", report);
            // A second loader on the same report must not join again, which would append " e
            // Status = Ativo" a second time.
            Load(dataSource, "GetLocalLnfCondicaoPagamentoParcela", report);

            Assert.AreEqual("(Código = C30 e Status = Ativo)", report.Parameters["TranslatedJqueryExpression"].Value);
            // With no shown search text, the predefined text does not narrow the rows: both terms
            // come back.
            var withoutText = Load(dataSource, "GetLocalLnfCondicaoPagamento", null, new Dictionary<string, object> { { "JqueryExpression", "" }, { "PreDefinedTranslatedJqueryExpression", "(Status = Ativo)" } });
            Assert.AreEqual(new[] { C30, C60 }, Column(withoutText, "DescCondicaoPgto"));
        }

        [Test]
        public void DetailsForLoadingFillsOnlyTheNamedDetailOfEachTermWithItsOwnRows()
        {
            // Asks for the instalment detail only, so the filter lists must stay unloaded.
            var dataSource = new CondicaoPagamentoRetaguardaDataSource { DetailsForLoading = new[] { "LnfCondicaoPagamentoParcela" } };

            // Keyed by the trimmed code, so the padded codes still match "C60" and "C30".
            var terms = Load(dataSource, "GetLocalLnfCondicaoPagamento").Cast<LnfCondicaoPagamento>().ToDictionary(t => t.CodigoCondPagto.Trim());

            // Each term gets only its own instalments: C60's 30 and 60, sorted, and C30's single
            // 30.
            Assert.AreEqual(new[] { 30, 60 }, terms["C60"].LnfCondicaoPagamentoParcelaList.Select(p => p.DiasParcela).OrderBy(d => d).ToArray());
            Assert.AreEqual(new[] { 30 }, terms["C30"].LnfCondicaoPagamentoParcelaList.Select(p => p.DiasParcela).ToArray());
            Assert.IsNull(terms["C60"].LnfCondicaoPagamentoFiltroList, "filters were not asked for");
        }
    }
}

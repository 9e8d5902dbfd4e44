/*
 * Runs the report data sources the way a report binds them, then checks that each one returns only
 * the seeded row matching a one-field filter. Fetch builds a report definition carrying the filter
 * and ana's Authorization value as parameters, calls the named private method by reflection, and
 * turns each returned row into JSON. Every test case names the method, the column to filter, the
 * JSON property to read, and the value seeded by Program.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.CadastroBase.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace CadastroBase.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token and a filter.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// The member must be a non-public instance method that takes the processing report and
        /// returns an IEnumerable. If no such method exists, GetMethod returns null and the call
        /// fails.
        /// </summary>
        internal static JObject[] Fetch(object dataSource, string member, string search)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = search });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the exception raised inside the data source, so the test fails with
                // that error instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// The third case filters through a dotted path into the quotation's parent currency, yet
        /// it still reads SiglaMoedaIndicador and expects BRL.
        /// </summary>
        [TestCase(typeof(UnidadeMedidaDataSource), "GetLocalTbcUnidadeMedida", "SIMBOLO_UNIDADE", "SimboloUnidade", "KG")]
        [TestCase(typeof(CadastroMoedaDataSource), "GetLocalTcsMoedaIndicador", "SIGLA_MOEDA_INDICADOR", "SiglaMoedaIndicador", "BRL")]
        [TestCase(typeof(CadastroMoedaDataSource), "GetLocalTcsMoedaIndicadorCotacaoParentComposition", "TCS_MOEDA_COTACAO_INDICADOR.SIGLA_MOEDA_INDICADOR", "SiglaMoedaIndicador", "BRL")]
        [TestCase(typeof(CadastroClienteSimplificadoDataSource), "GetLocalTbcPfj", "CNPJ_CPF", "CnpjCpf", "52998224725")]
        [TestCase(typeof(CadastroClienteAtacadoDataSource), "GetLocalTbcPfj", "RAZAO_SOCIAL_NOME_COMPLETO", "RazaoSocialNomeCompleto", "Maria Souza")]
        [TestCase(typeof(CadastroIntermediadorMarketplaceDataSource), "GetLocalTbcIntermediadorTransacao", "CNPJ_INTERMEDIADOR", "CnpjIntermediador", "11222333000181")]
        [TestCase(typeof(CadastroIntermediadorMarketplaceAdmDataSource), "GetLocalTbcIntermediadorTransacao", "CNPJ_INTERMEDIADOR", "CnpjIntermediador", "44555666000199")]
        [TestCase(typeof(CadastroOrigemVendaLojaDataSource), "GetLocalLjvCanalVendaLoja", "DESC_CANAL_VENDA", "DescCanalVenda", "Balcao")]
        public void DataSourceFeedsTheReportWithTheFilteredRows(Type dataSource, string member, string column, string field, string value)
        {
            // For the first case the filter becomes [{"Field":"SIMBOLO_UNIDADE","Value":"KG"}].
            var rows = Fetch(Activator.CreateInstance(dataSource), member, "[{\"Field\":\"" + column + "\",\"Value\":\"" + value + "\"}]");

            // Expects exactly one row. Trim lets a value come back with trailing spaces and still
            // match.
            Assert.AreEqual(new[] { value }, rows.Select(r => ((string)r[field]).Trim()).ToArray());
        }
    }
}

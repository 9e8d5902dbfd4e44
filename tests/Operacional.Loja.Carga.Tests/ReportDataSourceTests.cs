/*
 * Runs report data sources the way the Telerik report engine would, and checks the rows they
 * return. Each test builds a report definition with the two parameters the loaders read: an empty
 * JqueryExpression and the default login's Basic authorization header. It then wraps the
 * definition in a processed report and calls the data source's non-public loader through
 * reflection. The filters are placed on the definition, not sent as a search, so each test shows
 * whether the loader applies them. The last test seeds rows directly and reads them back through
 * the report export endpoint of the running host.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.Reports;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report carrying ana's token and a report filter.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// Each case gives a data source type, the name of its private loader, the row field that
        /// the report filter tests, and the value that must appear in at least one returned row.
        /// </summary>
        [TestCase(typeof(TipoOfertaDataSource), "GetLocalPrmTipoOferta", "CodTipoOferta", "TO1")]
        [TestCase(typeof(ClienteDataSource), "GetLocalCrmProfissao", "DescProfissao", "Engenheiro")]
        [TestCase(typeof(GradeDataSource), "GetLocalPrdGrade", "DescGrade", "Grade Adulto")]
        [TestCase(typeof(IntermediadorDataSource), "GetLocalTbcIntermediadorTransacao", "NomeIntermediador", "Mercado X")]
        [TestCase(typeof(LancamentoTipoDataSource), "GetLocalLjvLancamentoTipo", "DescLancamento", "Sangria")]
        [TestCase(typeof(VendedorDataSource), "GetLocalCatVendedor", "NomeVendedor", "Bia Souza")]
        [TestCase(typeof(MenuDataSource), "GetLocalTcsModuloAutorizacao", "DescModulo", "Vendas")]
        [TestCase(typeof(MobileDatabaseDataSource), "GetLocalLjvLoteBancoLojaConfig", "NumeroLoteAtual", "42")]
        [TestCase(typeof(SkuEstoqueDataSource), "GetLocalCatStkSaldo", "IdLjvCanalVenda", "1")]
        [TestCase(typeof(SkuDataSource), "GetLocalCatSku", "CodSku", "SKU1P")]
        public void DataSourceFeedsTheReportWithTheFilteredRows(Type dataSource, string member, string field, string expected)
        {
            // A bare definition is enough because the loaders take only parameters and filters
            // from the report; no layout is needed.
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            // The token is the full header value ("Basic " plus the encoded credentials), so the
            // data source calls its services as the default login.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // The filter expression is built as "= Fields." plus the field name, so the case's
            // field must match the row property's name exactly.
            definition.Filters.Add(new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, expected));
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // Reflection is needed because the loaders are non-public instance methods, so the
            // exact name and binding flags must match or method is null.
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            object[] rows;
            // Invoke wraps any exception thrown inside the loader, so the inner exception is
            // rethrown to make the test report the loader's own error.
            try { rows = ((IEnumerable)method.Invoke(Activator.CreateInstance(dataSource), new object[] { report })).Cast<object>().ToArray(); }
            catch (TargetInvocationException e) { throw e.InnerException; }

            // Each row is serialized to JSON so one lambda can read any type's field by name, and
            // the value is trimmed so a space-padded column still compares equal. Does.Contain
            // needs only one matching row, so extra rows do not fail the test.
            Assert.That(rows.Select(r => ((string)JObject.FromObject(r)[field]).Trim()), Does.Contain(expected));
        }

        [Test]
        public void DataSourceFiltersByTheValuesOfAMultiValueParameter()
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // This is a multi-value parameter: the filter below compares each row against every
            // element of the array.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "Tipos", Value = new object[] { "TO1", "TO9" } });
            // FilterOperator.In keeps a row when its code equals any value in the parameter. Only
            // TO1 is expected back, so TO9 matches no row here.
            definition.Filters.Add(new Telerik.Reporting.Filter("= Fields.CodTipoOferta", Telerik.Reporting.FilterOperator.In, "= Parameters.Tipos"));
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(TipoOfertaDataSource).GetMethod("GetLocalPrmTipoOferta", BindingFlags.NonPublic | BindingFlags.Instance);
            var rows = ((IEnumerable)method.Invoke(new TipoOfertaDataSource(), new object[] { report })).Cast<object>();

            // Unlike the single-value case, this asserts the whole result is exactly one row. Any
            // row the filter should have removed therefore fails the test.
            Assert.That(rows.Select(r => ((string)JObject.FromObject(r)["CodTipoOferta"]).Trim()).ToArray(), Is.EqualTo(new[] { "TO1" }));
        }

        [Test]
        public void ReportExportNamesADataSourceThatFeedsTheSearchedRowsOfTheCallersTenant()
        {
            // Rows are saved and the context is disposed before the export call, so the host reads
            // committed data.
            using (var db = new BeltaroOperacional())
            {
                // Two rows share the description "Avaria" but belong to tenants 1 and 2, and a
                // third row of tenant 1 has another description. Only a row that passes both the
                // search and the tenant check can come back.
                foreach (var motivo in new[] { Tuple.Create(1, "MR1", "Avaria"), Tuple.Create(1, "MR2", "Arrependimento"), Tuple.Create(2, "MR3", "Avaria") })
                    db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = motivo.Item1, COD_MOTIVO_DEVOLUCAO = motivo.Item2, DESC_MOTIVO_DEVOLUCAO = motivo.Item3 });
                db.SaveChanges();
            }

            // The search JSON names the column by its table path. The bracketed spec pairs the
            // CodMotivoDevolucao property with the caption "Codigo", which becomes the row field
            // read below.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCargaMotivoDevolucao/GetLjvMotivoDevolucaoToReportXml", "ana", "pw1", "Motivos",
                "[{\"Field\":\"LJV_MOTIVO_DEVOLUCAO.DESC_MOTIVO_DEVOLUCAO\",\"Value\":\"Avaria\"}]", "Avaria", "[CodMotivoDevolucao:Codigo]", "", "false");

            // MR2 is left out by the description search and MR3 by its ID_BELTARO of 2, so only
            // MR1 remains.
            Assert.AreEqual(new[] { "MR1" }, rows.Select(r => ((string)JObject.FromObject(r)["CodMotivoDevolucao"]).Trim()).ToArray());
        }
    }
}

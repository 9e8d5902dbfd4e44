using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.Loja.Carga.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report carrying ana's token and a report filter.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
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
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            definition.Filters.Add(new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, expected));
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            object[] rows;
            try { rows = ((IEnumerable)method.Invoke(Activator.CreateInstance(dataSource), new object[] { report })).Cast<object>().ToArray(); }
            catch (TargetInvocationException e) { throw e.InnerException; }

            Assert.That(rows.Select(r => ((string)JObject.FromObject(r)[field]).Trim()), Does.Contain(expected));
        }
    }
}

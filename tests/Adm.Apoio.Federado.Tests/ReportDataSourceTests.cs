/*
 * Drives each report data source the way the report engine would. Fetch builds a report definition
 * whose parameters carry a one-clause client filter and ana's Authorization header, and wraps it
 * in a processing report. It then calls the named non-public instance method of the data source
 * through reflection. Items are serialized to JObject, so assertions read serialized property
 * names. Each filter picks the second seeded row of its register, so a filter that is ignored
 * returns too many rows. The last test goes through the export endpoint over HTTP instead.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.Apoio.Federado.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token and a client filter.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        private static JObject[] Fetch(object dataSource, string member, string field, object value)
        {
            // For field LCF_IMPOSTO.COD_IMPOSTO and value "IPI" this gives
            // [{"Field":"LCF_IMPOSTO.COD_IMPOSTO","Operator":"==","Value":"IPI"}].
            // JToken.FromObject keeps a number as a JSON number and a string as a JSON string.
            var filter = new JArray(new JObject { ["Field"] = field, ["Operator"] = "==", ["Value"] = JToken.FromObject(value) }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The token is the whole header value, with the Basic prefix included.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetMethod yields null when the data source has no non-public instance method of that
            // name, and the Invoke below then fails.
            var method = dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // Cast<object> lets any non-generic sequence through. JObject.FromObject
                // serializes each item, so tests read names such as IdNcmIpi.
                return ((IEnumerable)method.Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the test output shows the data source's own
                // exception type and message.
                throw e.InnerException;
            }
        }

        [Test]
        public void CadastroAliquotaNcmIpiReportListsTheRatesOfTheFilter()
        {
            // Rate 10 matches only NCM IPI row 2, because row 1 is at 5.
            var rows = Fetch(new CadastroAliquotaNcmIpiDataSource(), "GetLocalLcfNcmIpi", "LCF_NCM_IPI.ALIQUOTA_IPI", 10);
            Assert.AreEqual(new[] { 2 }, rows.Select(r => (int)r["IdNcmIpi"]).ToArray());
        }

        [Test]
        public void CadastroFeriadoAdmReportListsTheHolidaysOfTheFilter()
        {
            var rows = Fetch(new CadastroFeriadoAdmDataSource(), "GetLocalFinFeriado", "FIN_FERIADO.DESC_FERIADO", "Tiradentes");
            Assert.AreEqual(new[] { "Tiradentes" }, rows.Select(r => (string)r["DescFeriado"]).ToArray());
        }

        [Test]
        public void CadastroReferenciaCruzadaUfIcmsReportListsTheInterstateRatesOfTheFilter()
        {
            // Destination Sao Paulo matches only row 2 (Rio to Sao Paulo at 7), because row 1 goes
            // to Rio.
            var rows = Fetch(new CadastroReferenciaCruzadaUfIcmsDataSource(), "GetLocalLcfIcmsInterestadual", "LCF_ICMS_INTERESTADUAL.ID_UF_DESTINO", Program.SaoPaulo);
            Assert.AreEqual(new[] { 7m }, rows.Select(r => (decimal)r["AliquotaIcmsInterestadual"]).ToArray());
        }

        [Test]
        public void CfopReportListsTheOperationCodesOfTheFilter()
        {
            // Code 1.102 leaves out the seeded 5.102 sale.
            var rows = Fetch(new CfopDataSource(), "GetLocalLcfCodigoFiscalOperacao", "LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP", "1.102");
            Assert.AreEqual(new[] { "Compra para comercializacao" }, rows.Select(r => (string)r["DescCfop"]).ToArray());
        }

        [Test]
        public void ImpostoReportListsTheTaxesOfTheFilter()
        {
            var rows = Fetch(new ImpostoDataSource(), "GetLocalLcfImposto", "LCF_IMPOSTO.COD_IMPOSTO", "IPI");
            Assert.AreEqual(new[] { 2 }, rows.Select(r => (int)r["IdImposto"]).ToArray());
        }

        [Test]
        public void IndicadorFiscalPfjReportListsTheIndicatorsOfTheFilter()
        {
            var rows = Fetch(new IndicadorFiscalPfjDataSource(), "GetLocalLcfIndicadorFiscalPfj", "LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", 2);
            Assert.AreEqual(new[] { "Nao contribuinte" }, rows.Select(r => (string)r["DescIndicadorFiscalPfj"]).ToArray());
        }

        [Test]
        public void ModeloFiscalReportListsTheModelsOfTheFilter()
        {
            var rows = Fetch(new ModeloFiscalDataSource(), "GetLocalLcfModeloFiscal", "LCF_MODELO_FISCAL.COD_MODELO_FISCAL", "65");
            Assert.AreEqual(new[] { "Nota fiscal de consumidor" }, rows.Select(r => (string)r["DescModeloFiscal"]).ToArray());
        }

        [Test]
        public void RegimeTributarioReportExportFeedsItsDataSourceWithTheRegimesOfTheFilter()
        {
            // Goes over HTTP as ana through the export action. Its filter clause has no Operator
            // key, unlike the clauses Fetch builds.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmApoioFederadoRegimeTributario/GetLcfRegimeTributarioToReportXml", "ana", "pw1",
                "Regimes", "[{\"Field\":\"LCF_REGIME_TRIBUTARIO.COD_REG_TRIB_NFE\",\"Value\":\"1\"}]", "", "", "", "false");
            Assert.AreEqual(new[] { "Simples Nacional" }, rows.Select(r => (string)JObject.FromObject(r)["DescRegimeTributacao"]).ToArray(), "not Lucro Real (the federated registers are shared by the tenants)");
        }
    }
}

/*
 * Calls report data sources in-process the way the report engine binds them, plus one report
 * export over HTTP. For each case, a Telerik report definition receives two parameters: a JSON
 * filter on one database column and the default caller's authorization token. The definition is
 * wrapped in a processing report and passed through reflection to the data source's non-public
 * instance fetch method. The returned rows must hold exactly one expected value in the chosen
 * property. The export test posts a search to the operation report endpoint and reads the rows fed
 * to the report.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.Regra.Federado.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The report data sources, as the report engine binds them: a processed report whose parameters carry ana's token and a client filter.</summary>
    [TestFixture]
    public class ReportDataSourceTests
    {
        /// <summary>
        /// Each case gives the data source type, its fetch method, the column path filtered, the
        /// value compared (text, number or boolean), the property read from each row, and the only
        /// value allowed there. The first case filters COD_AGRUPADOR_REGRA == "F2" and expects one
        /// row whose DescAgrupadorRegra is "Filiais RJ".
        /// </summary>
        [TestCase(typeof(AgrupaRegraFilialDataSource), "GetLocalLcfAgrupadorRegraFilial", "LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA", "F2", "DescAgrupadorRegra", "Filiais RJ")]
        [TestCase(typeof(AgrupadorProdutosRegrasDataSource), "GetLocalLcfAgrupadorRegraProduto", "LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA", "P2", "DescAgrupadorRegra", "Calcados")]
        [TestCase(typeof(CodigoEspecificadorSTDataSource), "GetLocalLcfCodEspecificadorSt", "LCF_COD_ESPECIFICADOR_ST.COD_CEST", "2806400", "DescCest", "Calcados")]
        [TestCase(typeof(EnquadramentoLegalIPIDataSource), "GetLocalLcfEnquadramentoLegal", "LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL", "301", "DescEnquadramentoLegal", "Reducao")]
        [TestCase(typeof(MotivoDesoneracaoDataSource), "GetLocalLcfMotivoDesoneracao", "LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO", "9", "DescMotivoDesoneracao", "Outros")]
        [TestCase(typeof(TipoDocumentoDataSource), "GetLocalMvdDocumentoTipo", "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", "REC", "DescDocumentoTipo", "Recibo")]
        [TestCase(typeof(CadastroNaturezaReceitaDataSource), "GetLocalLcfNaturezaReceita", "LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA", "102", "DescNaturezaReceita", "Diesel")]
        [TestCase(typeof(CfopOperacaoEntradaDataSource), "GetLocalLcfCfopOperacaoEntrada", "LCF_CFOP_OPERACAO_ENTRADA.DESC_CFOP_OPERACAO_ENTRADA", "Entrada de compra", "DescOperacaoFinalidade", "Compra para revenda")]
        [TestCase(typeof(TipoDocumentoXOperacaoDataSource), "GetLocalMvdDocTipoOperacao", "MVD_DOC_TIPO_OPERACAO.ID_OPERACAO", 2, "SiglaDocumentoTipo", "REC")]
        [TestCase(typeof(OperacaoDataSource), "GetLocalLcfOperacao", "LCF_OPERACAO.DESC_OPERACAO", "Compra", "LxTipoOperacaoName", "Entrada de Nota Fiscal")]
        [TestCase(typeof(CadastroPrazoRetornoOperacaoFinalidadeDataSource), "GetLocalLcfOperacaoPrazoRetorno", "LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO", 90, "DescOperacaoFinalidade", "Compra para revenda")]
        [TestCase(typeof(OperacaoFinalidadeDataSource), "GetLocalLcfOperacaoFinalidade", "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", 2, "DescOperacaoFinalidade", "Compra para revenda")]
        [TestCase(typeof(CadastroImpostoEmbutidoDataSource), "GetLocalLcfImpostoEmbutido", "LCF_IMPOSTO_EMBUTIDO.CHAVE_IBPT", "A1B2", "DescClassifFiscal", "Camisetas de algodao")]
        [TestCase(typeof(CadastroReferenciaCruzadaUFxIBSCBSDataSource), "GetLocalLcfRtAliqUf", "LCF_RT_ALIQ_UF.ID_RT_ALIQ_UF", 2, "DescUf", "Rio de Janeiro")]
        [TestCase(typeof(FormulaImpostoDataSource), "GetLocalLcfFormula", "LCF_FORMULA.INATIVO", true, "DescFormula", "Base IPI")]
        [TestCase(typeof(AgrupaRegraPFJDataSource), "GetLocalLcfAgrupadorRegraPfj", "LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA", "J2", "DescAgrupadorRegra", "Fornecedores")]
        [TestCase(typeof(RegraCfopDataSource), "GetLocalLcfRegraCfop", "LCF_REGRA_CFOP.ID_REGRA_CFOP", 1, "DescOperacao", "Compra")]
        [TestCase(typeof(CadastroBeneficioFiscalDataSource), "GetLocalLcfCodigoBeneficioFiscal", "LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL", "RJ810002", "DescBeneficioFiscal", "Reducao de base")]
        [TestCase(typeof(RegraImpostoDataSource), "GetLocalLcfImpostoRegra", "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA", "PIS aliquota zero", "DescImposto", "Programa de integracao")]
        public void ReportListsTheRowsOfTheFilter(System.Type dataSource, string member, string field, object value, string shown, string expected)
        {
            // JToken.FromObject keeps the value's JSON type, so 2 goes into the filter as a number
            // and true as a boolean, not as strings.
            var filter = new JArray(new JObject { ["Field"] = field, ["Operator"] = "==", ["Value"] = JToken.FromObject(value) }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The token comes from the default headers, so the data source queries as that caller.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The flags find the member only if it is a non-public instance method. With a wrong
            // name, method is null and the Invoke below fails.
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // Activator needs a parameterless constructor on the data source. Turning each row
                // into a JObject lets the test read whatever property the case names, whatever the
                // row type.
                var rows = ((IEnumerable)method.Invoke(System.Activator.CreateInstance(dataSource), new object[] { report })).Cast<object>().Select(JObject.FromObject);
                // The whole list is compared with a one-element array, so the test fails both when
                // the filter returns nothing and when it lets extra rows through.
                Assert.AreEqual(new[] { expected }, rows.Select(r => (string)r[shown]).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps the callee's exception in TargetInvocationException. Rethrowing
                // the inner one makes the failure report the data source's own error.
                throw e.InnerException;
            }
        }

        [Test]
        public void OperacaoReportExportFeedsItsReportWithTheSearchedOperation()
        {
            // Posts the usual filter JSON for DescOperacao == "Compra" together with a report
            // title, a caption and a field:caption column list.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmRegraFederadoOperacao/GetLcfOperacaoToReportXml", "ana", "pw1",
                "Operacoes", "[{\"Field\":\"DescOperacao\",\"Operator\":\"==\",\"Value\":\"Compra\"}]", "Operação = Compra", "[DescOperacao:Operação]", "", "false");

            // The row type is not known statically, so the property is read through dynamic.
            Assert.AreEqual(new[] { "Compra" }, rows.Select(r => (string)((dynamic)r).DescOperacao).ToArray());
        }
    }
}

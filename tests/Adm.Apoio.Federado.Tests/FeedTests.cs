/*
 * Reads each screen's OData feed through Program.Get and checks the seeded values it returns. A
 * test either asks by key, as in LcfNcmIpi(1), or filters on one column with $filter. Values turns
 * the rows into the text of one field. CollectionAssert.AreEqual then demands exactly the listed
 * values in order, so a single expected value means the feed must return one row and no more.
 * Tests that need a date, decimal or int column call Get themselves and cast the field.
 */
using System.Linq;
using NUnit.Framework;
using static Adm.Apoio.Federado.Tests.Program;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>The module's OData feeds (prefix BeltaroAdmApoioFederado&lt;X&gt;OData/), served by the running program as ana.</summary>
    [TestFixture]
    public class FeedTests
    {
        /// <summary>
        /// The string cast gives null for a missing field instead of throwing, so a wrong field
        /// name shows up as a null in the compared array.
        /// </summary>
        private static string[] Values(string path, string field) => Get(path).Select(r => (string)r[field]).ToArray();

        [Test]
        public void CadastroAliquotaNcmIpiFeedServesTheRateByKey()
        {
            // A request by key still comes back from Get as rows. Single requires exactly one row,
            // and the decimal cast throws if AliquotaIpi is missing.
            Assert.AreEqual(5m, (decimal)Get("BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiOData/LcfNcmIpi(1)").Single()["AliquotaIpi"]);
        }

        [Test]
        public void CadastroFeriadoAdmFeedFiltersTheHolidays()
        {
            // String values in a filter are quoted with single quotes as OData literals. The date
            // is compared as a DateTime at midnight.
            var row = Get("BeltaroAdmApoioFederadoCadastroFeriadoAdmOData/FinFeriado?$filter=DescFeriado eq 'Natal'").Single();
            Assert.AreEqual(new System.DateTime(2024, 12, 25), (System.DateTime)row["DataFeriado"]);
        }

        [Test]
        public void CadastroReferenciaCruzadaUfIcmsFeedFiltersTheStates()
        {
            CollectionAssert.AreEqual(new[] { "Sao Paulo" }, Values("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsOData/GeoUnidadeFederacao?$filter=SiglaUf eq 'SP'", "DescUf"));
        }

        [Test]
        public void CfopFeedServesTheOperationCodeByKey()
        {
            // Key 5102 is the integer id, while CodCfop holds the dotted text 5.102.
            CollectionAssert.AreEqual(new[] { "5.102" }, Values("BeltaroAdmApoioFederadoCfopOData/LcfCodigoFiscalOperacao(5102)", "CodCfop"));
        }

        [Test]
        public void ClassificacaoFiscalFeedFiltersTheNcms()
        {
            CollectionAssert.AreEqual(new[] { "Camisetas de algodao" }, Values("BeltaroAdmApoioFederadoClassificacaoFiscalOData/LcfClassifFiscal?$filter=CodClassifFiscal eq '61091000'", "DescClassifFiscal"));
        }

        [Test]
        public void ClassificacaoServicoFeedFiltersTheCityCodes()
        {
            // A numeric filter value is written without quotes.
            CollectionAssert.AreEqual(new[] { "1401" }, Values("BeltaroAdmApoioFederadoClassificacaoServicoOData/LcfClassificacaoServico?$filter=IdClassifFiscalServicoMun eq 1", "CodServico"));
        }

        [Test]
        public void ImpostoFeedFiltersTheTaxes()
        {
            CollectionAssert.AreEqual(new[] { "Produtos industrializados" }, Values("BeltaroAdmApoioFederadoImpostoOData/LcfImposto?$filter=CodImposto eq 'IPI'", "DescImposto"));
        }

        [Test]
        public void IndicadorFiscalPfjFeedServesTheIndicatorByKey()
        {
            CollectionAssert.AreEqual(new[] { "Contribuinte" }, Values("BeltaroAdmApoioFederadoIndicadorFiscalPfjOData/LcfIndicadorFiscalPfj(1)", "DescIndicadorFiscalPfj"));
        }

        [Test]
        public void ModeloFiscalFeedFiltersTheModels()
        {
            CollectionAssert.AreEqual(new[] { "Nota fiscal eletronica" }, Values("BeltaroAdmApoioFederadoModeloFiscalOData/LcfModeloFiscal?$filter=CodModeloFiscal eq '55'", "DescModeloFiscal"));
        }

        [Test]
        public void NCMUnidMedidaExportacaoFeedListsTheExportUnitsOfAnNcm()
        {
            // Ncm is appended unquoted, so IdClassifFiscal is compared as a number. The result
            // must be only the export unit row with id 1.
            var rows = Get("BeltaroAdmApoioFederadoNCMUnidMedidaExportacaoOData/LcfClassificacaoUnidadeEx?$filter=IdClassifFiscal eq " + Ncm);
            CollectionAssert.AreEqual(new[] { 1 }, rows.Select(r => (int)r["IdClassificacaoUnidadeEx"]));
        }

        [Test]
        public void OrigemMercadoriaFeedServesTheOriginByKey()
        {
            CollectionAssert.AreEqual(new[] { "Nacional" }, Values("BeltaroAdmApoioFederadoOrigemMercadoriaOData/LcfOrigemMercadoria(1)", "DescOrigemMercadoria"));
        }

        [Test]
        public void RegimeTributarioFeedFiltersTheRegimes()
        {
            CollectionAssert.AreEqual(new[] { "Simples Nacional" }, Values("BeltaroAdmApoioFederadoRegimeTributarioOData/LcfRegimeTributario?$filter=CodRegTribNfe eq '1'", "DescRegimeTributacao"));
        }

        [Test]
        public void TextoLegalFeedFiltersTheLegalTexts()
        {
            var row = Get("BeltaroAdmApoioFederadoTextoLegalOData/LcfImpostoTextoLegal?$filter=TextoLegal eq 'Isento conforme RICMS art. 1'").Single();
            Assert.AreEqual(new System.DateTime(2024, 1, 1), (System.DateTime)row["DataInicioVigencia"]);
        }

        [Test]
        public void TipoPgtoOperacaoFinalidadeFeedServesThePaymentTypeByKey()
        {
            // Both foreign keys of row 1 are read as ints, linking payment type 1 to operation
            // purpose 1.
            var row = Get("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeOData/LcfTipoPgtoOperacaoFinalidade(1)").Single();
            Assert.AreEqual(1, (int)row["LxIdTipoPgto"]);
            Assert.AreEqual(1, (int)row["IdOperacaoFinalidade"]);
        }
    }
}

/*
 * Calls the module's Web API actions and OData feeds through Program.Get, each path prefixed with
 * "BeltaroAdmRegraFederado". Each reply is reduced to one field's values, sorted and joined with
 * commas, and compared with the expected list. Another test reads a single entity by key, and a
 * last one checks that a user without the module's permission is refused.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The module's Web API screens and OData feeds, served by the running program as ana.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Sorts with the default string comparer, and string.Join writes a null value as empty. A
        /// reply with one row lacking a state and one with "SP" therefore becomes ",SP".
        /// </summary>
        private static string Codes(JArray rows, string field) => string.Join(",", rows.Select(r => (string)r[field]).OrderBy(c => c));

        /// <summary>
        /// The fields checked are mostly joined or derived labels, such as DescOperacaoFinalidade
        /// or LxTipoOperacaoName. They show that each screen resolves its lookups, not just its own
        /// columns.
        /// </summary>
        [TestCase("AgrupadorProdutosRegras/GetLcfAgrupadorRegraProduto", "CodAgrupadorRegra", "P1,P2")]
        [TestCase("CodigoEspecificadorST/GetLcfCodEspecificadorSt", "CodCest", "0100100,2806400")]
        [TestCase("EnquadramentoLegalIPI/GetLcfEnquadramentoLegal", "CodEnquadramentoLegal", "001,301")]
        [TestCase("MotivoDesoneracao/GetLcfMotivoDesoneracao", "CodMotivoDesoneracao", "7,9")]
        [TestCase("CadastroNaturezaReceita/GetLcfNaturezaReceita", "CodNaturezaReceita", "101,102")]
        [TestCase("CfopOperacaoEntrada/GetLcfCfopOperacaoEntrada", "DescOperacaoFinalidade", "Compra para revenda,Venda para revenda")]
        [TestCase("TipoDocumentoXOperacao/GetMvdDocTipoOperacao", "SiglaDocumentoTipo", "NFE,REC")]
        [TestCase("Operacao/GetLcfOperacao", "LxTipoOperacaoName", "Entrada de Nota Fiscal,Saida de Nota Fiscal")]
        [TestCase("CadastroPrazoRetornoOperacaoFinalidade/GetLcfOperacaoPrazoRetorno", "DescOperacaoFinalidade", "Compra para revenda,Venda para revenda")]
        [TestCase("OperacaoFinalidade/GetLcfOperacaoRelacionada", "DescOperacaoFinalidade", "Venda para revenda")]
        [TestCase("CadastroImpostoEmbutido/GetLcfImpostoEmbutido", "ChaveIbpt", "A1B2,C3D4")]
        [TestCase("CadastroReferenciaCruzadaUFxIBSCBS/GetLcfRtAliqUf", "SiglaUf", "RJ,SP")]
        [TestCase("FormulaImposto/GetLcfFormula", "DescFormula", "Base ICMS,Base IPI")]
        [TestCase("AgrupaRegraPFJ/GetLcfAgrupadorRegraPfj", "CodAgrupadorRegra", "J1,J2")]
        [TestCase("RegraCfop/GetLcfRegraCfop", "CodCfop", "1.102")]
        [TestCase("CadastroBeneficioFiscal/GetLcfCodigoBeneficioFiscal", "CodBeneficioFiscal", "RJ810002,SP810001")]
        [TestCase("RegraImposto/GetLcfImpostoRegra", "DescSituacaoTributaria", "Aliquota zero")]
        public void ScreenListsTheRegisterWithItsLookups(string action, string field, string expected)
        {
            Assert.AreEqual(expected, Codes(Program.Get("BeltaroAdmRegraFederado" + action), field));
        }

        /// <summary>
        /// Some paths address entities by key. LcfOperacaoFinalidade(1)/LcfOperacaoRelacionadaList
        /// navigates to the related operations of key 1, and LcfCodigoBeneficioFiscal(2) reads one
        /// code.
        /// </summary>
        [TestCase("AgrupadorProdutosRegrasOData/LcfAgrupadorRegraProduto", "DescAgrupadorRegra", "Calcados,Vestuario")]
        [TestCase("CodigoEspecificadorSTOData/LcfCodEspecificadorSt", "DescCest", "Calcados,Catalisadores")]
        [TestCase("EnquadramentoLegalIPIOData/LcfEnquadramentoLegal", "DescEnquadramentoLegal", "Livros,Reducao")]
        [TestCase("MotivoDesoneracaoOData/LcfMotivoDesoneracao", "DescMotivoDesoneracao", "Outros,SUFRAMA")]
        [TestCase("CadastroNaturezaReceitaOData/LcfNaturezaReceita", "DescNaturezaReceita", "Diesel,Gasolina")]
        [TestCase("CfopOperacaoEntradaOData/LcfCfopOperacaoEntrada", "DescCfopOperacaoEntrada", "Entrada de compra,Entrada de devolucao")]
        [TestCase("TipoDocumentoXOperacaoOData/MvdDocTipoOperacao", "DescOperacao", "Compra,Venda")]
        [TestCase("OperacaoOData/LcfOperacao", "DescOperacao", "Compra,Venda")]
        [TestCase("CadastroPrazoRetornoOperacaoFinalidadeOData/LcfOperacaoPrazoRetorno", "SiglaUf", ",SP")]
        [TestCase("OperacaoFinalidadeOData/LcfOperacaoFinalidade(1)/LcfOperacaoRelacionadaList", "IdOperacaoRelacionada", "1")]
        [TestCase("OperacaoFinalidadeOData/LcfOperacaoRelacionadaParentComposition", "DescOperacaoFinalidade", "Venda para revenda")]
        [TestCase("CadastroImpostoEmbutidoOData/LcfImpostoEmbutido", "CodClassifFiscal", ",61091000")]
        [TestCase("CadastroReferenciaCruzadaUFxIBSCBSOData/LcfRtAliqUf", "SiglaUf1", ",RJ")]
        [TestCase("FormulaImpostoOData/LcfFormula(1)/LcfFormulaItemList", "LxOperadorName", "Multiplicação")]
        [TestCase("CadastroBeneficioFiscalOData/LcfCodigoBeneficioFiscal(2)", "DescUf", "Rio de Janeiro")]
        public void FeedServesTheRegister(string path, string field, string expected)
        {
            Assert.AreEqual(expected, Codes(Program.Get("BeltaroAdmRegraFederado" + path), field));
        }

        [Test]
        public void FeedReadsOneReasonByItsKey()
        {
            // Key 2 must yield exactly one reason, "Outros".
            Assert.AreEqual("Outros", Codes(Program.Get("BeltaroAdmRegraFederadoMotivoDesoneracaoOData/LcfMotivoDesoneracao(2)"), "DescMotivoDesoneracao"));
        }

        [Test]
        public void AUserWithoutTheModulesPermissionIsRefused()
        {
            // Uses a second user's credentials. Either 401 or 403 counts as a refusal.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmRegraFederadoMotivoDesoneracao/GetLcfMotivoDesoneracao", "rui", "pw2"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

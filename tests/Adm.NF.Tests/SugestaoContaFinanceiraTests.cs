using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The outgoing invoice screen asks finance for the revenue account suggested for an operation (039 NotaFiscalSaidaController).</summary>
    [TestFixture]
    public class SugestaoContaFinanceiraTests
    {
        /// <summary>No suggestion is set up: finance answers none, and the screen answers an empty account (the fiscal item's account is used).</summary>
        [Test]
        public void RetornaSugestaoContaReceitaAnswersAnEmptyAccountWhenNoneIsSetUp()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmNfNotaFiscalSaida/RetornaSugestaoContaReceita?idOperacao=5102&cnpjFilial=23444555000123&cnpjPFJ=11222333000181&idOperacaoFinalidade=5102001", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var conta = JObject.Parse(body);
                Assert.AreEqual(new object[] { 0, null }, new object[] { (int)conta["ID_CONTA_FINANCEIRA"], (string)conta["CONTA_FINANCEIRA"] });
            }
        }
    }
}

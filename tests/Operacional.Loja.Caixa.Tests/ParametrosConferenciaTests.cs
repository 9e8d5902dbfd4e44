using System.Net;
using System.Net.Http;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>The store attendance check's reprocessing (ValidacaoAtendimentoLoja), whose check kind the site does not set.</summary>
    [TestFixture]
    public class ParametrosConferenciaTests
    {
        [Test]
        public void ReprocessarConferenciaWithoutTheCheckKindSetRunsTheStoresCheckProcedure()
        {
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCaixaValidacaoAtendimentoLoja/ReprocessarConferencia?IdLoja=1&DataInicial=2024-03-04&DataFinal=2024-03-04", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode, body);
                StringAssert.DoesNotContain("Value cannot be null", body);
                StringAssert.Contains("Ocorreu um erro ao executar a procedure", body);
            }
        }
    }
}

using System.Net.Http;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>The LGPD screen's check of the data past its legal term, whose switch (ANONIMIZACAO_AUTOMATICA) the site does not set.</summary>
    [TestFixture]
    public class ParametroNaoDefinidoTests
    {
        [Test]
        public void VerificarDadosForaPrazoLegalRunsWhenItsSwitchIsNotSet()
        {
            using (var response = Program.Host.Send(HttpMethod.Put, "BeltaroAdmLgpdGestaoLGPD/VerificarDadosForaPrazoLegal?numClientes=0", "ana", "pw1"))
                Assert.AreEqual("\"Dados verificados com sucesso.\"", response.Content.ReadAsStringAsync().Result);
        }
    }
}

/*
 * Posts one NF-e event, type 112110 with an access key as its whole payload, to the event endpoint
 * as ana, and expects a successful reply carrying the outside service's reason text.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The NF-e event screen's controller sending an event through the event use case to the outside NF-e service.</summary>
    [TestFixture]
    public class CadastroEventoNfeControllerTests
    {
        [Test]
        public void ControllerSendsAnEventAndReturnsTheServiceReason()
        {
            // Tipo and Payload travel inside Data, and the payload holds only the chNFe key.
            var request = new JObject { ["Data"] = new JObject { ["Tipo"] = 112110, ["Payload"] = new JObject { ["chNFe"] = "35241223111222000123550010000023231000023230" } } };
            var body = new StringContent(request.ToString(), Encoding.UTF8, "application/json");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfCadastroEventoNfe/EnviaEvento", "ana", "pw1", body))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                var reply = JObject.Parse(text);
                // Success is expected to be true even though XMotivo says the service is not
                // available here.
                Assert.AreEqual(new object[] { true, "Serviço MID-e não disponível neste ambiente." }, new object[] { (bool)reply["Success"], (string)reply["Data"]["XMotivo"] });
            }
        }
    }
}

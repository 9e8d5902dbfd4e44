using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>
    /// The module's OData feeds read without a search, served by the running program as ana (tenant 1): the sellers'
    /// comparison and trend then take the scenario (and store) they default to, 0, which no target has.
    /// </summary>
    [TestFixture]
    public class FeedFaultTests
    {
        [TestCase("ConsultaMetaLojaOData/WLjvMetaComparaLojaVendedor")]
        [TestCase("ConsultaTendenciaMetaOData/WLjvMetaComparaLojaVendedor")]
        public void SellersFeedWithoutASearchListsTheDefaultScenario(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaMeta" + path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.IsEmpty((JArray)JObject.Parse(body)["value"]);
            }
        }
    }
}

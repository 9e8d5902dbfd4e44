/*
 * Requests the OLAP dashboard's OData item feed as the default login. It expects status 200 with
 * an empty "value" array, since no cube data is seeded.
 */
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>The OLAP dashboard's feed, answered by the (empty) cube of the Analysis Services stand-in.</summary>
    [TestFixture]
    public class OlapTests
    {
        [Test]
        public void DashOlapFeedAnswersFromTheCube()
        {
            // The status check comes first so a failure shows the body, and the body is then
            // parsed as an OData envelope.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashOlapOData/LjvItem", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.IsEmpty(JObject.Parse(body)["value"]);
            }
        }
    }
}

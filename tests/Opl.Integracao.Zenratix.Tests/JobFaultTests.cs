/*
 * Checks, over HTTP as the user with the module's permission, that both the plain and the OData
 * tenant listings return the "Matriz Sul" tenant with type code 1 and its type name. Single fails
 * if that tenant is missing or listed twice.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Integracao.Zenratix.Tests
{
    /// <summary>Jobs that failed on good input, through the program's controllers, on the rows of the module's setup.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        [TestCase("BeltaroOplIntegracaoZenratixConfiguracaoTenant/GetLjvZenratixTenantNoAssociations")]
        [TestCase("BeltaroOplIntegracaoZenratixConfiguracaoTenantOData/LjvZenratixTenant")]
        public void ConfiguracaoTenantShowsTheTenantsTypeAndItsName(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = JToken.Parse(body);
                // The OData feed wraps rows in an object's "value" array, while the plain endpoint
                // returns a bare array; this branch reads both.
                var row = (rows is JObject ? rows["value"] : rows).Single(r => (string)r["DescTenant"] == "Matriz Sul");
                Assert.AreEqual(1, (int)row["LxTenantType"]);
                Assert.AreEqual("COMPANY", (string)row["LxTenantTypeName"]);
            }
        }
    }
}

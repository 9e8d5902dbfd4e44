/*
 * Searches the treasury dashboard's branch feed for branch 11 as ana and expects exactly one row,
 * branch 10. Program seeds branch 10 as the accounting head office of branch 11, so the row listed
 * is the searched branch's head office.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>The dashboards' OData feeds on good input, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class FeedFaultTests
    {
        [Test]
        public void DashboardTesourariaFeedSearchesABranchAndListsItUnderItsAccountingHeadOffice()
        {
            // The filter list is JSON, base64 encoded here and URI-escaped into jEntitySearch
            // below.
            var search = Convert.ToBase64String(Encoding.UTF8.GetBytes("[{\"Field\":\"TBC_FILIAL.ID_FILIAL_PFJ\",\"Value\":11}]"));
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardTesourariaOData/GetTbcFilialByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search), "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Single fails if the feed returns no row or more than one.
                var row = ((JArray)JObject.Parse(body)["value"]).Single();
                Assert.AreEqual(10, (int)row["IdFilialPfj"]);
                Assert.AreEqual("Filial Centro", (string)row["NomeFilial"]);
            }
        }
    }
}

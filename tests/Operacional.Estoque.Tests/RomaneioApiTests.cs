using System.Net;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The stock slip API (BeltaroOperacionalEstoqueRomaneioApi): its stock photograph refuses a request without its paging
    /// (its reads open a SQL Server connection of their own, which the SQLite stand-in can't answer).
    /// </summary>
    [TestFixture]
    public class RomaneioApiTests
    {
        private static JObject Photograph(string query)
        {
            using (var response = Program.Get("BeltaroOperacionalEstoqueRomaneioApi/FotografiaEstoquePaginacao" + query))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JObject.Parse(body);
            }
        }

        [Test]
        public void PhotographWithoutPagingIsRefused()
        {
            var page = Photograph("?Data.IdBeltaro=1");
            Assert.IsFalse((bool)page["Success"]);
            StringAssert.Contains("PageNumber e PageSize", page.ToString());
        }
    }
}

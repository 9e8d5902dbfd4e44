/*
 * Seeds two ETL type rows with keys 1 and 2, then checks that the Etl controller's entity search,
 * given a JSON filter on the type key, returns only the matching row.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>The store-load Etl screen through its controller: the ETL types, searched by their key.</summary>
    [TestFixture]
    public class EtlTests
    {
        [Test]
        public void ControllerSearchesTheEtlTypesByTheirKey()
        {
            using (var db = new BeltaroOperacional())
            {
                db.LJ_LX_ETL_TIPO.Add(new LJ_LX_ETL_TIPO { ID_ETL_TIPO = 1 });
                db.LJ_LX_ETL_TIPO.Add(new LJ_LX_ETL_TIPO { ID_ETL_TIPO = 2 });
                db.SaveChanges();
            }

            // The filter is a JSON array of field and value pairs, escaped so that it travels as
            // one query-string value; with keys 1 and 2 present, filtering on 2 must yield exactly
            // [2].
            var search = Uri.EscapeDataString("[{\"Field\":\"LJ_LX_ETL_TIPO.ID_ETL_TIPO\",\"Value\":2}]");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaEtl/GetLjLxEtlTipoByEntitySearchNoAssociations?jEntitySearch=" + search, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                Assert.That(JArray.Parse(body).Select(r => (int)r["IdEtlTipo"]), Is.EqualTo(new[] { 2 }));
            }
        }
    }
}

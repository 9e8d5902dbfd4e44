/*
 * Checks that searching the stock slip screen by economic-group description returns matching slip
 * numbers. A one-time setup makes sure document type 1 exists. Slips sends a one-field search as a
 * JSON array in the query string and returns the NumeroRomaneio values.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>The stock slip screen (Romaneio) searched on a field its service excludes from the query (the slip's economic group).</summary>
    [TestFixture]
    public class FeedFaultTests
    {
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                // Added only when absent, so reruns don't insert a duplicate.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        private static int[] Slips(string group)
        {
            // Escaped because the JSON text holds quotes, brackets and spaces that cannot go raw
            // into a query string.
            var search = Uri.EscapeDataString(new JArray(new JObject { ["Field"] = "DescGrupoEconomico", ["Value"] = group }).ToString());
            using (var response = Program.Get("BeltaroOperacionalEstoqueRomaneio/GetStkRomaneioByEntitySearch?jEntitySearch=" + search))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JArray.Parse(body).Select(r => (int)r["NumeroRomaneio"]).ToArray();
            }
        }

        [Test]
        public void RomaneioSearchesOnTheExcludedEconomicGroupInMemory()
        {
            Assert.That(Slips("Grupo Centro"), Does.Contain(2));
            // An unmatched group name must return an empty array, not every slip.
            Assert.IsEmpty(Slips("Grupo Nenhum"));
        }
    }
}

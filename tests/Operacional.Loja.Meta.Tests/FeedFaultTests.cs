/*
 * Seeds a tenant-3 store and scenario, moves their keys to 0, and reads the sellers' OData feeds
 * without a search as the tenant-3 user. The setup runs once for the fixture. A first context
 * creates the branch, store and scenario, then renumbers them with SQL. A second context adds the
 * seller, period, day, 30% share and realized sales, each referring to the store and scenario by
 * key 0. Both cases expect only the seeded seller, with 600 as its share of the day's 2,000.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>
    /// The module's OData feeds read without a search, served by the running program as eva (tenant 3): the sellers'
    /// comparison and trend then take the scenario (and store) they default to, 0. Tenant 3's scenario and store take
    /// those keys here, with a day's target of 2,000, a seller with 30% of it and her realized sales.
    /// </summary>
    [TestFixture]
    public class FeedFaultTests
    {
        [OneTimeSetUp]
        public void SeedTheDefaultScenarioAndStore()
        {
            using (var db = new BeltaroOperacional())
            {
                // Branch number 30 matches the store's ID_FILIAL_PFJ.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 3, ID_GPECON = 3, ID_FILIAL_PFJ = 30, CODIGO_FILIAL = "F30", NOME_FILIAL = "Filial Norte" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 3, ID_GPECON = 3, ID_FILIAL_PFJ = 30, COD_LOJA = "L300", DESC_LOJA = "Loja Norte", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Program.Day1, DATA_ATUALIZACAO = Program.Day1 });
                var cenario = db.LJV_META_CENARIO.Add(new LJV_META_CENARIO { ID_BELTARO = 3, DESC_CENARIO = "Cenario Norte", LX_STATUS_CENARIO = 1 });
                db.SaveChanges();
                // Identity keys start at 1: the store and the scenario take the defaults' key once added.
                db.Database.ExecuteSqlCommand("UPDATE LJV_LOJA SET ID_LOJA = 0 WHERE ID_LOJA = @p0", loja.ID_LOJA);
                // The key EF assigned at SaveChanges is passed as @p0.
                db.Database.ExecuteSqlCommand("UPDATE LJV_META_CENARIO SET ID_META_CENARIO = 0 WHERE ID_META_CENARIO = @p0", cenario.ID_META_CENARIO);
            }
            // A new context is opened because the first one still tracks the store and scenario
            // under their old keys.
            using (var db = new BeltaroOperacional())
            {
                // The seller refers to store 0 by key, not by navigation.
                var vendedor = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 3, ID_GPECON = 3, ID_LOJA = 0, COD_VENDEDOR = "V30", NOME_VENDEDOR = "Caio", CPF = "3", VENDEDOR_APELIDO = "Caio" });
                var periodo = db.LJV_META_PERIODO.Add(new LJV_META_PERIODO { ID_BELTARO = 3, ID_META_CENARIO = 0, ID_LOJA = 0, DESC_META_PERIODO = "Marco Norte", DATA_GERACAO_INICIAL = Program.Day1, DATA_GERACAO_FINAL = Program.Day1, VALOR_TOTAL = 2000, VOLUME = 20, QTDE_TICKET = 10 });
                // The period is saved first, so its identity key exists for the day row.
                db.SaveChanges();
                var dia = db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 3, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = 0, DATA_META = Program.Day1, VALOR_TOTAL = 2000, VOLUME = 20, QTDE_TICKET = 10 });
                db.SaveChanges();
                db.LJV_META_VENDEDOR.Add(new LJV_META_VENDEDOR { ID_BELTARO = 3, ID_META_VALOR = dia.ID_META_VALOR, ID_VENDEDOR = vendedor.ID_VENDEDOR, PORC_PARTICIPACAO = 30 });
                // The realized sales are seeded alongside the target, but only the target is
                // asserted.
                db.W_LJV_META_REALIZADO_LOJA_VENDEDOR.Add(new W_LJV_META_REALIZADO_LOJA_VENDEDOR { ID_BELTARO = 3, ID_GPECON = 3, ID_LOJA = 0, COD_LOJA = "L300", ID_VENDEDOR = vendedor.ID_VENDEDOR, DATA_ATENDIMENTO = Program.Day1, VALOR_TOTAL = 900, VOLUME = 9, QTDE_TICKET = 3 });
                db.SaveChanges();
            }
        }

        [TestCase("ConsultaMetaLojaOData/WLjvMetaComparaLojaVendedor")]
        [TestCase("ConsultaTendenciaMetaOData/WLjvMetaComparaLojaVendedor")]
        public void SellersFeedWithoutASearchListsTheDefaultScenario(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaMeta" + path, "eva", "pw3"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                Assert.That(rows.Select(r => ((string)r["CodVendedor"]).Trim()), Is.Not.Empty.And.All.EqualTo("V30"));
                // rows[0] is the single seeded day, and 30% of its 2,000 is 600.
                Assert.AreEqual(600m, (decimal)rows[0]["ValorTotalMeta"], "the seller's 30% of the day's 2,000");
            }
        }
    }
}

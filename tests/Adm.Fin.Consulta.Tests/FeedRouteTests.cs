using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using TBC_FILIAL = Beltaro.Financeiro.View.BM.TBC_FILIAL;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>
    /// The dashboards' OData feeds, served by the running program as ana (tenant 1): a head office of tenant 1 with a branch
    /// under it (the treasury dashboard lists each branch by its head office) and a branch of tenant 2, removed again
    /// afterwards so that the other fixtures' branch lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        [OneTimeSetUp]
        public void InsertThreeBranches()
        {
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                fin.Set<TBC_FILIAL>().Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 34, CODIGO_FILIAL = "F34", NOME_FILIAL = "Filial Painel" });
                fin.Set<TBC_FILIAL>().Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 36, CODIGO_FILIAL = "F36", NOME_FILIAL = "Filial Sob Painel", ID_MATRIZ_CONTABIL_PFJ = 34 });
                fin.Set<TBC_FILIAL>().Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 35, CODIGO_FILIAL = "F35", NOME_FILIAL = "Filial Painel Outro Tenant" });
                fin.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void RemoveTheBranches()
        {
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                fin.Set<TBC_FILIAL>().RemoveRange(fin.Set<TBC_FILIAL>().Where(f => f.ID_FILIAL_PFJ >= 34 && f.ID_FILIAL_PFJ <= 36));
                fin.SaveChanges();
            }
        }

        private static JArray Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return (JArray)JObject.Parse(body)["value"];
            }
        }

        [TestCase("BeltaroAdmFinConsultaDashboardFinanceiroOData")]
        [TestCase("BeltaroAdmFinConsultaDashboardConferenciaDeCaixaOData")]
        [TestCase("BeltaroAdmFinConsultaDashboardTesourariaOData")]
        public void DashboardFeedServesTheCallersBranches(string feed)
        {
            var branches = Get(feed + "/TbcFilial").Select(r => (int?)r["IdFilialPfj"]).ToList();

            Assert.That(branches, Does.Contain(34).And.Not.Contain(35));
        }
    }
}

/*
 * Exercises the stock calculation module from both sides: over HTTP through the runs view's Web
 * API controller and OData feed, and in-process through the view and calculation domain services
 * and RomaneioBLL.CalculoEstoqueRomaneio. One-time setup starts the hosted program with one
 * tenant-1 user holding every permission and writes the same user list to App_Data. It seeds a
 * branch, two stores (one with deposit 30, one without) and three runs. The failed tenant-1 run
 * and the tenant-2 run keep their generated keys in fields that the tests look up. The edit test
 * puts the failed run's result text back afterwards, because other tests find that run by that
 * text.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.Calculo.BV.BLL;
using EstoqueCalculoDomainService = Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.EstoqueCalculoDomainService;
using LjvLoja = Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja;
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView;
using Beltaro.Operacional.Estoque.Calculo.BV.Model;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Calculo.Tests
{
    /// <summary>
    /// The stock calculation module: the runs view served by its Web API and OData controllers (as a tenant-1 user of the
    /// running program) and its two domain services, called in-process by the program's own stock calculation.
    /// </summary>
    [TestFixture]
    public class EstoqueCalculoTests
    {
        /// <summary>
        /// One user of tenant 1 with the wildcard functional point and every operation, so no
        /// request here is refused for lack of permission.
        /// </summary>
        private const string Users = "{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"*\",\"operations\":[\"*\"]}]}]}";
        /// <summary>
        /// Route prefix of the runs view's Web API controller.
        /// </summary>
        private const string View = "BeltaroOperacionalEstoqueCalculoEstoqueView/";
        /// <summary>
        /// Route prefix of the runs view's OData feed.
        /// </summary>
        private const string Feed = "BeltaroOperacionalEstoqueCalculoEstoqueViewOData/";

        private SiteHost host;
        /// <summary>
        /// Key of the tenant-1 run with status 4 and result "falhou", used by the listing, search,
        /// report, edit and feed tests.
        /// </summary>
        private long failedRun;
        /// <summary>
        /// Key of the tenant-2 run, used to check that the tenant-1 user never sees it and that the
        /// in-process service does.
        /// </summary>
        private long otherTenantRun;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data")); // the users file, for the report's data source run in-process
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var context = new BeltaroOperacional())
            {
                context.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                // Store L20 has deposit 30; store L21 has none and is the no-deposit case of the
                // refusal test.
                context.LJV_LOJA.Add(Loja(20, "L20", "Loja Centro", 30));
                context.LJV_LOJA.Add(Loja(21, "L21", "Loja Sem Deposito", null));
                var failed = Run(1, 4, "falhou");
                var other = Run(2, 2, "outro cliente");
                context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Add(failed);
                context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Add(other);
                // The successful run gets 3 as its sale total instead of 7, so a search on
                // TotalAtendimentos == 7 matches only the failed and the other tenant's runs.
                var succeeded = Run(1, 2, "ok");
                succeeded.TOTAL_ATENDIMENTOS = 3;
                context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Add(succeeded);
                // Keys are generated on this save, so they are read back only after it.
                context.SaveChanges();
                failedRun = failed.ID_ETL_PROCESSO_CALCULA_ESTOQUE;
                otherTenantRun = other.ID_ETL_PROCESSO_CALCULA_ESTOQUE;
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        /// <summary>
        /// Builds a tenant-1, group-1 store of branch 10 with the given explicit key and an
        /// optional deposit.
        /// </summary>
        private static LJV_LOJA Loja(int id, string code, string description, int? deposit) => new LJV_LOJA
        {
            ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = id, ID_FILIAL_PFJ = 10, COD_LOJA = code, DESC_LOJA = description, ID_STK_DEPOSITO = deposit,
            ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today,
        };

        /// <summary>
        /// Builds a run of store 20 and branch 10 with the given tenant, status and result text,
        /// and with a sale total of 7, of which 1 is cancelled.
        /// </summary>
        private static LJ_ETL_PROCESSO_CALCULA_ESTOQUE Run(int tenant, byte status, string result) => new LJ_ETL_PROCESSO_CALCULA_ESTOQUE
        {
            ID_BELTARO = tenant, DATA_HORA_PROCESSO = new DateTime(2026, 1, 5, 8, 0, 0), TEMPO_PROCESSO = 120, STATUS_PROCESSO = status,
            RESULTADO_PROCESSO = result, TOTAL_ATENDIMENTOS = 7, TOTAL_ATENDIMENTOS_CANCELADOS = 1, ID_LOJA = 20, ID_FILIAL_PFJ = 10,
        };

        /// <summary>
        /// Sends an authenticated GET, fails the test on any status but OK, and parses the body. An
        /// OData object's "value" array is unwrapped, so feed and Web API answers can be read the
        /// same way.
        /// </summary>
        private JToken Get(string path)
        {
            using (var response = host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        /// <summary>
        /// Finds the row with the given run key, or null if the answer does not contain it.
        /// </summary>
        private static JToken RunOf(JToken rows, long id) => rows.SingleOrDefault(r => (long)r["IdEtlProcessoCalculaEstoque"] == id);

        [Test]
        public void ViewControllerListsTheTenantsRunsWithTheirStoreBranchAndStatusName()
        {
            // The listing should carry the store code and description, the branch name and a
            // readable status name joined onto each run.
            var rows = Get(View + "GetLjEtlProcessoCalculaEstoque");

            var run = RunOf(rows, failedRun);
            Assert.AreEqual("L20", (string)run["CodLoja"]);
            Assert.AreEqual("Loja Centro", (string)run["DescLoja"]);
            Assert.AreEqual("Filial Centro", (string)run["NomeFilial"]);
            // Status 4 is shown as "Processado com Erro".
            Assert.AreEqual("Processado com Erro", (string)run["StatusProcessoName"]);
            // The tenant-2 run exists in the database but must be missing from this tenant-1
            // user's list.
            Assert.IsNull(RunOf(rows, otherTenantRun), "a run of another tenant is not shown");
        }

        [Test]
        public void ViewControllerFiltersRunsByAClientSearch()
        {
            // A client search with a JSON field/operator/value list, escaped because it travels as
            // a query parameter. It matches only the failed run's result text.
            var search = Uri.EscapeDataString("[{\"Field\":\"LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO\",\"Operator\":\"==\",\"Value\":\"falhou\"}]");
            var rows = Get(View + "GetLjEtlProcessoCalculaEstoqueByEntitySearchNoAssociations?jEntitySearch=" + search);

            Assert.AreEqual(new[] { failedRun }, rows.Select(r => (long)r["IdEtlProcessoCalculaEstoque"]).ToArray());
        }

        /// <summary>The module's reports assembly holds the runs report's data source.</summary>
        [Test]
        public void ViewControllerReportGivesTheTenantsRunsOfTheSearch()
        {
            // Both result texts are asked for with "in". Only the failed run may come back,
            // because the report also keeps to the user's tenant.
            var search = "[{\"Field\":\"LJ_ETL_PROCESSO_CALCULA_ESTOQUE.RESULTADO_PROCESSO\",\"Operator\":\"in\",\"Value\":[\"falhou\",\"outro cliente\"]}]";
            var rows = Exports.ReportRows(host, View + "GetLjEtlProcessoCalculaEstoqueToReportXml", "ana", "pw1", "Processos", search, "", "", "", "false");

            Assert.AreEqual(new[] { failedRun }, rows.Cast<LjEtlProcessoCalculaEstoque>().Select(r => r.IdEtlProcessoCalculaEstoque).ToArray());
        }

        [Test]
        public void ViewControllerLookUpListsTheStores()
        {
            var rows = Get(View + "GetAllLookUpLjvLoja");

            // Both seeded stores are listed, including L21 without a deposit, in any order.
            CollectionAssert.AreEquivalent(new[] { "L20", "L21" }, rows.Select(r => (string)r["CodLoja"]));
        }

        [Test]
        public void ViewControllerSavesAnEditedRun()
        {
            // A row from the no-associations listing is edited and sent back as a save bundle. It
            // is marked Modified, with the old result text as its original value.
            var run = (JObject)RunOf(Get(View + "GetLjEtlProcessoCalculaEstoqueNoAssociations"), failedRun);
            run["ResultadoProcesso"] = "revisto";
            run["entityAspect"] = new JObject
            {
                ["entityTypeName"] = "LjEtlProcessoCalculaEstoque:#Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView",
                ["entityState"] = "Modified",
                ["originalValuesMap"] = new JObject { ["ResultadoProcesso"] = "falhou" },
            };
            var bundle = new JObject { ["entities"] = new JArray(run), ["saveOptions"] = new JObject() };
            // The save goes to the controller's SaveChanges action as JSON.
            using (var response = host.Send(HttpMethod.Post, View + "SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            // The new text is checked in the database, then always put back, since the search,
            // report and feed tests expect the failed run to read "falhou".
            try
            {
                using (var context = new BeltaroOperacional())
                    Assert.AreEqual("revisto", context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Single(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == failedRun).RESULTADO_PROCESSO);
            }
            finally
            {
                using (var context = new BeltaroOperacional())
                {
                    context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Single(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == failedRun).RESULTADO_PROCESSO = "falhou";
                    context.SaveChanges();
                }
            }
        }

        [Test]
        public void FeedServesOneRunByKeyAndFiltersTheSet()
        {
            // A key in parentheses returns that single run, and Get unwraps it into a one-element
            // array.
            Assert.AreEqual("falhou", (string)Get(Feed + "LjEtlProcessoCalculaEstoque(" + failedRun + ")").Single()["ResultadoProcesso"]);
            // The OData filter on status 4 combined with a select of the key alone should leave
            // just the failed run.
            var rows = Get(Feed + "LjEtlProcessoCalculaEstoque?$filter=StatusProcesso eq 4&$select=IdEtlProcessoCalculaEstoque");
            Assert.AreEqual(new[] { failedRun }, rows.Select(r => (long)r["IdEtlProcessoCalculaEstoque"]).ToArray());
        }

        [Test]
        public void ViewServiceCountsAndPagesTheRunsOfASearch()
        {
            // The view service runs in-process, outside any request, and here sees both tenants'
            // runs.
            using (var service = new EstoqueViewDomainService())
            {
                var search = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjEtlProcessoCalculaEstoque), "[{\"Field\":\"TotalAtendimentos\",\"Operator\":\"==\",\"Value\":7}]", false, false, false);
                // Two runs have a total of 7: the failed one and the other tenant's.
                Assert.AreEqual(2, service.GetLjEtlProcessoCalculaEstoqueCounting(search));
                // The result fits a second argument that skips one of the two matches. That leaves
                // the other tenant's run, which was saved after the failed one.
                Assert.AreEqual(new[] { otherTenantRun }, service.GetPagedLjEtlProcessoCalculaEstoque(search, 1, 5).Select(r => r.IdEtlProcessoCalculaEstoque).ToArray());
            }
        }

        /// <summary>
        /// Group 1 keeps store L20 and group 99 removes it. Either way the count stays 1, because
        /// counting leaves the group field out.
        /// </summary>
        [TestCase(1, 1)]
        [TestCase(99, 0)]
        public void CalculationServiceFiltersStoresOnAnExcludedFieldInMemoryAndCountsWithoutIt(int idGpecon, int expected)
        {
            using (var service = new EstoqueCalculoDomainService())
            {
                // CodLoja == L20 combined by && with IdGpecon equal to the case's group.
                var search = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), "[{\"Field\":\"CodLoja\",\"Operator\":\"==\",\"Value\":\"L20\"},{\"Field\":\"IdGpecon\",\"Operator\":\"==\",\"Value\":" + idGpecon + ",\"Condition\":\"&&\"}]", false, false, false);
                // Only L20 has deposit 30, so the count is 1 when the page holds L20 and 0 when
                // the group filter removed it.
                Assert.AreEqual(expected, service.GetPagedLjvLoja(search, 0, 10).Count(l => l.IdStkDeposito == 30));
                // The count follows the code condition alone, whatever the group.
                Assert.AreEqual(1, service.GetLjvLojaCounting(search));
            }
        }

        [Test]
        public void CalculationRecordsItsRunOnceUnderTheKeyItWasGiven()
        {
            // No store is given; the dates cover a period with no seeded sales.
            var parametros = new ParametroModel { dataRomaneio = new DateTime(2026, 1, 1), dataRomaneioFim = new DateTime(2026, 1, 2) };
            // After the call, the model carries the run's key, its final status and any error
            // text.
            new RomaneioBLL().CalculoEstoqueRomaneio(parametros);

            using (var context = new BeltaroOperacional())
            {
                // The run is looked up by the key written back into the model. Exactly one row
                // must have it, so a recorded in-progress state and the final state share one row.
                var runs = context.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Where(e => e.ID_ETL_PROCESSO_CALCULA_ESTOQUE == parametros.idEtlProcessoCalculaEstoque).ToList();
                Assert.AreEqual(1, runs.Count, parametros.msgErro);
                Assert.AreEqual(parametros.statusProcesso, runs[0].STATUS_PROCESSO, "the final state replaces the in-progress one");
                // Status 2 is the success state, and the result text summarizes the run, with a
                // sale total of 0 here.
                Assert.AreEqual(2, runs[0].STATUS_PROCESSO, runs[0].RESULTADO_PROCESSO);
                StringAssert.Contains("Status: Processado com Sucesso", runs[0].RESULTADO_PROCESSO);
                StringAssert.Contains("Total Atendimentos: 0", runs[0].RESULTADO_PROCESSO);
            }
        }

        [Test]
        public void CalculationIsRefusedWhileAnotherSessionHoldsItsStoresLock()
        {
            // A second context plays the other session that already holds the store's lock.
            using (var other = new BeltaroOperacional())
            {
                // The lock resource name comes from GetParameters of a model holding only L20's
                // key. The test expects the calculation to build the same name once it resolves
                // L20 from its code.
                var store = new ParametroModel { idLoja = other.LJV_LOJA.Single(l => l.COD_LOJA == "L20").ID_LOJA };
                // The connection is opened by hand so that it stays open for the whole using block
                // and keeps the session-owned application lock held while the calculation runs.
                other.Database.Connection.Open();
                other.Database.ExecuteSqlCommand("EXEC sp_getapplock @Resource = @APP_RESOURCE, @LockMode = 'Exclusive', @LockOwner = 'Session'",
                    new SqlParameter("@APP_RESOURCE", store.GetParameters()));

                var parametros = new ParametroModel { codLoja = "L20", dataRomaneio = new DateTime(2026, 1, 1), dataRomaneioFim = new DateTime(2026, 1, 1) };
                // The calculation must not wait for or take the lock, and it ends with status 4
                // and the lock message.
                new RomaneioBLL().CalculoEstoqueRomaneio(parametros);

                Assert.AreEqual(4, parametros.statusProcesso, parametros.msgErro);
                StringAssert.Contains("Não foi possível obter o bloqueio porque o processo foi bloqueado por outra sessão.", parametros.msgErro);
            }
        }

        [Test]
        public void CalculationRefusesToResumeAnUnknownRun()
        {
            // A key with no matching run row, so the calculation cannot resume anything.
            var parametros = new ParametroModel { idEtlProcessoCalculaEstoque = 987654 };
            new RomaneioBLL().CalculoEstoqueRomaneio(parametros);

            Assert.AreEqual(4, parametros.statusProcesso);
            StringAssert.Contains("Não foi possível encontrar o Processo de Calculo do Estoque com o ID: 987654", parametros.msgErro);
        }

        /// <summary>
        /// L99 does not exist and L21 has no deposit. No store key is set, so both messages show
        /// the key as 0.
        /// </summary>
        [TestCase("L99", "Loja com Cod. 'L99' ou ID '0' não existente")]
        [TestCase("L21", "Loja com Cod. 'L21' ou ID '0' sem um depósito associado")]
        public void CalculationRefusesAStoreThatIsMissingOrHasNoDeposit(string store, string message)
        {
            var parametros = new ParametroModel { codLoja = store, dataRomaneio = DateTime.Today, dataRomaneioFim = DateTime.Today };
            new RomaneioBLL().CalculoEstoqueRomaneio(parametros);

            Assert.AreEqual(4, parametros.statusProcesso);
            StringAssert.Contains(message, parametros.msgErro);
        }
    }
}

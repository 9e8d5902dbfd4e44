/*
 * Runs the stock calculation end to end through the calculation OData feed of a hosted program. It
 * reads the resulting slips and sale links from the database and also pages the calculation
 * service's stores in-process. Setup seeds branch 31, store 300 of economic group 2 saved on its
 * own before the rest, stores 301 to 303 with deposits, the slip type, the sales operation, a
 * counter at 10, and four one-item sales of SKU 101 over three days. The tests share these rows,
 * so each reads only the stores or sale ids it owns: sales below 3020 belong to store 301, sales
 * above it to stores 302 and 303.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using EstoqueCalculoDomainService = Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.EstoqueCalculoDomainService;
using LjvLoja = Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Calculo.Tests
{
    /// <summary>
    /// The stock calculation feed of a running program, as a tenant-1 user: store 301 sold SKU 101
    /// on two days, stores 302 and 303 on a third day; store 300, of another economic group, was registered first. The
    /// calculation service's store pages are called in-process.
    /// </summary>
    [TestFixture]
    public class ExecucaoCalculoTests
    {
        /// <summary>
        /// The first user is group 1 with the module's permission. The second is tenant 1 with
        /// permissions only on administration points, and is used to see a request refused.
        /// </summary>
        private const string Users = "{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Estoque.Calculo.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw3\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";
        private static readonly DateTime Dia1 = new DateTime(2026, 4, 6), Dia2 = new DateTime(2026, 4, 7), Dia3 = new DateTime(2026, 4, 8);

        private SiteHost host;
        /// <summary>
        /// Generated keys of stores 301 to 303, set after the second save.
        /// </summary>
        private int loja301, loja302, loja303;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 31, CODIGO_FILIAL = "F31", NOME_FILIAL = "Filial Norte" });
                // Store 300 is switched to group 2 and saved before the others, so the first
                // group-1 store of a page is found only if the group filter runs before paging.
                var outroGrupo = Loja("300", 3000);
                outroGrupo.ID_GPECON = 2;
                db.LJV_LOJA.Add(outroGrupo);
                db.SaveChanges();
                var a = db.LJV_LOJA.Add(Loja("301", 3010));
                var b = db.LJV_LOJA.Add(Loja("302", 3020));
                var c = db.LJV_LOJA.Add(Loja("303", 3030));
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 64, SIGLA_DOCUMENTO_TIPO = "REM", DESC_DOCUMENTO_TIPO = "Romaneio de saída", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2199990, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Saída por venda", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 64 });
                db.SaveChanges();
                loja301 = a.ID_LOJA; loja302 = b.ID_LOJA; loja303 = c.ID_LOJA;
                // Counter for tenant 1 and group sequence 1, starting at 10, on the sequence row
                // saved just above.
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 10 });
                // Store 301 sells 1 unit on the first day and 2 on the second; stores 302 and 303
                // sell 4 and 5 on the third day.
                Venda(db, 3011, loja301, Dia1, 1);
                Venda(db, 3012, loja301, Dia2, 2);
                Venda(db, 3021, loja302, Dia3, 4);
                Venda(db, 3031, loja303, Dia3, 5);
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        private static LJV_LOJA Loja(string code, int deposit) => new LJV_LOJA
        {
            ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 31, COD_LOJA = code, DESC_LOJA = "Loja " + code, ID_STK_DEPOSITO = deposit, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Dia1, DATA_ATUALIZACAO = Dia1,
        };

        /// <summary>
        /// Writes one sale with one SKU 101 item. The item key is the sale id times 10, and its
        /// value is 10 per unit.
        /// </summary>
        private static void Venda(BeltaroOperacional db, long id, int loja, DateTime dia, decimal qtde)
        {
            db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = id, ID_FILIAL_PFJ = 31, ID_LOJA = loja, ID_CAIXA_CTRL = 1, LX_TIPO_ATENDIMENTO = 1, NUMERO_ATENDIMENTO = "V" + id, DATA_ATENDIMENTO = dia.AddHours(10) });
            db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = id * 10, ID_ATENDIMENTO = id, ID_SKU = 101, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = qtde, VALOR_ITEM = 10 * qtde, VALOR_LIQUIDO_PAGO = 10 * qtde });
        }

        /// <summary>
        /// Stamps the run with the current time, posts it to the calculation feed and returns the
        /// single recorded run from the "value" array. Any status but OK fails the test with the
        /// body as its message.
        /// </summary>
        private JObject Run(JObject run)
        {
            run["DataHoraProcesso"] = DateTime.Now;
            using (var response = host.Send(HttpMethod.Post, "BeltaroOperacionalEstoqueCalculoEstoqueCalculoOData/LjEtlProcessoCalculaEstoque", "ana", "pw1", new StringContent(run.ToString(), Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return (JObject)JObject.Parse(text)["value"].Single();
            }
        }

        /// <summary>Store and day of each slip line of SKU 101 with its quantity, and the sales linked to a line.</summary>
        private static string[] Lines(params int[] lojas)
        {
            // The join and store filter run in the database. Ordering and formatting happen in
            // memory, giving entries such as store:06:1, ordered by slip date and then store.
            using (var db = new BeltaroOperacional())
                return (from i in db.STK_ROMANEIO_ITEM
                        join r in db.STK_ROMANEIO on i.ID_STK_ROMANEIO equals r.ID_STK_ROMANEIO
                        where lojas.Contains(r.ID_LOJA.Value)
                        select new { r.ID_LOJA, r.DATA_STK_MOV, i.QTDE_ROMANEIO_ITEM }).ToList()
                    .OrderBy(l => l.DATA_STK_MOV).ThenBy(l => l.ID_LOJA).Select(l => l.ID_LOJA + ":" + l.DATA_STK_MOV.ToString("dd") + ":" + l.QTDE_ROMANEIO_ITEM.ToString("0")).ToArray();
        }

        /// <summary>
        /// Sale ids of all items that point to a slip line, in ascending order. Callers split them
        /// at 3020 to keep to their own stores.
        /// </summary>
        private static long[] Linked()
        {
            using (var db = new BeltaroOperacional())
                return db.LJV_ATENDIMENTO_ITEM.Where(i => i.ID_STK_ROMANEIO_ITEM != null).Select(i => i.ID_ATENDIMENTO).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// A day group that fails while linking its sales (after its slip line was written) leaves neither slip nor line, while
        /// the other day is kept; the next run posts that day once (RomaneioBLL lines 143-146).
        /// </summary>
        [Test]
        public void AFailedDayGroupIsUndoneAndTheNextRunCountsItOnce()
        {
            // The trigger aborts any update that sets a slip line on sale 3012's item, so the
            // second day's group fails only after its slip and line were written.
            using (var db = new BeltaroOperacional())
                db.Database.ExecuteSqlCommand("CREATE TRIGGER LINK_3012_FAILS BEFORE UPDATE OF ID_STK_ROMANEIO_ITEM ON LJV_ATENDIMENTO_ITEM WHEN NEW.ID_ATENDIMENTO = 3012 AND NEW.ID_STK_ROMANEIO_ITEM IS NOT NULL BEGIN SELECT RAISE(ABORT, 'link failed'); END");
            // A new run for store 301 over the first and second days. The same object is posted
            // twice, and each post asks for a new run, since the key stays 0.
            var run = new JObject { ["IdEtlProcessoCalculaEstoque"] = 0, ["IdLoja"] = loja301, ["DataHoraRomaneioInicio"] = Dia1, ["DataHoraRomaneioFim"] = Dia2 };
            var first = Run(run);
            // The trigger is dropped straight after the first run, before any assertion can fail,
            // so the second run and other tests see normal updates.
            using (var db = new BeltaroOperacional())
                db.Database.ExecuteSqlCommand("DROP TRIGGER LINK_3012_FAILS");

            // Status 3 is expected when one day group failed and another was kept, with the
            // database error carried in the result text.
            Assert.AreEqual(3, (int)first["StatusProcesso"], (string)first["ResultadoProcesso"]);
            StringAssert.Contains("link failed", (string)first["ResultadoProcesso"]);
            CollectionAssert.AreEqual(new[] { loja301 + ":06:1" }, Lines(loja301), "the failed day's slip and line are undone, the other day's kept");
            CollectionAssert.AreEqual(new long[] { 3011 }, Linked().Where(i => i < 3020));

            // Without the trigger, only the second day is still unposted. The first day must not
            // get a second line, so the slips read 1 unit on the 6th and 2 on the 7th.
            var second = Run(run);
            Assert.AreEqual(2, (int)second["StatusProcesso"], (string)second["ResultadoProcesso"]);
            CollectionAssert.AreEqual(new[] { loja301 + ":06:1", loja301 + ":07:2" }, Lines(loja301), "each sale is counted once");
            CollectionAssert.AreEqual(new long[] { 3011, 3012 }, Linked().Where(i => i < 3020));
        }

        /// <summary>
        /// A saved run of store 302 resumed by its key alone calculates store 302's sales only, not those of every store
        /// (RomaneioBLL lines 93-95).
        /// </summary>
        [Test]
        public void AResumedRunCalculatesTheStoreOfItsRecord()
        {
            // A stopped run of store 302 for the third day, with status 4, saved directly so that
            // the feed can be asked to resume it.
            long id;
            using (var db = new BeltaroOperacional())
            {
                var saved = db.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Add(new LJ_ETL_PROCESSO_CALCULA_ESTOQUE
                {
                    ID_BELTARO = 1, DATA_HORA_PROCESSO = Dia3, STATUS_PROCESSO = 4, RESULTADO_PROCESSO = "interrompido", ID_LOJA = loja302, ID_FILIAL_PFJ = 31,
                    DATA_HORA_ROMANEIO_INICIO = Dia3, DATA_HORA_ROMANEIO_FIM = Dia3,
                });
                db.SaveChanges();
                id = saved.ID_ETL_PROCESSO_CALCULA_ESTOQUE;
            }

            // Only the key is posted, so the store and dates have to come from the saved record.
            var resumed = Run(new JObject { ["IdEtlProcessoCalculaEstoque"] = id });

            Assert.AreEqual(2, (int)resumed["StatusProcesso"], (string)resumed["ResultadoProcesso"]);
            Assert.AreEqual(loja302, (int)resumed["IdLoja"]);
            // Stores 302 and 303 sold on the same day. Only 302's 4 units may be posted; a run of
            // every store would also have posted 303's 5 units.
            CollectionAssert.AreEqual(new[] { loja302 + ":08:4" }, Lines(loja302, loja303), "store 303's sales are left for its own run");
            // Sale 3031 of store 303 must stay unlinked.
            CollectionAssert.AreEqual(new long[] { 3021 }, Linked().Where(i => i > 3020));
        }

        /// <summary>
        /// The store pages of the calculation service filter on the excluded group field before they page: the first page of
        /// group 1 is store 301, not the empty remainder of a page that held store 300 (EstoqueCalculoDomainService.6
        /// lines 206-210).
        /// </summary>
        [Test]
        public void CalculationServicePagesTheStoresThatPassTheBusinessFilter()
        {
            using (var service = new EstoqueCalculoDomainService())
            {
                // Group 1 holds stores 301, 302 and 303; store 300 is group 2.
                var search = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvLoja), "[{\"Field\":\"IdGpecon\",\"Operator\":\"==\",\"Value\":1}]", false, false, false);
                // The results fit a second argument that skips rows and a third that takes them:
                // skip 0, take 1 gives 301, and skip 1, take 2 gives 302 and 303. Paging before
                // the group filter would have dropped store 300 from the first page and left it
                // empty.
                CollectionAssert.AreEqual(new[] { "301" }, service.GetPagedLjvLoja(search, 0, 1).Select(l => l.CodLoja).ToArray());
                CollectionAssert.AreEqual(new[] { "302", "303" }, service.GetPagedLjvLoja(search, 1, 2).Select(l => l.CodLoja).ToArray());
            }
        }

        /// <summary>
        /// The runs view's controller and feed answer a user with the module's permission and refuse a request without
        /// credentials and a user without the permission (BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorizeAttribute).
        /// </summary>
        [TestCase("BeltaroOperacionalEstoqueCalculoEstoqueView/GetLjEtlProcessoCalculaEstoque")]
        [TestCase("BeltaroOperacionalEstoqueCalculoEstoqueViewOData/LjEtlProcessoCalculaEstoque")]
        public void RunsViewAsksTheUsersPermission(string path)
        {
            // The module's user is answered with OK.
            using (var response = host.Send(HttpMethod.Get, path, "ana", "pw1"))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode);
            // A request sent with no credentials is refused with 401.
            using (var response = host.Client.GetAsync(path).Result)
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
            // A user without the module's permission is also refused with 401, not 403.
            using (var response = host.Send(HttpMethod.Get, path, "rui", "pw3"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
        }
    }
}

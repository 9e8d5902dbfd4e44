/*
 * Seeds organisational rows around the store created in Program, calls the store-load controllers
 * and the database-generation API through an authenticated GET helper, and checks the returned
 * columns. Setup adds a branch and its economic group, a payment condition with a limit for
 * Program.IdLoja, an opening hour, and a second store, idLojaRede, linked to a new sales channel
 * and to the intermediary Program inserted. The generation test starts a job, polls its status,
 * downloads the zipped SQLite file and queries it. Teardown puts the batch config back to its
 * seeded values.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// Loja.Carga jobs that failed on good input, served by the running program as ana (tenant 1). Inserted here: the economic group 1 and
    /// its branch 10 (the program's store's, whose group the caller's warehouses are checked against), a payment condition with a store limit and an opening hour of the program's store, and a second store (brand network 1,
    /// sales channel 1, the articles' own) with a sales channel and an intermediary of its own, whose database is built.
    /// </summary>
    [TestFixture]
    public class JobFaultTests
    {
        /// <summary>
        /// Key of the second store, read back after the first SaveChanges and used as the store of
        /// the generation request.
        /// </summary>
        private static int idLojaRede;

        [OneTimeSetUp]
        public void InsertRows()
        {
            using (var db = new Beltaro.Framework.BV.ParametroAutorizacao.ParametroAutorizacaoContext())
            {
                // The parameter is added only when no row with this title exists, so a row already
                // present is left as it is.
                if (!db.TCS_PARAMETRO_AUTORIZACAO.Any(p => p.TituloParametro == "LOTE_BANCO_ATUAL"))
                {
                    db.TCS_PARAMETRO_AUTORIZACAO.Add(new Beltaro.Framework.BV.ParametroAutorizacao.TcsParametroAutorizacao { TituloParametro = "LOTE_BANCO_ATUAL", DescParametro = "Lote atual do banco da loja", PermiteVariacaoPorEntidade = true });
                    db.SaveChanges();
                }
            }
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                var condicao = db.LJV_CONDICAO_PAGAMENTO.Add(new LJV_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_BANDEIRA_REDE = 1, LX_ID_TIPO_PGTO = 9, CODIGO_COND_PAGTO = "CP42", DESC_CONDICAO_PGTO = "Tres vezes",
                    PARCELAS_MINIMO = 1, PARCELAS_MAXIMO = 3, VALOR_MINIMO = 50, DIAS_ENTRE_PARCELAS = 30 });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, ID_BANDEIRA_REDE = 1, COD_LOJA = "L420", DESC_LOJA = "Loja Rede", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = new DateTime(2026, 1, 2), DATA_ATUALIZACAO = new DateTime(2026, 1, 2) });
                var canal = db.LJV_CANAL_VENDA_LOJA.Add(new LJV_CANAL_VENDA_LOJA { ID_BELTARO = 1, DESC_CANAL_VENDA = "Balcao 42", STATUS = 1, COD_ORIGEM_VENDA_LOJA = 1 });
                // This first save assigns the keys of the condition, store and channel, which the
                // rows added below refer to.
                db.SaveChanges();
                idLojaRede = loja.ID_LOJA;
                // The limit belongs to Program.IdLoja, not to the new store, which is why the
                // limit test expects that store's key together with 900 and 2.
                db.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Add(new LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_CONDICAO_PAGAMENTO = condicao.ID_CONDICAO_PAGAMENTO, ID_LOJA = Program.IdLoja, VALOR_MAXIMO = 900, PARCELAS_MAXIMO = 2 });
                db.LJV_LOJA_HORARIO.Add(new LJV_LOJA_HORARIO { ID_BELTARO = 1, ID_LOJA = Program.IdLoja, DIA_FUNCIONAMENTO = 2, HORA_INICIO = new DateTime(1900, 1, 1, 8, 0, 0), HORA_FIM = new DateTime(1900, 1, 1, 18, 0, 0) });
                db.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Add(new LJV_CANAL_VENDA_LOJA_AUTORIZACAO { ID_BELTARO = 1, ID_CANAL_VENDA_LOJA = canal.ID_CANAL_VENDA_LOJA, ID_GPECON = 1, ID_LOJA = idLojaRede });
                // Finds by CNPJ the intermediary Program seeded; the link added next is why the
                // generated database is expected to list its code MKT01.
                var intermediador = db.TBC_INTERMEDIADOR_TRANSACAO.Set.Single(i => i.CNPJ_INTERMEDIADOR == "12345678000199");
                db.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(new TBC_INTERMEDIADOR_TRANSACAO_FILIAL { ID_BELTARO = 1, ID_INTERMEDIADOR_TRANSACAO = intermediador.ID_INTERMEDIADOR_TRANSACAO, ID_LOJA = idLojaRede });
                db.SaveChanges();
            }
        }

        /// <summary>The store database's request rolls the batch over; the report data source tests read the one inserted.</summary>
        [OneTimeTearDown]
        public void RestoreBatch()
        {
            using (var db = new BeltaroOperacional())
            {
                var config = db.LJV_LOTE_BANCO_LOJA_CONFIG.Set.Single(c => c.ID_BELTARO == 1);
                config.NUMERO_LOTE_ATUAL = 42;
                config.DATA_HORA_ULTIMO_LOTE = new DateTime(2026, 1, 3);
                db.Entry(config).State = EntityState.Modified;
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Sends a GET with Basic credentials built inline, asserts a 200 status with the body as
        /// failure message, and returns the parsed JSON. When application is true it adds an
        /// Application header holding a fresh Guid, which every database API call here passes.
        /// </summary>
        private static JToken Get(string path, bool application = false)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, path);
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("ana:pw1")));
            if (application)
                request.Headers.Add("Application", Guid.NewGuid().ToString());
            using (var response = Program.Host.Client.SendAsync(request).Result)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        [Test]
        public void CondicaoPagamentoServesTheConditionsColumns()
        {
            // Single fails unless exactly one returned condition has the code CP42 inserted in
            // setup.
            var row = Get("BeltaroOperacionalLojaCargaCondicaoPagamento/GetLjvCondicaoPagamento").Single(r => (string)r["CodigoCondPagto"] == "CP42");

            Assert.AreEqual(new object[] { "Tres vezes", 9, 1, 3, 50m, 30 },
                new object[] { (string)row["DescCondicaoPgto"], (int)row["LxIdTipoPgto"], (int)row["ParcelasMinimo"], (int)row["ParcelasMaximo"], (decimal)row["ValorMinimo"], (int)row["DiasEntreParcelas"] });
        }

        [Test]
        public void CondicaoPagamentoServesTheStoreLimitsColumns()
        {
            // Single expects the limit inserted in setup to be the only one returned.
            var row = Get("BeltaroOperacionalLojaCargaCondicaoPagamento/GetLjvCondicaoPagamentoLimiteLoja").Single();

            Assert.AreEqual(new object[] { Program.IdLoja, 900m, 2 }, new object[] { (int)row["IdLoja"], (decimal)row["ValorMaximo"], (int)row["ParcelasMaximo"] });
        }

        [Test]
        public void LojaServesTheWarehousesOfTheStoreTheRequestNames()
        {
            var rows = Get("BeltaroOperacionalLojaCargaLoja/GetStkDeposito?storeId=" + Program.IdLoja);

            // Codes are trimmed so padding in the returned values does not matter, and sorted so
            // row order does not matter; D1 and D2 are the two warehouses Program created for its
            // store.
            Assert.AreEqual(new[] { "D1", "D2" }, rows.Select(r => ((string)r["CodDeposito"]).Trim()).OrderBy(c => c).ToArray());
        }

        [Test]
        public void LojaHorarioServesTheOpeningHoursOfTheStoreTheRequestNames()
        {
            var row = Get("BeltaroOperacionalLojaCargaLojaHorario/GetLjvLojaHorario?storeId=" + Program.IdLoja).Single();

            Assert.AreEqual(new object[] { 2, 8, 18 }, new object[] { (int)row["DiaFuncionamento"], ((DateTime)row["HoraInicio"]).Hour, ((DateTime)row["HoraFim"]).Hour });
        }

        [Test]
        public void GenerateDatabaseWritesTheTableOfEveryWriter()
        {
            // Generation runs for the second store and returns a request id; a false Resultado
            // fails the test with the server's error message.
            var reply = Get("api/DatabaseWebAPI/GenerateDatabase?storeId=" + idLojaRede, true);
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);
            var requestId = (string)reply["RequestId"];
            int status = 0;
            // Polls up to 120 times, sleeping half a second after each attempt (about a minute in
            // all), while the status stays 0; any other value ends the loop.
            for (var i = 0; i < 120 && status == 0; i++, Thread.Sleep(500))
                status = (int)Get("api/DatabaseWebAPI/GetProcessStatus?requestId=" + requestId, true)["StatusProcesso"];
            // Only status 1 passes; on any other outcome, including a timeout still at 0, the
            // message lists the recorded steps and their errors.
            Assert.AreEqual(1, status, Steps(requestId));

            // The download returns the file as base64 text, which decodes to a zip that must hold
            // exactly one entry.
            var entry = new ZipArchive(new MemoryStream(Convert.FromBase64String((string)Get("api/DatabaseWebAPI/DownloadFile?requestId=" + requestId, true)["ConteudoArquivo"]))).Entries.Single();
            // The extracted copy goes into the host's tmp folder under a name built from the
            // request id; ExtractToFile throws if that file already exists.
            var file = Path.Combine(Program.Host.Root, "tmp", requestId + "-42.db");
            entry.ExtractToFile(file);
            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                // Runs a query and collects the first column of each row as a string, in reader
                // order.
                Func<string, List<string>> read = sql => { var list = new List<string>(); using (var cmd = new SQLiteCommand(sql, conn)) using (var r = cmd.ExecuteReader()) while (r.Read()) list.Add(Convert.ToString(r[0])); return list; };
                // A superset check requires each listed table while letting the file hold others.
                Assert.That(read("SELECT name FROM sqlite_master WHERE type = 'table'"), Is.SupersetOf(new[] { "LJV_LANCAMENTO_TIPO", "CAT_CLASSE_VARIANTE", "LJV_OPERACAO_VENDA", "CAT_ARTIGO",
                    "CAT_ARTIGO_VARIANTE_VALOR", "CAT_REGRA_FISCAL_IMPOSTO", "LJV_ADM_CARTAO", "LJV_CANAL_VENDA_LOJA", "LJV_INTERMEDIADOR" }));
                // Only the active article is expected; the inactive one Program created must not
                // appear.
                Assert.AreEqual(new[] { "Camiseta lisa" }, read("SELECT DESC_ARTIGO FROM CAT_ARTIGO"));
                Assert.AreEqual(new[] { "Cor" }, read("SELECT DESC_ATRIBUTO FROM CAT_ARTIGO_VARIANTE_VALOR"));
                Assert.AreEqual(new[] { "Balcao 42" }, read("SELECT DESC_CANAL_VENDA FROM LJV_CANAL_VENDA_LOJA"));
                // The intermediary code comes from the row linked to the second store in setup.
                Assert.AreEqual(new[] { "MKT01" }, read("SELECT ID_CAD_INTERMEDIADOR FROM LJV_INTERMEDIADOR"));
            }
        }

        /// <summary>The request's recorded steps with their errors, for the failure message.</summary>
        private static string Steps(string requestId)
        {
            // The request id is also the key of the file row whose steps are listed; ToList runs
            // the query before the strings are joined in memory.
            var id = Guid.Parse(requestId);
            using (var db = new BeltaroOperacional())
                return string.Join("\n", db.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Set.Where(s => s.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == id).ToList().Select(s => s.DESCRICAO + ": " + s.ERROR));
        }
    }
}

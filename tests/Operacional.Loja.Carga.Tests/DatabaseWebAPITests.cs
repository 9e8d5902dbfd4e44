/*
 * Drives the store load's Web API end to end through the hosted program's HTTP client. The
 * generation endpoints answer at once with a request id while the work runs in the background. The
 * tests poll GetProcessStatus until the status leaves 0, then download the result as a base64 zip.
 * A one-time setup registers the LOTE_BANCO_ATUAL parameter that the generation saves per store,
 * and the teardown puts the batch config row back after the first request rolls it over. Other
 * tests build writer classes directly on SQLite commands to check DDL, parameter filling and
 * script text without HTTP.
 */
using System;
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
using Beltaro.Framework.BV.Parametro;
using Beltaro.Framework.BV.ParametroAutorizacao;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// The store load's Web API (073's DatabaseWebAPIController), served by the running program: a request starts the
    /// store's database or changes in the background, its status is polled and its file downloaded.
    /// </summary>
    [TestFixture]
    public class DatabaseWebAPITests
    {
        [OneTimeSetUp]
        public void RegisterBatchParameter()
        {
            // Directory.CreateDirectory does nothing if the folder already exists, so reruns are
            // unaffected.
            Directory.CreateDirectory(Path.Combine(Program.Host.Root, "Database"));
            using (var db = new ParametroAutorizacaoContext())
            {
                // Looked up by title first so a rerun on a database that already has the parameter
                // adds no duplicate row.
                if (!db.TCS_PARAMETRO_AUTORIZACAO.Any(p => p.TituloParametro == "LOTE_BANCO_ATUAL"))
                {
                    // Marked as varying by entity; the batch tests then read its value from the
                    // variation table, keyed by store id.
                    db.TCS_PARAMETRO_AUTORIZACAO.Add(new TcsParametroAutorizacao { TituloParametro = "LOTE_BANCO_ATUAL", DescParametro = "Lote atual do banco da loja", PermiteVariacaoPorEntidade = true });
                    db.SaveChanges();
                }
            }
        }

        /// <summary>The batch rolls over on the first request; the controller and feed tests read the inserted one.</summary>
        [OneTimeTearDown]
        public void RestoreBatch()
        {
            using (var db = new BeltaroOperacional())
            {
                // Single throws if the config row for ID_BELTARO 1 is missing or appears more than
                // once.
                var config = db.LJV_LOTE_BANCO_LOJA_CONFIG.Set.Single(c => c.ID_BELTARO == 1);
                config.NUMERO_LOTE_ATUAL = 42;
                config.DATA_HORA_ULTIMO_LOTE = new DateTime(2026, 1, 3);
                // Setting the state to Modified marks every column of the row for update, not only
                // the two changed here.
                db.Entry(config).State = EntityState.Modified;
                db.SaveChanges();
            }
        }

        [Test]
        public void GenerateDatabaseBuildsTheStoreDatabaseAndSavesItsBatch()
        {
            var reply = Get("api/DatabaseWebAPI/GenerateDatabase?storeId=" + Program.IdLoja);
            // Resultado true only means the request was accepted; whether the build itself worked
            // is judged by the status reaching 1.
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            var requestId = (string)reply["RequestId"];
            // WaitForStatus gives 1 on success, -1 on failure, and 0 if polling timed out; Steps
            // is the failure message, so a failed build shows its recorded step errors.
            Assert.AreEqual(1, WaitForStatus(requestId), Steps(requestId));

            var zip = Download(requestId);
            // Single throws unless the archive holds exactly one entry.
            var entry = zip.Entries.Single();
            Assert.AreEqual("Database.db", entry.FullName);
            var file = Path.Combine(Program.Host.Root, "tmp", requestId + ".db");
            // The file is named after the request id so each run extracts to a new name;
            // ExtractToFile throws if the target already exists.
            entry.ExtractToFile(file);
            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("SELECT DESC_LANCAMENTO, DESC_NAO_FISCAL FROM LJV_LANCAMENTO_TIPO", conn))
                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first row is checked, and the table must have at least one.
                    Assert.IsTrue(reader.Read());
                    Assert.AreEqual("Sangria", reader.GetString(0));
                    Assert.AreEqual("Retirada", reader.GetString(1));
                }
                using (var cmd = new SQLiteCommand("SELECT COD_OPERACAO FROM LJV_OPERACAO_VENDA", conn))
                    Assert.AreEqual("OV1", cmd.ExecuteScalar());
                using (var cmd = new SQLiteCommand("SELECT DESC_CLASSE_VARIANTE FROM CAT_CLASSE_VARIANTE", conn))
                    Assert.AreEqual("Cor e tamanho", cmd.ExecuteScalar());
            }

            // The store's batch (LOTE_BANCO_ATUAL for the store) is saved with the batch the database was built at.
            using (var db = new ParametroVariacaoContext())
            {
                // Single fails if the store has no variation row or has more than one.
                var batch = db.TCS_PARAMETRO_VALOR_VARIACAO.Single(v => v.ChaveSelecao == Program.IdLoja.ToString());
                // CurrentBatch from the JSON reply is compared as a string because ValorParametro
                // holds text.
                Assert.AreEqual((string)reply["CurrentBatch"], batch.ValorParametro);
                Assert.AreEqual(1, batch.IdBeltaro);
            }
        }

        [Test]
        public void GenerateChangesetWritesTheStoreTablesAsAScript()
        {
            var reply = Get("api/DatabaseWebAPI/GenerateChangeset?storeId=" + Program.IdLoja + "&currentVersion=1");
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            var requestId = (string)reply["RequestId"];
            Assert.AreEqual(1, WaitForStatus(requestId), Steps(requestId));

            // A changeset arrives as one Database.sql entry, where a full build arrives as
            // Database.db.
            var entry = Download(requestId).Entries.Single();
            Assert.AreEqual("Database.sql", entry.FullName);
            string script;
            using (var reader = new StreamReader(entry.Open(), Encoding.Default))
                script = reader.ReadToEnd();
            // The script must hold both an INSERT and an UPDATE for the table, with 'Sangria'
            // written as a quoted SQL literal.
            StringAssert.Contains("INSERT INTO LJV_LANCAMENTO_TIPO", script);
            StringAssert.Contains("'Sangria'", script);
            StringAssert.Contains("UPDATE LJV_LANCAMENTO_TIPO SET", script);
        }

        [Test]
        public void AnUnknownTerminalFailsTheRequestWithTheReason()
        {
            // The JSON is built by hand: terminal 987 does not exist for the store, both batches
            // are zero, and both versions are 1.0.0.0.
            var body = "{\"IdLoja\":" + Program.IdLoja + ",\"IdTerminal\":987,\"CurrentBatchLoja\":0,\"CurrentBatch\":0," +
                "\"VersionPos\":{\"Major\":1,\"Minor\":0,\"Build\":0,\"Revision\":0},\"VersionPosService\":{\"Major\":1,\"Minor\":0,\"Build\":0,\"Revision\":0}}";
            var reply = Send(HttpMethod.Post, "api/DatabaseWebAPI/GenerateFullDatabase", new StringContent(body, Encoding.UTF8, "application/json"));
            // The POST is still accepted; the unknown terminal only surfaces in the background
            // status.
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            var requestId = (string)reply["RequestId"];
            Assert.AreEqual(-1, WaitForStatus(requestId));
            // The reason is read from the recorded steps, not from the status reply.
            StringAssert.Contains("Não foi possível encontrar o Terminal 987 para a Loja " + Program.IdLoja, Steps(requestId));

            var file = Get("api/DatabaseWebAPI/DownloadFile?requestId=" + requestId);
            Assert.IsTrue((bool)file["Resultado"]);
            // A failed request's download still answers Resultado true but with null content, so a
            // client has to check ConteudoArquivo itself.
            Assert.AreEqual(JTokenType.Null, file["ConteudoArquivo"].Type);
        }

        [Test]
        public void SetCurrentDatabaseVersionSavesTheBatchOfAStoreWithoutOne()
        {
            // Store 555 has no batch row yet, so this call has to insert one.
            var reply = Get("api/DatabaseWebAPI/SetCurrentDatabaseVersion?storeId=555&currentVersion=7");
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            using (var db = new ParametroVariacaoContext())
            {
                var batch = db.TCS_PARAMETRO_VALOR_VARIACAO.Single(v => v.ChaveSelecao == "555");
                Assert.AreEqual("7", batch.ValorParametro);
                Assert.AreEqual(new Guid("513CBC3E-FF6A-4B56-BCC5-350C63BF902F"), batch.UidTabela);
                Assert.IsTrue(batch.PossuiVariacao);
            }
        }

        [Test]
        public void SetCurrentDatabaseVersionChangesTheBatchOfAStoreThatHasOne()
        {
            // The first call creates the row for 556. The second must change that same row,
            // because Single below would throw on two rows.
            Assert.IsTrue((bool)Get("api/DatabaseWebAPI/SetCurrentDatabaseVersion?storeId=556&currentVersion=7")["Resultado"]);
            var reply = Get("api/DatabaseWebAPI/SetCurrentDatabaseVersion?storeId=556&currentVersion=9");
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            using (var db = new ParametroVariacaoContext())
                Assert.AreEqual("9", db.TCS_PARAMETRO_VALOR_VARIACAO.Single(v => v.ChaveSelecao == "556").ValorParametro);
        }

        /// <summary>
        /// GetProcessStatus for an unknown id normally answers 200 with Resultado false. A 401 here
        /// therefore shows the right is checked before the request is looked up.
        /// </summary>
        [TestCase("api/DatabaseWebAPI/GetProcessStatus?requestId=00000000-0000-0000-0000-000000000001")]
        [TestCase("api/DatabaseWebAPI/ClearDatabase")]
        [TestCase("api/DatabaseWebAPI/GetUploadFile?requestId=00000000-0000-0000-0000-000000000001")]
        public void TheStoreLoadRefusesAUserWithoutItsRight(string path)
        {
            using (var refused = Program.Host.Send(HttpMethod.Get, path, "rui", "pw2"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, refused.StatusCode);
        }

        /// <summary>The tax rules' writer as the changes' thread runs it, for a store whose service predates the versioned columns.</summary>
        [Test]
        public void TheTaxRuleWriterFillsTheFeatureColumnsOfAnOlderService()
        {
            // Only the controller state the writer reads is set: features on, and a service
            // version with Major 1 and every other part zero.
            var controller = new DatabaseWebAPIController { HabilitaFeature = true, DataBaseParameters = new DatabaseParameters { VersionPosService = new ApplicationVersion { Major = 1 } } };
            var writer = new CatRegraFiscalImpostoControllers(controller, null, new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand());
            // Changeset must run before SetParametersValue; the parameter lookups below throw if
            // the insert command lacks those parameters.
            writer.Changeset();
            writer.SetParametersValue(writer.CmdInsert, new Beltaro.Administrativo.BM.ImpostoRegra { UID_ImpostoRegra = Guid.NewGuid(), LxTipoRegra = 1, Cod_Class_Trib = "000001", Desc_Imposto = "ICMS" });

            Assert.AreEqual("000001", writer.CmdInsert.Parameters["@COD_CLASS_TRIB"].Value);
            Assert.AreEqual("ICMS", writer.CmdInsert.Parameters["@DESC_IMPOSTO"].Value);
        }

        /// <summary>
        /// A writer in the full database's mode, on its own SQLite file as the full database's thread opens it: its table
        /// is created from its DDL (no constraints or indexes set), and its update and delete commands change the row of
        /// their key.
        /// </summary>
        [Test]
        public void AFullDatabaseWriterCreatesItsTableAndUpdatesAndDeletesByKey()
        {
            // An in-memory SQLite database lasts only while this connection stays open, so every
            // step uses the same connection.
            using (var conn = new SQLiteConnection("Data Source=:memory:"))
            {
                conn.Open();
                // IsFullDatabase selects the full-database mode, and the writer gets the open
                // connection that its commands run on.
                var controller = new DatabaseWebAPIController { IsFullDatabase = true };
                var writer = new LjvCanalVendaLojaControllers(controller, conn, new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand(), new SQLiteCommand());
                writer.FullDatabase();
                using (var ddl = new SQLiteCommand(writer.GetDDL(), conn))
                    ddl.ExecuteNonQuery();

                // Two rows with keys 11 and 12, so the update and the delete each have a distinct
                // target.
                foreach (var row in new[] { Canal(11, "Balcao"), Canal(12, "Delivery") })
                {
                    writer.SetParametersValue(writer.CmdInsert, row);
                    writer.CmdInsert.ExecuteNonQuery();
                }
                writer.SetParametersValue(writer.CmdUpdate, Canal(11, "Balcao novo"));
                // Both the update and the delete are checked to touch exactly one row, the one
                // whose key was filled in.
                Assert.AreEqual(1, writer.CmdUpdate.ExecuteNonQuery());
                writer.SetParametersValue(writer.CmdDelete, Canal(12, "Delivery"));
                Assert.AreEqual(1, writer.CmdDelete.ExecuteNonQuery());

                // Key and description are joined with ':' so one string compare checks both
                // columns; the second Read then proves only one row is left.
                using (var cmd = new SQLiteCommand("SELECT ID_CANAL_VENDA_LOJA || ':' || DESC_CANAL_VENDA FROM LJV_CANAL_VENDA_LOJA", conn))
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.IsTrue(reader.Read());
                    Assert.AreEqual("11:Balcao novo", reader.GetString(0));
                    Assert.IsFalse(reader.Read());
                }
            }
        }

        private static Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja Canal(int id, string desc) =>
            new Beltaro.Operacional.Loja.Carga.BV.Loja.LjvCanalVendaLoja { IdCanalVendaLoja = id, DescCanalVenda = desc };

        /// <summary>A line of the changes' script as Arquivo.WriteLine writes it.</summary>
        [Test]
        public void TheScriptWritesADatabaseNullAsNull()
        {
            // The command is never executed and has no connection; it only supplies text and
            // parameters for rendering.
            var command = new SQLiteCommand("UPDATE LJV_LANCAMENTO_TIPO SET DESC_NAO_FISCAL = @DESC_NAO_FISCAL WHERE ID_LANCAMENTO_TIPO = @ID_LANCAMENTO_TIPO");
            command.Parameters.Add(new SQLiteParameter("@DESC_NAO_FISCAL", DBNull.Value));
            command.Parameters.Add(new SQLiteParameter("@ID_LANCAMENTO_TIPO", 5));

            // ExecuteParseCommand inlines the values: DBNull becomes an unquoted NULL and the
            // integer 5 stays bare.
            Assert.AreEqual("UPDATE LJV_LANCAMENTO_TIPO SET DESC_NAO_FISCAL = NULL WHERE ID_LANCAMENTO_TIPO = 5", new DbCommandProcess().ExecuteParseCommand(command));
        }

        [Test]
        public void TheStatusOfAnUnknownRequestIsAnError()
        {
            // A new GUID matches no request, yet the reply is still HTTP 200, with the error
            // carried in Resultado and MensagemErro.
            var reply = Get("api/DatabaseWebAPI/GetProcessStatus?requestId=" + Guid.NewGuid());
            Assert.IsFalse((bool)reply["Resultado"]);
            StringAssert.Contains("não foi encontrada", (string)reply["MensagemErro"]);
        }

        private static JObject Get(string path) => Send(HttpMethod.Get, path, null);

        private static JObject Send(HttpMethod method, string path, HttpContent content)
        {
            // Every call carries the test user's Basic credentials and a fresh random Application
            // header value.
            var request = new HttpRequestMessage(method, path) { Content = content };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("ana:pw1")));
            request.Headers.Add("Application", Guid.NewGuid().ToString());
            // Blocks on .Result, so each call finishes before the test goes on.
            using (var response = Program.Host.Client.SendAsync(request).Result)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // A non-200 reply fails the test with the body as its message before JSON parsing
                // is tried.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JObject.Parse(body);
            }
        }

        /// <summary>
        /// Polls up to 120 times, 500 ms apart, roughly a minute in all. Each poll also asserts
        /// Resultado, and the first status other than 0 is returned.
        /// </summary>
        private static int WaitForStatus(string requestId)
        {
            for (var i = 0; i < 120; i++)
            {
                var status = Get("api/DatabaseWebAPI/GetProcessStatus?requestId=" + requestId);
                Assert.IsTrue((bool)status["Resultado"], (string)status["MensagemErro"]);
                if ((int)status["StatusProcesso"] != 0)
                    return (int)status["StatusProcesso"];
                Thread.Sleep(500);
            }
            return 0;
        }

        private static ZipArchive Download(string requestId)
        {
            var file = Get("api/DatabaseWebAPI/DownloadFile?requestId=" + requestId);
            Assert.IsTrue((bool)file["Resultado"], (string)file["MensagemErro"]);
            // The whole archive is decoded into memory; the caller reads its entries from there.
            return new ZipArchive(new MemoryStream(Convert.FromBase64String((string)file["ConteudoArquivo"])));
        }

        /// <summary>The request's recorded steps with their errors, for the failure messages.</summary>
        private static string Steps(string requestId)
        {
            // Guid.Parse throws on a malformed id.
            var id = Guid.Parse(requestId);
            // ToList runs the query first, so the step text is joined in memory rather than in
            // SQL.
            using (var db = new BeltaroOperacional())
                return string.Join("\n", db.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Set.Where(s => s.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == id).ToList().Select(s => s.DESCRICAO + ": " + s.ERROR));
        }
    }
}

/*
 * Tests the upload endpoints as a terminal and the back office use them. Setup inserts a terminal,
 * the PDV and RETAGUARDA applications, and one empty upload request for each, keeping their
 * generated keys in fields. One test posts a complete 3-byte file for the PDV request, fetches it
 * back, and then sees it leave the waiting list. The other posts one byte of three for the
 * RETAGUARDA request and finds it still waiting. Because the tests use different requests, their
 * order does not matter.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// The uploads of the store load's Web API (073's DatabaseWebAPIController), as a terminal uses them: it lists the
    /// upload requests waiting for its applications, posts the requested file under the request's key, and the back
    /// office fetches it by that key.
    /// </summary>
    [TestFixture]
    public class DatabaseWebAPIUploadTests
    {
        /// <summary>
        /// Filled by the setup from keys the database generates, and read by both tests.
        /// </summary>
        private int idTerminal;
        private Guid requested;
        private Guid requestedInPieces;

        [OneTimeSetUp]
        public void InsertRequest()
        {
            using (var db = new BeltaroOperacional())
            {
                var terminal = db.LJV_TERMINAL.Add(new LJV_TERMINAL { ID_BELTARO = 1, ID_LOJA = Program.IdLoja, COD_TERMINAL = "T73", DESC_TERMINAL = "Caixa 73" });
                db.SaveChanges();
                // The terminal id is only known after SaveChanges, and the upload rows below need
                // it.
                idTerminal = terminal.ID_TERMINAL;
                // GetUploadFiles filters by these technical names, so each application's id links
                // an upload request to a name.
                db.UPD_APLICATIVO.Add(new UPD_APLICATIVO { ID_APLICATIVO = 4, NOME_TECNICO = "PDV" });
                db.UPD_APLICATIVO.Add(new UPD_APLICATIVO { ID_APLICATIVO = 8, NOME_TECNICO = "RETAGUARDA" });
                // Both requests start with empty content and an empty error; their keys are read
                // only after the second SaveChanges.
                var upload = db.LJV_LOTE_BANCO_LOJA_UPLOAD.Add(new LJV_LOTE_BANCO_LOJA_UPLOAD { ID_BELTARO = 1, ID_TERMINAL = idTerminal, ID_APLICATIVO = 4, LX_TIPO_ARQUIVO = 1, DATA_HORA_REGISTRO = new DateTime(2026, 1, 6), CONTEUDO_ARQUIVO = new byte[0], ERRO_UPLOAD = "" });
                var inPieces = db.LJV_LOTE_BANCO_LOJA_UPLOAD.Add(new LJV_LOTE_BANCO_LOJA_UPLOAD { ID_BELTARO = 1, ID_TERMINAL = idTerminal, ID_APLICATIVO = 8, LX_TIPO_ARQUIVO = 1, DATA_HORA_REGISTRO = new DateTime(2026, 1, 6), CONTEUDO_ARQUIVO = new byte[0], ERRO_UPLOAD = "" });
                db.SaveChanges();
                requested = upload.ID_LJV_LOTE_BANCO_LOJA_UPLOAD;
                requestedInPieces = inPieces.ID_LJV_LOTE_BANCO_LOJA_UPLOAD;
            }
        }

        [Test]
        public void TheTerminalPostsTheRequestedFileAndTheBackOfficeFetchesIt()
        {
            var waiting = (JArray)Send(HttpMethod.Post, "api/DatabaseWebAPI/GetUploadFiles", new JObject { ["IdTerminal"] = idTerminal, ["Aplicativos"] = new JArray("PDV") });
            // Listing only PDV must return exactly the PDV request, since the other one belongs to
            // RETAGUARDA.
            Assert.AreEqual(requested, (Guid)waiting.Single()["IdLjvLoteBancoLojaUpload"]);

            var file = new byte[] { 0x50, 0x44, 0x56 };
            // The current size equals the total (3), so this single post completes the file.
            var reply = Send(HttpMethod.Post, "api/DatabaseWebAPI/UploadFile", new JObject { ["RequestId"] = requested, ["ConteudoArquivo"] = Convert.ToBase64String(file), ["TamanhoAtualArquivo"] = 3, ["TamanhoTotalArquivo"] = 3 });
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            var upload = Send(HttpMethod.Get, "api/DatabaseWebAPI/GetUploadFile?requestId=" + requested, null);
            // StatusProcesso 1 marks the upload as complete, and the content returned must match
            // the posted bytes.
            Assert.AreEqual(1, (int)upload["StatusProcesso"]);
            Assert.AreEqual(3, (long)upload["TamanhoTotalArquivo"]);
            Assert.AreEqual(JTokenType.Date, upload["DataHoraUpload"].Type);
            CollectionAssert.AreEqual(file, Convert.FromBase64String((string)upload["ConteudoArquivo"]));

            // Done, it is no longer waiting.
            Assert.IsEmpty((JArray)Send(HttpMethod.Post, "api/DatabaseWebAPI/GetUploadFiles", new JObject { ["IdTerminal"] = idTerminal, ["Aplicativos"] = new JArray("PDV") }));
        }

        [Test]
        public void APieceShortOfTheTotalLeavesTheRequestWaiting()
        {
            // One byte of a declared three leaves the file unfinished.
            var reply = Send(HttpMethod.Post, "api/DatabaseWebAPI/UploadFile", new JObject { ["RequestId"] = requestedInPieces, ["ConteudoArquivo"] = Convert.ToBase64String(new byte[] { 1 }), ["TamanhoAtualArquivo"] = 1, ["TamanhoTotalArquivo"] = 3 });
            Assert.IsTrue((bool)reply["Resultado"], (string)reply["MensagemErro"]);

            // Both applications are listed and the request is picked by key, because the PDV
            // request may also still be waiting if this test runs first.
            var waiting = ((JArray)Send(HttpMethod.Post, "api/DatabaseWebAPI/GetUploadFiles", new JObject { ["IdTerminal"] = idTerminal, ["Aplicativos"] = new JArray("PDV", "RETAGUARDA") }))
                .Single(u => (Guid)u["IdLjvLoteBancoLojaUpload"] == requestedInPieces);
            Assert.AreEqual(0, (int)waiting["StatusProcesso"]);
            Assert.AreEqual(1, (long)waiting["TamanhoAtualArquivo"]);
            Assert.AreEqual(new DateTime(1900, 1, 1), (DateTime)waiting["DataHoraUpload"]); // the time the SQL stores for none
        }

        private static JToken Send(HttpMethod method, string path, JObject body)
        {
            // A null body sends no content, which is how the GET call goes out.
            var request = new HttpRequestMessage(method, path) { Content = body == null ? null : new StringContent(body.ToString(), Encoding.UTF8, "application/json") };
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("ana:pw1")));
            using (var response = Program.Host.Client.SendAsync(request).Result)
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                // Parsed as a JToken because GetUploadFiles answers with an array while the other
                // endpoints answer with objects.
                return JToken.Parse(text);
            }
        }
    }
}

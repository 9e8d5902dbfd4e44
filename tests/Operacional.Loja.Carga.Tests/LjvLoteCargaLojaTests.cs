/*
 * Creates a terminal for Program's store and exercises the upload controller two ways. One test
 * reads the uploads list and finds a row inserted directly, by its Guid key. The other posts a
 * save bundle that adds an upload, then checks the stored row and the key returned for it.
 * idTerminal ties both tests to that terminal.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// The store load batches screen (LjvLoteCargaLoja) through its controller: the uploads of a store's terminal, which the
    /// operational context and the screen key by a Guid.
    /// </summary>
    [TestFixture]
    public class LjvLoteCargaLojaTests
    {
        private int idTerminal;

        [OneTimeSetUp]
        public void InsertTerminal()
        {
            using (var db = new BeltaroOperacional())
            {
                var terminal = db.LJV_TERMINAL.Add(new LJV_TERMINAL { ID_BELTARO = 1, ID_TERMINAL = 71, ID_LOJA = Program.IdLoja, COD_TERMINAL = "T71", DESC_TERMINAL = "Caixa 71" });
                db.SaveChanges();
                idTerminal = terminal.ID_TERMINAL;
            }
        }

        [Test]
        public void ControllerServesTheUploadsKeyedByTheGuidOfTheirRow()
        {
            Guid id;
            using (var db = new BeltaroOperacional())
            {
                var upload = db.LJV_LOTE_BANCO_LOJA_UPLOAD.Add(new LJV_LOTE_BANCO_LOJA_UPLOAD { ID_BELTARO = 1, ID_TERMINAL = idTerminal, ID_APLICATIVO = 3, LX_TIPO_ARQUIVO = 2, DATA_HORA_REGISTRO = new DateTime(2026, 1, 4), STATUS_PROCESSO = 0, TAMANHO_TOTAL_ARQUIVO = 300, CONTEUDO_ARQUIVO = new byte[] { 7 }, ERRO_UPLOAD = "" });
                db.SaveChanges();
                // The Guid key is read after SaveChanges so that the request can pick this exact
                // row out of any others the list returns.
                id = upload.ID_LJV_LOTE_BANCO_LOJA_UPLOAD;
            }

            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCargaLjvLoteCargaLoja/GetLjvLoteBancoLojaUpload", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JArray.Parse(body).Single(r => (Guid)r["IdLjvLoteBancoLojaUpload"] == id);
                Assert.AreEqual(idTerminal, (int)row["IdTerminal"]);
                // The size is read as a long and must equal the 300 stored above.
                Assert.AreEqual(300, (long)row["TamanhoTotalArquivo"]);
            }
        }

        [Test]
        public void SaveInsertsTheRequestedUploadAndMapsItsKeyToTheNewRow()
        {
            // A client-side key that the save is expected to replace with the key of the stored
            // row.
            var temporary = Guid.NewGuid();
            var upload = new JObject
            {
                ["IdLjvLoteBancoLojaUpload"] = temporary, ["IdTerminal"] = idTerminal, ["IdAplicativo"] = 5, ["LxTipoArquivo"] = 1,
                ["DataHoraRegistro"] = "2026-01-05T10:00:00", ["StatusProcesso"] = 0, ["TamanhoAtualArquivo"] = 0, ["TamanhoTotalArquivo"] = 0, ["ConteudoArquivo"] = "", ["ErroUpload"] = "",
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LjvLoteBancoLojaUpload:#Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() }
            };
            var bundle = new JObject { ["entities"] = new JArray(upload), ["saveOptions"] = new JObject() };
            JObject result;
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalLojaCargaLjvLoteCargaLoja/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                result = JObject.Parse(body);
            }

            using (var db = new BeltaroOperacional())
            {
                // The row is found by ID_APLICATIVO 5, the value only this test sends; ID_BELTARO
                // must be 1 even though the bundle carries no tenant field.
                var row = db.LJV_LOTE_BANCO_LOJA_UPLOAD.Set.Single(u => u.ID_APLICATIVO == 5);
                Assert.AreEqual(idTerminal, row.ID_TERMINAL);
                Assert.AreEqual(1, row.ID_BELTARO);
                var saved = (JObject)result["Entities"].Single();
                // The returned entity must carry the stored row's key rather than the temporary
                // one that was sent.
                Assert.AreEqual(row.ID_LJV_LOTE_BANCO_LOJA_UPLOAD, (Guid)saved["IdLjvLoteBancoLojaUpload"]);
            }
        }
    }
}

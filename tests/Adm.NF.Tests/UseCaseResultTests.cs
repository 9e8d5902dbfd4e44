/*
 * Posts JSON bodies to the Adm.NF use cases over the program's HTTP host and reads each reply's
 * Success flag. A batch or send that only partly works must still report failure. A third test
 * checks that a malformed XML file is named in the import result. The use cases report failure in
 * the reply body, so an HTTP success status alone proves nothing here.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The Adm.NF use cases' batch and send results.</summary>
    [TestFixture]
    public class UseCaseResultTests
    {
        private static JObject Post(string path, JObject body)
        {
            using (var response = Program.Host.Send(HttpMethod.Post, path, "ana", "pw1", new StringContent(body.ToString(), Encoding.UTF8, "application/json")))
            {
                // The body is read before the status check so that, when a call fails, the
                // assertion message carries the server's own text.
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                return JObject.Parse(text);
            }
        }

        [Test]
        public void AnEventWithoutPayloadIsNotReportedAsSent()
        {
            // The event carries only a type and no payload. Post already requires an HTTP success
            // status, so the refusal must show up as Success false in the body.
            var reply = Post("BeltaroAdmNfCadastroEventoNfe/EnviaEvento", new JObject { ["Data"] = new JObject { ["Tipo"] = 112110 } });
            Assert.IsFalse((bool)reply["Success"]);
        }

        [Test]
        public void AnNcmBatchWithAFailedInvoiceIsNotASuccess()
        {
            long nota;
            using (var db = new BeltaroAdministrativo())
            {
                db.PRD_ITEM_FISCAL.Add(new PRD_ITEM_FISCAL { ID_BELTARO = 1, COD_ITEM_FISCAL = "NCM84B", DESC_ITEM_FISCAL = "Camisa", ID_UNIDADE_MEDIDA = 1, ID_FINALIDADE = 1, LX_INDICADOR_MERCADORIA = "0", ID_ORIGEM_MERCADORIA = 0, ID_CLASSIF_FISCAL = 84 });
                var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 10, NF_NUMERO = 8484, NF_SERIE = "84", DATA_EMISSAO = new DateTime(2024, 10, 8), LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                // The item needs the invoice's generated ID_NOTA_FISCAL_ENTRADA, so the invoice is
                // saved first and the item is added in a second SaveChanges.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "NCM84B", DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 1 });
                db.SaveChanges();
                nota = entrada.ID_NOTA_FISCAL_ENTRADA;
            }
            // The first invoice has no items (a failure), the second one is updated.
            var lote = new JArray(
                new JObject { ["IdNota"] = 99848484, ["EntradaSaida"] = "ENTRADA", ["StatusNota"] = 1 },
                new JObject { ["IdNota"] = nota, ["EntradaSaida"] = "ENTRADA", ["StatusNota"] = 1 });
            // One invoice in the batch failing must make the whole batch unsuccessful, even though
            // the other invoice is processed.
            var reply = Post("BeltaroAdmNfMonitorEmissaoNotas/AtualizaNCMItensNf", new JObject { ["Data"] = lote });
            Assert.IsFalse((bool)reply["Success"], reply.ToString());
        }

        [Test]
        public void AMalformedXmlFileCountsAsThatFilesError()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The use case runs on this test's own context. It gets one file whose XML is cut
                // off, and the result string must name that file.
                var useCase = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(db);
                var resultado = useCase.ImportaNotasEntradaXmlNoUX(new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("quebrado84.xml", "<nfeProc><NFe>") }, true);
                StringAssert.Contains("quebrado84.xml", resultado);
            }
        }
    }
}

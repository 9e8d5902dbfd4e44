/*
 * Drives the file import controller over HTTP against a host started with two users and one seeded
 * article that has a single sale SKU, A1-P. Upload builds the multipart form: a file part named
 * after the file, optional form fields given as name/value pairs, and a minimal workbook generated
 * when an .xlsx name comes with XML rows. Retorno sends as ana, asserts HTTP 200 and parses the
 * JSON result. Success and refusal are read from Sucesso and Mensagem, because files the
 * controller rejects still come back with status 200.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Comum.BV.Tests
{
    /// <summary>The file import of Beltaro.Comum.BV, through its Web API controller in the running program.</summary>
    [TestFixture]
    public class ImportacaoArquivoTests
    {
        /// <summary>
        /// rui matches only Beltaro.Adm.*, so he is the caller without permission in the refusal
        /// test.
        /// </summary>
        private const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Comum.BV#BeltaroComumBVImportacaoArquivo#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                // The article is saved first so that artigo.ID_ARTIGO is set before the SKU row
                // refers to it.
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "A1", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2024, 1, 2) });
                db.SaveChanges();
                // A1-P is the only SKU that exists, so the price test expects every other code in
                // its file to be reported as not found.
                db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "A1-P", DESC_SKU = "Camisa P", ID_ARTIGO = artigo.ID_ARTIGO, INDICA_SKU_VENDA = true });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        /// <summary>Posts the text as the file part named <paramref name="fileName"/> (the controller checks the part's name), plus form fields.</summary>
        private HttpResponseMessage Upload(string action, string fileName, string csv, string user = "ana", string password = "pw1", params string[] fields)
        {
            var form = new MultipartFormDataContent();
            // A workbook is built only when the name ends in .xlsx and the text starts with "<".
            // The "not a workbook" case is therefore sent as raw text under an .xlsx name.
            var file = new ByteArrayContent(fileName.EndsWith(".xlsx") && csv.StartsWith("<") ? Xlsx(csv) : Encoding.UTF8.GetBytes(csv));
            file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"" + fileName + "\"", FileName = "\"" + fileName + "\"" };
            form.Add(file);
            // fields alternate name and value. For example, ("IdRemarcacao", "5") adds one field
            // named IdRemarcacao with the value 5. An odd count makes fields[i + 1] run past the
            // end.
            for (var i = 0; i < fields.Length; i += 2)
                form.Add(new StringContent(fields[i + 1]), fields[i]);
            return host.Send(HttpMethod.Post, "BeltaroComumBVImportacaoArquivo/" + action, user, password, form);
        }

        /// <summary>A one-sheet workbook whose sheetData is <paramref name="rows"/>.</summary>
        private static byte[] Xlsx(string rows)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            // The workbook names one sheet with relationship rId1, the relationships part maps
            // rId1 to worksheets/sheet1.xml, and that sheet holds the given rows.
            var parts = new[]
            {
                Tuple.Create("xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Plan1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                Tuple.Create("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"),
                Tuple.Create("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + main + "\"><sheetData>" + rows + "</sheetData></worksheet>"),
            };
            using (var memory = new MemoryStream())
            {
                // leaveOpen is true so the memory stream survives when the archive is disposed.
                // Disposing the archive is what finishes the zip, so ToArray runs only after this
                // using block ends.
                using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
                    foreach (var part in parts)
                        using (var writer = new StreamWriter(zip.CreateEntry(part.Item1).Open()))
                            writer.Write(part.Item2);
                return memory.ToArray();
            }
        }

        private JObject Retorno(string action, string fileName, string csv, params string[] fields)
        {
            using (var response = Upload(action, fileName, csv, "ana", "pw1", fields))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Only the status is checked here. A result with Sucesso false is still returned
                // for the caller to assert on.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JObject.Parse(body);
            }
        }

        [Test]
        public void ImportaArquivoGenericoConvertsTheLinesOfACsvWithoutSaving()
        {
            // The empty line between the two data rows is skipped, so only A1 and B2 come back.
            var retorno = Retorno("ImportaArquivoGenerico?tipoArquivo=9&salvaDadosNoServidor=false", "custos.csv", "SKU;CUSTO\r\nA1;12\r\n\r\nB2;7\r\n");
            Assert.IsTrue((bool)retorno["Sucesso"], (string)retorno["Mensagem"]);
            var itens = (JArray)retorno["ListaDadosArquivo"];
            Assert.AreEqual(new[] { "A1:12", "B2:7" }, itens.Select(i => (string)i["CodSku"] + ":" + (decimal)i["Custo"]).ToArray());
        }

        [Test]
        public void ImportaArquivoGenericoReadsTheFirstSheetOfAnXlsxWorkbook()
        {
            // Text cells are inline strings and the cost is a plain numeric value, giving a header
            // row and one data row.
            var retorno = Retorno("ImportaArquivoGenerico?tipoArquivo=9&salvaDadosNoServidor=false", "custos.xlsx",
                "<row r=\"1\"><c r=\"A1\" t=\"inlineStr\"><is><t>SKU</t></is></c><c r=\"B1\" t=\"inlineStr\"><is><t>CUSTO</t></is></c></row>" +
                "<row r=\"2\"><c r=\"A2\" t=\"inlineStr\"><is><t>A1</t></is></c><c r=\"B2\"><v>12</v></c></row>");
            Assert.IsTrue((bool)retorno["Sucesso"], (string)retorno["Mensagem"]);
            Assert.AreEqual(new[] { "A1:12" }, retorno["ListaDadosArquivo"].Select(i => (string)i["CodSku"] + ":" + (decimal)i["Custo"]).ToArray());
        }

        /// <summary>
        /// The cases are an extension outside .xlsx and .csv, a CSV with only its header, and an
        /// .xlsx name whose content is not a zip.
        /// </summary>
        [TestCase("custos.txt", "SKU;CUSTO\r\nA1;12\r\n", "só é permitido os tipos .xlsx (excel) e .csv")]
        [TestCase("custos.csv", "SKU;CUSTO\r\n", "Arquivo não contem dados para Importação.")]
        [TestCase("custos.xlsx", "not a workbook", "Problema na conversão do arquivo Excel para CSV.")]
        public void ImportaArquivoGenericoRefusesAFileItCannotRead(string fileName, string content, string message)
        {
            var retorno = Retorno("ImportaArquivoGenerico?tipoArquivo=9&salvaDadosNoServidor=false", fileName, content);
            Assert.IsFalse((bool)retorno["Sucesso"]);
            StringAssert.Contains(message, (string)retorno["Mensagem"]);
        }

        [Test]
        public void ImportaArquivoSKUsReportsTheSkusOfAPriceFileThatItCannotImport()
        {
            // ZZ9 and B7 are not seeded, so both are listed as not found. B7 also has price 0, so
            // it is listed again as having no price, while A1-P is imported and never named.
            var retorno = Retorno("ImportaArquivoSKUs?tipoArquivo=3&salvaDadosNoServidor=false", "precos.csv", "SKU;PRECO\r\nA1-P;50\r\nZZ9;10\r\nB7;0\r\n", "IdRemarcacao", "5");
            Assert.IsTrue((bool)retorno["Sucesso"], (string)retorno["Mensagem"]);
            StringAssert.Contains("Os SKUs a seguir não foram importados pois não foram encontrados<br>ZZ9<br>B7", (string)retorno["Mensagem"]);
            StringAssert.Contains("Os produtos a seguir não foram importados pois não possuem preço<br>B7", (string)retorno["Mensagem"]);
            StringAssert.DoesNotContain("A1-P", (string)retorno["Mensagem"]);
        }

        [Test]
        public void ImportaListaSKUsPairsTheCodesAndValuesOfTwoFormLists()
        {
            // The two lists are paired by position: A1 with 12, B2 with 7, C3 with 3.
            var form = new MultipartFormDataContent { { new StringContent("A1,B2,C3"), "skus" }, { new StringContent("12,7,3"), "custos" } };
            using (var response = host.Send(HttpMethod.Post, "BeltaroComumBVImportacaoArquivo/ImportaListaSKUs?tipoArquivo=9&salvaDadosNoServidor=false", "ana", "pw1", form))
            {
                var retorno = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                Assert.IsTrue((bool)retorno["Sucesso"], (string)retorno["Mensagem"]);
                Assert.AreEqual(new[] { "A1:12", "B2:7", "C3:3" }, retorno["ListaDadosArquivo"].Select(i => (string)i["CodSku"] + ":" + (decimal)i["Custo"]).ToArray());
            }
        }

        [Test]
        public void ImportaArquivoSKUsRefusesAPriceFileWithoutItsMarkdown()
        {
            // The same kind of price file as above, but without the IdRemarcacao field.
            var retorno = Retorno("ImportaArquivoSKUs?tipoArquivo=3&salvaDadosNoServidor=false", "precos.csv", "SKU;PRECO\r\nA1-P;50\r\n");
            Assert.IsFalse((bool)retorno["Sucesso"]);
            StringAssert.StartsWith("Ocorreu um erro na Validação da Importação", (string)retorno["Mensagem"]);
        }

        [Test]
        public void ImportaArquivoSKUsRefusesAFileWithADuplicatedSku()
        {
            // A1 appears twice, and that alone makes the import refuse the file.
            var retorno = Retorno("ImportaArquivoSKUs?tipoArquivo=3&salvaDadosNoServidor=false", "precos.csv", "SKU;PRECO\r\nA1;10\r\nA1;11\r\n");
            Assert.IsFalse((bool)retorno["Sucesso"]);
            StringAssert.Contains("Os registros em duplicidade devem ser removidos", (string)retorno["Mensagem"]);
        }

        /// <summary>
        /// One case has a wrong password and the other has valid credentials without the
        /// permission. Either 401 or 403 is accepted.
        /// </summary>
        [TestCase("ana", "wrong")]
        [TestCase("rui", "pw2")]
        public void ImportaArquivoSKUsRefusesACallerWithoutValidCredentialsOrPermission(string user, string password)
        {
            using (var response = Upload("ImportaArquivoSKUs?tipoArquivo=3&salvaDadosNoServidor=false", "precos.csv", "SKU;PRECO\r\nA1;10\r\n", user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

/*
 * Posts one CSV of costs to the generic import and checks that every way of writing a decimal is
 * read the same. The host is started once with a single user allowed on the import controller.
 * tipoArquivo=9 is the type whose rows come back with a Custo field.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Comum.BV.Tests
{
    /// <summary>The file import reading decimals the Brazilian way, in the culture the site runs in (pt-BR).</summary>
    [TestFixture]
    public class CultureTests
    {
        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram() => host = SiteHost.Start("{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Comum.BV#BeltaroComumBVImportacaoArquivo#*\",\"operations\":[\"*\"]}]}]}");

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        [Test]
        public void ImportaArquivoGenericoReadsADecimalCommaAndADecimalPointAlike()
        {
            // The three rows use a decimal comma, a decimal point, and a thousands point followed
            // by a decimal comma. They must come back as 88.5, 88.5 and 1234.5.
            var file = new ByteArrayContent(Encoding.UTF8.GetBytes("SKU;CUSTO\r\nA1;88,5\r\nB2;88.5\r\nC3;1.234,5\r\n"));
            file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"custos.csv\"", FileName = "\"custos.csv\"" };
            using (var response = host.Send(HttpMethod.Post, "BeltaroComumBVImportacaoArquivo/ImportaArquivoGenerico?tipoArquivo=9&salvaDadosNoServidor=false", "ana", "pw1", new MultipartFormDataContent { file }))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The body is passed as the failure message so the server's answer shows up when
                // the check fails.
                Assert.AreEqual(new[] { 88.5m, 88.5m, 1234.5m }, JObject.Parse(body)["ListaDadosArquivo"].Select(i => (decimal)i["Custo"]).ToArray(), body);
            }
        }
    }
}

/*
 * Imports a label file whose rows name only a barcode and checks that each row gets the SKU of
 * that barcode, limited to the caller's tenant. The setup seeds one article and one SKU with two
 * barcodes: one under ID_BELTARO 1, the idBeltaro of the only user, and one under ID_BELTARO 2.
 * The test repeats the same upload and expects only the tenant-1 barcode's row each time.
 * tipoArquivo=15 is the label type.
 */
using System;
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
    /// <summary>The label import of Beltaro.Comum.BV (ImportacaoSKU), through its Web API controller in the running program.</summary>
    [TestFixture]
    public class ImportacaoSkuTests
    {
        private const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Comum.BV#BeltaroComumBVImportacaoArquivo#*\",\"operations\":[\"*\"]}]}]}";

        private SiteHost host;
        /// <summary>
        /// The generated key of the seeded SKU, saved so the test can compare it with the IdSku the
        /// import returns.
        /// </summary>
        private int idSku;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "E88", DESC_ARTIGO = "Bermuda", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2024, 1, 2) });
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "E88-M", DESC_SKU = "Bermuda M", ID_ARTIGO = artigo.ID_ARTIGO, INDICA_SKU_VENDA = true });
                db.SaveChanges();
                // Both barcodes point at the same SKU; only this one belongs to ana's tenant.
                db.PRD_SKU_CODIGO_BARRA.Add(new PRD_SKU_CODIGO_BARRA { ID_BELTARO = 1, ID_SKU = sku.ID_SKU, CODIGO_BARRA = "7898800000017", LX_TIPO_CODIGO_BARRA = 1 });
                db.PRD_SKU_CODIGO_BARRA.Add(new PRD_SKU_CODIGO_BARRA { ID_BELTARO = 2, ID_SKU = sku.ID_SKU, CODIGO_BARRA = "7898800000024", LX_TIPO_CODIGO_BARRA = 1 });
                db.SaveChanges();
                idSku = sku.ID_SKU;
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        [Test]
        public void ALabelRowGivenByItsBarcodeIsImportedWithTheBarcodesSku()
        {
            // The import reads the barcodes after an await: each call must still see only its user's tenant.
            for (var call = 0; call < 3; call++)
            {
                var form = new MultipartFormDataContent();
                // The SKU column is left empty, so each row can only be resolved through its
                // barcode.
                var file = new ByteArrayContent(Encoding.UTF8.GetBytes("SKU;BARRA;QTDE\r\n;7898800000017;3\r\n;7898800000024;5\r\n"));
                file.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"etiquetas.csv\"", FileName = "\"etiquetas.csv\"" };
                form.Add(file);
                using (var response = host.Send(HttpMethod.Post, "BeltaroComumBVImportacaoArquivo/ImportaArquivoGenerico?tipoArquivo=15&salvaDadosNoServidor=false", "ana", "pw1", form))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                    var retorno = JObject.Parse(body);
                    Assert.IsTrue((bool)retorno["Sucesso"], (string)retorno["Mensagem"]);
                    // Exactly one item is expected: the first barcode's row with quantity 3. The
                    // row for the tenant-2 barcode, with quantity 5, must not appear.
                    Assert.AreEqual(new[] { idSku + ":3" }, retorno["ListaDadosArquivo"].Select(i => (int)i["IdSku"] + ":" + (string)i["Quantidade"]).ToArray());
                }
            }
        }
    }
}

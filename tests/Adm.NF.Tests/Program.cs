/*
 * Starts one site host for the test classes of this namespace and seeds the operational data
 * before any of them run. The same users JSON goes both to the host and to
 * App_Data/permissions.json. Start must finish before Get or Headers-based calls are made, because
 * Get reads the static Host it assigns. Headers builds the Basic credential that the
 * domain-service tests and save repositories pass on. Get is the HTTP path that the feed tests and
 * the save tests' Row helpers use. Stop disposes the host once all fixtures are done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a supplier, a store, two order statuses and two
    /// supply orders of tenant 1 (501 in preparation, 502 cancelled) that the invoice screens link to.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Three users. ana and bia hold the same functional point and operations but belong to
        /// tenants 1 and 2. rui's permissions name a different pattern, Beltaro.Operacional.*.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.NF.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"bia\",\"password\":\"pw3\",\"idBeltaro\":2,\"idGpecon\":2,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.NF.BV#*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Stays null until Start assigns it; Stop's null-conditional call covers a run where Start
        /// failed before that.
        /// </summary>
        public static SiteHost Host;
        /// <summary>
        /// The key the database generated for order 501; it is only known after the second
        /// SaveChanges in Start.
        /// </summary>
        public static int Pedido501;

        /// <summary>
        /// Basic scheme: base64 of the UTF-8 bytes of "user:password". With no arguments this gives
        /// the header for ana.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>A GET; the rows of the answer (a list or an OData feed).</summary>
        public static JArray Get(string path, string user = "ana", string password = "pw1")
        {
            // The response is disposed when the using block ends, so the body must be read inside
            // it.
            using (var response = Host.Send(HttpMethod.Get, path, user, password))
            {
                // Read synchronously and before the assert, so a failing status reports the
                // server's body as its message.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // An object with a "value" property (an OData feed) yields that array. Anything
                // else is cast to JArray, so any other object body throws InvalidCastException.
                return json is JObject && json["value"] != null ? (JArray)json["value"] : (JArray)json;
            }
        }

        /// <summary>
        /// NUnit runs this once, before the fixtures of the namespace.
        /// </summary>
        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // CreateDirectory does nothing if App_Data exists, and WriteAllText replaces any
            // earlier file.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // Registered before the first context below is opened.
            SqlServerStoreTypes.Register();
            // A single fixed date used for every date column of the seed rows.
            var day = new DateTime(2024, 5, 6);
            using (var db = new BeltaroOperacional())
            {
                var elaboracao = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Em Elaboração", LX_STATUS_GALRALIO_PEDIDO = 1, INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                var cancelado = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Cancelado", LX_STATUS_GALRALIO_PEDIDO = 9, INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                var fornecedor = db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, CODIGO_FORNECEDOR = "F1", NOME_FORNECEDOR = "Fornecedor Um" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = day, DATA_ATUALIZACAO = day });
                // Fills the generated keys of the statuses, supplier and store, which the two
                // orders below reference.
                db.SaveChanges();
                var p501 = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 501, ID_FORNECEDOR = fornecedor.ID_FORNECEDOR, ID_FILIAL_PEDIDO = 10, ID_LOJA = loja.ID_LOJA, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, DATA_DIGITACAO = day, DATA_EMISSAO = day, ID_PEDIDO_STATUS = elaboracao.ID_PEDIDO_STATUS, QTDE_TOTAL_PEDIDO = 10, QTDE_TOTAL_ENTREGAR = 10 });
                db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 502, ID_FORNECEDOR = fornecedor.ID_FORNECEDOR, ID_FILIAL_PEDIDO = 10, ID_LOJA = loja.ID_LOJA, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, DATA_DIGITACAO = day, DATA_EMISSAO = day, ID_PEDIDO_STATUS = cancelado.ID_PEDIDO_STATUS, QTDE_TOTAL_PEDIDO = 5, QTDE_TOTAL_ENTREGAR = 5 });
                // The orders get their keys only here, so Pedido501 is read after this call.
                db.SaveChanges();
                Pedido501 = p501.ID_GALRALIO_PEDIDO;
            }
        }

        /// <summary>
        /// Disposes the host once, after every fixture of the namespace has run.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

/*
 * Sets up the namespace once before any test: it starts the site host with the users JSON, writes
 * the same JSON to App_Data/permissions.json, registers the store types and seeds the database.
 * Tests reach the running program through Host, Get, Save and Headers, and find the complete
 * article through Artigo. Seeding saves in stages because later rows need keys generated by
 * earlier saves. Stop disposes the host after all tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Artigo.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a barcode sequence type and its sequence, a
    /// local rule grouper of an economic group and banner, a store, a supplier, two size grids, two product statuses and an
    /// article with two grid values of tenant 1; a size grid and a grid value of tenant 2.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Ana (tenant 1) and caio (tenant 2) have every operation on Beltaro.Opl.Artigo.BV. Rui is
        /// in tenant 1 but has rights only under Beltaro.Adm, so this module refuses him.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Artigo.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"caio\",\"password\":\"pw3\",\"idBeltaro\":2,\"idGpecon\":2,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Artigo.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start. Tests read it for raw requests.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// A Basic header: Base64 of the UTF-8 "user:password", ana by default. ArtigoDomainService
        /// is built from it in process.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>The rows of a Web API or OData answer to ana.</summary>
        public static JArray Get(string path)
        {
            using (var response = Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The status is asserted before parsing, with the body as the failure message.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // OData answers wrap their rows in an object's "value" property, while Web API
                // answers are a bare array. Any other shape fails on the cast.
                return json is JObject && json["value"] != null ? (JArray)json["value"] : (JArray)json;
            }
        }

        /// <summary>The id of the complete article (code A100) inserted at start.</summary>
        public static int Artigo;

        /// <summary>Posts a Breeze save bundle of one entity to a screen's SaveChanges as ana.</summary>
        public static HttpResponseMessage Save(string prefix, JObject entity, string typeName, string state, JObject original)
        {
            // The original map is stored as given, with no empty default as
            // DomainServiceTests.Entry has.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = typeName, ["entityState"] = state, ["originalValuesMap"] = original };
            var bundle = new JObject { ["entities"] = new JArray(entity), ["saveOptions"] = new JObject() };
            return Host.Send(HttpMethod.Post, prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json"));
        }

        [OneTimeSetUp]
        public void Start()
        {
            // The host is started before the permissions file and the seed are written.
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            // The same Users text goes to App_Data, so the host and the file list the same users.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // This registration comes before the first context is opened.
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                var tipo = db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_TIPO_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, DESC_TIPO_SEQUENCIAL_CODIGO_BARRA = "EAN13", TAMANHO_TOTAL = 13, TAMANHO_FIXO = 3, FLAG_DIGITO_VERIFICADOR = true });
                // The type is saved first so its generated key can go on the sequence.
                db.SaveChanges();
                db.TBC_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, ID_TIPO_SEQUENCIAL_CODIGO_BARRA = tipo.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, DESC_SEQUENCIAL_CODIGO_BARRA = "Seq Loja", VALOR_INICIO = 100, VALOR_FIM = 999 });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Sul" });
                var bandeira = db.TBC_BANDEIRA_REDE.Add(new TBC_BANDEIRA_REDE { ID_BELTARO = 1, COD_BANDEIRA_REDE = "B1", DESC_BANDEIRA_REDE = "Bandeira Sul", DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                // The banner is saved before the rule grouper that references its key.
                db.SaveChanges();
                db.LCF_AGRUPADOR_REGRA_LOCAL.Add(new LCF_AGRUPADOR_REGRA_LOCAL { ID_BELTARO = 1, ID_GPECON = 1, ID_BANDEIRA_REDE = bandeira.ID_BANDEIRA_REDE, COD_AGRUPADOR_REGRA_LOCAL = "AG1", DESC_AGRUPADOR_REGRA_LOCAL = "Agrupador Sul" });
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = 500, CODIGO_FORNECEDOR = "F500", NOME_FORNECEDOR = "Fornecedor Sul", INDICA_FORNECEDOR_PRODUTOS = true });
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Adulto", ID_ATRIBUTO_DEFINICAO = 1 });
                var ativo = db.PRD_STATUS.Add(new PRD_STATUS { ID_BELTARO = 1, DESC_STATUS = "Ativo", LX_STATUS = 1 });
                db.PRD_STATUS.Add(new PRD_STATUS { ID_BELTARO = 1, DESC_STATUS = "Fora de linha", LX_STATUS = 2 });
                db.SaveChanges();
                // A complete article: its status, its class (of a class group and a merchandise group), class variant and merchandise row.
                var grupoClasse = db.PRD_GRUPO_CLASSE.Add(new PRD_GRUPO_CLASSE { ID_BELTARO = 1, DESC_GRUPO_CLASSE = "Vestuario" });
                var grupoMerc = db.PRD_MERCADOLOGICO_GRUPO.Add(new PRD_MERCADOLOGICO_GRUPO { ID_BELTARO = 1, DESC_PRD_GRUPO_MERCADOLOGICO = "Moda" });
                // The class group and merchandise group are saved before the class and merchandise
                // row that use their keys.
                db.SaveChanges();
                var classe = db.PRD_CLASSE.Add(new PRD_CLASSE { ID_BELTARO = 1, ID_GRUPO_CLASSE = grupoClasse.ID_GRUPO_CLASSE, ID_PRD_GRUPO_MERCADOLOGICO = grupoMerc.ID_PRD_GRUPO_MERCADOLOGICO, DESC_CLASSE = "Camisas", LX_INDICADOR_MERCADORIA = "P", NUMERO_DECIMAIS = 0, CTRL_ESTOQUE = true });
                var merc = db.PRD_MERCADOLOGICO.Add(new PRD_MERCADOLOGICO { ID_BELTARO = 1, ID_PRD_GRUPO_MERCADOLOGICO = grupoMerc.ID_PRD_GRUPO_MERCADOLOGICO, COD_PRD_MERCADOLOGICO = "M1", DESC_PRD_MERCADOLOGICO = "Camisaria", ID_ATRIBUTO_01 = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.SaveChanges();
                var variante = db.PRD_CLASSE_VARIANTE.Add(new PRD_CLASSE_VARIANTE { ID_BELTARO = 1, ID_CLASSE = classe.ID_CLASSE, DESC_CLASSE_VARIANTE = "Manga longa" });
                db.SaveChanges();
                db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_GPECON_FILTRO = 1, COD_ARTIGO = "A100", DESC_ARTIGO = "Camisa Social", ID_STATUS = ativo.ID_STATUS, ID_CLASSE = classe.ID_CLASSE, ID_CLASSE_VARIANTE = variante.ID_CLASSE_VARIANTE, ID_PRD_MERCADOLOGICO = merc.ID_PRD_MERCADOLOGICO, LX_INDICADOR_MERCADORIA = "P", LX_CODIGO_ITEM_FISCAL = 1, CTRL_ESTOQUE = true, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.SaveChanges();
                // The article's key is read back by its code and kept for every test.
                Artigo = db.PRD_ARTIGO.Single(a => a.COD_ARTIGO == "A100").ID_ARTIGO;
                // A second grid of tenant 1 and a grid of tenant 2 named as the first; the article's grid values P and M, and a value P of tenant 2.
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Infantil", ID_ATRIBUTO_DEFINICAO = 1 });
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 2, DESC_GRADE = "Grade Adulto", ID_ATRIBUTO_DEFINICAO = 1 });
                var definicao = db.TCS_ATRIBUTO_DEFINICAO.Add(new TCS_ATRIBUTO_DEFINICAO { ID_BELTARO = 1, DESC_ATRIBUTO_DEFINICAO = "Tamanho", DESC_RESUMIDA_ATRIBUTO = "TAM" });
                db.SaveChanges();
                var atributo = db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = definicao.ID_ATRIBUTO_DEFINICAO, COD_ATRIBUTO = "P", DESC_ATRIBUTO = "Pequeno", DESC_ATRIBUTO_RESUMIDO = "P" });
                db.SaveChanges();
                // The first character is the tenant and the rest is the label: "1P" gives tenant 1
                // label P, and "2P" gives tenant 2 label P. All three are on tenant 1's article
                // and attribute.
                foreach (var valor in new[] { "1P", "1M", "2P" })
                    db.PRD_ARTIGO_VARIANTE_VALOR.Add(new PRD_ARTIGO_VARIANTE_VALOR { ID_BELTARO = valor[0] - '0', ID_ARTIGO = Artigo, ID_ATRIBUTO_DEFINICAO = definicao.ID_ATRIBUTO_DEFINICAO, ID_ATRIBUTO = atributo.ID_ATRIBUTO, LABEL = valor.Substring(1) });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Host?. skips Dispose when Start failed before the host was set.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

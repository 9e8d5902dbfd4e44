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

namespace Opl.Artigo.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a barcode sequence type and its sequence, a
    /// local rule grouper of an economic group and banner, a store, a supplier, a size grid and two product statuses of tenant 1.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Artigo.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;

        public static Dictionary<string, string> Headers() =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("ana:pw1")) } };

        /// <summary>The rows of a Web API or OData answer to ana.</summary>
        public static JArray Get(string path)
        {
            using (var response = Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject && json["value"] != null ? (JArray)json["value"] : (JArray)json;
            }
        }

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                var tipo = db.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_TIPO_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, DESC_TIPO_SEQUENCIAL_CODIGO_BARRA = "EAN13", TAMANHO_TOTAL = 13, TAMANHO_FIXO = 3, FLAG_DIGITO_VERIFICADOR = true });
                db.SaveChanges();
                db.TBC_SEQUENCIAL_CODIGO_BARRA.Add(new TBC_SEQUENCIAL_CODIGO_BARRA { ID_BELTARO = 1, ID_TIPO_SEQUENCIAL_CODIGO_BARRA = tipo.ID_TIPO_SEQUENCIAL_CODIGO_BARRA, DESC_SEQUENCIAL_CODIGO_BARRA = "Seq Loja", VALOR_INICIO = 100, VALOR_FIM = 999 });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Sul" });
                var bandeira = db.TBC_BANDEIRA_REDE.Add(new TBC_BANDEIRA_REDE { ID_BELTARO = 1, COD_BANDEIRA_REDE = "B1", DESC_BANDEIRA_REDE = "Bandeira Sul", DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.SaveChanges();
                db.LCF_AGRUPADOR_REGRA_LOCAL.Add(new LCF_AGRUPADOR_REGRA_LOCAL { ID_BELTARO = 1, ID_GPECON = 1, ID_BANDEIRA_REDE = bandeira.ID_BANDEIRA_REDE, COD_AGRUPADOR_REGRA_LOCAL = "AG1", DESC_AGRUPADOR_REGRA_LOCAL = "Agrupador Sul" });
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = 500, CODIGO_FORNECEDOR = "F500", NOME_FORNECEDOR = "Fornecedor Sul", INDICA_FORNECEDOR_PRODUTOS = true });
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Adulto", ID_ATRIBUTO_DEFINICAO = 1 });
                db.PRD_STATUS.Add(new PRD_STATUS { ID_BELTARO = 1, DESC_STATUS = "Ativo", LX_STATUS = 1 });
                db.PRD_STATUS.Add(new PRD_STATUS { ID_BELTARO = 1, DESC_STATUS = "Fora de linha", LX_STATUS = 2 });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

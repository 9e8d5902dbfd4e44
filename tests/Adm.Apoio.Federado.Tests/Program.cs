/*
 * Starts the site host and gives it the two-user list. It writes the same list to
 * App_Data/permissions.json. It then seeds the federated registers through a BeltaroFederado
 * context in several SaveChanges batches, because later rows need keys that the store or the
 * context assigns to earlier ones. The generated keys are kept in static fields, which fixtures
 * read through using static. Get and Save go through Host as ana, so Start must finish before any
 * test calls them. Stop disposes the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Federado.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own federated context, one row of each
    /// register the module's screens keep (Brazil, two states, a holiday, a CFOP, an NCM with its IPI rate, ...).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both users share idBeltaro and idGpecon. ana holds every operation on the federated
        /// module's functional point, and rui holds operations only on points under
        /// Beltaro.Operacional.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Apoio.Federado.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Store-generated state keys, copied after the save that creates the states. Tests filter
        /// on these fields instead of fixed numbers.
        /// </summary>
        public static short SaoPaulo, RioDeJaneiro;
        public static int Municipio;
        /// <summary>
        /// Keys of the goods and service classifications, read only after their own saves because
        /// the context numbers them.
        /// </summary>
        public static short Ncm, Servico;

        /// <summary>
        /// Builds a Basic Authorization header: the word Basic followed by the Base64 of the UTF-8
        /// bytes of user:password. The report tests pass this same value as their token.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>GET through the running program as ana; the rows of a Web API query or of an OData feed.</summary>
        public static JArray Get(string path, string user = "ana", string password = "pw1")
        {
            // Host.Send carries the credentials itself, and the response is disposed once the body
            // has been read.
            using (var response = Host.Send(HttpMethod.Get, path, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The body is the assert message, so a refused or failing request shows the
                // server's error text.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // An OData payload such as {"value":[a,b]} gives its two rows. A bare array is
                // returned as it is. Any other token, such as a single object, is wrapped into a
                // one-row array.
                return json is JObject && json["value"] != null ? (JArray)json["value"] : json as JArray ?? new JArray(json);
            }
        }

        /// <summary>Posts a Breeze save bundle adding one entity to a screen's SaveChanges.</summary>
        public static HttpResponseMessage Save(string prefix, JObject entity, string typeName)
        {
            // Changes the caller's object: entityAspect marks it Added with no original values.
            // typeName must be the Breeze entity type name that the screen's save expects.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = typeName, ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            var bundle = new JObject { ["entities"] = new JArray(entity), ["saveOptions"] = new JObject() };
            // Always posts as ana. The caller owns the returned response and must dispose it.
            return Host.Send(HttpMethod.Post, prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json"));
        }

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // CreateDirectory does nothing when App_Data already exists, and WriteAllText replaces
            // any earlier permissions.json with the current Users list.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // Runs before the first BeltaroFederado context is created below.
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroFederado())
            {
                db.GEO_MOEDA_INDICADOR.Add(new GEO_MOEDA_INDICADOR { SIGLA_MOEDA_INDICADOR = "BRL", NOME_MOEDA = "Real", NOME_FRACAO_MOEDA = "Centavo", NOME_MOEDA_PLURAL = "Reais", NOME_FRACAO_MOEDA_PLURAL = "Centavos" });
                // The currency is saved alone so that it has its key before the country on the
                // next line reads it.
                db.SaveChanges();
                // The currency id is read back from the first row the table returns after the save
                // above.
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 1, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = db.GEO_MOEDA_INDICADOR.ToList().First().ID_MOEDA_INDICADOR });
                db.SaveChanges();
                var sp = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Sao Paulo", SIGLA_UF = "SP", ID_PAIS = 1 });
                var rj = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Rio de Janeiro", SIGLA_UF = "RJ", ID_PAIS = 1 });
                // After this save the tracked sp and rj instances carry their store keys, which
                // are copied into the statics just below. The municipality needs Sao Paulo's key.
                db.SaveChanges();
                SaoPaulo = sp.ID_UF; RioDeJaneiro = rj.ID_UF;
                var mun = db.GEO_MUNICIPIO.Add(new GEO_MUNICIPIO { ID_UF = SaoPaulo, DESC_MUNICIPIO = "Campinas", SIGLA_MUNICIPIO = "CPS" });
                db.FIN_FERIADO.Add(new FIN_FERIADO { DATA_FERIADO = new DateTime(2024, 12, 25), DESC_FERIADO = "Natal", INDICA_TODO_ANO = true, ID_PAIS = 1 });
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 5102, ID_PAIS = 1, COD_CFOP = "5.102", DESC_CFOP = "Venda de mercadoria", NIVEL_CFOP = 1, LX_TIPO_CFOP = 2, LX_REGIAO_CFOP = 1 });
                db.LCF_FINALIDADE.Add(new LCF_FINALIDADE { ID_FINALIDADE = 1, DESC_FINALIDADE = "Revenda", INDICA_PRODUTO = true });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 1, ID_PAIS = 1, COD_IMPOSTO = "ICMS", DESC_IMPOSTO = "Imposto sobre circulacao", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                db.LCF_INDICADOR_FISCAL_PFJ.Add(new LCF_INDICADOR_FISCAL_PFJ { ID_INDICADOR_FISCAL_PFJ = 1, ID_PAIS = 1, DESC_INDICADOR_FISCAL_PFJ = "Contribuinte" });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 55, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "Nota fiscal eletronica" });
                db.LCF_ORIGEM_MERCADORIA.Add(new LCF_ORIGEM_MERCADORIA { ID_ORIGEM_MERCADORIA = 1, ID_PAIS = 1, COD_ORIGEM_MERCADORIA = "0", DESC_ORIGEM_MERCADORIA = "Nacional", INDICA_ORIGEM_NACIONAL = true });
                db.LCF_REGIME_TRIBUTARIO.Add(new LCF_REGIME_TRIBUTARIO { ID_REGIME_TRIBUTARIO = 1, ID_PAIS = 1, COD_REGIME_TRIBUTACAO = "SN", DESC_REGIME_TRIBUTACAO = "Simples Nacional", COD_REG_TRIB_NFE = "1" });
                // A second row of each register a report reads, for the reports' filters to leave out.
                db.FIN_FERIADO.Add(new FIN_FERIADO { DATA_FERIADO = new DateTime(2024, 4, 21), DESC_FERIADO = "Tiradentes", INDICA_TODO_ANO = true, ID_PAIS = 1 });
                // Each second row differs from its first in the very field a report test filters
                // on: Tiradentes, CFOP 1.102, IPI, indicator 2 and model 65. Regime code 3 is the
                // row that the regime test's filter on code 1 must leave out.
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 1102, ID_PAIS = 1, COD_CFOP = "1.102", DESC_CFOP = "Compra para comercializacao", NIVEL_CFOP = 1, LX_TIPO_CFOP = 1, LX_REGIAO_CFOP = 1 });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 2, ID_PAIS = 1, COD_IMPOSTO = "IPI", DESC_IMPOSTO = "Produtos industrializados", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                db.LCF_INDICADOR_FISCAL_PFJ.Add(new LCF_INDICADOR_FISCAL_PFJ { ID_INDICADOR_FISCAL_PFJ = 2, ID_PAIS = 1, DESC_INDICADOR_FISCAL_PFJ = "Nao contribuinte" });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 65, ID_PAIS = 1, COD_MODELO_FISCAL = "65", DESC_MODELO_FISCAL = "Nota fiscal de consumidor" });
                db.LCF_REGIME_TRIBUTARIO.Add(new LCF_REGIME_TRIBUTARIO { ID_REGIME_TRIBUTARIO = 3, ID_PAIS = 1, COD_REGIME_TRIBUTACAO = "LR", DESC_REGIME_TRIBUTACAO = "Lucro Real", COD_REG_TRIB_NFE = "3" });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 1, DESC_OPERACAO = "Venda", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_UNIDADE_MEDIDA_EX.Add(new LCF_UNIDADE_MEDIDA_EX { ID_UNIDADE_MEDIDA_EX = 1, NOME_UNIDADE = "Quilograma", SIMBOLO_UNIDADE = "KG" });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 1, SIGLA_TIPO_PGTO = "DN", DESC_TIPO_PGTO = "Dinheiro", TIPO_A_VISTA = true });
                // Commits the municipality so its key is known for the service classification link
                // further down.
                db.SaveChanges();
                Municipio = mun.ID_MUNICIPIO;
                // The context numbers new classifications itself (highest id + 1).
                var ncm = db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_PAIS = 1, COD_CLASSIF_FISCAL = "61091000", DESC_CLASSIF_FISCAL = "Camisetas de algodao" });
                // Each classification is committed on its own, and its key is read from the
                // tracked instance only after both saves.
                db.SaveChanges();
                var servico = db.LCF_CLASSIF_FISCAL_SERVICO.Add(new LCF_CLASSIF_FISCAL_SERVICO { ID_PAIS = 1, COD_CLASSIF_FISCAL = "14.01", DESC_CLASSIF_FISCAL = "Lubrificacao e conserto" });
                db.SaveChanges();
                Ncm = ncm.ID_CLASSIF_FISCAL; Servico = servico.ID_CLASSIF_FISCAL;
                // Two IPI rates sit on the same NCM: id 1 at 5 from 2024 with no end date, and id
                // 2 at 10 for 2023 only. Filtering ALIQUOTA_IPI on 10 therefore keeps only id 2.
                db.LCF_NCM_IPI.Add(new LCF_NCM_IPI { ID_NCM_IPI = 1, ID_CLASSIF_FISCAL = Ncm, ALIQUOTA_IPI = 5, VIGENCIA_DE = new DateTime(2024, 1, 1) });
                db.LCF_CLASSIFICACAO_SERVICO.Add(new LCF_CLASSIFICACAO_SERVICO { ID_CLASSIF_FISCAL_SERVICO_MUN = 1, ID_MUNICIPIO = Municipio, COD_SERVICO = "1401", ID_CLASSIF_FISCAL = Servico });
                // Rows 1 and 2 run in opposite directions: row 1 is Sao Paulo to Rio at 12, and
                // row 2 is Rio to Sao Paulo at 7. The tests pick row 2 either by origin and
                // destination or by destination alone.
                db.LCF_ICMS_INTERESTADUAL.Add(new LCF_ICMS_INTERESTADUAL { ID_ICMS_INTERESTADUAL = 1, ID_UF_ORIGEM = SaoPaulo, ID_UF_DESTINO = RioDeJaneiro, ALIQUOTA_ICMS_INTERESTADUAL = 12, ALIQUOTA_DICMS = 6, ALIQUOTA_ICMS_INTERESTADUAL_IMP = 4, ALIQUOTA_DICMS_IMP = 14 });
                db.LCF_NCM_IPI.Add(new LCF_NCM_IPI { ID_NCM_IPI = 2, ID_CLASSIF_FISCAL = Ncm, ALIQUOTA_IPI = 10, VIGENCIA_DE = new DateTime(2023, 1, 1), VIGENCIA_ATE = new DateTime(2023, 12, 31) });
                db.LCF_ICMS_INTERESTADUAL.Add(new LCF_ICMS_INTERESTADUAL { ID_ICMS_INTERESTADUAL = 2, ID_UF_ORIGEM = RioDeJaneiro, ID_UF_DESTINO = SaoPaulo, ALIQUOTA_ICMS_INTERESTADUAL = 7, ALIQUOTA_DICMS = 11, ALIQUOTA_ICMS_INTERESTADUAL_IMP = 4, ALIQUOTA_DICMS_IMP = 14 });
                db.LCF_CLASSIFICACAO_UNIDADE_EX.Add(new LCF_CLASSIFICACAO_UNIDADE_EX { ID_CLASSIFICACAO_UNIDADE_EX = 1, ID_UNIDADE_MEDIDA_EX = 1, ID_CLASSIF_FISCAL = Ncm });
                // The key is a new Guid, so each run inserts a distinct legal text row.
                db.LCF_IMPOSTO_TEXTO_LEGAL.Add(new LCF_IMPOSTO_TEXTO_LEGAL { ID_IMPOSTO_TEXTO_LEGAL = Guid.NewGuid(), ID_IMPOSTO = 1, ID_OPERACAO = 1, DATA_INICIO_VIGENCIA = new DateTime(2024, 1, 1), TEXTO_LEGAL = "Isento conforme RICMS art. 1" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda para revenda", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.SaveChanges();
                // Refers to payment type 1 and operation purpose 1, both committed by earlier
                // saves, and is itself committed in a last save of its own.
                db.LCF_TIPO_PGTO_OPERACAO_FINALIDADE.Add(new LCF_TIPO_PGTO_OPERACAO_FINALIDADE { ID_TIPO_PGTO_OPERACAO_FINALIDADE = 1, LX_ID_TIPO_PGTO = 1, ID_OPERACAO_FINALIDADE = 1, LX_TIPO_ATENDIMENTO_INTEGRACAO = 1 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Host?.Dispose skips disposal when SiteHost.Start threw and Host was never assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

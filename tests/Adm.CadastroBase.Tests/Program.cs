/*
 * Starts the site host once for every fixture in the namespace with two users, writes the same
 * user list to App_Data/permissions.json, and seeds the shared reference data the fixtures read.
 * ana has every operation on the Beltaro.Adm.CadastroBase.BV points; rui, of the same tenant and
 * group, has only Beltaro.Operacional points, which the authorization tests rely on. Get and
 * Headers are the helpers the fixtures use to call the host or to build domain services as a user.
 * The seeding saves in steps because later rows need keys that earlier saves generate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own administrative context, an economic
    /// group with a branch, a document type with its fiscal model and a financial one, two series (one linked to the branch), two operation
    /// purposes (one allowed to the group), a payment term with one instalment, an approved ICMS tax rule and, in the federated context,
    /// the same rule and an integration system.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// The same JSON is handed to the host and written to the permissions file, so both see the
        /// same users and rights.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.CadastroBase.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start and shared by every fixture; it stays null until setup has run.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// Builds an HTTP Basic header from user:password encoded as UTF-8 and then Base64; the
        /// defaults are ana's credentials.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>GET through the running program; the rows of a Web API query or of an OData feed.</summary>
        public static JArray Get(string path, string user = "ana", string password = "pw1")
        {
            // Host.Send takes the user and password itself, so callers only pass a path.
            using (var response = Host.Send(HttpMethod.Get, path, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // A status other than 200 fails the calling test here, with the body as the
                // message.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // An OData feed answers with an object whose value holds the rows; any other body
                // is cast as a bare array, and that cast throws if the body is not one.
                return json is JObject && json["value"] != null ? (JArray)json["value"] : (JArray)json;
            }
        }

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The folder is created first because File.WriteAllText does not create missing
            // directories.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um", FATOR_CAMBIO = 1 });
                db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F10", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Centro Ltda", CNPJ_CPF = "11222333000181", INDICA_FILIAL = true });
                // Saved here so the company's generated ID_PFJ exists before the branch row
                // references it.
                db.SaveChanges();
                // Local[0] is the company just added, the only TBC_PFJ this context tracks.
                var pfj = db.TBC_PFJ.Local[0].ID_PFJ;
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                // Document type 1 and both series point at this fiscal model 55.
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 55, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "Nota fiscal eletronica" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "Nota fiscal", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 55 });
                // Type 2 has neither the series flag nor a fiscal model.
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 2, SIGLA_DOCUMENTO_TIPO = "DUP", DESC_DOCUMENTO_TIPO = "Duplicata", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9 });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 1, DESC_OPERACAO = "Venda", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_FINALIDADE.Add(new LCF_FINALIDADE { ID_FINALIDADE = 1, DESC_FINALIDADE = "Revenda", INDICA_PRODUTO = true });
                // Operations, purposes and document types are saved before the rows that reference
                // them by id.
                db.SaveChanges();
                // Purpose 1 is the one the filter row below allows to group 1; purpose 2 gets no
                // filter row.
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda para revenda", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda de demonstracao", LX_FATOR_STK_MOV_QTDE = 0, LX_FATOR_STK_MOV_VALOR = 0, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                // Series 1 is kept so it can be linked to the branch once its generated
                // ID_DOC_SERIE exists; series 2 gets no branch row.
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_MODELO_FISCAL = 55, COD_SERIE = "1", DESC_SERIE = "Serie Um" });
                db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_MODELO_FISCAL = 55, COD_SERIE = "2", DESC_SERIE = "Serie Dois" });
                db.SaveChanges();
                // NUMERO_ATUAL 41 is the value the series-branch read test asserts.
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 1, ID_DOC_SERIE = serie.ID_DOC_SERIE, ID_FILIAL_PFJ = pfj, NUMERO_ATUAL = 41 });
                db.LNF_OPERACAO_FILTRO.Add(new LNF_OPERACAO_FILTRO { ID_BELTARO = 1, ID_GPECON = 1, ID_OPERACAO_FINALIDADE = 1 });
                db.MVD_DOC_TIPO_OPERACAO.Add(new MVD_DOC_TIPO_OPERACAO { ID_OPERACAO = 1, ID_DOCUMENTO_TIPO = 1 });
                db.SaveChanges();
                // Saved alone so its generated id can key the instalment.
                var condicao = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, CODIGO_COND_PAGTO = "30D", DESC_CONDICAO_PGTO = "Trinta dias", ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, LX_TIPO_COND_PAGTO = 2, LX_COND_PAGTO_STATUS = 1 });
                db.SaveChanges();
                // A single instalment of 30 days at 100 percent.
                db.LNF_CONDICAO_PAGAMENTO_PARCELA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA { ID_BELTARO = 1, ID_CONDICAO_PAGAMENTO = condicao.ID_CONDICAO_PAGAMENTO, ID_DOCUMENTO_TIPO = 1, PARCELA = 1, DIAS_PARCELA = 30, PORC_PARCELA = 100 });
                db.SaveChanges();
            }
            // A federated ICMS rule for sales (rule 501), approved, with the tax, its base and CST it names; the rule
            // screen joins it with the federated copy of the rule.
            using (var db = new BeltaroAdministrativo())
            {
                // The country, tax, base and CST use the fixed ids that rule 501 names, and they
                // are saved with the rule.
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 1, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = 1 });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 1, ID_PAIS = 1, COD_IMPOSTO = "ICMS", DESC_IMPOSTO = "ICMS", LX_INCIDENCIA = 1, LX_TIPO_APURACAO = 1, NRO_CASAS_DECIMAIS = 2 });
                db.LCF_IMPOSTO_MODALIDADE_BASE.Add(new LCF_IMPOSTO_MODALIDADE_BASE { ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO = 1, COD_MODALIDADE_BASE = "3", DESC_MODALIDADE_BASE = "Valor da operacao" });
                db.LCF_IMPOSTO_CST.Add(new LCF_IMPOSTO_CST { ID_IMPOSTO_CST = 1, ID_IMPOSTO = 1, COD_SITUACAO_TRIBUTARIA = "00", DESC_SITUACAO_TRIBUTARIA = "Tributada integralmente", LX_ENTRADA_SAIDA = 2 });
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 501, DESC_IMPOSTO_REGRA = "ICMS venda", ID_PAIS = 1, ID_OPERACAO = 1, ID_IMPOSTO = 1, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO_CST = 1, ALIQUOTA_IMPOSTO = 18, PONTUACAO = 10 });
                db.SaveChanges();
                // This approval row is what keeps rule 501 out of the not-authorized search in the
                // local tax rule tests.
                db.LCF_IMPOSTO_REGRA_AUTORIZA.Add(new LCF_IMPOSTO_REGRA_AUTORIZA { ID_BELTARO = 1, ID_IMPOSTO_REGRA = 501, ID_USUARIO = 1, LX_TIPO_ACEITE = 1 });
                db.SaveChanges();
            }
            // Opened with ana's headers; it gets its own copy of rule 501 with the same values as
            // the administrative one.
            using (var db = new Beltaro.Federado.BM.BeltaroFederado("", Headers()))
            {
                db.LCF_IMPOSTO_REGRA.Add(new Beltaro.Federado.BM.LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 501, DESC_IMPOSTO_REGRA = "ICMS venda", ID_PAIS = 1, ID_OPERACAO = 1, ID_IMPOSTO = 1, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO_CST = 1, ALIQUOTA_IMPOSTO = 18, PONTUACAO = 10 });
                db.SaveChanges();
            }
            // The group screen reads the groups of the operational model.
            using (var db = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                db.SaveChanges();
            }
            // The federated context stamps the caller's tenant on the rows it adds.
            using (var db = new Beltaro.Federado.BM.BeltaroFederado("", Headers()))
            {
                db.TCS_SISTEMA_INTEGRACAO.Add(new Beltaro.Federado.BM.TCS_SISTEMA_INTEGRACAO { ID_BELTARO = 1, ID_SISTEMA_INTEGRACAO = 3, COD_SISTEMA_INTEGRACAO = "ERP", DESC_SISTEMA_INTEGRACAO = "ERP externo" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The null-conditional call lets teardown run even when Start failed before Host was set.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

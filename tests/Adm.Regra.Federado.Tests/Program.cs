/*
 * Starts the site host once for the whole test assembly and seeds the federated database through
 * its own context before any fixture runs. The host and an App_Data permissions file both receive
 * the same two-user JSON. Fixtures reach the running site through Host, Get and Headers: Headers
 * builds the Basic credentials that domain services are constructed with, and Get sends a request
 * and returns the JSON rows. Seeding goes in dependency order, with a SaveChanges wherever a later
 * row needs a key the database generates. Stop disposes the host once the fixtures are done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Federado.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>Starts the program once and inserts, with its own federated context, two rows of each register the module keeps.</summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Two logins with the same ids. The first holds every operation on a functional-point
        /// pattern that covers this module's BV services; the second holds every operation only on
        /// a different pattern, so fixtures pass it where a refusal is expected. The same text
        /// feeds SiteHost.Start and permissions.json, so a user added here reaches both.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Regra.Federado.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start; Get sends through it and Stop disposes it.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// Builds an HTTP Basic header: the word Basic followed by the Base64 of the UTF-8 bytes of
        /// user, a colon and password. The defaults give the fully permitted first user, and each
        /// call returns a new dictionary.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>
        /// Sends a GET for the path with the given credentials and asserts status 200, using the
        /// body as the failure message. It returns the value array of an OData object, or otherwise
        /// the parsed token itself, which must then be an array or the cast throws.
        /// </summary>
        public static JArray Get(string path, string user = "ana", string password = "pw1")
        {
            using (var response = Host.Send(HttpMethod.Get, path, user, password))
            {
                // Result blocks until the whole body is read, so a failed status check can report
                // what the server sent.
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
            // CreateDirectory does nothing when App_Data already exists and otherwise creates it,
            // so the write that follows cannot fail on a missing folder.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            // A single context inserts everything, so the Local view and the generated keys read
            // below belong to entities that this context has just saved.
            using (var db = new BeltaroFederado())
            {
                db.GEO_MOEDA_INDICADOR.Add(new GEO_MOEDA_INDICADOR { SIGLA_MOEDA_INDICADOR = "BRL", NOME_MOEDA = "Real", NOME_FRACAO_MOEDA = "Centavo", NOME_MOEDA_PLURAL = "Reais", NOME_FRACAO_MOEDA_PLURAL = "Centavos" });
                // Saved on its own so the database assigns the currency key before the country
                // needs it.
                db.SaveChanges();
                // Local[0] is the currency just saved, the only entity this context tracks at this
                // point, and its generated key becomes the country's currency. Country 1 is the
                // ID_PAIS that later rows and the fixtures' own inserts point at.
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 1, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = db.GEO_MOEDA_INDICADOR.Local[0].ID_MOEDA_INDICADOR });
                db.SaveChanges();
                // Taxes 1 and 2 are referenced below by the CST, base modality, exemption reason,
                // legal framework, revenue nature, formula item and tax rule rows, so they are
                // saved in an earlier batch.
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 1, ID_PAIS = 1, COD_IMPOSTO = "ICMS", DESC_IMPOSTO = "Circulacao", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 2, ID_PAIS = 1, COD_IMPOSTO = "PIS", DESC_IMPOSTO = "Programa de integracao", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                // CFOP 1102 is the key used by both entry-CFOP rows and as the internal CFOP of
                // the seeded CFOP rule.
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 1102, ID_PAIS = 1, COD_CFOP = "1.102", DESC_CFOP = "Compra para comercializacao", NIVEL_CFOP = 1, LX_TIPO_CFOP = 1, LX_REGIAO_CFOP = 1 });
                db.LCF_FINALIDADE.Add(new LCF_FINALIDADE { ID_FINALIDADE = 1, DESC_FINALIDADE = "Revenda", INDICA_PRODUTO = true });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 55, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "Nota fiscal eletronica" });
                // Operations 1 and 2 are the keys that the operation-purpose,
                // document-type-operation, CFOP rule and tax rule rows point at.
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 1, DESC_OPERACAO = "Venda", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 2, DESC_OPERACAO = "Compra", LX_TIPO_OPERACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.SaveChanges();
                // The second batch holds rows that reference the first batch's taxes, operations,
                // purpose 1, fiscal model 55 and country 1, together with the CEST and grouper
                // rows.
                db.LCF_IMPOSTO_CST.Add(new LCF_IMPOSTO_CST { ID_IMPOSTO_CST = 1, ID_IMPOSTO = 2, COD_SITUACAO_TRIBUTARIA = "06", DESC_SITUACAO_TRIBUTARIA = "Aliquota zero", LX_ENTRADA_SAIDA = 2 });
                db.LCF_IMPOSTO_MODALIDADE_BASE.Add(new LCF_IMPOSTO_MODALIDADE_BASE { ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO = 2, COD_MODALIDADE_BASE = "0", DESC_MODALIDADE_BASE = "Valor da operacao" });
                db.LCF_MOTIVO_DESONERACAO.Add(new LCF_MOTIVO_DESONERACAO { ID_MOTIVO_DESONERACAO = 1, ID_IMPOSTO = 1, COD_MOTIVO_DESONERACAO = "7", DESC_MOTIVO_DESONERACAO = "SUFRAMA" });
                db.LCF_MOTIVO_DESONERACAO.Add(new LCF_MOTIVO_DESONERACAO { ID_MOTIVO_DESONERACAO = 2, ID_IMPOSTO = 1, COD_MOTIVO_DESONERACAO = "9", DESC_MOTIVO_DESONERACAO = "Outros" });
                db.LCF_ENQUADRAMENTO_LEGAL.Add(new LCF_ENQUADRAMENTO_LEGAL { ID_ENQUADRAMENTO_LEGAL = 1, ID_IMPOSTO = 2, COD_ENQUADRAMENTO_LEGAL = "001", DESC_ENQUADRAMENTO_LEGAL = "Livros", LX_GRUPO_CST = 1 });
                db.LCF_ENQUADRAMENTO_LEGAL.Add(new LCF_ENQUADRAMENTO_LEGAL { ID_ENQUADRAMENTO_LEGAL = 2, ID_IMPOSTO = 2, COD_ENQUADRAMENTO_LEGAL = "301", DESC_ENQUADRAMENTO_LEGAL = "Reducao", LX_GRUPO_CST = 4 });
                db.LCF_COD_ESPECIF_ST.Add(new LCF_COD_ESPECIF_ST { ID_CEST = 1, COD_CEST = "2806400", COD_CLASSIF_FISCAL = "6403", DESC_CEST = "Calcados", INDICA_SUPERIOR = false });
                db.LCF_COD_ESPECIF_ST.Add(new LCF_COD_ESPECIF_ST { ID_CEST = 2, COD_CEST = "0100100", COD_CLASSIF_FISCAL = "3815", DESC_CEST = "Catalisadores", INDICA_SUPERIOR = false });
                // Two rows per grouper, with keys left to the database; the grouping count tests
                // expect exactly these two.
                db.LCF_AGRUPADOR_REGRA_FILIAL.Add(new LCF_AGRUPADOR_REGRA_FILIAL { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "F1", DESC_AGRUPADOR_REGRA = "Filiais SP" });
                db.LCF_AGRUPADOR_REGRA_FILIAL.Add(new LCF_AGRUPADOR_REGRA_FILIAL { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "F2", DESC_AGRUPADOR_REGRA = "Filiais RJ" });
                db.LCF_AGRUPADOR_REGRA_PFJ.Add(new LCF_AGRUPADOR_REGRA_PFJ { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "J1", DESC_AGRUPADOR_REGRA = "Clientes PJ" });
                db.LCF_AGRUPADOR_REGRA_PFJ.Add(new LCF_AGRUPADOR_REGRA_PFJ { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "J2", DESC_AGRUPADOR_REGRA = "Fornecedores" });
                db.LCF_AGRUPADOR_REGRA_PRODUTO.Add(new LCF_AGRUPADOR_REGRA_PRODUTO { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "P1", DESC_AGRUPADOR_REGRA = "Vestuario" });
                db.LCF_AGRUPADOR_REGRA_PRODUTO.Add(new LCF_AGRUPADOR_REGRA_PRODUTO { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "P2", DESC_AGRUPADOR_REGRA = "Calcados" });
                // Document type 1 points at fiscal model 55 from the first batch; type 2 carries
                // no model.
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "Nota fiscal", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 55 });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 2, SIGLA_DOCUMENTO_TIPO = "REC", DESC_DOCUMENTO_TIPO = "Recibo", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 6 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda para revenda", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2, ID_OPERACAO = 2, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Compra para revenda", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.SaveChanges();
                // The state is saved alone so its generated ID_UF can be set on the
                // return-deadline, embedded tax, rate and benefit rows.
                var sp = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Sao Paulo", SIGLA_UF = "SP", ID_PAIS = 1 });
                db.SaveChanges();
                db.LCF_OPERACAO_PRAZO_RETORNO.Add(new LCF_OPERACAO_PRAZO_RETORNO { ID_OPERACAO_PRAZO_RETORNO = 1, ID_OPERACAO_FINALIDADE = 1, ID_UF_ORIGEM = sp.ID_UF, PRAZO_RETORNO = 180 });
                db.LCF_OPERACAO_PRAZO_RETORNO.Add(new LCF_OPERACAO_PRAZO_RETORNO { ID_OPERACAO_PRAZO_RETORNO = 2, ID_OPERACAO_FINALIDADE = 2, PRAZO_RETORNO = 90 });
                // Saved in the same batch as the deadlines so its generated key can feed the
                // embedded tax row and the tax rule's NCM range.
                var ncm = db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_PAIS = 1, COD_CLASSIF_FISCAL = "61091000", DESC_CLASSIF_FISCAL = "Camisetas de algodao", COD_EX_TIPI = "01" });
                db.SaveChanges();
                db.LCF_IMPOSTO_EMBUTIDO.Add(new LCF_IMPOSTO_EMBUTIDO { ID_IMPOSTO_EMBUTIDO = 1, ID_CLASSIF_FISCAL = ncm.ID_CLASSIF_FISCAL, ID_UF = sp.ID_UF, ALIQUOTA_ORIGEM_NACIONAL = 13.45m, ALIQUOTA_ORIGEM_IMPORTADO = 15.2m, ALIQUOTA_ESTADUAL = 18, VERSAO = "24.1.A", CHAVE_IBPT = "A1B2", FONTE = "IBPT" });
                db.LCF_IMPOSTO_EMBUTIDO.Add(new LCF_IMPOSTO_EMBUTIDO { ID_IMPOSTO_EMBUTIDO = 2, ID_UF = sp.ID_UF, ALIQUOTA_ORIGEM_NACIONAL = 9.5m, ALIQUOTA_MUNICIPAL = 2, VERSAO = "24.1.A", CHAVE_IBPT = "C3D4", FONTE = "IBPT" });
                // The second state is saved before the rate rows so that both origin and
                // destination keys exist; the second rate row sets only an origin.
                var rj = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Rio de Janeiro", SIGLA_UF = "RJ", ID_PAIS = 1 });
                db.SaveChanges();
                db.LCF_RT_ALIQ_UF.Add(new LCF_RT_ALIQ_UF { ID_RT_ALIQ_UF = 1, ID_UF_ORIGEM = sp.ID_UF, ID_UF_DESTINO = rj.ID_UF, ALIQUOTA_IBS = 0.1m, ALIQUOTA_CBS = 0.9m });
                db.LCF_RT_ALIQ_UF.Add(new LCF_RT_ALIQ_UF { ID_RT_ALIQ_UF = 2, ID_UF_ORIGEM = rj.ID_UF, ALIQUOTA_IBS = 0.2m, ALIQUOTA_CBS = 0.8m });
                db.LCF_CODIGO_BENEFICIO_FISCAL.Add(new LCF_CODIGO_BENEFICIO_FISCAL { ID_CODIGO_BENEFICIO_FISCAL = 1, COD_BENEFICIO_FISCAL = "SP810001", DESC_BENEFICIO_FISCAL = "Isencao de ICMS", ID_UF = sp.ID_UF });
                db.LCF_CODIGO_BENEFICIO_FISCAL.Add(new LCF_CODIGO_BENEFICIO_FISCAL { ID_CODIGO_BENEFICIO_FISCAL = 2, COD_BENEFICIO_FISCAL = "RJ810002", DESC_BENEFICIO_FISCAL = "Reducao de base", ID_UF = rj.ID_UF, DATA_INICIO = new DateTime(2024, 1, 1) });
                db.LCF_NATUREZA_RECEITA.Add(new LCF_NATUREZA_RECEITA { ID_NATUREZA_RECEITA = 1, ID_IMPOSTO = 2, ID_IMPOSTO_CST = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, COD_NATUREZA_RECEITA = "101", DESC_NATUREZA_RECEITA = "Gasolina" });
                db.LCF_NATUREZA_RECEITA.Add(new LCF_NATUREZA_RECEITA { ID_NATUREZA_RECEITA = 2, ID_IMPOSTO = 2, ID_IMPOSTO_CST = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, COD_NATUREZA_RECEITA = "102", DESC_NATUREZA_RECEITA = "Diesel" });
                db.LCF_CFOP_OPERACAO_ENTRADA.Add(new LCF_CFOP_OPERACAO_ENTRADA { ID_CFOP_OPERACAO_ENTRADA = 1, ID_CFOP = 1102, ID_OPERACAO_FINALIDADE = 2, DESC_CFOP_OPERACAO_ENTRADA = "Entrada de compra" });
                db.LCF_CFOP_OPERACAO_ENTRADA.Add(new LCF_CFOP_OPERACAO_ENTRADA { ID_CFOP_OPERACAO_ENTRADA = 2, ID_CFOP = 1102, ID_OPERACAO_FINALIDADE = 1, DESC_CFOP_OPERACAO_ENTRADA = "Entrada de devolucao" });
                db.MVD_DOC_TIPO_OPERACAO.Add(new MVD_DOC_TIPO_OPERACAO { ID_OPERACAO = 1, ID_DOCUMENTO_TIPO = 1 });
                db.MVD_DOC_TIPO_OPERACAO.Add(new MVD_DOC_TIPO_OPERACAO { ID_OPERACAO = 2, ID_DOCUMENTO_TIPO = 2 });
                db.LCF_OPERACAO_RELACIONADA.Add(new LCF_OPERACAO_RELACIONADA { ID_OPERACAO_RELACIONADA = 1, ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO_FINALIDADE_RELACIONADA = 2 });
                // The only CFOP rule seeded here, with key 1; the key generation test reads the
                // current maximum instead of relying on this value.
                db.LCF_REGRA_CFOP.Add(new LCF_REGRA_CFOP { ID_REGRA_CFOP = 1, ID_PAIS = 1, ID_OPERACAO = 2, ID_FINALIDADE = 1, ID_CFOP_UF_INTERNO = 1102, DATA_INICIO_VIGENCIA = new DateTime(2024, 1, 1), PONTUACAO = 26 });
                db.LCF_FORMULA.Add(new LCF_FORMULA { ID_FORMULA = 1, DESC_FORMULA = "Base ICMS" });
                db.LCF_FORMULA.Add(new LCF_FORMULA { ID_FORMULA = 2, DESC_FORMULA = "Base IPI", INATIVO = true });
                db.SaveChanges();
                // Formula items are added only after the formulas are saved, and this one refers
                // to formula 1 and tax 1.
                db.LCF_FORMULA_ITEM.Add(new LCF_FORMULA_ITEM { ID_FORMULA = 1, ID_IMPOSTO = 1, LX_CAMPO = "VALOR_ITEM", LX_OPERADOR = "*", ORDEM = 1 });
                db.SaveChanges();
                // The tax rule is saved alone so that its key 1 exists before its operation and
                // NCM child rows refer to it.
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 1, DESC_IMPOSTO_REGRA = "PIS aliquota zero", ID_PAIS = 1, ID_OPERACAO = 1, ID_FINALIDADE_OPERACAO = 1, ID_IMPOSTO = 2, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO_CST = 1, PONTUACAO = 10 });
                db.SaveChanges();
                db.LCF_IMPOSTO_REGRA_OPERACAO.Add(new LCF_IMPOSTO_REGRA_OPERACAO { ID_IMPOSTO_REGRA_OPERACAO = 1, ID_IMPOSTO_REGRA = 1, ID_OPERACAO = 2, ID_FINALIDADE = 1 });
                // Both ends of the NCM range point at the seeded classification's generated key,
                // with its code repeated in the code columns.
                db.LCF_IMPOSTO_REGRA_NCM.Add(new LCF_IMPOSTO_REGRA_NCM { ID_IMPOSTO_REGRA_NCM = 1, ID_IMPOSTO_REGRA = 1, ID_CLASSIF_FISCAL_INICIAL = ncm.ID_CLASSIF_FISCAL, COD_CLASSIF_FISCAL_INICIAL = "61091000", ID_CLASSIF_FISCAL_FINAL = ncm.ID_CLASSIF_FISCAL, COD_CLASSIF_FISCAL_FINAL = "61091000" });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

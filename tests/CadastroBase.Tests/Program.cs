/*
 * Starts one site host for every fixture in this namespace, writes the same user list to
 * App_Data/permissions.json, and seeds the base, operational and administrative databases through
 * their entity contexts. Other fixtures reach the running host through Host and build Basic
 * credentials with Headers, while IdCanal and IdLoja expose keys the database generates. All
 * seeded rows use ID_BELTARO 1, the idBeltaro of every user. Inside the operational context the
 * order of saves matters: the store and the sales channel are saved first so that the
 * authorization row can use their keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Cb = Beltaro.CadastroBase.BM;
using Adm = Beltaro.Administrativo.BM;
using Op = Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace CadastroBase.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own contexts, a unit of measure, a currency with one
    /// quotation and a customer (base registers), a released sales origin authorized for one store and a
    /// marketplace intermediary (operational), and an intermediary of the administrative database. leo works in
    /// application 3 (the operational one).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// ana and leo get every operation on any functional point under Beltaro.CadastroBase.BV,
        /// while rui only matches Beltaro.Adm.*. The entity authorization tests rely on that gap
        /// when they expect rui to be refused.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.CadastroBase.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"leo\",\"password\":\"pw3\",\"idBeltaro\":1,\"idGpecon\":1,\"applicativeId\":3,\"permissions\":[{\"functionalPoint\":\"Beltaro.CadastroBase.BV#*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Shared by the other fixtures and disposed once in Stop.
        /// </summary>
        public static SiteHost Host;
        /// <summary>
        /// Filled only at the end of the operational seeding, after the rows holding these keys
        /// have been saved.
        /// </summary>
        public static int IdCanal, IdLoja;

        /// <summary>
        /// Builds the Basic scheme value as the Base64 of the UTF-8 text "user:password". With no
        /// arguments it gives ana's credentials, which the report tests also pass whole as their
        /// AuthorizationToken parameter.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // CreateDirectory does nothing if the folder already exists, so the file write below
            // cannot fail for a missing folder.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new Cb.BeltaroCadastroBase())
            {
                // The symbol, currency code, CPF and name seeded here are the values
                // ReportDataSourceTests filters on and expects back.
                db.TBC_UNIDADE_MEDIDA.Add(new Cb.TBC_UNIDADE_MEDIDA { ID_BELTARO = 1, NOME_UNIDADE = "Quilograma", NOME_UNIDADE_PLURAL = "Quilogramas", SIMBOLO_UNIDADE = "KG", LX_GRANDEZA_UNIDADE = 2 });
                var real = db.TCS_MOEDA_INDICADOR.Add(new Cb.TCS_MOEDA_INDICADOR { ID_BELTARO = 1, ID_MOEDA_INDICADOR = 1, NOME_MOEDA = "Real", NOME_MOEDA_PLURAL = "Reais", NOME_FRACAO_MOEDA = "Centavo", NOME_FRACAO_MOEDA_PLURAL = "Centavos", SIGLA_MOEDA_INDICADOR = "BRL" });
                // The quotation points at the currency through the explicit ID_MOEDA_INDICADOR 1
                // set on the row above.
                db.TCS_MOEDA_INDICADOR_COTACAO.Add(new Cb.TCS_MOEDA_INDICADOR_COTACAO { ID_BELTARO = 1, ID_MOEDA_INDICADOR = 1, DATA_COTACAO = new DateTime(2024, 3, 4), COTACAO = 5.25m });
                db.TBC_PFJ.Add(new Cb.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C1", RAZAO_SOCIAL_NOME_COMPLETO = "Maria Souza", CNPJ_CPF = "52998224725", INDICA_CLIENTE_LOJA = true, DATA_CADASTRO = new DateTime(2024, 3, 4), DATA_ALTERACAO = new DateTime(2024, 3, 4) });
                db.SaveChanges();
            }
            using (var db = new Op.BeltaroOperacional())
            {
                // The group (ID_GPECON 1) and the branch (ID_FILIAL_PFJ 10) carry the same keys
                // the store row below uses.
                db.TBC_GRUPO_ECONOMICO.Add(new Op.TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                db.TBC_FILIAL.Add(new Op.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var loja = db.LJV_LOJA.Add(new Op.LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                var canal = db.LJV_CANAL_VENDA_LOJA.Add(new Op.LJV_CANAL_VENDA_LOJA { ID_BELTARO = 1, DESC_CANAL_VENDA = "Balcao", STATUS = 1, COD_ORIGEM_VENDA_LOJA = 1 });
                // This save runs before the authorization row is added, because that row reads
                // canal.ID_CANAL_VENDA_LOJA and loja.ID_LOJA.
                db.SaveChanges();
                db.LJV_CANAL_VENDA_LOJA_AUTORIZACAO.Add(new Op.LJV_CANAL_VENDA_LOJA_AUTORIZACAO { ID_BELTARO = 1, ID_GPECON = 1, ID_CANAL_VENDA_LOJA = canal.ID_CANAL_VENDA_LOJA, ID_LOJA = loja.ID_LOJA });
                db.SaveChanges();
                // The CNPJ here is what the marketplace data source case searches for, and the
                // administrative one below is searched by the Adm case.
                db.TBC_INTERMEDIADOR_TRANSACAO.Add(new Op.TBC_INTERMEDIADOR_TRANSACAO { ID_BELTARO = 1, ID_CAD_INTERMEDIADOR = "MKT1", NOME_INTERMEDIADOR = "Mercado Um", CNPJ_INTERMEDIADOR = "11222333000181" });
                db.SaveChanges();
                IdCanal = canal.ID_CANAL_VENDA_LOJA;
                IdLoja = loja.ID_LOJA;
            }
            using (var db = new Adm.BeltaroAdministrativo())
            {
                db.TBC_INTERMEDIADOR_TRANSACAO.Add(new Adm.TBC_INTERMEDIADOR_TRANSACAO { ID_BELTARO = 1, ID_CAD_INTERMEDIADOR = "ADM1", NOME_INTERMEDIADOR = "Mercado Adm", CNPJ_INTERMEDIADOR = "44555666000199" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The null check covers a Start that threw before Host was assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

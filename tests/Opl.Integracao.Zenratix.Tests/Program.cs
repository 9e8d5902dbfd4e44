/*
 * Runs once for the whole test namespace: it starts the web host with two users, writes the same
 * user list to App_Data/permissions.json, registers store types and seeds rows through the EF
 * context. Other fixtures send requests through Host, compare against MatrizId and FilialId, and
 * pass Headers to domain services they build in-process. Seeding saves in stages, so each row's
 * generated id exists before a later row points at it. Teardown disposes the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Opl.Integracao.Zenratix.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with its own context: an economic group, a parent tenant "Matriz Sul" and a
    /// child "Filial Porto", a tenant (main) with its connection, authentication, configuration and type, three sync
    /// logs (a sale and a product load of tenant 1, a sale of tenant 2), and three stores of tenant 1: one active with
    /// a sale, one active without, one inactive with a sale.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// ana is granted every operation on the module's functional point, while rui is granted
        /// only the Adm branch; tests use rui for permission refusals.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Integracao.Zenratix.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Set only after the last SaveChanges, so they hold the database-generated tenant ids.
        /// </summary>
        public static int MatrizId, FilialId;

        /// <summary>
        /// Builds a Basic authorization header, "Basic " plus the Base64 of "user:password" in
        /// UTF-8, for domain services that are called in-process instead of over HTTP.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The directory is created first because File.WriteAllText does not create missing
            // folders; the file gets the same user JSON the host was started with.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Sul" });
                var matriz = db.LJV_ZENRATIX_TENANT.Add(Tenant("Matriz Sul", null));
                // The parent must be saved first: its generated ID_TENANT becomes the child's
                // ID_TENANT_SUPERIOR.
                db.SaveChanges();
                var filial = db.LJV_ZENRATIX_TENANT.Add(Tenant("Filial Porto", matriz.ID_TENANT));
                var type = db.LJV_ZENRATIX_TENANT_TYPE.Add(new LJV_ZENRATIX_TENANT_TYPE { DESC_TYPE = "Loja" });
                var conexao = db.LJV_ZENRATIX_TENANT_CONEXAO.Add(new LJV_ZENRATIX_TENANT_CONEXAO { COD_CONEXAO = "C1", DESC_CONEXAO = "Conexao Sul", URL_BASE_TENANT = "https://zen.example" });
                var autenticacao = db.LJV_ZENRATIX_TENANT_AUTENTICACAO.Add(new LJV_ZENRATIX_TENANT_AUTENTICACAO { USUARIO_TENANT = "api-sul", SENHA_TENANT = "s" });
                var config = db.LJV_ZENRATIX_TENANT_CONFIG.Add(new LJV_ZENRATIX_TENANT_CONFIG { COD_CONFIG = "K1", DESC_CONFIG = "Config Diaria", INTERVALO_SYNC = 60 });
                // Saves type, connection, authentication and configuration so the main tenant row
                // can take their ids.
                db.SaveChanges();
                db.LJV_ZENRATIX_TENANT_MAIN.Add(new LJV_ZENRATIX_TENANT_MAIN { ID_BELTARO = 1, DESC_TENANT = "Main Sul", LX_TENANT_TYPE = type.ID, ID_TENANT_CONEXAO = conexao.ID_TENANT_CONEXAO, ID_TENANT_AUTENTICACAO = autenticacao.ID_TENANT_AUTENTICACAO, ID_TENANT_CONFIG = config.ID_TENANT_CONFIG });
                db.LJV_CARGA_ZENRATIX_SYNC_LOG.Add(new LJV_CARGA_ZENRATIX_SYNC_LOG { ID_BELTARO = 1, ID_GPECON = 1, CARGA_ID = "carga-1", CARGA_TYPE = "Sale", CARGA_STATUS = 2, DESC_TENANT = "Matriz Sul" });
                // Tenant 2's sale exists so that tests can show it left out of tenant 1's logs.
                db.LJV_CARGA_ZENRATIX_SYNC_LOG.Add(new LJV_CARGA_ZENRATIX_SYNC_LOG { ID_BELTARO = 2, ID_GPECON = 2, CARGA_ID = "carga-2", CARGA_TYPE = "Sale", CARGA_STATUS = 2, DESC_TENANT = "Outro" });
                db.LJV_CARGA_ZENRATIX_SYNC_LOG.Add(new LJV_CARGA_ZENRATIX_SYNC_LOG { ID_BELTARO = 1, ID_GPECON = 1, CARGA_ID = "carga-3", CARGA_TYPE = "Product", CARGA_STATUS = 2, DESC_TENANT = "Matriz Sul" });
                // Of the three stores, only L1 is both active and has a sale; the Stores endpoint
                // test expects just that one.
                var vende = db.LJV_LOJA.Add(Loja("L1", "Loja Venda", false));
                db.LJV_LOJA.Add(Loja("L2", "Loja Sem Venda", false));
                var inativa = db.LJV_LOJA.Add(Loja("L3", "Loja Inativa", true));
                // Saved before the services rows, which need each store's generated ID_LOJA.
                db.SaveChanges();
                db.LJV_ATENDIMENTO.Add(Atendimento(1, vende.ID_LOJA, "A1"));
                db.LJV_ATENDIMENTO.Add(Atendimento(2, inativa.ID_LOJA, "A2"));
                db.SaveChanges();
                MatrizId = matriz.ID_TENANT;
                FilialId = filial.ID_TENANT;
            }
        }

        /// <summary>
        /// Type 1 is the code the tenant listing tests expect, and ID_GPECON 1 ties each tenant to
        /// the "Grupo Sul" group seeded above.
        /// </summary>
        static LJV_ZENRATIX_TENANT Tenant(string desc, int? superior) =>
            new LJV_ZENRATIX_TENANT { DESC_TENANT = desc, ID_TENANT_SUPERIOR = superior, LX_TENANT_TYPE = 1, URL_BASE = "https://zen.example", USUARIO = "u", SENHA = "s", INTERVALO_SYNC = 30, ID_GPECON = 1 };

        static LJV_LOJA Loja(string cod, string desc, bool inativo) =>
            new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = cod, DESC_LOJA = desc, INATIVO = inativo, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today };

        static LJV_ATENDIMENTO Atendimento(long id, int loja, string numero) =>
            new LJV_ATENDIMENTO { ID_ATENDIMENTO = id, ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja, NUMERO_ATENDIMENTO = numero, DATA_ATENDIMENTO = DateTime.Today, DATA_HORA_INTEGRACAO = DateTime.Today };

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

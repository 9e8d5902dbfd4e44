/*
 * Runs once for the whole test namespace: it starts the program with the login JSON and writes the
 * same JSON to App_Data/permissions.json under the base directory. It then seeds the database in
 * three SaveChanges rounds, because the terminal, deposit and seller need the store's generated
 * key, and the location needs the deposit's. The generated keys are kept in static fields for the
 * tests, and the host is disposed after the last fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.CadastroBase.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, one tenant's register: two economic groups, a
    /// branch, a sales channel, a brand, a commercial region, a store with a terminal, a deposit with a location and a
    /// seller; plus a store, a brand and an economic group of another tenant.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both logins belong to tenant 1 and group 1. The first may do any operation on every
        /// point under Beltaro.Operacional.CadastroBase.BV#; the second only on Beltaro.Adm.*,
        /// which the permission refusal tests rely on.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.CadastroBase.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start and disposed by Stop; the Web API client tests take the base address of its
        /// client.
        /// </summary>
        public static SiteHost Host;
        /// <summary>
        /// Filled from the keys the database generates during Start, so they are valid only after
        /// setup has run.
        /// </summary>
        public static int IdLoja, IdVendedor, IdDeposito;
        /// <summary>
        /// One fixed creation and update date for the seeded brands and stores, also reused by the
        /// brand tests.
        /// </summary>
        public static readonly DateTime Day1 = new DateTime(2024, 3, 4);

        /// <summary>
        /// Builds a Basic Authorization header from the Base64 of the UTF-8 text "user:password";
        /// with no arguments it sends the fully permitted first login.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The folder is created first because File.WriteAllText does not create missing
            // directories.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // Called before the first BeltaroOperacional context is opened.
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                // Tenant 1 gets groups 1 and 3 and tenant 2 gets group 2, so a lookup that ignored
                // the group or the tenant would show the wrong name.
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um", FATOR_CAMBIO = 1, INDICA_GPECON_MASTER = "S" });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 3, DESC_GRUPO_ECONOMICO = "Grupo Tres", FATOR_CAMBIO = 1 });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 2, ID_GPECON = 2, DESC_GRUPO_ECONOMICO = "Grupo Outro", FATOR_CAMBIO = 1 });
                // Branch 10 is referenced by both stores and the deposit through ID_FILIAL_PFJ.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro", INDICA_LOJA = true });
                db.LJV_CANAL_VENDA.Add(new LJV_CANAL_VENDA { ID_BELTARO = 1, ID_LJV_CANAL_VENDA = 1, COD_CANAL_VENDA = "LOJA", DESC_CANAL_VENDA = "Loja Fisica" });
                db.TBC_BANDEIRA_REDE.Add(new TBC_BANDEIRA_REDE { ID_BELTARO = 1, COD_BANDEIRA_REDE = "B1", DESC_BANDEIRA_REDE = "Bandeira Um", DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                db.TBC_BANDEIRA_REDE.Add(new TBC_BANDEIRA_REDE { ID_BELTARO = 2, COD_BANDEIRA_REDE = "B2", DESC_BANDEIRA_REDE = "Bandeira Outra", DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                db.TBC_REGIAO_COMERCIAL.Add(new TBC_REGIAO_COMERCIAL { ID_BELTARO = 1, ID_GPECON = 1, COD_REGIAO_COMERCIAL = "R1", DESC_REGIAO_COMERCIAL = "Regiao Sul", NIVEL_REGIAO = 1 });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // The other tenant's store shares branch 10 and channel 1, so only its tenant can
                // keep it out of tenant 1's lists.
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 10, COD_LOJA = "L200", DESC_LOJA = "Loja Outro Tenant", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // The first save is needed so loja.ID_LOJA holds the generated key that the
                // terminal, deposit and seller refer to.
                Save(db);
                IdLoja = loja.ID_LOJA;
                db.LJV_TERMINAL.Add(new LJV_TERMINAL { ID_BELTARO = 1, ID_LOJA = IdLoja, COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1", INDICA_TERMINAL_MESTRE = true });
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = IdLoja, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Loja", CTRL_STK_LOCALIZACAO = true });
                var vendedor = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = IdLoja, COD_VENDEDOR = "V7", NOME_VENDEDOR = "Bia", CPF = "1", VENDEDOR_APELIDO = "Bia" });
                // The second save gives the deposit and the seller their keys, which the location
                // and the Web API tests use.
                Save(db);
                IdDeposito = deposito.ID_STK_DEPOSITO;
                IdVendedor = vendedor.ID_VENDEDOR;
                // Seeded as the first location, with sequence 1; the tests add "Prateleira B" and
                // attempt "Prateleira R".
                db.STK_LOCALIZACAO.Add(new STK_LOCALIZACAO { ID_BELTARO = 1, ID_STK_DEPOSITO = IdDeposito, DESC_LOCALIZACAO = "Prateleira A", COORDENADA_A = "A", SEQUENCIA_DE_SEPARACAO = "1" });
                Save(db);
            }
        }

        /// <summary>
        /// Turns a DbEntityValidationException into a plain Exception whose message joins every
        /// error as "Type.Property: message" with "; ", so a failed seed names the column at fault;
        /// other exceptions pass through unchanged.
        /// </summary>
        private static void Save(BeltaroOperacional db)
        {
            try { db.SaveChanges(); }
            catch (System.Data.Entity.Validation.DbEntityValidationException e)
            {
                throw new Exception(string.Join("; ", System.Linq.Enumerable.SelectMany(e.EntityValidationErrors, v => System.Linq.Enumerable.Select(v.ValidationErrors, x => v.Entry.Entity.GetType().Name + "." + x.PropertyName + ": " + x.ErrorMessage))));
            }
        }

        /// <summary>
        /// The null check covers a run where SiteHost.Start threw and Host was never set.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

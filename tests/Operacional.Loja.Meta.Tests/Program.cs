/*
 * Acts as the NUnit setup fixture for the namespace. It starts the web host once with a JSON list
 * of users and writes the same list where the in-process permission service reads it. It then
 * registers the store types and seeds the shared rows through the program's own context, and it
 * disposes the host after all fixtures have run. Headers builds the Basic authorization header for
 * in-process service calls. Tenant-1 keys come from identity columns in insertion order, which is
 * why the other fixtures can use scenario 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own context, one scenario with a store
    /// target period of two days (10,000 then 0), the store's realized sales of the first day (8,500; the model keys realized rows by tenant alone, so one row per tenant), a seller with 40% of the
    /// first day, and a store of another tenant with its own target.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Two users share tenant 1, but only one of them has the module's functional points; the
        /// other serves the refusal tests. The third user has the module's permissions in tenant 3.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Meta.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"eva\",\"password\":\"pw3\",\"idBeltaro\":3,\"idGpecon\":3,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Meta.BV#*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start. It is static, so every fixture sends its requests through the same host.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// Fixed days rather than the current date, so the seeded comparisons don't depend on when
        /// the tests run.
        /// </summary>
        public static readonly DateTime Day1 = new DateTime(2024, 3, 4), Day2 = new DateTime(2024, 3, 5);

        /// <summary>The request headers of a caller with Basic credentials, as services and reports receive them.</summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The permission service running in the test process (services and reports called in-process) reads the same users.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            // The file is overwritten on each run, so it always matches Users.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // This runs before the first context is created below.
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // The store uses the same branch number as tenant 1's store but tenant 2, so only
                // tenant filtering keeps it out of tenant-1 results.
                var outra = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 10, COD_LOJA = "L200", DESC_LOJA = "Loja Outro Tenant", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                var vendedor = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, LJV_LOJA = loja, COD_VENDEDOR = "V7", NOME_VENDEDOR = "Bia", CPF = "1", VENDEDOR_APELIDO = "Bia" });
                var cenario = db.LJV_META_CENARIO.Add(new LJV_META_CENARIO { ID_BELTARO = 1, DESC_CENARIO = "Cenario 2024", INDICA_PRINCIPAL = true, LX_STATUS_CENARIO = 1 });
                db.SaveChanges();
                var periodo = db.LJV_META_PERIODO.Add(new LJV_META_PERIODO { ID_BELTARO = 1, ID_META_CENARIO = cenario.ID_META_CENARIO, ID_LOJA = loja.ID_LOJA, DESC_META_PERIODO = "Marco", DATA_GERACAO_INICIAL = Day1, DATA_GERACAO_FINAL = Day2, VALOR_TOTAL = 10000, VOLUME = 100, QTDE_TICKET = 50 });
                // The tenant-2 period points at the tenant-1 scenario, so a filter by scenario
                // alone would still return it.
                var periodoOutra = db.LJV_META_PERIODO.Add(new LJV_META_PERIODO { ID_BELTARO = 2, ID_META_CENARIO = cenario.ID_META_CENARIO, ID_LOJA = outra.ID_LOJA, DESC_META_PERIODO = "Marco Outro", DATA_GERACAO_INICIAL = Day1, DATA_GERACAO_FINAL = Day1, VALOR_TOTAL = 500, VOLUME = 5, QTDE_TICKET = 5 });
                // The periods are saved before the days, which need their keys.
                db.SaveChanges();
                var dia1 = db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 1, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = loja.ID_LOJA, DATA_META = Day1, VALOR_TOTAL = 10000, VOLUME = 100, QTDE_TICKET = 50 });
                // The second day's target of 0 gives a second comparison row with nothing pending.
                db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 1, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = loja.ID_LOJA, DATA_META = Day2, VALOR_TOTAL = 0, VOLUME = 0, QTDE_TICKET = 0 });
                db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 2, ID_META_PERIODO = periodoOutra.ID_META_PERIODO, ID_LOJA = outra.ID_LOJA, DATA_META = Day1, VALOR_TOTAL = 500, VOLUME = 5, QTDE_TICKET = 5 });
                db.SaveChanges();
                // Only the first day gets a seller share: 40% of 10,000 gives the 4,000 the tests
                // expect.
                db.LJV_META_VENDEDOR.Add(new LJV_META_VENDEDOR { ID_BELTARO = 1, ID_META_VALOR = dia1.ID_META_VALOR, ID_VENDEDOR = vendedor.ID_VENDEDOR, PORC_PARTICIPACAO = 40 });
                db.W_LJV_META_REALIZADO_LOJA.Add(new W_LJV_META_REALIZADO_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja.ID_LOJA, COD_LOJA = "L100", DATA_ATENDIMENTO = Day1, VALOR_TOTAL = 8500, VOLUME = 90, QTDE_TICKET = 40 });
                // The seller's 3,000 realized sales are measured against that 4,000 share.
                db.W_LJV_META_REALIZADO_LOJA_VENDEDOR.Add(new W_LJV_META_REALIZADO_LOJA_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja.ID_LOJA, COD_LOJA = "L100", ID_VENDEDOR = vendedor.ID_VENDEDOR, DATA_ATENDIMENTO = Day1, VALOR_TOTAL = 3000, VOLUME = 30, QTDE_TICKET = 10 });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

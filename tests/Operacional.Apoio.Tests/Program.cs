/*
 * Runs once around all fixtures of the assembly. It starts the site host from a user list and
 * writes the same list as the permissions file under App_Data. It then seeds a document type,
 * branch F10 and three payment terms with their instalments and filters. Host and the two term
 * keys are static, so the fixtures read them, and Stop disposes the host after every fixture has
 * finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Apoio.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, ana's two payment terms (C30: one instalment,
    /// a filter on branch F10; C60: two instalments, a default filter) and another tenant's C30 with its instalment and filter.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// One user, ana, on tenant 1, allowed every operation on every functional point under the
        /// Apoio BV prefix.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Apoio.BV#*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;

        /// <summary>
        /// Generated keys of ana's two terms, set after the first save; the report tests filter on
        /// them.
        /// </summary>
        public static int IdC30, IdC60;

        /// <summary>
        /// Builds an HTTP Basic header from the UTF-8 bytes of "user:password" in Base64; the
        /// report tests send the same value as their token parameter.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            // The same JSON as the host's user list, so the file and the host grant the same
            // permissions.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            var day = new DateTime(2024, 3, 4);
            using (var db = new BeltaroOperacional())
            {
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "BOL", DESC_DOCUMENTO_TIPO = "Boleto" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                // Every term shares document type 1 for itself and its instalments and is used in
                // sales; the terms differ only in tenant, code and description.
                Func<int, string, string, LNF_CONDICAO_PAGAMENTO> term = (tenant, code, desc) => db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO
                {
                    ID_BELTARO = tenant, CODIGO_COND_PAGTO = code, DESC_CONDICAO_PGTO = desc, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1,
                    LX_TIPO_COND_PAGTO = 1, LX_COND_PAGTO_STATUS = 1, UTILIZA_EM_VENDAS = true, DATA_CRIACAO = day
                });
                var c30 = term(1, "C30", "30 dias");
                var c60 = term(1, "C60", "30/60 dias");
                var outro = term(2, "C30", "30 dias outro tenant");
                // Saved so the instalments and filters below can use the generated keys.
                db.SaveChanges();
                IdC30 = c30.ID_CONDICAO_PAGAMENTO;
                IdC60 = c60.ID_CONDICAO_PAGAMENTO;
                // C60's two instalments get 50 each (100 / 2), and every other term's single
                // instalment gets 100.
                Action<int, int, short, int> parcela = (tenant, id, n, dias) => db.LNF_CONDICAO_PAGAMENTO_PARCELA.Add(new LNF_CONDICAO_PAGAMENTO_PARCELA
                {
                    ID_BELTARO = tenant, ID_CONDICAO_PAGAMENTO = id, ID_DOCUMENTO_TIPO = 1, PARCELA = n, DIAS_PARCELA = dias, PORC_PARCELA = 100m / (id == c60.ID_CONDICAO_PAGAMENTO ? 2 : 1)
                });
                parcela(1, IdC30, 1, 30);
                parcela(1, IdC60, 1, 30);
                parcela(1, IdC60, 2, 60);
                parcela(2, outro.ID_CONDICAO_PAGAMENTO, 1, 30);
                // C30's filter is bound to branch 10, which the report search on ID_FILIAL_PFJ =
                // 10 relies on; C60's has no branch but is the default.
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_CONDICAO_PAGAMENTO = IdC30, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 10, LX_COND_PAGTO_PADRAO_STATUS = 1 });
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_CONDICAO_PAGAMENTO = IdC60, ID_DOCUMENTO_TIPO = 1, INDICA_PADRAO = true, LX_COND_PAGTO_PADRAO_STATUS = 1 });
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 2, ID_CONDICAO_PAGAMENTO = outro.ID_CONDICAO_PAGAMENTO, ID_DOCUMENTO_TIPO = 1, LX_COND_PAGTO_PADRAO_STATUS = 1 });
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

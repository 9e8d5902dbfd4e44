/*
 * Runs once around every fixture in the Adm.Fin.Consulta.Tests namespace. It starts the site host
 * with a users JSON, writes the same JSON to App_Data/permissions.json and registers store types.
 * It then seeds data in four context blocks, in order: the financial view, the financial model,
 * the view again, and the operational database. Later blocks read ids that earlier saves
 * generated. The other fixtures rely on these rows by their fixed values: branches 10, 11 and 20,
 * accounts 1.01 and 1.02, persons 10 and 11, and titles T501, T502 and R601. Stop disposes the
 * host after all fixtures finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, two branches of tenant 1 (one a head office)
    /// and one of tenant 2 in the financial database with three cash accounts (one on the dashboard, one off it, one inactive), the
    /// store's branch in the operational one, a goals scenario with a two-day store target (10,000 then 0), the store's realized sales of
    /// the first day (8,500 for 85 items), a seller with 40% of that day's target who sold 3,000, three payables and three receivables
    /// of the analytic views (an open and a settled title of tenant 1, one of tenant 2 each), the dashboard cash account's movements
    /// (500 in on the first day, 200 out on the second), three card operators (two on one brand) and three store statement rows.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Five logins, all of tenant 1 and group 1. ana has every operation on the consult
        /// screens. leo has only Query. gil has only the write operations. rec is limited to the
        /// receivables analytic screen. rui's permission names the operational modules only.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Fin.Consulta.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"leo\",\"password\":\"pw3\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Fin.Consulta.BV#*\",\"operations\":[\"Query\"]}]}," +
            "{\"login\":\"gil\",\"password\":\"pw4\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Fin.Consulta.BV#*\",\"operations\":[\"Insert\",\"Update\",\"Delete\",\"Mutation\"]}]}," +
            "{\"login\":\"rec\",\"password\":\"pw5\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaConsultaAnaliticaContaReceber#*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start and shared by every fixture for its HTTP calls.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// 4 and 5 March 2024, used throughout the seed as emission and due dates.
        /// </summary>
        public static readonly DateTime Day1 = new DateTime(2024, 3, 4), Day2 = new DateTime(2024, 3, 5);

        /// <summary>
        /// Builds a Basic Authorization header from "user:password" in UTF-8, base64 encoded.
        /// In-process domain services take it in place of an HTTP request.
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
            // Writes the same users JSON into App_Data under the test base directory.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // This runs before the first database context below is created.
            SqlServerStoreTypes.Register();
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                // Branch 10 is tenant 1's accounting head office.
                fin.Set<Beltaro.Financeiro.View.BM.TBC_FILIAL>().Add(new Beltaro.Financeiro.View.BM.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro", INDICA_MATRIZ_CONTABIL = true });
                // Branch 11 points to 10 as its accounting head office, which is the link the
                // treasury branch search follows.
                fin.Set<Beltaro.Financeiro.View.BM.TBC_FILIAL>().Add(new Beltaro.Financeiro.View.BM.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 11, CODIGO_FILIAL = "F11", NOME_FILIAL = "Filial Norte", ID_MATRIZ_CONTABIL_PFJ = 10 });
                // Branch 20 belongs to tenant 2, so tenant 1 users must never see it.
                fin.Set<Beltaro.Financeiro.View.BM.TBC_FILIAL>().Add(new Beltaro.Financeiro.View.BM.TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 20, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Outro Tenant" });
                // Saves the branches before the analytic rows are added.
                fin.SaveChanges();
                // Payables of the analytic view: tenant 1's titles 501 (open, branch 10) and 502 (paid, branch 11), tenant 2's title 503.
                foreach (var pagar in new[] { "1|501|10|Filial Centro|true|900", "1|502|11|Filial Norte|false|0", "2|503|20|Filial Outro Tenant|true|50" }.Select(c => c.Split('|')))
                    fin.FIN_PAGAR_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_PAGAR_ANALITICO { ID_BELTARO = int.Parse(pagar[0]), LX_TIPO = 1, ID_DOCUMENTO = int.Parse(pagar[1]), ID_MOVIMENTO = 1, ID_FILIAL_PFJ = int.Parse(pagar[2]), NOME_FILIAL = pagar[3], NR_DOCUMENTO = "T" + pagar[1], EMISSAO = Day1, VENCIMENTO = Day2, VENCIMENTO_REAL = Day2, DATA_COMPETENCIA = Day1, VALOR_ORIGINAL = 900, VALOR_EM_ABERTO = decimal.Parse(pagar[5]), INDICA_EM_ABERTO = bool.Parse(pagar[4]), INDICA_BAIXADO = !bool.Parse(pagar[4]) });
                // Receivables of the analytic view: tenant 1's titles 601 (open, branch 10) and 602 (received, branch 11), tenant 2's title 603.
                foreach (var receber in new[] { "1|601|10|Filial Centro|true|700", "1|602|11|Filial Norte|false|0", "2|603|20|Filial Outro Tenant|true|70" }.Select(c => c.Split('|')))
                    fin.FIN_RECEBER_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_ANALITICO { ID_BELTARO = int.Parse(receber[0]), LX_TIPO = 1, ID_DOCUMENTO = int.Parse(receber[1]), ID_MOVIMENTO = 1, ID_FILIAL_PFJ = int.Parse(receber[2]), NOME_FILIAL = receber[3], NR_DOCUMENTO = "R" + receber[1], EMISSAO = Day1, VENCIMENTO = Day2, VENCIMENTO_REAL = Day2, DATA_COMPETENCIA = Day1, VALOR_ORIGINAL = 700, VALOR_EM_ABERTO = decimal.Parse(receber[5]), INDICA_EM_ABERTO = bool.Parse(receber[4]), INDICA_BAIXADO = !bool.Parse(receber[4]) });
                // Payables movements: tenant 1's 701 (branch 10) and 702 (branch 11), tenant 2's 703.
                foreach (var mov in new[] { "1|701|10|Filial Centro", "1|702|11|Filial Norte", "2|703|20|Filial Outro Tenant" }.Select(c => c.Split('|')))
                    fin.FIN_CONSULTA_PAGAR_ANALITICO.Add(new Beltaro.Financeiro.View.BM.FIN_CONSULTA_PAGAR_ANALITICO { ID_BELTARO = int.Parse(mov[0]), LX_TIPO = 1, ID_DOCUMENTO = int.Parse(mov[1]), ID_MOVIMENTO = 1, ID_FILIAL_PFJ = int.Parse(mov[2]), NOME_FILIAL = mov[3], NR_DOCUMENTO = "P" + mov[1], EMISSAO = Day1, VENCIMENTO = Day2, VENCIMENTO_REAL = Day2, VALOR_ORIGINAL = 300, VALOR_MOV = 300, DEBITO = 300 });
                // One save writes all nine analytic rows. Each seed string splits on '|' into
                // tenant, document, branch, branch name, then the open flag and open amount.
                fin.SaveChanges();
            }
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                // A single account type shared by the three accounts through the navigation
                // property, so it is inserted once along with them.
                var caixas = new Beltaro.Financeiro.BM.FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "CX", DESC_CONTA_TIPO_FINANCEIRA = "Caixas e bancos", LX_CONTA_TIPO = 1 };
                // Each string is code|description|inactive|on dashboard. 1.01 is active and on the
                // dashboard, 1.02 is active but off it, and 1.03 is inactive though flagged for
                // it.
                foreach (var conta in new[] { "1.01|Caixa Loja|false|true", "1.02|Banco Fora do Painel|false|false", "1.03|Caixa Inativo|true|true" }.Select(c => c.Split('|')))
                    fin.Set<Beltaro.Financeiro.BM.FIN_CONTA>().Add(new Beltaro.Financeiro.BM.FIN_CONTA { ID_BELTARO = 1, FIN_CONTA_TIPO = caixas, CONTA_FINANCEIRA = conta[0], DESC_CONTA_FINANCEIRA = conta[1], INATIVO = bool.Parse(conta[2]), INDICA_SALDO_DASHBOARD = bool.Parse(conta[3]) });
                // This save assigns the account ids, so 1.01's id can be looked up next.
                fin.SaveChanges();
                // The dashboard cash account's movements: 500 in on the first day, 200 out on the second.
                var caixaLoja = fin.Set<Beltaro.Financeiro.BM.FIN_CONTA>().Single(c => c.CONTA_FINANCEIRA == "1.01").ID_CONTA_FINANCEIRA;
                // A credit of 500 on the first day.
                fin.Set<Beltaro.Financeiro.BM.FIN_CONTA_MOV>().Add(new Beltaro.Financeiro.BM.FIN_CONTA_MOV { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_CONTA_FINANCEIRA = caixaLoja, DATA_MOV = Day1, CREDITO_MOV = 500 });
                // A debit of 200 on the second day, leaving 500 - 200 = 300 by then.
                fin.Set<Beltaro.Financeiro.BM.FIN_CONTA_MOV>().Add(new Beltaro.Financeiro.BM.FIN_CONTA_MOV { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_CONTA_FINANCEIRA = caixaLoja, DATA_MOV = Day2, DEBITO_MOV = 200 });
                fin.SaveChanges();
                // Persons 10 and 11 get codes F10 and F11 and CNPJ_CPF values such as
                // "000000000010". The document detail reads its branch and customer codes from
                // these rows.
                foreach (var pfj in new[] { 10, 11 })
                    fin.Database.ExecuteSqlCommand("INSERT INTO \"TBC_PFJ\" (\"ID_BELTARO\", \"ID_PFJ\", \"CODIGO_PFJ\", \"CNPJ_CPF\") VALUES ({0}, {1}, {2}, {3})", 1, pfj, "F" + pfj, "0000000000" + pfj);
            }
            // The brand and network objects below are each reused across several operators, so
            // each one is inserted only once.
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                // Card operators of tenant 1: two on brand Visa (networks Cielo and Rede) and one on brand Master (Cielo).
                var visa = new Beltaro.Financeiro.View.BM.FIN_TEF_BANDEIRA { ID_COD_TEF_BANDEIRA = "VI", DESC_TEF_BANDEIRA = "Visa" };
                var master = new Beltaro.Financeiro.View.BM.FIN_TEF_BANDEIRA { ID_COD_TEF_BANDEIRA = "MC", DESC_TEF_BANDEIRA = "Master" };
                var cielo = new Beltaro.Financeiro.View.BM.LJV_TEF_REDE { LX_COD_TEF_REDE = "CI", DESC_TEF_REDE = "Cielo" };
                var rede = new Beltaro.Financeiro.View.BM.LJV_TEF_REDE { LX_COD_TEF_REDE = "RE", DESC_TEF_REDE = "Rede" };
                // Operator ids 1 to 3, also used as the id of each brand and network link.
                var links = new[] { new { Id = 1, Bandeira = visa, Rede = cielo }, new { Id = 2, Bandeira = visa, Rede = rede }, new { Id = 3, Bandeira = master, Rede = cielo } };
                // Each operator's description is the network name followed by the brand name.
                foreach (var link in links)
                    fin.FIN_ADM_CARTAO.Add(new Beltaro.Financeiro.View.BM.FIN_ADM_CARTAO { ID_BELTARO = 1, ID_ADM_CARTAO = link.Id, DESC_ADM_CARTAO = link.Rede.DESC_TEF_REDE + " " + link.Bandeira.DESC_TEF_BANDEIRA,
                        FIN_TEF_REDE_BANDEIRA = new Beltaro.Financeiro.View.BM.FIN_TEF_REDE_BANDEIRA { ID_TEF_REDE_BANDEIRA = link.Id, FIN_TEF_BANDEIRA = link.Bandeira, LJV_TEF_REDE = link.Rede } });
                // This save writes the operators together with their links, brands and networks.
                fin.SaveChanges();
                // The store statement's rows: branch 10's sale A1 of the first day (100 sold, 100 received) and A2 of the second (50 sold,
                // 40 received), tenant 2's sale A3.
                foreach (var mov in new[] { "1|10|A1|0|100|100", "1|10|A2|1|50|40", "2|20|A3|0|70|70" }.Select(c => c.Split('|')))
                    fin.FIN_MOVIMENTO_LOJA.Add(new Beltaro.Financeiro.View.BM.FIN_MOVIMENTO_LOJA { ID_BELTARO = int.Parse(mov[0]), ID_FILIAL_PFJ = int.Parse(mov[1]), CODIGO_FILIAL = "F" + mov[1],
                        NUMERO_ATENDIMENTO = mov[2], EMISSAO = Day1.AddDays(int.Parse(mov[3])), LX_TIPO_PGTO_LOJA = 1, VALOR_VENDA = decimal.Parse(mov[4]), VALOR_FINANCEIRO = decimal.Parse(mov[5]) });
                // Each statement string splits into tenant, branch, attendance number, day offset
                // from Day1, sold and received. A2 therefore falls on Day2, with 50 sold and 40
                // received.
                fin.SaveChanges();
            }
            // The store, seller, goals and realized sales live in the operational database.
            using (var db = new BeltaroOperacional())
            {
                // Branch 10 is inserted again here so the operational database has its own copy.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro", INDICA_MATRIZ_CONTABIL = true });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // The seller is attached to the store through the navigation property, so one save
                // links them.
                var vendedor = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, LJV_LOJA = loja, COD_VENDEDOR = "V7", NOME_VENDEDOR = "Bia", CPF = "1", VENDEDOR_APELIDO = "Bia" });
                var cenario = db.LJV_META_CENARIO.Add(new LJV_META_CENARIO { ID_BELTARO = 1, DESC_CENARIO = "Cenario 2024", INDICA_PRINCIPAL = true, LX_STATUS_CENARIO = 1 });
                // This save assigns the store and scenario ids that the period below references by
                // value.
                db.SaveChanges();
                // A goal period covering Day1 to Day2 with a total of 10,000.
                var periodo = db.LJV_META_PERIODO.Add(new LJV_META_PERIODO { ID_BELTARO = 1, ID_META_CENARIO = cenario.ID_META_CENARIO, ID_LOJA = loja.ID_LOJA, DESC_META_PERIODO = "Marco", DATA_GERACAO_INICIAL = Day1, DATA_GERACAO_FINAL = Day2, VALOR_TOTAL = 10000, VOLUME = 100, QTDE_TICKET = 50 });
                // This save assigns the period id that the daily targets need.
                db.SaveChanges();
                var dia1 = db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 1, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = loja.ID_LOJA, DATA_META = Day1, VALOR_TOTAL = 10000, VOLUME = 100, QTDE_TICKET = 50 });
                // The second day's target is 0, so the daily targets still add up to the period's
                // 10,000.
                db.LJV_META_VALOR.Add(new LJV_META_VALOR { ID_BELTARO = 1, ID_META_PERIODO = periodo.ID_META_PERIODO, ID_LOJA = loja.ID_LOJA, DATA_META = Day2, VALOR_TOTAL = 0, VOLUME = 0, QTDE_TICKET = 0 });
                // This save assigns dia1's id for the seller's share.
                db.SaveChanges();
                // 40 percent of the first day's 10,000 gives the seller a 4,000 target.
                db.LJV_META_VENDEDOR.Add(new LJV_META_VENDEDOR { ID_BELTARO = 1, ID_META_VALOR = dia1.ID_META_VALOR, ID_VENDEDOR = vendedor.ID_VENDEDOR, PORC_PARTICIPACAO = 40 });
                // The store sold 8,500 of its 10,000 first-day target, which is 85 percent.
                db.W_LJV_META_REALIZADO_LOJA.Add(new W_LJV_META_REALIZADO_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja.ID_LOJA, COD_LOJA = "L100", DATA_ATENDIMENTO = Day1, VALOR_TOTAL = 8500, VOLUME = 85, QTDE_TICKET = 40 });
                // The seller sold 3,000 against that 4,000 share.
                db.W_LJV_META_REALIZADO_LOJA_VENDEDOR.Add(new W_LJV_META_REALIZADO_LOJA_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja.ID_LOJA, COD_LOJA = "L100", ID_VENDEDOR = vendedor.ID_VENDEDOR, DATA_ATENDIMENTO = Day1, VALOR_TOTAL = 3000, VOLUME = 30, QTDE_TICKET = 10 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The null check covers a Start that failed before Host was assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

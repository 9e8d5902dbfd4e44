/*
 * Sets up the whole test assembly once. It starts the web host with two logins, writes the same
 * user list to App_Data/permissions.json, registers store types, and seeds the operational and
 * finance databases. Other fixtures reach the running host through the static Host field and read
 * the store id and both days from IdLoja, Day1 and Day2. Control seeds one day control, its till
 * session and its cash entries, with ids derived from the control id. Stop disposes the host once
 * the assembly's fixtures are done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Fin = Beltaro.Financeiro.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a store of tenant 1 with a terminal and two
    /// day controls (Day1 checked for cash movements, Day2 not), each with a till session and its cash entries
    /// (Day1: 50 and 30, the 30 cancelled; Day2: 20.5), a Day1 sale paid 80 in cash,, and a control of another tenant's store;
    /// in the financial model, the branch, its cash account and a bank account (bank 341, agency 0001, account 12345-6).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both logins belong to tenant 1 and group 1. The first holds every operation on the
        /// Loja.Caixa screens. The second holds only Beltaro.Adm.*, which the tests use to get 401
        /// from Loja.Caixa endpoints.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Caixa.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Assigned by Start. It is null before that, which Stop allows for.
        /// </summary>
        public static SiteHost Host;
        public static readonly DateTime Day1 = new DateTime(2024, 3, 4), Day2 = new DateTime(2024, 3, 5);
        /// <summary>
        /// Generated id of the tenant-1 store, read after the store's first save.
        /// </summary>
        public static int IdLoja;

        /// <summary>
        /// Builds a Basic authorization header by encoding user:password as UTF-8 and then Base64.
        /// The defaults are the permitted login.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // Created under the run's base directory. CreateDirectory does nothing when App_Data
            // already exists.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // A second store under tenant 2 on the same branch 10, so tenant filters are
                // tested against rows that otherwise match.
                var outra = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 10, COD_LOJA = "L200", DESC_LOJA = "Loja Outro Tenant", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                // This salesperson serves as manager and till operator for every control seeded
                // below, tenant 2's included.
                var gerente = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, LJV_LOJA = loja, COD_VENDEDOR = "G1", NOME_VENDEDOR = "Gil", CPF = "1", VENDEDOR_APELIDO = "Gil", INDICA_OPERADOR_CAIXA = true });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 1, SIGLA_TIPO_PGTO = "DI", DESC_TIPO_PGTO = "Dinheiro" });
                // Saved here so the store and salesperson have ids before the terminal and the
                // controls refer to them.
                db.SaveChanges();
                IdLoja = loja.ID_LOJA;
                var terminal = db.LJV_TERMINAL.Add(new LJV_TERMINAL { ID_BELTARO = 1, ID_LOJA = loja.ID_LOJA, COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1" });
                // One entry type with INDICA_SAIDA set, shared by every seeded cash entry.
                var tipo = db.LJV_LANCAMENTO_TIPO.Add(new LJV_LANCAMENTO_TIPO { ID_BELTARO = 1, DESC_LANCAMENTO = "Sangria", DESC_NAO_FISCAL = "Sangria", INDICA_SAIDA = true, ID_OPERACAO_FINALIDADE = 5 });
                db.SaveChanges();
                // Control 1 gets session 10 and entries 100 (50) and 101 (30, cancelled). Control
                // 2 gets session 20 and entry 200 (20.5). Control 3, for tenant 2's store, gets
                // session 30 and entry 300 (99).
                Control(db, 1, loja.ID_LOJA, 1, gerente.ID_VENDEDOR, terminal.ID_TERMINAL, tipo.ID_LANCAMENTO_TIPO, Day1, 50, 30);
                Control(db, 2, loja.ID_LOJA, 1, gerente.ID_VENDEDOR, terminal.ID_TERMINAL, tipo.ID_LANCAMENTO_TIPO, Day2, 20.5m);
                Control(db, 3, outra.ID_LOJA, 2, gerente.ID_VENDEDOR, terminal.ID_TERMINAL, tipo.ID_LANCAMENTO_TIPO, Day1, 99);
                // The sale hangs on session 10 of control 1 and is paid 80 in payment type 1.
                db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 1000, ID_CAIXA_CTRL = 10, ID_LOJA = loja.ID_LOJA, NUMERO_ATENDIMENTO = "A1", DATA_ATENDIMENTO = Day1 });
                db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = 5000, ID_ATENDIMENTO = 1000, LX_ID_TIPO_PGTO = 1, PARCELA = 1, VENCIMENTO = Day1, VALOR = 80, NUMERO_TITULO = "T-1" });
                // The check row for control 1 and payment type 1 that the integration query test
                // reads back.
                db.LJV_CTRL_CONFERENCIA.Add(new LJV_CTRL_CONFERENCIA { ID_BELTARO = 1, ID_CONTROLE = 1, LX_ID_TIPO_PGTO = 1, DATA_MOV = Day1, LX_TIPO_CTRL_TIPO_PGTO = 2, LX_STATUS_CONFERENCIA = 1, LX_TIPO_CONFERENCIA = 1 });
                db.SaveChanges();
            }
            using (var fin = new Fin.BeltaroFinanceiro())
            {
                // CX types cash accounts and CC types bank accounts. PagamentoFinanceiroTests
                // looks CX up by this code.
                var caixa = fin.FIN_CONTA_TIPO.Add(new Fin.FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "CX", DESC_CONTA_TIPO_FINANCEIRA = "Caixas", LX_CONTA_TIPO = 2 });
                var banco = fin.FIN_CONTA_TIPO.Add(new Fin.FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "CC", DESC_CONTA_TIPO_FINANCEIRA = "Bancos", LX_CONTA_TIPO = 1 });
                fin.TBC_FILIAL.Add(new Fin.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                // Account 1.01 is the cash account, with matrix branch 10. Account 1.02 is the
                // bank account that the current account below attaches to.
                fin.FIN_CONTA.Add(new Fin.FIN_CONTA { ID_BELTARO = 1, FIN_CONTA_TIPO = caixa, CONTA_FINANCEIRA = "1.01", DESC_CONTA_FINANCEIRA = "Caixa Loja Centro", ID_MATRIZ_CONTABIL_PFJ = 10 });
                var conta = fin.FIN_CONTA.Add(new Fin.FIN_CONTA { ID_BELTARO = 1, FIN_CONTA_TIPO = banco, CONTA_FINANCEIRA = "1.02", DESC_CONTA_FINANCEIRA = "Banco Itau" });
                // The bank is added through the agency's navigation, so the one SaveChanges below
                // writes the bank, agency and current account together.
                var agencia = fin.Set<Fin.FIN_BANCO_AGENCIA>().Add(new Fin.FIN_BANCO_AGENCIA { COD_AGENCIA = "0001", FIN_BANCO = new Fin.FIN_BANCO { COD_BANCO = "341" } });
                fin.FIN_CONTA_CORRENTE.Add(new Fin.FIN_CONTA_CORRENTE { ID_BELTARO = 1, FIN_CONTA = conta, FIN_BANCO_AGENCIA = agencia, NUMERO_CONTA_CORRENTE = "12345", DIGITO_CONTA_CORRENTE = "6" });
                fin.SaveChanges();
            }
        }

        /// <summary>Day control id (tenant = id 3's other store), its till session id*10 and one cash entry id*100+n per value; a second entry is cancelled.</summary>
        private static void Control(BeltaroOperacional db, long id, int idLoja, int tenant, int gerente, int terminal, short tipo, DateTime day, params decimal[] valores)
        {
            // Ids derive from id: the session is id*10 and entry i is id*100+i, so control 1
            // yields session 10 and entries 100 and 101. The session opens at hour 8 and closes at
            // hour 18 of day.
            db.LJV_CTRL.Add(new LJV_CTRL { ID_BELTARO = tenant, ID_GPECON = 1, ID_CONTROLE = id, ID_FILIAL_PFJ = 10, ID_LOJA = idLoja, ID_GERENTE_LOJA = gerente, DATA_CTRL = day, LX_STATUS_OPERACAO = 1 });
            db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = tenant, ID_CAIXA_CTRL = id * 10, ID_CONTROLE = id, ID_TERMINAL = terminal, ID_GERENTE_PERIODO = gerente, ID_OPERADOR_CAIXA = gerente, DATA_HORA_ABERTURA = day.AddHours(8), DATA_HORA_FECHAMENTO = day.AddHours(18) });
            // Entry i is stamped at hour 10+i. Only index 1 is cancelled, so a third value would
            // be live again.
            for (int i = 0; i < valores.Length; i++)
                db.LJV_CAIXA_LANCAMENTO.Add(new LJV_CAIXA_LANCAMENTO { ID_BELTARO = tenant, ID_CAIXA_LANCAMENTO = id * 100 + i, ID_CAIXA_CTRL = id * 10, ID_LANCAMENTO_TIPO = tipo, LX_ID_TIPO_PGTO = 1, DATA_HORA_LANCAMENTO = day.AddHours(10 + i), VALOR = valores[i], HISTORICO = "Lanc " + i, CANCELADO = i == 1 });
            // Each call commits its own control, session and entries.
            db.SaveChanges();
        }

        /// <summary>
        /// Runs once after the assembly's fixtures. The null check covers a Start that failed
        /// before Host was set.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

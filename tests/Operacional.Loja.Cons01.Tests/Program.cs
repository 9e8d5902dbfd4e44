/*
 * Runs once before every test in the namespace. It starts the host with two logins, writes the
 * same user list to App_Data/permissions.json, and seeds the tenant 1 data that the tests assert
 * on. Seeding uses one context and saves in stages, because later rows read ids that only exist
 * after an earlier save. The order is store, then terminal, then till session, then reasons, then
 * attendances. Helpers build the sale-item view rows, attendances and payments with fixed tenant,
 * till session and day, and they leave saving to the caller. The host is kept in a static field
 * for the tests and disposed after all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, three stores of tenant 1 (two in Curitiba/PR,
    /// one in Santos/SP) and, in store L100's till session, the sale items of two sellers (Vera: 20 and 30, Caio: 15).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both logins belong to tenant 1. The first holds every operation on the module's
        /// functional point. The second only has rights on a different area, so the module's checks
        /// refuse it.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Shared by every test. It is set in Start, and Stop allows for it still being null.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// Builds an HTTP Basic header: "Basic " followed by the Base64 of "user:password" in
        /// UTF-8.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };
        /// <summary>
        /// One fixed day for every seeded date, so results do not depend on when the tests run.
        /// </summary>
        public static readonly DateTime Day1 = new DateTime(2024, 3, 4);

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The folder is created first because WriteAllText fails when the directory does not
            // exist.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                // The added entity is kept so its id can be read after saving.
                var centro = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", CIDADE = "Curitiba", DESC_UF = "PR", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L101", DESC_LOJA = "Loja Batel", CIDADE = "Curitiba", DESC_UF = "PR", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L200", DESC_LOJA = "Loja Praia", CIDADE = "Santos", DESC_UF = "SP", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day1, DATA_ATUALIZACAO = Day1 });
                db.LJV_CANAL_VENDA.Add(new LJV_CANAL_VENDA { ID_BELTARO = 1, ID_LJV_CANAL_VENDA = 1, COD_CANAL_VENDA = "LJ", DESC_CANAL_VENDA = "Loja fisica" });
                // The till operator is flagged as such and linked to store L100 through the
                // navigation property, not by id.
                var operador = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, LJV_LOJA = centro, COD_VENDEDOR = "O1", NOME_VENDEDOR = "Olga", CPF = "1", VENDEDOR_APELIDO = "Olga", INDICA_OPERADOR_CAIXA = true });
                // The terminal below reads centro.ID_LOJA, so the store is saved first.
                db.SaveChanges();
                var terminal = db.LJV_TERMINAL.Add(new LJV_TERMINAL { ID_BELTARO = 1, ID_LOJA = centro.ID_LOJA, COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1" });
                db.SaveChanges();
                // The till session gets the explicit id 10, which the item and attendance helpers
                // hard-code. The operator opens it and also manages the period.
                db.LJV_CAIXA_CTRL.Add(new LJV_CAIXA_CTRL { ID_BELTARO = 1, ID_CAIXA_CTRL = 10, ID_CONTROLE = 1, ID_TERMINAL = terminal.ID_TERMINAL, ID_GERENTE_PERIODO = operador.ID_VENDEDOR, ID_OPERADOR_CAIXA = operador.ID_VENDEDOR, DATA_HORA_ABERTURA = Day1.AddHours(8) });
                // Sale-item view rows for attendance 100 (seller 7: 20 and 30) and attendance 101
                // (seller 8: 15). These attendances exist only in the view.
                Item(db, 1, 100, centro.ID_LOJA, 7, "V7", "Vera", 20);
                Item(db, 2, 100, centro.ID_LOJA, 7, "V7", "Vera", 30);
                Item(db, 3, 101, centro.ID_LOJA, 8, "V8", "Caio", 15);
                db.SaveChanges();
                // The sales summary's attendances in store L100: two cancelled for one reason (40 and 60), a sale (80) and a
                // return for a defect (25), one item, at Olga's till.
                var desistencia = db.LJV_MOTIVO_CANCELAMENTO.Add(new LJV_MOTIVO_CANCELAMENTO { ID_BELTARO = 1, DESC_MOTIVO_CANCELAMENTO = "Desistencia" });
                var defeito = db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 1, COD_MOTIVO_DEVOLUCAO = "D1", DESC_MOTIVO_DEVOLUCAO = "Defeito" });
                // The reasons are saved so their ids exist before the attendances below reference
                // them.
                db.SaveChanges();
                // The helper returns the added attendance, so a reason id can be set on it in the
                // same statement.
                Atendimento(db, 200, centro.ID_LOJA, 1, true, 40).ID_MOTIVO_CANCELAMENTO = desistencia.ID_MOTIVO_CANCELAMENTO;
                Atendimento(db, 201, centro.ID_LOJA, 1, true, 60).ID_MOTIVO_CANCELAMENTO = desistencia.ID_MOTIVO_CANCELAMENTO;
                Atendimento(db, 202, centro.ID_LOJA, 1, false, 80);
                Atendimento(db, 203, centro.ID_LOJA, 2, false, 25).ID_MOTIVO_DEVOLUCAO = defeito.ID_MOTIVO_DEVOLUCAO;
                // The only attendance item row is for return 203, worth 25.
                db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = 2031, ID_ATENDIMENTO = 203, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = 1, PRECO_BRUTO_ITEM = 25, VALOR_ITEM = 25, VALOR_LIQUIDO_PAGO = 25 });
                // The sale 202 paid 50 in cash and 30 by card in 3 installments; the cancelled 200 had paid 40 in cash.
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 1, SIGLA_TIPO_PGTO = "DI", DESC_TIPO_PGTO = "Dinheiro" });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 2, SIGLA_TIPO_PGTO = "CC", DESC_TIPO_PGTO = "Cartao" });
                // Arguments are payment id, attendance, payment type, value and card installments.
                Pagamento(db, 2021, 202, 1, 50, 1);
                Pagamento(db, 2022, 202, 2, 30, 3);
                Pagamento(db, 2001, 200, 1, 40, 1);
                db.SaveChanges();
            }
        }

        /// <summary>One sold goods item (sale attendance, completed) of a seller in till session 10.</summary>
        private static void Item(BeltaroOperacional db, long id, long atendimento, int idLoja, int vendedor, string codVendedor, string nomeVendedor, decimal valor)
        {
            // The view row's own id is the item id narrowed to int. Type 1 and status 3 mark a
            // completed sale of a goods item.
            db.V_VENDEDOR_ATENDIMENTO_ITEM.Add(new V_VENDEDOR_ATENDIMENTO_ITEM { ID_V_VENDEDOR_ATENDIMENTO_ITEM = (int)id, ID_ATENDIMENTO_ITEM = id, ID_ATENDIMENTO = atendimento, DATA_ATENDIMENTO = Day1, ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = 1, LX_STATUS_ATENDIMENTO = 3, LX_TIPO_ITEM = 1, ID_VENDEDOR = vendedor, COD_VENDEDOR = codVendedor, NOME_VENDEDOR = nomeVendedor, QTDE_ITEM = 1, PRECO_BRUTO_ITEM = valor, VALOR_ITEM = valor, VALOR_LIQUIDO_PAGO = valor });
        }

        /// <summary>One attendance of till session 10 (type 1 sale, 2 return), cancelled or not, of the given total.</summary>
        private static LJV_ATENDIMENTO Atendimento(BeltaroOperacional db, long id, int idLoja, byte tipo, bool cancelado, decimal total)
        {
            // The total is stored both as the goods value and as the attendance total, and the
            // attendance number is the id as text.
            return db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = id, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = tipo, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = Day1, DATA_HORA_INTEGRACAO = Day1, ATENDIMENTO_CANCELADO = cancelado, QTDE_MERCADORIA_SERVICO = 1, VALOR_MERCADORIA_SERVICO = total, VALOR_TOTAL = total });
        }

        private static void Pagamento(BeltaroOperacional db, long id, long atendimento, byte tipo, decimal valor, short parcelas)
        {
            // Each payment is stored as installment 1. The number of card installments goes in
            // PARCELAS_CARTAO.
            db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = id, ID_ATENDIMENTO = atendimento, LX_ID_TIPO_PGTO = tipo, PARCELA = 1, VALOR = valor, VENCIMENTO = Day1, PARCELAS_CARTAO = parcelas });
        }

        /// <summary>
        /// Runs after all tests in the namespace, and skips disposal if Start never set the host.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

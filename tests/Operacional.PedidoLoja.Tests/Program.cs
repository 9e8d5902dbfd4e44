/*
 * Runs once around every fixture in the namespace. It starts the shared site host with the user
 * list, writes the same list to App_Data/permissions.json and registers the SQL Server store
 * types. It then seeds the orders and purchase orders the other fixtures query. The seeded ids are
 * kept in static fields for the tests to compare against, and Headers builds Basic authorization
 * for in-process calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>
    /// Starts the program once (its database) and inserts, with the program's own context, three store orders of tenant 1
    /// (P100: showrooming, not yet in the OMS, with two log rows and a payment; P200: showrooming, already in the OMS;
    /// P300: OMS origin), one order of group 2, the orders of branches 10 and 20 of two tenants and groups (P610-P640; P620 of status 1), one of tenant 2's group 1 (P650) and three
    /// purchase orders (777 and 778 of tenant 1, 779 of tenant 2).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Four logins, each with a tenant (idBeltaro), a group (idGpecon) and permitted functional
        /// points. Three may run every operation of this module, and two of those are limited to
        /// branches through filiais. The fourth's permissions cover only an administration point.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.PedidoLoja.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"bia\",\"password\":\"pw3\",\"idBeltaro\":1,\"idGpecon\":1,\"filiais\":[10,20],\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.PedidoLoja.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"caio\",\"password\":\"pw4\",\"idBeltaro\":1,\"idGpecon\":2,\"filiais\":[10],\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.PedidoLoja.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Set in Start. P100 to P300 are assigned inside the Add calls, and IdGalralio after
        /// SaveChanges generates it.
        /// </summary>
        public static long P100, P200, P300, IdGalralio;

        /// <summary>
        /// Basic authorization: the base64 of user:password in UTF-8. The defaults are the
        /// unrestricted login.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>
        /// The defaults make a tenant-1 order with no branch and status 2. The group is passed
        /// separately, so group and tenant can differ.
        /// </summary>
        private static LJV_PEDIDO Pedido(long id, int gpecon, string numero, byte origem, bool atualizadoOms, int beltaro = 1, int? filial = null, byte status = 2) => new LJV_PEDIDO
        {
            ID_PEDIDO = id, ID_BELTARO = beltaro, ID_GPECON = gpecon, ID_FILIAL_PFJ = filial, ID_LOJA = 1, COD_LOJA = "L1", NUMERO_PEDIDO = numero, CPF_CNPJ = "1",
            DATA_PEDIDO = new DateTime(2024, 5, 2), LX_STATUS_PEDIDO = status, LX_PEDIDO_ORIGEM = origem, ATUALIZADO_OMS = atualizadoOms,
            VALOR_TOTAL_LIQUIDO = 150, CHANNEL_ID = "loja"
        };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // CreateDirectory does nothing when App_Data already exists, so the setup can run
            // again in the same folder.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                // The assignments inside the calls keep the ids the tests compare against. 9100
                // and 9200 are showrooming orders of origin 5, and only 9200 is already in the
                // OMS. 9300 has origin 4.
                db.LJV_PEDIDO.Add(Pedido(P100 = 9100, 1, "P100", 5, false));
                db.LJV_PEDIDO.Add(Pedido(P200 = 9200, 1, "P200", 5, true));
                db.LJV_PEDIDO.Add(Pedido(P300 = 9300, 1, "P300", 4, false));
                db.LJV_PEDIDO.Add(Pedido(9400, 2, "P400", 5, false));
                // Branch orders: P610 and P620 of tenant 1, group 1, in branches 10 and 20, with
                // P620 at status 1. P630 belongs to tenant 2, group 3, and P640 to group 2 in
                // branch 10. P650 belongs to tenant 2 and has no branch.
                db.LJV_PEDIDO.AddRange(new[] { Pedido(9610, 1, "P610", 4, false, 1, 10), Pedido(9620, 1, "P620", 4, false, 1, 20, 1), Pedido(9630, 3, "P630", 4, false, 2, 10), Pedido(9640, 2, "P640", 4, false, 1, 10), Pedido(9650, 1, "P650", 4, false, 2) });
                // Two log rows an hour apart, inserted oldest first, so a newest-first listing
                // reverses them.
                db.LJV_PEDIDO_LOG.Add(new LJV_PEDIDO_LOG { ID_PEDIDO = P100, DATA_HORA = new DateTime(2024, 5, 2, 10, 0, 0), DESCRICAO = "Recebido" });
                db.LJV_PEDIDO_LOG.Add(new LJV_PEDIDO_LOG { ID_PEDIDO = P100, DATA_HORA = new DateTime(2024, 5, 2, 11, 0, 0), DESCRICAO = "Pronto" });
                // One payment of 150, matching the order's net value.
                db.LJV_PEDIDO_PGTO.Add(new LJV_PEDIDO_PGTO { ID_PEDIDO_PGTO = 9101, ID_BELTARO = 1, ID_PEDIDO = P100, LX_ID_TIPO_PGTO = 20, PARCELA = 1, PARCELAS_CARTAO = 1, VALOR = 150, VENCIMENTO = new DateTime(2024, 5, 2) });
                var compra = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 777, ID_FORNECEDOR = 1, ID_FILIAL_PEDIDO = 1, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = 1, DATA_DIGITACAO = new DateTime(2024, 5, 1), DATA_EMISSAO = new DateTime(2024, 5, 1), VALOR_ORIGINAL_TOTAL = 300, VALOR_ENTREGAR_TOTAL = 300, QTDE_TOTAL_PEDIDO = 3, QTDE_TOTAL_ENTREGAR = 3 });
                // 778 shares tenant 1 with 777, and 779 is tenant 2's.
                foreach (var numero in new[] { 778, 779 })
                    db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = numero == 779 ? 2 : 1, ID_GPECON = 1, NUMERO_PEDIDO = numero, ID_FORNECEDOR = 1, ID_FILIAL_PEDIDO = 1, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = 1, DATA_DIGITACAO = new DateTime(2024, 5, 1), DATA_EMISSAO = new DateTime(2024, 5, 1) });
                db.SaveChanges();
                // Read after SaveChanges, which fills in the generated key.
                IdGalralio = compra.ID_GALRALIO_PEDIDO;
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

/*
 * Writes a permissions file that adds user eva, inserts one completed sale of tenant 1 in store
 * L200 once before the tests, then reads the store tab of the sales summary and the seller
 * attendance screen through the running host as eva. Get is shared by both tests: it signs in as
 * eva, fails the test with the response body as message on any status but OK, and hands back the
 * parsed JSON. The expected figures follow from the single sale: two items of 45 make 90.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The sales summary and the seller attendance screen, whose main query does not select every column of its row class
    /// (QTDE_UPSELLS, INDICA_UP_SELL), served by the running program to eva (ana's permissions, with a user id, which the
    /// query reads), over a completed sale that it inserts in store L200: two items of 45 sold by Olga.
    /// </summary>
    [TestFixture]
    public class SqlStandInConnectionTests
    {
        [OneTimeSetUp]
        public void InsertSale()
        {
            var permissions = Path.Combine(Program.Host.Root, "App_Data", "permissions.json");
            // The Replace puts eva's entry at the head of Program.Users' users array and keeps the
            // other users; the whole file is rewritten, so whatever permissions.json held before
            // is replaced.
            File.WriteAllText(permissions, Program.Users.Replace("{\"users\":[", "{\"users\":[" +
                "{\"login\":\"eva\",\"password\":\"pw5\",\"userId\":5,\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]},"));
            using (var db = new BeltaroOperacional())
            {
                // Single expects exactly one store L200 and one seller named Olga already in the
                // database, and throws if there are none or several.
                var loja = db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_LOJA;
                var olga = db.LJV_VENDEDOR.Single(v => v.NOME_VENDEDOR == "Olga").ID_VENDEDOR;
                // The totals of 90 match the one item line below (quantity 2 at 45), so the
                // summaries sum the same amount from the header and the item.
                db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 300, ID_LOJA = loja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = 1, LX_STATUS_ATENDIMENTO = 3, NUMERO_ATENDIMENTO = "300", DATA_ATENDIMENTO = Program.Day1, HORA_INICIO = Program.Day1.AddHours(10), DATA_HORA_INTEGRACAO = Program.Day1, QTDE_MERCADORIA_SERVICO = 2, VALOR_MERCADORIA_SERVICO = 90, VALOR_TOTAL = 90 });
                db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = 3001, ID_ATENDIMENTO = 300, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = 2, VOLUME = 2, PRECO_BRUTO_ITEM = 45, VALOR_ITEM = 90, VALOR_LIQUIDO_PAGO = 90 });
                db.LJV_ATENDIMENTO_VENDEDOR.Add(new LJV_ATENDIMENTO_VENDEDOR { ID_BELTARO = 1, ID_ATENDIMENTO_VENDEDOR = 3000, ID_ATENDIMENTO = 300, ID_VENDEDOR = olga });
                db.SaveChanges();
            }
        }

        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "eva", "pw5"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        [Test]
        public void SalesSummarySumsTheSalesOfEachStore()
        {
            // An empty jEntitySearch applies no filter, so Single also asserts that eva's tenant
            // sees only one store row; PrecoMedio 45 is 90 over 2 items.
            var row = Get("BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_LojaByEntitySearchNoAssociations?jEntitySearch=").Single();

            Assert.AreEqual(new object[] { "L200", 2m, 90m, 45m }, new object[] { (string)row["CodLoja"], (decimal)row["QtdeItemVenda"], (decimal)row["ValorLiquidoVenda"], (decimal)row["PrecoMedio"] });
        }

        [Test]
        public void SellerAttendanceSumsTheSellersSales()
        {
            // TicketMedio 90 is the net sales of 90 over the single coupon.
            var row = Get("BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedor/GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations?jEntitySearch=").Single();

            Assert.AreEqual(new object[] { 1m, 90m, 90m }, new object[] { (decimal)row["QtdeCupomVenda"], (decimal)row["ValorLiquidoVenda"], (decimal)row["TicketMedio"] });
        }
    }
}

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
    /// The sales summary searched by store as the issue does (LJV_LOJA.ID_LOJA), with the upsell switch off and on, served by
    /// the running program to ivo (tenant 2, with a user id, which the query reads), over two completed sales of tenant 2
    /// that it inserts: 30 in store L101 and 70 in store L200.
    /// </summary>
    [TestFixture]
    public class SalesSummarySearchTests
    {
        private int l200;

        [OneTimeSetUp]
        public void InsertSales()
        {
            File.WriteAllText(Path.Combine(Program.Host.Root, "App_Data", "permissions.json"), Program.Users.Replace("{\"users\":[", "{\"users\":[" +
                "{\"login\":\"ivo\",\"password\":\"pw6\",\"userId\":6,\"idBeltaro\":2,\"idGpecon\":2,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]},"));
            using (var db = new BeltaroOperacional())
            {
                l200 = db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_LOJA;
                Sale(db, 400, db.LJV_LOJA.Single(l => l.COD_LOJA == "L101").ID_LOJA, 30);
                Sale(db, 401, l200, 70);
                db.SaveChanges();
            }
        }

        private static void Sale(BeltaroOperacional db, long id, int idLoja, decimal valor)
        {
            db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 2, ID_GPECON = 2, ID_ATENDIMENTO = id, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = 1, LX_STATUS_ATENDIMENTO = 3, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = Program.Day1, DATA_HORA_INTEGRACAO = Program.Day1, QTDE_MERCADORIA_SERVICO = 1, VALOR_MERCADORIA_SERVICO = valor, VALOR_TOTAL = valor });
            db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 2, ID_ATENDIMENTO_ITEM = id * 10, ID_ATENDIMENTO = id, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = 1, VOLUME = 1, PRECO_BRUTO_ITEM = valor, VALOR_ITEM = valor, VALOR_LIQUIDO_PAGO = valor });
        }

        [TestCase("")]
        [TestCase(",{\"Field\":\"IndicaParametroUpsellAtivo\",\"Value\":true}")]
        public void SalesSummarySearchedByStoreAnswersThatStoresSales(string upsellSwitch)
        {
            var search = Uri.EscapeDataString("[{\"Field\":\"LJV_LOJA.ID_LOJA\",\"Value\":" + l200 + "}" + upsellSwitch + "]");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_LojaByEntitySearchNoAssociations?jEntitySearch=" + search, "ivo", "pw6"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JToken.Parse(body).Single();
                Assert.AreEqual(new object[] { "L200", 70m }, new object[] { (string)row["CodLoja"], (decimal)row["ValorLiquidoVenda"] });
            }
        }
    }
}

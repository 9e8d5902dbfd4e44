using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.BM.Tests
{
    /// <summary>Issue 90 (H): the feed's views answer each row of the view, not copies of the first row that shares the store id.</summary>
    [TestFixture]
    public class Issue90HTests
    {
        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram()
        {
            host = SiteHost.Start("{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.BM#FeedOperacionalBM#*\",\"operations\":[\"*\"]}]}]}");
            SqlServerStoreTypes.Register();
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        private JArray Get(string path)
        {
            using (var response = host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                return (JArray)JObject.Parse(response.Content.ReadAsStringAsync().Result)["value"];
            }
        }

        /// <summary>Two discounts of one store, in two sales of its terminal, are two rows of the discount report.</summary>
        [Test]
        public void DiscountReportListsEachDiscountOfAStore()
        {
            using (var context = new BeltaroOperacional())
            {
                foreach (var (numero, valor) in new[] { ("000001", 5m), ("000002", 7m) })
                    context.V_RELATORIO_DESCONTO.Add(new V_RELATORIO_DESCONTO
                    {
                        ID_LOJA = 10, COD_LOJA = "L10", ID_FILIAL_PFJ = 1, ID_OPERADOR = 1, COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1",
                        DATA_ATENDIMENTO = new DateTime(2026, 3, 2), NUMERO_ATENDIMENTO = numero, LX_ORIGEM_DESCONTO_NAME = "Manual",
                        NUMERO_CUPOM = long.Parse(numero), VALOR_DESCONTO = valor
                    });
                context.SaveChanges();
            }

            var rows = Get("FeedOperacionalBM/V_RELATORIO_DESCONTO(10)");

            CollectionAssert.AreEquivalent(new[] { "000001:5", "000002:7" }, rows.Select(r => (string)r["NUMERO_ATENDIMENTO"] + ":" + (decimal)r["VALOR_DESCONTO"]));
        }

        /// <summary>Two SKUs ordered at one store are two rows of the order-item view, each with its own quantity.</summary>
        [Test]
        public void OrderItemViewListsEachSkuOfAStore()
        {
            using (var context = new BeltaroOperacional())
            {
                foreach (var (sku, qtde) in new[] { (101, 3m), (102, 4m) })
                    context.V_ATENDIMENTO_ITEM_PEDIDO.Add(new V_ATENDIMENTO_ITEM_PEDIDO
                    {
                        ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = 20, COD_LOJA = "L20", DESC_LOJA = "Loja 20", ID_LJV_CANAL_VENDA = 1, COD_CANAL_VENDA = "LJ",
                        DESC_CANAL_VENDA = "Loja", ID_SKU = sku, COD_SKU = "S" + sku, DESC_SKU = "Sku " + sku, ID_ARTIGO = 1, COD_ARTIGO = "A1", DESC_ARTIGO = "Artigo",
                        COD_ATRIBUTO_02 = "", DESC_ATRIBUTO_02 = "", COD_ATRIBUTO_03 = "", DESC_ATRIBUTO_03 = "", COD_ATRIBUTO_04 = "", DESC_ATRIBUTO_04 = "",
                        QTDE_PEDIDO = qtde, QTDE_ENTREGAR = qtde
                    });
                context.SaveChanges();
            }

            var rows = Get("FeedOperacionalBM/V_ATENDIMENTO_ITEM_PEDIDO(20)");

            CollectionAssert.AreEquivalent(new[] { "S101:3", "S102:4" }, rows.Select(r => (string)r["COD_SKU"] + ":" + (decimal)r["QTDE_PEDIDO"]));
        }
    }
}

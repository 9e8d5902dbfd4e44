/*
 * Checks that feed views whose key is shared by several rows answer every row rather than repeated
 * copies of one. Each test inserts view rows straight through the model context, reads them back
 * as ana through Get and compares composed strings without regard to order. A wrongly answered
 * copy of one row would therefore show up as a repeated or missing string. The host is started
 * once for the fixture with a single user.
 */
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
    /// <summary>The feed's views answer each row of the view, not copies of the first row that shares its id.</summary>
    [TestFixture]
    public class FeedViewRowsTests
    {
        private SiteHost host;

        [OneTimeSetUp]
        public void StartProgram()
        {
            // ana is the only user and holds the feed permission with every operation, so nothing
            // here tests refusal.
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
                // Both rows share store 10, the terminal and the date, and differ only in the sale
                // number and the discount value.
                foreach (var (numero, valor) in new[] { ("000001", 5m), ("000002", 7m) })
                    context.V_RELATORIO_DESCONTO.Add(new V_RELATORIO_DESCONTO
                    {
                        ID_LOJA = 10, COD_LOJA = "L10", ID_FILIAL_PFJ = 1, ID_OPERADOR = 1, COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1",
                        DATA_ATENDIMENTO = new DateTime(2026, 3, 2), NUMERO_ATENDIMENTO = numero, LX_ORIGEM_DESCONTO_NAME = "Manual",
                        NUMERO_CUPOM = long.Parse(numero), VALOR_DESCONTO = valor
                    });
                context.SaveChanges();
            }

            // The key 10 in parentheses is the store id that both rows share, so the answer should
            // hold two rows.
            var rows = Get("FeedOperacionalBM/V_RELATORIO_DESCONTO(10)");

            // Each row becomes "number:value". A feed that repeated its first row would give
            // "000001:5" twice, which fails the equivalence.
            CollectionAssert.AreEquivalent(new[] { "000001:5", "000002:7" }, rows.Select(r => (string)r["NUMERO_ATENDIMENTO"] + ":" + (decimal)r["VALOR_DESCONTO"]));
        }

        /// <summary>Two SKUs ordered at one store are two rows of the order-item view, each with its own quantity.</summary>
        [Test]
        public void OrderItemViewListsEachSkuOfAStore()
        {
            using (var context = new BeltaroOperacional())
            {
                // Two SKUs, 101 and 102, of one store, 20, with quantities 3 and 4. Their codes
                // become S101 and S102.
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

        /// <summary>A sale that loads one gift card and pays with another is a load row and a redemption row.</summary>
        [Test]
        public void GiftCardViewListsTheLoadAndTheRedemptionOfASale()
        {
            using (var context = new BeltaroOperacional())
            {
                // The nullable casts make both tuples share a decimal? type. The load row has 50
                // and no redemption; the redemption row has no load and 30.
                foreach (var (tipo, operacao, carga, resgate) in new[] { (1, "CARGA CARTAO PRESENTE", (decimal?)50m, (decimal?)null), (2, "RESGATE CARTAO PRESENTE", null, 30m) })
                    context.V_CARGA_RESGATE_CARTAO_PRESENTE.Add(new V_CARGA_RESGATE_CARTAO_PRESENTE
                    {
                        ID_ATENDIMENTO = 900, ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo", ID_LOJA = 10, COD_LOJA = "L10", DESC_LOJA = "Loja 10",
                        DATA_ATENDIMENTO = new DateTime(2026, 3, 2), COD_TERMINAL = "T1", DESC_TERMINAL = "Caixa 1", NUMERO_ATENDIMENTO = "000900",
                        LX_TIPO_OPERACAO = tipo, OPERACAO = operacao, VALOR_CARGA = carga, VALOR_RESGATE = resgate
                    });
                context.SaveChanges();
            }

            var rows = Get("FeedOperacionalBM/V_CARGA_RESGATE_CARTAO_PRESENTE(900)");

            // A null decimal? adds nothing to the string, so the load row becomes "CARGA CARTAO
            // PRESENTE:50:" with an empty redemption part.
            CollectionAssert.AreEquivalent(new[] { "CARGA CARTAO PRESENTE:50:", "RESGATE CARTAO PRESENTE::30" },
                rows.Select(r => (string)r["OPERACAO"] + ":" + (decimal?)r["VALOR_CARGA"] + ":" + (decimal?)r["VALOR_RESGATE"]));
        }

        /// <summary>The results of two stores on one day, and of one store on two days, are three rows of the tenant.</summary>
        [Test]
        public void StoreResultViewListsEachStoreAndDay()
        {
            using (var context = new BeltaroOperacional())
            {
                // Store 31 appears on days 2 and 3, and day 2 holds stores 31 and 32. No single
                // field tells the three rows apart.
                foreach (var (loja, dia, valor) in new[] { (31, 2, 100m), (32, 2, 200m), (31, 3, 300m) })
                    context.W_LJV_META_REALIZADO_LOJA.Add(new W_LJV_META_REALIZADO_LOJA
                    {
                        ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja, COD_LOJA = "L" + loja, DATA_ATENDIMENTO = new DateTime(2026, 3, dia), VALOR_TOTAL = valor
                    });
                context.SaveChanges();
            }

            // The rows are read as two pages, the first two and then from the third on. Joined,
            // the pages must give each of the three rows once.
            var rows = Get("FeedOperacionalBM/W_LJV_META_REALIZADO_LOJA?$top=2").Concat(Get("FeedOperacionalBM/W_LJV_META_REALIZADO_LOJA?$skip=2&$top=2"));

            CollectionAssert.AreEquivalent(new[] { "31:2:100", "32:2:200", "31:3:300" },
                rows.Select(r => (int)r["ID_LOJA"] + ":" + ((DateTime)r["DATA_ATENDIMENTO"]).Day + ":" + (decimal)r["VALOR_TOTAL"]));
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The sales summary searched by store as the issue does (LJV_LOJA.ID_LOJA), with the upsell switch off and on, served by
    /// the running program to ivo (tenant 2, with a user id, which the query reads), over two completed sales of tenant 2
    /// that it inserts: 30 in store L101 (seller Carla, paid in cash) and 70 in store L200 (seller Diego, the only store with a
    /// flag, ID_BANDEIRA_REDE). Beside them, in tenant 2:
    /// a sale (paid in cash), a return and a cancelled sale of Carla in store L101 on day 1 (30, 8 and 9; the sale is the
    /// one above) and one of each that another store (L100), day or seller takes out.
    /// </summary>
    [TestFixture]
    public class SalesSummarySearchTests
    {
        private int l200, l101, l100, v71;

        [OneTimeSetUp]
        public void InsertSales()
        {
            // The program's users and the test process's (the report data sources run here), with ivo.
            foreach (var root in new[] { Program.Host.Root, AppDomain.CurrentDomain.BaseDirectory })
                File.WriteAllText(Path.Combine(root, "App_Data", "permissions.json"), Program.Users.Replace("{\"users\":[", "{\"users\":[" +
                    "{\"login\":\"ivo\",\"password\":\"pw6\",\"userId\":6,\"idBeltaro\":2,\"idGpecon\":2,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Cons01.BV#*\",\"operations\":[\"*\"]}]},"));
            using (var db = new BeltaroOperacional())
            {
                l200 = db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_LOJA;
                l101 = db.LJV_LOJA.Single(l => l.COD_LOJA == "L101").ID_LOJA;
                l100 = db.LJV_LOJA.Single(l => l.COD_LOJA == "L100").ID_LOJA;
                db.LJV_LOJA.Single(l => l.COD_LOJA == "L200").ID_BANDEIRA_REDE = 1;
                DateTime day1 = Program.Day1, day2 = Program.Day1.AddDays(1);
                var carla = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 2, ID_GPECON = 2, ID_LOJA = l101, COD_VENDEDOR = "V71", NOME_VENDEDOR = "Carla", CPF = "71", VENDEDOR_APELIDO = "Carla" });
                var diego = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 2, ID_GPECON = 2, ID_LOJA = l101, COD_VENDEDOR = "V72", NOME_VENDEDOR = "Diego", CPF = "72", VENDEDOR_APELIDO = "Diego" });
                db.SaveChanges();
                int v72 = diego.ID_VENDEDOR;
                v71 = carla.ID_VENDEDOR;
                Sale(db, 400, l101, 30, day1, v71);
                Sale(db, 401, l200, 70, day1, v72);
                Sale(db, 402, l100, 5, day1, v71);
                Sale(db, 403, l101, 6, day2, v71);
                Sale(db, 404, l101, 7, day1, v72);
                Sale(db, 405, l101, 8, day1, v71, 2);
                Sale(db, 406, l100, 1, day1, v71, 2);
                Sale(db, 407, l101, 2, day2, v71, 2);
                Sale(db, 408, l101, 3, day1, v72, 2);
                Sale(db, 409, l101, 9, day1, v71, 1, true);
                Sale(db, 410, l100, 1, day1, v71, 1, true);
                Sale(db, 411, l101, 2, day2, v71, 1, true);
                Sale(db, 412, l101, 3, day1, v72, 1, true);
                db.SaveChanges();
            }
        }

        private int l301, l302, l303, l304;

        /// <summary>
        /// Four stores of tenant 2 (branch 21) with the sales of seller Elsa on day 1: in L301 one sale of two alike item lines
        /// (50 each, a subtotal discount of 7 each and no surcharge, which the till leaves null); in L302 one item (100, a
        /// subtotal surcharge of 10, no discount) sold as part of a kit, whose SKU cost 10 on 2024-03-01 and 20 on 2024-01-01
        /// at the branch (the older record written after the newer); in L303 an upsell sale of 2 items of 30 and two returns of
        /// one item each, paid back against the sale's payment; in L304 two items of 10 sold as the first of two SKUs of a kit that
        /// are both made of two of those items.
        /// </summary>
        [OneTimeSetUp]
        public void InsertSalesOfLinesKitsAndUpsellReturns()
        {
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 21, CODIGO_FILIAL = "F21", NOME_FILIAL = "Filial Norte" });
                var lojas = new[] { "L301", "L302", "L303", "L304" }.Select(c => db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 21, COD_LOJA = c, DESC_LOJA = "Loja " + c, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Program.Day1, DATA_ATUALIZACAO = Program.Day1 })).ToArray();
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 2, COD_ARTIGO = "A76", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "M", DATA_ATUALIZACAO = Program.Day1 });
                var artigoKit = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 2, COD_ARTIGO = "KIT76", DESC_ARTIGO = "Kit camisas", LX_INDICADOR_MERCADORIA = "M", DATA_ATUALIZACAO = Program.Day1 });
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 2, COD_SKU = "S76", DESC_SKU = "Camisa P", ID_ARTIGO = artigo.ID_ARTIGO });
                var skuKit = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 2, COD_SKU = "K76", DESC_SKU = "Kit camisas", ID_ARTIGO = artigoKit.ID_ARTIGO });
                var elsa = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 2, ID_GPECON = 2, ID_LOJA = lojas[0].ID_LOJA, COD_VENDEDOR = "V76", NOME_VENDEDOR = "Elsa", CPF = "76", VENDEDOR_APELIDO = "Elsa" });
                db.SaveChanges();
                l301 = lojas[0].ID_LOJA;
                l302 = lojas[1].ID_LOJA;
                l303 = lojas[2].ID_LOJA;
                l304 = lojas[3].ID_LOJA;
                db.STK_CUSTO.Add(new STK_CUSTO { ID_BELTARO = 2, ID_FILIAL_PFJ = 21, ID_SKU = sku.ID_SKU, CUSTO_MEDIO = 10, QTDE_SALDO = 1, DATA_CUSTO = Program.Day1.AddDays(-3) });
                db.SaveChanges();
                db.STK_CUSTO.Add(new STK_CUSTO { ID_BELTARO = 2, ID_FILIAL_PFJ = 21, ID_SKU = sku.ID_SKU, CUSTO_MEDIO = 20, QTDE_SALDO = 1, DATA_CUSTO = Program.Day1.AddMonths(-2) });
                Action<long, int, byte, bool, decimal> atendimento = (id, idLoja, tipo, upsell, qtde) =>
                {
                    db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 2, ID_GPECON = 2, ID_ATENDIMENTO = id, ID_FILIAL_PFJ = 21, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = tipo, LX_STATUS_ATENDIMENTO = 3, INDICA_UP_SELL = upsell, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = Program.Day1, DATA_HORA_INTEGRACAO = Program.Day1, QTDE_MERCADORIA_SERVICO = qtde });
                    db.LJV_ATENDIMENTO_VENDEDOR.Add(new LJV_ATENDIMENTO_VENDEDOR { ID_BELTARO = 2, ID_ATENDIMENTO_VENDEDOR = id * 10, ID_ATENDIMENTO = id, ID_VENDEDOR = elsa.ID_VENDEDOR });
                };
                Action<long, long, decimal, int, decimal?, decimal?, int?> item = (id, atend, preco, qtde, desconto, acrescimo, kit) =>
                    db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 2, ID_ATENDIMENTO_ITEM = id, ID_ATENDIMENTO = atend, SEQ_ITEM = (short)(id % 10), LX_TIPO_ITEM = 1, ID_SKU = sku.ID_SKU, ID_SKU_SOLICITADO = kit, QTDE_ITEM = qtde, VOLUME = qtde, PRECO_BRUTO_ITEM = preco, VALOR_ITEM = preco * qtde, VALOR_DESCONTO_SUBTOTAL_RATEIO = desconto, VALOR_ACRESCIMO_SUBTOTAL_RATEIO = acrescimo });
                Action<long, long, decimal, long?> pagamento = (id, atend, valor, destino) =>
                    db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 2, ID_ATENDIMENTO_PGTO = id, ID_ATENDIMENTO = atend, LX_ID_TIPO_PGTO = 1, PARCELA = 1, VALOR = valor, VENCIMENTO = Program.Day1, PARCELAS_CARTAO = 1, ID_ATENDIMENTO_PGTO_DESTINO = destino });
                atendimento(760, l301, 1, false, 2);
                item(7601, 760, 50, 1, 7, null, null);
                item(7602, 760, 50, 1, 7, null, null);
                atendimento(761, l302, 1, false, 1);
                item(7611, 761, 100, 1, 0, 10, skuKit.ID_SKU);
                atendimento(762, l303, 1, true, 2);
                item(7621, 762, 30, 2, null, null, null);
                pagamento(7620, 762, 60, null);
                foreach (var devolucao in new long[] { 763, 764 })
                {
                    atendimento(devolucao, l303, 2, false, 1);
                    item(devolucao * 10 + 1, devolucao, 30, 1, null, null, null);
                    pagamento(devolucao * 10, devolucao, 30, 7620);
                }
                db.SaveChanges();
                var kitPraia = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 2, COD_ARTIGO = "KIT77", DESC_ARTIGO = "Kit praia", LX_INDICADOR_MERCADORIA = "M", DATA_ATUALIZACAO = Program.Day1 });
                db.SaveChanges();
                var kitSkus = new[] { "K77A", "K77B" }.Select(c => db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 2, COD_SKU = c, DESC_SKU = "Kit praia " + c, ID_ARTIGO = kitPraia.ID_ARTIGO })).ToArray();
                db.SaveChanges();
                foreach (var kitSku in kitSkus)
                    db.PRD_SKU_EMBALAGEM.Add(new PRD_SKU_EMBALAGEM { ID_BELTARO = 2, ID_SKU = kitSku.ID_SKU, ID_SKU_UNIDADE_MENOR = sku.ID_SKU, QTDE = 2 });
                atendimento(765, l304, 1, false, 2);
                item(7651, 765, 10, 2, null, null, kitSkus[0].ID_SKU);
                db.SaveChanges();
            }
        }

        /// <summary>The one row of a sales summary tab searched by store, with the upsell switch on or off, as ivo.</summary>
        private static JToken StoreRow(string screen, string tab, int store, bool upsell)
        {
            var search = Uri.EscapeDataString("[{\"Field\":\"V_RESUMO_VENDAS.ID_LOJA\",\"Value\":" + store + "}" + (upsell ? ",{\"Field\":\"IndicaParametroUpsellAtivo\",\"Value\":true}" : "") + "]");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01" + screen + "/GetVResumoVendas_" + tab + "ByEntitySearchNoAssociations?jEntitySearch=" + search, "ivo", "pw6"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body).Single();
            }
        }

        /// <summary>
        /// The seller tab's share of Elsa, the only seller of store L301, is the whole store's sales (100%): the company total it
        /// divides by counts both of the sale's alike lines (43 + 43), as her sales do.
        /// </summary>
        [TestCase(false)]
        [TestCase(true)]
        public void SellerTabShareCountsAlikeLinesOfASaleInTheTotal(bool upsell)
        {
            var row = StoreRow("ConsResumoVendas", "Vendedor", l301, upsell);

            Assert.AreEqual(new object[] { "Elsa", 86m, 100m }, new object[] { (string)row["NomeVendedor"], (decimal)row["ValorLiquidoVenda"], (decimal)row["Participacao"] });
        }

        /// <summary>The store tab of L301 gives the subtotal discount of both lines (7 + 7), whose surcharge is null.</summary>
        [TestCase(false)]
        [TestCase(true)]
        public void StoreTabCountsTheSubtotalDiscountOfLinesWithoutSurcharge(bool upsell)
        {
            var row = StoreRow("ConsResumoVendas", "Loja", l301, upsell);

            Assert.AreEqual(new object[] { "L301", 14m }, new object[] { (string)row["CodLoja"], (decimal?)row["ValorDescontoSubtotalRateio"] });
        }

        /// <summary>
        /// The kit tab of the kit sold in L302: its cost of goods sold is the SKU's latest cost at the branch up to the sale's day
        /// (10, not 20), and its markup is its net price (100 plus the surcharge of 10) over that cost.
        /// </summary>
        [TestCase(false)]
        [TestCase(true)]
        public void KitTabMarkupCountsTheSurchargeOnceOverTheLatestCost(bool upsell)
        {
            var row = StoreRow("ConsResumoVendas", "Kit", l302, upsell);

            Assert.AreEqual(new object[] { "KIT76", 110m, 11m, 10m }, new object[] { (string)row["CodKit"], (decimal)row["ValorLiquidoVenda"], (decimal)row["Markup"], (decimal)row["CustoMercadoriaVendida"] });
        }

        /// <summary>
        /// The kit tab of both screens in L304: two items sold as the first of two kit SKUs that are both made of two of the
        /// same SKU count once, 1 kit for 20, not once for each SKU of the kit (2 kits for 40).
        /// </summary>
        [TestCase("ConsResumoVendasUpsell")]
        [TestCase("ConsResumoVendas")]
        public void KitTabCountsTheSalesOfAKitWhoseSkusShareOneCompositionOnce(string screen)
        {
            var row = StoreRow(screen, "Kit", l304, false);

            Assert.AreEqual(new object[] { "KIT77", 1m, 20m }, new object[] { (string)row["CodKit"], (decimal)row["QtdeKitVenda"], (decimal)row["ValorLiquidoVenda"] });
        }

        /// <summary>
        /// The upsell screen's seller tab, with the upsell switch on and the seller tab's own switch off (exchanges netted), gives
        /// Elsa's upsell sale in L303 once (60), though two returns (30 each) were paid back against it.
        /// </summary>
        [Test]
        public void UpsellSellerTabCountsAnUpsellSaleWithTwoReturnsOnce()
        {
            var row = StoreRow("ConsResumoVendasUpsell", "Vendedor", l303, true);

            Assert.AreEqual(new object[] { "Elsa", 60m, 60m }, new object[] { (string)row["NomeVendedor"], (decimal)row["ValorLiquidoVenda"], (decimal)row["ValorDevolucao"] });
        }

        /// <summary>An attendance of tenant 2 (type 1 sale, paid in cash, or 2 return) with one item, of one seller.</summary>
        private static void Sale(BeltaroOperacional db, long id, int idLoja, decimal valor, DateTime day, int vendedor, byte tipo = 1, bool cancelado = false)
        {
            db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 2, ID_GPECON = 2, ID_ATENDIMENTO = id, ID_LOJA = idLoja, ID_CAIXA_CTRL = 10, LX_TIPO_ATENDIMENTO = tipo, ATENDIMENTO_CANCELADO = cancelado, LX_STATUS_ATENDIMENTO = 3, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = day, DATA_HORA_INTEGRACAO = day, QTDE_MERCADORIA_SERVICO = 1, VALOR_MERCADORIA_SERVICO = valor, VALOR_TOTAL = valor });
            db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 2, ID_ATENDIMENTO_ITEM = id * 10, ID_ATENDIMENTO = id, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = 1, VOLUME = 1, PRECO_BRUTO_ITEM = valor, VALOR_ITEM = valor, VALOR_LIQUIDO_PAGO = valor });
            db.LJV_ATENDIMENTO_VENDEDOR.Add(new LJV_ATENDIMENTO_VENDEDOR { ID_BELTARO = 2, ID_ATENDIMENTO_VENDEDOR = id * 10, ID_ATENDIMENTO = id, ID_VENDEDOR = vendedor });
            if (tipo == 1)
                db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 2, ID_ATENDIMENTO_PGTO = id * 10, ID_ATENDIMENTO = id, LX_ID_TIPO_PGTO = 1, PARCELA = 1, VALOR = valor, VENCIMENTO = day, PARCELAS_CARTAO = 1 });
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

        /// <summary>
        /// The tabs that the model's tables aggregate and the sales tab (whose seller the view's search leaves to the client's
        /// search), of both screens, searched as the screen's filter writes its store, days and seller, answer the sale, return or
        /// cancellation of Carla in store L101 on day 1 only. The filter's operator and SKU (another operator than the till's),
        /// which the first commit keeps out of these tabs, change nothing, but the operator narrows the tab whose view holds it
        /// (TipoPagamentoPorTerminal). The sales tab reads them through the first commit's own SQL and is left out then.
        /// </summary>
        [TestCase(false)]
        [TestCase(true)]
        public void PaymentReturnAndCancellationTabsNarrowToTheFiltersStoreDaysAndSeller(bool operadorESku)
        {
            var search = Uri.EscapeDataString("[{\"Field\":\"V_RESUMO_VENDAS.ID_LOJA\",\"Value\":" + l101 + "},{\"Field\":\"V_RESUMO_VENDAS.DATA_ATENDIMENTO\",\"Operator\":\">=\",\"Value\":\"2024-03-04T00:00:00\"}," +
                "{\"Field\":\"V_RESUMO_VENDAS.DATA_ATENDIMENTO\",\"Operator\":\"<=\",\"Value\":\"2024-03-04T23:59:59\"},{\"Field\":\"V_RESUMO_VENDAS.ID_VENDEDOR\",\"Value\":" + v71 + "}" +
                (operadorESku ? ",{\"Field\":\"V_RESUMO_VENDAS.ID_OPERADOR\",\"Value\":" + v71 + "},{\"Field\":\"V_RESUMO_VENDAS.ID_SKU\",\"Value\":902}]" : "]"));
            var tabs = new[] { "TipoPagamento Valor 30", "TipoPagamentoDetalhado Valor 30", "TipoPagamentoPorTerminal Valor " + (operadorESku ? "" : "30"), "DevolucaoPorOperador ValorLiquido 8",
                "DevolucaoPorDia ValorLiquido 8", "DevolucaoPorTerminal ValorLiquido 8", "Devolucao ValorLiquido 8", "Cancelamento ValorLiquido 9", "OperacaoVenda ValorLiquidoVendaMenosDevolucao 22" }.Concat(operadorESku ? new string[0] : new[] { "Venda ValorLiquido 30" }).ToArray();
            var expected = tabs.Select(t => "ConsResumoVendasUpsell " + t).Concat(tabs.Select(t => "ConsResumoVendas " + t)).ToArray();
            var answered = expected.Select(e => e.Split(' ')).Select(e =>
            {
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01" + e[0] + "/GetVResumoVendas_" + e[1] + "ByEntitySearchNoAssociations?jEntitySearch=" + search, "ivo", "pw6"))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    return e[0] + " " + e[1] + " " + e[2] + " " + (response.StatusCode != HttpStatusCode.OK ? body : string.Join(",", JToken.Parse(body).Select(r => (decimal)r[e[2]])));
                }
            }).ToArray();
            Assert.AreEqual(expected, answered);
        }

        /// <summary>
        /// The tabs that the first commit's SQL reads (Loja, Venda), searched with a list of stores or a "has a value" condition
        /// (the upsell filter's data keys), answer ivo's sales of L101 and L200, or of L200, the only store with a flag: ivo's sale in
        /// L100 is left out, and so are tenant 1's sales.
        /// </summary>
        [TestCase("V_RESUMO_VENDAS.ID_LOJA\",\"Operator\":\"in\",\"Value\":[{0},{1}]", "L101,L200")]
        [TestCase("V_RESUMO_VENDAS.ID_BANDEIRA_REDE\",\"Operator\":\"ne\",\"Value\":\"\"", "L200")]
        public void SqlTabsReadAListOfStoresAndAConditionOnAValue(string condition, string stores)
        {
            var search = Uri.EscapeDataString("[{\"Field\":\"" + string.Format(condition, l101, l200) + "}]");
            var answered = new[] { "Loja", "Venda" }.Select(tab =>
            {
                using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_" + tab + "ByEntitySearchNoAssociations?jEntitySearch=" + search, "ivo", "pw6"))
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    return tab + " " + (response.StatusCode != HttpStatusCode.OK ? body : string.Join(",", JToken.Parse(body).Select(r => (string)r["CodLoja"]).Distinct().OrderBy(c => c)));
                }
            });
            Assert.AreEqual(new[] { "Loja " + stores, "Venda " + stores }, answered.ToArray());
        }

        /// <summary>
        /// The payment tab's Excel export (its search ends in the exported columns' LinqValidProperties clause and it sorts on
        /// the sales channel), searched by store L100, answers ivo's cash payment there (5) under the captions sent: tenant 1's
        /// payments in L100 (50 cash, 30 card) and ivo's payments in other stores are left out.
        /// </summary>
        [Test]
        public void PaymentTabExportAnswersTheStoresPaymentsOfTheCallersTenant()
        {
            var search = "[{\"Field\":\"V_RESUMO_VENDAS.ID_LOJA\",\"Value\":" + l100 + "}]";
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_TipoPagamentoToExcel", "ivo", "pw6", search, "Loja = L100", "[DescTipoPgto:Tipo],[Valor:Total]"));

            Assert.AreEqual(new[] { new[] { "Tipo", "Total" }, new[] { "Dinheiro", "5" } }, rows.Skip(1).ToArray());
        }

        /// <summary>
        /// The returns-per-operator report (the member that 096's report designer names, called with the report item), exported
        /// with a search by store L100, gives ivo's return there (1): tenant 1's return in L100 (25) and ivo's returns in L101 are
        /// left out.
        /// </summary>
        [Test]
        public void ReturnsPerOperatorReportReadsTheExportsSearch()
        {
            var search = "[{\"Field\":\"V_RESUMO_VENDAS.ID_LOJA\",\"Value\":" + l100 + "}]";
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCons01ConsResumoVendas/GetVResumoVendas_DevolucaoPorOperadorToReportXml", "ivo", "pw6", "Devolucoes", search, "Loja = L100", "", "", "false");

            Assert.AreEqual(new[] { 1m }, rows.Cast<VResumoVendas_DevolucaoPorOperador>().Select(r => r.ValorLiquido).ToArray());
        }

        /// <summary>
        /// The store tab's report, read by the first commit's SQL, which takes the caller's tenant, group and user from the signed-in
        /// user (the report reads outside the request, as the caller of its token): ivo's stores L101 and L200 of the search.
        /// </summary>
        [Test]
        public void StoreTabReportReadsTheSqlTabAsTheCallerSignedIn()
        {
            var search = "[{\"Field\":\"V_RESUMO_VENDAS.ID_LOJA\",\"Operator\":\"in\",\"Value\":[" + l101 + "," + l200 + "]}]";
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_LojaToReportXml", "ivo", "pw6", "Lojas", search, "Loja in L101, L200", "", "", "false");

            Assert.AreEqual("L101,L200", string.Join(",", rows.Select(r => (string)((dynamic)r).CodLoja).Distinct().OrderBy(c => c)));
        }
    }
}

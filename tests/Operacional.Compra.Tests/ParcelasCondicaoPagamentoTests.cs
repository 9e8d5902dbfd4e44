/*
 * Checks how payment terms become instalments, using the simulation action of both purchase
 * screens and the cash-flow projection of RegraPedido. The simulation tests run against terms that
 * Term inserts on the fly. The cash-flow test builds its own branch, order and line. A
 * product-history call for a SKU id with no product row checks that the purchase multiple comes
 * back as JSON null. Every Term call adds a fresh term and its filter row, and Instalment reads
 * that term's single simulated instalment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules.Compras;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>The instalments of payment terms (simulated for a purchase order, projected on the cash flow) and the product history of a SKU with no product row, as ana (tenant 1).</summary>
    [TestFixture]
    public class ParcelasCondicaoPagamentoTests
    {
        /// <summary>
        /// Counter shared by all Term calls in the run; it makes each CODIGO_COND_PAGTO different.
        /// </summary>
        private static int terms;

        /// <summary>An approved purchase term of tenant 1 in one instalment, open to every store, branch and supplier.</summary>
        private static int Term(byte tipo, int? dia2 = null, int? semana2 = null, int? entreParcelas = null)
        {
            using (var db = new BeltaroOperacional())
            {
                // The ++terms prefix gives the codes I90C1, I90C2 and so on. When dia2 or semana2
                // is given, the matching first fixed day or weekday is set to 0 so that only the
                // second one applies; otherwise both stay null.
                var termo = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, CODIGO_COND_PAGTO = "I90C" + ++terms, DESC_CONDICAO_PGTO = "Prazo", LX_TIPO_COND_PAGTO = tipo, UTILIZA_EM_COMPRAS = true, LX_COND_PAGTO_STATUS = 4,
                    PARCELAS_SUGESTAO = 1, DIAS_ENTRE_PARCELAS = entreParcelas, DIA_FIXO_1 = dia2 == null ? (int?)null : 0, DIA_FIXO_2 = dia2, DIA_FIXO_SEMANA_1 = semana2 == null ? (int?)null : 0, DIA_FIXO_SEMANA_2 = semana2 });
                // Saved here so the term has its generated id before the filter row refers to it.
                db.SaveChanges();
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_CONDICAO_PAGAMENTO = termo.ID_CONDICAO_PAGAMENTO, LX_COND_PAGTO_PADRAO_STATUS = 4 });
                db.SaveChanges();
                return termo.ID_CONDICAO_PAGAMENTO;
            }
        }

        /// <summary>
        /// Simulates a total of 250 for the seeded store, branch, supplier and group, picks the
        /// term by id and expects exactly one instalment; Single throws on none or on more.
        /// </summary>
        private static JObject Instalment(string controller, int term) =>
            (JObject)Get(controller + "/SimulacaoCondicaoPagamento?ValorTotal=250&IdLoja=1&IdFilialPfj=10&IdFornecedor=1&IdGpecon=1").Single(t => (int)t["Id"] == term)["Parcelas"].Single();

        [TestCase("BeltaroOperacionalCompraPedidoCompra")]
        [TestCase("BeltaroOperacionalCompraPedidoCompraProduto")]
        public void TheSimulatedInstalmentOfACashTermTotalsTheWholeValue(string controller)
        {
            // Term type 1 with one suggested instalment: that instalment's Total is the full 250.
            Assert.AreEqual(250m, (decimal)Instalment(controller, Term(1))["Total"]);
        }

        [TestCase("BeltaroOperacionalCompraPedidoCompra")]
        [TestCase("BeltaroOperacionalCompraPedidoCompraProduto")]
        public void ASimulatedTermWithOnlyItsSecondFixedDayOrWeekdayFallsOnIt(string controller)
        {
            // A day and a weekday other than today's (and than Sunday), so that the instalment must move.
            var dia = DateTime.Today.Day == 20 ? 10 : 20;
            var semana = DateTime.Today.DayOfWeek == DayOfWeek.Wednesday ? DayOfWeek.Thursday : DayOfWeek.Wednesday;
            // The instalment's Data must fall on day 20 of a month, or on day 10 when today is the
            // 20th.
            Assert.AreEqual(dia, ((DateTime)Instalment(controller, Term(2, dia2: dia))["Data"]).Day, "fixed days 0 and " + dia);
            // The weekday is stored as DayOfWeek plus one, so Wednesday (3) goes in as 4 and
            // Thursday (4) as 5, while the assertion compares against the DayOfWeek itself.
            Assert.AreEqual(semana, ((DateTime)Instalment(controller, Term(2, semana2: (int)semana + 1))["Data"]).DayOfWeek, "fixed weekdays 0 and " + semana);
        }

        [TestCase("BeltaroOperacionalCompraPedidoCompra", "QtdeMultipla")]
        [TestCase("BeltaroOperacionalCompraPedidoCompraProduto", "multiplo")]
        public void TheHistoryOfASkuWithNoProductRowHasNoPurchaseMultiple(string controller, string multiplo)
        {
            // SKU id 999999 stands for a SKU with no product row; the two screens name the
            // multiple differently, so each test case passes its own field name.
            var historico = Get(controller + "/HistoricoProduto?idGpecon=1&idSku=999999&idLoja=1&dataInicial=2024-01-01&dataFinal=2024-12-31").Single();

            // The property must be present and hold JSON null; a missing property makes the
            // indexer return a C# null, and reading .Type on it would throw.
            Assert.AreEqual(JTokenType.Null, historico[multiplo].Type);
        }

        [Test]
        public void TheCashFlowOfAnOrderWhoseTermSetsNoWeekdayKeepsTheDueDate()
        {
            // The same seed day that Program uses, for the new branch, order and line.
            var day = new DateTime(2024, 5, 6);
            GALRALIO_PEDIDO pedido;
            GALRALIO_PEDIDO_ITEM item;
            using (var db = new BeltaroOperacional())
            {
                // A branch PFJ with its own document number, which the cash-flow query below uses
                // to select this order alone.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CNPJ_CPF = "90000000000190", DATA_CADASTRO = day, DATA_ALTERACAO = day, INDICA_FILIAL = true });
                db.SaveChanges();
                // This branch row is written by the next SaveChanges, together with the order.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F90", NOME_FILIAL = "Filial 90" });
                // Supplier and store are copied from the seeded order, so the new order needs no
                // rows of its own for them.
                var modelo = db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido);
                // Term(2, entreParcelas: 30) opens its own context and saves a term with 30 days
                // between instalments and no fixed days or weekdays.
                pedido = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 590, ID_FORNECEDOR = modelo.ID_FORNECEDOR, ID_FILIAL_PEDIDO = pfj.ID_PFJ, ID_LOJA = modelo.ID_LOJA, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, DATA_DIGITACAO = day, DATA_EMISSAO = day, ID_PEDIDO_STATUS = Elaboracao, ID_CONDICAO_PAGAMENTO = Term(2, entreParcelas: 30) });
                db.SaveChanges();
                // The line reuses the SKU of the seeded line whose id is Item.
                item = db.GALRALIO_PEDIDO_ITEM.Add(new GALRALIO_PEDIDO_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO, ID_SKU = db.GALRALIO_PEDIDO_ITEM.First(i => i.ID_GALRALIO_PEDIDO_ITEM == Item).ID_SKU, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = Elaboracao, QTDE_PEDIDO = 10, QTDE_ENTREGAR = 10, VALOR_PEDIDO_LIQUIDO = 250, DATA_ENTREGA_ORIGINAL = day, DATA_ENTREGA_PREVISTA = day, DATA_ENTREGA_LIMITE = day });
                db.SaveChanges();
            }
            try
            {
                // Asks only for branches with this document number, so Single sees just the order
                // built here.
                var fluxo = new RegraPedido().BuscaPedidoFluxoCaixa(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), new List<string> { "90000000000190" }).Single();

                // The term names no weekday, so the date 30 days after the order's day is kept
                // without being moved.
                Assert.AreEqual(new DateTime(2024, 6, 5), fluxo.DATA_ENTREGA, "30 days after Monday 6 May, a Wednesday, with no weekday to move it to");
            }
            finally
            {
                // Only the order and its line are removed, and this runs even when the assertion
                // fails.
                using (var db = new BeltaroOperacional())
                {
                    db.GALRALIO_PEDIDO_ITEM.Remove(db.GALRALIO_PEDIDO_ITEM.Find(item.ID_GALRALIO_PEDIDO_ITEM));
                    db.GALRALIO_PEDIDO.Remove(db.GALRALIO_PEDIDO.Find(pedido.ID_GALRALIO_PEDIDO));
                    db.SaveChanges();
                }
            }
        }
    }
}

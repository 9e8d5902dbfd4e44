/*
 * Covers the purchase-file imports on short rows, the item payment-term lookups of branch 10 on
 * both order screens, the order in which the batch run offers payment terms, and the authorization
 * of the assortment counts. OneTimeSetUp records the highest existing batch ID and adds two
 * payment terms with their branch filters. OneTimeTearDown removes those terms and every batch
 * above the recorded ID, so only the batches the tests add are deleted. The tests read the term
 * IDs from the fields the setup fills.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.Infrastructure.Models;
using Beltaro.Operacional.Compra.BV.Processos;
using Beltaro.Tools;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>
    /// The purchase files' imports on short rows, the payment terms a branch's lookups and the batch
    /// run offer, and the assortment counts' authorization. Two payment terms of branch 10 are added (one only for supplier
    /// 90, activated first; one for any supplier, activated later) and removed afterwards with the batch rows the imports add.
    /// </summary>
    [TestFixture]
    public class ImportacaoLoteCondicaoPagamentoTests
    {
        /// <summary>
        /// Filled once by Seed and read by the tests and by Restore: the highest batch ID before
        /// any import, and the IDs of the supplier-bound and the general payment term.
        /// </summary>
        private int ultimoLote, porFornecedor, geral;

        [OneTimeSetUp]
        public void Seed()
        {
            using (var db = new BeltaroOperacional())
            {
                // Max throws on an empty table, so the fixture needs at least one seeded batch.
                ultimoLote = db.GALRALIO_PEDIDO_LOTE.Max(l => l.ID_GALRALIO_PEDIDO_LOTE);
                // The supplier-90 term is activated on 1 January and the general one on 1 March;
                // the batch-run test relies on this order.
                porFornecedor = Termo(db, "PF", new DateTime(2024, 1, 1), 90);
                geral = Termo(db, "GE", new DateTime(2024, 3, 1), null);
            }
        }

        private static int Termo(BeltaroOperacional db, string codigo, DateTime ativar, int? fornecedor)
        {
            // Saved at once so the generated ID_CONDICAO_PAGAMENTO can be set on the filter.
            var termo = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, CODIGO_COND_PAGTO = codigo, DESC_CONDICAO_PGTO = "30 dias " + codigo, LX_TIPO_COND_PAGTO = 1, UTILIZA_EM_COMPRAS = true, LX_COND_PAGTO_STATUS = 4 });
            db.SaveChanges();
            // A null supplier leaves the filter open to any supplier of branch 10.
            db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_CONDICAO_PAGAMENTO = termo.ID_CONDICAO_PAGAMENTO, ID_FILIAL_PFJ = 10, ID_FORNECEDOR = fornecedor, DATA_ATIVAR = ativar, LX_COND_PAGTO_PADRAO_STATUS = 4 });
            db.SaveChanges();
            return termo.ID_CONDICAO_PAGAMENTO;
        }

        [OneTimeTearDown]
        public void Restore()
        {
            using (var db = new BeltaroOperacional())
            {
                // Batch items go before their batches and filters before their terms, with a
                // SaveChanges between filters and terms.
                db.GALRALIO_PEDIDO_LOTE_ITEM.RemoveRange(db.GALRALIO_PEDIDO_LOTE_ITEM.Where(i => i.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.GALRALIO_PEDIDO_LOTE.RemoveRange(db.GALRALIO_PEDIDO_LOTE.Where(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.RemoveRange(db.LNF_CONDICAO_PAGAMENTO_FILTRO.Where(f => f.ID_CONDICAO_PAGAMENTO == porFornecedor || f.ID_CONDICAO_PAGAMENTO == geral));
                db.SaveChanges();
                db.LNF_CONDICAO_PAGAMENTO.RemoveRange(db.LNF_CONDICAO_PAGAMENTO.Where(c => c.ID_CONDICAO_PAGAMENTO == porFornecedor || c.ID_CONDICAO_PAGAMENTO == geral));
                db.SaveChanges();
            }
        }

        [Test]
        public void PedidoCompraProdutoBatchImportTakesAShortRowAndATrailingBlankLine()
        {
            var content = new MultipartFormDataContent();
            // The row S1;2 has no value for L999, and the blank line after it must be ignored.
            content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes("Codigo_SKU;L100;L999\nS1;2\n\n")), "file", "lote.csv");
            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraPedidoCompraProduto/InserirListaDePedidoDeCompra", "ana", "pw1", content))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                // Single expects exactly one new batch for L100.
                var centro = db.GALRALIO_PEDIDO_LOTE.Include("GALRALIO_PEDIDO_LOTE_ITEM_LISTA").Single(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote && l.COD_LOJA == "L100");
                Assert.AreEqual(new object[] { true, false }, new object[] { centro.INDICA_PENDENTE, centro.INDICA_ERRO });
                // One line is expected for the store's column: S1 with 2 and no error.
                Assert.AreEqual(new object[] { "S1", 2m, false }, centro.GALRALIO_PEDIDO_LOTE_ITEM_LISTA.Select(i => new object[] { i.COD_SKU, i.QTDE, i.INDICA_ERRO }).Single(), "the blank line adds no line");
            }
        }

        [Test]
        public void PedidoCompraFileImportsSkipARowWithoutTheStoresColumnAndPriceARowWithoutPriceAtZero()
        {
            // The row has no L200 value, so reading by store L200 is expected to yield no item.
            var porLoja = CsvHelper.ReadCsVPedidoCompraPorLoja(Csv("Codigo_SKU;L100;L200\nS1;2\n\n"), new PedidoItemData(), "L200");
            // The row lacks Preco_Unitario; its price is expected to be 0.
            var itens = CsvHelper.ReadCsVPedidoCompra(Csv("Codigo_SKU;Quantidade;Preco_Unitario\nS1;3\n"), new PedidoItemData());

            Assert.IsEmpty(porLoja);
            Assert.AreEqual(new object[] { "S1", 3m, 0m }, itens.Select(i => new object[] { i.CodSku, i.QtdePedido, i.PrecoUnitarioBruto }).Single());
        }

        private static Stream Csv(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        [Test]
        public void ItemPaymentTermLookUpsOfABranchWithoutSupplierListTheBranchsTerms()
        {
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompra.LookUpLnfCondicaoPagamentoItem> compra = null;
            IQueryable<Beltaro.Operacional.Compra.BV.PedidoCompraProduto.LookUpLnfCondicaoPagamentoItem> produto = null;

            // Both lookups fill their ref query from an empty second argument and the branch-10
            // search.
            Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedidoItem.OnLookingUpLookUpLnfCondicaoPagamentoItem(ref compra, "", Filial());
            Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedidoItem.OnLookingUpLookUpLnfCondicaoPagamentoItem(ref produto, "", Filial());

            // IsSubsetOf allows other terms of the branch in the result; only the two seeded ones
            // must be present.
            CollectionAssert.IsSubsetOf(new[] { porFornecedor, geral }, compra.Select(c => c.IdCondicaoPagamento).ToArray(), "order screen");
            CollectionAssert.IsSubsetOf(new[] { porFornecedor, geral }, produto.Select(c => c.IdCondicaoPagamento).ToArray(), "order-products screen");
        }

        /// <summary>
        /// A search on IdFilialPfj == "10", with the value given as a string.
        /// </summary>
        private static EntitySearch Filial()
        {
            var search = new EntitySearch("LookUpLnfCondicaoPagamentoItem");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "10"));
            return search;
        }

        [Test]
        public void BatchRunOffersFirstThePaymentTermActivatedLast()
        {
            int loja;
            using (var db = new BeltaroOperacional())
                loja = db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido).ID_LOJA ?? 0;

            // Keeping only the two seeded terms makes the order check independent of any other
            // terms.
            var ids = new PedidoCompraLote().SelectIdCondicaoPagamento(10, loja, 1, 1).Where(id => id == porFornecedor || id == geral);

            // The general term, activated on 1 March, is expected before the supplier-90 term,
            // activated on 1 January: the one activated last comes first.
            Assert.AreEqual(new[] { geral, porFornecedor }, ids.ToArray());
        }

        [Test]
        public void AssortmentCountsAskTheQueryPermission()
        {
            // Exactly one assortment is counted for ana; both counts refuse rui.
            Assert.AreEqual(1, new Beltaro.Operacional.Compra.BV.SugestaoCompra.SugestaoCompraDomainService(Headers()).GetStkLojaSortimentoCounting(null));
            Assert.Throws<DomainException>(() => new Beltaro.Operacional.Compra.BV.SugestaoCompra.SugestaoCompraDomainService(Headers("rui", "pw2")).GetStkLojaSortimentoCounting(null));
            Assert.Throws<DomainException>(() => new Beltaro.Operacional.Compra.BV.SugestaoCompras.SugestaoComprasDomainService(Headers("rui", "pw2")).GetSkuFiltroCounting(null));
        }
    }
}

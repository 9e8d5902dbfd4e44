/*
 * Drives the order screens' file imports over HTTP through Host.Send as ana, then checks the rows
 * they wrote. Seed adds SKU IMP1 with bar code 7890001 and a fresh order 502 that copies the
 * seeded order's supplier and store, and it snapshots every batch. Restore deletes what the
 * imports and tests added, child rows first, and writes the snapshot's pending, error and log
 * values back onto the batches that existed before. Upload builds the multipart request and
 * DadosPedido supplies the header fields of order 502. Two lookups are read through the Get
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>
    /// The order screens' file imports through their controllers as ana: the order screen's item import into an order
    /// of its own, and the order-products screen's batch import and batch run. The rows they insert and the seeded batches' states
    /// are put back afterwards, so the other fixtures see the seed as it was.
    /// </summary>
    [TestFixture]
    public class ImportacaoPedidoTests
    {
        /// <summary>
        /// IDs set by Seed: the new order, the new SKU and the highest batch ID before the tests
        /// run.
        /// </summary>
        private int pedido, sku, ultimoLote;
        /// <summary>
        /// Untracked copy of every batch as seeded, used by Restore to put back their flags and
        /// logs.
        /// </summary>
        private List<GALRALIO_PEDIDO_LOTE> lotesAntes;

        [OneTimeSetUp]
        public void Seed()
        {
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 6);
                // The seeded order lends its supplier and store to the new one.
                var semente = db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido);
                var novoSku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "IMP1", DESC_SKU = "Calça Preta" });
                var novo = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 502, ID_FORNECEDOR = semente.ID_FORNECEDOR, ID_FILIAL_PEDIDO = 10, ID_LOJA = semente.ID_LOJA, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, DATA_DIGITACAO = day, DATA_EMISSAO = day, ID_PEDIDO_STATUS = Elaboracao });
                // Saves so the new SKU has its generated ID before the bar code refers to it.
                db.SaveChanges();
                db.PRD_SKU_CODIGO_BARRA.Add(new PRD_SKU_CODIGO_BARRA { ID_BELTARO = 1, ID_SKU = novoSku.ID_SKU, CODIGO_BARRA = "7890001", LX_TIPO_CODIGO_BARRA = 1 });
                db.SaveChanges();
                pedido = novo.ID_GALRALIO_PEDIDO;
                sku = novoSku.ID_SKU;
                // AsNoTracking keeps the copies detached, so later changes made through this
                // context do not reach them.
                lotesAntes = db.GALRALIO_PEDIDO_LOTE.AsNoTracking().ToList();
                // Max throws on an empty list, so at least one batch must be seeded.
                ultimoLote = lotesAntes.Max(l => l.ID_GALRALIO_PEDIDO_LOTE);
            }
        }

        [OneTimeTearDown]
        public void Restore()
        {
            using (var db = new BeltaroOperacional())
            {
                // The first save removes the new order's items and the added batches with their
                // items; the order, bar code and SKU go in the second save.
                db.GALRALIO_PEDIDO_ITEM.RemoveRange(db.GALRALIO_PEDIDO_ITEM.Where(i => i.ID_GALRALIO_PEDIDO == pedido));
                db.GALRALIO_PEDIDO_LOTE_ITEM.RemoveRange(db.GALRALIO_PEDIDO_LOTE_ITEM.Where(i => i.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.GALRALIO_PEDIDO_LOTE.RemoveRange(db.GALRALIO_PEDIDO_LOTE.Where(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote));
                db.SaveChanges();
                db.GALRALIO_PEDIDO.RemoveRange(db.GALRALIO_PEDIDO.Where(p => p.ID_GALRALIO_PEDIDO == pedido));
                db.PRD_SKU_CODIGO_BARRA.RemoveRange(db.PRD_SKU_CODIGO_BARRA.Where(b => b.ID_SKU == sku));
                db.PRD_SKU_PRODUTO.RemoveRange(db.PRD_SKU_PRODUTO.Where(s => s.ID_SKU == sku));
                // Batches added during the run are already deleted; each snapshot row is found
                // again by ID, and its pending flag, error flag and log are restored.
                foreach (var antes in lotesAntes)
                {
                    var lote = db.GALRALIO_PEDIDO_LOTE.Single(l => l.ID_GALRALIO_PEDIDO_LOTE == antes.ID_GALRALIO_PEDIDO_LOTE);
                    lote.INDICA_PENDENTE = antes.INDICA_PENDENTE;
                    lote.INDICA_ERRO = antes.INDICA_ERRO;
                    lote.LOG = antes.LOG;
                }
                db.SaveChanges();
            }
        }

        /// <summary>A multipart POST as ana: the form fields and one file.</summary>
        private static HttpResponseMessage Upload(string path, string csv, Dictionary<string, string> campos = null)
        {
            var content = new MultipartFormDataContent();
            // With no fields given, the form holds only the file part.
            foreach (var campo in campos ?? new Dictionary<string, string>())
                content.Add(new StringContent(campo.Value), campo.Key);
            // The file part is named "file", with the file name pedido.csv.
            content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes(csv)), "file", "pedido.csv");
            return Host.Send(HttpMethod.Post, path, "ana", "pw1", content);
        }

        /// <summary>
        /// Header fields for order 502; DataEntregaPrevista, 10 June 2024, is the date the imported
        /// items are expected to carry.
        /// </summary>
        private Dictionary<string, string> DadosPedido() => new Dictionary<string, string>
        {
            { "IdGalralioPedido", pedido.ToString() }, { "IdOperacaoFinalidade", "1" }, { "IdCondicaoPagamento", "0" }, { "DescCondicaoPgto", "" },
            { "NumeroPedido", "502" }, { "DescStatus", "Em Elaboração" }, { "LxStatusGalralioPedido", "1" }, { "DataEntregaLimite", "2024-06-20" },
            { "DataEntregaPrevista", "2024-06-10" }, { "NumPedidoFornecedor", "PF-1" }, { "IdPedidoStatus", Elaboracao.ToString() },
        };

        [Test]
        public void PedidoCompraImportsTheFilesLinesIntoTheOrderAndCritiquesUnknownSkusAndEmptyQuantities()
        {
            JObject answer;
            // Six rows: IMP1 3 at 10, IMP1 2 at 10, bar code 7890001 1 at 10, an unknown NOPE,
            // IMP1 with quantity 0, and a row without SKU.
            using (var response = Upload("BeltaroOperacionalCompraPedidoCompra/InsereItensPedido",
                "Codigo_SKU;Quantidade;Preco_Unitario\nIMP1;3;10\nIMP1;2;10\n7890001;1;10\nNOPE;4;5\nIMP1;0;7\n;6;1\n", DadosPedido()))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                answer = JObject.Parse(body);
            }

            // Five rows are counted: the six less the one without SKU.
            Assert.AreEqual(5, (int)answer["Linhas"], "the line without SKU is skipped");
            // Two critiques, in any order: NOPE is unknown and IMP1's zero quantity is refused.
            CollectionAssert.AreEquivalent(new[] { "NOPE: SKU não cadastrado", "IMP1: Quantidade deve ser maior que zero" },
                answer["Criticas"].Select(c => (string)c["CodSku"] + ": " + (string)c["DescProblema"]));
            using (var db = new BeltaroOperacional())
            {
                // Sorted by quantity descending, so the merged IMP1 item (5) comes before the
                // bar-code item (1).
                var itens = db.GALRALIO_PEDIDO_ITEM.Where(i => i.ID_GALRALIO_PEDIDO == pedido).OrderByDescending(i => i.QTDE_PEDIDO).ToList();
                var item = itens.First();
                // Worked: 3 + 2 = 5 units at 10 gives a gross value of 50.
                Assert.AreEqual(new object[] { sku, 5m, 10m, 50m, new DateTime(2024, 6, 10), 1 },
                    new object[] { item.ID_SKU, item.QTDE_PEDIDO, item.PRECO_UNITARIO_BRUTO, item.VALOR_PEDIDO_BRUTO, item.DATA_ENTREGA_PREVISTA, item.ID_BELTARO }, "the two lines of one SKU and price are one item");
                // The bar-code row stays a separate item of the same SKU, with quantity 1.
                Assert.AreEqual(new object[] { sku, 1m }, new object[] { itens[1].ID_SKU, itens[1].QTDE_PEDIDO }, "the bar code's line is its SKU's item");
                // Order total 6 = 5 + 1; the unknown, zero-quantity and SKU-less rows add nothing.
                Assert.AreEqual(6m, db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == pedido).QTDE_TOTAL_PEDIDO);
            }
        }

        [Test]
        public void PedidoCompraRefusesAFileWithoutTheQuantityColumn()
        {
            // The quantity column is named Qtde instead of Quantidade, so the import must fail
            // with a format message.
            using (var response = Upload("BeltaroOperacionalCompraPedidoCompra/InsereItensPedido", "Codigo_SKU;Qtde;Preco_Unitario\nIMP1;3;10\n", DadosPedido()))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains("não está no formato correto", response.Content.ReadAsStringAsync().Result);
            }
        }

        [Test]
        public void PedidoCompraProdutoImportsABatchPerStoreWithItsLines()
        {
            // The store columns are L100 and L999; the second row's L100 value is x, not a number.
            using (var response = Upload("BeltaroOperacionalCompraPedidoCompraProduto/InserirListaDePedidoDeCompra", "Codigo_SKU;L100;L999\nIMP1;2;1\nIMP1;x;3\n"))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var lotes = db.GALRALIO_PEDIDO_LOTE.Include("GALRALIO_PEDIDO_LOTE_ITEM_LISTA").Where(l => l.ID_GALRALIO_PEDIDO_LOTE > ultimoLote).ToList();
                var centro = lotes.Single(l => l.COD_LOJA == "L100");
                var desconhecida = lotes.Single(l => l.COD_LOJA == "L999");
                // The L100 batch is pending, without error, and in group 1.
                Assert.AreEqual(new object[] { true, false, 1 }, new object[] { centro.INDICA_PENDENTE, centro.INDICA_ERRO, centro.ID_GPECON });
                // The unknown store L999 gives a batch that is not pending, is marked as an error
                // and names the store in its log.
                Assert.AreEqual(new object[] { false, true }, new object[] { desconhecida.INDICA_PENDENTE, desconhecida.INDICA_ERRO });
                StringAssert.Contains("Não foi encontrado o cadastro da loja: L999", desconhecida.LOG);
                // Both L100 lines point to IMP1: 2 without error, and the x line with error, whose
                // stored quantity is null or 0.
                CollectionAssert.AreEquivalent(new object[] { (2m, false, (int?)sku), (0m, true, (int?)sku) },
                    centro.GALRALIO_PEDIDO_LOTE_ITEM_LISTA.Select(i => (object)(i.QTDE ?? 0, i.INDICA_ERRO, i.ID_SKU)));
                StringAssert.Contains("Quantidade inválida: x", centro.LOG);
            }
        }

        [Test]
        public void PedidoCompraProdutoRunMarksABatchWhoseOrderItCantBuild()
        {
            int lote;
            using (var db = new BeltaroOperacional())
            {
                var loja = db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido).ID_LOJA;
                // A pending batch of one IMP1 line for the seeded order's store, added directly so
                // the run has something to process.
                var novo = db.GALRALIO_PEDIDO_LOTE.Add(new GALRALIO_PEDIDO_LOTE { ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = loja, COD_LOJA = "L100", DATA_IMPORTACAO = DateTime.Now, INDICA_PENDENTE = true });
                db.SaveChanges();
                db.GALRALIO_PEDIDO_LOTE_ITEM.Add(new GALRALIO_PEDIDO_LOTE_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO_LOTE = novo.ID_GALRALIO_PEDIDO_LOTE, ID_SKU = sku, COD_SKU = "IMP1", QTDE = 2 });
                db.SaveChanges();
                lote = novo.ID_GALRALIO_PEDIDO_LOTE;
            }

            // No default supplier is set up (COMPRAS_ID_FORNECEDOR_PADRAO), so the run can't build the store's order.
            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraPedidoCompraProduto/CriarPedidoDeCompraEmLote", "ana", "pw1", new StringContent("")))
                Assert.AreEqual(HttpStatusCode.NoContent, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var depois = db.GALRALIO_PEDIDO_LOTE.Single(l => l.ID_GALRALIO_PEDIDO_LOTE == lote);
                // After the run the batch is no longer pending, is marked as an error and has no
                // order linked.
                Assert.AreEqual(new object[] { false, true, null }, new object[] { depois.INDICA_PENDENTE, depois.INDICA_ERRO, depois.ID_GALRALIO_PEDIDO });
                StringAssert.Contains("Houve um erro ao Criar o pedido da Loja: L100", depois.LOG);
            }
        }

        [Test]
        public void PedidoCompraServesTheMetadataOfItsCritiqueView()
        {
            // Asks the order controller for the metadata of CriticasSKU; Single expects exactly
            // one entry.
            var metadata = Get("BeltaroOperacionalCompraPedidoCompra/GetMetaData?entityName=CriticasSKU").Single();

            Assert.AreEqual("CriticasSKU", (string)metadata["ClassName"]);
            StringAssert.Contains("DescProblema", metadata.ToString());
        }

        [Test]
        public void PedidoCompraProdutoLooksUpTheDocumentTypes()
        {
            // Document type 1 is expected among the lookup rows, with the code PCO.
            var row = Get("BeltaroOperacionalCompraPedidoCompraProduto/GetAllLookUpMvdDocumentoTipo").Single(r => (int)r["IdDocumentoTipo"] == 1);

            Assert.AreEqual(new object[] { "PCO", "Pedido de Compra" }, new object[] { (string)row["SiglaDocumentoTipo"], (string)row["DescDocumentoTipo"] });
        }
    }
}

using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// Through the running program as ana: finishing count lines of which only one is in analysis, the count
    /// lines of a purchase order with two SKUs, confirming a slip whose incoming invoice can't be updated, the grouped
    /// invoicing of a slip already finished, and the kardex query sent as a GET with its paging in the query string.
    /// </summary>
    [TestFixture]
    public class FinalizacaoRomaneioTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 14);

        private static HttpResponseMessage Post(string path, JToken body) =>
            Program.Host.Send(HttpMethod.Post, path, "ana", "pw1", new StringContent(body.ToString(), Encoding.UTF8, "application/json"));

        /// <summary>A slip with two count lines, the first in analysis (3), the second still being counted (1).</summary>
        [Test]
        public void SlipCountFinishRefusesLinesNotAllInAnalysis()
        {
            long[] lines;
            using (var db = new BeltaroOperacional())
            {
                var id = Program.FirstTenantSlip(db, 9201, 2, Day);
                lines = new[] { 3, 1 }.Select(status =>
                {
                    var item = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = id, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 5, VALOR_ROMANEIO_ITEM = 50, DATA_STK_MOV = Day });
                    db.SaveChanges();
                    var line = db.STK_ROMANEIO_CONFERENCIA.Add(new STK_ROMANEIO_CONFERENCIA { ID_BELTARO = 1, ID_STK_ROMANEIO = id, ID_SKU = Program.IdSku, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, QTDE_CONFERENCIA = 5, LX_STATUS_CONFERENCIA = status, LX_STATUS_CONFRONTO = 1, DATA_CONFERENCIA = Day });
                    db.SaveChanges();
                    return line.ID_STK_ROMANEIO_CONFERENCIA;
                }).ToArray();
            }
            var body = new JArray(new JObject { ["IdStkRomaneioConferencia"] = lines[0], ["LxStatusConferencia"] = 3 }, new JObject { ["IdStkRomaneioConferencia"] = lines[1], ["LxStatusConferencia"] = 1 });
            using (var response = Post("BeltaroOperacionalEstoqueConferenciaEntradaProdutos/FinalizarItens", body))
                Assert.IsFalse(response.IsSuccessStatusCode);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new[] { 3, 1 }, lines.Select(l => (int)db.STK_ROMANEIO_CONFERENCIA.Single(c => c.ID_STK_ROMANEIO_CONFERENCIA == l).LX_STATUS_CONFERENCIA).ToArray());
        }

        /// <summary>
        /// A purchase order with an item of each SKU: each count line takes its item's SKU (not the one the request names), and
        /// finishing the first in analysis with the second still counted is refused.
        /// </summary>
        [Test]
        public void PurchaseOrderCountLinesTakeTheirItemsSkuAndFinishOnlyAllInAnalysis()
        {
            const string prefix = "BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntrada/";
            int idPedido;
            using (var db = new BeltaroOperacional())
            {
                var filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                if (!db.TBC_FORNECEDOR.Any(f => f.ID_FORNECEDOR == filial))
                    db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = filial, CODIGO_FORNECEDOR = "FS1", NOME_FORNECEDOR = "Fornecedor Sul" });
                var status = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Aberto", INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                db.SaveChanges();
                var pedido = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_PEDIDO = 9202, ID_OPERACAO_FINALIDADE = 1, ID_FORNECEDOR = filial, ID_FILIAL_PEDIDO = filial, DATA_DIGITACAO = Day, DATA_EMISSAO = Day, VALOR_ORIGINAL_TOTAL = 300, VALOR_ENTREGAR_TOTAL = 300, ID_PEDIDO_STATUS = status.ID_PEDIDO_STATUS, QTDE_TOTAL_PEDIDO = 15, QTDE_TOTAL_ENTREGAR = 15 });
                db.SaveChanges();
                foreach (var sku in new[] { Program.IdSku, Program.IdSku2 })
                    db.GALRALIO_PEDIDO_ITEM.Add(new GALRALIO_PEDIDO_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO, ID_OPERACAO_FINALIDADE = 1, ID_SKU = sku, PRECO_UNITARIO_BRUTO = 20, QTDE_PEDIDO = 10, VALOR_PEDIDO_BRUTO = 200, VALOR_PEDIDO_LIQUIDO = 200, QTDE_ENTREGAR = 10, DATA_ENTREGA_ORIGINAL = Day, DATA_ENTREGA_PREVISTA = Day, DATA_ENTREGA_LIMITE = Day, ID_PEDIDO_STATUS = status.ID_PEDIDO_STATUS });
                db.SaveChanges();
                idPedido = pedido.ID_GALRALIO_PEDIDO;
            }
            using (var response = Program.Get(prefix + "InsereConferencias?idGalralioPedido=" + idPedido + "&idSku=" + Program.IdSku))
                Assert.IsTrue(response.IsSuccessStatusCode, response.Content.ReadAsStringAsync().Result);
            GALRALIO_PEDIDO_CONFERENCIA[] lines;
            using (var db = new BeltaroOperacional())
            {
                lines = db.GALRALIO_PEDIDO_CONFERENCIA.Where(c => c.ID_GALRALIO_PEDIDO == idPedido).OrderBy(c => c.ID_GALRALIO_PEDIDO_CONFERENCIA).ToArray();
                Assert.AreEqual(lines.Select(l => db.GALRALIO_PEDIDO_ITEM.Single(i => i.ID_GALRALIO_PEDIDO_ITEM == l.ID_GALRALIO_PEDIDO_ITEM).ID_SKU).ToArray(), lines.Select(l => l.ID_SKU).ToArray());
                Assert.AreEqual(new[] { Program.IdSku, Program.IdSku2 }, lines.Select(l => l.ID_SKU).OrderBy(s => s).ToArray());
            }
            var body = new JArray(new JObject { ["IdGalralioPedidoConferencia"] = lines[0].ID_GALRALIO_PEDIDO_CONFERENCIA, ["LxStatusConferencia"] = 3 }, new JObject { ["IdGalralioPedidoConferencia"] = lines[1].ID_GALRALIO_PEDIDO_CONFERENCIA, ["LxStatusConferencia"] = 1 });
            using (var response = Post(prefix + "FinalizarItens", body))
                Assert.IsFalse(response.IsSuccessStatusCode);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(0, db.GALRALIO_PEDIDO_CONFERENCIA.Count(c => c.ID_GALRALIO_PEDIDO == idPedido && c.LX_STATUS_CONFERENCIA == 4));
        }

        /// <summary>A slip whose incoming invoice is not in the administrative module: the confirmation fails and the slip stays open.</summary>
        [Test]
        public void StockConfirmationReportsASlipWhoseInvoiceCantBeUpdated()
        {
            long id;
            using (var db = new BeltaroOperacional())
            {
                id = Program.FirstTenantSlip(db, 9203, 1, Day);
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = id, ID_PFJ = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ, LX_INDICADOR_PRESENCA = 1, EX_ID_NOTA_FISCAL_ENTRADA = 920399 });
                db.SaveChanges();
            }
            using (var response = Post("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransito/ExecutaConfirmacaoEstoque", JArray.Parse("[{\"IdStkRomaneio\":" + id + ",\"DataStkRomaneio\":\"2024-05-20T00:00:00\"}]")))
            {
                Assert.IsFalse(response.IsSuccessStatusCode);
                StringAssert.Contains("Nota Fiscal de Entrada não encontrada", response.Content.ReadAsStringAsync().Result);
            }
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1, db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == id).LX_STATUS_ROMANEIO);
        }

        /// <summary>A slip already finished (status 3) sent again to the grouped invoicing: answered with a message, nothing issued.</summary>
        [Test]
        public void GroupedInvoicingOfAFinishedSlipAnswersAMessage()
        {
            long id;
            using (var db = new BeltaroOperacional())
                id = Program.FirstTenantSlip(db, 9204, 3, Day);
            using (var response = Post("BeltaroOperacionalEstoqueRomaneioNfAgrupada/EmiteNotaFiscal", new JArray(id)))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.Contains("Nenhum romaneio disponível", body);
            }
        }

        /// <summary>The kardex query as a GET with its paging in the query string reaches the query (not the "no filter, no paging" refusal).</summary>
        [TestCase("BeltaroOperacionalEstoqueRomaneioApi")]
        [TestCase("BeltaroOperacionalEstoqueRomaneio")]
        public void KardexQueryReadsItsPagingFromTheQueryString(string prefix)
        {
            using (var response = Program.Get(prefix + "/ConsultarKardex?PageNumber=1&PageSize=10"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.DoesNotContain("PageNumber e PageSize", body);
            }
        }
    }
}

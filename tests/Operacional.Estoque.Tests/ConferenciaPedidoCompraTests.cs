/*
 * Runs the purchase-order count screen over HTTP against one order, inserted once for the whole
 * fixture. The Order attributes chain the first three tests. The first reads the order together
 * with the count line the controller creates from its item. The second finds that line in the
 * database and posts a count of 12. The third filters on the status the second left behind. The
 * two unordered tests send lines the controller must refuse and match its message.
 */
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
    /// The count of a purchase order's products on entry (ConferenciaProdutosPedidoComprasEntrada), on an order 501 of the
    /// program's branch with one item of 10 units of the first SKU, from a supplier "Fornecedor Sul".
    /// </summary>
    [TestFixture]
    public class ConferenciaPedidoCompraTests
    {
        /// <summary>
        /// Route prefix for every request in this fixture.
        /// </summary>
        private const string Prefix = "BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntrada";
        /// <summary>
        /// Set by the one-time setup and read by every test and by Line; it holds the order's
        /// generated key.
        /// </summary>
        private static int idPedido;

        [OneTimeSetUp]
        public void InsertTheOrder()
        {
            var day = new DateTime(2024, 5, 6);
            using (var db = new BeltaroOperacional())
            {
                // The first branch's id is used as the supplier id as well, so the order's
                // supplier and branch share one key. The Any check keeps a rerun from adding the
                // supplier twice.
                var filial = db.TBC_FILIAL.First().ID_FILIAL_PFJ;
                if (!db.TBC_FORNECEDOR.Any(f => f.ID_FORNECEDOR == filial))
                    db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, ID_FORNECEDOR = filial, CODIGO_FORNECEDOR = "FS1", NOME_FORNECEDOR = "Fornecedor Sul" });
                // The status is saved first so its generated key can go on both the order and its
                // item.
                var status = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Aberto", INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                db.SaveChanges();
                // The totals agree with the single item: 10 units at 20 make 200.
                var pedido = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_PEDIDO = 501, ID_OPERACAO_FINALIDADE = 1, ID_FORNECEDOR = filial, ID_FILIAL_PEDIDO = filial, DATA_DIGITACAO = day, DATA_EMISSAO = day, VALOR_ORIGINAL_TOTAL = 200, VALOR_ENTREGAR_TOTAL = 200, ID_PEDIDO_STATUS = status.ID_PEDIDO_STATUS, QTDE_TOTAL_PEDIDO = 10, QTDE_TOTAL_ENTREGAR = 10 });
                db.SaveChanges();
                db.GALRALIO_PEDIDO_ITEM.Add(new GALRALIO_PEDIDO_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO, ID_OPERACAO_FINALIDADE = 1, ID_SKU = Program.IdSku, PRECO_UNITARIO_BRUTO = 20, QTDE_PEDIDO = 10, VALOR_PEDIDO_BRUTO = 200, VALOR_PEDIDO_LIQUIDO = 200, QTDE_ENTREGAR = 10, DATA_ENTREGA_ORIGINAL = day, DATA_ENTREGA_PREVISTA = day, DATA_ENTREGA_LIMITE = day, ID_PEDIDO_STATUS = status.ID_PEDIDO_STATUS });
                db.SaveChanges();
                // Read after SaveChanges, once the generated key is filled.
                idPedido = pedido.ID_GALRALIO_PEDIDO;
            }
        }

        private static JToken Body(HttpResponseMessage response)
        {
            using (response)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Requires exactly 200 OK, which is stricter than any success status.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return body.Length == 0 ? null : JToken.Parse(body);
            }
        }

        /// <summary>A count line as the screen sends it (every member the view requires).</summary>
        private static JObject Line(long id, decimal counted, int status) => new JObject
        {
            ["IdGalralioPedidoConferencia"] = id, ["IdGalralioPedido"] = idPedido, ["IdSku"] = Program.IdSku, ["CodSku"] = "S1", ["DescSku"] = "Camisa Azul",
            ["QtdeConferencia"] = counted, ["QuantidadePedido"] = 0, ["Diferenca"] = 0, ["LxStatusConferencia"] = status, ["LxStatusConfronto"] = 1,
            ["DataConferencia"] = "2024-05-06T00:00:00"
        };

        /// <summary>
        /// Sends JSON as the test user with the right; the caller disposes the response.
        /// </summary>
        private static HttpResponseMessage Post(string action, JToken body) =>
            Program.Host.Send(HttpMethod.Post, Prefix + "/" + action, "ana", "pw1", new StringContent(body.ToString(), Encoding.UTF8, "application/json"));

        [Test, Order(1)]
        public void ControllerReadsTheOrderWithTheCountLinesItCreatesFromItsItems()
        {
            // The search value is an int here. It is escaped so it can go in the query string.
            var search = Uri.EscapeDataString(new JArray(new JObject { ["Field"] = "GALRALIO_PEDIDO.NUMERO_PEDIDO", ["Value"] = 501 }).ToString());
            var row = Body(Program.Get(Prefix + "/GetGalralioPedidoByEntitySearch?jEntitySearch=" + search)).Single();
            Assert.AreEqual("Fornecedor Sul", (string)row["NomeFornecedor"]);
            Assert.AreEqual("Aberto", (string)row["DescStatus"]);
            // Single fails if the order's one item produced no line or more than one.
            var line = row["GalralioPedidoConferenciaList"].Single();
            Assert.AreEqual("S1", (string)line["CodSku"]);
            Assert.AreEqual(0m, (decimal)line["QtdeConferencia"], "the line of the order's item starts uncounted");
            Assert.AreEqual(501, (int)line["NumeroPedido"]);
        }

        [Test, Order(2)]
        public void ConferenciaPedidoCompraEntradaComparesTheCountWithTheOrder()
        {
            // The line was created by the ordered test before this one, so its key is taken from
            // the database.
            long idConferencia;
            using (var db = new BeltaroOperacional())
                idConferencia = db.GALRALIO_PEDIDO_CONFERENCIA.Single(c => c.ID_GALRALIO_PEDIDO == idPedido).ID_GALRALIO_PEDIDO_CONFERENCIA;
            // 12 counted, with status 1 as Line sends it.
            var counted = new JArray(Line(idConferencia, 12, 1));
            var result = Body(Post("ConferenciaPedidoCompraEntrada", counted)).Single();
            // 12 - 10 = 2.
            Assert.AreEqual(2m, (decimal)result["Diferenca"], "12 counted, 10 ordered");
            using (var db = new BeltaroOperacional())
            {
                var line = db.GALRALIO_PEDIDO_CONFERENCIA.Single(c => c.ID_GALRALIO_PEDIDO_CONFERENCIA == idConferencia);
                Assert.AreEqual(3, line.LX_STATUS_CONFERENCIA, "in comparison");
                // The expected value is parsed from the domain entry, not written as a literal.
                Assert.AreEqual(int.Parse(Beltaro.Operacional.BM.Domains.LX_STATUS_CONFRONTO_PEDIDO.ConfMaiorQuePedido.Value), line.LX_STATUS_CONFRONTO);
            }
        }

        [Test, Order(3)]
        public void CountLinesFilterBySituation()
        {
            // A local function builds a two-condition search: the order key plus the situation
            // filter, escaped for the URL.
            string Search(int situacao) => Uri.EscapeDataString(new JArray(
                new JObject { ["Field"] = "IdGalralioPedido", ["Value"] = idPedido },
                new JObject { ["Field"] = "FiltrarSituacaoConferencia", ["Value"] = situacao }).ToString());
            var path = Prefix + "/GetGalralioPedidoConferenciaByEntitySearchNoAssociations?jEntitySearch=";
            // The previous ordered test left the line in comparison (3), so the filter on 3 finds
            // it.
            Assert.AreEqual(1, Body(Program.Get(path + Search(3))).Count(), "the line in comparison is not finished");
            Assert.AreEqual(0, Body(Program.Get(path + Search(1))).Count(), "no line is finished");
        }

        [Test]
        public void FinalizarItensRefusesLinesThatAreNotInComparison()
        {
            // A line with status 1, not in comparison, is sent.
            var lines = new JArray(Line(1, 0, 1));
            using (var response = Post("FinalizarItens", lines))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                // The message is matched in the language the server writes it in.
                StringAssert.Contains("sem as Conferências estarem em Análise", response.Content.ReadAsStringAsync().Result);
            }
        }

        [Test]
        public void SaveRefusesANewCountLineAlreadyFinished()
        {
            // A negative key marks the line as new, and status 4 is the finished state named in
            // the test.
            var line = Line(-1, 1, 4);
            using (var response = Program.Save(Prefix, line, "GalralioPedidoConferencia:#Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada"))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains("Não é possível incluir a conferência", response.Content.ReadAsStringAsync().Result);
            }
            // A fresh context checks that no finished line was stored for the order, so the
            // refusal left no row.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(0, db.GALRALIO_PEDIDO_CONFERENCIA.Count(c => c.ID_GALRALIO_PEDIDO == idPedido && c.LX_STATUS_CONFERENCIA == 4));
        }
    }
}

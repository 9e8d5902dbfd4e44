/*
 * Seeds, once per fixture, the orders that the OMS jobs of the store order API must pick up or
 * skip. It then calls those jobs through the shared host as the default login and checks both
 * their answers and the rows left behind. Pedido and Atendimento fill the fixed fields, so the
 * seeded cases differ only in tenant, origin, status and PDV flag. Send always posts a JSON body,
 * empty by default, and asserts the status code.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>
    /// The OMS jobs of the store order API, through the running program as ana (tenant 1). Inserts tenant 2's order
    /// P9601 under its external guid, two closed OMS orders of tenant 1 (P9701, P9702), each with its own attendance on its
    /// own day and its delivery, and the showrooming order P9801 of customer Vera, paid 50 and 30 in cash and 20 by boleto.
    /// The OMS can't be had here (no address, user or client id is set), so no status or order reaches it.
    /// </summary>
    [TestFixture]
    public class OmsJobTests
    {
        /// <summary>
        /// The external guid that LJV_PEDIDO_GUID maps to tenant 2's order 9601.
        /// </summary>
        private static readonly Guid G9601 = new Guid("96010000-0000-4000-8000-000000009601");

        /// <summary>
        /// ID_GPECON repeats the tenant number, and both OMS flags start false. Every order is in
        /// store L1 with a net value of 100. Origem, status and atualizadoPdv are the fields that
        /// tell the seeded cases apart.
        /// </summary>
        private static LJV_PEDIDO Pedido(long id, int beltaro, byte origem, byte status, bool atualizadoPdv) => new LJV_PEDIDO
        {
            ID_PEDIDO = id, ID_BELTARO = beltaro, ID_GPECON = beltaro, ID_LOJA = 1, COD_LOJA = "L1", NUMERO_PEDIDO = "P" + id, CPF_CNPJ = "9",
            DATA_PEDIDO = new DateTime(2024, 6, 3), LX_STATUS_PEDIDO = status, LX_PEDIDO_ORIGEM = origem, ATUALIZADO_PDV = atualizadoPdv, ATUALIZADO_OMS = false,
            INDICA_CANCELADO_OMS = false, LX_TIPO_ENTREGA = 1, DATA_REQUISICAO_PDV = new DateTime(2024, 6, 3), VALOR_TOTAL_LIQUIDO = 100, CHANNEL_ID = "loja"
        };

        /// <summary>
        /// Attendances of tenant 1 and store 1, with the integration time equal to the attendance
        /// time.
        /// </summary>
        private static LJV_ATENDIMENTO Atendimento(long id, DateTime data) => new LJV_ATENDIMENTO
        {
            ID_ATENDIMENTO = id, ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = 1, NUMERO_ATENDIMENTO = "A" + id, DATA_ATENDIMENTO = data, DATA_HORA_INTEGRACAO = data
        };

        [OneTimeSetUp]
        public void Insert()
        {
            using (var db = new BeltaroOperacional())
            {
                // Tenant 2's order, with origin 4 and status 7, reachable only through G9601.
                db.LJV_PEDIDO.Add(Pedido(9601, 2, 4, 7, false));
                // Each tuple holds an order id, an attendance id and an attendance day. The two
                // closed orders get attendances on different days, so the job has to take both
                // whatever the day.
                foreach (var closed in new[] { Tuple.Create(9701L, 9711L, new DateTime(2024, 6, 1)), Tuple.Create(9702L, 9712L, new DateTime(2024, 6, 2)) })
                {
                    // Origin 4, status 5, already updated by the PDV.
                    db.LJV_PEDIDO.Add(Pedido(closed.Item1, 1, 4, 5, true));
                    db.LJV_ATENDIMENTO.Add(Atendimento(closed.Item2, closed.Item3));
                    // Attendance item ids are the attendance id plus 100, and each item links its
                    // attendance to its order.
                    db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = closed.Item2 + 100, ID_ATENDIMENTO = closed.Item2, ID_PEDIDO = closed.Item1, SEQ_ITEM = 1, QTDE_ITEM = 1 });
                    // Delivery ids are the order id plus 1000. The external code and the
                    // fulfillment id are also built from the order id.
                    db.LJV_PEDIDO_ENTREGA.Add(new LJV_PEDIDO_ENTREGA { ID_BELTARO = 1, ID_PEDIDO_ENTREGA = closed.Item1 + 1000, ID_PEDIDO = closed.Item1, PERIODO_ENTREGA = "Manha", COD_PEDIDO_EXTERNO = "EXT-" + closed.Item1, ID_FULFILLMENT = "FF-" + closed.Item1 });
                }
                var cliente = db.CRM_PFJ.Add(new CRM_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C9801", CNPJ_CPF = "98098098098", PF_NOME = "Vera", PF_SOBRENOME = "Lima", LOGRADOURO = "Rua B", NUMERO = "7", CIDADE = "SP", DESC_UF = "SP", CEP = "01000", DATA_CADASTRO = DateTime.Today, DATA_ALTERACAO = DateTime.Today });
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S9801", DESC_SKU = "Camisa", PESO_BRUTO = 0.3m });
                // Saved here so the generated customer and SKU ids exist before the showrooming
                // order and its item refer to them.
                db.SaveChanges();

                // Origin 5, status 2, not yet updated by the PDV.
                var showrooming = Pedido(9801, 1, 5, 2, false);
                showrooming.ID_CRM_PFJ = cliente.ID_CRM_PFJ;
                db.LJV_PEDIDO.Add(showrooming);
                db.LJV_PEDIDO_ENTREGA.Add(new LJV_PEDIDO_ENTREGA
                {
                    ID_BELTARO = 1, ID_PEDIDO_ENTREGA = 9811, ID_PEDIDO = 9801, PERIODO_ENTREGA = "Manha", COD_PEDIDO_EXTERNO = "SHW-9801", ID_SEQ_ENTREGA = 1, VALOR_FRETE = 0,
                    OPCAO_ENTREGA = "{\"idReserve\":\"R9801\",\"type\":\"PICKUP\",\"fulfillments\":[{\"id\":\"FF9801\",\"locationId\":\"L1\",\"locationType\":\"STORE\",\"type\":\"PICKUP\",\"items\":[[{\"sku\":\"S9801\",\"quantity\":1,\"extensionAttributes\":{\"skuUx\":\"S9801\"}}]]}]}"
                });
                // One item of 100 with no discount, in delivery sequence 1 to match the delivery
                // row.
                db.LJV_PEDIDO_ITEM.Add(new LJV_PEDIDO_ITEM { ID_BELTARO = 1, ID_PEDIDO = 9801, ID_PEDIDO_ITEM = 9821, ID_SKU = sku.ID_SKU, SEQ_ITEM = 1, QTDE_LIQUIDA_ITEM = 1, QTDE_ENTREGAR_ITEM = 1, LX_TIPO_ITEM = 8, ID_SEQ_ENTREGA = 1, PRECO_BRUTO_ITEM = 100, VALOR_ITEM = 100, DESCONTO_ITEM = 0 });
                db.LJV_ATENDIMENTO.Add(Atendimento(9831, new DateTime(2024, 6, 3)));
                db.LJV_ATENDIMENTO_ITEM.Add(new LJV_ATENDIMENTO_ITEM { ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = 9931, ID_ATENDIMENTO = 9831, ID_PEDIDO = 9801, ID_PEDIDO_ITEM = 9821, CODIGO_BARRA = "S9801", SEQ_ITEM = 1, QTDE_ITEM = 1, LX_TIPO_ITEM = 8, PRECO_BRUTO_ITEM = 100, VALOR_ITEM = 100, DESCONTO_ITEM = 0, VALOR_DESCONTO_SUBTOTAL_RATEIO = 0, VALOR_FRETE_FULFILLMENT = 0 });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 91, SIGLA_TIPO_PGTO = "D", DESC_TIPO_PGTO = "Dinheiro" });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 92, SIGLA_TIPO_PGTO = "J", DESC_TIPO_PGTO = "Boleto" });
                // Payments of 50 and 30 of type 91 and 20 of type 92 add up to the item's 100.
                // Each has its own title number.
                foreach (var pgto in new[] { Tuple.Create(9841L, (byte)91, 50m), Tuple.Create(9842L, (byte)91, 30m), Tuple.Create(9843L, (byte)92, 20m) })
                    db.LJV_PEDIDO_PGTO.Add(new LJV_PEDIDO_PGTO { ID_BELTARO = 1, ID_PEDIDO_PGTO = pgto.Item1, ID_PEDIDO = 9801, LX_ID_TIPO_PGTO = pgto.Item2, PARCELA = 1, PARCELAS_CARTAO = 1, VALOR = pgto.Item3, NUMERO_TITULO = "T" + pgto.Item1, VENCIMENTO = new DateTime(2024, 6, 3) });
                db.SaveChanges();
                // The guid row is written with raw SQL after SaveChanges. @p0 binds the guid and
                // @p1 the order id.
                db.Database.ExecuteSqlCommand("INSERT INTO LJV_PEDIDO_GUID (VALOR_ANTIGO, VALOR_NOVO) VALUES (@p0, @p1)", G9601, 9601L);
            }
        }

        /// <summary>
        /// Returns the response text after checking the status.
        /// </summary>
        private static string Send(HttpMethod method, string path, HttpStatusCode expected, string body = null)
        {
            using (var response = Program.Host.Send(method, path, "ana", "pw1", new StringContent(body ?? "", Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, text);
                return text;
            }
        }

        /// <summary>The PDV's status and flag changes of a guid that maps to another tenant's order change nothing and say so.</summary>
        [Test]
        public void PdvStatusAndFlagChangesOfAnotherTenantsOrderReportNothingChanged()
        {
            // The status endpoint answers 200 even when it changes nothing, so Resultado false is
            // the signal.
            var status = JObject.Parse(Send(HttpMethod.Post, $"BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?id_pedido={G9601}&status=2", HttpStatusCode.OK));
            Assert.IsFalse((bool)status["Resultado"], status.ToString());

            // The flag endpoint takes a JSON list of guids under Pedidos. Its answer must not
            // carry the success message.
            var flag = JObject.Parse(Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraFlagPedidoPDV", HttpStatusCode.OK, "{\"Pedidos\":[\"" + G9601 + "\"]}"));
            StringAssert.DoesNotContain("Status alterado com sucesso", flag.ToString());

            using (var db = new BeltaroOperacional())
            {
                // Reads the order back to prove that status 7 and the PDV flag are untouched.
                var pedido = db.LJV_PEDIDO.Single(p => p.ID_PEDIDO == 9601);
                Assert.AreEqual(new object[] { (byte)7, false }, new object[] { pedido.LX_STATUS_PEDIDO, pedido.ATUALIZADO_PDV });
            }
        }

        /// <summary>
        /// The status job takes every closed OMS order whatever the day of its last attendance (both stay queued: no invoice
        /// of theirs can be sent), and the reprocessing of orders in error answers an empty run.
        /// </summary>
        [Test]
        public void ClosedOrdersJobTakesEveryClosedOrderAndTheErrorJobAnswersAnEmptyRun()
        {
            // Runs before the closed-orders job, so it sees the seeded rows before that job writes
            // to them. The summary counts the total, the sent and the not sent orders.
            Assert.AreEqual("Total de Pedidos: 0 || Total enviados: 0 || Total não enviados: 0", JToken.Parse(Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoOmsProcessoErro", HttpStatusCode.OK)).ToString());

            // Both closed orders are counted and neither is sent, since the OMS cannot be reached
            // here.
            Assert.AreEqual("Total de Pedidos: 2 || Total enviados: 0 || Total não enviados: 2", JToken.Parse(Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoOMSEncerrado", HttpStatusCode.OK)).ToString());
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new byte?[] { 0, 0 }, db.LJV_PEDIDO.Where(p => p.ID_PEDIDO == 9701 || p.ID_PEDIDO == 9702).Select(p => p.LX_STATUS_PROCESSO).ToArray());
        }

        /// <summary>
        /// The showrooming order whose fulfillment can't be built (no OMS client id here) is reported once and not sent, and
        /// its payments are each sent with their own share and number.
        /// </summary>
        [Test]
        public void PdvOrderJobSendsNoOrderThatFailsItsCheckAndSplitsEachPaymentByItsOwnValue()
        {
            // The job answers 400 with a JSON array of messages when an order is not sent.
            var msgs = JArray.Parse(Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedido/EnviaPedidosPDVParaOMS", HttpStatusCode.BadRequest)).Values<string>().ToList();

            // The first message names the showrooming order by its external code and the last is
            // the summary. Exactly two messages means the order was reported once.
            StringAssert.StartsWith("mensagem: Pedido: SHW-9801 - Erro ao gerar Fulfillment!", msgs.First());
            StringAssert.EndsWith("Total não enviados: 1 ", msgs.Last());
            Assert.AreEqual(2, msgs.Count, string.Join("\n", msgs));
            using (var db = new BeltaroOperacional())
            {
                // The payment JSON the job built is logged under process 008: Pagamento, keyed by
                // the order id in ID_ATENDIMENTO.
                var log = db.Database.SqlQuery<string>("SELECT JSON_PEDIDO FROM LJV_LOG_OMS WHERE ID_ATENDIMENTO = 9801 AND PROCESSO = '008: Pagamento'").Single();
                // Reduces each payment to its type, its amount without trailing zeros and its
                // payment number, as in CASH 50 #1. The invariant culture keeps the decimal format
                // independent of the machine.
                var payments = JArray.Parse(log).Select(p => (string)p["type"] + " " + ((decimal)p["amount"]).ToString("0.##", CultureInfo.InvariantCulture) + " #" + (int)p["paymentNumber"]).ToArray();
                // Types 91 and 92 come out as CASH and BOLETO, and the numbering follows the
                // seeded order of the payments.
                Assert.AreEqual(new[] { "CASH 50 #1", "CASH 30 #2", "BOLETO 20 #3" }, payments);
            }
        }
    }
}

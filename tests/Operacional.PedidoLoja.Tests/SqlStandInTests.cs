/*
 * Exercises the PDV endpoints of the store order API that find orders by external guid, through
 * the shared host as the default login. Insert seeds three orders of store 5 and maps each one to
 * a guid in LJV_PEDIDO_GUID with raw SQL. Each test targets a different order and reads it back
 * through Saved to check what the endpoint wrote. Send expects 200 and parses the body as JSON,
 * and Integracao receives the columns of a raw query on the PDV integration table.
 */
using System;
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
    /// The PDV jobs of the store order API, whose given SQL needs the SQL Server stand-in's UPDATE ... FROM, SCOPE_IDENTITY()
    /// and the tables no model holds, run through the program as ana. Inserts three OMS orders of store 5, each with its
    /// external guid: P501 (ready, already in the OMS), P502 (picked, with its delivery) and P503 (picked).
    /// </summary>
    [TestFixture]
    public class SqlStandInTests
    {
        /// <summary>
        /// One external guid per seeded order: Insert maps G501 to 9501, G502 to 9502 and G503 to
        /// 9503.
        /// </summary>
        private static readonly Guid G501 = new Guid("5010a000-0000-4000-8000-000000000501"), G502 = new Guid("5020a000-0000-4000-8000-000000000502"), G503 = new Guid("5030a000-0000-4000-8000-000000000503");

        /// <summary>
        /// Order numbers are the id minus 9000, so 9501 becomes P501. Every order is tenant 1,
        /// group 1, store 5, origin 4.
        /// </summary>
        private static LJV_PEDIDO Pedido(long id, byte status, bool atualizadoOms) => new LJV_PEDIDO
        {
            ID_PEDIDO = id, ID_BELTARO = 1, ID_GPECON = 1, ID_LOJA = 5, COD_LOJA = "L5", NUMERO_PEDIDO = "P" + (id - 9000), CPF_CNPJ = "5",
            DATA_PEDIDO = new DateTime(2024, 6, 3), LX_STATUS_PEDIDO = status, LX_PEDIDO_ORIGEM = 4, ATUALIZADO_OMS = atualizadoOms, VALOR_TOTAL_LIQUIDO = 80, CHANNEL_ID = "loja"
        };

        [OneTimeSetUp]
        public void Insert()
        {
            using (var db = new BeltaroOperacional())
            {
                // 9501 has status 2 and is already in the OMS, while 9502 and 9503 have status 7.
                // Only 9502 gets a delivery row, with external code EXT-502.
                db.LJV_PEDIDO.Add(Pedido(9501, 2, true));
                db.LJV_PEDIDO.Add(Pedido(9502, 7, false));
                db.LJV_PEDIDO.Add(Pedido(9503, 7, false));
                db.LJV_PEDIDO_ENTREGA.Add(new LJV_PEDIDO_ENTREGA { ID_BELTARO = 1, ID_PEDIDO_ENTREGA = 9512, ID_PEDIDO = 9502, PERIODO_ENTREGA = "Manha", COD_PEDIDO_EXTERNO = "EXT-502" });
                db.SaveChanges();
                // The guid rows are inserted after SaveChanges with raw SQL, with @p0 the guid and
                // @p1 the order id.
                foreach (var guid in new[] { Tuple.Create(G501, 9501L), Tuple.Create(G502, 9502L), Tuple.Create(G503, 9503L) })
                    db.Database.ExecuteSqlCommand("INSERT INTO LJV_PEDIDO_GUID (VALOR_ANTIGO, VALOR_NOVO) VALUES (@p0, @p1)", guid.Item1, guid.Item2);
            }
        }

        private static JToken Send(HttpMethod method, string path, string body = null)
        {
            // No content is attached when body is null.
            using (var response = Program.Host.Send(method, path, "ana", "pw1", body == null ? null : new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                // Parses to a JToken because some endpoints answer an object and CriaPedidoUX
                // answers a JSON string.
                return JToken.Parse(text);
            }
        }

        /// <summary>
        /// Each read opens a new context, so the values come from the database.
        /// </summary>
        private static LJV_PEDIDO Saved(long id)
        {
            using (var db = new BeltaroOperacional())
                return db.LJV_PEDIDO.Single(p => p.ID_PEDIDO == id);
        }

        [Test]
        public void AlteraStatusPedidoPDVSetsTheStatusOfTheOrderItsGuidMapsTo()
        {
            // Status 7 sent for G501 must land on order 9501.
            var result = Send(HttpMethod.Post, $"BeltaroOperacionalPedidoLojaPedido/AlteraStatusPedidoPDV?id_pedido={G501}&status=7");

            Assert.IsTrue((bool)result["Resultado"], result.ToString());
            var pedido = Saved(9501);
            // Besides the status, ATUALIZADO_OMS goes from true to false and
            // DATA_ATUALIZACAO_STATUS is stamped.
            Assert.AreEqual(new object[] { (byte)7, false }, new object[] { pedido.LX_STATUS_PEDIDO, pedido.ATUALIZADO_OMS });
            Assert.IsNotNull(pedido.DATA_ATUALIZACAO_STATUS);
        }

        [Test]
        public void GetOrderToPdvClaimsTheStoresPickedOrdersForTheTerminalAndSendsThemUnderTheirGuid()
        {
            // Store 5 and terminal 3, not on demand, with empty order number and CPF filters.
            var result = Send(HttpMethod.Get, "BeltaroOperacionalPedidoLojaPedido/GetOrderToPdv?id_Loja=5&onDemand=false&id_Terminal=3&numeropedido=&cpf=");

            Assert.IsTrue((bool)result["Resultado"], result.ToString());
            var pedido = result["LjvPedidoList"].Single();
            // The returned order carries the guid as IdPedido, the numeric id as IdPedidoUx, its
            // delivery's external code as identification and the requesting terminal.
            Assert.AreEqual(new object[] { G502, 9502L, "EXT-502", 3 }, new object[] { (Guid)pedido["IdPedido"], (long)pedido["IdPedidoUx"], (string)pedido["IdentificacaoPedido"], (int)pedido["IdTerminal"] });
            // The claim is written to the order itself, whose ID_TERMINAL becomes the requesting
            // terminal 3.
            Assert.AreEqual(3, Saved(9502).ID_TERMINAL);
        }

        [Test]
        public void AlteraFlagPedidoPDVMarksTheListedOrdersReadyAndSentToThePdv()
        {
            var result = Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/AlteraFlagPedidoPDV", "{\"Pedidos\":[\"" + G503 + "\"]}");

            Assert.IsTrue((bool)result["Resultado"], result.ToString());
            var pedido = Saved(9503);
            // 9503 moves from status 7 to 2 and is flagged as sent to the PDV.
            Assert.AreEqual(new object[] { (byte)2, true }, new object[] { pedido.LX_STATUS_PEDIDO, pedido.ATUALIZADO_PDV });
        }

        /// <summary>The PDV's order is recorded, and the update of its status finds it by the id its insert gave.</summary>
        [Test]
        public void CriaPedidoUXRecordsThePdvOrderAndMarksItFailedWhenItsStoreIsUnknown()
        {
            // Store L9 is not seeded, so the order fails the store lookup.
            var pedido = "{\"codigo_loja\":\"L9\",\"numero_pedido\":\"UX-9\",\"data\":\"2024-06-03T10:00:00\",\"valor_total\":90,\"parcelas\":\"1\",\"metodo_pagamento\":\"credit\"," +
                "\"cliente\":{\"cpf\":\"123\",\"rg\":\"9\",\"nome\":\"Rita\",\"endereco_biling\":{\"cep\":\"01000\",\"rua\":\"Rua A\",\"numero\":\"1\",\"compl\":\"ap 1\",\"bairro\":\"Centro\",\"cidade\":\"SP\",\"uf\":\"SP\"}}," +
                "\"produtos\":[{\"codigo\":\"SKU1\",\"codigoBarra\":\"789\",\"qtd\":1,\"valor\":90}]}";

            // The answer is a JSON string, cast from the parsed token.
            var result = (string)Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/CriaPedidoUX", pedido);

            // Only the end of the message is fixed.
            StringAssert.EndsWith("Não foi possível encontrar a loja L9", result);
            using (var db = new BeltaroOperacional())
            {
                // LIKE with %UX-9% finds the integration row by the order number inside the stored
                // JSON document.
                var row = db.Database.SqlQuery<Integracao>("SELECT ID_BELTARO, MENSAGEM, LX_STATUS_INTEGRACAO FROM LJV_INTEGRACAO_PEDIDO_PDV WHERE JSON_DOCUMENTO LIKE @p0", "%UX-9%").Single();
                // Status 2 marks the integration as failed, and the stored message equals the
                // answer with its single quotes removed.
                Assert.AreEqual(new object[] { 1, (byte)2, result.Replace("'", "") }, new object[] { row.ID_BELTARO, row.LX_STATUS_INTEGRACAO, row.MENSAGEM });
            }
        }

        /// <summary>
        /// The property names match the selected column names, so SqlQuery can fill them by name.
        /// </summary>
        private class Integracao
        {
            public int ID_BELTARO { get; set; }
            public string MENSAGEM { get; set; }
            public byte LX_STATUS_INTEGRACAO { get; set; }
        }
    }
}

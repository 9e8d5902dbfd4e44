/*
 * Exercises two write endpoints of the store order API through the shared host as the default
 * login, and checks the rows they leave in the database. The save test seeds an order with no
 * group directly, posts a change set that modifies it and adds a new one, then reads both back.
 * The PDV test seeds a store and two SKUs, posts an order for them and checks the stored totals
 * and items. Each database step opens its own context, so the reads after the request see what the
 * server committed.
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
    /// Issues 42, 45 and 50's PedidoLoja jobs, through the running program as ana (tenant 1, group 1): the purchase order
    /// screen's save, and the PDV order (CriaPedidoUX) of store L7 with its customer and SKUs.
    /// </summary>
    [TestFixture]
    public class JobFaultTests
    {
        /// <summary>A save of new order 842 and of order 841 of no group: 842 is the caller's group's purchase order (1003), 841 keeps its own.</summary>
        [Test]
        public void PedidoSaveWritesANewPurchaseOrder()
        {
            // Order 841 is inserted without ID_GPECON, so its group is 0. Its generated id is
            // needed to address it in the change set.
            int semGrupo;
            using (var db = new BeltaroOperacional())
            {
                var row = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, NUMERO_PEDIDO = 841, ID_FORNECEDOR = 1, ID_FILIAL_PEDIDO = 1, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = 1, DATA_DIGITACAO = new DateTime(2024, 5, 1), DATA_EMISSAO = new DateTime(2024, 5, 1) });
                db.SaveChanges();
                semGrupo = row.ID_GALRALIO_PEDIDO;
            }
            // Builds one entity of the save bundle. A Modified entity lists Obs in its original
            // values map, while an Added one has an empty map. The entity type name ties the JSON
            // to the purchase order type.
            JObject Pedido(int id, int numero, string obs, string state) => new JObject
            {
                ["IdGalralioPedido"] = id, ["NumeroPedido"] = numero, ["NumPedidoFornecedor"] = "F-" + numero, ["IdFornecedor"] = 1, ["IdFilialPedido"] = 1, ["IdPedidoStatus"] = 1,
                ["DataEmissao"] = "2024-05-03T00:00:00", ["DataDigitacao"] = "2024-05-03T00:00:00", ["QtdeTotalPedido"] = 4, ["QtdeTotalEntregar"] = 4,
                ["ValorOriginalTotal"] = 420, ["ValorEntregarTotal"] = 420, ["Obs"] = obs,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "GalralioPedido:#Beltaro.Operacional.PedidoLoja.BV.Pedido", ["entityState"] = state, ["originalValuesMap"] = state == "Added" ? new JObject() : new JObject { ["Obs"] = null } }
            };
            // The added order is sent with id -1, and the modified one with the id that 841
            // received on insert.
            var bundle = new JObject { ["entities"] = new JArray(Pedido(semGrupo, 841, "Revisto", "Modified"), Pedido(-1, 842, "Reposicao", "Added")), ["saveOptions"] = new JObject() };

            // The response body is the failure message, so a rejected save shows the server's
            // reason.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            using (var db = new BeltaroOperacional())
            {
                var row = db.GALRALIO_PEDIDO.Set.Single(p => p.NUMERO_PEDIDO == 842);
                // The added order is expected to get the login's tenant 1, group 1 and document
                // type 1003, none of which are in the sent JSON.
                Assert.AreEqual(new object[] { 1, 1, (short)1003, "F-842", 420m, "Reposicao" }, new object[] { row.ID_BELTARO, row.ID_GPECON, row.ID_DOCUMENTO_TIPO, row.NUM_PEDIDO_FORNECEDOR, row.VALOR_ORIGINAL_TOTAL, row.OBS });
                var revisto = db.GALRALIO_PEDIDO.Set.Single(p => p.NUMERO_PEDIDO == 841);
                // The modified order keeps group 0 and its own document type 1, and only Obs
                // changes.
                Assert.AreEqual(new object[] { 0, (short)1, "Revisto" }, new object[] { revisto.ID_GPECON, revisto.ID_DOCUMENTO_TIPO, revisto.OBS });
            }
        }

        /// <summary>The PDV order of store L7 (2 x SKU U45 at 45, 1 x SKU U30 at 30) becomes the store's order with its items.</summary>
        [Test]
        public void CriaPedidoUXCreatesTheStoresOrderWithItsItems()
        {
            using (var db = new BeltaroOperacional())
            {
                // Store L7 and SKUs U45 and U30 must exist before the request, because the posted
                // order refers to them by code.
                db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 1, ID_BANDEIRA_REDE = 1, COD_LOJA = "L7", DESC_LOJA = "Loja 7", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = DateTime.Today, DATA_ATUALIZACAO = DateTime.Today });
                db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "U45", DESC_SKU = "Camisa" });
                db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "U30", DESC_SKU = "Meia" });
                db.SaveChanges();
            }
            // 2 x 45 + 1 x 30 = 120, which matches valor_total. The quantities add up to 3.
            var pedido = "{\"codigo_loja\":\"L7\",\"numero_pedido\":\"UX-7\",\"data\":\"2024-06-04T10:00:00\",\"valor_total\":120,\"parcelas\":\"1\",\"metodo_pagamento\":\"CREDIT_CARD\"," +
                "\"cliente\":{\"cpf\":\"70070070070\",\"rg\":\"7\",\"nome\":\"Vera\",\"endereco_biling\":{\"cep\":\"01000\",\"rua\":\"Rua B\",\"numero\":\"7\",\"compl\":\"\",\"bairro\":\"Centro\",\"cidade\":\"SP\",\"uf\":\"SP\"}}," +
                "\"produtos\":[{\"codigo\":\"U45\",\"codigoBarra\":\"7891\",\"qtd\":2,\"valor\":45},{\"codigo\":\"U30\",\"codigoBarra\":\"7892\",\"qtd\":1,\"valor\":30}]}";

            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalPedidoLojaPedido/CriaPedidoUX", "ana", "pw1", new StringContent(pedido, Encoding.UTF8, "application/json")))
                Assert.AreEqual("Pedido enviado com sucesso.", JToken.Parse(response.Content.ReadAsStringAsync().Result).ToString());
            using (var db = new BeltaroOperacional())
            {
                // The order is found by store code because its generated id is unknown. Include
                // loads its items with it.
                var row = db.LJV_PEDIDO.Include("LJV_PEDIDO_ITEM_LISTA").Single(p => p.COD_LOJA == "L7");
                Assert.AreEqual(new object[] { 120m, 3m }, new object[] { row.VALOR_TOTAL_BRUTO, row.QTDE_LIQUIDA_TOTAL });
                // The values are sorted so the check does not depend on insertion order. The
                // two-unit item is stored with VALOR_ITEM 45.
                Assert.AreEqual(new[] { 30m, 45m }, row.LJV_PEDIDO_ITEM_LISTA.Select(i => i.VALOR_ITEM).OrderBy(v => v).ToArray());
            }
        }
    }
}

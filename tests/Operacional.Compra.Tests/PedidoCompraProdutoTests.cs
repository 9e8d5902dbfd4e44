/*
 * Exercises the order-products screen: the controller's order list and save, its payment-term
 * simulation, and the domain service's log search. The simulation test inserts two terms of its
 * own, one approved and one in elaboration, and expects only the first in the answer. The other
 * tests read the order, store, supplier and log line that Program seeds. The local Search helper
 * builds the serialized single-condition search that the service takes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using Beltaro.Tools;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>The order-products screen (PedidoCompraProduto): its controller and its service, as ana (tenant 1).</summary>
    [TestFixture]
    public class PedidoCompraProdutoTests
    {
        [Test]
        public void PedidoCompraProdutoListsTheOrdersWithSupplierBranchStoreAndStatus()
        {
            var order = Get("BeltaroOperacionalCompraPedidoCompraProduto/GetGalralioPedido").Single(o => (int)o["IdGalralioPedido"] == Pedido);

            // This screen shows the branch by its code F10 and the status by its description.
            Assert.AreEqual(new object[] { 501, "Fornecedor Um", "F10", "Loja Centro", "Em Elaboração" },
                new object[] { (int)order["NumeroPedido"], (string)order["NomeFornecedor"], (string)order["CodigoFilial"], (string)order["DescLoja"], (string)order["DescStatus"] });
        }

        [Test]
        public void PedidoCompraProdutoSavesTheObservationOfAnOrder()
        {
            var order = (JObject)Get("BeltaroOperacionalCompraPedidoCompraProduto/GetGalralioPedidoNoAssociations").Single(o => (int)o["IdGalralioPedido"] == Pedido);
            // The new OBS is written to the shared seeded order and is not reset afterwards.
            order["Obs"] = "entregar pela manhã";
            // The type name joins the entity name and its namespace with ":#", and the
            // original-values map lists Obs as the changed property.
            using (var response = Save("BeltaroOperacionalCompraPedidoCompraProduto", order, "GalralioPedido:#Beltaro.Operacional.Compra.BV.PedidoCompraProduto", "Modified", new JObject { ["Obs"] = null }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
                Assert.AreEqual("entregar pela manhã", db.GALRALIO_PEDIDO.Single(p => p.ID_GALRALIO_PEDIDO == Pedido).OBS);
        }

        [Test]
        public void PedidoCompraProdutoSimulatesOnlyApprovedPurchaseTermsACashTermInOneInstalment()
        {
            using (var db = new BeltaroOperacional())
            {
                // AV gets status 4 and EL status 1, the one the assertion message calls in
                // elaboration. Both get a filter row with status 4, so only the term's own status
                // tells them apart.
                foreach (var (codigo, status) in new[] { ("AV", 4), ("EL", 1) })
                {
                    var termo = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, CODIGO_COND_PAGTO = codigo, DESC_CONDICAO_PGTO = "À vista " + codigo, LX_TIPO_COND_PAGTO = 1, UTILIZA_EM_COMPRAS = true, LX_COND_PAGTO_STATUS = status });
                    // The term is saved first so that the filter row can use its generated id.
                    db.SaveChanges();
                    db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_CONDICAO_PAGAMENTO = termo.ID_CONDICAO_PAGAMENTO, LX_COND_PAGTO_PADRAO_STATUS = 4 });
                    db.SaveChanges();
                }
            }

            // 250 is the value to split into instalments; the ids are those seeded by Program.
            var termos = Get("BeltaroOperacionalCompraPedidoCompraProduto/SimulacaoCondicaoPagamento?ValorTotal=250&IdLoja=1&IdFilialPfj=10&IdFornecedor=1&IdGpecon=1");

            // Single also checks that the approved cash term appears just once and yields exactly
            // one instalment.
            var parcela = (JObject)termos.Single(t => (string)t["Codigo"] == "AV")["Parcelas"].Single();
            Assert.IsFalse(termos.Any(t => (string)t["Codigo"] == "EL"), "a term still in elaboration is left out");
            // The single instalment is number 1 and carries the whole 250.
            Assert.AreEqual(new object[] { 1, 250m }, new object[] { (int)parcela["Parcela"], (decimal)parcela["Valor"] });
        }

        [Test]
        public void PedidoCompraProdutoListsTheLogOfTheSearchedOrderOnly()
        {
            // The service is built with the default user's Basic header, the same credentials the
            // controller tests send.
            var service = new PedidoCompraProdutoDomainService(Headers());

            // The first search matches the seeded log line by its order id; the second uses an id
            // 1000 higher, which is meant to match no log line.
            var log = service.GetLogPedidoByEntitySearch(Search("LogPedido", "IdGalralioPedido", Pedido)).ToList().Single();
            var none = service.GetLogPedidoByEntitySearch(Search("LogPedido", "IdGalralioPedido", Pedido + 1000)).ToList();

            // Description and detail come from the seeded ADT_LOG_OCORRENCIA_DETALHE row and
            // surface as LogDescricao and Produto.
            Assert.AreEqual(new object[] { "Pedido enviado ao fornecedor", "e-mail", Pedido }, new object[] { log.LogDescricao, log.Produto, log.IdGalralioPedido });
            Assert.IsEmpty(none);
        }

        /// <summary>
        /// Builds one EntitySearch on the given entity with a field, an == operator and a value, in
        /// that order, and serializes it inside a one-element list.
        /// </summary>
        private static string Search(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }
    }
}

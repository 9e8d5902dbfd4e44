/*
 * Calls the store orders domain service in-process, with authorization headers from Program, and
 * passes it serialized entity searches. Search builds a single-condition equality search on
 * LjvPedido. The first test reads one order with its logs and its payment, and the second checks
 * the permission refusal for a login without rights to this module.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra;
using Beltaro.Tools;
using NUnit.Framework;

namespace Operacional.PedidoLoja.Tests
{
    /// <summary>ConsultaPedidoCompraDomainService (the store orders screen), in-process as ana (tenant 1).</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        /// <summary>
        /// Builds a one-element list whose search holds three expressions, added in this order: the
        /// property name, the == operator and the value.
        /// </summary>
        private static string Search(string field, object value)
        {
            var search = new EntitySearch("LjvPedido");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void SearchByOrderNumberGivesTheOrderWithItsLogsNewestFirstAndItsPayment()
        {
            // Single asserts that exactly one order carries number P100. The second argument is
            // left empty.
            var pedido = new ConsultaPedidoCompraDomainService(Program.Headers()).GetLjvPedidoByEntitySearch(Search("NumeroPedido", "P100"), "").Single();

            Assert.AreEqual(Program.P100, pedido.IdPedido);
            // Program inserts the Recebido log an hour before Pronto, so this order proves the
            // logs are listed newest first.
            Assert.AreEqual(new[] { "Pronto", "Recebido" }, pedido.LjvPedidoLogList.Select(l => l.Descricao).ToArray());
            Assert.AreEqual(150m, pedido.LjvPedidoPgtoList.Single().Valor);
        }

        [Test]
        public void ACallerWithoutThePermissionIsRefused()
        {
            // ToList makes sure the returned sequence is enumerated inside the Throws lambda.
            var e = Assert.Throws<DomainException>(() => new ConsultaPedidoCompraDomainService(Program.Headers("rui", "pw2")).GetLjvPedidoByEntitySearchNoAssociations(null, "").ToList());
            StringAssert.Contains("não tem permissão de Query", e.Message);
        }
    }
}

/*
 * Calls the count methods of the order, order-products and order-status domain services with a
 * null search. Each is expected to return a count for the default headers and to throw a
 * DomainException for rui's credentials.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>
    /// The order screens' log counts and the order-status count ask the query permission of their
    /// paged query, as the assortment counts do.
    /// </summary>
    [TestFixture]
    public class CountingPermissionTests
    {
        [Test]
        public void LogAndStatusCountsAskTheQueryPermission()
        {
            // A log count of 0 passes, so this call only proves the default caller is let through;
            // the status count needs at least one stored status.
            Assert.GreaterOrEqual(new PedidoCompraDomainService(Headers()).GetLogPedidoCounting(null), 0);
            Assert.GreaterOrEqual(new CadastroStatusPedidoDomainService(Headers()).GetGalralioPedidoStatusCounting(null), 1);
            // Each refusal runs in its own lambda on a new service.
            Assert.Throws<DomainException>(() => new PedidoCompraDomainService(Headers("rui", "pw2")).GetLogPedidoCounting(null));
            Assert.Throws<DomainException>(() => new PedidoCompraDomainService(Headers("rui", "pw2")).GetLogPedidoItemCounting(null));
            Assert.Throws<DomainException>(() => new PedidoCompraProdutoDomainService(Headers("rui", "pw2")).GetLogPedidoMovimentacaoCounting(null));
            Assert.Throws<DomainException>(() => new PedidoCompraProdutoDomainService(Headers("rui", "pw2")).GetLogPedidoItemMovimentacaoCounting(null));
            Assert.Throws<DomainException>(() => new CadastroStatusPedidoDomainService(Headers("rui", "pw2")).GetGalralioPedidoStatusCounting(null));
        }
    }
}

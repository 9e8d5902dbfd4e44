using System.Linq;
using NUnit.Framework;
using BV = Beltaro.Operacional.Loja.Apoio.BV;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>The purchase payment-condition screen's domain service in-process, as ana, on the module's setup.</summary>
    [TestFixture]
    public class PagedQueryTests
    {
        /// <summary>
        /// The paged query of the store's purchase payment conditions answers the page asked for: the setup's one filter row
        /// on the first page, none past it (CadastroCondicaoPagamentoCompraDomainService lines 1312-1353).
        /// </summary>
        [Test]
        public void CadastroCondicaoPagamentoCompraPagesTheFilters()
        {
            var service = new BV.CadastroCondicaoPagamentoCompra.CadastroCondicaoPagamentoCompraDomainService(Program.Headers());

            CollectionAssert.AreEqual(new[] { "L100" }, service.GetPagedLnfCondicaoPagamentoFiltro(null, 0, 10).ToList().Select(f => f.CodLoja.Trim()).ToArray());
            CollectionAssert.IsEmpty(service.GetPagedLnfCondicaoPagamentoFiltro(null, 1, 10).ToList());
        }

        /// <summary>The cash entry type screen's paged store rows answer the page asked for too (the same fault in TipoLancamentoCaixaDomainService).</summary>
        [Test]
        public void TipoLancamentoCaixaPagesTheStoreRows()
        {
            var service = new BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService(Program.Headers());

            CollectionAssert.AreEqual(new[] { "L100" }, service.GetPagedLjvLancamentoTipoLoja(null, 0, 10).ToList().Select(l => l.CodLoja.Trim()).ToArray());
            CollectionAssert.IsEmpty(service.GetPagedLjvLancamentoTipoLoja(null, 1, 10).ToList());
        }
    }
}

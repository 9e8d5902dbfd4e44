/*
 * Calls the module's domain services directly, without HTTP, and checks their sums against the
 * fixture's seeded sale items, attendances and payments. Each service is built from an
 * authorization header, so the default login sees tenant 1's data with full module rights. The
 * second login has no module rights, and its services throw a DomainException when a query runs.
 * Searches are built with EntitySearch.ParseFromJEntitySearch on the row type being queried.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void DashSumsTheSalesOfEachSeller()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            // A null search applies no filter. The rows are ordered by name so the asserted order
            // does not depend on the query.
            var rows = service.GetAtendimentoVendedorByEntitySearchNoAssociations(null).ToList().OrderBy(r => r.NomeVendedor).ToList();

            Assert.AreEqual(new[] { "Caio", "Vera" }, rows.Select(r => r.NomeVendedor).ToArray());
            // Seller 7 has two items of 20 and 30, which sum to 50, and seller 8 has one item of
            // 15.
            Assert.AreEqual(new decimal?[] { 15, 50 }, rows.Select(r => r.ValorTotal).ToArray());
        }
    
        [Test]
        public void DashSumsOnlyTheSearchedSellersSales()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            // Seller id 7 is one of the seeded view rows, so this search keeps only that seller's
            // two items.
            var search = EntitySearch.ParseFromJEntitySearch(typeof(AtendimentoVendedor), "[{\"Field\":\"IdVendedor\",\"Value\":7}]");
            var row = service.GetAtendimentoVendedorByEntitySearchNoAssociations(search).ToList().Single();

            Assert.AreEqual("Vera", row.NomeVendedor);
            Assert.AreEqual(50m, row.ValorTotal);
        }

        [Test]
        public void DashRefusesACallerWithoutItsPermission()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetAtendimentoVendedorByEntitySearchNoAssociations(null).ToList());
        }

        [Test]
        public void SalesSummarySumsTheCancelledAttendancesByReason()
        {
            var service = new ConsResumoVendasDomainService(Program.Headers());
            // The second argument is passed empty here. The two cancelled attendances share one
            // reason, which gives 2 coupons, 100 in total and an average of 50.
            var row = service.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(null, "").ToList().Single();

            Assert.AreEqual("Desistencia", row.DescMotivoCancelamento);
            Assert.AreEqual(2, row.QtdeCupons);
            Assert.AreEqual(100m, row.ValorLiquido);
            Assert.AreEqual(50m, row.TicketMedio);
        }

        [Test]
        public void SalesSummaryReturnsOnlyTheSearchedStoresReturns()
        {
            var service = new ConsResumoVendasDomainService(Program.Headers());
            // The store id is looked up by code because the database assigns it.
            var idLoja = service.GetAllLookUpLjvLoja().ToList().Single(l => l.CodLoja == "L100").IdLoja;
            // The id 100 higher in the next line belongs to no store, so it must return no rows.
            var inStore = service.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), "[{\"Field\":\"IdLoja\",\"Value\":" + idLoja + "}]"), "").ToList();
            var elsewhere = service.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), "[{\"Field\":\"IdLoja\",\"Value\":" + (idLoja + 100) + "}]"), "").ToList();

            Assert.AreEqual(new[] { "Defeito" }, inStore.Select(r => r.DescMotivoDevolucao).ToArray());
            Assert.AreEqual(25m, inStore[0].ValorLiquido);
            Assert.IsEmpty(elsewhere);
        }

        [Test]
        public void SalesSummaryRefusesACallerWithoutItsPermission()
        {
            var service = new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(null, "").ToList());
        }

        /// <summary>The seller tab's paged query, called directly outside any operation, checks the caller's permission itself.</summary>
        [Test]
        public void SalesSummarySellerPageRefusesACallerWithoutItsPermissionWhenCalledDirectly()
        {
            var service = new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"));

            // Paging arguments 0 and 10 would return the first page, but the permission check must
            // fail before any rows come back.
            Assert.Throws<DomainException>(() => service.GetPagedVResumoVendas_Vendedor(null, 0, 10).ToList());
        }

        [Test]
        public void SalesSummarySumsThePaymentsOfEachTypeLeavingOutCancelledAttendances()
        {
            var service = new ConsResumoVendasDomainService(Program.Headers());
            // Cash is 50 because the 40 paid on cancelled attendance 200 is left out. Card is 30
            // in 3 installments.
            var rows = service.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null).ToList().OrderBy(r => r.LxIdTipoPgto).ToList();

            Assert.AreEqual(new[] { "Dinheiro", "Cartao" }, rows.Select(r => r.DescTipoPgto).ToArray());
            Assert.AreEqual(new decimal?[] { 50, 30 }, rows.Select(r => r.Valor).ToArray());
            Assert.AreEqual(3d, rows[1].ParcelasCartao);
        }

        [Test]
        public void SellerAttendanceLooksUpTheSellers()
        {
            var service = new ConsultaAtendimentoLojaVendedorDomainService(Program.Headers());

            // Only one row is seeded in the seller table: the till operator. Sellers 7 and 8 exist
            // only in the view rows, so they do not appear.
            Assert.AreEqual(new[] { "Olga" }, service.GetAllLookUpLjvVendedor().ToList().Select(v => v.NomeVendedor).ToArray());
        }
    }
}

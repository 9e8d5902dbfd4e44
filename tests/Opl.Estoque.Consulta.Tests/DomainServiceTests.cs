/*
 * Calls each of the module's query domain services in-process and checks the rows against the
 * fixture. It covers SKU balances, stock per SKU with its store and branch, branch movements both
 * unsigned and signed, and the static balance lookups by warehouse and by branch. It also covers
 * paging, external lots and permission refusals. Services that return data are built with IsSecure
 * set and the default headers; the refusal tests use the second user's headers and leave IsSecure
 * unset.
 */
using System;
using System.Linq;
using NUnit.Framework;
using Envio = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEnvioRecebimentoLotes;
using EstoqueData = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
using MovValorizacao = Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao;
using Saldo = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque;
using SaldoData = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void ConsultaSaldoEstoqueListsTheBalanceRowOfEachSkuInTheWarehouse()
        {
            var rows = new Saldo.ConsultaSaldoEstoqueDomainService(Program.Headers()) { IsSecure = true }.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").ToList();

            // Sorting by code puts S1 at 99 before S2 at 7.
            Assert.AreEqual(new[] { ("S1", 99m), ("S2", 7m) }, rows.OrderBy(r => r.CodSku).Select(r => (r.CodSku.Trim(), (decimal)r.QtdeEstoque)).ToArray());
        }

        [Test]
        public void ConsultaEstoqueDataListsTheStockOfEachSkuWithItsStoreAndBranch()
        {
            // Single with a predicate throws unless exactly one of the unfiltered rows belongs to
            // S2.
            var row = new EstoqueData.ConsultaEstoqueDataDomainService(Program.Headers()) { IsSecure = true }.GetEstoqueNaDataByEntitySearchNoAssociations(null, "").ToList().Single(r => r.IdSku == Program.IdSku2);

            Assert.AreEqual(("L100", "F10", 7m), (row.CodLoja.Trim(), row.CodigoFilial.Trim(), (decimal)row.QtdeEstoque));
        }

        [Test]
        public void ConsultaSaldoEstoqueDataListsTheSkuMovementsOfTheBranch()
        {
            var rows = new SaldoData.ConsultaSaldoEstoqueDataDomainService(Program.Headers()) { IsSecure = true }.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

            // This query keeps quantities unsigned, so the exit reads 3.
            Assert.AreEqual(new[] { 3m, 5m, 10m, 50m }, rows.Select(r => (decimal)r.QtdeRomaneioItem).OrderBy(q => q).ToArray());
            Assert.That(rows.Select(r => r.CodigoFilial.Trim()), Is.All.EqualTo("F10"));
        }

        // Finalized slips only, up to the day (inclusive): +10 -3 on Day; the pending +50 never counts; +5 the next day.
        [TestCase(0, 7)]
        [TestCase(1, 12)]
        [TestCase(-1, 0)]
        public void ConsultaSaldoAddsTheFinalizedMovementsUpToTheDate(int days, decimal expected)
        {
            // Offset 0 sums 10 - 3 = 7, offset 1 adds the next day's 5 for 12, and offset -1 falls
            // before any movement, so it gives 0.
            Assert.AreEqual(expected, SaldoData.ConsultaSaldoEstoqueDataDomainService.ConsultaSaldo(Program.IdDeposito, Program.IdSku, Program.Day.AddDays(days)));
        }

        [Test]
        public void ConsultaSaldoFilialGivesTheBalanceOfEachSkuOverTheBranchWarehouses()
        {
            var rows = SaldoData.ConsultaSaldoEstoqueDataDomainService.ConsultaSaldoFilial(Program.IdFilial, null, Program.Day);

            // Only S1 has finalized movements up to Day, so the branch list holds one row, of 7.
            Assert.AreEqual(new[] { (Program.IdSku, 7m) }, rows.Select(r => (r.IdSku, r.QtdeEstoque)).ToArray());
            // Asking for S2 alone gives an empty list rather than a row of zero.
            Assert.IsEmpty(SaldoData.ConsultaSaldoEstoqueDataDomainService.ConsultaSaldoFilial(Program.IdFilial, Program.IdSku2, Program.Day));
        }

        [Test]
        public void ConsultaMovEstoqueValorizacaoSignsEachMovementByItsFactor()
        {
            var rows = new MovValorizacao.ConsultaMovEstoqueValorizacaoDomainService(Program.Headers()) { IsSecure = true }.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList();

            // Here the factor turns the 3 into -3, while the other three keep their positive sign.
            Assert.AreEqual(new[] { -3m, 5m, 10m, 50m }, rows.Select(r => (decimal)r.QtdeRomaneioItem).OrderBy(q => q).ToArray());
            Assert.That(rows.Select(r => r.DescOperacaoFinalidade), Is.All.EqualTo("Compra"));
        }

        // The paged queries give the rows of the page asked (the sample screens ask for the first 5 detail rows of each line).
        [Test]
        public void ThePagedQueriesGiveThePageAsked()
        {
            var valorizacao = new MovValorizacao.ConsultaMovEstoqueValorizacaoDomainService(Program.Headers()) { IsSecure = true };
            var produtos = valorizacao.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(null, "").Select(r => r.IdStkRomaneioItem).ToList();
            var lojas = valorizacao.GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(null, "").Select(r => r.IdStkRomaneioItem).ToList();
            var saldos = new EstoqueData.ConsultaEstoqueDataDomainService(Program.Headers()) { IsSecure = true };

            // The arguments (null, 1, 2) act as skip 1 and take 2 over the unpaged list, so the
            // page is its second and third rows.
            Assert.AreEqual(produtos.Skip(1).Take(2).ToArray(), valorizacao.GetPagedStkRomaneioItemConsolProd(null, 1, 2).Select(r => r.IdStkRomaneioItem).ToArray());
            Assert.AreEqual(lojas.Skip(1).Take(2).ToArray(), valorizacao.GetPagedStkRomaneioItemConsolLoja(null, 1, 2).Select(r => r.IdStkRomaneioItem).ToArray());
            // Skipping one row and taking one leaves S2, the second SKU of the stock list.
            Assert.AreEqual(new[] { Program.IdSku2 }, saldos.GetPagedEstoqueNaData(null, 1, 1).ToList().Select(r => r.IdSku).ToArray());
        }

        [Test]
        public void ConsultaEnvioRecebimentoLotesListsTheExternalLotsWithTheirStore()
        {
            var lot = new Envio.ConsultaEnvioRecebimentoLotesDomainService(Program.Headers()) { IsSecure = true }.GetStkSaldoLoteExterno().ToList().Single();

            // NumeroLote is a long, hence 777L in the expected tuple.
            Assert.AreEqual((777L, "L100", "D1"), (lot.NumeroLote, lot.CodLoja.Trim(), lot.CodDeposito.Trim()));
        }

        [Test]
        public void AServiceRefusesACallerWithoutPermission()
        {
            var service = new Saldo.ConsultaSaldoEstoqueDomainService(Program.Headers("rui", "pw2"));

            // The call takes no search, and ToList enumerates it so a refusal raised while reading
            // is caught too.
            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetStkSaldoSkuNoAssociations().ToList());
        }

        // A consolidation search called directly, not as the operation being served, still checks the caller's permission.
        [Test]
        public void ConsultaMovEstoqueValorizacaoRefusesADirectSearchByACallerWithoutPermission()
        {
            var service = new MovValorizacao.ConsultaMovEstoqueValorizacaoDomainService(Program.Headers("rui", "pw2"));

            // There is no enumeration here, so the call alone has to throw.
            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(null, ""));
        }
    }
}

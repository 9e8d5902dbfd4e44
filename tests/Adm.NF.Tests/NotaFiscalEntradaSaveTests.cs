/*
 * Builds an incoming invoice in memory, without database rows, and runs its save hook twice
 * through the domain service. The test checks that the aggregated tax is added to the item total
 * only once.
 */
using System.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using NUnit.Framework;
using System.ServiceModel.DomainServices.Server;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice screen's save.</summary>
    [TestFixture]
    public class NotaFiscalEntradaSaveTests
    {
        /// <summary>A third-party invoice whose item carries an aggregated tax, saved twice without changes.</summary>
        [Test]
        public void SavingAgainKeepsTheAggregatedTaxInTheItemTotalOnce()
        {
            var item = new LnfNotaFiscalItemEntrada { IdNotaFiscalItemEntrada = 8401, QtdeItem = 1m, ValorItem = 100m, ValorItemOriginal = 100m, ValorTotal = 100m, CfopSaidaRecebimento = "5102" };
            var imposto = new LnfNotaFiscalItemEntradaImposto { IdNotaFiscalItemEntrada = 8401, IdImposto = 20, IndicaImpostoAgregado = true, ValorImposto = 10m };
            // IndicaNfPropria false makes it a third-party invoice, and the related list is empty
            // rather than null.
            var nota = new LnfNotaFiscalEntrada
            {
                IdNotaFiscalEntrada = 98401, IndicaNfPropria = false, NfNumero = 8401, CodSerie = "1", IdPfjDest = 98401,
                LnfNotaFiscalItemEntradaList = new[] { item }, LnfNotaFiscalItemEntradaImpostoList = new[] { imposto }, LnfNotaFiscalRelacionadaList = new LnfNotaFiscalRelacionada[0]
            };
            using (var service = new NotaFiscalEntradaDomainService(Program.Headers()))
            {
                nota.OnSavingChanges(service, ChangeOperation.Update);
                nota.OnSavingChanges(service, ChangeOperation.Update);
            }
            // Worked: an item value of 100 plus 10 aggregated tax gives 110. Adding the tax again
            // on the second call would give 120.
            Assert.AreEqual(new object[] { 110m, 10m }, new object[] { item.ValorTotal, item.ValorImpostoAgregado });
        }
    }
}

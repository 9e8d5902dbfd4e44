using System.Collections.Generic;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The incoming invoice's totals, as the invoice save recalculates them on each save
    /// (RegraNotaFiscalEntrada.CalculaValoresNotaFiscalEntrada, called by SalvarTotaisNotaFiscalEntrada).
    /// </summary>
    [TestFixture]
    public class NotaFiscalEntradaTotalsTests
    {
        private static LNF_NOTA_FISCAL_ENTRADA Nota(bool propria, decimal agregado, decimal? ipi) =>
            new LNF_NOTA_FISCAL_ENTRADA
            {
                ID_BELTARO = 1,
                INDICA_NF_PROPRIA = propria,
                VALOR_IMPOSTO_AGREGADO = agregado,
                LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA = new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>
                {
                    new LNF_NOTA_FISCAL_ITEM_ENTRADA
                    {
                        ID_BELTARO = 1, EX_ID_ITEM_FISCAL = 8801, INDICA_TOTAL_NF = true, QTDE_ITEM = 1m, VALOR_ITEM = 100m, VALOR_ITEM_ORIGINAL = 100m,
                        LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA = ipi == null ? new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>() : new List<LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO>
                        {
                            new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO { ID_BELTARO = 1, ID_IMPOSTO = 20, VALOR_IMPOSTO = ipi.Value, INDICA_IMPOSTO_AGREGADO = true }
                        }
                    }
                }
            };

        /// <summary>
        /// A supplier's invoice of one item of 100 with an aggregated IPI of 10, saved twice: the total stays 110 and the
        /// aggregated tax 10. An own invoice keeps the aggregated tax that its caller summed from the items (10 of 100).
        /// </summary>
        [Test]
        public void SavingAnInvoiceTwiceCountsItsAggregatedTaxOnce()
        {
            var regra = new RegraNotaFiscalEntrada();
            var terceiro = Nota(false, 0m, 10m);
            regra.CalculaValoresNotaFiscalEntrada(terceiro);
            regra.CalculaValoresNotaFiscalEntrada(terceiro);
            var propria = Nota(true, 10m, null);
            regra.CalculaValoresNotaFiscalEntrada(propria);
            Assert.AreEqual(new decimal?[] { 110m, 10m, 110m, 10m },
                new[] { terceiro.VALOR_TOTAL_NF, terceiro.VALOR_IMPOSTO_AGREGADO, propria.VALOR_TOTAL_NF, propria.VALOR_IMPOSTO_AGREGADO });
        }
    }
}

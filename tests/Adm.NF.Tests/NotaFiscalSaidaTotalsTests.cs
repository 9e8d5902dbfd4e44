/*
 * Checks how the outgoing invoice's totals rule spreads the invoice freight across its items,
 * using entities built in memory with no database. Two items of value 100, one carrying a
 * surcharge of 50, share a freight of 20. Each is expected to get 10, so the split follows the
 * items' values, not the surcharge. The thread culture is saved before the call and restored
 * afterwards, so whatever the rule leaves set does not reach later tests.
 */
using System.Collections.Generic;
using System.Threading;
using Beltaro.Administrativo.BM;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Saida;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The outgoing invoice's totals (RegraNotaFiscalSaida.CalculaValoresNotaFiscalSaida, which the invoice
    /// creation and the totals save run) on an invoice built in memory.
    /// </summary>
    [TestFixture]
    public class NotaFiscalSaidaTotalsTests
    {
        [Test]
        public void FreightIsSharedByTheItemsValuesWhenAnItemCarriesASurcharge()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Both items have INDICA_TOTAL_NF true and differ only by VALOR_ACRESCIMO_ITEM, so
                // an even split shows the surcharge does not weigh in the freight share.
                var comAcrescimo = new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_NOTA_FISCAL_ITEM_SAIDA = -1, VALOR_ITEM = 100m, VALOR_ITEM_ORIGINAL = 100m, VALOR_ACRESCIMO_ITEM = 50m, INDICA_TOTAL_NF = true };
                var semAcrescimo = new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_NOTA_FISCAL_ITEM_SAIDA = -2, VALOR_ITEM = 100m, VALOR_ITEM_ORIGINAL = 100m, INDICA_TOTAL_NF = true };
                var nota = new LNF_NOTA_FISCAL_SAIDA
                {
                    VALOR_FRETE = 20m,
                    LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA = new List<LNF_NOTA_FISCAL_ITEM_SAIDA> { comAcrescimo, semAcrescimo }
                };

                new RegraNotaFiscalSaida().CalculaValoresNotaFiscalSaida(nota);

                // A freight of 20 over two items of 100 gives 20 × 100 / 200 = 10 each; a split
                // weighted 150 to 100 would give 12 and 8 instead.
                Assert.AreEqual(new decimal?[] { 10m, 10m }, new[] { comAcrescimo.VALOR_FRETE, semAcrescimo.VALOR_FRETE });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

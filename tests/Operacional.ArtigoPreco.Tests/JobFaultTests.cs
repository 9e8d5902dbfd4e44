/*
 * Seeds an average-cost row for the seeded SKU at branch 10 and looks up the store L100's id. It
 * then asks the price-on-a-date action for the SKU's cost at that store and expects that cost back
 * as plain text.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>Jobs that failed on good input: the price-on-a-date actions over HTTP, as ana.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        private int _loja;

        /// <summary>The average cost of the SKU at the store's branch 10 from 2024-01-15: 31.50.</summary>
        [OneTimeSetUp]
        public void InsertRows()
        {
            using (var db = new BeltaroOperacional())
            {
                // Branch 10 is the branch Program attaches store L100 to, and that is what links
                // the store to this cost.
                db.STK_CUSTO.Add(new STK_CUSTO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_SKU = Program.IdSku, DATA_CUSTO = new DateTime(2024, 1, 15), CUSTO_MEDIO = 31.5m });
                db.SaveChanges();
                _loja = db.LJV_LOJA.Single(l => l.COD_LOJA == "L100").ID_LOJA;
            }
        }

        [Test]
        public void ConsultaPrecoCustoDataAnswersTheAverageCostOfTheSkuAtTheStore()
        {
            // Valuation 2, unlike the 1 that DomainServiceTests sees refused, asks for average
            // cost. The cost row dated before the queried day applies.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalArtigoPrecoConsultaPrecoData/ConsultaPrecoCustoData?idLoja=" + _loja + "&idValorizacaoPadrao=2&dataPreco=2024-02-01&idSku=" + Program.IdSku, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The body is a bare number, parsed with invariant culture so that the decimal
                // point reads the same on every machine.
                Assert.AreEqual(31.5m, decimal.Parse(body, System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}

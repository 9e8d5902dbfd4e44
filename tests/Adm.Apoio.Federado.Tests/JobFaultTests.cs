/*
 * Queries the interstate ICMS feed as ana and checks that the row chosen by origin and destination
 * carries both states.
 */
using System.Linq;
using NUnit.Framework;
using static Adm.Apoio.Federado.Tests.Program;

namespace Adm.Apoio.Federado.Tests
{
    /// <summary>Jobs that failed on good input, run through the program as ana.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        [Test]
        public void CadastroReferenciaCruzadaUfIcmsFeedSearchedByStateAnswersTheRateWithBothStates()
        {
            // Seeded row 2 runs from Rio de Janeiro to Sao Paulo and row 1 runs the other way, so
            // only row 2 matches the filter.
            var row = Get("BeltaroAdmApoioFederadoCadastroReferenciaCruzadaUfIcmsOData/LcfIcmsInterestadual?$filter=IdUfOrigem eq " + RioDeJaneiro + " and IdUfDestino eq " + SaoPaulo).Single();

            Assert.AreEqual(2, (int)row["IdIcmsInterestadual"]);
            Assert.AreEqual(new[] { RioDeJaneiro, SaoPaulo }, new[] { (short)row["IdUfOrigem"], (short)row["IdUfDestino"] });
        }
    }
}

/*
 * Calls the series-branch and operation-purpose screens' plain reads as ana and checks their rows
 * against what the Program fixture seeds: the branch row of series 1 at number 41, ana's group,
 * and both operation purposes.
 */
using System.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>Jobs that failed on good input: the screens' plain reads, through the program as ana.</summary>
    [TestFixture]
    public class JobFaultTests
    {
        [Test]
        public void SerieFilialPlainReadListsTheBranchRowsOfTheSeries()
        {
            var row = Program.Get("BeltaroAdmCadastroBaseSerieFilial/GetMvdDocumentoSerieFilial").Single();

            Assert.AreEqual("1", (string)row["CodSerie"]);
            Assert.AreEqual(41, (int)row["NumeroAtual"]);
        }

        [Test]
        public void FinalidadeOpGrupoEconomicoPlainReadListsTheCallersGroup()
        {
            var rows = Program.Get("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomico");

            Assert.AreEqual(new[] { "Grupo Um" }, rows.Select(r => (string)r["DescGrupoEconomico"]).ToArray());
        }

        [Test]
        public void FinalidadeOpGrupoEconomicoPlainReadListsThePurposesWithoutAFilterOfGroupZero()
        {
            var rows = Program.Get("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLcfOperacaoFinalidade");

            // The ids are sorted before comparing, so the order the read returns rows in is not
            // asserted.
            Assert.AreEqual(new[] { 1, 2 }, rows.Select(r => (int)r["IdOperacaoFinalidadeNV"]).OrderBy(i => i).ToArray());
        }
    }
}

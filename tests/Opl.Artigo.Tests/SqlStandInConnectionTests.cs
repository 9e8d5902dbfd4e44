using System;
using System.Linq;
using NUnit.Framework;

namespace Opl.Artigo.Tests
{
    /// <summary>
    /// The article searches of the Web API (BuscaArtigoPorCodigo, BuscaArtigoPorData), whose given SQL does not select
    /// every column of the row classes it reads into, served by the running program to ana over the complete article A100
    /// that Program inserts (registered today).
    /// </summary>
    [TestFixture]
    public class SqlStandInConnectionTests
    {
        [Test]
        public void BuscaArtigoPorCodigoListsTheArticleOfTheCode()
        {
            var row = Program.Get("BeltaroOplArtigoArtigo/BuscaArtigoPorCodigo?codArtigo=A100").Single();

            Assert.AreEqual(new[] { "A100", "Ativo", "Manga longa", "Grupo Sul" },
                new[] { (string)row["CodArtigo"], (string)row["DescStatus"], (string)row["DescClasseVariante"], (string)row["DescGrupoEconomico"] });
        }

        [Test]
        public void BuscaArtigoPorDataListsTheArticlesRegisteredSinceTheDate()
        {
            string[] Codigos(DateTime data) => Program.Get("BeltaroOplArtigoArtigo/BuscaArtigoPorData?tipoPesquisa=2&data=" + data.ToString("yyyy-MM-dd"))
                .Select(r => (string)r["CodArtigo"]).ToArray();

            CollectionAssert.Contains(Codigos(DateTime.Today), "A100");
            CollectionAssert.DoesNotContain(Codigos(DateTime.Today.AddDays(1)), "A100");
        }
    }
}

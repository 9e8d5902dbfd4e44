/*
 * Checks the inbound-invoice use case on its own, with each test building it over a fresh
 * BeltaroAdministrativo context. The first test covers how an access key is compared against
 * model, number and series. The second covers the messages the import returns for a missing or
 * unknown store CNPJ.
 */
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The inbound-invoice use case (UseCase.EntradaDeNota): its access-key check and the import's refusals.</summary>
    [TestFixture]
    public class EntradaDeNotaTests
    {
        // UF 35, 2024-03, CNPJ, model 55, series 001, number 000000123, emission 1, code 12345678, check digit 9.
        private const string Chave = "35240311222333000181550010000001231123456789";

        [Test]
        public void TheKeyMatchesModelNumberAndSeriesReadAsANumber()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var useCase = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(db);
                // The key passes with the NFe prefix and with number 123 and series "1" given
                // unpadded, so the comparison must read those parts as numbers rather than as
                // text.
                Assert.IsTrue(useCase.ValidaChave("55", 123, "1", "NFe" + Chave));
                Assert.IsFalse(useCase.ValidaChave("55", 124, "1", Chave));
                Assert.IsFalse(useCase.ValidaChave("65", 123, "1", Chave));
                // An empty model yields false, like a wrong one, rather than throwing.
                Assert.IsFalse(useCase.ValidaChave("", 123, "1", Chave));
            }
        }

        [Test]
        public void TheImportRefusesAMissingOrUnknownStore()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var useCase = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(db);
                Assert.AreEqual("CNPJ não foi informado.", useCase.BuscaNotasEntradaMIDe("", null, null, null));
                Assert.AreEqual("Não existe uma Filial com o CNPJ: 16999888000116.", useCase.BuscaNotasEntradaMIDe("16999888000116", null, null, null));
            }
        }
    }
}

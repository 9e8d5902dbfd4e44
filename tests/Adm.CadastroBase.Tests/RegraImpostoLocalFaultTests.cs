/*
 * Exercises the local tax rule screen both through the running program and through a domain
 * service built directly with ana's headers. AddRule writes a rule with the same id into the
 * administrative model and the federated one, since the screen's search joins the two. RemoveRule
 * deletes it from both, together with any local extension and approval rows, and runs in a finally
 * so a failing test leaves nothing behind. Rule 501 from the Program fixture is the approved rule
 * the searches compare against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using NUnit.Framework;
using Regra = Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;

namespace Adm.CadastroBase.Tests
{
    /// <summary>
    /// The local tax rule screen's search, save and CEST lookups on plain input: each test adds its own rules
    /// (in the administrative model and, for the search, the federated copy it joins with) and removes them.
    /// </summary>
    [TestFixture]
    public class RegraImpostoLocalFaultTests
    {
        [Test]
        public void SearchByTheNotAuthorizedStatusListsOnlyTheRulesWithoutADecision()
        {
            AddRule(601, "ICMS sem autorizacao");
            try
            {
                var ids = Search("[{\"Field\":\"LxSituacaoRegra\",\"Operator\":\"==\",\"Value\":99}]");

                // Rule 601 has no approval row while 501 has the one the Program fixture adds, so
                // the filter must split them.
                Assert.That(ids, Does.Contain(601L).And.Not.Contain(501L));
            }
            finally { RemoveRule(601); }
        }

        /// <summary>
        /// Each case sets one foreign-key column to 9999, an id for which the fixtures seed no
        /// supplier or network row.
        /// </summary>
        [TestCase("EX_ID_PFJ_FORNECEDOR", "ExIdPfjFornecedor")]
        [TestCase("EX_ID_BANDEIRA_REDE", "ExIdBandeiraRede")]
        public void SearchListsARuleWhoseSupplierOrNetworkIsNotFound(string column, string field)
        {
            AddRule(602, "ICMS fornecedor ausente");
            using (var db = new BeltaroAdministrativo())
            {
                var local = new LCF_IMPOSTO_REGRA_LOCAL { ID_BELTARO = 1, ID_IMPOSTO_REGRA = 602, PONTUACAO_COMPLEMENTAR = 40 };
                // Reflection fills whichever column the case names with 9999.
                typeof(LCF_IMPOSTO_REGRA_LOCAL).GetProperty(column).SetValue(local, 9999);
                db.LCF_IMPOSTO_REGRA_LOCAL.Add(local);
                db.SaveChanges();
            }
            try
            {
                // The plain read must still return the rule, with the unmatched id carried through
                // to the named field.
                var row = Program.Get("BeltaroAdmCadastroBaseRegraImpostoLocal/GetLcfImpostoRegra").Single(r => (long)r["IdImpostoRegra"] == 602);

                Assert.AreEqual(9999, (int)row[field]);
            }
            finally { RemoveRule(602); }
        }

        [Test]
        public void SaveRefusesAnOriginCityThatDoesNotExistWithItsMessage()
        {
            // The origin city 9999 has no seeded row, so validation must refuse the insert.
            var regra = new Regra.LcfImpostoRegra { IdImpostoRegra = 604, DescImpostoRegra = "ICMS cidade", IdPais = 1, IdOperacao = 1, IdImposto = 1, LxIncidencia = 1, IdImpostoModalidadeBase = 1, IdImpostoCst = 1, AliquotaImposto = 12, IdMunicipioOrigem = 9999 };

            using (var service = new Regra.RegraImpostoLocalDomainService(Program.Headers()))
            {
                // The service is called directly, so the refusal surfaces as a DomainException
                // whose message names the field.
                var e = Assert.Throws<DomainException>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, regra, null, DomainOperation.Insert) }));
                StringAssert.Contains("Município de Origem", e.Message);
            }
        }

        [Test]
        public void SaveThatClearsTheLocalFieldsDropsTheComplementaryScoreFromTheGeneralScore()
        {
            AddRule(603, "ICMS filial");
            using (var db = new BeltaroAdministrativo())
            {
                // The local row ties rule 603 to the first seeded branch and adds 50 points of
                // complementary score.
                db.LCF_IMPOSTO_REGRA_LOCAL.Add(new LCF_IMPOSTO_REGRA_LOCAL { ID_BELTARO = 1, ID_IMPOSTO_REGRA = 603, ID_FILIAL_PFJ = db.TBC_FILIAL.ToList().First().ID_FILIAL_PFJ, PONTUACAO_COMPLEMENTAR = 50 });
                db.SaveChanges();
            }
            try
            {
                using (var service = new Regra.RegraImpostoLocalDomainService(Program.Headers()))
                {
                    // The read merges the local row into the rule, so its complementary score is
                    // visible before the save.
                    var regra = service.GetLcfImpostoRegra().ToList().Single(r => r.IdImpostoRegra == 603);
                    Assert.AreEqual(50, regra.PontuacaoComplementar);
                    // Clearing the branch, the only local field set, leaves the rule with no local
                    // field.
                    regra.IdFilialPfj = null;

                    service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, regra, null, DomainOperation.Update) });

                    // The save updates the entity passed in: the complementary score becomes null
                    // and the general score falls back to the base score, which AddRule sets to
                    // 10.
                    Assert.IsNull(regra.PontuacaoComplementar);
                    Assert.AreEqual(regra.Pontuacao, regra.PontuacaoGeral);
                }
                // The local extension row itself must be deleted, not just emptied.
                using (var db = new BeltaroAdministrativo())
                    Assert.IsFalse(db.LCF_IMPOSTO_REGRA_LOCAL.Any(l => l.ID_IMPOSTO_REGRA == 603));
            }
            finally { RemoveRule(603); }
        }

        /// <summary>
        /// The initial and final CEST lookups get the same description filter; only a 200 answer is
        /// asserted.
        /// </summary>
        [TestCase("GetLookUpLcfCodEspecificadorStInicialByEntitySearch")]
        [TestCase("GetLookUpLcfCodEspecificadorStFinalByEntitySearch")]
        public void CestLookupByDescriptionTextAnswers(string action)
        {
            // Escaped so the filter's quotes and brackets pass through the query string.
            var search = Uri.EscapeDataString("[{\"Field\":\"DescCest\",\"Operator\":\"==\",\"Value\":\"Agua mineral\"}]");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseRegraImpostoLocal/" + action + "?propertyName=DescCest&jEntitySearch=" + search, "ana", "pw1"))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// Runs the entity search as ana and returns the rule ids, read as long.
        /// </summary>
        private static List<long> Search(string jEntitySearch) =>
            Program.Get("BeltaroAdmCadastroBaseRegraImpostoLocal/GetLcfImpostoRegraByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(jEntitySearch))
                .Select(r => (long)r["IdImpostoRegra"]).ToList();

        private static void AddRule(long id, string description)
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = id, DESC_IMPOSTO_REGRA = description, ID_PAIS = 1, ID_OPERACAO = 1, ID_IMPOSTO = 1, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO_CST = 1, ALIQUOTA_IMPOSTO = 12, PONTUACAO = 10 });
                db.SaveChanges();
            }
            using (var db = new Beltaro.Federado.BM.BeltaroFederado("", Program.Headers()))
            {
                db.LCF_IMPOSTO_REGRA.Add(new Beltaro.Federado.BM.LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = id, DESC_IMPOSTO_REGRA = description, ID_PAIS = 1, ID_OPERACAO = 1, ID_IMPOSTO = 1, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 1, ID_IMPOSTO_CST = 1, ALIQUOTA_IMPOSTO = 12, PONTUACAO = 10 });
                db.SaveChanges();
            }
        }

        private static void RemoveRule(long id)
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The local and approval rows are removed before the rule they reference, all in
                // one save.
                db.LCF_IMPOSTO_REGRA_LOCAL.RemoveRange(db.LCF_IMPOSTO_REGRA_LOCAL.Where(l => l.ID_IMPOSTO_REGRA == id));
                db.LCF_IMPOSTO_REGRA_AUTORIZA.RemoveRange(db.LCF_IMPOSTO_REGRA_AUTORIZA.Where(a => a.ID_IMPOSTO_REGRA == id));
                db.LCF_IMPOSTO_REGRA.RemoveRange(db.LCF_IMPOSTO_REGRA.Where(r => r.ID_IMPOSTO_REGRA == id));
                db.SaveChanges();
            }
            // The federated copy is removed as well, so a later AddRule with the same id starts
            // clean.
            using (var db = new Beltaro.Federado.BM.BeltaroFederado("", Program.Headers()))
            {
                db.LCF_IMPOSTO_REGRA.RemoveRange(db.LCF_IMPOSTO_REGRA.Where(r => r.ID_IMPOSTO_REGRA == id));
                db.SaveChanges();
            }
        }
    }
}

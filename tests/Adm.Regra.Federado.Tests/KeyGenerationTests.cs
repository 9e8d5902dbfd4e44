/*
 * Checks the keys the database assigns in two ways: a domain-service submit of two new CFOP rules,
 * and a direct SaveChanges of two fiscal classifications. Each test removes its rows before
 * asserting, so a failing assertion leaves no extra rows behind for other fixtures.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
using Beltaro.Federado.BM;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The keys that the federated context gives new CFOP rules and new fiscal classifications.</summary>
    [TestFixture]
    public class KeyGenerationTests
    {
        [Test]
        public void TwoNewCfopRulesSavedTogetherGetTheNextTwoKeys()
        {
            // The current highest key is read in a separate context before the submit. For
            // example, with only the seeded rule, max is 1 and the new rules must get 2 and 3.
            long max;
            using (var db = new BeltaroFederado())
                max = db.LCF_REGRA_CFOP.Max(r => r.ID_REGRA_CFOP);
            using (var service = new RegraCfopDomainService(Program.Headers()))
            {
                // The service is initialized with a context whose operation type is Submit before
                // Submit is called on it.
                service.Initialize(new DomainServiceContext(new ServiceContainer(), DomainOperationType.Submit));
                // Two insert entries with ids 0 and 1 and no original entity, submitted as one
                // change set.
                var changeSet = new ChangeSet(new[] {
                    new ChangeSetEntry(0, new LcfRegraCfop { IdPais = 1, IdOperacao = 1, IdFinalidadeItemFiscal = 1, DataInicioVigencia = new DateTime(2025, 2, 1) }, null, DomainOperation.Insert),
                    new ChangeSetEntry(1, new LcfRegraCfop { IdPais = 1, IdOperacao = 2, IdFinalidadeItemFiscal = 1, DataInicioVigencia = new DateTime(2025, 2, 1) }, null, DomainOperation.Insert) });
                Assert.IsTrue(service.Submit(changeSet) && !changeSet.HasError);
            }
            using (var db = new BeltaroFederado())
            {
                var rows = db.LCF_REGRA_CFOP.Where(r => r.ID_REGRA_CFOP > max).OrderBy(r => r.ID_REGRA_CFOP).ToList();
                db.LCF_REGRA_CFOP.RemoveRange(rows);
                db.SaveChanges();
                Assert.AreEqual(new[] { max + 1, max + 2 }, rows.Select(r => r.ID_REGRA_CFOP).ToArray());
                // Rows are ordered by key and their operations are checked as 1 then 2, which ties
                // the keys to the order of the entries.
                Assert.AreEqual(new short[] { 1, 2 }, rows.Select(r => r.ID_OPERACAO).ToArray());
            }
        }

        [Test]
        public void TwoNewClassificationsSavedTogetherGetDifferentKeys()
        {
            using (var db = new BeltaroFederado())
            {
                var camisa = db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_PAIS = 1, COD_CLASSIF_FISCAL = "61059000", DESC_CLASSIF_FISCAL = "Camisas" });
                var calca = db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_PAIS = 1, COD_CLASSIF_FISCAL = "62034200", DESC_CLASSIF_FISCAL = "Calcas" });
                db.SaveChanges();
                db.LCF_CLASSIF_FISCAL.Remove(camisa);
                db.LCF_CLASSIF_FISCAL.Remove(calca);
                db.SaveChanges();
                // Keys stay on the entity objects after deletion. For example, if camisa got 7,
                // calca must get 8.
                Assert.AreEqual(camisa.ID_CLASSIF_FISCAL + 1, calca.ID_CLASSIF_FISCAL);
            }
        }
    }
}

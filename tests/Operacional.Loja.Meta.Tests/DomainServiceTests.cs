/*
 * Calls the module's domain services directly in the test process, authenticating each one with
 * the Basic headers that Program.Headers builds, against the data Program seeded. The query tests
 * set IsSecure and enumerate the NoAssociations queries. The save tests send a single insert
 * ChangeSetEntry through SaveEntities and then check the table through a new context. The
 * permission tests use the tenant-1 user whose permissions leave out the module and expect a
 * DomainException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using NUnit.Framework;
using Cenario = Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja;
using ConsultaLoja = Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja;
using ConsultaVendedor = Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor;
using Distribuicao = Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja;

namespace Operacional.Loja.Meta.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void ConsultaMetaLojaComparesEachDayTargetOfTheCallersStoresWithTheirSales()
        {
            var rows = new ConsultaLoja.ConsultaMetaLojaDomainService(Program.Headers()) { IsSecure = true }.GetWLjvMetaComparaLojaNoAssociations().ToList();

            // The tenant-2 store shares branch number 10, so only the tenant filter can leave it
            // out.
            Assert.AreEqual(new[] { "L100", "L100" }, rows.Select(r => r.CodLoja.Trim()).ToArray(), "the other tenant's store is left out");
            Assert.AreEqual(new[] { Program.Day1, Program.Day2 }, rows.Select(r => r.DataMeta).ToArray());
            Assert.AreEqual(new decimal?[] { 10000, 0 }, rows.Select(r => r.ValorTotalMeta).ToArray());
            Assert.AreEqual(new decimal?[] { 8500, 0 }, rows.Select(r => r.ValorTotalRealizado).ToArray());
            // Pending is realized minus target: 8,500 - 10,000 gives -1,500, and the second day's
            // 0 - 0 gives 0.
            Assert.AreEqual(new decimal?[] { -1500, 0 }, rows.Select(r => r.ValorTotalPendente).ToArray());
        }

        [Test]
        public void ConsultaMetaLojaVendedorGivesEachSellerItsShareOfTheStoreTargetAndItsSales()
        {
            var row = new ConsultaVendedor.ConsultaMetaLojaVendedorDomainService(Program.Headers()) { IsSecure = true }
                .GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(null, "").ToList().Single();

            Assert.AreEqual("V7", row.CodVendedor.Trim());
            Assert.AreEqual(4000m, row.ValorTotalMeta, "40% of the day's 10,000");
            Assert.AreEqual(3000m, row.ValorTotalRealizado);
            // 3,000 realized against a 4,000 share leaves -1,000.
            Assert.AreEqual(-1000m, row.ValorTotalPendente);
        }

        [Test]
        public void DistribuicaoMetaLojaListsTheDailyTargetsOfThePeriodWithItsStore()
        {
            var days = new Distribuicao.DistribuicaoMetaLojaDomainService(Program.Headers()) { IsSecure = true }.GetLjvMetaValorNoAssociations().ToList();

            Assert.AreEqual(new[] { Program.Day1, Program.Day2 }, days.Select(d => d.DataMeta).ToArray());
            Assert.AreEqual(new decimal[] { 10000, 0 }, days.Select(d => d.ValorTotal).ToArray());
            Assert.That(days.Select(d => d.CodLoja.Trim()), Is.All.EqualTo("L100"));
        }

        [Test]
        public void CenarioMetaLojaSavesANewScenarioWithItsRegistrationDateAndTheDraftStatus()
        {
            // The scenario is sent without a status or a registration date, so both must be filled
            // in by the save.
            var scenario = new Cenario.LjvMetaCenario { DescCenario = "Cenario 2025" };

            Save(scenario);

            using (var db = new BeltaroOperacional())
            {
                var row = db.LJV_META_CENARIO.ToList().Single(c => c.DESC_CENARIO == "Cenario 2025");
                Assert.AreEqual(1, row.LX_STATUS_CENARIO, "Em Elaboração");
                // The stamp is taken during the save, so it is compared with the clock within five
                // minutes.
                Assert.That(row.DATA_CADASTRO, Is.EqualTo(DateTime.Now).Within(TimeSpan.FromMinutes(5)));
            }
        }

        [Test]
        public void CenarioMetaLojaRefusesAScenarioWithoutDescriptionAndSavesNothing()
        {
            int before;
            using (var db = new BeltaroOperacional())
                before = db.LJV_META_CENARIO.ToList().Count;

            // This scenario has a status but no description.
            var error = Assert.Throws<DomainException>(() => Save(new Cenario.LjvMetaCenario { LxStatusCenario = 1 }));

            StringAssert.Contains("Validation failed", error.Message);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(before, db.LJV_META_CENARIO.ToList().Count);
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheEntity()
        {
            var service = new ConsultaLoja.ConsultaMetaLojaDomainService(Program.Headers("rui", "pw2"));

            var error = Assert.Throws<DomainException>(() => service.GetWLjvMetaComparaLojaNoAssociations().ToList());

            // The message names the refused login in quotes.
            StringAssert.Contains("'rui'", error.Message);
        }

        /// <summary>A direct call of the seller comparison query, outside any operation, checks the caller's permission itself.</summary>
        [Test]
        public void TheSellerComparisonQueryIsRefusedToACallerWithoutPermissionWhenCalledDirectly()
        {
            var service = new ConsultaVendedor.ConsultaMetaLojaVendedorDomainService(Program.Headers("rui", "pw2"));

            // ToList forces the query to run, which is where the refusal is raised.
            Assert.Throws<DomainException>(() => service.GetWLjvMetaComparaLojaVendedor().ToList());
        }

        private static void Save(Cenario.LjvMetaCenario scenario)
        {
            // A single insert entry with id 0 and no original is saved, and the service is
            // disposed afterwards.
            using (var service = new Cenario.CenarioMetaLojaDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, scenario, null, DomainOperation.Insert) });
        }
    }
}

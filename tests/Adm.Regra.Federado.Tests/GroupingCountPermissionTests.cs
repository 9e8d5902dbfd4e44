/*
 * Calls the counting operations of the branch and product rule groupers directly on their domain
 * services. Each operation should answer the fully permitted default user and throw
 * DomainException for the second user, whose permission pattern does not cover this module.
 */
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The rule groupers' row counts ask the same query permission as their listings.</summary>
    [TestFixture]
    public class GroupingCountPermissionTests
    {
        [Test]
        public void TheBranchGroupingCountAnswersAUserWithTheModulesPermission()
        {
            // Expects 2 because startup seeds exactly two branch groupers; a group still left by
            // another fixture would raise the count. Null is passed as the counting argument.
            using (var service = new AgrupaRegraFilialDomainService(Program.Headers()))
                Assert.AreEqual(2, service.GetLcfAgrupadorRegraFilialCounting(null));
        }

        [Test]
        public void TheBranchGroupingCountIsRefusedToAUserWithoutTheModulesPermission()
        {
            // The second login's only permission is on another functional-point pattern, so the
            // count must throw.
            using (var service = new AgrupaRegraFilialDomainService(Program.Headers("rui", "pw2")))
                Assert.Throws<DomainException>(() => service.GetLcfAgrupadorRegraFilialCounting(null));
        }

        [Test]
        public void TheProductGroupingCountAnswersAUserWithTheModulesPermission()
        {
            // The expected 2 again matches startup's two product groupers.
            using (var service = new AgrupadorProdutosRegrasDomainService(Program.Headers()))
                Assert.AreEqual(2, service.GetLcfAgrupadorRegraProdutoCounting(null));
        }

        [Test]
        public void TheProductGroupingCountIsRefusedToAUserWithoutTheModulesPermission()
        {
            using (var service = new AgrupadorProdutosRegrasDomainService(Program.Headers("rui", "pw2")))
                Assert.Throws<DomainException>(() => service.GetLcfAgrupadorRegraProdutoCounting(null));
        }
    }
}

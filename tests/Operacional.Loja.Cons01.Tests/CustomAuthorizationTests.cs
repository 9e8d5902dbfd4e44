using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class CustomAuthorizationTests
    {
        /// <summary>rui has no right on Operacional.Loja.Cons01: the sales summary filter (ConsResumoVendas) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void SalesSummaryFilterChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new VResumoVendas_VendaInsertCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new VResumoVendas_VendedorDeleteCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(new ConsResumoVendasDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

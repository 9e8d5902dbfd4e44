using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Loja.Carga.BV.Menu;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class CustomAuthorizationTests
    {
        /// <summary>rui has no right on Operacional.Loja.Carga: the menu (module, module menu, transaction and transaction menu) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void MenuChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsModuloAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsModuloMenuAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsTransacaoAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new TcsModuloAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new TcsModuloAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(new MenuDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class CustomAuthorizationTests
    {
        /// <summary>rui has no right on Operacional.Estoque: the stock movement slip (RomaneioMovEstoque) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void StockSlipChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(new RomaneioMovEstoqueDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

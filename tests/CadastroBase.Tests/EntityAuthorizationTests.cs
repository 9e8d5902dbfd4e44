using System.ComponentModel.DataAnnotations;
using Beltaro.CadastroBase.BV.CadastroMoeda;
using Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm;
using NUnit.Framework;

namespace CadastroBase.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class EntityAuthorizationTests
    {
        /// <summary>rui has no right on CadastroBase: the currency (CadastroMoeda) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void CurrencyChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorInsertCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorCotacaoDeleteCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroMoedaDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }

        /// <summary>rui has no right on CadastroBase: the marketplace intermediary (CadastroIntermediadorMarketplaceAdm) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void MarketplaceIntermediaryChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAutoAttribute().Authorize(new CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroIntermediadorMarketplaceAdmDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

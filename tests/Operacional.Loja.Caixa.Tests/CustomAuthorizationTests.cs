using System.ComponentModel.DataAnnotations;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;
using NUnit.Framework;

namespace Operacional.Loja.Caixa.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class CustomAuthorizationTests
    {
        /// <summary>rui has no right on Operacional.Loja.Caixa: the cashier check (ConferenciaCaixaOperador) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void CashierCheckChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new ExtratoCaixasUpdateCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new ExtratoChequesInsertCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new FiltroDeleteCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new Pagamentos_DetalhesUpdateCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new ExtratoCaixasUpdateCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(new ConferenciaCaixaOperadorDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

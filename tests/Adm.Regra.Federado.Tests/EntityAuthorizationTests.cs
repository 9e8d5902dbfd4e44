using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class EntityAuthorizationTests
    {
        /// <summary>rui has no right on Adm.Regra.Federado: the revenue-nature (NaturezaReceita) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void RevenueNatureChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaInsertCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaDeleteCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaUpdateCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new LcfNaturezaReceitaQueryCustomAuthorizationAutoAttribute().Authorize(new CadastroNaturezaReceitaDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

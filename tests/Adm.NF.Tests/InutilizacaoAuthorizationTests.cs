using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class InutilizacaoAuthorizationTests
    {
        /// <summary>rui has no right on Adm.NF: the number-voiding (InutilizaSequencialNFCeNFe) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void NumberVoidingChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfInutilizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfInutilizacaoInsertCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfInutilizacaoNfDeleteCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfInutilizacaoNfQueryCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new LnfInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new LnfInutilizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new LnfInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(new InutilizaSequencialNFCeNFeDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;
using Beltaro.Adm.CadastroBase.BV.Serie;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>Entity checks that let a service through only once a check has passed (IsSecure), and otherwise validate the caller.</summary>
    [TestFixture]
    public class EntityAuthorizationTests
    {
        /// <summary>rui has no right on Adm.CadastroBase: the import tax rule data (DadosImport) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void ImportRuleDataChecksRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new DadosImportUpdateCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new DadosImportInsertCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new DadosImportDeleteCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreNotEqual(AuthorizationResult.Allowed, new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new DadosImportUpdateCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new DadosImportQueryCustomAuthorizationAutoAttribute().Authorize(new RegraImpostoLocalImportacaoDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }

        /// <summary>rui has no right on Adm.CadastroBase: the branch series (MvdDocumentoSerieFilial) checks refuse him while the service has passed no check yet, and let ana in; a service already secure lets the call in.</summary>
        [Test]
        public void BranchSeriesQueryCheckRefuseAUserWithoutTheRightsUnlessTheServiceIsAlreadySecure()
        {
            Assert.AreNotEqual(AuthorizationResult.Allowed, new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(new SerieDomainService(Program.Headers("rui", "pw2"))));
            Assert.AreEqual(AuthorizationResult.Allowed, new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(new SerieDomainService(Program.Headers())));
            Assert.AreEqual(AuthorizationResult.Allowed, new MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute().Authorize(new SerieDomainService(Program.Headers("rui", "pw2")) { IsSecure = true }));
        }

        /// <summary>rui has no right on Adm.CadastroBase: the local tax rule screen's approval and economic group searches, called on a service that has passed no check yet, refuse him and leave it unchecked; ana gets the rows.</summary>
        [Test]
        public void LocalTaxRuleApprovalAndGroupSearchesRefuseAUserWithoutTheRights()
        {
            using (var service = new RegraImpostoLocalDomainService(Program.Headers("rui", "pw2")))
            {
                Assert.Throws<DomainException>(() => service.GetLcfImpostoRegraAutorizaByEntitySearch("", ""));
                Assert.Throws<DomainException>(() => service.GetTbcGrupoEconomicoByEntitySearch("", ""));
                Assert.IsFalse(service.IsSecure);
            }
            using (var service = new RegraImpostoLocalDomainService(Program.Headers()))
                Assert.IsNotEmpty(service.GetTbcGrupoEconomicoByEntitySearch("", "").ToList());
        }
    }
}

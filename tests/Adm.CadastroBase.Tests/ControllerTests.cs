using System.Linq;
using System.Net;
using System.Net.Http;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana.</summary>
    [TestFixture]
    public class ControllerTests
    {
        [TestCase("BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerie", "DescSerie", "Serie Um")]
        [TestCase("BeltaroAdmCadastroBaseSerieOData/MvdDocumentoSerie", "DescSerie", "Serie Dois")]
        [TestCase("BeltaroAdmCadastroBaseSerieFilial/GetTbcFilial", "NomeFilialSerie", "Filial Centro")]
        [TestCase("BeltaroAdmCadastroBaseSerieFilialOData/MvdDocumentoSerieFilial", "CodSerie", "1")]
        [TestCase("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltro", "DescOperacaoFinalidade", "Venda para revenda")]
        [TestCase("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoOData/TbcGrupoEconomico", "DescGrupoEconomico", "Grupo Um")]
        [TestCase("BeltaroAdmCadastroBaseFiltroOperacaoFinalidade/GetLnfOperacaoFiltroWNoAssociations", "DescDocumentoTipo", "Nota fiscal")]
        [TestCase("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao/GetTcsSistemaIntegracao", "DescSistemaIntegracao", "ERP externo")]
        [TestCase("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoOData/TcsSistemaIntegracao", "CodSistemaIntegracao", "ERP")]
        public void ControllerServesTheInsertedRows(string path, string field, string expected)
        {
            var rows = Program.Get(path);

            Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
        }

        [Test]
        public void SearchOnTheSeriesReturnsOnlyTheMatchingSeries()
        {
            var search = System.Uri.EscapeDataString("[{\"Field\":\"CodSerie\",\"Value\":\"2\"}]");
            var rows = Program.Get("BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerieByEntitySearch?jEntitySearch=" + search);

            Assert.AreEqual(new[] { "Serie Dois" }, rows.Select(r => (string)r["DescSerie"]).ToArray());
        }

        [Test]
        public void DomainValuesOfTheOperationTypeAreServed()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseFiltroOperacaoFinalidade/GetDomainValues?domainName=LX_TIPO_OPERACAO", "ana", "pw1"))
                StringAssert.Contains("Saida de Nota Fiscal", response.Content.ReadAsStringAsync().Result);
        }

        [Test]
        public void ACallerWithoutPermissionOnTheModuleIsRefused()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerie", "rui", "pw2"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
        }
    }
}

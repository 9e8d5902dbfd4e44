using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.CadastroBase.BV.CadastroPfj;
using Beltaro.CadastroBase.BV.Reports;
using NUnit.Framework;
using Cb = Beltaro.CadastroBase.BM;

namespace CadastroBase.Tests
{
    /// <summary>The person/branch screen (CadastroPfj): its service, controller and report data source, with a branch and its address in the base registers.</summary>
    [TestFixture]
    public class CadastroPfjTests
    {
        [OneTimeSetUp]
        public void AddBranch()
        {
            using (var db = new Cb.BeltaroCadastroBase())
            {
                var pfj = db.TBC_PFJ.Add(new Cb.TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Norte Ltda", NOME_FANTASIA_APELIDO = "Filial Norte", CNPJ_CPF = "11444777000161", INDICA_FILIAL = true, DATA_CADASTRO = new System.DateTime(2024, 3, 4), DATA_ALTERACAO = new System.DateTime(2024, 3, 4) });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new Cb.TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Norte" });
                db.TBC_PFJ_ENDERECO.Add(new Cb.TBC_PFJ_ENDERECO { ID_BELTARO = 1, ID_PFJ = pfj.ID_PFJ, LX_TIPO_ENDERECO = 2, NOME_ENDERECO = "Entrega", LOGRADOURO = "Rua das Docas", NUMERO = "7" });
                db.SaveChanges();
            }
        }

        [Test]
        public void CadastroPfjListsTheBranchWithItsAddresses()
        {
            var service = new CadastroPfjDomainService(Program.Headers());
            var filial = service.GetTbcFilial().ToList().Single(f => f.CodigoFilial.Trim() == "F20");

            filial.FillDetails(service, viewNames: new[] { "TbcPfjEndereco" });

            Assert.AreEqual("Filial Norte", filial.NomeFilial);
            Assert.AreEqual(new[] { "Rua das Docas" }, filial.TbcPfjEnderecoList.Select(e => e.Logradouro).ToArray());
        }

        [Test]
        public void CadastroPfjControllerServesTheBranches()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroCadastroBaseCadastroPfj/GetTbcFilial", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains("Filial Norte", response.Content.ReadAsStringAsync().Result);
            }
        }

        [Test]
        public void CadastroPfjDataSourceFeedsTheReportWithTheBranchAddresses()
        {
            var rows = ReportDataSourceTests.Fetch(new CadastroPfjDataSource(), "GetLocalTbcPfjEndereco", "[{\"Field\":\"LOGRADOURO\",\"Value\":\"Rua das Docas\"}]");

            Assert.AreEqual(new[] { "Entrega" }, rows.Select(r => (string)r["NomeEndereco"]).ToArray());
        }
    }
}

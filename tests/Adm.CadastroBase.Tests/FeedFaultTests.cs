using System.Linq;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The economic group screen's OData feed lists the caller's tenant's groups only (ana is of tenant 1).</summary>
    [TestFixture]
    public class FeedFaultTests
    {
        [OneTimeSetUp]
        public void InsertAGroupOfEachTenant()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 42, DESC_GRUPO_ECONOMICO = "Grupo Do Tenant", FATOR_CAMBIO = 1 });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 2, ID_GPECON = 41, DESC_GRUPO_ECONOMICO = "Grupo Outro Tenant", FATOR_CAMBIO = 1 });
                db.SaveChanges();
            }
        }

        [Test]
        public void GrupoEconomicoAdmFeedListsTheCallersTenantOnly()
        {
            var groups = Program.Get("BeltaroAdmCadastroBaseGrupoEconomicoAdmOData/TbcGrupoEconomico").Select(g => (int)g["IdGpecon"]).ToList();

            Assert.That(groups, Does.Contain(42).And.Not.Contain(41));
        }

        [Test]
        public void FinalidadeOpGrupoEconomicoReportExportFeedsItsReportWithTheCallersGroup()
        {
            // The first commit's search reads the caller's group from the signed-in user, which the report reads outside the request.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomicoToReportXml", "ana", "pw1",
                "Grupos", "[{\"Field\":\"IdGpecon\",\"Operator\":\"in\",\"Value\":[1,41,42]}]", "Grupo 1, 41, 42", "[IdGpecon:Grupo]", "", "false");

            Assert.AreEqual(new[] { 1 }, rows.Select(r => (int)((dynamic)r).IdGpecon).ToArray());
        }
    }
}

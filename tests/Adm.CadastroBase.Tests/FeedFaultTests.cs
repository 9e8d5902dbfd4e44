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
    }
}

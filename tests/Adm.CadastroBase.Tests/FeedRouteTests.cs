/*
 * Reads one economic group by its key through the running program's OData feed, as ana, and checks
 * that the description the setup stored comes back.
 */
using System.Linq;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The economic group screen's OData feed, served by the running program as ana.</summary>
    [TestFixture]
    public class FeedRouteTests
    {
        [OneTimeSetUp]
        public void InsertAGroup()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Tenant 1 is ana's in Program.Users; key 40 is the key the test reads back.
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 40, DESC_GRUPO_ECONOMICO = "Grupo Quarenta", FATOR_CAMBIO = 1 });
                db.SaveChanges();
            }
        }

        [Test]
        public void GrupoEconomicoAdmFeedServesTheGroupByKey()
        {
            Assert.AreEqual("Grupo Quarenta", (string)Program.Get("BeltaroAdmCadastroBaseGrupoEconomicoAdmOData/TbcGrupoEconomico(40)").Single()["DescGrupoEconomico"]);
        }
    }
}

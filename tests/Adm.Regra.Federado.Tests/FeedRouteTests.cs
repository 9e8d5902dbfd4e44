/*
 * Adds one branch rule group and one document type through the federated context before this
 * fixture's tests. Each test reads one of them back by key from the running site's OData feeds as
 * the default user, and both rows are deleted after the fixture's last test. The group's key is
 * generated by the database on insert and kept in _grupo, which both the feed path and the
 * teardown use.
 */
using System.Linq;
using Beltaro.Federado.BM;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>
    /// The branch rule group and document type screens' OData feeds, served by the running program as ana: a group and a
    /// document type, removed again afterwards so that the other fixtures' lists stay as they are.
    /// </summary>
    [TestFixture]
    public class FeedRouteTests
    {
        /// <summary>
        /// Stays zero until setup has saved the group; the teardown filters on it.
        /// </summary>
        private int _grupo;

        [OneTimeSetUp]
        public void InsertAGroupAndADocumentType()
        {
            using (var db = new BeltaroFederado())
            {
                var grupo = db.LCF_AGRUPADOR_REGRA_FILIAL.Add(new LCF_AGRUPADOR_REGRA_FILIAL { ID_PAIS = 1, COD_AGRUPADOR_REGRA = "F43", DESC_AGRUPADOR_REGRA = "Filiais MG" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 43, SIGLA_DOCUMENTO_TIPO = "B43", DESC_DOCUMENTO_TIPO = "Boleto", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 6 });
                db.SaveChanges();
                // Read only after SaveChanges, once the database has filled in the generated key.
                _grupo = grupo.ID_AGRUPADOR_REGRA;
            }
        }

        [OneTimeTearDown]
        public void RemoveThem()
        {
            using (var db = new BeltaroFederado())
            {
                // Rows are found by key through a query, so the teardown deletes only this
                // fixture's two rows and leaves the startup rows in place.
                db.LCF_AGRUPADOR_REGRA_FILIAL.RemoveRange(db.LCF_AGRUPADOR_REGRA_FILIAL.Where(g => g.ID_AGRUPADOR_REGRA == _grupo));
                db.MVD_DOCUMENTO_TIPO.RemoveRange(db.MVD_DOCUMENTO_TIPO.Where(t => t.ID_DOCUMENTO_TIPO == 43));
                db.SaveChanges();
            }
        }

        [Test]
        public void AgrupaRegraFilialFeedServesTheGroupByKey()
        {
            var row = Program.Get("BeltaroAdmRegraFederadoAgrupaRegraFilialOData/LcfAgrupadorRegraFilial(" + _grupo + ")").Single();

            // The expected BR matches the code of country 1, seeded at startup and used as the
            // group's ID_PAIS. Single fails unless the keyed path returns exactly one row.
            Assert.AreEqual(new[] { "F43", "Filiais MG", "BR" }, new[] { (string)row["CodAgrupadorRegra"], (string)row["DescAgrupadorRegra"], (string)row["SiglaPais"] });
        }

        [Test]
        public void TipoDocumentoFeedServesTheDocumentTypeByKey()
        {
            Assert.AreEqual("Boleto", (string)Program.Get("BeltaroAdmRegraFederadoTipoDocumentoOData/MvdDocumentoTipo(43)").Single()["DescDocumentoTipo"]);
        }
    }
}

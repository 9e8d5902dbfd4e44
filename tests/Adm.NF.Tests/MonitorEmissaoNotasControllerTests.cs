/*
 * Calls the issuance monitor controller over HTTP. One test seeds an invoice XML row and searches
 * for it by number, passing a JSON filter in the query string. The other reads the signed XML's
 * metadata, posts an Excel export request and reads back the workbook rows.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The issuance monitor's main controller, through the site.</summary>
    [TestFixture]
    public class MonitorEmissaoNotasControllerTests
    {
        [Test]
        public void ControllerSearchesTheXmlByTheFilter()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Number 2526 is used by this test alone, so the filtered search should yield
                // exactly one row, which Single requires.
                db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, NF_NUMERO = 2526, NF_SERIE = "25", NF_DANFE_CHAVE = "K2526", LX_STATUS_NFE = 2, PROTOCOLO_AUTORIZACAO = "P2526" });
                db.SaveChanges();
            }
            // The filter is a JSON array of field/operator/value conditions. It is URI-escaped on
            // the next line because it travels in the query string.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_XML.NF_NUMERO", ["Operator"] = "==", ["Value"] = 2526 }).ToString();
            var rows = Program.Get("BeltaroAdmNfMonitorEmissaoNotas/GetLnfNotaFiscalXmlByEntitySearchNoAssociations?jEntitySearch=" + Uri.EscapeDataString(filter));
            Assert.AreEqual(new object[] { "K2526", "P2526" }, new object[] { (string)rows.Single()["NfDanfeChave"], (string)rows.Single()["ProtocoloAutorizacao"] });
        }

        /// <summary>The signed XML's metadata describes its column, and its Excel export (it is no table: no rows) answers that column's caption.</summary>
        [Test]
        public void SignedXmlHasItsMetadataAndItsExport()
        {
            var metadata = Program.Get("BeltaroAdmNfMonitorEmissaoNotas/GetMetaData?entityName=xmlAssinado");
            Assert.AreEqual(new[] { "xml" }, metadata.Single()["Properties"].Select(p => (string)p["Name"]).ToArray());
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroAdmNfMonitorEmissaoNotas/GetxmlAssinadoToExcel", "ana", "pw1", "", "F", "[xml:Xml assinado]"));
            Assert.AreEqual(new[] { "F", "Xml assinado" }, rows.SelectMany(r => r).ToArray());
        }
    }
}

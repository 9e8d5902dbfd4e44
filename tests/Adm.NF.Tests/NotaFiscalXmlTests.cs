/*
 * Tests the invoice XML screen over one XML row seeded once, whose key a field keeps for every
 * test. The feed test reads the row by key over OData. The controller test calls the controller's
 * search method in process with a field filter. The authorization test sends a user over HTTP to
 * the controller's list route and expects a refusal. The report test reaches the data source's
 * non-public query through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Adm.NF.BV.WebAPI.DS.Controllers;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>An invoice's XML: its screen's controller, feed and report data source over the XML screen's service.</summary>
    [TestFixture]
    public class NotaFiscalXmlTests
    {
        /// <summary>
        /// Generated key of the seeded XML row; the feed reads by it and the controller and report
        /// tests compare their single result with it.
        /// </summary>
        private long _xml;

        [OneTimeSetUp]
        public void InsertAnInvoiceXml()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The protocol P9501 and number 9501 are the values the controller and report
                // filters match.
                var xml = db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, NF_NUMERO = 9501, NF_SERIE = "95", NF_DANFE_CHAVE = "K9501", LX_STATUS_NFE = 2, PROTOCOLO_AUTORIZACAO = "P9501", JSON_ENVIO = "{\"nNF\":9501}" });
                db.SaveChanges();
                _xml = xml.ID_NOTA_FISCAL_XML;
            }
        }

        [Test]
        public void FeedServesTheXmlByItsKey()
        {
            // A keyed OData read; Single asserts Program.Get returns exactly one row.
            var row = Program.Get("BeltaroAdmNfNotaFiscalXmlOData/LnfNotaFiscalXml(" + _xml + ")").Single();
            // JsonEnvio is compared verbatim, so the stored JSON text must come back unchanged.
            Assert.AreEqual(new object[] { 9501L, "K9501", "{\"nNF\":9501}" }, new object[] { (long)row["NfNumero"], (string)row["NfDanfeChave"], (string)row["JsonEnvio"] });
        }

        [Test]
        public void ControllerListsTheXmlsOfTheSearch()
        {
            var search = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_XML.PROTOCOLO_AUTORIZACAO", ["Operator"] = "==", ["Value"] = "P9501" }).ToString();
            // The controller is built and called in process rather than through the host, with the
            // search JSON as its only argument.
            var rows = new NotaFiscalXmlController().GetLnfNotaFiscalXmlByEntitySearchNoAssociations(search).ToList();
            Assert.AreEqual(_xml, rows.Single().IdNotaFiscalXml);
        }

        [Test]
        public void ControllerRefusesAUserWithoutTheScreensGrant()
        {
            // User ana, who is let through the other screens' routes in these tests, is expected
            // to get 401 on this one.
            using (var response = Program.Host.Send(HttpMethod.Get, "NotaFiscalXml/GetLnfNotaFiscalXml", "ana", "pw1"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
        }

        [Test]
        public void ReportListsTheXmlsOfTheFilter()
        {
            // A numeric value here, matching the NF_NUMERO column.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_XML.NF_NUMERO", ["Operator"] = "==", ["Value"] = 9501 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // Non-public instance method found by name; the processing report is its single
            // argument.
            var method = typeof(NotaFiscalXmlDataSource).GetMethod("GetLocalLnfNotaFiscalXml", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalXml>)method.Invoke(new NotaFiscalXmlDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { _xml, "P9501" }, new object[] { rows.Single().IdNotaFiscalXml, rows.Single().ProtocoloAutorizacao });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the inner exception so a failure inside the query shows its own error
                // instead of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Tests the DOME integration status log through its domain service, Web API screen, OData feed and
 * report data source, over two rows inserted once. The service test reads one row, changes its
 * return status, commits through the service's context, and then checks the change with a fresh
 * context. The screen and feed tests only require both keys to be among the returned rows, so
 * other rows in the table do not make them fail.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The DOME integration log query: its domain service, its Web API screen and feed, and its report data source.</summary>
    [TestFixture]
    public class ConsultaLogIntegracaoDomeTests
    {
        /// <summary>
        /// Id of the accepted row; the service test rewrites its StatusRetorno in the database, so
        /// later reads of this row see the new value.
        /// </summary>
        private int _aceita;

        [OneTimeSetUp]
        public void InsertTheLog()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var aceita = db.LNF_STATUS_NOTA_FISCAL_DOME.Add(new LNF_STATUS_NOTA_FISCAL_DOME { ID_BELTARO = 1, CHAVE_STATUS = "DOME-1", STATUS_RETORNO = "Aceita", STATUS_VERIFICACAO = true });
                db.LNF_STATUS_NOTA_FISCAL_DOME.Add(new LNF_STATUS_NOTA_FISCAL_DOME { ID_BELTARO = 1, CHAVE_STATUS = "DOME-2", STATUS_RETORNO = "Rejeitada", STATUS_VERIFICACAO = false });
                db.SaveChanges();
                _aceita = aceita.ID;
            }
        }

        [Test]
        public void ServiceReadsAndUpdatesTheLog()
        {
            using (var service = new ConsultaLogIntegracaoDomeDomainService(Program.Headers()))
            {
                // Read by key; the next line expects null for an id that does not exist.
                var row = service.GetLnfStatusNotaFiscalDomeByKey(_aceita);
                Assert.AreEqual(new object[] { "DOME-1", "Aceita", true }, new object[] { row.ChaveStatus, row.StatusRetorno, row.StatusVerificacao });
                Assert.IsNull(service.GetLnfStatusNotaFiscalDomeByKey(-1));
                row.StatusRetorno = "Reenviada";
                // The update is committed by SaveChanges on the context that GetEDM returns, then
                // read back below.
                service.UpdateLnfStatusNotaFiscalDome(row);
                service.GetEDM().SaveChanges();
            }
            // A new context reads the stored row rather than an entity the service may still
            // track.
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual("Reenviada", db.LNF_STATUS_NOTA_FISCAL_DOME.Single(e => e.ID == _aceita).STATUS_RETORNO);
        }

        [Test]
        public void ScreenListsTheLog()
        {
            var rows = Program.Get("BeltaroAdmNfConsultaLogIntegracaoDome/GetLnfStatusNotaFiscalDome");
            // IsSupersetOf lets the list hold other rows besides the two inserted here.
            CollectionAssert.IsSupersetOf(rows.Select(r => (string)r["ChaveStatus"]).ToList(), new[] { "DOME-1", "DOME-2" });
        }

        [Test]
        public void FeedServesTheLog()
        {
            var rows = Program.Get("BeltaroAdmNfConsultaLogIntegracaoDomeOData/LnfStatusNotaFiscalDome");
            // The feed is checked the same way as the screen, over the same two keys.
            CollectionAssert.IsSupersetOf(rows.Select(r => (string)r["ChaveStatus"]).ToList(), new[] { "DOME-1", "DOME-2" });
        }

        [Test]
        public void ReportListsTheLogOfTheFilter()
        {
            // Filtering by key DOME-2 leaves only the rejected row.
            var filter = new JArray(new JObject { ["Field"] = "LNF_STATUS_NOTA_FISCAL_DOME.CHAVE_STATUS", ["Operator"] = "==", ["Value"] = "DOME-2" }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ConsultaLogIntegracaoDomeDataSource).GetMethod("GetLocalLnfStatusNotaFiscalDome", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfStatusNotaFiscalDome>)method.Invoke(new ConsultaLogIntegracaoDomeDataSource(), new object[] { report })).ToList();
                // StatusRetorno of DOME-2 is never changed by the update test, so Rejeitada holds
                // in any test order.
                Assert.AreEqual(new[] { "Rejeitada" }, rows.Select(r => r.StatusRetorno).ToArray());
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

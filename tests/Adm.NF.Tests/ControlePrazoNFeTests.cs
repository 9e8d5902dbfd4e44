/*
 * Tests the NF-e cancellation deadline table through its domain service, the Web API screen for
 * listing and saving, the OData feed and the report data source. Setup adds a country with one
 * state and two deadlines: 24 hours for the state and 168 hours for the country with no state. The
 * save test posts an entity change bundle to the screen's SaveChanges action and then reads the
 * table to check that the new row got ID_BELTARO 1, which the posted entity did not carry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Beltaro.Adm.NF.BV.ControlePrazoNFe;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The NF-e cancellation deadlines: domain service, Web API screen (query and save) and feed, and report data source.</summary>
    [TestFixture]
    public class ControlePrazoNFeTests
    {
        /// <summary>
        /// Id of the 24-hour state deadline.
        /// </summary>
        private int _sp;

        [OneTimeSetUp]
        public void InsertTheDeadlines()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 71, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = 1 });
                var uf = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Sao Paulo", SIGLA_UF = "SP", ID_PAIS = 71 });
                // Saves the country and state first so the state's generated id can go on the
                // deadline.
                db.SaveChanges();
                var sp = db.LNF_CONTROLE_PRAZO_NFE.Add(new LNF_CONTROLE_PRAZO_NFE { ID_BELTARO = 1, ID_PAIS = 71, ID_UF = uf.ID_UF, CANCELAMENTO_HORAS = 24 });
                // No state set, a country-wide deadline; the report test expects it back with IdUf
                // null.
                db.LNF_CONTROLE_PRAZO_NFE.Add(new LNF_CONTROLE_PRAZO_NFE { ID_BELTARO = 1, ID_PAIS = 71, CANCELAMENTO_HORAS = 168 });
                db.SaveChanges();
                _sp = sp.ID_CONTROLE_PRAZO_NFE;
            }
        }

        [Test]
        public void ServiceReadsTheDeadlineWithItsCountryAndState()
        {
            using (var service = new ControlePrazoNFeDomainService(Program.Headers()))
            {
                var prazo = service.GetLnfControlePrazoNfeByKey(_sp);
                // Country and state codes and the state name come from the joined geography rows.
                Assert.AreEqual(new object[] { "BR", "SP", "Sao Paulo", 24 }, new object[] { prazo.SiglaPais, prazo.SiglaUf, prazo.DescUf, prazo.CancelamentoHoras });
                Assert.IsNull(service.GetLnfControlePrazoNfeByKey(-1));
            }
        }

        [Test]
        public void ScreenListsAndInsertsDeadlines()
        {
            var rows = Program.Get("BeltaroAdmNfControlePrazoNFe/GetLnfControlePrazoNfe");
            // IsSupersetOf tolerates other deadlines, including the one the save below adds.
            CollectionAssert.IsSupersetOf(rows.Select(r => (int)r["CancelamentoHoras"]).ToList(), new[] { 24, 168 });

            // A negative temporary key marks the new entity; no IdBeltaro is sent.
            var added = new JObject { ["IdControlePrazoNfe"] = -1, ["IdPais"] = 71, ["CancelamentoHoras"] = 48 };
            // entityAspect gives the save action the type name with its namespace and the Added
            // state; an insert has no original values, so the map is empty.
            added["entityAspect"] = new JObject { ["entityTypeName"] = "LnfControlePrazoNfe:#Beltaro.Adm.NF.BV.ControlePrazoNFe", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            var bundle = new JObject { ["entities"] = new JArray(added), ["saveOptions"] = new JObject() };
            // Posted as user ana; on failure the response body becomes the assertion message.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfControlePrazoNFe/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual(1, db.LNF_CONTROLE_PRAZO_NFE.ToList().Single(p => p.CANCELAMENTO_HORAS == 48).ID_BELTARO);
        }

        [Test]
        public void FeedServesTheDeadlines()
        {
            var rows = Program.Get("BeltaroAdmNfControlePrazoNFeOData/LnfControlePrazoNfe");
            // The state deadline's feed row carries its state code.
            Assert.AreEqual("SP", (string)rows.Single(r => (int)r["IdControlePrazoNfe"] == _sp)["SiglaUf"]);
        }

        [Test]
        public void ReportListsTheDeadlinesOfTheFilter()
        {
            // 168 hours matches only the country-wide deadline.
            var filter = new JArray(new JObject { ["Field"] = "LNF_CONTROLE_PRAZO_NFE.CANCELAMENTO_HORAS", ["Operator"] = "==", ["Value"] = 168 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ControlePrazoNFeDataSource).GetMethod("GetLocalLnfControlePrazoNfe", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfControlePrazoNfe>)method.Invoke(new ControlePrazoNFeDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { 168 }, rows.Select(r => r.CancelamentoHoras).ToArray());
                Assert.IsNull(rows.Single().IdUf);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

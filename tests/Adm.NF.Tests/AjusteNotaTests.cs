/*
 * Inserts one outgoing invoice with its branch once for the fixture, then checks that the screen
 * endpoint, the OData feed and the report data source each list it by its id. The id generated in
 * setup is kept in _nota, the only state the tests share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.AjusteNota;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The invoice adjustment screen: its outgoing invoices through the screen, the feed and the report data source.</summary>
    [TestFixture]
    public class AjusteNotaTests
    {
        /// <summary>
        /// Set in InsertAnOutgoingInvoice and read by every test.
        /// </summary>
        private long _nota;

        [OneTimeSetUp]
        public void InsertAnOutgoingInvoice()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F85", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Ajuste Ltda", CNPJ_CPF = "85111222000185", INDICA_FILIAL = true });
                // Saved first, so the branch's ID_PFJ exists for TBC_FILIAL and for the invoice's
                // party columns.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F85", NOME_FILIAL = "Filial Ajuste" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = filial.ID_PFJ, ID_PFJ_DESTINATARIO = filial.ID_PFJ, NF_NUMERO = 8501, NF_SERIE = "85", DATA_EMISSAO = new DateTime(2024, 12, 2) });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
            }
        }

        [Test]
        public void ScreenAndFeedListTheInvoice()
        {
            // Contains rather than equality, because other fixtures may add outgoing invoices too.
            CollectionAssert.Contains(Program.Get("BeltaroAdmNfAjusteNota/GetLnfNotaFiscalSaida").Select(r => (long)r["IdNotaFiscalSaida"]).ToList(), _nota);
            CollectionAssert.Contains(Program.Get("BeltaroAdmNfAjusteNotaOData/LnfNotaFiscalSaida").Select(r => (long)r["IdNotaFiscalSaida"]).ToList(), _nota);
        }

        [Test]
        public void ReportListsTheInvoiceOfTheFilter()
        {
            // The report filter is a JSON array of Field, Operator and Value that picks this one
            // invoice by its id.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", ["Operator"] = "==", ["Value"] = _nota }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The token comes from the same headers the HTTP tests use, so the data source runs as
            // the same user.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The loader is private, so it is found by reflection on the instance methods.
            var method = typeof(AjusteNotaDataSource).GetMethod("GetLocalLnfNotaFiscalSaida", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalSaida>)method.Invoke(new AjusteNotaDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { _nota }, rows.Select(r => r.IdNotaFiscalSaida).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // The inner exception is rethrown, so a failure shows the data source's own error
                // and not the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Seeds two tenant-1 incoming invoices with payment conditions 87 and 88, plus a tenant-2 invoice
 * with condition 87. It then reads them back through the OData feed, the report data source's
 * private query called by reflection, and the report export endpoint. The setup runs once and
 * stores the two ids the filters name. The export test uses both ids to show that the caller's
 * tenant limits what the filter alone would return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.NotaFiscalEntradaCondicaoPagamento;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoices' payment conditions: feed, report data source and report export.</summary>
    [TestFixture]
    public class NotaFiscalEntradaCondicaoPagamentoTests
    {
        /// <summary>
        /// _nota is tenant 1's invoice 8701 with condition 87; _nota2 is tenant 2's invoice 8711
        /// with the same condition.
        /// </summary>
        private long _nota, _nota2;

        [OneTimeSetUp]
        public void InsertAnIncomingInvoice()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F87", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Prazo Ltda", CNPJ_CPF = "87111222000187", INDICA_FILIAL = true });
                // Saving gives the branch person its generated ID_PFJ, which the branch row and
                // all three invoices reference.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F87", NOME_FILIAL = "Filial Prazo" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 7, ID_FILIAL_PFJ = filial.ID_PFJ, ID_CONDICAO_PAGAMENTO = 87, NF_NUMERO = 8701, NF_SERIE = "87", DATA_EMISSAO = new DateTime(2024, 11, 1), LX_STATUS_RECEBIMENTO = 1 });
                // A second tenant-1 invoice with condition 88, not kept, which every id filter
                // must leave out.
                db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 7, ID_FILIAL_PFJ = filial.ID_PFJ, ID_CONDICAO_PAGAMENTO = 88, NF_NUMERO = 8702, NF_SERIE = "87", LX_STATUS_RECEBIMENTO = 1 });
                var nota2 = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 2, ID_DOCUMENTO_TIPO = 7, ID_FILIAL_PFJ = filial.ID_PFJ, ID_CONDICAO_PAGAMENTO = 87, NF_NUMERO = 8711, NF_SERIE = "87", LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
                _nota2 = nota2.ID_NOTA_FISCAL_ENTRADA;
            }
        }

        [Test]
        public void FeedServesTheInvoiceWithItsDocumentTypeAndPaymentCondition()
        {
            // The feed returns all the rows it serves, so the seeded invoice is picked by id;
            // Single fails if it is absent.
            var row = Program.Get("BeltaroAdmNfNotaFiscalEntradaCondicaoPagamentoOData/CondicaoNotaFiscalEntrada").Single(r => (long)r["IdNotaFiscalEntrada"] == _nota);
            Assert.AreEqual(new object[] { 7, 87 }, new object[] { (int)row["IdDocumentoTipo"], (int)row["IdCondicaoPagamento"] });
        }

        [Test]
        public void ReportListsTheInvoiceOfTheFilter()
        {
            // This filter names the view's property, not the table path used in the other
            // fixtures.
            var filter = new JArray(new JObject { ["Field"] = "IdNotaFiscalEntrada", ["Operator"] = "==", ["Value"] = _nota }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(NotaFiscalEntradaCondicaoPagamentoDataSource).GetMethod("GetLocalCondicaoNotaFiscalEntrada", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<CondicaoNotaFiscalEntrada>)method.Invoke(new NotaFiscalEntradaCondicaoPagamentoDataSource(), new object[] { report })).ToList();
                // A null condition would map to 0 and fail the comparison; exactly one row with
                // condition 87 is expected.
                Assert.AreEqual(new[] { 87 }, rows.Select(r => r.IdCondicaoPagamento ?? 0).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so that the data source's own exception is
                // reported.
                throw e.InnerException;
            }
        }

        /// <summary>The report export names the data source (interpolated) that the reports assembly holds, whose member gives the caller's invoices of the filter.</summary>
        [Test]
        public void ReportExportGivesTheCallersInvoicesOfTheFilter()
        {
            var filter = new JArray(new JObject { ["Field"] = "IdNotaFiscalEntrada", ["Operator"] = "in", ["Value"] = new JArray(_nota, _nota2) }).ToString();
            var rows = Exports.ReportRows(Program.Host, "BeltaroAdmNfNotaFiscalEntradaCondicaoPagamento/GetCondicaoNotaFiscalEntradaToReportXml", "ana", "pw1", "Condicoes", filter, "F", "{\"IdCondicaoPagamento\":\"Condicao\"}", "", "false");
            // The filter names both ids, but only tenant 1's invoice comes back. Tenant 2's
            // invoice 8711 is outside the rows of the caller, ana.
            Assert.AreEqual(new[] { _nota }, rows.Cast<CondicaoNotaFiscalEntrada>().Select(r => r.IdNotaFiscalEntrada).ToArray());
        }
    }
}

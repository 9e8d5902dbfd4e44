/*
 * Seeds one incoming invoice with one item, once for the fixture, then reads it three ways. The
 * domain service reads it by a table-path filter followed by FillDetails. The OData feed navigates
 * from the invoice to its items. The report data source's private item query is called by
 * reflection. The stored invoice and item ids feed the filters, and Filter builds the
 * one-condition equality search each path takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice screen: its domain service, its feed and its report data source.</summary>
    [TestFixture]
    public class NotaFiscalEntradaTests
    {
        private long _nota;
        /// <summary>
        /// _item is the single item, filtered on directly by the report test.
        /// </summary>
        private long _item;

        [OneTimeSetUp]
        public void InsertAnIncomingInvoiceWithAnItem()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Entrada", CNPJ_CPF = "11222333000120" });
                // Saving gives the branch person its ID_PFJ before the branch and the invoice
                // reference it.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Entrada" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, NF_NUMERO = 2020, NF_SERIE = "20", NF_DANFE_CHAVE = "35241211222333000120550200000020201000020200", DATA_EMISSAO = new DateTime(2024, 12, 3), VALOR_TOTAL_NF = 300m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IT20", DESC_ITEM_FISCAL = "Caneta", QTDE_ITEM = 3m, VALOR_ITEM = 300m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
                _item = item.ID_NOTA_FISCAL_ITEM_ENTRADA;
            }
        }

        /// <summary>
        /// JToken.FromObject lets the same helper write the long ids as JSON numbers.
        /// </summary>
        private static string Filter(string field, object value) =>
            new JArray(new JObject { ["Field"] = field, ["Operator"] = "==", ["Value"] = JToken.FromObject(value) }).ToString();

        [Test]
        public void ServiceReadsTheInvoiceAndFillsItsItems()
        {
            using (var service = new NotaFiscalEntradaDomainService(Program.Headers()))
            {
                var filter = Filter("LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", _nota); // as the screen's controller hands it on
                // The search is parsed against the invoice view type and passed with its raw JSON.
                // Single fails unless the id matches exactly one invoice.
                var nota = service.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), filter, false), filter).Single();
                // FillDetails is asked, by name, to fill LnfNotaFiscalItemEntrada, the list the
                // next line reads.
                nota.FillDetails(service, null, null, new[] { "LnfNotaFiscalItemEntrada" });
                var item = nota.LnfNotaFiscalItemEntradaList.Single();
                Assert.AreEqual(new object[] { 2020L, "20", "Caneta", 3m, 300m }, new object[] { nota.NfNumero, nota.NfSerie, item.DescItemFiscal, item.QtdeItem, item.ValorItem });
            }
        }

        [Test]
        public void FeedServesTheItemsOfAnInvoice()
        {
            // The feed addresses the invoice by key and navigates to its item list.
            var rows = Program.Get("BeltaroAdmNfNotaFiscalEntradaOData/LnfNotaFiscalEntrada(" + _nota + ")/LnfNotaFiscalItemEntradaList");
            Assert.AreEqual("Caneta", (string)rows.Single()["DescItemFiscal"]);
        }

        [Test]
        public void ReportListsTheItemsOfTheFilter()
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = Filter("LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", _item) });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(NotaFiscalEntradaDataSource).GetMethod("GetLocalLnfNotaFiscalItemEntrada", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalItemEntrada>)method.Invoke(new NotaFiscalEntradaDataSource(), new object[] { report })).ToList();
                // Checks both the item code and that the row points back to the seeded invoice.
                Assert.AreEqual(new object[] { "IT20", _nota }, new object[] { rows.Single().CodItemFiscal, rows.Single().IdNotaFiscalEntrada });
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so that the data source's own exception is
                // reported.
                throw e.InnerException;
            }
        }
    }
}

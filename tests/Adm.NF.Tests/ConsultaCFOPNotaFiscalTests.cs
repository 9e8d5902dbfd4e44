/*
 * Exercises the invoice-by-operation-code query from four sides, against rows inserted once
 * through the entity context: the domain service reading an invoice and its item rows, a
 * consolidated item loading its parent, the Web API screen and OData feed over HTTP, and the
 * report data source filtering by a serialized expression. The one-time setup stores one outgoing
 * invoice with two items under two operation codes and keeps the first item's id as the service
 * lookup key. The report test reaches a non-public data-source method through reflection and
 * rethrows the wrapped exception so a failure shows the data source's own error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The invoices by fiscal operation code: domain service, Web API screen and feed, and report data source.</summary>
    [TestFixture]
    public class ConsultaCFOPNotaFiscalTests
    {
        /// <summary>
        /// Id of the 80.00 item under code 5.102; GetLnfNotaFiscalByKey is called with this item
        /// id, not the header id, which matches the consolidated test expecting the parent's Id to
        /// equal the item id.
        /// </summary>
        private long _venda;

        /// <summary>
        /// Runs once before all tests; the operation codes must exist before items reference them.
        /// </summary>
        [OneTimeSetUp]
        public void InsertAnInvoiceWithTwoOperationCodes()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 5102, ID_PAIS = 71, COD_CFOP = "5.102", DESC_CFOP = "Venda de mercadoria" });
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 5949, ID_PAIS = 71, COD_CFOP = "5.949", DESC_CFOP = "Outra saida" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_PFJ_EMISSOR = 10, ID_PFJ_DESTINATARIO = 20, NF_NUMERO = 900, NF_SERIE = "1", DATA_EMISSAO = new DateTime(2024, 5, 6) });
                // Saving the header first fills ID_NOTA_FISCAL_SAIDA so the items below can point
                // at it.
                db.SaveChanges();
                var venda = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_CFOP = 5102, DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 1, VALOR_ITEM = 80m });
                db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_CFOP = 5949, DESC_ITEM_FISCAL = "Brinde", QTDE_ITEM = 1, VALOR_ITEM = 5m });
                // The second save fills the generated item ids, and _venda is read only after it.
                db.SaveChanges();
                _venda = venda.ID_NOTA_FISCAL_ITEM_SAIDA;
            }
        }

        [Test]
        public void ServiceReadsTheInvoiceOfAnItemWithItsItemRows()
        {
            using (var service = new ConsultaCFOPNotaFiscalDomainService(Program.Headers()))
            {
                // Looked up by item id; emitter 10 comes from the header and the code and
                // description from the operation-code table.
                var nota = service.GetLnfNotaFiscalByKey(_venda);
                // Fills only the LnfNotaFiscalItem association; the consolidated list is then
                // expected to stay empty.
                nota.FillDetails(service, null, null, new[] { "LnfNotaFiscalItem" });
                // Single: the invoice has two items, yet only the 5.102 row is expected, so the
                // item rows follow the looked-up item rather than the whole header.
                var item = nota.LnfNotaFiscalItemList.Single();
                Assert.AreEqual(new object[] { "5.102", "Venda de mercadoria", 80m, 10 }, new object[] { item.CodCfop, item.DescCfop, item.ValorItem, item.IdPfjEmissor });
                Assert.IsEmpty(nota.LnfNotaFiscalItemConsolidadoList);
                // An unknown key is expected to give null, not an exception.
                Assert.IsNull(service.GetLnfNotaFiscalByKey(-1));
            }
        }

        /// <summary>A consolidated item loads the header of its own item as its parent, not the first header listed.</summary>
        [Test]
        public void AConsolidatedItemLoadsItsOwnInvoiceAsItsParent()
        {
            long bermuda;
            using (var db = new BeltaroAdministrativo())
            {
                // A separate code and invoice, so the parent found below cannot be the setup's
                // header by chance.
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 5405, ID_PAIS = 71, COD_CFOP = "5.405", DESC_CFOP = "Venda com ST" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_PFJ_EMISSOR = 10, ID_PFJ_DESTINATARIO = 20, NF_NUMERO = 901, NF_SERIE = "1", DATA_EMISSAO = new DateTime(2024, 5, 7) });
                db.SaveChanges();
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_CFOP = 5405, DESC_ITEM_FISCAL = "Bermuda", QTDE_ITEM = 1, VALOR_ITEM = 40m });
                db.SaveChanges();
                bermuda = item.ID_NOTA_FISCAL_ITEM_SAIDA;
            }
            using (var service = new ConsultaCFOPNotaFiscalDomainService(Program.Headers()))
            {
                // Only the item id is set; LoadParent has to reach the invoice from it alone.
                var consolidado = new LnfNotaFiscalItemConsolidado { IdNotaFiscalItem = bermuda };
                consolidado.LoadParent(service);
                Assert.AreEqual(bermuda, consolidado.LnfNotaFiscal.Id);
            }
        }

        [Test]
        public void ScreenAndFeedListTheConsolidatedItems()
        {
            // Single means code 5.102 must appear once among the screen's consolidated rows, with
            // the 80.00 item value.
            var rows = Program.Get("BeltaroAdmNfConsultaCFOPNotaFiscal/GetLnfNotaFiscalItemConsolidado");
            Assert.AreEqual(80m, (decimal)rows.Single(r => (string)r["CodCfop"] == "5.102")["ValorItem"]);
            // The feed serves item rows; the 5.949 row should carry its description from the
            // operation-code table.
            var items = Program.Get("BeltaroAdmNfConsultaCFOPNotaFiscalOData/LnfNotaFiscalItem");
            Assert.AreEqual("Outra saida", (string)items.Single(r => (string)r["CodCfop"] == "5.949")["DescCfop"]);
        }

        [Test]
        public void ReportListsTheConsolidatedItemsOfTheCode()
        {
            // Filter in the JSON form read from the JqueryExpression parameter; the field path
            // runs from the item table through the operation-code table to its id.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP", ["Operator"] = "==", ["Value"] = 5949 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // The processing report wraps the definition so the data source can read its
            // parameters from it.
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The method is a non-public instance member, so it can only be called through
            // reflection.
            var method = typeof(ConsultaCFOPNotaFiscalDataSource).GetMethod("GetLocalLnfNotaFiscalItemConsolidado", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalItemConsolidado>)method.Invoke(new ConsultaCFOPNotaFiscalDataSource(), new object[] { report })).ToList();
                // Only the 5.00 gift item uses code 5.949, so exactly one value is expected.
                Assert.AreEqual(new[] { 5m }, rows.Select(r => r.ValorItem.Value).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps any exception from the data source in TargetInvocationException;
                // rethrowing the inner one makes the test report the real cause.
                throw e.InnerException;
            }
        }
    }
}

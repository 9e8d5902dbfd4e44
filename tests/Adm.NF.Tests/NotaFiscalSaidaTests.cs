/*
 * Tests the outbound invoice screen against a database seeded once. A one-time setup stores a
 * branch, one invoice, one item and two identical tax rows on that item. It keeps the invoice's
 * generated key in a field that all three tests read. The service test reads the invoice by that
 * key and fills its item and grouped-tax lists. The feed test asks the OData route for the
 * invoice's item list. The report test calls the data source's non-public item query through
 * reflection, passing a report that carries a filter and the test user's authorization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.Reports;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The outbound invoice screen: its domain service reads an invoice by its key with its items and its taxes summed per tax; its feed serves an invoice's items; its report data source lists the items of the filter with their invoice.</summary>
    [TestFixture]
    public class NotaFiscalSaidaTests
    {
        /// <summary>
        /// Generated key of the invoice stored by the setup; every test builds its request from it,
        /// so the setup must run first.
        /// </summary>
        private long _nota;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithAnItemTaxedTwice()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 9501, CODIGO_FILIAL = "F95", NOME_FILIAL = "Filial Nota Saida" });
                // The invoice is saved before the item is added, so its generated key exists when
                // the item copies it into ID_NOTA_FISCAL_SAIDA.
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 9501, ID_OPERACAO_FINALIDADE = 9595, ID_PFJ_EMISSOR = 9501, ID_PFJ_DESTINATARIO = 9502, NF_NUMERO = 9501, NF_SERIE = "95", DATA_EMISSAO = new DateTime(2024, 12, 5), VALOR_TOTAL_NF = 200m });
                db.SaveChanges();
                // The item is saved in turn so both tax rows can take its generated
                // ID_NOTA_FISCAL_ITEM_SAIDA.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 9595, COD_ITEM_FISCAL = "IT95", DESC_ITEM_FISCAL = "Lapis", QTDE_ITEM = 2m, VALOR_ITEM = 200m });
                db.SaveChanges();
                // Two identical rows for tax 1. Summed per tax they should form one grouped row
                // with base 100 + 100 = 200 and tax 18 + 18 = 36, which the service test expects.
                db.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_IMPOSTO = 1, COD_SITUACAO_TRIBUTARIA = "00", ALIQUOTA_IMPOSTO = 18m, VALOR_BASE_IMPOSTO = 100m, VALOR_IMPOSTO = 18m });
                db.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_IMPOSTO = 1, COD_SITUACAO_TRIBUTARIA = "00", ALIQUOTA_IMPOSTO = 18m, VALOR_BASE_IMPOSTO = 100m, VALOR_IMPOSTO = 18m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
            }
        }

        [Test]
        public void ServiceReadsTheInvoiceWithItsItemAndItsTaxesSummedPerTax()
        {
            using (var service = new NotaFiscalSaidaDomainService(Program.Headers()))
            {
                var nota = service.GetLnfNotaFiscalSaidaByKey(_nota);
                // Only the two named detail lists are requested; the grouped list is the one
                // expected to hold the per-tax sums.
                nota.FillDetails(service, null, null, new[] { "LnfNotaFiscalItemSaida", "LnfNotaFiscalItemSaidaImpostoAgrupado" });
                var item = nota.LnfNotaFiscalItemSaidaList.Single();
                var imposto = nota.LnfNotaFiscalItemSaidaImpostoAgrupadoList.Single();
                // Single() on both lists also asserts exactly one item and, despite two tax rows,
                // exactly one grouped entry. The short 1 matches the ID_IMPOSTO of both rows.
                Assert.AreEqual(new object[] { 9501L, "Lapis", (short)1, 200m, 36m },
                    new object[] { nota.NfNumero, item.DescItemFiscal, imposto.IdImposto, imposto.ValorBaseImposto, imposto.ValorImposto });
            }
        }

        [Test]
        public void FeedServesTheItemsOfAnInvoice()
        {
            // OData navigation from the invoice keyed by _nota to its item list; Single() asserts
            // the feed returns only the seeded item.
            var rows = Program.Get("BeltaroAdmNfNotaFiscalSaidaOData/LnfNotaFiscalSaida(" + _nota + ")/LnfNotaFiscalItemSaidaList");
            Assert.AreEqual("Lapis", (string)rows.Single()["DescItemFiscal"]);
        }

        [Test]
        public void ReportListsTheItemsOfTheFilterWithTheirInvoice()
        {
            // A filter in the field, operator and value shape, passed to the report as
            // JqueryExpression, limits items to the seeded invoice.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA", ["Operator"] = "==", ["Value"] = _nota }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The Authorization header from Program.Headers lets the data source query as the test
            // user.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The query is a non-public instance method, so it is found by name through
            // reflection. If that name stops matching, method is null and the Invoke below throws.
            var method = typeof(NotaFiscalSaidaDataSource).GetMethod("GetLocalLnfNotaFiscalItemSaidaParentComposition", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalItemSaidaParentComposition>)method.Invoke(new NotaFiscalSaidaDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { "IT95", "Lapis" }, new object[] { rows.Single().CodItemFiscal, rows.Single().DescItemFiscal });
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the method throws in TargetInvocationException; rethrowing
                // the inner exception makes the test report the real failure.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Seeds one outgoing invoice with a single item and checks that the related invoice screen exposes
 * that item through its domain service, its Web API and OData feed, and its report data source.
 * The service test reads the item by its key and then fills the item detail list. The report test
 * invokes the data source's non-public method by reflection with a JSON filter on the GTIN. Setup
 * stores the item key that every test uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.NFRelacionada;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The related invoice screen: domain service, Web API screen and feed, and report data source.</summary>
    [TestFixture]
    public class NFRelacionadaTests
    {
        /// <summary>
        /// Key of the seeded item line. The screen's invoice entity is read and matched by this
        /// value, not by the invoice key.
        /// </summary>
        private long _item;

        [OneTimeSetUp]
        public void InsertAnOutputInvoiceItem()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Issuer 10 and recipient 20 are set as plain ids; this fixture seeds no person
                // rows for them.
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_PFJ_EMISSOR = 10, ID_PFJ_DESTINATARIO = 20, NF_NUMERO = 950, NF_SERIE = "2", DATA_EMISSAO = new DateTime(2024, 6, 3) });
                db.SaveChanges();
                // The values are distinct so each assertion can tell the fields apart. The service
                // test expects QtdeItemContra to equal the 3 units and ValorItemUnitario to equal
                // the item value of 45.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, COD_ITEM_FISCAL = "CALCA-REL", DESC_ITEM_FISCAL = "Calca", GTIN = "7890000000017", QTDE_ITEM = 3, VALOR_ITEM_ORIGINAL = 150m, VALOR_ITEM = 45m, VALOR_DESCONTO_ITEM = 5m });
                db.SaveChanges();
                _item = item.ID_NOTA_FISCAL_ITEM_SAIDA;
            }
        }

        [Test]
        public void ServiceReadsTheItemWithItsRow()
        {
            using (var service = new NFRelacionadaDomainService(Program.Headers()))
            {
                var nota = service.GetLnfNotaFiscalByKey(_item);
                Assert.AreEqual("CALCA-REL", nota.CodItemFiscal);
                // Only the item list is requested by name; the other two arguments are passed as
                // null.
                nota.FillDetails(service, null, null, new[] { "LnfNotaFiscalItem" });
                var row = nota.LnfNotaFiscalItemList.Single();
                Assert.AreEqual(new object[] { "7890000000017", 3m, 3m, 150m, 45m, 5m }, new object[] { row.Gtin, row.QtdeItem, row.QtdeItemContra, row.ValorItemOriginal, row.ValorItemUnitario, row.ValorDescontoItem });
            }
        }

        [Test]
        public void ScreenAndFeedListTheItem()
        {
            var items = Program.Get("BeltaroAdmNfNFRelacionada/GetLnfNotaFiscalItem");
            // Single with the GTIN condition picks the seeded row out of whatever items the
            // endpoint returns.
            Assert.AreEqual("Calca", (string)items.Single(r => (string)r["Gtin"] == "7890000000017")["DescItemFiscal"]);
            var notas = Program.Get("BeltaroAdmNfNFRelacionadaOData/LnfNotaFiscal");
            Assert.AreEqual("CALCA-REL", (string)notas.Single(r => (long)r["Id"] == _item)["CodItemFiscal"]);
        }

        [Test]
        public void ReportListsTheItemsOfTheFilter()
        {
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_SAIDA.GTIN", ["Operator"] = "==", ["Value"] = "7890000000017" }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The method is looked up by its name as a string, so a rename shows up only when this
            // test runs.
            var method = typeof(NFRelacionadaDataSource).GetMethod("GetLocalLnfNotaFiscalItem", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalItem>)method.Invoke(new NFRelacionadaDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { _item }, rows.Select(r => r.IdNotaFiscalItem).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception in place of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Reads setup slip 3 through three parts of the incoming slip screen. The domain service's search
 * is followed by FillDetails loading the item and Criticas lists, the feed controller reads the
 * item navigation, and the report data source's private fetch is driven by report parameters. The
 * one-time setup ensures document type 1, which the slip view reads, is present. SlipId resolves a
 * slip number to its key directly in the database, and the expected results are compared against
 * that key.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.Reports;
using Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The incoming invoice slip screen (RomaneioNfEntrada): its service reads the program's slip 3 with its three items
    /// and the item it sent out that is still unlinked; its feed lists the slip's items; its report data source fetches
    /// the slip of a report filter.
    /// </summary>
    [TestFixture]
    public class RomaneioNfEntradaTests
    {
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Single throws unless exactly one slip has that number, so the number must be unique
        /// across fixtures.
        /// </summary>
        private static long SlipId(int numero)
        {
            using (var db = new BeltaroOperacional())
                return db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == numero).ID_STK_ROMANEIO;
        }

        [Test]
        public void ServiceReadsTheSlipWithItsItems()
        {
            // The service is built with the program's request headers and marked secure, as its
            // controller would use it.
            var service = new RomaneioNfEntradaDomainService(Program.Headers()) { IsSecure = true };
            var search = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), "[{\"Field\":\"NumeroRomaneio\",\"Value\":3}]");
            // The search filters on the view property NumeroRomaneio; Single requires exactly one
            // match.
            var slip = service.GetStkRomaneioByEntitySearch(search, "").Single();
            // Only the two named child lists are loaded; the other arguments are left null.
            slip.FillDetails(service, null, null, new[] { "StkRomaneioItem", "StkRomaneioItemCriticas" });
            // Quantities are sorted before comparing, so the order in which the items are loaded
            // does not matter.
            Assert.AreEqual(new[] { 4m, 5m, 50m }, slip.StkRomaneioItemList.Select(i => i.QtdeRomaneioItem).OrderBy(q => q).ToArray());
            // All three items appear among the Criticas rows.
            Assert.AreEqual(3, slip.StkRomaneioItemCriticasList.Count(), "none of the slip's items is linked to an invoice");
            // The 5-unit item must show the same unit price, 19, in the item list and in the
            // Criticas list.
            Assert.AreEqual(new decimal?[] { 19m, 19m }, new[] { slip.StkRomaneioItemList.Single(i => i.QtdeRomaneioItem == 5).PrecoUnitario, slip.StkRomaneioItemCriticasList.Single(i => i.QtdeRomaneioItem == 5).PrecoUnitario }, "(100 - 10 + 5) / 5");
        }

        [Test]
        public void FeedListsTheItemsOfASlip()
        {
            // The navigation name StkRomaneioItemList selects the slip's items; the count matches
            // the three items read by the service test.
            var items = new BeltaroOperacionalEstoqueRomaneioNfEntradaFeedController().GetStkRomaneio__StkRomaneioItem(SlipId(3), "StkRomaneioItemList").ToList();
            Assert.AreEqual(3, items.Count);
        }

        [Test]
        public void ReportDataSourceFetchesTheSlipOfTheFilter()
        {
            // This filter names the database column STK_ROMANEIO.NUMERO_ROMANEIO with an explicit
            // == operator, unlike the service search above.
            var filter = new JArray(new JObject { ["Field"] = "STK_ROMANEIO.NUMERO_ROMANEIO", ["Operator"] = "==", ["Value"] = 3 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The data source receives the filter and the program's authorization header only
            // through these two named report parameters.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetLocalStkRomaneio is a non-public instance method, so it is reached through
            // reflection.
            var method = typeof(RomaneioNfEntradaDataSource).GetMethod("GetLocalStkRomaneio", BindingFlags.NonPublic | BindingFlags.Instance);
            object rows;
            try
            {
                rows = method.Invoke(new RomaneioNfEntradaDataSource(), new object[] { report });
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception makes a failure inside the data source show its
                // own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
            // Exactly one row is expected: slip 3's key.
            Assert.AreEqual(new[] { SlipId(3) }, ((IEnumerable)rows).Cast<StkRomaneio>().Select(r => r.IdStkRomaneio).ToArray());
        }
    }
}

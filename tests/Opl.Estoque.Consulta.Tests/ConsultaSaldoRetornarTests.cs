/*
 * Checks that the balance-to-return screen sums a store's slip items into one row. It does so
 * in-process with the detail list filled, with a status search applied before summing, through the
 * report data source, through the report export route with another tenant's item present, and
 * through the Web API controller. The expected 68 is 10 + 3 + 50 + 5, the four fixture quantities
 * taken unsigned, so the -3 exit adds 3.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using SaldoRetornar = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>The balance-to-return screen: the store's slip items summed per store, third party and operation kind.</summary>
    [TestFixture]
    public class ConsultaSaldoRetornarTests
    {
        [Test]
        public void TheServiceSumsTheStoreItemsAndFillsTheRowWithThem()
        {
            var service = new SaldoRetornar.ConsultaSaldoRetornarDomainService(Program.Headers()) { IsSecure = true };

            var row = service.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList().Single();
            row.FillDetails(service);

            Assert.AreEqual((Program.IdLoja, "L100", 68m, 68m, Program.Day), (row.IdLoja, row.CodLoja.Trim(), row.QtdeRomaneioItem, (decimal)row.SaldoRetornar, row.DataStkMov));
            // The details are the items before summing, so their quantities add back up to the
            // row's 68.
            CollectionAssert.AreEquivalent(new[] { 10m, 3m, 50m, 5m }, row.StkRomaneioItemDetalhesList.Select(d => d.QtdeRomaneioItem));
        }

        [Test]
        public void ASearchOnTheSlipStatusNarrowsTheItemsBeforeTheyAreSummed()
        {
            var search = new EntitySearch("StkRomaneioItem");
            search.Expressions.Add(new EntitySearchExpression("Field", "LxStatusRomaneio"));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            // Filtering on status 3 drops the 50 and leaves 10 + 3 + 5 = 18 to be summed.
            search.Expressions.Add(new EntitySearchExpression("Value", 3));
            // The service takes the search as this serialized list, not as the EntitySearch object
            // itself.
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var row = new SaldoRetornar.ConsultaSaldoRetornarDomainService(Program.Headers()) { IsSecure = true }.GetStkRomaneioItemByEntitySearchNoAssociations(serialized, "").ToList().Single();

            Assert.AreEqual(18m, row.QtdeRomaneioItem);
        }

        [Test]
        public void TheReportDataSourceFeedsTheSummedRowOfTheStore()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaSaldoRetornarDataSource), "GetLocalStkRomaneioItem", new Telerik.Reporting.Filter("=Fields.CodLoja", Telerik.Reporting.FilterOperator.Equal, "L100"));

            Assert.AreEqual(68m, rows.Select(r => (decimal)r["SaldoRetornar"]).Single());
        }

        [Test]
        public void TheReportExportsDataSourceGivesTheCallersSearchedItemsSummed()
        {
            // The data source that 081's exports name, joined to 080's class by its namespace; a finalized item of the
            // second tenant's store of the same code stands beside them.
            var outra = Program.OtherTenantStore();
            using (var db = new BeltaroOperacional())
            {
                // The other tenant's slip has the same SKU, status 3 and Day, so only tenant
                // separation keeps its 7 out of the sum.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 2, ID_GPECON = 2, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 30, ID_FILIAL_PFJ = outra.Filial, ID_LOJA = outra.Loja, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                // Saving first gives the slip the id that its item refers to.
                db.SaveChanges();
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 2, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = outra.Deposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 7, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                db.SaveChanges();
            }
            // The export takes its search as a JSON array of field-value objects; here it is the
            // same status-3 filter as the earlier test.
            var search = new JArray(new JObject { ["Field"] = "LxStatusRomaneio", ["Value"] = 3 }).ToString();

            var rows = Exports.ReportRows(Program.Host, "BeltaroOplEstoqueConsultaConsultaSaldoRetornar/GetStkRomaneioItemToReportXml", "ana", "pw1", "Saldo a retornar", search, "", "{\"CodLoja\":\"\",\"QtdeRomaneioItem\":\"\"}", "", "false");

            // The result is still 18, not 25, because the other tenant's +7 item is left out of
            // the caller's sum.
            Assert.AreEqual(18m, rows.Cast<SaldoRetornar.StkRomaneioItem>().Select(r => r.QtdeRomaneioItem).Single());
        }

        [Test]
        public void TheControllerServesTheSummedRow()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaSaldoRetornar/GetStkRomaneioItem"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JArray.Parse(body).Single();
                // The controller returns a bare JSON array whose one row carries the padded store
                // code and the 68 total.
                Assert.AreEqual(("L100", 68m), (((string)row["CodLoja"]).Trim(), (decimal)row["SaldoRetornar"]));
            }
        }
    }
}

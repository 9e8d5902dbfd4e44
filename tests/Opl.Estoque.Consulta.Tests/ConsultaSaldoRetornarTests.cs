using System.Collections.Generic;
using System.Linq;
using System.Net;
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
            CollectionAssert.AreEquivalent(new[] { 10m, 3m, 50m, 5m }, row.StkRomaneioItemDetalhesList.Select(d => d.QtdeRomaneioItem));
        }

        [Test]
        public void ASearchOnTheSlipStatusNarrowsTheItemsBeforeTheyAreSummed()
        {
            var search = new EntitySearch("StkRomaneioItem");
            search.Expressions.Add(new EntitySearchExpression("Field", "LxStatusRomaneio"));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", 3));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var row = new SaldoRetornar.ConsultaSaldoRetornarDomainService(Program.Headers()) { IsSecure = true }.GetStkRomaneioItemByEntitySearchNoAssociations(serialized, "").ToList().Single();

            Assert.AreEqual(18m, row.QtdeRomaneioItem);
        }

        [Test]
        public void TheReportDataSourceFeedsTheSummedRowOfTheStore()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(Beltaro.Alratix.Estoque.Consulta.BV.Reports.ConsultaSaldoRetornarDataSource), "GetLocalStkRomaneioItem", new Telerik.Reporting.Filter("=Fields.CodLoja", Telerik.Reporting.FilterOperator.Equal, "L100"));

            Assert.AreEqual(68m, rows.Select(r => (decimal)r["SaldoRetornar"]).Single());
        }

        [Test]
        public void TheControllerServesTheSummedRow()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaSaldoRetornar/GetStkRomaneioItem"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = JArray.Parse(body).Single();
                Assert.AreEqual(("L100", 68m), (((string)row["CodLoja"]).Trim(), (decimal)row["SaldoRetornar"]));
            }
        }
    }
}

/*
 * Checks the product movement history screen three ways against the same finished slips. The first
 * way calls the domain service in-process and fills the details of the lowest-id item; the second
 * filters the report data source by movement factor; the third reads the OData feed of day rows.
 * No test here inserts data.
 */
using System.Linq;
using System.Net;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using Historico = Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The product movement history screen (ConsultaHistoricoMovProduto) over the fixture's finished slips of S1: +10 and -3 on
    /// Day, +5 the next day (the slip with status 1 moves nothing and no slip is pending).
    /// </summary>
    [TestFixture]
    public class ConsultaHistoricoMovProdutoTests
    {
        [Test]
        public void TheServiceGivesTheFinishedItemsWithTheirMovementsPerDayAndOperation()
        {
            var service = new Historico.ConsultaHistoricoMovProdutoDomainService(Program.Headers()) { IsSecure = true };

            var itens = service.GetStkRomaneioItemDetalheByEntitySearchNoAssociations(null, "").ToList();
            // Ordering by id puts the +10 item first, so its filled day list holds Day's
            // movements.
            var primeiro = itens.OrderBy(i => i.IdStkRomaneioItemDetalhe).First();
            primeiro.FillDetails(service, null, null, null);

            // Entries and exits are split per item: a positive movement fills QtdeEntrada and a
            // negative one fills QtdeSaida with a negative number, so the -3 item reads (0, -3).
            Assert.AreEqual(new[] { (10m, 0m), (0m, -3m), (5m, 0m) }, itens.OrderBy(i => i.IdStkRomaneioItemDetalhe).Select(i => (i.QtdeEntrada, i.QtdeSaida)).ToArray());
            Assert.IsEmpty(primeiro.StkRomaneioItemPendenteList);
            var dias = primeiro.StkRomaneioItemDataList.OrderBy(d => d.DataStkMov).ToList();
            // Day's +10 and -3 share one day row (10 in, -3 out), and only the day of the month is
            // compared.
            Assert.AreEqual(new[] { (Program.Day.Day, 10m, -3m), (Program.Day.AddDays(1).Day, 5m, 0m) }, dias.Select(d => (d.Dia.Value, d.QtdeEntrada, d.QtdeSaida)).ToArray());
            // The first day's per-operation list has a single row, for the SKU, with the same 10
            // in and -3 out as its day row.
            Assert.AreEqual(new[] { (Program.IdSku, 10m, -3m) }, dias[0].StkRomaneioItemOperacaoList.Select(o => (o.FiltroIdSku.Value, o.QtdeEntrada, o.QtdeSaida)).ToArray());
        }

        [Test]
        public void TheReportDataSourceFeedsTheItemsOfTheFilteredFactor()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(ConsultaHistoricoMovProdutoDataSource), "GetLocalStkRomaneioItemDetalhe", new Telerik.Reporting.Filter("=Fields.LxFatorStkMovQtde", Telerik.Reporting.FilterOperator.Equal, "-1"));

            // Factor -1 keeps only the -3 exit, so exactly one row comes back.
            Assert.AreEqual(-3m, rows.Select(r => (decimal)r["QtdeSaida"]).Single());
        }

        [Test]
        public void TheFeedServesTheMovementsPerDay()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoOData/StkRomaneioItemData"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                // There are two day rows, Day with 10 in and the next day with 5 in, and sorting
                // gives 5, 10.
                Assert.AreEqual(new[] { 5m, 10m }, rows.Select(r => (decimal)r["QtdeEntrada"]).OrderBy(q => q).ToArray(), body);
            }
        }
    }
}

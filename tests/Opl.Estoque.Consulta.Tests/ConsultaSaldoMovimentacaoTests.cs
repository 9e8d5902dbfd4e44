using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using SaldoMov = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The balances and movements screen (ConsultaSaldoMovimentacao) over the fixture's slips of S1: finalized +10 and -3 on Day,
    /// +5 the next day.
    /// </summary>
    [TestFixture]
    public class ConsultaSaldoMovimentacaoTests
    {
        private static string Search(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression("Field", field));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void TheServiceGivesTheBalanceAndTheFinishedMovementsPerDayAndOperationWithTheirSlipItems()
        {
            var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers()) { IsSecure = true };

            var saldo = service.GetStkSaldoSkuByEntitySearchNoAssociations(Search("StkSaldoSku", "CodSku", "S1"), "").ToList().Single();
            var tipos = service.GetStkRomaneioItemTipoByEntitySearchNoAssociations(Search("StkRomaneioItemTipo", "IdSku", Program.IdSku), "").ToList()
                .OrderBy(t => t.Ano).ThenBy(t => t.Mes).ThenBy(t => t.Dia).ToList();
            tipos[0].FillDetails(service);

            Assert.AreEqual((99m, 99m, true, false), (saldo.QtdeSku, saldo.TotalQtde, saldo.ExibirPositivos, saldo.ExibirZerados));
            Assert.AreEqual(new[] { (Program.Day.Day, "Compra", 10m, -3m), (Program.Day.AddDays(1).Day, "Compra", 5m, 0m) },
                tipos.Select(t => (t.Dia.Value, t.DescOperacaoFinalidade, t.QtdeEntrada, t.QtdeSaida)).ToArray());
            Assert.AreEqual(new[] { (1, 10m), (2, 0m) }, tipos[0].StkRomaneioItemTipoDetalheList.OrderBy(d => d.NumeroRomaneio).Select(d => (d.NumeroRomaneio, d.QtdeEntrada)).ToArray());
        }

        [Test]
        public void TheServiceRefusesAUserWithoutThePermissionOfTheScreen()
        {
            var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetStkRomaneioItemTipoByEntitySearch(null, "").ToList());
        }

        [Test]
        public void TheReportDataSourceFeedsTheBalances()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(Beltaro.Alratix.Estoque.Consulta.BV.Reports.ConsultaSaldoMovimentacaoDataSource), "GetLocalStkSaldoSku", new Telerik.Reporting.Filter("=Fields.CodSku", Telerik.Reporting.FilterOperator.Equal, "S2"));

            Assert.AreEqual(7m, rows.Select(r => (decimal)r["QtdeSku"]).Single());
        }

        [Test]
        public void TheFeedServesTheBalances()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoOData/StkSaldoSku"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                Assert.AreEqual(new[] { "S1", "S2" }, rows.Select(r => ((string)r["CodSku"]).Trim()).OrderBy(c => c).ToArray(), body);
            }
        }
    }
}

/*
 * Checks the stock statement screen's domain service, its paged balance query, its report data
 * source and its OData feed against the balances and slips of S1 and S2 inserted by Program. Every
 * service call takes a serialized one-entry search built by SkuSearch with the "==" operator. The
 * permission test uses the second user, whose rights lie outside this screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using Extrato = Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The stock statement screen (ExtratoMovimentacao) over the fixture's slips of S1: finalized +10 and -3 (value 100) on Day, +5 the next
    /// day (the slip with status "Não Considera" moves nothing).
    /// </summary>
    [TestFixture]
    public class ExtratoMovimentacaoTests
    {
        /// <summary>
        /// Serializes one equality search on the named entity. For example, ("StkRomaneioItem",
        /// "IdSku", Program.IdSku) selects the statement lines of S1.
        /// </summary>
        private static string SkuSearch(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression("Field", field));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void TheServiceGivesTheBalanceWithItsFinishedMovementsAndTheRunningBalanceOfEachLine()
        {
            var service = new Extrato.ExtratoMovimentacaoDomainService(Program.Headers()) { IsSecure = true };

            var saldo = service.GetStkSaldoSkuByEntitySearchNoAssociations(SkuSearch("StkSaldoSku", "CodSku", "S1"), "").ToList().Single();
            // The lines are sorted by movement date, then by item id, so the running balance is
            // read in the order it accumulates.
            var linhas = service.GetStkRomaneioItemByEntitySearchNoAssociations(SkuSearch("StkRomaneioItem", "IdSku", Program.IdSku), "").ToList()
                .OrderBy(l => l.DataStkMov).ThenBy(l => l.IdStkRomaneioItem).ToList();

            // The stored balance of 99 comes back as inserted, not recomputed from the slips.
            // Finalized entries are 10 + 5 = 15 and finalized exits are -3.
            Assert.AreEqual((99m, 15m, -3m, 0m), (saldo.QtdeEstoque, saldo.SaldoQtdeEntradaFinalizado, saldo.SaldoQtdeSaidaFinalizado, saldo.SaldoQtdeEntradaPendente));
            // The running balance goes 10, then 10 - 3 = 7, then 7 + 5 = 12. Slip 3, the one with
            // status 1 and 50 units, is absent.
            Assert.AreEqual(new[] { (1, 10m, 10m), (2, -3m, 7m), (4, 5m, 12m) }, linhas.Select(l => (l.NumeroRomaneio, l.QtdeRomaneioItem, l.SaldoQtde)).ToArray());
            Assert.AreEqual(100m / 3, linhas[1].PrecoUnitario, "slip 2: value 100 over 3 units");
        }

        /// <summary>
        /// Both fixture balances (99 and 7) are positive, so showing positives keeps 2 rows and
        /// hiding them leaves none.
        /// </summary>
        [TestCase(true, 2)]
        [TestCase(false, 0)]
        public void ThePagedBalancesKeepThePositiveOnesUnlessTheScreenHidesThem(bool exibirPositivos, int expected)
        {
            var service = new Extrato.ExtratoMovimentacaoDomainService(Program.Headers()) { IsSecure = true };

            var saldos = service.GetPagedStkSaldoSku(SkuSearch("StkSaldoSku", "ExibirPositivos", exibirPositivos), 0, 0).ToList();

            Assert.AreEqual(expected, saldos.Count);
        }

        [Test]
        public void TheReportDataSourceFeedsTheBalances()
        {
            // Fetch calls the data source's named non-public method with a report filtered to
            // CodSku S2, whose balance row holds 7.
            var rows = ReportDataSourceTests.Fetch(typeof(ExtratoMovimentacaoDataSource), "GetLocalStkSaldoSku", new Telerik.Reporting.Filter("=Fields.CodSku", Telerik.Reporting.FilterOperator.Equal, "S2"));

            Assert.AreEqual(7m, rows.Select(r => (decimal)r["QtdeEstoque"]).Single());
        }

        /// <summary>A search called directly, as the by-key lookups do, still checks the caller's permission.</summary>
        [Test]
        public void TheServiceRefusesADirectSearchByAUserWithoutThePermissionOfTheScreen()
        {
            var service = new Extrato.ExtratoMovimentacaoDomainService(Program.Headers("rui", "pw2"));

            // The exception is raised by the call itself, before any enumeration of its result.
            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetStkRomaneioItemByEntitySearchNoAssociations(SkuSearch("StkRomaneioItem", "IdSku", Program.IdSku), ""));
        }

        [Test]
        public void TheFeedServesTheBalances()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaExtratoMovimentacaoOData/StkSaldoSku"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                // The feed lists the balances of both SKUs. They are trimmed and sorted before
                // comparing.
                Assert.AreEqual(new[] { "S1", "S2" }, rows.Select(r => ((string)r["CodSku"]).Trim()).OrderBy(c => c).ToArray(), body);
            }
        }
    }
}

/*
 * Queries the attendance dashboard in three ways and checks the sums derived from the attendances
 * seeded in store L100: the domain service called in-process, its controller and OData feed
 * through the running host, and its report data source called by reflection. Seeded totals are
 * sale 80, return 25 and cancellations 40 and 60, and the sale is paid 50 in cash and 30 by card.
 * Several tests first read the store id from the service and then search with that id and with an
 * id 100 higher, which matches no store. A failing case shows up as an empty list. Permission
 * tests use the second login and expect a DomainException once the query is enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using Beltaro.Operacional.Loja.Cons01.BV.Reports;
using Beltaro.Tests;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The attendance dashboard's views (ConsultaOperacionalAtendimentoLojaDash): its service in-process, its Web API and
    /// OData controllers served by the running program, and its report data source as the report engine binds it, as ana
    /// (tenant 1), over the attendances Program inserts in store L100 (Curitiba, channel "Loja fisica"): the sale 202 (80,
    /// paid 50 in cash and 30 by card in 3 installments), the return 203 (25) and the cancelled 200 and 201 (40 and 60).
    /// </summary>
    [TestFixture]
    public class DashTests
    {
        /// <summary>
        /// This is the controller's base route. The OData feeds are reached by appending "OData" to
        /// it.
        /// </summary>
        private const string Route = "BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDash";

        /// <summary>
        /// Sends an authenticated GET as the default login, requires status 200, and unwraps the
        /// OData "value" array when present.
        /// </summary>
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject && json["value"] != null ? json["value"] : json;
            }
        }

        [Test]
        public void ServiceSumsTheStoresSalesLeavingOutReturnsAndCancellations()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            // Only store L100 has attendances, so the other two stores add no row and Single
            // holds.
            var row = service.GetLojaByEntitySearchNoAssociations(null).ToList().Single();

            Assert.AreEqual("L100", row.CodLoja);
            Assert.AreEqual("Curitiba", row.Cidade);
            Assert.AreEqual("Loja fisica", row.DescCanalVenda);
            // Only sale 202 counts as a ticket: the return 203 and the cancelled 200 and 201 are
            // left out. That gives one ticket worth 80, and since it is the only store with sales
            // its share is 100.
            Assert.AreEqual(1, row.QtdeTickets);
            Assert.AreEqual(80m, row.ValorLiquidoTotal);
            Assert.AreEqual(100m, row.Participacao);
        }

        [Test]
        public void ServiceCountsTheCancelledAttendancesOfTheSearchedStoreOnly()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            // The generated store id is read from the service rather than assumed, because it is
            // assigned by the database.
            var idLoja = service.GetLojaByEntitySearchNoAssociations(null).ToList().Single().IdLoja;
            var inStore = service.GetCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), "[{\"Field\":\"IdLoja\",\"Value\":" + idLoja + "}]")).ToList();
            var elsewhere = service.GetCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), "[{\"Field\":\"IdLoja\",\"Value\":" + (idLoja + 100) + "}]")).ToList();

            // The two cancellations total 40 + 60 = 100 over 2 coupons, so the average ticket is
            // 100 / 2 = 50.
            Assert.AreEqual(2m, inStore.Single().NumeroCupons);
            Assert.AreEqual(100m, inStore[0].ValorTotal);
            Assert.AreEqual(50m, inStore[0].VlrTicketMedio);
            Assert.IsEmpty(elsewhere);
        }

        [Test]
        public void FeedGroupsTheExchangesOnTheirFilteredConstants()
        {
            // EF writes the key columns that the filter fixes (type 2, status 3, not cancelled) as literals in GROUP BY,
            // which the stand-in must not read as column numbers; the seed's return 203 is not concluded, so no row.
            Assert.IsEmpty(Get(Route + "OData/LjvMovimentoTrocaW"));
        }

        [Test]
        public void ServiceAppliesTheFilterRecordsStoreToTheView()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers());
            var idLoja = service.GetLojaByEntitySearchNoAssociations(null).ToList().Single().IdLoja;

            // Together the store and payment-type filters leave only the cash payment, 50 from
            // sale 202.
            Assert.AreEqual(new[] { "Dinheiro" }, service.GetTipoPagamentoByEntitySearchNoAssociations(DashSearch(idLoja)).ToList().Select(r => r.DescTipoPgto).ToArray());
            Assert.IsEmpty(service.GetTipoPagamentoByEntitySearchNoAssociations(DashSearch(idLoja + 100)).ToList());
        }

        /// <summary>The dashboard's search: the filter record's store (LjvAtendimentoDash) and the payment tab's type 1 (cash).</summary>
        private static string DashSearch(int idLoja)
        {
            // Each parse yields a serialized search for one entity type. Both are deserialized to
            // lists, concatenated, and serialized back into a single search string. For example,
            // DashSearch(5) gives an IdLoja = 5 condition on LjvAtendimentoDash followed by
            // LxIdTipoPgto = 1 on TipoPagamento.
            var filtro = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoDash), "[{\"Field\":\"IdLoja\",\"Value\":" + idLoja + "}]"));
            var tab = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(TipoPagamento), "[{\"Field\":\"LxIdTipoPgto\",\"Value\":1}]"));
            return SerializationManager<List<EntitySearch>>.ObjectToString(filtro.Concat(tab).ToList());
        }

        [Test]
        public void ServiceRefusesACallerWithoutItsPermission()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers("rui", "pw2"));

            // The queries are deferred, so ToList is what runs the query and raises the refusal
            // inside the lambda.
            Assert.Throws<DomainException>(() => service.GetFaixaHoraByEntitySearchNoAssociations(null).ToList());
        }

        /// <summary>The dashboard's search, called directly outside any operation, checks the caller's permission itself.</summary>
        [Test]
        public void ServiceRefusesTheDashboardSearchToACallerWithoutItsPermission()
        {
            var service = new ConsultaOperacionalAtendimentoLojaDashDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetLjvAtendimentoDashByEntitySearch(null).ToList());
        }

        [Test]
        public void ControllerServesThePaymentTypeTab()
        {
            // Rows are sorted by payment type id so cash (1) comes before card (2) whatever order
            // the server uses.
            var rows = Get(Route + "/GetTipoPagamentoByEntitySearchNoAssociations?jEntitySearch=").OrderBy(r => (int)r["LxIdTipoPgto"]).ToList();

            Assert.AreEqual(new[] { "Dinheiro", "Cartao" }, rows.Select(r => (string)r["DescTipoPgto"]).ToArray());
            // Cash is 50, not 90, so the 40 paid on cancelled attendance 200 is excluded.
            Assert.AreEqual(new[] { 50m, 30m }, rows.Select(r => (decimal)r["Valor"]).ToArray());
            Assert.AreEqual(3d, (double)rows[1]["ParcelasCartao"]);
        }

        [Test]
        public void FeedServesTheReturnsTab()
        {
            // Only attendance 203 is a return, so the feed holds one row of 25.
            var rows = Get(Route + "OData/Devolucao");

            Assert.AreEqual(new[] { 25m }, rows.Select(r => (decimal)r["ValorTotal"]).ToArray());
        }

        /// <summary>The filter record's Excel export, which sorts on the city, echoes the searched city under the caption sent.</summary>
        [Test]
        public void FilterExportSortsOnTheSearchedCity()
        {
            // The arguments are the search (city equals Curitiba), a description of it, and a
            // column spec pairing the Cidade property with the caption "Cidade da loja".
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, Route + "/GetLjvAtendimentoDashToExcel", "ana", "pw1", "[{\"Field\":\"Cidade\",\"Value\":\"Curitiba\"}]", "Cidade = Curitiba", "[Cidade:Cidade da loja]"));

            // The first sheet row is skipped. What follows must be exactly the caption row and one
            // data row.
            Assert.AreEqual(new[] { new[] { "Cidade da loja" }, new[] { "Curitiba" } }, rows.Skip(1).ToArray());
        }

        [Test]
        public void ReportListsTheCancellationsOfTheFilteredCity()
        {
            // Curitiba's two cancellations come back as one row of 2 coupons, and Santos has no
            // attendances, so it yields nothing.
            Assert.AreEqual(2m, ((Cancelamento)ReportRows("GetLocalCancelamento", "Curitiba").Single()).NumeroCupons);
            Assert.IsEmpty(ReportRows("GetLocalCancelamento", "Santos"));
        }

        private static object[] ReportRows(string loader, string cidade)
        {
            // The filter travels in the JqueryExpression parameter as a JSON array with one
            // condition on the attendance's store city, using "==".
            var filter = new JArray(new JObject { ["Field"] = "LJV_ATENDIMENTO.LJV_LOJA.CIDADE", ["Operator"] = "==", ["Value"] = cidade }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The loaders are non-public instance methods, so they are found by name through
            // reflection.
            var method = typeof(ConsultaOperacionalAtendimentoLojaDashDataSource).GetMethod(loader, BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                return ((IEnumerable)method.Invoke(new ConsultaOperacionalAtendimentoLojaDashDataSource(), new object[] { report })).Cast<object>().ToArray();
            }
            catch (TargetInvocationException e)
            {
                // The loader's own exception is rethrown in place of Invoke's wrapper.
                throw e.InnerException;
            }
        }
    }
}

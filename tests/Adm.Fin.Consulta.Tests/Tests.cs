/*
 * Checks the financial query module from three sides, all as the default caller, whose credentials
 * are the defaults of Send. Controllers are reached over HTTP through Program.Host. Domain
 * services are built in-process from Program.Headers(). The report data sources' non-public fetch
 * methods are called by reflection. Search serializes the equality filters the domain services'
 * ByEntitySearch methods take, while data sources and controllers receive hand-written JSON
 * filters. The assertions assume seeded rows: branches 10 and 11 of the caller's tenant, branch 20
 * of another tenant, and the days Program.Day1 and Program.Day2. The two due-date tests add
 * instalment rows of their own, and those rows stay in the database.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber;
using Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContasPagar;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar;
using Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa;
using Beltaro.Adm.Fin.Consulta.BV.Dashboard;
using Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.DashboardFinanceiro;
using Beltaro.Adm.Fin.Consulta.BV.DashboardMetas;
using Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria;
using Beltaro.Adm.Fin.Consulta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>The module's jobs: controllers through the running program, domain services and report data sources in-process, as ana (tenant 1).</summary>
    [TestFixture]
    public partial class Tests
    {
        /// <summary>
        /// Sends through Program.Host with the given credentials and returns the raw body for the
        /// test to parse. Any status other than 200 fails the test. Callers that expect a refusal
        /// use Program.Host.Send directly instead.
        /// </summary>
        private static string Send(HttpMethod method, string path, HttpContent content = null, string user = "ana", string password = "pw1")
        {
            using (var response = Program.Host.Send(method, path, user, password, content))
            {
                // The body is read before the status check so that a failed assertion shows the
                // server's error text as its message.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return body;
            }
        }

        /// <summary>
        /// Builds a Telerik report definition carrying two parameters: the search JSON as
        /// JqueryExpression and the caller's Authorization header as AuthorizationToken. It then
        /// invokes the data source's private instance method named member with the processing
        /// report. Each returned item is turned into a JObject so tests can read fields by name
        /// whatever the row type. An empty search string is the default.
        /// </summary>
        private static JObject[] Fetch(object dataSource, string member, string search = "")
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = search });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // The processing report is the only argument the fetch method receives, so these two
            // parameters are the only way the filter and the token reach it.
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            try
            {
                // Only non-public instance methods are looked up; for a public or misspelled name,
                // GetMethod returns null and Invoke on it throws NullReferenceException.
                return ((IEnumerable)dataSource.GetType().GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dataSource, new object[] { report })).Cast<object>().Select(JObject.FromObject).ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper, so a
                // failure shows its real type and message.
                throw e.InnerException;
            }
        }

        [Test]
        public void DashboardMetasControllerSumsTheStoresTargetAndSalesOfThePeriodAndRanksStoresAndSellers()
        {
            // Asks for scenario 1, store 1 and the period from Day1 to Day2.
            var filter = new JObject { ["IdMetaCenario"] = 1, ["IdLoja"] = 1, ["DataIni"] = Program.Day1, ["DataFim"] = Program.Day2 };
            // The response body is a JSON string whose text is itself a JSON object. JToken.Parse
            // yields the string token, Value<string>() unwraps it, and JObject.Parse reads the
            // inner object holding grafico, ranking and desempenho.
            var dados = JObject.Parse(JToken.Parse(Send(HttpMethod.Post, "BeltaroAdmFinConsultaDashboardMetas/GetDadosDash",
                new StringContent(filter.ToString(), System.Text.Encoding.UTF8, "application/json"))).Value<string>());

            // Period totals: target 10000, against real revenue 8500.
            Assert.AreEqual(10000m, (decimal)dados["grafico"]["VlrReceitaMeta"]);
            Assert.AreEqual(8500m, (decimal)dados["grafico"]["VlrReceitaReal"]);
            Assert.AreEqual(new[] { "Loja Centro" }, dados["ranking"].Select(r => (string)r["Loja"]).ToArray());
            Assert.AreEqual(100m, (decimal)dados["ranking"][0]["PA"], "sales per item");
            var seller = dados["desempenho"].Single();
            Assert.AreEqual("Bia", (string)seller["Vendedor"]);
            // 4000 is 40% of 10000, the share the message names for the first day.
            Assert.AreEqual(4000m, (decimal)seller["Meta"], "the seller's 40% of the first day");
            Assert.AreEqual(3000m, (decimal)seller["Vendas"]);
        }

        [Test]
        public void DashboardMetasControllerListsTheScenariosForTheFilter()
        {
            // Unlike GetDadosDash, this endpoint returns a plain JSON array, so it is parsed
            // directly.
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardMetas/GetAllLookUpLjvMetaCenario"));

            Assert.AreEqual(new[] { "Cenario 2024" }, rows.Select(r => (string)r["DescCenario"]).ToArray());
        }

        [Test]
        public void DashboardMetasDomainServiceListsTheTargetPeriodsWithTheirStore()
        {
            // IsSecure is set in the initializer, so it is already in place when the query runs.
            // Single() also asserts that exactly one period comes back.
            var row = new DashboardMetasDomainService(Program.Headers()) { IsSecure = true }.GetAllLookUpLjvMetaPeriodo().ToList().Single();

            Assert.AreEqual("Marco", row.DescMetaPeriodo);
            // Trim lets the comparison ignore trailing padding in the stored code.
            Assert.AreEqual("L100", row.CodLoja.Trim());
            Assert.AreEqual(Program.Day2, row.DataGeracaoFinal);
        }

        [Test]
        public void DashboardFinanceiroDomainServiceListsOnlyTheCallersBranches()
        {
            var branches = new DashboardFinanceiroDomainService(Program.Headers()).GetTbcFilial().Select(f => f.IdFilialPfj).ToList();

            // Sorting first makes the check independent of the order the service returns.
            Assert.AreEqual(new[] { 10, 11 }, branches.OrderBy(b => b).ToArray(), "tenant 2's branch 20 is left out");
        }

        [Test]
        public void DashboardFinanceiroDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            // Data source filters name fields as table-prefixed columns in raw JSON, unlike the
            // entity-property names that Search produces for the domain services.
            var rows = Fetch(new DashboardFinanceiroDataSource(), "GetLocalTbcFilial", "[{\"Field\":\"TBC_FILIAL.ID_FILIAL_PFJ\",\"Value\":11}]");

            Assert.AreEqual(new[] { 11 }, rows.Select(r => (int)r["IdFilialPfj"]).ToArray());
        }

        [Test]
        public void DashboardConferenciaDeCaixaOffersOnlyTheCallersAccountingHeadOfficesWithTheirCnpj()
        {
            var rows = new DashboardConferenciaDeCaixaDomainService(Program.Headers()) { IsSecure = true }.GetAllLookUpMatrizContabil().ToList();

            // Of the caller's branches, only 10 is an accounting head office.
            Assert.AreEqual(new[] { 10 }, rows.Select(r => r.IdFilialPfjMatrizContabil).ToArray(), "branch 11 is no head office, branch 20 is tenant 2's");
            Assert.AreEqual("000000000010", rows[0].CnpjCpf);
        }

        [Test]
        public void DashboardConferenciaDeCaixaDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            var rows = Fetch(new DashboardConferenciaDeCaixaDataSource(), "GetLocalTbcFilial", "[{\"Field\":\"TBC_FILIAL.ID_FILIAL_PFJ\",\"Value\":11}]");

            Assert.AreEqual(new[] { "Filial Norte" }, rows.Select(r => (string)r["NomeFilial"]).ToArray());
        }

        [Test]
        public void DashboardTesourariaDomainServiceListsTheCallersBranchesUnderTheirAccountingHeadOffice()
        {
            var rows = new DashboardTesourariaDomainService(Program.Headers()).GetTbcFilial().ToList();

            Assert.AreEqual(2, rows.Count, "tenant 2's branch is left out");
            // CodigoFilial?.Trim keeps a null code null. With the default string comparer, null
            // sorts before any string, which is why null comes first in the expected array: the
            // head office has no head-office code, and branch 11 shows F10.
            Assert.AreEqual(new[] { null, "F10" }, rows.Select(r => r.CodigoFilial?.Trim()).OrderBy(c => c).ToArray(), "branch 11 shows its head office F10, the head office none");
        }

        [Test]
        public void DashboardTesourariaOffersOnlyTheActiveCashAccountsShownOnTheDashboard()
        {
            // Only one of the seeded cash accounts is both active and flagged for the dashboard.
            var contas = new DashboardTesourariaDomainService(Program.Headers()) { IsSecure = true }.GetAllLookUpFinContaCaixaCorrente().ToList();

            Assert.AreEqual(new[] { "Caixa Loja" }, contas.Select(c => c.DescContaFinanceira).ToArray());
        }

        // The data source's branch fetch (GetLocalTbcFilial) is left out: EF6 cannot translate its generated projection
        // (conditionals whose branches are both a null DateTime?) on the SQLite stand-in.
        [Test]
        public void DashboardTesourariaDataSourceFeedsNoTotalsOfItsOwnTheDashboardComputesThem()
        {
            // The filter would let any positive revenue through, yet the fetch still returns
            // nothing.
            Assert.IsEmpty(Fetch(new DashboardTesourariaDataSource(), "GetLocalTesourariaTotais", "[{\"Field\":\"TotalReceita\",\"Operator\":\">\",\"Value\":0}]"));
        }

        [Test]
        public void DashboardMetasDataSourceFeedsNoRowsOfItsOwnTheDashboardReadsGetDadosDash()
        {
            // Even a filter on the scenario that GetDadosDash reports on returns no rows here.
            Assert.IsEmpty(Fetch(new DashboardMetasDataSource(), "GetLocalWFinMetas", "[{\"Field\":\"IdMetaCenario\",\"Value\":1}]"));
        }

        /// <summary>
        /// Builds a single EntitySearch for entityName with Field, Operator "==" and Value
        /// expressions, wraps it in a list and serializes the list with SerializationManager. Only
        /// equality filters can be made this way; other operators are written as raw JSON.
        /// </summary>
        private static string Search(string entityName, string field, object value)
        {
            var filter = new EntitySearch(entityName);
            filter.Expressions.Add(new EntitySearchExpression("Field", field));
            filter.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            filter.Expressions.Add(new EntitySearchExpression("Value", value));
            return SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(new System.Collections.Generic.List<EntitySearch> { filter });
        }

        [Test]
        public void DashboardContaPagarDomainServiceListsTheCallersOpenPayablesOfTheSearch()
        {
            // IndicaEmAberto true keeps the open title 501 only; 900 is its open amount.
            var rows = new DashboardContaPagarDomainService(Program.Headers()).GetFinPagarAnaliticoByEntitySearch(Search("FinPagarAnalitico", "IndicaEmAberto", true)).ToList();

            Assert.AreEqual(new[] { 501 }, rows.Select(r => r.IdDocumento).ToArray(), "the paid title 502 and tenant 2's title 503 are left out");
            Assert.AreEqual(900m, rows[0].ValorEmAberto);
            Assert.AreEqual("Filial Centro", rows[0].NomeFilial);
        }

        [Test]
        public void DashboardContaPagarDomainServiceNarrowsThePayablesToTheTitlePickedInTheLookUp()
        {
            // Without the open-only filter, the paid title 502 comes back once it is picked by id.
            var rows = new DashboardContaPagarDomainService(Program.Headers()).GetFinPagarAnaliticoByEntitySearch(Search("FinPagarAnalitico", "IdTituloPagar", 502)).ToList();

            Assert.AreEqual(new[] { "T502" }, rows.Select(r => r.NrDocumento).ToArray());
        }

        [Test]
        public void DashboardContaPagarDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            var rows = Fetch(new DashboardContaPagarDataSource(), "GetLocalFinPagarAnalitico", "[{\"Field\":\"FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ\",\"Value\":11}]");

            Assert.AreEqual(new[] { 502 }, rows.Select(r => (int)r["IdDocumento"]).ToArray());
        }

        [Test]
        public void DashboardContaPagarControllerSearchesThePayablesOfABranch()
        {
            // The controller takes the filter JSON as the jEntitySearch query parameter. It is
            // escaped because it contains brackets, braces, quotes and colons.
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardContaPagar/GetFinPagarAnaliticoByEntitySearchNoAssociations?jEntitySearch=" +
                Uri.EscapeDataString("[{\"Field\":\"FIN_PAGAR_ANALITICO.ID_FILIAL_PFJ\",\"Value\":10}]")));

            Assert.AreEqual(new[] { "T501" }, rows.Select(r => (string)r["NrDocumento"]).ToArray());
        }

        [Test]
        public void DashboardDomainServiceListsTheCallersOpenReceivablesOfTheSearch()
        {
            // Same pattern as the payables dashboard: only 601 is open and belongs to the caller's
            // tenant.
            var rows = new DashboardDomainService(Program.Headers()).GetFinReceberAnaliticoByEntitySearch(Search("FinReceberAnalitico", "IndicaEmAberto", true)).ToList();

            Assert.AreEqual(new[] { 601 }, rows.Select(r => r.IdDocumento).ToArray(), "the received title 602 and tenant 2's title 603 are left out");
            Assert.AreEqual(700m, rows[0].ValorEmAberto);
        }

        [Test]
        public void DashboardDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            // The Value 11 on the prefixed branch column keeps only the receivable R602.
            var rows = Fetch(new DashboardDataSource(), "GetLocalFinReceberAnalitico", "[{\"Field\":\"FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ\",\"Value\":11}]");

            Assert.AreEqual(new[] { "R602" }, rows.Select(r => (string)r["NrDocumento"]).ToArray());
        }

        [Test]
        public void DashboardControllerShowsTheActiveDashboardAccountsWithTheirBalanceAtTheEndOfTheDay()
        {
            // The balance is asked for Day1, so movements on Day2 must not count.
            var body = new JObject { ["dataSaldo"] = Program.Day1 };
            var contas = JArray.Parse(Send(HttpMethod.Post, "BeltaroAdmFinConsultaDashboard/GetDadosConta", new StringContent(body.ToString(), System.Text.Encoding.UTF8, "application/json")));

            // This endpoint returns raw upper-case column names instead of the property names the
            // other controllers use.
            Assert.AreEqual(new[] { "Caixa Loja" }, contas.Select(c => (string)c["DESC_CONTA_FINANCEIRA"]).ToArray(), "the account off the dashboard and the inactive one are left out");
            // 500 is the balance at the end of Day1; the debit dated Day2 is not subtracted.
            Assert.AreEqual(500m, (decimal)contas[0]["SALDO"], "the second day's debit is not yet in the balance");
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraReceberDomainServiceOffersOnlyTheActiveAccountingHeadOffices()
        {
            // Branches that are not head offices are left out, so only F10 remains.
            var rows = new ConsultaMovimentacaoFinanceiraReceberDomainService(Program.Headers()).GetAllLookUpTbcFilialMatrizContabil_CMFR().ToList();

            Assert.AreEqual(new[] { "F10" }, rows.Select(r => r.CodigoMatrizContabil.Trim()).ToArray(), "branches 11 and 20 are no head offices");
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraReceberDomainServiceListsOneRowPerCardBrandWhenTheBrandIsLookedUp()
        {
            var service = new ConsultaMovimentacaoFinanceiraReceberDomainService(Program.Headers());

            var operators = service.GetAllLookUpFinAdmCartao().ToList();
            // The operator look-up returns one row per operator, so an acquirer with two operators
            // appears twice.
            Assert.AreEqual(new[] { "Cielo", "Cielo", "Rede" }, operators.Select(r => r.Adquirente).OrderBy(a => a).ToArray());
            // Looking up by the brand field collapses operators into distinct brands. The rows it
            // builds carry only the brand, with IdAdmCartao 0 and an empty Adquirente.
            var brands = service.GetLookUpFinAdmCartaoByEntitySearch("Bandeira", "").ToList();
            Assert.AreEqual(new[] { "Master", "Visa" }, brands.Select(r => r.Bandeira).OrderBy(b => b).ToArray(), "the two Visa operators are one brand");
            Assert.IsTrue(brands.All(r => r.IdAdmCartao == 0 && r.Adquirente == ""));
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraReceberControllerOffersOnlyTheCallersBranches()
        {
            // Codes are trimmed and sorted before comparing, and the other tenant's branch 20 must
            // be absent.
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraReceber/GetAllLookUpTbcFilial"));

            Assert.AreEqual(new[] { "F10", "F11" }, rows.Select(r => ((string)r["CodigoFilial"]).Trim()).OrderBy(c => c).ToArray(), "tenant 2's branch 20 is left out");
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraReceberDataSourceFeedsNoRowsOfItsOwnTheViewHasNoQuery()
        {
            // The fetch returns nothing even for the caller's own branch 10.
            Assert.IsEmpty(Fetch(new ConsultaMovimentacaoFinanceiraReceberDataSource(), "GetLocalFinMovimentacaoFinanceiraReceber", "[{\"Field\":\"FIN_RECEBER_ANALITICO.ID_FILIAL_PFJ\",\"Value\":10}]"));
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraPagarDomainServiceListsTheCallersMovementsOfTheSearchedBranch()
        {
            // Searching on branch 10 yields the single movement P701, with a debit of 300.
            var rows = new ConsultaMovimentacaoFinanceiraPagarDomainService(Program.Headers()).GetFinMovimentacaoFinanceiraPagarByEntitySearch(Search("FinMovimentacaoFinanceiraPagar", "IdFilialPfj", 10)).ToList();

            Assert.AreEqual(new[] { "P701" }, rows.Select(r => r.NrDocumento).ToArray());
            Assert.AreEqual(300m, rows[0].Debito);
            // The unfiltered list counts both of the caller's movements and not the other
            // tenant's.
            Assert.AreEqual(2, new ConsultaMovimentacaoFinanceiraPagarDomainService(Program.Headers()).GetFinMovimentacaoFinanceiraPagar().Count(), "tenant 2's movement 703 is left out");
            // The first argument is null and the two page arguments are 1 and 1. Per the message,
            // this yields one row per page and the result is the second movement, P702.
            Assert.AreEqual(new[] { "P702" }, new ConsultaMovimentacaoFinanceiraPagarDomainService(Program.Headers()).GetPagedFinMovimentacaoFinanceiraPagar(null, 1, 1).Select(r => r.NrDocumento).ToArray(), "the second of the caller's movements, one per page");
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraPagarDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            // The column prefix here is FIN_CONSULTA_PAGAR_ANALITICO, not the entity's own name.
            var rows = Fetch(new ConsultaMovimentacaoFinanceiraPagarDataSource(), "GetLocalFinMovimentacaoFinanceiraPagar", "[{\"Field\":\"FIN_CONSULTA_PAGAR_ANALITICO.ID_FILIAL_PFJ\",\"Value\":11}]");

            Assert.AreEqual(new[] { 702 }, rows.Select(r => (int)r["IdDocumento"]).ToArray());
        }

        [Test]
        public void ConsultaMovimentacaoFinanceiraPagarControllerSearchesTheMovementsOfABranch()
        {
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagar/GetFinMovimentacaoFinanceiraPagarByEntitySearchNoAssociations?jEntitySearch=" +
                Uri.EscapeDataString("[{\"Field\":\"FIN_CONSULTA_PAGAR_ANALITICO.ID_FILIAL_PFJ\",\"Value\":10}]")));

            Assert.AreEqual(new[] { "P701" }, rows.Select(r => (string)r["NrDocumento"]).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContaReceberDomainServiceListsTheReceivablesOfTheSearchedBranch()
        {
            // Searching on branch 10 yields R601, whose open amount is 700.
            var rows = new ConsultaAnaliticaContaReceberDomainService(Program.Headers()).GetFinReceberAnaliticoByEntitySearch(Search("FinReceberAnalitico", "IdFilialPfj", 10)).ToList();

            Assert.AreEqual(new[] { "R601" }, rows.Select(r => r.NrDocumento).ToArray());
            Assert.AreEqual(700m, rows[0].ValorEmAberto);
        }

        [Test]
        public void ConsultaAnaliticaContaReceberDomainServiceMatchesTheBranchesPickedByNameAndNoneForAnUnknownName()
        {
            var service = new ConsultaAnaliticaContaReceberDomainService(Program.Headers());

            // The name value carries its own single quotes and is passed that way for both the
            // known and the unknown branch.
            Assert.AreEqual(new[] { "R602" }, service.GetFinReceberAnaliticoByEntitySearch(Search("FinReceberAnalitico", "NomeFilial", "'Filial Norte'")).Select(r => r.NrDocumento).ToArray());
            Assert.IsEmpty(service.GetFinReceberAnaliticoByEntitySearch(Search("FinReceberAnalitico", "NomeFilial", "'Filial Inexistente'")).ToList(), "a name of no branch filters everything out");
        }

        [Test]
        public void ConsultaAnaliticaContaReceberControllerListsTheCallersOpenReceivables()
        {
            // The raw JSON filter needs no Operator entry here.
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaConsultaAnaliticaContaReceber/GetFinReceberAnaliticoByEntitySearchNoAssociations?jEntitySearch=" +
                Uri.EscapeDataString("[{\"Field\":\"IndicaEmAberto\",\"Value\":true}]")));

            Assert.AreEqual(new[] { "R601" }, rows.Select(r => (string)r["NrDocumento"]).ToArray(), "the settled 602 and tenant 2's 603 are left out");
        }

        [Test]
        public void ConsultaAnaliticaContaReceberDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            // This data source takes the plain property name IdFilialPfj instead of a
            // table-prefixed column.
            var rows = Fetch(new ConsultaAnaliticaContaReceberDataSource(), "GetLocalFinReceberAnalitico", "[{\"Field\":\"IdFilialPfj\",\"Value\":11}]");

            Assert.AreEqual(new[] { 602 }, rows.Select(r => (int)r["IdDocumento"]).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContaReceberControllerMovesTheDueDateOfTheSelectedInstalmentsButNotBeforeTheirIssue()
        {
            // Inserts a receivable instalment due on Day2 and keeps its generated id. The context
            // is disposed before the HTTP calls, so the controller reads the saved row. The row is
            // not removed afterwards.
            int id;
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
            {
                var parcela = fin.FIN_RECEBER_PARCELA.Add(new Beltaro.Financeiro.View.BM.FIN_RECEBER_PARCELA { ID_BELTARO = 1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2 });
                fin.SaveChanges();
                id = parcela.ID_RECEBER_PARCELA;
            }
            // Posts one selected instalment, identified by the new id, with its issue date in the
            // body. The new due date goes in the query string as yyyy-MM-dd, and the response is
            // returned as a JObject.
            Func<DateTime, JObject> move = day => JObject.Parse(Send(HttpMethod.Post, "BeltaroAdmFinConsultaConsultaAnaliticaContaReceber/AlteracaoEmLote?dataVencimento=" + day.ToString("yyyy-MM-dd"),
                new StringContent("[{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":" + id + ",\"Emissao\":\"2024-03-04T00:00:00\",\"NrDocumento\":\"R601\",\"Parcela\":\"1\"}]", System.Text.Encoding.UTF8, "application/json")));

            // A due date earlier than the issue date in the body is refused. Sucesso is false, and
            // the error list names the document, the instalment and the issue date written
            // day/month/year.
            var refused = move(new DateTime(2024, 3, 1));
            Assert.IsFalse((bool)refused["Sucesso"]);
            Assert.AreEqual(new[] { "-> Nº Documento: R601 | Parcela: 1 | Emissão: 04/03/2024" }, refused["DocSelecionadosComErroAoAlterar"].Select(d => (string)d).ToArray());
            // A due date after the issue is accepted and changes exactly one row. Mensagem is used
            // as the failure text.
            var moved = move(new DateTime(2024, 3, 20));
            Assert.IsTrue((bool)moved["Sucesso"], (string)moved["Mensagem"]);
            Assert.AreEqual(1, (int)moved["QtdRegistrosAlterados"]);
            // A fresh context reads the stored value, not an entity tracked by the context that
            // inserted it.
            using (var fin = new Beltaro.Financeiro.View.BM.BeltaroFinanceiro())
                Assert.AreEqual(new DateTime(2024, 3, 20), fin.FIN_RECEBER_PARCELA.Single(p => p.ID_RECEBER_PARCELA == id).VENCIMENTO_REAL);
        }

        [Test]
        public void ExtratoMovimentacaoFinanceiraLojaDomainServiceKeepsTheSearchedPeriodAndOnlyTheDifferencesWhenAsked()
        {
            var service = new ExtratoMovimentacaoFinanceiraLojaDomainService(Program.Headers());

            // The unfiltered list holds the caller's two statement rows only.
            Assert.AreEqual(new[] { "A1", "A2" }, service.GetFinMovimentoLoja().Select(r => r.NumeroAtendimento).OrderBy(a => a).ToArray(), "tenant 2's A3 is left out");
            // A start date of Day2 drops A1, so A1 falls on Day1.
            Assert.AreEqual(new[] { "A2" }, service.GetFinMovimentoLojaByEntitySearch(Search("FinMovimentoLoja", "DataInicial", Program.Day2)).Select(r => r.NumeroAtendimento).ToArray());
            // An end date of Day1 still keeps A1, whatever its time of day, because the end bound
            // covers that whole day.
            Assert.AreEqual(new[] { "A1" }, service.GetFinMovimentoLojaByEntitySearch(Search("FinMovimentoLoja", "DataFinal", Program.Day1)).Select(r => r.NumeroAtendimento).ToArray(), "the last day counts whole");
            // The differences flag keeps only rows whose sold and received amounts differ, and
            // each returned row carries the flag set to true.
            var diferencas = service.GetFinMovimentoLojaByEntitySearch(Search("FinMovimentoLoja", "SomenteDiferenca", true)).ToList();
            Assert.AreEqual(new[] { "A2" }, diferencas.Select(r => r.NumeroAtendimento).ToArray(), "A1 sold and received the same");
            Assert.IsTrue(diferencas[0].SomenteDiferenca);
        }

        [Test]
        public void ExtratoMovimentacaoFinanceiraLojaControllerSearchesTheStatementOfABranch()
        {
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja/GetFinMovimentoLojaByEntitySearchNoAssociations?jEntitySearch=" +
                Uri.EscapeDataString("[{\"Field\":\"FIN_MOVIMENTO_LOJA.NUMERO_ATENDIMENTO\",\"Value\":\"A2\"}]")));

            Assert.AreEqual(new[] { 50m }, rows.Select(r => (decimal)r["ValorVenda"]).ToArray());
            // The branch look-up is narrowed on the client to F10, so the test only checks that
            // F10 is present and ignores the other rows.
            Assert.AreEqual(new[] { "F10" }, JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja/GetAllLookUpTbcFilial")).Select(r => ((string)r["CodigoFilial"]).Trim()).Where(c => c == "F10").ToArray());
        }

        [Test]
        public void ExtratoMovimentacaoFinanceiraLojaReportExportFeedsItsDataSourceWithTheCallersRowsOfTheFilter()
        {
            // Goes through the report export endpoint with the raw filter "sale value above 60".
            // The three empty strings and the final "false" are passed as they stand.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLoja/GetFinMovimentoLojaToReportXml", "ana", "pw1",
                "Extrato", "[{\"Field\":\"FIN_MOVIMENTO_LOJA.VALOR_VENDA\",\"Operator\":\">\",\"Value\":60}]", "", "", "", "false");
            // The rows come back as typed FinMovimentoLoja objects. A1 is the caller's only row
            // above 60, since A2 is 50 and the other tenant's A3 is excluded.
            Assert.AreEqual(new[] { "A1" }, rows.Cast<FinMovimentoLoja>().Select(r => r.NumeroAtendimento).ToArray(), "not A2 (50) nor tenant 2's A3 (70)");
        }

        [Test]
        public void ExtratoMovimentacaoFinanceiraLojaFeedListsTheCallersStatement()
        {
            // The OData feed wraps its rows in the "value" array.
            var body = JObject.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaOData/FinMovimentoLoja"));

            Assert.AreEqual(new[] { "A1", "A2" }, body["value"].Select(r => (string)r["NumeroAtendimento"]).OrderBy(a => a).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContasPagarDomainServiceListsThePayablesOfTheSearchedBranch()
        {
            var rows = new ConsultaAnaliticaContasPagarDomainService(Program.Headers()).GetFinPagarAnaliticoByEntitySearch(Search("FinPagarAnalitico", "IdFilialPfj", 10)).ToList();

            Assert.AreEqual(new[] { "T501" }, rows.Select(r => r.NrDocumento).ToArray());
            Assert.AreEqual(900m, rows[0].ValorEmAberto);
        }

        [Test]
        public void ConsultaAnaliticaContasPagarControllerListsTheCallersSettledPayables()
        {
            // IndicaBaixado true keeps only the settled payable T502.
            var rows = JArray.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/GetFinPagarAnaliticoByEntitySearchNoAssociations?jEntitySearch=" +
                Uri.EscapeDataString("[{\"Field\":\"IndicaBaixado\",\"Value\":true}]")));

            Assert.AreEqual(new[] { "T502" }, rows.Select(r => (string)r["NrDocumento"]).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContasPagarFeedListsTheCallersPayables()
        {
            var body = JObject.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaConsultaAnaliticaContasPagarOData/FinPagarAnalitico"));

            Assert.AreEqual(new[] { "T501", "T502" }, body["value"].Select(r => (string)r["NrDocumento"]).OrderBy(d => d).ToArray(), "tenant 2's 503 is left out");
        }

        [Test]
        public void ConsultaAnaliticaContasPagarDataSourceFeedsTheReportWithTheFilteredBranch()
        {
            // Like the receivables data source, this one filters on the plain property name.
            var rows = Fetch(new ConsultaAnaliticaContasPagarDataSource(), "GetLocalFinPagarAnalitico", "[{\"Field\":\"IdFilialPfj\",\"Value\":11}]");

            Assert.AreEqual(new[] { 502 }, rows.Select(r => (int)r["IdDocumento"]).ToArray());
        }

        [Test]
        public void ConsultaAnaliticaContasPagarControllerMovesTheDueDateOfTheSelectedInstalment()
        {
            int id;
            // Uses a different context type than the receivable test to insert a payable
            // instalment due on Day2, again keeping its generated id.
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
            {
                var parcela = fin.FIN_PAGAR_PARCELA.Add(new Beltaro.Financeiro.BM.FIN_PAGAR_PARCELA { ID_BELTARO = 1, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2 });
                fin.SaveChanges();
                id = parcela.ID_PAGAR_PARCELA;
            }
            // Moves the due date to a day after the issue date in the body. No refusal case is
            // checked for payables.
            var moved = JObject.Parse(Send(HttpMethod.Post, "BeltaroAdmFinConsultaConsultaAnaliticaContasPagar/AlteracaoEmLote?dataVencimento=2024-03-25",
                new StringContent("[{\"IdOperacaoFinalidade\":5000998,\"IdDocumento\":" + id + ",\"Emissao\":\"2024-03-04T00:00:00\",\"NrDocumento\":\"T501\",\"Parcela\":\"1\"}]", System.Text.Encoding.UTF8, "application/json")));

            // The count key here is registrosAlterados, not the QtdRegistrosAlterados used by the
            // receivable endpoint.
            Assert.AreEqual(1, (int)moved["registrosAlterados"], moved.ToString());
            using (var fin = new Beltaro.Financeiro.BM.BeltaroFinanceiro())
                Assert.AreEqual(new DateTime(2024, 3, 25), fin.FIN_PAGAR_PARCELA.Single(p => p.ID_PAGAR_PARCELA == id).VENCIMENTO_REAL);
        }

        /// <summary>
        /// One case is the permitted user with a wrong password; the other is a caller with valid
        /// credentials but no permission on the module. Either 401 or 403 is accepted.
        /// Program.Host.Send is called directly because Send would fail on any status other than
        /// 200.
        /// </summary>
        [TestCase("ana", "wrong")]
        [TestCase("rui", "pw2")]
        public void DashboardMetasControllerRefusesACallerWithoutValidCredentialsOrPermission(string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmFinConsultaDashboardMetas/GetAllLookUpLjvMetaCenario", user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void DomainServicesRefuseAQueryToACallerWithoutPermissionOnTheModule()
        {
            // ToList inside each lambda runs the query within Assert.Throws, so the
            // DomainException is caught whether the method throws when called or when enumerated.
            Assert.Throws<DomainException>(() => new DashboardFinanceiroDomainService(Program.Headers("rui", "pw2")).GetTbcFilial().ToList());
            Assert.Throws<DomainException>(() => new DashboardContaPagarDomainService(Program.Headers("rui", "pw2")).GetFinPagarAnalitico().ToList());
            // A null search is passed; the permission refusal is still expected.
            Assert.Throws<DomainException>(() => new ConsultaAnaliticaContaReceberDomainService(Program.Headers("rui", "pw2")).GetFinReceberAnaliticoByEntitySearch(null).ToList());
            Assert.Throws<DomainException>(() => new ConsultaAnaliticaContasPagarDomainService(Program.Headers("rui", "pw2")).GetFinPagarAnalitico().ToList());
            Assert.Throws<DomainException>(() => new ExtratoMovimentacaoFinanceiraLojaDomainService(Program.Headers("rui", "pw2")).GetFinMovimentoLoja().ToList());
            var error = Assert.Throws<DomainException>(() => new DashboardMetasDomainService(Program.Headers("rui", "pw2")).GetWFinMetas().ToList());
            // The refusal message names the caller in single quotes.
            StringAssert.Contains("'rui'", error.Message);
        }
    }
}

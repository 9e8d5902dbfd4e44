/*
 * Exercises the upsell sales summary three ways: its domain service is built in-process from
 * Program.Headers, its Web API and OData controllers are called over HTTP through Program.Host,
 * and its report data source's private reader is invoked by reflection with a report that carries
 * a filter and ana's token. Ana must see the data Program inserted, while rui must be refused, as
 * a DomainException from the service or a 401 or 403 from the controller. Payment rows are checked
 * by type: cash 50 from sale 202 and card 30 in 3 installments, with the cancelled attendance's
 * cash 40 absent.
 */
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using Beltaro.Operacional.Loja.Cons01.BV.Reports;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Loja.Cons01.Tests
{
    /// <summary>
    /// The upsell sales summary (ConsResumoVendasUpsell): its service in-process, its Web API and OData controllers served by
    /// the running program, and its report data source as the report engine binds it, as ana (tenant 1), over the attendances
    /// Program inserts (sale 202 paid 50 in cash and 30 by card in 3 installments; the cancelled 200 had paid 40 in cash).
    /// </summary>
    [TestFixture]
    public class UpsellTests
    {
        /// <summary>
        /// OData answers an object whose "value" holds the rows, while the Web API answers a bare
        /// array; unwrapping here lets both kinds of test index rows the same way.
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
        public void ServiceSumsThePaymentsOfTheSearchedType()
        {
            var service = new ConsResumoVendasUpsellDomainService(Program.Headers());
            // Payment type 2 is the card payment, so the single row is 30 paid in 3 installments;
            // ParcelasCartao is compared as a double.
            var search = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_TipoPagamento), "[{\"Field\":\"LxIdTipoPgto\",\"Value\":2}]");
            var row = service.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(search).ToList().Single();

            Assert.AreEqual("Cartao", row.DescTipoPgto);
            Assert.AreEqual(30m, row.Valor);
            Assert.AreEqual(3d, row.ParcelasCartao);
        }

        [Test]
        public void ServiceRefusesACallerWithoutItsPermission()
        {
            var service = new ConsResumoVendasUpsellDomainService(Program.Headers("rui", "pw2"));

            // ToList enumerates the result, so a refusal raised only when the rows are read is
            // still caught by Assert.Throws.
            Assert.Throws<DomainException>(() => service.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null).ToList());
        }

        /// <summary>The returns page, called directly outside any operation, checks the caller's permission itself.</summary>
        [Test]
        public void ServiceRefusesTheReturnsPageToACallerWithoutItsPermission()
        {
            var service = new ConsResumoVendasUpsellDomainService(Program.Headers("rui", "pw2"));

            // The page is asked for with a null search, skipping 0 rows and taking 10.
            Assert.Throws<DomainException>(() => service.GetPagedVResumoVendas_Devolucao(null, 0, 10).ToList());
        }

        [Test]
        public void ControllerServesThePaymentTypeTabLeavingOutCancelledAttendances()
        {
            var rows = Get("BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations?jEntitySearch=");

            // Sorting the "type:value" strings makes the check independent of row order; Dinheiro
            // is 50, not 90, because the cancelled attendance's 40 is left out.
            Assert.AreEqual(new[] { "Cartao:30", "Dinheiro:50" }, rows.Select(r => (string)r["DescTipoPgto"] + ":" + (decimal)r["Valor"]).OrderBy(s => s).ToArray());
        }

        [Test]
        public void FeedServesTheCancellationTab()
        {
            var rows = Get("BeltaroOperacionalLojaCons01ConsResumoVendasUpsellOData/VResumoVendas_Cancelamento");

            Assert.AreEqual(new[] { "Desistencia" }, rows.Select(r => (string)r["DescMotivoCancelamento"]).ToArray());
            Assert.AreEqual(100m, (decimal)rows[0]["ValorLiquido"]);
        }

        [Test]
        public void ControllerRefusesACallerWithoutItsPermission()
        {
            // Either refusal status passes, since both mean the caller was turned away.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaCons01ConsResumoVendasUpsell/GetAllLookUpLjvLoja", "rui", "pw2"))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void ReportListsThePaymentsOfTheFilteredType()
        {
            // The filter is a JSON array of Field, Operator and Value; it reaches the data source
            // as the JqueryExpression parameter, and the Authorization header travels as
            // AuthorizationToken so the reader runs as ana.
            var filter = new JArray(new JObject { ["Field"] = "LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", ["Operator"] = "==", ["Value"] = 1 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The reader is a private instance method, so it is found by name with NonPublic and
            // Instance; if it is renamed, GetMethod returns null and Invoke fails.
            var method = typeof(ConsResumoVendasUpsellDataSource).GetMethod("GetLocalVResumoVendas_TipoPagamento", BindingFlags.NonPublic | BindingFlags.Instance);
            object[] rows;
            try
            {
                rows = ((IEnumerable)method.Invoke(new ConsResumoVendasUpsellDataSource(), new object[] { report })).Cast<object>().ToArray();
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps anything the reader throws in a TargetInvocationException;
                // rethrowing the inner exception shows the data source's own error as the test
                // failure.
                throw e.InnerException;
            }

            // Only ana's cash payment of 50 matches type 1, so Single also asserts one row.
            var row = (VResumoVendas_TipoPagamento)rows.Single();
            Assert.AreEqual("Dinheiro", row.DescTipoPgto);
            Assert.AreEqual(50m, row.Valor);
        }
    }
}

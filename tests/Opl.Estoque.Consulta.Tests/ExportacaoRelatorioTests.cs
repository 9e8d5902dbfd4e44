/*
 * Exercises the report export screen against the rows inserted by the Program set-up fixture. The
 * domain service is built directly with Basic auth headers, while the controllers, the OData feed
 * and the export API are reached over HTTP through Program.Host. Service searches are a serialized
 * list holding one EntitySearch with Field, Operator and Value expressions, which the Search
 * helper builds. The sales report test inserts its own sales and payments before calling the API.
 * The data source test reaches its non-public fetch method by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Beltaro.Tools;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>The report export screen: its service, its controllers and its report data source, on the rows Program inserts.</summary>
    [TestFixture]
    public class ExportacaoRelatorioTests
    {
        /// <summary>
        /// Serializes one search on the filter entity with the given field, operator and value, in
        /// the list shape the ByEntitySearch methods take. For example, ("IndicaSemPreco", "==",
        /// false) keeps the rows whose flag is false.
        /// </summary>
        private static string Search(string field, string op, object value)
        {
            var search = new EntitySearch { EntityName = "Filtros" };
            search.Expressions.Add(new EntitySearchExpression("Field", field));
            search.Expressions.Add(new EntitySearchExpression("Operator", op));
            search.Expressions.Add(new EntitySearchExpression("Value", value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void TheFilterFormIsNarrowedByTheSearchOnItsFields()
        {
            var service = new ExportacaoRelatorioDomainService(Program.Headers());

            // The form is a single row whose IndicaSemPreco is false, so "==" keeps it and "!="
            // drops it.
            Assert.AreEqual(1, service.GetFiltrosByEntitySearchNoAssociations(Search("IndicaSemPreco", "==", false)).Count());
            Assert.AreEqual(0, service.GetFiltrosByEntitySearchNoAssociations(Search("IndicaSemPreco", "!=", false)).Count());
        }

        [Test]
        public void TheFormExportSortedOnTheArticleAnswersTheFormTheSearchKeeps()
        {
            // The export sorts the form on its article code.
            Func<string, int> rows = op => Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOplEstoqueConsultaExportacaoRelatorio/GetFiltrosToExcel", "ana", "pw1", new JArray(new JObject { ["Field"] = "NomeRelatorio", ["Operator"] = op, ["Value"] = 1 }).ToString(), "", "{\"NomeRelatorio\":\"Relatorio\"}")).Count - 1;
            // rows subtracts one for the header line. The blank form's NomeRelatorio is null, as
            // the feed test shows, so it differs from 1: "!=" gives one data row and "==" gives
            // none.
            Assert.AreEqual((1, 0), (rows("!="), rows("==")));
        }

        [Test]
        public void TheSkuLookUpOnAnArticleFieldGivesOneRowPerArticle()
        {
            var service = new ExportacaoRelatorioDomainService(Program.Headers()) { IsSecure = true };

            // Both SKUs of article A1 come back from the full look-up. They are compared trimmed
            // and sorted, so neither padding nor order affects the result.
            Assert.AreEqual(new[] { "S1", "S2" }, service.GetAllLookUpPrdSkuProduto().Select(r => r.CodSku.Trim()).OrderBy(c => c).ToArray());
            // The search value is serialized on its own before it is passed with the field name.
            var articles = service.GetLookUpPrdSkuProduto("CodArtigo", SerializationManager<object>.ObjectToString("A1"), "").ToList();
            // Searching on the article field gives one row for A1 with an empty CodSku, not one
            // row per SKU.
            Assert.AreEqual(("A1", ""), (articles.Single().CodArtigo.Trim(), articles.Single().CodSku));
        }

        [Test]
        public void TheServiceRefusesACallerWithoutPermission()
        {
            // The second user's permissions cover only another module's functional points. The
            // DomainException is thrown once ToList enumerates the query.
            var service = new ExportacaoRelatorioDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetFiltros().ToList());
        }

        [Test]
        public void TheControllerServesTheBranchLookUp()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaExportacaoRelatorio/GetAllLookUpTbcFilial"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Only the fixture's branch F10 is expected in the branch look-up.
                Assert.AreEqual(new[] { "F10" }, JArray.Parse(body).Select(r => ((string)r["CodigoFilial"]).Trim()).ToArray());
            }
        }

        [Test]
        public void TheFeedServesTheBlankFilterForm()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaExportacaoRelatorioOData/Filtros"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                // The feed serves exactly one filter row, and its NomeRelatorio is null.
                Assert.AreEqual(1, rows.Count);
                Assert.AreEqual(JTokenType.Null, rows[0]["NomeRelatorio"].Type);
            }
        }

        [Test]
        public void TheExportApiRejectsAReportCodeThatIsNotRegistered()
        {
            // Report code 9 has no registration among the fixture rows, so the API answers 500 and
            // the body carries the not-registered message.
            var content = new StringContent("{\"CodRelatorio\":9}", Encoding.UTF8, "application/json");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOplEstoqueConsultaExportacaoRelatorioApi/Consultar", "ana", "pw1", content))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode, body);
                StringAssert.Contains("cadastro do relat", body);
            }
        }

        [Test]
        public void TheSalesReportGivesTheSalesOfOneDayAtDifferentTimesOneRowWithTheDaysTotal()
        {
            // Two cash sales of Day, at 09:15 and at 14:30 (report 3 grouped them per timestamp).
            using (var db = new BeltaroOperacional())
            {
                // Payment type 2 is referenced by both payments added below.
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 2, SIGLA_TIPO_PGTO = "DI", DESC_TIPO_PGTO = "Dinheiro" });
                // Sales 901 and 902 fall at Day plus 9.25 hours (09:15) and Day plus 14.5 hours
                // (14:30) and pay 100 and 50. Each sale's id is reused for its payment.
                foreach (var (id, horas, valor) in new[] { (901L, 9.25, 100m), (902L, 14.5, 50m) })
                {
                    db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = id, ID_FILIAL_PFJ = Program.IdFilial, ID_LOJA = Program.IdLoja, LX_TIPO_ATENDIMENTO = 1, NUMERO_ATENDIMENTO = id.ToString(), DATA_ATENDIMENTO = Program.Day.AddHours(horas), DATA_HORA_INTEGRACAO = Program.Day });
                    db.LJV_ATENDIMENTO_PGTO.Add(new LJV_ATENDIMENTO_PGTO { ID_BELTARO = 1, ID_ATENDIMENTO_PGTO = id, ID_ATENDIMENTO = id, LX_ID_TIPO_PGTO = 2, PARCELA = 1, VALOR = valor, VENCIMENTO = Program.Day });
                }
                db.SaveChanges();
            }
            // The start and end of the date range are both Day, so only the two sales above fall
            // inside it.
            var content = new StringContent("{\"CodRelatorio\":3,\"DataAtendimentoIni\":\"2024-05-06\",\"DataAtendimentoFim\":\"2024-05-06\"}", Encoding.UTF8, "application/json");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOplEstoqueConsultaExportacaoRelatorioApi/Baixar", "ana", "pw1", content))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The API returns the file as Base64 in Data, which is decoded as ISO-8859-1. A
                // missing Data becomes an empty string, so the split yields no lines instead of
                // throwing.
                var csv = Encoding.GetEncoding("ISO-8859-1").GetString(Convert.FromBase64String((string)JObject.Parse(body)["Data"] ?? ""));
                // Skip(1) drops the header. The single remaining line carries the day's total, 100
                // + 50 = 150,00, and the sale count 2.
                Assert.AreEqual(new[] { "Filial Centro;Loja Centro;06/05/2024;Dinheiro;Dinheiro;0;150,00;2;" }, csv.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray());
            }
        }

        [Test]
        public void TheDataSourceFeedsTheReportWithTheFilterForm()
        {
            // The processing report supplies what the data source reads: an empty
            // JqueryExpression, the first user's Authorization header, and a filter keeping rows
            // whose IndicaSemMovimentacao equals False.
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            definition.Filters.Add(new Telerik.Reporting.Filter("=Fields.IndicaSemMovimentacao", Telerik.Reporting.FilterOperator.Equal, "False"));
            var report = new Telerik.Reporting.Processing.Report(definition, null);

            // GetLocalFiltros is non-public, so it is found by name. If it is renamed, GetMethod
            // returns null and the Invoke call throws NullReferenceException.
            var rows = ((IEnumerable)typeof(ExportacaoRelatorioDataSource).GetMethod("GetLocalFiltros", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new ExportacaoRelatorioDataSource(), new object[] { report })).Cast<Filtros>().ToList();

            Assert.AreEqual(1, rows.Count);
            // The single form row passes the filter because its IndicaSemMovimentacao is false.
            Assert.IsFalse(rows[0].IndicaSemMovimentacao);
        }
    }
}

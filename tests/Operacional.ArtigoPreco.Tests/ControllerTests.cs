/*
 * Calls the module's Web API actions and OData feeds over HTTP against the shared host, and checks
 * the JSON they return against the rows Program inserts. Get sends a GET with the full-permission
 * tenant-1 login, fails the test on any status but 200 with the body as the message, and parses
 * the body. Feed takes the OData payload's "value" array from that result. The export tests post a
 * search through the Exports helpers, while the reprocess and credential tests check error
 * statuses directly. Every expectation rests on Program's seed data and on tenant filtering hiding
 * tenant 2's rows.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Prefix shared by every route: the controller name and action follow it directly, with no
        /// separator.
        /// </summary>
        private const string Api = "BeltaroOperacionalArtigoPreco";

        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                // The body is read before the status check so that a failing request puts the
                // server's error text into the assertion message.
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        /// <summary>
        /// OData responses wrap their rows in a "value" array, and the cast throws when the payload
        /// has none, so only feed routes should go through this helper.
        /// </summary>
        private static JArray Feed(string path) => (JArray)Get(path)["value"];

        [Test]
        public void TabelaPrecoGrupoServesTheCallersPriceTableGroupsWithTheirEconomicGroup()
        {
            // Single fails on anything but one row, so tenant 2's group "Outro Tenant" must be
            // filtered out.
            var row = ((JArray)Get(Api + "TabelaPrecoGrupo/GetPrdTabelaPrecoGrupoNoAssociations")).Single();

            Assert.AreEqual("Varejo", (string)row["DescGrupoTabPreco"], "the other tenant's group is left out");
            // The name comes from economic group 1, which is the responsible group of "Varejo".
            Assert.AreEqual("Grupo Um", (string)row["DescGrupoEconomico"]);
        }

        [Test]
        public void TabelaPrecoGrupoFeedServesTheGroups()
        {
            Assert.AreEqual(new[] { "Varejo" }, Feed(Api + "TabelaPrecoGrupoOData/PrdTabelaPrecoGrupo").Select(r => (string)r["DescGrupoTabPreco"]).ToArray());
        }

        [Test]
        public void LimiteDescontoSKUServesEachSkuLimitWithItsSkuAndPriceTable()
        {
            var row = ((JArray)Get(Api + "LimiteDescontoSKU/GetPrdSkuLimiteDescontoNoAssociations")).Single();

            Assert.AreEqual("A1-P", (string)row["CodSku"]);
            Assert.AreEqual("VV", (string)row["CodTabelaPreco"]);
            // 15 is the limit Program gives the SKU on table VV.
            Assert.AreEqual(15m, (decimal)row["LimiteDesconto"]);
        }

        [Test]
        public void LimiteDescontoSKUFeedServesTheLimits()
        {
            Assert.AreEqual(15m, (decimal)Feed(Api + "LimiteDescontoSKUOData/PrdSkuLimiteDesconto").Single()["LimiteDesconto"]);
        }

        [Test]
        public void RemarcacaoItensServesThePriceChangeItems()
        {
            // There is one item per price change: 89.90 from the pending change and 59.90 from the
            // processed one.
            var prices = ((JArray)Get(Api + "RemarcacaoItens/GetPrdSkuRemarcacaoNoAssociations")).Select(r => (decimal)r["Preco"]);
            CollectionAssert.AreEquivalent(new[] { 89.9m, 59.9m }, prices);
        }

        [Test]
        public void RemarcacaoItensFeedServesThePriceChangeItems()
        {
            // These are the same two items the non-OData action above returns.
            Assert.AreEqual(2, Feed(Api + "RemarcacaoItensOData/PrdSkuRemarcacao").Count);
        }

        [Test]
        public void CadastroRemarcacaoPrecoeGestaoServesThePriceChanges()
        {
            var names = ((JArray)Get(Api + "CadastroRemarcacaoPrecoeGestao/GetPrdRemarcacaoNoAssociations")).Select(r => (string)r["DescRemarcacao"]);
            CollectionAssert.AreEquivalent(new[] { "Verao", "Liquidacao" }, names);
        }

        [Test]
        public void CadastroRemarcacaoPrecoeGestaoFeedFollowsAPriceChangeToItsItems()
        {
            // Navigates from the pending change's key to its item list, so only its own 89.90 item
            // comes back and not the processed change's 59.90.
            var items = Feed(Api + "CadastroRemarcacaoPrecoeGestaoOData/PrdRemarcacao(" + Program.IdRemarcacao + ")/PrdSkuRemarcacaoList");
            Assert.AreEqual(89.9m, (decimal)items.Single()["Preco"]);
        }

        [Test]
        public void ReprocessamentoRemarcacaoPrecoServesTheStagedPriceChanges()
        {
            // Tenant 2's "Lote Dois" is absent from the expected set, so the action filters by
            // tenant as well.
            var names = ((JArray)Get(Api + "ReprocessamentoRemarcacaoPreco/GetPrdRemarcacaoStgNoAssociations")).Select(r => (string)r["DescRemarcacao"]);
            CollectionAssert.AreEquivalent(new[] { "Lote Inverno", "Lote Outono" }, names);
        }

        [Test]
        public void ReprocessamentoRemarcacaoPrecoFeedServesTheStagedPriceChanges()
        {
            Assert.AreEqual(2, Feed(Api + "ReprocessamentoRemarcacaoPrecoOData/PrdRemarcacaoStg").Count);
        }

        [Test]
        public void ConsultaHistoricoPrecoDataFeedServesThePriceHistoryWithItsSkuAndBranch()
        {
            // Tenant 2 also has an F10 row, so Single only passes when tenant filtering removes
            // it.
            var row = Feed(Api + "ConsultaHistoricoPrecoDataOData/PrdSkuPrecoHistorico").Single(r => (string)r["CodigoFilial"] == "F10");
            Assert.AreEqual("A1-P", (string)row["CodSku"]);
            Assert.AreEqual("F10", (string)row["CodigoFilial"]);
        }

        [Test]
        public void ConsultaProdutoComPrecoServesTheStoreStockWithThePricesInForce()
        {
            var row = ((JArray)Get(Api + "ConsultaProdutoComPreco/GetStkSaldoSkuNoAssociations")).Single();
            Assert.AreEqual("L100", (string)row["CodLoja"]);
            Assert.AreEqual(5m, (decimal)row["QtdeEstoque"]);
            // Purchase prices come from the store's purchase table VV at branch 10, where 35 and
            // 40 both started earlier. The later start, 40, is the one in force.
            Assert.AreEqual(40m, (decimal)row["PrecoCompra"], "the newest purchase price in force");
            // 59.90 is the price the sales table VL sets for this store.
            Assert.AreEqual(59.9m, (decimal)row["PrecoVenda"]);
        }

        [Test]
        public void ConsultaProdutoComPrecoFeedFiltersTheStockOnHand()
        {
            // The $filter goes through to the OData query, and the only stock row holds 5 units,
            // so only A1-P passes.
            Assert.AreEqual(new[] { "A1-P" }, Feed(Api + "ConsultaProdutoComPrecoOData/StkSaldoSku?$filter=QtdeEstoque gt 0").Select(r => (string)r["CodSku"]).ToArray());
        }

        [Test]
        public void ConsultaHistoricoPrecoDataServesThePriceHistory()
        {
            // 89.90 is tenant 1's F10 price. Tenant 2's F10 row holds 69.90 and F11 holds 79.90,
            // so either one leaking in would change the result.
            Assert.AreEqual(89.9m, (decimal)((JArray)Get(Api + "ConsultaHistoricoPrecoData/GetPrdSkuPrecoHistoricoNoAssociations")).Single(r => (string)r["CodigoFilial"] == "F10")["Preco"]);
        }

        [Test]
        public void ConsultaPrecoDataBuscaPrecoGivesTheListPriceOfTheProcessedPriceChangeInForce()
        {
            // 69.90 is the PRECO_ORIGINAL of the processed change's item, which is in force before
            // the queried day. Neither that item's PRECO of 59.90 nor the pending change's 89.90
            // is chosen.
            Assert.AreEqual(69.9m, (decimal)Get(Api + "ConsultaPrecoData/BuscaPreco?idLoja=5&idTabPreco=" + Program.IdTabela + "&dataPreco=2024-02-01&idSku=" + Program.IdSku));
        }

        /// <summary>
        /// Search criteria as JSON: staged changes whose processing status equals 5, the status
        /// Program gives the changes in error.
        /// </summary>
        private const string StagedInError = "[{\"Field\":\"PRD_REMARCACAO_STG.STATUS_PROCESSAMENTO\",\"Operator\":\"==\",\"Value\":5}]";

        [Test]
        public void ReprocessamentoRemarcacaoPrecoExcelExportGivesTheCallersStagedChangesThatTheSearchSelects()
        {
            // After the login come the search JSON, a readable filter text and the column list of
            // field and caption pairs.
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, Api + "ReprocessamentoRemarcacaoPreco/GetPrdRemarcacaoStgToExcel", "ana", "pw1", StagedInError, "Status = 5", "[DescRemarcacao:Remarcação]"));

            // After the first row comes the caption row, then one row per match. "Lote Inverno" is
            // left out because it has status 2, and "Lote Dois" because it belongs to tenant 2.
            Assert.AreEqual(new[] { "Remarcação", "Lote Outono" }, rows.Skip(1).Select(r => r.Single()).ToArray(), "the change being processed and tenant 2's change are left out");
        }

        [Test]
        public void ReprocessamentoRemarcacaoPrecoReportDataSourceGivesTheCallersStagedChangesThatTheSearchSelects()
        {
            var rows = Exports.ReportRows(Program.Host, Api + "ReprocessamentoRemarcacaoPreco/GetPrdRemarcacaoStgToReportXml", "ana", "pw1", "Remarcacoes", StagedInError, "Status = 5", "[DescRemarcacao:Remarcação]", "", "false");

            // Report rows come back as PrdRemarcacaoStg objects, with no caption row.
            Assert.AreEqual(new[] { "Lote Outono" }, rows.Cast<PrdRemarcacaoStg>().Select(r => r.DescRemarcacao).ToArray());
        }

        [Test]
        public void ConsultaHistoricoPrecoDataExcelExportGivesOneRowPerGroupOfTheCallersHistoryThatTheSearchSelects()
        {
            // Selects history by the branch code, reached through the history row's branch
            // navigation.
            var search = "[{\"Field\":\"PRD_SKU_PRECO_HISTORICO.TBC_FILIAL.CODIGO_FILIAL\",\"Operator\":\"==\",\"Value\":\"F10\"}]";
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, Api + "ConsultaHistoricoPrecoData/GetPrdSkuPrecoHistoricoAgrupadoToExcel", "ana", "pw1", search, "Filial = F10", "[CodSku:SKU],[CodigoFilial:Filial]"));

            // Each row's cells are joined with spaces: first the caption row "SKU Filial", then
            // the single grouped row.
            Assert.AreEqual(new[] { "SKU Filial", "A1-P F10" }, rows.Skip(1).Select(r => string.Join(" ", r)).ToArray(), "branch F11 and tenant 2's history are left out");
        }

        [TestCase("unknown", "Remarcação não encontrada.")]
        [TestCase("being processed", "status diferente de 'Erro'")]
        [TestCase("in error, no item in error", "Não há itens com erro nesta remarcação.")]
        public void ReprocessaRemarcacaoRefusesAStagedChangeItCannotReprocess(string staged, string message)
        {
            // 9999 is taken to be an id that no staged change has. The other two ids come from
            // Program's seed.
            var id = staged == "unknown" ? 9999 : staged == "being processed" ? Program.IdStgEmProcessamento : Program.IdStgErroSemItens;
            using (var response = Program.Host.Send(HttpMethod.Post, Api + "ReprocessamentoRemarcacaoPreco/ReprocessaRemarcacao?idPrdRemarcacaoStg=" + id, "ana", "pw1"))
            {
                // A refusal comes back as status 500 with the domain message in the body, not as a
                // 4xx.
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode);
                StringAssert.Contains(message, response.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// Covers a wrong password, and the second login on both an API route and an OData route.
        /// That login's permissions only cover another module's functional points.
        /// </summary>
        [TestCase(Api + "TabelaPrecoGrupo/GetPrdTabelaPrecoGrupoNoAssociations", "ana", "wrong")]
        [TestCase(Api + "TabelaPrecoGrupo/GetPrdTabelaPrecoGrupoNoAssociations", "rui", "pw2")]
        [TestCase(Api + "LimiteDescontoSKUOData/PrdSkuLimiteDesconto", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // Either 401 or 403 is accepted, so the test holds whichever the host answers for bad
            // credentials and for missing permission.
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

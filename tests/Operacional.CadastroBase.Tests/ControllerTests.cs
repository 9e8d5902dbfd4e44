/*
 * Calls the module's Web API, OData and Breeze controllers on Program.Host as ana, password pw1,
 * and checks the rows each one answers. The tests rely on rows and ids such as Program.IdLoja,
 * Program.IdDeposito and Program.IdVendedor existing before they run, and most of them only read.
 * Get and Post assert a 200 answer and parse the JSON. Values trims one field of each row for
 * comparison. The Excel and report tests go through Exports with a shared search. The
 * self-checkout tests write a seller's kiosk identifier and then read it back from the database.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.GrupoEconomico;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.CadastroBase.Tests
{
    /// <summary>The module's Web API, OData and Breeze controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// An OData answer {"value":[...]} gives its array, while a plain Web API answer, an array
        /// or an object without "value", is returned whole.
        /// </summary>
        private static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JObject o && o["value"] != null ? o["value"] : json;
            }
        }

        /// <summary>
        /// A 200 answer is required even for refused updates, because the Web API reports refusal
        /// in its Success field.
        /// </summary>
        private static JObject Post(string path, string json)
        {
            using (var response = Program.Host.Send(HttpMethod.Post, path, "ana", "pw1", new StringContent(json, Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JObject.Parse(body);
            }
        }

        /// <summary>
        /// Each value is trimmed so that trailing spaces don't break comparisons. A missing field
        /// makes the cast give null, and Trim then throws.
        /// </summary>
        private static string[] Values(JToken rows, string name) => rows.Select(r => ((string)r[name]).Trim()).ToArray();

        [Test]
        public void BandeiraRedeServesOnlyTheCallersBrands()
        {
            var codes = Values(Get("BeltaroOperacionalCadastroBaseBandeiraRede/GetTbcBandeiraRede"), "CodBandeiraRede");
            // The answer must include brand B1 and must not include brand B2.
            Assert.That(codes, Does.Contain("B1").And.Not.Contain("B2"));
        }

        [Test]
        public void BandeiraRedeFeedFiltersTheBrands()
        {
            Assert.AreEqual(new[] { "Bandeira Um" }, Values(Get("BeltaroOperacionalCadastroBaseBandeiraRedeOData/TbcBandeiraRede?$filter=CodBandeiraRede eq 'B1'"), "DescBandeiraRede"));
            // The same filter on B2 must give an empty array, not an error.
            Assert.IsEmpty(Get("BeltaroOperacionalCadastroBaseBandeiraRedeOData/TbcBandeiraRede?$filter=CodBandeiraRede eq 'B2'"));
        }

        [Test]
        public void CanalVendaServesTheSalesChannels()
        {
            Assert.That(Values(Get("BeltaroOperacionalCadastroBaseCanalVenda/GetLjvCanalVenda"), "DescCanalVenda"), Does.Contain("Loja Fisica"));
        }

        [Test]
        public void DepositoServesTheDepositWithItsStore()
        {
            // Single requires exactly one deposit in the answer.
            var row = Get("BeltaroOperacionalCadastroBaseDeposito/GetStkDeposito").Single();
            Assert.AreEqual("D1", (string)row["CodDeposito"]);
            Assert.AreEqual(Program.IdLoja, (int)row["IdLoja"]);
            Assert.IsTrue((bool)row["CtrlStkLocalizacao"]);
        }

        [Test]
        public void DepositoFeedSelectsADepositByKey()
        {
            Assert.AreEqual(new[] { "Deposito Loja" }, Values(Get($"BeltaroOperacionalCadastroBaseDepositoOData/StkDeposito?$filter=IdStkDeposito eq {Program.IdDeposito}"), "DescDeposito"));
        }

        [Test]
        public void DepositoLocalizacaoFeedServesLocationsWithTheirDeposit()
        {
            // The location row carries its deposit's code, D1, next to its own description.
            var row = Get("BeltaroOperacionalCadastroBaseDepositoLocalizacaoOData/StkLocalizacao?$filter=CoordenadaA eq 'A'").Single();
            Assert.AreEqual("Prateleira A", (string)row["DescLocalizacao"]);
            Assert.AreEqual("D1", (string)row["CodDeposito"]);
        }

        [Test]
        public void FiltroLojaServesTheCallersStoresWithChannelAndGroup()
        {
            var row = Get("BeltaroOperacionalCadastroBaseFiltroLoja/GetLjvLovaFiltro").Single();
            Assert.AreEqual("L100", ((string)row["CodLoja"]).Trim());
            Assert.AreEqual("Loja Fisica", (string)row["DescCanalVenda"]);
            Assert.AreEqual("Grupo Um", (string)row["DescGrupoEconomico"]);
        }

        [Test]
        public void GrupoEconomicoServesTheEconomicGroups()
        {
            // The comparison is exact, so both the set and the order, Grupo Um and then Grupo
            // Tres, must match.
            Assert.AreEqual(new[] { "Grupo Um", "Grupo Tres" }, Values(Get("BeltaroOperacionalCadastroBaseGrupoEconomico/GetTbcGrupoEconomico"), "DescGrupoEconomico"));
        }

        /// <summary>
        /// The search asks for two descriptions with "in". Only "Grupo Tres" appears in the
        /// expected export and report rows.
        /// </summary>
        private const string GruposSearch = "[{\"Field\":\"DescGrupoEconomico\",\"Operator\":\"in\",\"Value\":[\"Grupo Tres\",\"Grupo Outro\"]}]";

        /// <summary>The Excel export sorts on the group's IdGpeconCadastro.</summary>
        [Test]
        public void GrupoEconomicoExcelExportGivesTheCallersGroupsOfTheSearch()
        {
            // The last argument maps properties to column titles, so the header row reads
            // "Codigo|Grupo" and the one data row reads "3|Grupo Tres".
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalCadastroBaseGrupoEconomico/GetTbcGrupoEconomicoToExcel", "ana", "pw1", GruposSearch, "", "{\"IdGpeconCadastro\":\"Codigo\",\"DescGrupoEconomico\":\"Grupo\"}"));
            Assert.AreEqual(new[] { "Codigo|Grupo", "3|Grupo Tres" }, rows.Select(r => string.Join("|", r)).ToArray());
        }

        /// <summary>The module's reports assembly holds the group report's data source.</summary>
        [Test]
        public void GrupoEconomicoReportGivesTheCallersGroupsOfTheSearch()
        {
            // The rows come back as TbcGrupoEconomico objects, so the description is read from the
            // typed property rather than from JSON.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalCadastroBaseGrupoEconomico/GetTbcGrupoEconomicoToReportXml", "ana", "pw1", "Grupos", GruposSearch, "", "{}", "", "false");
            Assert.AreEqual(new[] { "Grupo Tres" }, rows.Cast<TbcGrupoEconomico>().Select(g => g.DescGrupoEconomico).ToArray());
        }

        [Test]
        public void LojaServesTheCallersStoresWithTheirChannel()
        {
            var row = Get("BeltaroOperacionalCadastroBaseLoja/GetLjvLoja").Single();
            Assert.AreEqual("L100", ((string)row["CodLoja"]).Trim());
            Assert.AreEqual("LOJA", (string)row["CodCanalVenda"]);
        }

        [Test]
        public void LojaFeedServesTheStores()
        {
            Assert.AreEqual(new[] { "Loja Centro" }, Values(Get("BeltaroOperacionalCadastroBaseLojaOData/LjvLoja"), "DescLoja"));
        }

        [Test]
        public void RegiaoComercialServesRegionsWithTheirGroup()
        {
            var row = Get("BeltaroOperacionalCadastroBaseRegiaoComercial/GetTbcRegiaoComercial").Single();
            Assert.AreEqual("R1", (string)row["CodRegiaoComercial"]);
            Assert.AreEqual("Grupo Um", (string)row["DescGrupoEconomico"]);
        }

        [Test]
        public void RegiaoComercialFeedOrdersAndFiltersTheRegions()
        {
            // Only the region at level 1, Regiao Sul, passes the filter.
            Assert.AreEqual(new[] { "Regiao Sul" }, Values(Get("BeltaroOperacionalCadastroBaseRegiaoComercialOData/TbcRegiaoComercial?$filter=NivelRegiao eq 1"), "DescRegiaoComercial"));
        }

        [Test]
        public void TerminalLojaServesTheStoreTerminals()
        {
            var row = Get("BeltaroOperacionalCadastroBaseTerminalLoja/GetLjvTerminal").Single();
            Assert.AreEqual("T1", (string)row["CodTerminal"]);
            Assert.IsTrue((bool)row["IndicaTerminalMestre"]);
        }

        [Test]
        public void VendedorServesTheSellersWithTheirStore()
        {
            var row = Get("BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedor").Single();
            Assert.AreEqual("V7", (string)row["CodVendedor"]);
            Assert.AreEqual("Loja Centro", (string)row["DescLoja"]);
        }

        [Test]
        public void VendedorSearchFindsTheSellerByCode()
        {
            // The search JSON is escaped for the query string. It names the field as table.column,
            // unlike the property names used by the other services.
            var search = System.Uri.EscapeDataString("[{\"Field\":\"LJV_VENDEDOR.COD_VENDEDOR\",\"Value\":\"V7\"}]");
            var row = Get("BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorByEntitySearch?jEntitySearch=" + search).Single();
            Assert.AreEqual("Loja Centro", (string)row["DescLoja"]);
        }

        /// <summary>The result export finds its metadata; the first commit's result query lists no rows.</summary>
        [Test]
        public void VendedorResultExcelExportAnswersAnEmptySheet()
        {
            // The first row is the header; Skip(1) leaves the data rows, and there must be none.
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalCadastroBaseVendedor/GetLjvVendedorResultToExcel", "ana", "pw1", "[]", "", ""));
            Assert.IsEmpty(rows.Skip(1));
        }

        /// <summary>Without an entity name the metadata lists every entity of the service, as its comment says.</summary>
        [Test]
        public void VendedorMetaDataWithoutAnEntityNameListsAllEntities()
        {
            // ClassName must include both the seller and the seller-store entity.
            Assert.That(Values(Get("BeltaroOperacionalCadastroBaseVendedor/GetMetaData"), "ClassName"), Does.Contain("LjvVendedor").And.Contain("LjvVendedorLoja"));
        }

        [Test]
        public void VendedorFeedFiltersTheSellers()
        {
            Assert.AreEqual(new[] { "Bia" }, Values(Get("BeltaroOperacionalCadastroBaseVendedorOData/LjvVendedor?$filter=CodVendedor eq 'V7'"), "NomeVendedor"));
        }

        [Test]
        public void LjvVendedorWebApiSetsTheSellersSelfCheckoutIdentifier()
        {
            // The body is an array with one seller. The doubled braces in the interpolated string
            // give literal JSON braces around the values from Program.
            var response = Post("api/LjvVendedorWebApi/AtualizaIdentificadorSelfCheckout",
                $"[{{\"IdVendedor\":{Program.IdVendedor},\"IdLoja\":{Program.IdLoja},\"IdentificadorTotem\":\"TOT9\",\"StatusTotem\":\"Ativo\"}}]");

            Assert.IsTrue((bool)response["Success"], response.ToString());
            // A new context reads the stored row, so the check sees what the request saved, not an
            // answer echoed back.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("TOT9", db.LJV_VENDEDOR.Single(v => v.ID_VENDEDOR == Program.IdVendedor).IDENTIFICADOR_TOTEM);
        }

        /// <summary>
        /// The first case has an invalid status, "Talvez", and the second an empty identifier. Each
        /// must name its own field in the validation summary.
        /// </summary>
        [TestCase("\"IdentificadorTotem\":\"TOT1\",\"StatusTotem\":\"Talvez\"", "StatusTotem")]
        [TestCase("\"IdentificadorTotem\":\"\",\"StatusTotem\":\"Ativo\"", "IdentificadorTotem")]
        public void LjvVendedorWebApiRefusesAnInvalidSelfCheckoutRequest(string fields, string field)
        {
            var response = Post("api/LjvVendedorWebApi/AtualizaIdentificadorSelfCheckout", $"[{{\"IdVendedor\":{Program.IdVendedor},\"IdLoja\":{Program.IdLoja},{fields}}}]");

            Assert.IsFalse((bool)response["Success"]);
            StringAssert.Contains(field, response["ValidationSummary"].ToString());
        }

        // Only the DepositoLocalizacao controller carries an authentication filter; the others answer any caller (see report).
        [TestCase("BeltaroOperacionalCadastroBaseDepositoLocalizacao/GetStkLocalizacao", "ana", "wrong")]
        [TestCase("BeltaroOperacionalCadastroBaseDepositoLocalizacao/GetStkLocalizacao", "rui", "pw2")]
        public void DepositoLocalizacaoControllerRefusesACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // A wrong password fails sign-in, and rui lacks the permission. Either 401 or 403
            // counts as a refusal.
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

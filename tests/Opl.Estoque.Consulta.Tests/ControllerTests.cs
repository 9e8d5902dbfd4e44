/*
 * Calls the module's Web API and OData routes through the running program and checks their rows
 * against the fixture's data. It covers the screen queries and feeds by one field, the routed
 * branch balance and the domain lists that the views name. It also covers refusals for a wrong
 * password or a user without permission. The Get helper accepts both response shapes, so each case
 * only lists a route, a field and the values expected in any order.
 */
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Fails the test on any status other than 200 and shows the body. It returns the bare
        /// array that a Web API route gives, or the value array that an OData feed wraps it in.
        /// </summary>
        private static JArray Get(string path)
        {
            using (var response = Program.Get(path))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                return json is JArray array ? array : (JArray)json["value"];
            }
        }

        /// <summary>
        /// The valorization route lists the exit as -3, while the balance-by-date route lists it
        /// unsigned as 3.
        /// </summary>
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoque/GetStkSaldoSku", "CodSku", "S1,S2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaEstoqueData/GetEstoqueNaData", "CodSku", "S1,S2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData/GetStkRomaneioItem", "QtdeRomaneioItem", "10,3,50,5")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/GetStkRomaneioItem", "QtdeRomaneioItem", "10,-3,50,5")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData/GetAllLookUpStkDeposito", "CodDeposito", "D1")]
        public void ScreenQueryServesTheInsertedRows(string path, string field, string expected)
        {
            var values = Get(path).Select(r => ((string)r[field]).Trim()).ToList();

            // Decimal values are reduced to whole-number text so they compare with the expected
            // strings, for example "-3.0000" becomes "-3"; values without a dot pass through
            // unchanged.
            CollectionAssert.AreEquivalent(expected.Split(','), values.Select(v => v.Contains('.') ? decimal.Parse(v, System.Globalization.CultureInfo.InvariantCulture).ToString("0") : v));
        }

        /// <summary>
        /// The valorization feed gives one row per slip, numbered 1 to 4, and the balance-by-date
        /// feed gives the same four items, all in warehouse D1.
        /// </summary>
        [TestCase("BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesOData/StkSaldoLoteExterno", "NumeroLote", "777")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueOData/StkSaldoSku", "CodSku", "S1,S2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoOData/StkRomaneioItem", "NumeroRomaneio", "1,2,3,4")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaEstoqueDataOData/EstoqueNaData", "CodSku", "S1,S2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataOData/StkRomaneioItem", "CodDeposito", "D1,D1,D1,D1")]
        public void FeedServesTheInsertedRows(string path, string field, string expected)
        {
            CollectionAssert.AreEquivalent(expected.Split(','), Get(path).Select(r => ((string)r[field]).Trim()));
        }

        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaEstoqueData")]
        public void TheRoutedBranchBalanceGivesTheSkusFinishedMovementsUpToTheDate(string prefix)
        {
            var rows = Get(prefix + "/ConsultaSaldoFilial?idFilial=" + Program.IdFilial + "&idSku=&dataEstoque=" + Program.Day.ToString("yyyy-MM-dd"));

            // Up to Day only the finalized +10 and -3 count, which gives 7 for S1, and no row is
            // expected for S2.
            Assert.AreEqual(new[] { (Program.IdSku, 7m) }, rows.Select(r => ((int)r["IdSku"], (decimal)r["QtdeEstoque"])).ToArray());
        }

        [Test]
        public void DomainListsThatTheViewsNameAreServed()
        {
            const string names = "LX_FATOR_STK_MOV,LX_INDICADOR_PROPRIEDADE,LX_NOME_RELATORIO,LX_STATUS_DOCUMENTO_ROMANEIO,LX_STATUS_INVENTARIO_DOME,LX_STATUS_INVENTARIO_DOME_RETORNO,"
                + "LX_STATUS_ROMANEIO,LX_STATUS_SALDO_ITEM_APROVACAO,LX_STATUS_SALDO_LOTE,LX_TIPO_OPERACAO,dmvTipoCusto";
            // Each entry is a string whose part before '#' names its domain. Distinct collapses
            // repeated names, so the check is that every requested domain appears and no other
            // does.
            var infos = Get("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/GetDomainsInfo?domainNames=" + names).Select(i => ((string)i).Split('#')[0]);
            CollectionAssert.AreEquivalent(names.Split(','), infos.Distinct());
        }

        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoque/GetStkSaldoSku", "ana", "wrong")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaSaldoEstoque/GetStkSaldoSku", "rui", "pw2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/GetStkRomaneioItem", "rui", "pw2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesOData/StkSaldoLoteExterno", "rui", "pw2")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoOData/StkRomaneioItemData", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // A wrong password and a user lacking the screen's permission may be answered with
            // either 401 or 403, and both count as a refusal.
            using (var response = Program.Get(path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

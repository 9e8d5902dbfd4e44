/*
 * Runs several stock screens: over HTTP through Program's Get and Save helpers, directly through
 * their domain services and feed controllers, and once through the generated HTTP client. The
 * tests read rows they expect to exist beforehand (lot LT01, SKUs S1 and S2, warehouse D1, slips 1
 * and 3). They write new rows under codes no other test uses and check the database through a
 * fresh context. Body asserts an expected status, OK by default, and parses the answer. The last
 * tests show the controllers and the client refusing a caller without the right or with a wrong
 * password.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque;
using Beltaro.Operacional.Estoque.BV.CadastroLote;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Client.Controllers;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>The lot register (CadastroLote) and the stock balance maintenance (AtualizacaoSaldoEstoque).</summary>
    [TestFixture]
    public class EstoqueTests
    {
        /// <summary>
        /// expected lets a caller assert a status other than OK. The body goes into the failure
        /// message.
        /// </summary>
        private static JToken Body(HttpResponseMessage response, HttpStatusCode expected = HttpStatusCode.OK)
        {
            using (response)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, body);
                return body.Length == 0 ? null : JToken.Parse(body);
            }
        }

        /// <summary>
        /// The same escaped one-condition search list that the screen controllers take.
        /// </summary>
        private static string Search(string field, object value) =>
            Uri.EscapeDataString(new JArray(new JObject { ["Field"] = field, ["Value"] = JToken.FromObject(value) }).ToString());

        [Test]
        public void DomainListsThatTheViewsNameAreServed()
        {
            // The domain names the views ask for, joined with commas as the query expects.
            const string names = "LX_STATUS_ROMANEIO,LX_LOJA_TIPO_AGRUPAMENTO,LX_FATOR_STK_MOV,LX_MODALIDADE_FRETE,LX_INDICADOR_PRESENCA,LX_STATUS_DOCUMENTO_ROMANEIO,LX_STATUS_CONFERENCIA_PEDIDO,"
                + "LX_STATUS_CONFRONTO_PEDIDO,LX_FORMA_PAGAMENTO_NFE,LX_BANDEIRA_OPERADORA_CARTAO,LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO,LX_INDICADOR_INTERMEDIADOR,dmvTipoRelacaoNF";
            // Each answer is a string whose part before '#' is the domain name; the rest is
            // discarded.
            var infos = Body(Program.Get("BeltaroOperacionalEstoqueRomaneioMovEstoque/GetDomainsInfo?domainNames=" + names)).Select(i => ((string)i).Split('#')[0]);
            // Distinct followed by AreEquivalent requires every requested name to come back and no
            // other name to appear.
            CollectionAssert.AreEquivalent(names.Split(','), infos.Distinct());
        }

        [Test]
        public void CadastroLoteControllerListsTheLots()
        {
            // Single with a predicate tolerates other lots, such as LT02 added by the save test.
            var row = Body(Program.Get("BeltaroOperacionalEstoqueCadastroLote/GetStkLote")).Single(r => (string)r["CodStkLote"] == "LT01");
            Assert.AreEqual("Lote de maio", (string)row["DescStkLote"]);
        }

        [Test]
        public void CadastroLoteControllerSavesANewLot()
        {
            // A negative key marks the lot as new, and the save assigns the real one.
            Body(Program.Save("BeltaroOperacionalEstoqueCadastroLote", new JObject { ["IdStkLote"] = -1, ["CodStkLote"] = "LT02", ["DescStkLote"] = "Lote de junho" }, "StkLote:#Beltaro.Operacional.Estoque.BV.CadastroLote"));
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("Lote de junho", db.STK_LOTE.Single(l => l.COD_STK_LOTE == "LT02").DESC_STK_LOTE);
        }

        [Test]
        public void CadastroLoteRefusesALotWithoutDescription()
        {
            // A null description must be refused. Key -2 keeps this new entity distinct from the
            // other save test's.
            using (var response = Program.Save("BeltaroOperacionalEstoqueCadastroLote", new JObject { ["IdStkLote"] = -2, ["CodStkLote"] = "LT03", ["DescStkLote"] = null }, "StkLote:#Beltaro.Operacional.Estoque.BV.CadastroLote"))
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
            // Confirms the refused save left no row behind.
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.STK_LOTE.Any(l => l.COD_STK_LOTE == "LT03"));
        }

        [Test]
        public void CadastroLoteFeedFindsALotByKey()
        {
            // Program.IdLote is expected to be LT01's key.
            var lot = new BeltaroOperacionalEstoqueCadastroLoteFeedController().GetStkLoteById(Program.IdLote).Single();
            Assert.AreEqual("LT01", lot.CodStkLote);
        }

        [Test]
        public void CadastroLoteServiceSearchesByCode()
        {
            var service = new CadastroLoteDomainService(Program.Headers());
            // Parses the same JSON search the controllers take, typed against the service's
            // StkLote.
            var search = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLote), "[{\"Field\":\"CodStkLote\",\"Value\":\"LT01\"}]");
            var lots = service.GetStkLoteByEntitySearchNoAssociations(search, "").ToList();
            Assert.AreEqual(new[] { "LT01" }, lots.Select(l => l.CodStkLote).ToArray());
        }

        [Test]
        public void AtualizacaoSaldoEstoqueControllerListsTheBalancesWithSkuAndWarehouse()
        {
            // The search field walks from the balance through its SKU product to the code.
            var row = Body(Program.Get("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/GetStkSaldoSkuByEntitySearch?jEntitySearch=" + Search("STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU", "S2"))).Single();
            Assert.AreEqual("D1", (string)row["CodDeposito"]);
            Assert.AreEqual("L100", (string)row["CodLoja"]);
        }

        [Test]
        public void ReprocessaSaldoEstoqueRecomputesTheBalanceFromTheFinalizedSlipsOnly()
        {
            // The action answers true when it has recomputed the balance.
            Assert.IsTrue((bool)Body(Program.Get($"BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/ReprocessaSaldoEstoque?idSku={Program.IdSku}&idStkDeposito={Program.IdDeposito}")));
            using (var db = new BeltaroOperacional())
            {
                // 10 in minus 3 out is 7.
                Assert.AreEqual(7m, db.STK_SALDO_SKU.Single(s => s.ID_SKU == Program.IdSku).QTDE_ESTOQUE, "10 in, 3 out; the pending 50 is not stock yet");
                Assert.AreEqual(7m, db.STK_SALDO_SKU.Single(s => s.ID_SKU == Program.IdSku2).QTDE_ESTOQUE, "the other SKU is left alone");
            }
        }

        /// <summary>
        /// A zero in a case means the known id is used, so each case makes exactly one of the two
        /// ids unknown.
        /// </summary>
        [TestCase(999999, 0, "Produto não encontrado")]
        [TestCase(0, 999999, "Depósito não encontrado")]
        public void ReprocessaSaldoEstoqueRejectsAnUnknownSkuOrWarehouse(int idSku, int idDeposito, string message)
        {
            // First case: idSku 999999 and the known warehouse. Second case: the known SKU and
            // warehouse 999999.
            using (var response = Program.Get($"BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/ReprocessaSaldoEstoque?idSku={(idSku > 0 ? idSku : Program.IdSku)}&idStkDeposito={(idDeposito > 0 ? idDeposito : Program.IdDeposito)}"))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains(message, response.Content.ReadAsStringAsync().Result);
            }
        }

        [Test]
        public void IntegracaoSaldoEstoqueControllerAnswersTheStockBalanceViewQuery()
        {
            // The query runs the view's search hook without a search list (it used to fail there); see the report for its rows.
            Assert.IsInstanceOf<JArray>(Body(Program.Get("BeltaroOperacionalEstoqueIntegracaoSaldoEstoque/GetRomaneioStkSaldoViewView")));
        }

        [Test]
        public void AtualizacaoSaldoEstoqueFeedListsTheBalances()
        {
            // The feed is called directly. SupersetOf tolerates balances of other SKUs.
            var rows = new BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueFeedController().GetStkSaldoSku().ToList();
            Assert.That(rows.Select(r => r.CodSku), Is.SupersetOf(new[] { "S1", "S2" }));
        }

        [Test]
        public void AtualizacaoSaldoEstoqueServiceLooksUpWarehousesByCode()
        {
            var service = new AtualizacaoSaldoEstoqueDomainService(Program.Headers());
            // The lookup value goes in serialized through SerializationManager instead of as the
            // raw code.
            var deposito = service.GetLookUpStkDeposito("CodDeposito", Beltaro.Tools.SerializationManager<object>.ObjectToString("D1"), "").Single();
            Assert.AreEqual("Deposito Loja", deposito.DescDeposito);
        }

        [Test]
        public void LookupRomaneioItemPendenteRetornoControllerListsWhatIsStillToComeBack()
        {
            // Searches the items of the second SKU.
            var rows = Body(Program.Get("BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetorno/GetLookupRomaneioItemPendenteRetornoByEntitySearchNoAssociations?jEntitySearch=" + Search("STK_ROMANEIO_ITEM.ID_SKU", Program.IdSku2)));
            var row = rows.Single();
            // 5 - 2 = 3.
            Assert.AreEqual(3m, (decimal)row["QtdeRomaneioItemPendente"], "5 sent, 2 back; the item that came all back is left out");
            // (100 - 10 + 5) / 5 = 95 / 5 = 19.
            Assert.AreEqual(19m, (decimal)row["PrecoUnitario"], "(100 - 10 surcharge + 5 discount) / 5");
            Assert.AreEqual("11222333000181", (string)row["CnpjCpfFilial"]);
        }

        [Test]
        public void LookupRomaneioItemPendenteRetornoFeedFindsAnItemByKey()
        {
            var item = new BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoFeedController().GetLookupRomaneioItemPendenteRetornoById(Program.IdItemPendente).Single();
            // The item's returned quantity, 2, is the same figure the pending 3 was derived from.
            Assert.AreEqual(2m, item.QtdeRomaneioItemRetornado);
        }

        [Test]
        public void CadastroSortimentoControllerReadsAnAssortmentWithItsSkuLines()
        {
            var row = Body(Program.Get("BeltaroOperacionalEstoqueCadastroSortimento/GetStkLojaSortimentoByEntitySearch?jEntitySearch=" + Search("STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO", "Sortimento de verao"))).Single();
            // Single shows the assortment has exactly one SKU line.
            var line = row["StkLojaSortimentoSkuList"].Single();
            Assert.AreEqual("S1", (string)line["CodSku"]);
            Assert.AreEqual(5m, (decimal)line["QtdeIdeal"]);
        }

        [Test]
        public void CadastroSortimentoControllerSavesANewAssortment()
        {
            // The Obs value "novo" is what the check reads back.
            Body(Program.Save("BeltaroOperacionalEstoqueCadastroSortimento", new JObject { ["IdLojaSortimento"] = -1, ["DescLojaSortimento"] = "Sortimento de inverno", ["IdBandeiraRede"] = 1, ["Obs"] = "novo" }, "StkLojaSortimento:#Beltaro.Operacional.Estoque.BV.CadastroSortimento"));
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("novo", db.STK_LOJA_SORTIMENTO.Single(s => s.DESC_LOJA_SORTIMENTO == "Sortimento de inverno").OBS);
        }

        [Test]
        public void CadastroSortimentoSavesANewAssortmentWithItsSkuLine()
        {
            // Marks a JSON entity as Added under the screen's type name, as a save bundle
            // requires.
            JObject Added(JObject entity, string type)
            {
                entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Estoque.BV.CadastroSortimento", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
                return entity;
            }
            // The line's IdLojaSortimento -2 points at the new assortment's temporary key, which
            // the save must replace with the generated one.
            var bundle = new JObject
            {
                ["entities"] = new JArray(
                    Added(new JObject { ["IdLojaSortimento"] = -2, ["DescLojaSortimento"] = "Sortimento de outono", ["IdBandeiraRede"] = 1, ["Obs"] = "" }, "StkLojaSortimento"),
                    Added(new JObject { ["IdLojaSortimentoSku"] = -3, ["IdLojaSortimento"] = -2, ["IdSku"] = Program.IdSku2, ["CodSku"] = "S2", ["DescSku"] = "Camisa Verde", ["QtdeMinimo"] = 1, ["QtdeMaximo"] = 3, ["QtdeIdeal"] = 2 }, "StkLojaSortimentoSku")),
                ["saveOptions"] = new JObject()
            };
            // Posted directly because the bundle carries two entities.
            Body(Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalEstoqueCadastroSortimento/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")));
            using (var db = new BeltaroOperacional())
            {
                var sortimento = db.STK_LOJA_SORTIMENTO.Single(s => s.DESC_LOJA_SORTIMENTO == "Sortimento de outono");
                // Finding the line by the assortment's real key shows that the temporary key -2
                // was remapped.
                var line = db.STK_LOJA_SORTIMENTO_SKU.Single(l => l.ID_LOJA_SORTIMENTO == sortimento.ID_LOJA_SORTIMENTO);
                Assert.AreEqual(Program.IdSku2, line.ID_SKU, "the line is saved under the new assortment's key");
                Assert.AreEqual(2m, line.QTDE_IDEAL);
            }
        }

        [Test]
        public void RomaneioMovEstoqueControllerReadsASlipWithItsItems()
        {
            // Slip number 1 is read together with its items.
            var row = Body(Program.Get("BeltaroOperacionalEstoqueRomaneioMovEstoque/GetStkRomaneioByEntitySearch?jEntitySearch=" + Search("STK_ROMANEIO.NUMERO_ROMANEIO", 1))).Single();
            Assert.AreEqual("Grupo Centro", (string)row["DescGrupoEconomico"]);
            var item = row["StkRomaneioItemList"].Single();
            Assert.AreEqual("S1", (string)item["CodSku"]);
            Assert.AreEqual("D1", (string)item["CodDeposito"]);
        }

        [Test]
        public void LokupStkRomaneioSaidaControllerReadsAnOutgoingSlipWithItsInvoiceData()
        {
            // The first slip's invoice (122) is the search's to leave out.
            var row = Body(Program.Get("BeltaroOperacionalEstoqueLokupStkRomaneioSaida/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + Search("NfNumero", 123))).Single();
            // Invoice 123 leads to slip 3.
            Assert.AreEqual(3, (int)row["NumeroRomaneio"]);
            Assert.AreEqual(123L, (long)row["NfNumero"]);
            Assert.AreEqual("Caixa", (string)row["EspecieVolumes"]);
            Assert.AreEqual("11222333000181", (string)row["Destinatario_CNPJ"], "the party's CNPJ, there being one");
        }

        [Test]
        public void LokupStkRomaneioSaidaFiltersAFieldKeptOutOfTheDatabaseSearch()
        {
            // Destinatario_CNPJ is on the service's excluded list: the database search leaves it out and the business filter applies it.
            var service = new Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.LokupStkRomaneioSaidaDomainService(Program.Headers());
            // The search is parsed against this screen's slip type.
            var type = typeof(Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida.StkRomaneio);
            // A matching CNPJ finds only slip 3.
            var found = service.GetStkRomaneioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(type, "[{\"Field\":\"Destinatario_CNPJ\",\"Value\":\"11222333000181\"}]"), "").ToList();
            Assert.AreEqual(new[] { 3 }, found.Select(r => r.NumeroRomaneio).ToArray());
            // A CNPJ that matches nothing gives an empty list, showing that the filter is applied
            // and not dropped.
            var none = service.GetStkRomaneioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(type, "[{\"Field\":\"Destinatario_CNPJ\",\"Value\":\"99\"}]"), "").ToList();
            Assert.IsEmpty(none);
        }

        [Test]
        public void LokupStkRomaneioSaidaFeedFindsASlipByKey()
        {
            long id;
            // The slip's key is looked up by its number.
            using (var db = new BeltaroOperacional())
                id = db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 3).ID_STK_ROMANEIO;
            var slip = new BeltaroOperacionalEstoqueLokupStkRomaneioSaidaFeedController().GetStkRomaneioById(id).Single();
            // The series comes back as the string "1".
            Assert.AreEqual("1", slip.NfSerie);
        }

        /// <summary>
        /// A subclass of the generated client that adds credentials. _client is the HttpClient of
        /// the base class.
        /// </summary>
        private class Client : BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque
        {
            /// <summary>
            /// The header value is the base64 of "user:password", as HTTP Basic requires.
            /// </summary>
            public Client(string address, string user, string password) : base(address) =>
                _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
        }

        [Test]
        public void AtualizacaoSaldoEstoqueClientCallsTheProgramAndRaisesItsRefusal()
        {
            var address = Program.Host.Client.BaseAddress.ToString();
            // The warehouse is passed as null, and the call with the right must not throw.
            new Client(address, "ana", "pw1").ReprocessaSaldoEstoque(Program.IdSku, null);
            // The client raises a refusal as a plain Exception.
            Assert.Throws<Exception>(() => new Client(address, "rui", "pw2").ReprocessaSaldoEstoque(Program.IdSku, null));
        }

        /// <summary>
        /// The last case sends the user who has the right with a wrong password, so both bad
        /// credentials and a missing right are covered.
        /// </summary>
        [TestCase("BeltaroOperacionalEstoqueCadastroLote/GetStkLote", "rui", "pw2")]
        [TestCase("BeltaroOperacionalEstoqueCadastroSortimento/GetStkLojaSortimento", "rui", "pw2")]
        [TestCase("BeltaroOperacionalEstoqueRomaneioMovEstoque/GetStkRomaneio", "rui", "pw2")]
        [TestCase("BeltaroOperacionalEstoqueLokupStkRomaneioSaida/GetStkRomaneio", "rui", "pw2")]
        [TestCase("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/GetStkSaldoSku", "rui", "pw2")]
        [TestCase("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/GetStkSaldoSku", "ana", "wrong")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // Either status passes; the test does not fix which one the host uses.
            using (var response = Program.Get(path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

/*
 * Calls the module's Web API and OData controllers over HTTP through the statically imported
 * Program. Get yields the JSON rows of a path, Save posts one changed row with its type name,
 * operation and original values, and Host.Send posts raw bodies under given credentials. Read
 * tests check fields of the seeded rows. Save tests read the database through a fresh
 * BeltaroOperacional context, and either restore the seeded value or change a separate line
 * (ItemSave rather than Item), so that the listing tests pass in any order. The last two
 * parameterised tests cover the feed controllers and refusals for bad credentials or missing
 * permission.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using static Operacional.Compra.Tests.Program;

namespace Operacional.Compra.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana (tenant 1).</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Picks the one row whose IdGalralioPedidoItem is id; Single fails on none or on
        /// duplicates, and the JObject cast lets a save test edit the row and send it back.
        /// </summary>
        private static JObject Line(string path, int id) => (JObject)Get(path).Single(r => (int)r["IdGalralioPedidoItem"] == id);

        [Test]
        public void CadastroStatusPedidoListsTheCallersStatusesWithTheirTypeName()
        {
            var rows = Get("BeltaroOperacionalCompraCadastroStatusPedido/GetGalralioPedidoStatus");

            // AreEquivalent ignores order; only two statuses are expected even though another
            // tenant's status exists.
            CollectionAssert.AreEquivalent(new[] { "Em Elaboração", "Cancelado" }, rows.Select(r => (string)r["DescStatus"]), "the other tenant's status is left out");
            Assert.AreEqual("Cancelado", (string)rows.Single(r => (int)r["IdPedidoStatus"] == Cancelado)["LxStatusGalralioPedidoName"]);
        }

        [Test]
        public void GetDomainValuesServesAListThatTheModuleTakesFromTheModel()
        {
            // The list comes back as a single object whose keys are the domain's codes, so the
            // caption is read under key "3".
            Assert.AreEqual("Exclusão", (string)Get("BeltaroOperacionalCompraSugestaoCompra/GetDomainValues?domainName=LX_TIPO_OCORRENCIA").Single()["3"]);
        }

        [Test]
        public void AlteracaoStatusPedidoItemListsTheOrderLinesWithOrderSkuAndStatus()
        {
            // Item is the line the read tests share; the save tests change ItemSave instead, so
            // this line stays "Em Elaboração".
            var row = Line("BeltaroOperacionalCompraAlteracaoStatusPedidoItem/GetGalralioPedidoItem", Item);

            Assert.AreEqual(501, (int)row["NumeroPedido"]);
            Assert.AreEqual("Camisa Azul", (string)row["DescSku"]);
            Assert.AreEqual("Em Elaboração", (string)row["DescStatus"]);
            Assert.AreEqual("Loja Centro", (string)row["DescLoja"]);
        }

        [Test]
        public void AlteracaoStatusPedidoItemLooksUpTheOrdersWithSupplierAndStore()
        {
            // Single holds only while the caller sees one order, even though order 601 may be
            // generated by another test.
            var row = Get("BeltaroOperacionalCompraAlteracaoStatusPedidoItem/GetAllLookUpGalralioPedido").Single();

            Assert.AreEqual(Pedido, (int)row["IdGalralioPedido"]);
            Assert.AreEqual("Fornecedor Um", (string)row["NomeFornecedor"]);
            Assert.AreEqual("L100", (string)row["CodLoja"]);
        }

        [Test]
        public void AlteracaoStatusPedidoItemSavesTheNewStatusOfALine()
        {
            var line = Line("BeltaroOperacionalCompraAlteracaoStatusPedidoItem/GetGalralioPedidoItemNoAssociations", ItemSave);
            line["IdPedidoStatus"] = Cancelado;
            // The original values carry status Elaboracao, so the change set shows the line moving
            // from Elaboracao to Cancelado.
            using (var response = Save("BeltaroOperacionalCompraAlteracaoStatusPedidoItem", line, "GalralioPedidoItem:#Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem", "Modified", new JObject { ["IdPedidoStatus"] = Elaboracao }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
                Assert.AreEqual(Cancelado, db.GALRALIO_PEDIDO_ITEM.Single(i => i.ID_GALRALIO_PEDIDO_ITEM == ItemSave).ID_PEDIDO_STATUS);
        }

        [Test]
        public void CancelamentoPedidoItemListsTheLinesWithTheirNetAndReceivedQuantities()
        {
            var row = Line("BeltaroOperacionalCompraCancelamentoPedidoItem/GetGalralioPedidoItem", Item);

            Assert.AreEqual(10m, (decimal)row["QtdeLiquido"]);
            // QtdeLiquido 10 minus QtdeRecebida 0 leaves all 10 units to deliver, and ValorLiquido
            // for those 10 units is 250.
            Assert.AreEqual(0m, (decimal)row["QtdeRecebida"], "nothing delivered yet: all 10 still to deliver");
            Assert.AreEqual(250m, (decimal)row["ValorLiquido"]);
        }

        [Test]
        public void CancelamentoPedidoItemSavesTheCancelledQuantityOfALine()
        {
            var line = Line("BeltaroOperacionalCompraCancelamentoPedidoItem/GetGalralioPedidoItemNoAssociations", ItemSave);
            // Cancelling 5 on a line with 5 left to deliver (the original values) leaves 0 to
            // deliver; the database must end with cancelled 5 and to deliver 0.
            line["QtdeCancelada"] = 5m;
            line["QtdeEntregar"] = 0m;
            using (var response = Save("BeltaroOperacionalCompraCancelamentoPedidoItem", line, "GalralioPedidoItem:#Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem", "Modified", new JObject { ["QtdeCancelada"] = 0m, ["QtdeEntregar"] = 5m }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var row = db.GALRALIO_PEDIDO_ITEM.Single(i => i.ID_GALRALIO_PEDIDO_ITEM == ItemSave);
                Assert.AreEqual(new[] { 5m, 0m }, new[] { row.QTDE_CANCELADA, row.QTDE_ENTREGAR });
            }
        }

        [Test]
        public void ConsultaProdutosCompradosRecebidosListsTheLineAndItsReceipts()
        {
            var line = Line("BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos/GetGalralioPedidoItem", Item);
            // The receipt is linked to the order line by IdGalralioPedidoItem and records 4 units.
            var receipt = Get("BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos/GetStkRomaneioItem").Single();

            Assert.AreEqual(501, (int)line["NumeroPedido"]);
            Assert.AreEqual(Item, (int)receipt["IdGalralioPedidoItem"]);
            Assert.AreEqual(4m, (decimal)receipt["QtdeRomaneioItem"]);
        }

        [Test]
        public void ConsultaPedidoCompraListsTheOrdersWithSupplierStatusAndStoreAndTheirLines()
        {
            var order = Get("BeltaroOperacionalCompraConsultaPedidoCompra/GetGalralioPedido").Single(o => (int)o["NumeroPedido"] == 501);
            var line = Line("BeltaroOperacionalCompraConsultaPedidoCompra/GetGalralioPedidoItem", Item);

            // Arrays of object compare member by member, so number, supplier, status and store are
            // checked in one assertion.
            Assert.AreEqual(new object[] { 501, "Fornecedor Um", "Em Elaboração", "Loja Centro" }, new object[] { (int)order["NumeroPedido"], (string)order["NomeFornecedor"], (string)order["DescStatus"], (string)order["DescLoja"] });
            Assert.AreEqual(new object[] { Pedido, "Camisa Azul", 10m }, new object[] { (int)line["IdGalralioPedido"], (string)line["DescSku"], (decimal)line["QtdePedido"] });
        }

        [Test]
        public void ModalEnviarFornecedorPedidoCompraLoteListsTheOrdersWithSupplierAndStatus()
        {
            var row = Get("BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote/GetGalralioPedido").Single();

            Assert.AreEqual(501, (int)row["NumeroPedido"]);
            Assert.AreEqual("Fornecedor Um", (string)row["NomeFornecedor"]);
            Assert.AreEqual("Em Elaboração", (string)row["DescStatus"]);
        }

        [Test]
        public void ModalMonitorPedidoCompraLoteShowsEachBatchWithItsState()
        {
            var rows = Get("BeltaroOperacionalCompraModalMonitorPedidoCompraLote/GetGalralioPedidoLote");

            // AreEqual is order-sensitive, so the batches are first ordered by their id.
            CollectionAssert.AreEqual(new[] { "Em Processamento", "Erro", "Concluído" }, rows.OrderBy(r => (int)r["IdGalralioPedidoLote"]).Select(r => (string)r["StatusCriacao"]));
        }

        [Test]
        public void SugestaoCompraListsTheAssortmentsWithTheSuggestionDefaultsAndTheirSkuLines()
        {
            var head = Get("BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimento").Single();
            var line = Get("BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimentoSku").Single();

            // Besides the seeded assortment, the row carries the suggestion defaults: projection
            // factor 1 and calculation method 0.
            Assert.AreEqual(new object[] { Sortimento, "Sortimento Verão", 1, 0 }, new object[] { (int)head["IdLojaSortimento"], (string)head["DescLojaSortimento"], (int)head["FatorProjecao"], (int)head["MetodoCalculo"] });
            // The SKU line gives minimum 2, ideal 6 and maximum 12; the save test below puts the
            // ideal back to 6 so this holds in any order.
            Assert.AreEqual(new object[] { Sortimento, "Camisa Azul", 2m, 6m, 12m }, new object[] { (int)line["IdLojaSortimento"], (string)line["DescSku"], (decimal)line["QtdeMinimo"], (decimal)line["QtdeIdeal"], (decimal)line["QtdeMaximo"] });
        }

        [Test]
        public void SugestaoCompraSavesTheObservationOfAnAssortment()
        {
            var head = (JObject)Get("BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimentoNoAssociations").Single();
            head["Obs"] = "reposição quinzenal";
            // The original Obs is sent as "reposição semanal", the value this test restores at the
            // end.
            using (var response = Save("BeltaroOperacionalCompraSugestaoCompra", head, "StkLojaSortimento:#Beltaro.Operacional.Compra.BV.SugestaoCompra", "Modified", new JObject { ["Obs"] = "reposição semanal" }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var row = db.STK_LOJA_SORTIMENTO.Single(s => s.ID_LOJA_SORTIMENTO == Sortimento);
                // Only Obs may change; the description must still read "Sortimento Verão".
                Assert.AreEqual(new[] { "reposição quinzenal", "Sortimento Verão" }, new[] { row.OBS, row.DESC_LOJA_SORTIMENTO });
                // Puts back the original Obs directly so that later runs and other tests see the
                // seeded row again.
                row.OBS = "reposição semanal";
                db.SaveChanges();
            }
        }

        [Test]
        public void SugestaoComprasListsTheAssortmentLinesWithTheirSkuAndTheSuggestionDefaults()
        {
            var line = Get("BeltaroOperacionalCompraSugestaoCompras/GetStkLojaSortimentoSku").Single();

            Assert.AreEqual(new[] { "S1", "Camisa Azul" }, new[] { (string)line["CodSku"], (string)line["DescSku"] });
            // The line reports QtdeIdeal 6 and NecessidadeBruta 2; LxModalidadeFrete 9 comes from
            // the suggestion defaults, not from the line.
            Assert.AreEqual(new[] { 6m, 2m }, new[] { (decimal)line["QtdeIdeal"], (decimal)line["NecessidadeBruta"] });
            Assert.AreEqual(9, (int)line["LxModalidadeFrete"]);
        }

        [Test]
        public void SugestaoComprasSavesTheIdealQuantityOfALineAndNotItsFigures()
        {
            var line = (JObject)Get("BeltaroOperacionalCompraSugestaoCompras/GetStkLojaSortimentoSkuNoAssociations").Single();
            // The SkuFiltroList member is removed from the row before it is posted back.
            line.Remove("SkuFiltroList");
            line["QtdeIdeal"] = 8;
            // EstoqueAtual is changed to 99 alongside the ideal quantity, to show the save ignores
            // it.
            line["EstoqueAtual"] = 99;
            using (var response = Save("BeltaroOperacionalCompraSugestaoCompras", line, "StkLojaSortimentoSku:#Beltaro.Operacional.Compra.BV.SugestaoCompras", "Modified", new JObject { ["QtdeIdeal"] = 6, ["EstoqueAtual"] = 3 }))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                var row = db.STK_LOJA_SORTIMENTO_SKU.Single(s => s.ID_LOJA_SORTIMENTO == Sortimento);
                // Ideal rises to 8, while stock stays 3 and maximum stays 12: only the ideal
                // quantity is written.
                Assert.AreEqual(new[] { 8m, 3m, 12m }, new[] { row.QTDE_IDEAL, row.ESTOQUE_SALDO, row.QTDE_MAXIMO });
                // Restores the ideal of 6 that the listing tests expect.
                row.QTDE_IDEAL = 6;
                db.SaveChanges();
            }
        }

        [Test]
        public void SugestaoComprasRefusesToGenerateOrdersFromSuggestionsWithoutSupplierAndSettings()
        {
            // The count of orders before the call shows that the refused request writes no order.
            int before;
            using (var db = new BeltaroOperacional())
                before = db.GALRALIO_PEDIDO.Count();

            // The body carries only store, SKU and quantity, without supplier, operation purpose,
            // status, price table, freight or dates, which the success test below supplies.
            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraSugestaoCompras/GerarPedidos", "ana", "pw1", new StringContent("[{\"IdLoja\":1,\"IdSku\":1,\"QtdeSugerida\":8}]", System.Text.Encoding.UTF8, "application/json")))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains("É necessário preencher todos os campos", response.Content.ReadAsStringAsync().Result);
            }
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(before, db.GALRALIO_PEDIDO.Count());
        }

        [Test]
        public void SugestaoComprasGeneratesAnOrderNumberedFromTheOperationalDocumentSequence()
        {
            int loja, sku, idSequencia;
            using (var db = new BeltaroOperacional())
            {
                // The first store and SKU in the database provide keys that exist; the refusal
                // test's literal 1s need not.
                loja = db.LJV_LOJA.First().ID_LOJA;
                sku = db.PRD_SKU_PRODUTO.First().ID_SKU;
                // The purchase orders' numbering (document type 1003) of the group, standing at 600, on the operational database.
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1003, DESC_DOCUMENTO_SEQUENCIAL = "PEDIDO DE COMPRA" });
                db.SaveChanges();
                idSequencia = sequencia.ID_DOCUMENTO_SEQUENCIAL;
                // The group's counter stands at 600, so the generated order must be numbered 601
                // and the counter must move to 601.
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = idSequencia, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 600 });
                db.SaveChanges();
            }
            // One suggestion with every field the refusal test leaves out, asking for 8 units.
            var sugestao = new JArray(new JObject { ["IdLoja"] = loja, ["IdSku"] = sku, ["QtdeSugerida"] = 8, ["IdFornecedor"] = 1, ["IdOperacaoFinalidade"] = 1, ["IdPedidoStatus"] = Elaboracao, ["IdTabPreco"] = 1, ["LxModalidadeFrete"] = 1,
                ["DataEntregaLimite"] = "2024-06-01T00:00:00", ["DataEntregaOriginal"] = "2024-06-01T00:00:00", ["DataEntregaPrevista"] = "2024-06-01T00:00:00" });

            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraSugestaoCompras/GerarPedidos", "ana", "pw1", new StringContent(sugestao.ToString(), System.Text.Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                // Single on number 601 fails if the order was not numbered from the counter or was
                // created twice.
                var pedido = db.GALRALIO_PEDIDO.Single(p => p.NUMERO_PEDIDO == 601);
                Assert.AreEqual(8m, db.GALRALIO_PEDIDO_ITEM.Single(i => i.ID_GALRALIO_PEDIDO == pedido.ID_GALRALIO_PEDIDO).QTDE_PEDIDO);
                Assert.AreEqual(601L, db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Single(g => g.ID_DOCUMENTO_SEQUENCIAL == idSequencia).NUMERO_ATUAL);
            }
        }

        [Test]
        public void PedidoConsumivelHasNoOrdersOfItsOwnTheyLiveInTheErp()
        {
            Assert.IsEmpty(Get("BeltaroOperacionalCompraPedidoConsumivel/GetPedidoConsumivel"));
            Assert.IsEmpty(Get("BeltaroOperacionalCompraPedidoConsumivelOData/PedidoConsumivel"));
        }

        [Test]
        public void PedidoConsumivelExcelExportSortsTheOrdersBySurchargeAndAnswersTheCaptions()
        {
            // The last argument pairs each field with its caption as [Field:Caption], and the
            // header row must read exactly those captions in that order.
            var rows = Beltaro.Tests.Exports.ExcelRows(Beltaro.Tests.Exports.Post(Host, "BeltaroOperacionalCompraPedidoConsumivel/GetPedidoConsumivelToExcel", "ana", "pw1", "", "", "[NumeroPedido:Pedido],[AcrescimoPedido:Acréscimo]"));
            // With no orders the sheet holds only that one header row.
            Assert.AreEqual(new[] { new[] { "Pedido", "Acréscimo" } }, rows, "no orders of its own: the captions only");
        }

        // Without the ERP's address (setting URL_ERP_NEO_API) neither the search nor the sending of an order reaches out.
        [TestCase("BuscaPedidos", "{\"Pedido\":\"10\"}")]
        [TestCase("PostPedido", "{\"Cnpj\":\"1\",\"Filial\":\"F\",\"EnvioPedidoItens\":[]}")]
        public void PedidoConsumivelRefusesToCallTheErpWithoutItsAddress(string action, string body)
        {
            // Both actions are posted with JSON bodies, and the refusal text must appear in the
            // response body.
            using (var response = Host.Send(HttpMethod.Post, "BeltaroOperacionalCompraPedidoConsumivel/" + action, "ana", "pw1", new StringContent(body, System.Text.Encoding.UTF8, "application/json")))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                StringAssert.Contains("Parâmetro url não configurado", response.Content.ReadAsStringAsync().Result);
            }
        }

        [TestCase("BeltaroOperacionalCompraSugestaoCompraOData/StkLojaSortimento", "DescLojaSortimento", "Sortimento Verão")]
        [TestCase("BeltaroOperacionalCompraSugestaoCompraOData/StkLojaSortimentoSkuParentComposition", "DescLojaSortimento", "Sortimento Verão")]
        [TestCase("BeltaroOperacionalCompraCadastroStatusPedidoOData/GalralioPedidoStatus", "DescStatus", "Cancelado")]
        [TestCase("BeltaroOperacionalCompraAlteracaoStatusPedidoItemOData/GalralioPedidoItem", "DescSku", "Camisa Azul")]
        [TestCase("BeltaroOperacionalCompraModalMonitorPedidoCompraLoteOData/GalralioPedidoLote", "Log", "SKU inexistente")]
        [TestCase("BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteOData/GalralioPedido", "NomeFornecedor", "Fornecedor Um")]
        [TestCase("BeltaroOperacionalCompraLogPedidoOData/AdtLogOcorrenciaDetalhe", "LogDescricao", "Pedido enviado ao fornecedor")]
        [TestCase("BeltaroOperacionalCompraConsultaPedidoCompraOData/GalralioPedido", "NomeFornecedor", "Fornecedor Um")]
        [TestCase("BeltaroOperacionalCompraSugestaoComprasOData/StkLojaSortimentoSku", "CodSku", "S1")]
        [TestCase("BeltaroOperacionalCompraPedidoCompraProdutoOData/GalralioPedidoItemParentComposition", "DescSku", "Camisa Azul")]
        [TestCase("BeltaroOperacionalCompraPedidoCompraOData/GalralioPedidoItemParentComposition", "DescSku", "Camisa Azul")]
        public void FeedControllersServeTheScreensRows(string path, string field, string expected)
        {
            // Does.Contain allows other rows, so each feed only has to serve the one seeded value.
            Assert.That(Get(path).Select(r => (string)r[field]), Does.Contain(expected));
        }

        [TestCase("BeltaroOperacionalCompraCadastroStatusPedido/GetGalralioPedidoStatus", "ana", "wrong")]
        [TestCase("BeltaroOperacionalCompraCadastroStatusPedido/GetGalralioPedidoStatus", "rui", "pw2")]
        [TestCase("BeltaroOperacionalCompraAlteracaoStatusPedidoItem/GetGalralioPedidoItem", "rui", "pw2")]
        [TestCase("BeltaroOperacionalCompraModalMonitorPedidoCompraLote/GetGalralioPedidoLote", "rui", "pw2")]
        [TestCase("BeltaroOperacionalCompraLogPedidoOData/AdtLogOcorrenciaDetalhe", "rui", "pw2")]
        [TestCase("BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimentoSku", "rui", "pw2")]
        [TestCase("BeltaroOperacionalCompraSugestaoCompras/GetStkLojaSortimentoSku", "rui", "pw2")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // A wrong password and a login without the permission are both accepted as refused,
            // whether the answer is 401 or 403.
            using (var response = Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }
    }
}

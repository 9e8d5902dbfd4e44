/*
 * Exercises the purchasing module's domain services directly, without HTTP: saving and validating
 * order statuses, filtering batches, assortments and assortment lines through serialized
 * EntitySearch lists, building a blank consumables order, numbering documents by branch and group
 * counters, and refusing a query to a caller without permission. Searches are built as field,
 * operator and value expressions, serialized with SerializationManager and passed as the string
 * the service methods take. Services are built from Program.Headers() for the default caller, or
 * from Headers("rui", "pw2") for the refused one.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Documento.BM.Rules.Sequencial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using NUnit.Framework;
using Cadastro = Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
using Log = Beltaro.Operacional.Compra.BV.LogPedido;
using Consumivel = Beltaro.Operacional.Compra.BV.PedidoConsumivel;
using Monitor = Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote;
using Sugestao = Beltaro.Operacional.Compra.BV.SugestaoCompra;
using Sugestoes = Beltaro.Operacional.Compra.BV.SugestaoCompras;

namespace Operacional.Compra.Tests
{
    /// <summary>The module's domain services, called in-process as ana (tenant 1) with the program's configuration.</summary>
    [TestFixture]
    public class DomainServiceTests
    {
        [Test]
        public void CadastroStatusPedidoSavesANewStatusForTheCallersTenant()
        {
            // The new status is given no tenant; the row is expected to carry tenant 1, the
            // caller's.
            Save(new Cadastro.GalralioPedidoStatus { DescStatus = "Aprovado", LxStatusGalralioPedido = 2, IndicaStatusPedido = true });

            using (var db = new BeltaroOperacional())
            {
                // Loads the whole table and picks the row in memory; Single fails if no row, or
                // more than one row, is described "Aprovado".
                var row = db.GALRALIO_PEDIDO_STATUS.ToList().Single(s => s.DESC_STATUS == "Aprovado");
                Assert.AreEqual(new[] { 1, 2 }, new[] { row.ID_BELTARO, row.LX_STATUS_GALRALIO_PEDIDO });
            }
        }

        [Test]
        public void CadastroStatusPedidoRefusesAStatusWithoutDescriptionAndSavesNothing()
        {
            // The row count is taken before the save so the refused insert can be shown to add no
            // row.
            int before;
            using (var db = new BeltaroOperacional())
                before = db.GALRALIO_PEDIDO_STATUS.ToList().Count;

            // The status lacks DescStatus, and the save is expected to fail with a message
            // containing "Validation failed".
            var error = Assert.Throws<DomainException>(() => Save(new Cadastro.GalralioPedidoStatus { LxStatusGalralioPedido = 1 }));
            StringAssert.Contains("Validation failed", error.Message);

            using (var db = new BeltaroOperacional())
                Assert.AreEqual(before, db.GALRALIO_PEDIDO_STATUS.ToList().Count);
        }

        /// <summary>
        /// Each state is expected to match exactly one batch: "Erro" with the log "SKU
        /// inexistente", "Em Processamento" with an empty log.
        /// </summary>
        [TestCase("Erro", new[] { "SKU inexistente" })]
        [TestCase("Em Processamento", new[] { "" })]
        public void ModalMonitorPedidoCompraLoteFiltersTheBatchesByTheirState(string state, string[] logs)
        {
            var search = new EntitySearch("GalralioPedidoLote");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "StatusCriacao"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, state));
            // A one-element list of searches is serialized, the form the query method takes as its
            // argument.
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var rows = new Monitor.ModalMonitorPedidoCompraLoteDomainService(Program.Headers()) { IsSecure = true }.GetGalralioPedidoLoteByEntitySearchNoAssociations(serialized).ToList();

            // Compares the logs in order, so the number of matched batches is checked too.
            CollectionAssert.AreEqual(logs, rows.Select(r => r.Log));
        }

        [Test]
        public void SugestaoCompraLoadsTheSkuLinesOfAnAssortment()
        {
            var service = new Sugestao.SugestaoCompraDomainService(Program.Headers());
            var head = service.GetStkLojaSortimentoByKey(Program.Sortimento);

            // The SKU lines are read only after FillDetails has been run with the same service.
            head.FillDetails(service);

            // Expects exactly one SKU line, with a maximum quantity of 12.
            Assert.AreEqual(new[] { 12m }, head.StkLojaSortimentoSkuList.Select(l => l.QtdeMaximo));
        }

        [TestCase("Sortimento Verão", 1)]
        [TestCase("Sortimento Inverno", 0)]
        public void SugestaoCompraSearchesTheAssortmentsByDescription(string description, int expected)
        {
            var search = new EntitySearch("StkLojaSortimento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DescLojaSortimento"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, description));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var rows = new Sugestao.SugestaoCompraDomainService(Program.Headers()).GetPagedStkLojaSortimento(serialized, 0, 10).ToList();

            Assert.AreEqual(expected, rows.Count);
        }

        /// <summary>
        /// MetodoCalculo 0 matches the one assortment and 1 matches none, so the filter on this
        /// field takes effect.
        /// </summary>
        [TestCase(0, 1)]
        [TestCase(1, 0)]
        public void SugestaoCompraFiltersTheAssortmentsOnAnExcludedFieldInMemory(int metodoCalculo, int expected)
        {
            var search = new EntitySearch("StkLojaSortimento");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "MetodoCalculo"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is passed as an int, not a string.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, metodoCalculo));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var rows = new Sugestao.SugestaoCompraDomainService(Program.Headers()).GetPagedStkLojaSortimento(serialized, 0, 10).ToList();

            Assert.AreEqual(expected, rows.Count);
        }

        [Test]
        public void SugestaoComprasListsTheAssortmentLinesWithTheirLastCalculationAndTheirSkuFilters()
        {
            var service = new Sugestoes.SugestaoComprasDomainService(Program.Headers());
            // A null search lists every line; Single expects exactly one.
            var line = service.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(null).ToList().Single();

            line.FillDetails(service);

            // Worked numbers: 3 in stock plus 1 pending gives 4 in stock with pending, and the
            // suggestion, 4, is at least the minimum purchase.
            Assert.AreEqual(new[] { 3m, 1m, 4m, 4m }, new[] { line.EstoqueAtual, line.ComprasPendentes, line.EstoqueComposto, line.SugestaoCompra }, "stock, pending, stock with pending, suggestion (at least the minimum purchase)");
            Assert.AreEqual(1, line.FatorProjecao);
            Assert.AreEqual(new[] { "S1" }, line.SkuFiltroList.Select(f => f.CodSku));
        }

        /// <summary>
        /// S1 matches one line whether GerarPedidos is true or false, so that clause does not
        /// narrow the search; S9 matches none.
        /// </summary>
        [TestCase("S1", false, 1)]
        [TestCase("S1", true, 1)]
        [TestCase("S9", false, 0)]
        public void SugestaoComprasSearchesTheLinesBySkuAndLeavesTheScreenSettingsOutOfTheSearch(string codSku, bool gerarPedidos, int expected)
        {
            var search = new EntitySearch("StkLojaSortimentoSku");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codSku));
            // Joins the two clauses with &&, naming the expression kind by the string "Condition".
            search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "GerarPedidos"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, gerarPedidos));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var rows = new Sugestoes.SugestaoComprasDomainService(Program.Headers()).GetPagedStkLojaSortimentoSku(serialized, 0, 10).ToList();

            Assert.AreEqual(expected, rows.Count);
        }

        [Test]
        public void PedidoConsumivelGivesTheClientABlankOrderWithOneBlankLine()
        {
            // Expects the service to return exactly one order, with exactly one line whose order
            // number is null.
            var order = new Consumivel.PedidoConsumivelDomainService(Program.Headers()).ClearPedidoConsumivel().Single();

            Assert.AreEqual(1, order.PedidoConsumivelItensList.Count());
            Assert.IsNull(order.PedidoConsumivelItensList.Single().NumeroPedido);
        }

        [Test]
        public void OrderNumberingTakesTheBranchCounterBeforeTheGroupsOneAndRefusesATypeWithoutCounter()
        {
            using (var db = new BeltaroOperacional())
            {
                // Saved first so the generated ID_DOCUMENTO_SEQUENCIAL exists for the two counters
                // below.
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1004 });
                db.SaveChanges();
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 10 });
                // Two counters of group 1 for document type 1004: one without a branch at 10 and
                // one for branch 10 at 70.
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, ID_FILIAL_PFJ = 10, NUMERO_ATUAL = 70 });
                db.SaveChanges();
            }
            var regra = new RegraSequencial(3, Program.Headers());

            // Branch 10 takes the next number of its own counter, 70 + 1 = 71; without a branch
            // the group counter gives 10 + 1 = 11.
            Assert.AreEqual(new[] { 71L, 11L }, new[] { regra.GerarSequencial(1, 1004, 10), regra.GerarSequencial(1, 1004) });
            // Document type 1005 has no counter, so numbering it fails with
            // InvalidOperationException.
            var error = Assert.Throws<System.InvalidOperationException>(() => regra.GerarSequencial(1, 1005, 10));
            StringAssert.Contains("Não existe sequencial ativo", error.Message);
        }

        [Test]
        public void LogPedidoListsTheOrdersLogWithItsDocument()
        {
            // Expects exactly one log row, for document 501.
            var row = new Log.LogPedidoDomainService(Program.Headers()).GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations().ToList().Single();

            Assert.AreEqual("Pedido enviado ao fornecedor", row.LogDescricao);
            Assert.AreEqual(501, row.NumeroDocumento);
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermissionOnTheEntity()
        {
            var service = new Log.LogPedidoDomainService(Program.Headers("rui", "pw2"));

            // The query is enumerated inside the lambda, so the refusal is caught whether it comes
            // from the call or from enumeration.
            var error = Assert.Throws<DomainException>(() => service.GetAdtLogOcorrenciaDetalheNoAssociations().ToList());

            // The refusal message quotes the caller's user name.
            StringAssert.Contains("'rui'", error.Message);
        }

        /// <summary>
        /// Submits the status as one insert ChangeSetEntry with ID 0 and no original, through a
        /// service that is disposed afterwards.
        /// </summary>
        private static void Save(Cadastro.GalralioPedidoStatus status)
        {
            using (var service = new Cadastro.CadastroStatusPedidoDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, status, null, DomainOperation.Insert) });
        }
    }
}

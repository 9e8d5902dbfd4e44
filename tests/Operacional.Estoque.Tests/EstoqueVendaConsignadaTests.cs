/*
 * Exercises the consigned-stock balance endpoint and the point-of-sale sale confirmation use case.
 * A one-time setup writes a consignment operation purpose, four SKUs and a slip with items for
 * three of them, and keeps the branch and SKU ids in fields that every test reads. The balance
 * tests post through the running host as ana and then count rows in STK_REQUISICAO_CONSIGNACAO_PDV
 * to see what was reserved. The confirmation test drives VendaEstoqueConsUseCase directly against
 * an in-memory double that records the list it is asked to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.EnumGeral;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.UseCase;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The confirmation of point-of-sale sales of consigned stock, and the consigned stock balance (EstoqueConsignado)
    /// of a slip (invoice 9201) sent on consignment yesterday with 11 units of SKU A, 4 of SKU B and 12 of SKU D; SKU C was never sent.
    /// </summary>
    [TestFixture]
    public class EstoqueVendaConsignadaTests
    {
        /// <summary>
        /// Set only by the one-time setup, so every test relies on that setup having run first.
        /// </summary>
        private int filial, skuA, skuB, skuC, skuD;

        [OneTimeSetUp]
        public void InsertTheConsignmentSlip()
        {
            using (var db = new BeltaroOperacional())
            {
                // Added only when absent, so a rerun against the same database adds no duplicate
                // key; its quantity factor of -1 matches the factor the slip items below carry.
                if (!db.LCF_OPERACAO_FINALIDADE.Any(o => o.ID_OPERACAO_FINALIDADE == 1400510))
                    db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1400510, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Consignacao", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                var artigo = db.PRD_ARTIGO.First(a => a.ID_BELTARO == 1).ID_ARTIGO;
                // ToList forces the four Adds to run here; a lazy Select would add nothing before
                // SaveChanges and would add again on each enumeration.
                var skus = new[] { "A", "B", "C", "D" }.Select(c => db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S92C" + c, DESC_SKU = "Consignado " + c, ID_ARTIGO = artigo })).ToList();
                filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var day = DateTime.Now.AddDays(-1);
                var slip = Program.FirstTenantSlip(db, 9201, 3, day, 1400510);
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = slip, ID_PFJ = filial, NF_NUMERO = 9201, NF_SERIE = "1" });
                skuA = skus[0].ID_SKU; skuB = skus[1].ID_SKU; skuC = skus[2].ID_SKU; skuD = skus[3].ID_SKU;
                // SKU C gets no item, which is what makes it the never-sent SKU in the tests.
                foreach (var (sku, qtde) in new[] { (skuA, 11m), (skuB, 4m), (skuD, 12m) })
                    db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = slip, ID_SKU = sku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = qtde, DATA_STK_MOV = day });
                // A single SaveChanges commits the purpose, SKUs, invoice and items together.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Posts {Data:{IdFilial, SaldoSku:[{IdSku, QtdeRequisicao}]}} to EstoqueConsignado and
        /// returns the parsed reply; a non-200 status fails the test with the body as message, so a
        /// refused request shows only through the reply's Success flag.
        /// </summary>
        private JObject Balance(params (int sku, decimal qtde)[] entries)
        {
            var request = new JObject { ["Data"] = new JObject { ["IdFilial"] = filial, ["SaldoSku"] = new JArray(entries.Select(e => new JObject { ["IdSku"] = e.sku, ["QtdeRequisicao"] = e.qtde })) } };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroOperacionalEstoqueRomaneio/EstoqueConsignado", "ana", "pw1", new StringContent(request.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JObject.Parse(body);
            }
        }

        /// <summary>
        /// Counts all reservation rows for one SKU; A and B are asked for only in the first test
        /// and D only in the second, so the counts don't depend on test order.
        /// </summary>
        private static int Reservations(int sku)
        {
            using (var db = new BeltaroOperacional())
                return db.STK_REQUISICAO_CONSIGNACAO_PDV.Count(r => r.ID_SKU == sku);
        }

        /// <summary>
        /// A covered SKU (A, 2 of 11), a partly covered one (B, 5 of 4) and one never sent (C): only A is reserved and listed
        /// with its saved reservation; B and C are listed with 0. A SKU never sent asked alone is listed with 0 as well.
        /// </summary>
        [Test]
        public void ConsignedBalanceListsOnlyTheSavedReservations()
        {
            // A asks 2 of the 11 sent (covered), B asks 5 of the 4 sent (short by 1), and C asks 1
            // of none.
            var reply = Balance((skuA, 2), (skuB, 5), (skuC, 1));
            Assert.IsTrue((bool)reply["Success"], reply.ToString());
            var data = (JArray)reply["Data"];
            var a = data.Single(d => (int)d["IdSku"] == skuA);
            Assert.AreEqual(2m, (decimal)a["QtdeDisponivel"]);
            // Single requires exactly one saved reservation on A, and its id must be positive.
            Assert.Greater((long)a["ReservaConsignacao"].Single()["IdRequisicaoConsignacao"], 0L);
            // B is listed with 0 even though 4 were sent, so partial coverage counts as none.
            Assert.AreEqual(new[] { 0m, 0m }, new[] { skuB, skuC }.Select(s => (decimal)data.Single(d => (int)d["IdSku"] == s)["QtdeDisponivel"]).ToArray(), reply.ToString());
            // One row for A and none for B confirms that nothing was reserved for the partly
            // covered SKU.
            Assert.AreEqual(new[] { 1, 0 }, new[] { Reservations(skuA), Reservations(skuB) });

            // C asked alone still succeeds and comes back as a single entry.
            reply = Balance((skuC, 1));
            Assert.IsTrue((bool)reply["Success"], reply.ToString());
            Assert.AreEqual(0m, (decimal)reply["Data"].Single()["QtdeDisponivel"]);
        }

        /// <summary>A request whose second entry asks for zero units fails and reserves nothing for its valid first entry (D).</summary>
        [Test]
        public void ConsignedBalanceWithAnInvalidEntryReservesNothing()
        {
            // D's 2 of 12 would be covered on its own; the zero-quantity C entry makes the whole
            // request fail.
            var reply = Balance((skuD, 2), (skuC, 0));
            Assert.IsFalse((bool)reply["Success"], reply.ToString());
            // No row for D shows that the rejection happens before anything is reserved.
            Assert.AreEqual(0, Reservations(skuD));
        }

        /// <summary>Stored requests 1 and 2 (reserved, on slip items 100 and 101); every Guid is stored as sale item 11.</summary>
        private class Vendas : IVendaEstoqueConsRepository, IAtendimentoItemGuidRepository
        {
            /// <summary>
            /// The list passed to the two-list ConfirmaVendaPdv; null until that call, so the final
            /// assertion also requires that the save was reached.
            /// </summary>
            public List<STK_REQUISICAO_CONSIGNACAO_PDV> Saved;
            /// <summary>
            /// Every Guid maps to 11, so a stamped request can be told from an unstamped one by
            /// ID_ATENDIMENTO_ITEM alone.
            /// </summary>
            public long ConvertGuidforId(Guid guidAtendItem) => 11;
            public long CriaGuidAindaNaoExistenteDoAtendimento(Guid guidAtendimentoItem) => 11;
            /// <summary>
            /// Request id n gets slip item 99+n (1 → 100, 2 → 101), SKU 7, quantity 1 and status
            /// RESERVADO; the status filter is ignored.
            /// </summary>
            public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, List<string> status) =>
                idRequisicao.Select(id => new STK_REQUISICAO_CONSIGNACAO_PDV { ID_STK_REQUISICAO_CONSIGNACAO = id, ID_STK_ROMANEIO_ITEM = 99 + id, ID_SKU = 7, QTDE_REQUISICAO = 1, LX_STATUS_REQUISICAO = "RESERVADO" }).ToList();
            /// <summary>
            /// Items use the same 99+n ids as the requests' ID_STK_ROMANEIO_ITEM, so each request
            /// finds its item; 5 units cover the requested 1.
            /// </summary>
            public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdRequisicaoConsignacao(List<long> ids) =>
                ids.Select(id => new STK_ROMANEIO_ITEM { ID_STK_ROMANEIO_ITEM = 99 + id, ID_SKU = 7, QTDE_ROMANEIO_ITEM = 5 }).ToList();
            public Tuple<List<FieldErrorData>, List<STK_REQUISICAO_CONSIGNACAO_PDV>> ConfirmaVendaPdv(List<STK_ROMANEIO_ITEM> romaneioItem, List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicaoPdv)
            {
                // Records the list and reports no errors, echoing it back as the saved result.
                Saved = requisicaoPdv;
                return Tuple.Create(new List<FieldErrorData>(), requisicaoPdv);
            }
            /// <summary>
            /// The remaining members throw, so the test passes only if the use case never calls
            /// them.
            /// </summary>
            public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao) => throw new NotImplementedException();
            public STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao, STATUS_CONSIGNACAO status) => throw new NotImplementedException();
            public List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, STATUS_CONSIGNACAO status) => throw new NotImplementedException();
            public List<FieldErrorData> ConfirmaVendaPdv(STK_ROMANEIO_ITEM romaneioItem, STK_REQUISICAO_CONSIGNACAO_PDV requisicaoPdv) => throw new NotImplementedException();
            public STK_ROMANEIO_ITEM ObterStkRomaneio(long idStkRomaneioItem) => throw new NotImplementedException();
            public STK_ROMANEIO_ITEM ObterRomaneioPorIdAtendimentoItem(long idAtendItem) => throw new NotImplementedException();
            public List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdAtendimentoItem(List<long> idsAtendimentoItem) => throw new NotImplementedException();
        }

        /// <summary>
        /// Two sales confirmed in one call, the second with an identifier that is not a Guid: the first request gets sale item
        /// 11, the second is not stamped with the first one's sale item.
        /// </summary>
        [Test]
        public void ConfirmingASaleWithABadIdentifierDoesNotStampThePreviousSaleItem()
        {
            var vendas = new Vendas();
            // One double serves both repositories, so the Guid conversion and the save share the
            // same instance.
            var useCase = new VendaEstoqueConsUseCase { VendaRepository = vendas, AtendimentoItemGuidRepository = vendas };
            // The first identifier parses as a Guid; "nao-e-guid" does not.
            var request = new RequisicaoConsignacaoListRequest { Data = new List<RequisicaoConsignacaoPDVRequestData> {
                new RequisicaoConsignacaoPDVRequestData { IdRequisicao = 1, IdAtendimentoItem = "00000000-0000-0000-0000-000000000001", StatusConfirmacao = true },
                new RequisicaoConsignacaoPDVRequestData { IdRequisicao = 2, IdAtendimentoItem = "nao-e-guid", StatusConfirmacao = true } } };

            var response = useCase.ConfirmaVendaPdv(request);

            // The unparseable second identifier makes the whole response fail, but the save still
            // happens.
            Assert.IsFalse(response.Success);
            // After ordering by request id, request 1 holds 11 and request 2 holds null, not the
            // 11 left over from request 1.
            Assert.AreEqual(new long?[] { 11, null }, vendas.Saved.OrderBy(r => r.ID_STK_REQUISICAO_CONSIGNACAO).Select(r => r.ID_ATENDIMENTO_ITEM).ToArray());
        }
    }
}

/*
 * Tests the third-party stock screens, per slip and per product, on slips that this fixture adds
 * in OneTimeSetUp and deletes in OneTimeTearDown, so the other fixtures never see them. The setup
 * moves the branch to state 33 and adds return terms for the sending purpose in states 33 (30
 * days) and 35 (60 days), so the expected term shows which state drives the lookup. Tests read the
 * ids kept in the fixture's fields. ExportBesideOtherSlips adds two more slips around a single
 * export call and removes them in a finally block. Domain services are built directly, while
 * controllers, exports and feeds are called over HTTP.
 */
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Tests;
using PoderTerceiro = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using PorRomaneio = Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiro;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The third-party stock screens (per slip and per product). Their rows are added for this fixture and removed after it (the
    /// other screens count the store's slips): the branch sends 10 of S1 to a third party on a finalized "to return" slip (4 of
    /// them back by the item's count) and a finalized return slip brings 4 of them back, related to the sent item.
    /// </summary>
    [TestFixture]
    public class PoderTerceiroTests
    {
        /// <summary>
        /// These are the keys of the rows AddSlips inserts, kept so RemoveSlips deletes exactly
        /// those rows.
        /// </summary>
        private long idEnvio, idRetorno, idItemEnviado, idItemRetorno, idRelacao;
        /// <summary>
        /// This is the third party's party id. AddSlip writes it on each invoice, so it must be set
        /// before the first slip is added.
        /// </summary>
        private int idTerceiro;

        [OneTimeSetUp]
        public void AddSlips()
        {
            using (var db = new BeltaroOperacional())
            {
                // The third party is in state 35 while the branch is moved to 33, so the 30-day
                // and 60-day terms reveal which side the term is looked up by.
                var terceiro = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "T20", RAZAO_SOCIAL_NOME_COMPLETO = "Oficina Sul", NOME_FANTASIA_APELIDO = "Oficina", CNPJ_CPF = "20", UF = "RJ", ID_UF = 35, FONE_CELULAR = "", FONE_FIXO = "2120", DATA_CADASTRO = Program.Day, DATA_ALTERACAO = Program.Day });
                SetBranchState(db, 33);
                // Purpose 2 sends stock out (factor -1) and purpose 3 brings it back (factor 1).
                // Both hang off operation 1, which Program adds.
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2, ID_OPERACAO = 1, DESC_OPERACAO_FINALIDADE = "Remessa p/ Conserto", LX_FATOR_STK_MOV_QTDE = -1, LX_TIPO_OPERACAO = 2, LX_TIPO_NF_RELACAO = 91 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 3, ID_OPERACAO = 1, DESC_OPERACAO_FINALIDADE = "Retorno de Conserto", LX_FATOR_STK_MOV_QTDE = 1, LX_TIPO_OPERACAO = 1, LX_TIPO_NF_RELACAO = 30 });
                db.LCF_OPERACAO_PRAZO_RETORNO.Add(new LCF_OPERACAO_PRAZO_RETORNO { ID_OPERACAO_FINALIDADE = 2, ID_UF_ORIGEM = 33, PRAZO_RETORNO = 30 });
                db.LCF_OPERACAO_PRAZO_RETORNO.Add(new LCF_OPERACAO_PRAZO_RETORNO { ID_OPERACAO_FINALIDADE = 2, ID_UF_ORIGEM = 35, PRAZO_RETORNO = 60 });
                // This save gives the third party its generated ID_PFJ before AddSlip writes it on
                // the invoices.
                db.SaveChanges();
                idTerceiro = terceiro.ID_PFJ;
                var envio = AddSlip(db, 20, 2);
                var retorno = AddSlip(db, 21, 3);
                // The sent item has 10 units, 4 of them already counted as returned on the item
                // itself, so its balance is 10 - 4 = 6.
                var enviado = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = envio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 10, QTDE_ROMANEIO_ITEM_RETORNADO = 4, VALOR_ROMANEIO_ITEM = 200, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                var retornado = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = retorno.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 4, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                // Both items are saved before the relation is added so their generated ids can be
                // linked.
                db.SaveChanges();
                // Links the return item to the sent item for the 4 units brought back.
                var relacao = db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 1, ID_STK_ROMANEIO_ITEM = retornado.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = enviado.ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM = 4 });
                db.SaveChanges();
                idEnvio = envio.ID_STK_ROMANEIO; idRetorno = retorno.ID_STK_ROMANEIO;
                idItemEnviado = enviado.ID_STK_ROMANEIO_ITEM; idItemRetorno = retornado.ID_STK_ROMANEIO_ITEM; idRelacao = relacao.ID_ROMANEIO_ITEM_RELACAO;
            }
        }

        /// <summary>
        /// Changes the branch party's state in the given context without saving; the caller's
        /// SaveChanges writes it. Passing null puts the column back to null, as Program left it.
        /// </summary>
        private static void SetBranchState(BeltaroOperacional db, short? idUf)
        {
            var filial = db.TBC_PFJ.Find(Program.IdFilial);
            filial.ID_UF = idUf;
            db.Entry(filial).Property(p => p.ID_UF).IsModified = true;
        }

        /// <summary>
        /// Adds a status 3 slip of the fixture's branch and store on Day with the given number and
        /// purpose, then its invoice to the third party numbered 1000 + numero, so slip 20 gets
        /// invoice 1020. The slip is saved first because the invoice needs its generated id.
        /// </summary>
        private STK_ROMANEIO AddSlip(BeltaroOperacional db, int numero, int finalidade)
        {
            var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = Program.IdFilial, ID_LOJA = Program.IdLoja, ID_OPERACAO_FINALIDADE = finalidade, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
            db.SaveChanges();
            db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = idTerceiro, NF_NUMERO = 1000 + numero, NF_SERIE = "1", DATA_EMISSAO = Program.Day, NATUREZA_OPERACAO = "Conserto" });
            db.SaveChanges();
            return romaneio;
        }

        [OneTimeTearDown]
        public void RemoveSlips()
        {
            using (var db = new BeltaroOperacional())
            {
                // Rows are deleted children first: the relation, the items, each invoice before
                // its slip, then the terms, the purposes, the third party and the branch's state.
                db.STK_ROMANEIO_ITEM_RELACAO.Remove(db.STK_ROMANEIO_ITEM_RELACAO.Find(idRelacao));
                db.STK_ROMANEIO_ITEM.Remove(db.STK_ROMANEIO_ITEM.Find(idItemEnviado));
                db.STK_ROMANEIO_ITEM.Remove(db.STK_ROMANEIO_ITEM.Find(idItemRetorno));
                foreach (var id in new[] { idEnvio, idRetorno })
                {
                    // The invoice is found by the slip id.
                    db.STK_ROMANEIO_NF.Remove(db.STK_ROMANEIO_NF.Find(id));
                    db.STK_ROMANEIO.Remove(db.STK_ROMANEIO.Find(id));
                }
                db.LCF_OPERACAO_PRAZO_RETORNO.RemoveRange(db.LCF_OPERACAO_PRAZO_RETORNO.Where(p => p.ID_OPERACAO_FINALIDADE == 2).ToList());
                // Purposes above 1 are this fixture's 2 and 3. Purpose 1 belongs to Program and
                // stays.
                db.LCF_OPERACAO_FINALIDADE.RemoveRange(db.LCF_OPERACAO_FINALIDADE.Where(f => f.ID_OPERACAO_FINALIDADE > 1).ToList());
                db.TBC_PFJ.Remove(db.TBC_PFJ.Find(idTerceiro));
                SetBranchState(db, null);
                db.SaveChanges();
            }
        }

        [Test]
        public void TheServiceListsTheItemSentToReturnWithItsBalanceTermAndReturns()
        {
            var service = new PoderTerceiro.ConsultaEstoquePoderTerceiroProdutoDomainService(Program.Headers()) { IsSecure = true };

            // A null search must yield only the sent item. The return item and Program's purchase
            // items are not expected.
            var row = service.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").ToList().Single();
            // FillDetails loads, from the service, the returns and referenced slips checked below.
            row.FillDetails(service);

            // The product balance is 10 sent minus 4 returned, which is 6. The term is 30 days,
            // the term of the branch's state 33.
            Assert.AreEqual((idItemEnviado, "T20", "2120", 6m, 30, 2), (row.IdStkRomaneioItem, row.CodigoPfj1, row.FoneTerceiro, (decimal)row.SaldoProduto, row.PrazoRetorno, row.TipoNF));
            // The single relation gives 4 returned out of 10 sent and is keyed by the return item.
            Assert.AreEqual((idItemRetorno, 4m, 10m), row.StkRomaneioItemRelacaoList.Select(r => (r.IdStkRomaneioItem.Value, r.QtdeDevolvida, r.QtdeEnviada)).Single());
            // The referenced slip is return slip 21, whose invoice is 1000 + 21 = 1021.
            Assert.AreEqual((21, 1021L, "Retorno de Conserto"), row.StkRomaneioReferenciadoList.Select(r => (r.NumeroRomaneio, r.NfNumero.Value, r.DescOperacaoFinalidade)).Single());
        }

        [Test]
        public void TheReportDataSourceFeedsTheSentItems()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(ConsultaEstoquePoderTerceiroProdutoDataSource), "GetLocalStkRomaneioItem", new Telerik.Reporting.Filter("=Fields.CodSku", Telerik.Reporting.FilterOperator.Equal, "S1"));

            // Only slip 20's item, sent to T20, passes the filter on S1.
            Assert.AreEqual(("T20", 20), rows.Select(r => (((string)r["CodigoPfj1"]).Trim(), (int)r["NumeroRomaneio"])).Single());
        }

        [Test]
        public void TheControllerServesTheSlipsRelatedToTheItem()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto/BuscaInfosAdicionais?idStkRomaneioItem=" + idItemEnviado))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JObject.Parse(body);
                Assert.IsTrue((bool)json["Success"], body);
                // Data holds the single slip related to the sent item.
                Assert.AreEqual(1, json["Data"].Count(), body);
            }
        }

        [Test]
        public void TheFeedServesTheReturnsOfTheItem()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoOData/StkRomaneioItemRelacao"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The feed serves the single relation row, and its SKU is S1.
                Assert.AreEqual("S1", ((string)JObject.Parse(body)["value"].Single()["ProdutoSKU"]).Trim());
            }
        }
            [Test]
        public void TheSlipServiceListsTheSlipWithItsBalanceTermPartiesAndReturns()
        {
            var service = new PorRomaneio.ConsultaEstoquePoderTerceiroDomainService(Program.Headers()) { IsSecure = true };

            // The null search gives the sending slip 20 alone, issued by branch F10 to T20, with
            // the same balance 6 and term 30 as the item view.
            var slip = service.GetStkRomaneioByEntitySearchNoAssociations(null, "").ToList().Single();

            Assert.AreEqual((20, 6m, 30, "F10", "T20", true), (slip.NumeroRomaneio, slip.SaldoProdutos, slip.PrazoRetorno, slip.CodigoEmissor, slip.CodigoDestinatario, slip.CheckPoderTerceiro));
            Assert.AreEqual(6m, slip.StkRomaneioItemList.Single().Saldo);
            // Return slip 21 appears as the referenced slip, with 4 units.
            Assert.AreEqual((21, 4m), slip.StkRomaneioReferenciadoList.Select(r => (r.NumeroRomaneio, r.Saldo)).Single());
        }

        /// <summary>
        /// Slip 20 sends goods to the third party, so only the CheckPoderTerceiro option keeps it.
        /// </summary>
        [TestCase("CheckEmNossoPoder", 0)]
        [TestCase("CheckPoderTerceiro", 1)]
        public void TheSlipSearchOptionKeepsOnlyTheGoodsGoingThatWay(string option, int expected)
        {
            var search = new EntitySearch("StkRomaneio");
            search.Expressions.Add(new EntitySearchExpression("Field", option));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", true));
            var serialized = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });

            var slips = new PorRomaneio.ConsultaEstoquePoderTerceiroDomainService(Program.Headers()) { IsSecure = true }.GetStkRomaneioByEntitySearchNoAssociations(serialized, "").ToList();

            Assert.AreEqual(expected, slips.Count);
        }

        [Test]
        public void TheSlipReportDataSourceFeedsTheSlips()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(ConsultaEstoquePoderTerceiroDataSource), "GetLocalStkRomaneio", new Telerik.Reporting.Filter("=Fields.DescOperacaoFinalidade", Telerik.Reporting.FilterOperator.Equal, "Remessa p/ Conserto"));

            Assert.AreEqual(20, rows.Select(r => (int)r["NumeroRomaneio"]).Single());
        }

        /// <summary>
        /// The export's Excel rows, while a second "to return" slip of the branch (22, 8 of S1 sent) and one of the second tenant's
        /// branch numbered 20 (9 sent) stand beside the fixture's slip 20; the search is the slip number 20.
        /// </summary>
        private List<List<string>> ExportBesideOtherSlips(string path, string columns)
        {
            // Ids of the slips inserted here. The finally block deletes by these ids.
            var added = new List<long>();
            try
            {
                // The second tenant's rows are created on the first call and reused afterwards.
                var outra = Program.OtherTenantStore();
                using (var db = new BeltaroOperacional())
                {
                    // Adds slip 22 of the caller's tenant with 8 units and slip 20 of tenant 2
                    // with 9 units. The number search must exclude the first and the tenant check
                    // the second.
                    foreach (var (tenant, numero, qtde) in new[] { (1, 22, 8m), (2, 20, 9m) })
                    {
                        var romaneio = AddSlip(db, numero, 2);
                        // AddSlip saved the slip under tenant 1. These fields move it to the
                        // second tenant's branch and store, and the SaveChanges after the item
                        // writes them.
                        if (tenant == 2) { romaneio.ID_BELTARO = romaneio.ID_GPECON = 2; romaneio.ID_FILIAL_PFJ = outra.Filial; romaneio.ID_LOJA = outra.Loja; }
                        db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = tenant, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = tenant == 1 ? Program.IdDeposito : outra.Deposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = qtde, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                        db.SaveChanges();
                        added.Add(romaneio.ID_STK_ROMANEIO);
                    }
                }
                // Searches the slip number column for 20 without an operator. Only the fixture's
                // slip 20 of tenant 1 should match.
                var search = new JArray(new JObject { ["Field"] = "STK_ROMANEIO.NUMERO_ROMANEIO", ["Value"] = 20 }).ToString();
                return Exports.ExcelRows(Exports.Post(Program.Host, path, "ana", "pw1", search, "", columns));
            }
            finally
            {
                // This block runs even when an insert or the export throws, so later tests see
                // only the fixture's own slips.
                using (var db = new BeltaroOperacional())
                {
                    // Items and invoices are removed before their slips.
                    db.STK_ROMANEIO_ITEM.RemoveRange(db.STK_ROMANEIO_ITEM.Where(i => added.Contains(i.ID_STK_ROMANEIO)));
                    db.STK_ROMANEIO_NF.RemoveRange(db.STK_ROMANEIO_NF.Where(n => added.Contains(n.ID_STK_ROMANEIO)));
                    db.STK_ROMANEIO.RemoveRange(db.STK_ROMANEIO.Where(r => added.Contains(r.ID_STK_ROMANEIO)));
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void TheSlipExportAnswersTheSearchedSlipOfTheCallersTenant()
        {
            // The export appends its column clause (LinqValidProperties) to the search.
            var rows = ExportBesideOtherSlips("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/GetStkRomaneioToExcel", "[NumeroRomaneio:],[SaldoProdutos:]");
            // Skip(1) drops the header. The balance 6 is 10 sent minus 4 returned, and the 8 and 9
            // units of the extra slips do not appear.
            Assert.AreEqual(new[] { "20", "6" }, rows.Skip(1).Single());
        }

        [Test]
        public void TheItemExportAnswersTheSearchedItemWithItsReturnTerm()
        {
            // The return term is joined, not read as a first row in the projection.
            var rows = ExportBesideOtherSlips("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto/GetStkRomaneioItemToExcel", "[NumeroRomaneio:],[PrazoRetorno:],[SaldoProduto:]");
            // The term column reads 30, the term for the branch's state.
            Assert.AreEqual(new[] { "20", "30", "6" }, rows.Skip(1).Single());
        }

        [TestCase("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiro/GetStkRomaneio")]
        [TestCase("BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroOData/StkRomaneio")]
        public void TheSlipControllersServeTheSlip(string path)
        {
            using (var response = Program.Get(path))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // The plain controller answers a JSON array and the OData feed an object with a
                // value array. Either way, the single slip must be number 20.
                var rows = json is JArray array ? array : (JArray)json["value"];
                Assert.AreEqual(20, (int)rows.Single()["NumeroRomaneio"], body);
            }
        }
    }
}

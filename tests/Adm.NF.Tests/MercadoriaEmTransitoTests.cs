/*
 * Seeds branch F77 under ID_BELTARO 1 with a supplier, three inbound invoices that differ in age
 * and in the own-invoice flag, and one invoice in transit with one item. It also seeds a branch
 * under ID_BELTARO 2 that reuses code F77 and has its own invoice. The tests check which of these
 * rows each read path returns for searches on branch code, issue date, number or series: the
 * domain service, the Web API screen and feed, the report data source, and the Excel and report
 * exports. Setup runs once and no test changes the data, so the tests do not depend on each
 * other's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.MercadoriaEmTransito;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tests;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The goods in transit: inbound invoice items and items in transit of a branch, through the domain service, the report data source and the exports.</summary>
    [TestFixture]
    public class MercadoriaEmTransitoTests
    {
        [OneTimeSetUp]
        public void InsertInvoicesAndGoodsInTransitOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filialPfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F77", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Porto Ltda", CNPJ_CPF = "77888999000177", INDICA_FILIAL = true });
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E77", RAZAO_SOCIAL_NOME_COMPLETO = "Fornecedor Porto Ltda", CNPJ_CPF = "77666555000177" });
                // Saved so that both PFJ ids are set before the branch and the invoices refer to
                // them.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filialPfj.ID_PFJ, CODIGO_FILIAL = "F77", NOME_FILIAL = "Filial Porto" });
                // 7701 is recent and not an own invoice, so a search on the branch lists it. 7702
                // is an own invoice, and every search below leaves it out. 7703 was issued 90 days
                // ago and comes back only when the search names DataEmissao.
                AddInvoice(db, filialPfj.ID_PFJ, emissor.ID_PFJ, 7701, DateTime.Today.AddDays(-2), false);
                AddInvoice(db, filialPfj.ID_PFJ, emissor.ID_PFJ, 7702, DateTime.Today.AddDays(-2), true);
                AddInvoice(db, filialPfj.ID_PFJ, emissor.ID_PFJ, 7703, DateTime.Today.AddDays(-90), false);
                // The transit invoice uses series 2, unlike the inbound ones, so the exports'
                // NfSerie filter leaves it out. It is saved before its item so that
                // ID_NOTA_FISCAL_TRANSITO is set.
                var transito = db.LNF_NOTA_FISCAL_TRANSITO.Add(new LNF_NOTA_FISCAL_TRANSITO { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ_DESTINO = filialPfj.ID_PFJ, ID_PFJ_REMETENTE = emissor.ID_PFJ, NF_NUMERO = 7704, NF_SERIE = "2", NF_DANFE_CHAVE = "K7704", DATA_EMISSAO = DateTime.Today.AddDays(-1), REGISTRO_INTEGRADO = false });
                db.SaveChanges();
                db.LNF_NOTA_FISCAL_TRANSITO_ITEM.Add(new LNF_NOTA_FISCAL_TRANSITO_ITEM { ID_BELTARO = 1, ID_GPECON = 1, ID_NOTA_FISCAL_TRANSITO = transito.ID_NOTA_FISCAL_TRANSITO, ID_SKU = 1, QTDE_ITEM_TRANSITO = 5m, VALOR_UNITARIO = 10m, VALOR_TOTAL = 50m });
                // The branch under ID_BELTARO 2 reuses code F77. Its recent invoice 7711 still
                // never appears in the F77 searches below.
                var filial2 = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "F77", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Porto Dois Ltda", CNPJ_CPF = "77888999000277", INDICA_FILIAL = true });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = filial2.ID_PFJ, CODIGO_FILIAL = "F77", NOME_FILIAL = "Filial Porto Dois" });
                AddInvoice(db, filial2.ID_PFJ, filial2.ID_PFJ, 7711, DateTime.Today.AddDays(-2), false, 2);
            }
        }

        /// <summary>
        /// Adds an inbound invoice and one item under the given ID_BELTARO, saving after each so
        /// the item can take the invoice's generated key. Each invoice gets series 1, DANFE key "K"
        /// plus its number, receipt status 1 and total 300. Its item has 3 units, original value
        /// 100, and code "IT" plus the number.
        /// </summary>
        private static void AddInvoice(BeltaroAdministrativo db, int filial, int emissor, long numero, DateTime emissao, bool propria, int beltaro = 1)
        {
            var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = beltaro, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, ID_PFJ_EMISSOR = emissor, NF_NUMERO = numero, NF_SERIE = "1", NF_DANFE_CHAVE = "K" + numero, DATA_EMISSAO = emissao, LX_STATUS_RECEBIMENTO = 1, VALOR_TOTAL_NF = 300m, INDICA_NF_PROPRIA = propria });
            db.SaveChanges();
            db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = beltaro, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IT" + numero, DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 3m, VALOR_ITEM_ORIGINAL = 100m });
            db.SaveChanges();
        }

        /// <summary>
        /// Runs the service's search as the screen does: the conditions are parsed into an
        /// EntitySearch and also passed as raw JSON. Rows are sorted by number so that tests can
        /// compare them in order.
        /// </summary>
        private static List<LnfNotaFiscalEntrada> Search(JArray conditions)
        {
            using (var service = new MercadoriaEmTransitoDomainService(Program.Headers()))
            {
                var search = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalEntrada), conditions.ToString(), false, false, false);
                return service.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(search, conditions.ToString()).OrderBy(r => r.NfNumero).ToList();
            }
        }

        [Test]
        public void ServiceListsTheRecentInvoiceItemsAndTheGoodsInTransitOfABranch()
        {
            var rows = Search(new JArray(new JObject { ["Field"] = "CodigoFilial", ["Operator"] = "==", ["Value"] = "F77" }));
            // 7702, 7703 and 7711 are absent, as set up above.
            Assert.AreEqual(new long[] { 7701, 7704 }, rows.Select(r => r.NfNumero).ToArray());
            // The inbound row reports a per-unit value: the original value 100 over 3 units,
            // 33.33…. Status 1 is named Pendente de Análise, and the supplier name comes from the
            // issuer PFJ.
            Assert.AreEqual(new object[] { "Pendente de Análise", "Fornecedor Porto Ltda", 100m / 3m, "IT7701" }, new object[] { rows[0].LxStatusRecebimentoName, rows[0].RazaoSocialNomeCompleto, rows[0].ValorItem, rows[0].CodSku });
            // The transit row has status 9, named Em Transito, the item's quantity 5, unit value
            // 10, and the destination branch's name.
            Assert.AreEqual(new object[] { (byte)9, "Em Transito", 5m, 10m, "Filial Porto" }, new object[] { rows[1].LxStatusRecebimento, rows[1].LxStatusRecebimentoName, rows[1].QtdeItem, rows[1].ValorItem, rows[1].NomeFilial });
        }

        [Test]
        public void ServiceReadsOlderInvoicesWhenTheSearchNamesTheirIssueDate()
        {
            // A DataEmissao condition 120 days back brings in 7703, issued 90 days ago, while 7702
            // stays out.
            var rows = Search(new JArray(
                new JObject { ["Field"] = "CodigoFilial", ["Operator"] = "==", ["Value"] = "F77" },
                new JObject { ["Field"] = "DataEmissao", ["Operator"] = ">=", ["Value"] = DateTime.Today.AddDays(-120), ["Condition"] = "&&" }));
            Assert.AreEqual(new long[] { 7701, 7703, 7704 }, rows.Select(r => r.NfNumero).ToArray());
        }

        [Test]
        public void ScreenAndFeedListTheGoodsInTransitOfABranch()
        {
            var search = new JArray(new JObject { ["Field"] = "CodigoFilial", ["Operator"] = "==", ["Value"] = "F77" }).ToString();
            var rows = Program.Get("BeltaroAdmNfMercadoriaEmTransito/GetLnfNotaFiscalEntradaByEntitySearchNoAssociations?jEntitySearch=" + System.Net.WebUtility.UrlEncode(search));
            // The numbers are sorted before the comparison, so the order the action returns does
            // not matter.
            Assert.AreEqual(new long[] { 7701, 7704 }, rows.Select(r => (long)r["NfNumero"]).OrderBy(n => n).ToArray());
            var feed = Program.Get("BeltaroAdmNfMercadoriaEmTransitoOData/LnfNotaFiscalEntrada");
            Assert.AreEqual("Em Transito", (string)feed.Single(r => (long)r["NfNumero"] == 7704)["LxStatusRecebimentoName"]);
        }

        [Test]
        public void ReportListsTheGoodsInTransitOfTheFilter()
        {
            // Filters on the transit invoice's number. The expected ValorItemOriginal 50 is the
            // transit item's VALOR_TOTAL, 5 units at 10.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO", ["Operator"] = "==", ["Value"] = 7704 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(MercadoriaEmTransitoDataSource).GetMethod("GetLocalLnfNotaFiscalEntrada", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalEntrada>)method.Invoke(new MercadoriaEmTransitoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { "Em Transito", "K7704", 50m }, new object[] { rows.Single().LxStatusRecebimentoName, rows.Single().NfDanfeChave, rows.Single().ValorItemOriginal });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }

        /// <summary>The Excel and report exports, which append the exported columns' LinqValidProperties clause to the search, answer the caller's rows of the filter.</summary>
        [Test]
        public void ExportsListTheCallersRowsOfTheFilter()
        {
            // Branch F77 and series 1 together leave only 7701: 7704 has series 2 and 7702 is an
            // own invoice.
            var search = new JArray(new JObject { ["Field"] = "CodigoFilial", ["Operator"] = "==", ["Value"] = "F77" },
                new JObject { ["Field"] = "NfSerie", ["Operator"] = "==", ["Value"] = "1", ["Condition"] = "&&" }).ToString();
            // Read cell by cell, the Excel rows are the title "Filial F77", the header Numero that
            // the column map gives to NfNumero, and the single number 7701.
            var excel = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroAdmNfMercadoriaEmTransito/GetLnfNotaFiscalEntradaToExcel", "ana", "pw1", search, "Filial F77", "{\"NfNumero\":\"Numero\"}"));
            Assert.AreEqual(new[] { "Filial F77", "Numero", "7701" }, excel.SelectMany(r => r).ToArray());
            // The report export takes the same search and column map and returns rows as
            // LnfNotaFiscalEntrada objects.
            var report = Exports.ReportRows(Program.Host, "BeltaroAdmNfMercadoriaEmTransito/GetLnfNotaFiscalEntradaToReportXml", "ana", "pw1", "Transito", search, "Filial F77", "{\"NfNumero\":\"Numero\"}", "", "false");
            Assert.AreEqual(new long[] { 7701 }, report.Cast<LnfNotaFiscalEntrada>().Select(r => r.NfNumero).ToArray());
        }
    }
}

/*
 * Exercises the inbound-invoice receiving monitor through its domain service, its OData feed and
 * its report data source, all over one invoice that the one-time setup writes. The setup stores an
 * emitter, a branch, the invoice and two items: one with no fiscal item, and one whose slip lines
 * cover only part of its quantity. It keeps the invoice id in _nota for every test. Service
 * queries take a serialized one-expression entity search built by Search. The repeated-purpose
 * test adds its own invoice on the setup's branch, so it relies on the setup having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The receiving monitor of inbound invoices: its domain service, feed and report data source over an invoice being received.</summary>
    [TestFixture]
    public class RecebimentoNFMonitorTests
    {
        /// <summary>
        /// Id of the invoice written by the one-time setup, which the service, feed and report
        /// tests look up.
        /// </summary>
        private long _nota;

        [OneTimeSetUp]
        public void InsertAnInvoiceBeingReceived()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The emitter and branch are saved first so the emitter's generated id can be set
                // on the invoice. Branch 9301 is set by hand and is reused by the repeated-purpose
                // test.
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E93", RAZAO_SOCIAL_NOME_COMPLETO = "Emissor Monitor", CNPJ_CPF = "93444555000193", UF = "SP" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 9301, CODIGO_FILIAL = "E93", NOME_FILIAL = "Filial Monitor" });
                db.SaveChanges();
                // VALOR_TOTAL_NF of 300 equals the sum of the two item values, 100 and 200, and
                // the service test reads it back as both totals.
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 9301, ID_PFJ_EMISSOR = emissor.ID_PFJ, CNPJ_EMISSOR = "93444555000193", NF_NUMERO = 9301, NF_SERIE = "93", DATA_EMISSAO = new DateTime(2024, 12, 3), VALOR_TOTAL_NF = 300m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                // One item without any fiscal item, and one whose slip lines hold less than its quantity.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "SEM93", DESC_ITEM_FISCAL = "Sem cadastro", QTDE_ITEM = 1m, VALOR_ITEM = 100m });
                // This item names fiscal item 93 and has a quantity of 5.
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, EX_ID_ITEM_FISCAL = 93, COD_ITEM_FISCAL = "COM93", DESC_ITEM_FISCAL = "Com cadastro", QTDE_ITEM = 5m, VALOR_ITEM = 200m });
                db.SaveChanges();
                // The second item's only slip line covers 2 of its 5 units.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA, QTDE_ITEM = 2m, EX_ID_GALRALIO_PEDIDO_ITEM = 1 });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
            }
        }

        /// <summary>
        /// Builds one field == value expression and serializes it as a one-element list, the string
        /// form the service's search methods take. For example, entity LnfNotaFiscalItemEntrada,
        /// field IdNotaFiscalEntrada and the setup's id select that invoice's items.
        /// </summary>
        private static string Search(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void ServiceListsTheInvoiceWithItsItemsPendingStates()
        {
            using (var service = new MonitorRecebimentoNFDomainService(Program.Headers()))
            {
                // Single fails if number 9301 matches no invoice or more than one, so no other
                // test here may store an invoice with that number; the repeated-purpose test uses
                // 9302.
                var nota = service.GetLnfNotaFiscalEntradaByEntitySearch(Search("LnfNotaFiscalEntrada", "NfNumero", 9301L), "").Single();
                // Items are sorted by code so COM93 comes first and SEM93 second, whatever order
                // the service returns them in.
                var itens = service.GetLnfNotaFiscalItemEntradaByEntitySearch(Search("LnfNotaFiscalItemEntrada", "IdNotaFiscalEntrada", _nota), "").OrderBy(i => i.CodItemFiscal).ToList();
                // The items-without-fiscal-item query returns only SEM93, with that code as its
                // supplier reference and pending state 1.
                var semItem = service.GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(Search("LnfNotaFiscalItemEntradaSemItemFiscal", "IdNotaFiscalEntrada", _nota), "").Single();
                // 7: the slip lines (2) differ from the item's quantity (5); 8: no fiscal item at all.
                Assert.AreEqual(new object[] { _nota, 2, 300m, 300m, "COM93", (short)7, "SEM93", (short)8, "SEM93", (short)1 },
                    new object[] { nota.IdNotaFiscalEntrada, nota.QtdeItens, nota.ValorTotalNf, nota.ValorTotalProdutos, itens[0].CodItemFiscal, itens[0].LxPendencia, itens[1].CodItemFiscal, itens[1].LxPendencia, semItem.RefFornecedor, semItem.LxPendencia });
            }
        }

        /// <summary>The count of the items whose operation code carries two purposes counts those items, as their list shows them.</summary>
        [Test]
        public void TheRepeatedPurposeCountCountsTheItemsOfTheList()
        {
            long nota;
            using (var db = new BeltaroAdministrativo())
            {
                // The two operation-purpose rows share operation 1 and purpose 1, and differ only
                // in their ids and descriptions.
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9311, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Compra monitor", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9312, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Consumo monitor", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                var n = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 9301, CNPJ_EMISSOR = "93444555000193", NF_NUMERO = 9302, NF_SERIE = "93", DATA_EMISSAO = new DateTime(2024, 12, 4), VALOR_TOTAL_NF = 30m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                // Three items, two of them on 9311, all with the same CFOP; the invoice total of
                // 30 is three times the item value of 10.
                foreach (var finalidade in new[] { 9311, 9312, 9311 })
                    db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = n.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "F" + finalidade, DESC_ITEM_FISCAL = "Item", QTDE_ITEM = 1m, VALOR_ITEM = 10m, CFOP_SAIDA_RECEBIMENTO = "5102", ID_OPERACAO_FINALIDADE = finalidade });
                db.SaveChanges();
                nota = n.ID_NOTA_FISCAL_ENTRADA;
            }
            using (var service = new MonitorRecebimentoNFDomainService(Program.Headers()))
            {
                var search = Search("LnfNotaFiscalItemEntradaFinalidadeRepetida", "IdNotaFiscalEntrada", nota);
                // Page 0 with size 10 holds all three items, so the paged list and the counting
                // method must both give 3.
                Assert.AreEqual(3, service.GetPagedLnfNotaFiscalItemEntradaFinalidadeRepetida(search, 0, 10).Count());
                Assert.AreEqual(3, service.GetLnfNotaFiscalItemEntradaFinalidadeRepetidaCounting(search));
            }
        }

        [Test]
        public void FeedServesTheEmitterOfAnInvoice()
        {
            // The feed navigates from the setup's invoice to its supplier list, and the single row
            // must be the emitter saved in setup.
            var rows = Program.Get("BeltaroAdmNfMonitorRecebimentoNFOData/LnfNotaFiscalEntrada(" + _nota + ")/TbcFornecedorList");
            Assert.AreEqual(new object[] { "Emissor Monitor", "93444555000193" }, new object[] { (string)rows.Single()["RazaoSocialNomeCompleto"], (string)rows.Single()["CnpjCpf"] });
        }

        [Test]
        public void ReportListsTheInvoicesOfTheFilter()
        {
            // The report filter is a JSON array of one Field/Operator/Value object that names a
            // table-qualified column, unlike the service's serialized entity search.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO", ["Operator"] = "==", ["Value"] = 9301 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The token is the Authorization header that the other tests send.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The data source's method is non-public, so it is found by reflection with the
            // instance and non-public flags.
            var method = typeof(MonitorRecebimentoNFDataSource).GetMethod("GetLocalLnfNotaFiscalEntrada", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalEntrada>)method.Invoke(new MonitorRecebimentoNFDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { _nota, "93444555000193" }, new object[] { rows.Single().IdNotaFiscalEntrada, rows.Single().CnpjEmissor });
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps any exception the method throws; rethrowing the inner one makes
                // the test report the method's own failure.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Seeds one consigned inbound invoice with two physical returns against its item, then checks the
 * consignment screen from four entry points: the domain service's item, totals and emitted-invoice
 * queries, the use case's check of an operation id, and the report data source's private query
 * reached by reflection. The setup runs once and the tests only read its rows. The expected
 * balances therefore hold only while nothing else writes returns against item IF19. The constant
 * invoice number drives the shared search, and the stored id of the authorized return lets one
 * test find its row among every emitted invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.NotaFiscalConsignado;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The consignment screen: an inbound invoice of goods received on consignment (10 units), an authorized physical
    /// return of 3 and a return of 2 still being authorized, beside another consigned invoice (1902, 4 units), through its domain service and its report data source.
    /// </summary>
    [TestFixture]
    public class NotaFiscalConsignadoTests
    {
        /// <summary>
        /// Invoice 1901 is the searched one. Its neighbour is numbered 1902, so the equality search
        /// on this number must leave out that invoice's 4-unit item.
        /// </summary>
        private const long NumeroConsignada = 1901;
        /// <summary>
        /// Id of the status-8 return of 3 units, kept by the setup for the emitted-invoice
        /// assertion.
        /// </summary>
        private long _retornoAutorizado;

        [OneTimeSetUp]
        public void InsertAConsignmentAndItsReturns()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The consignment entry operation (1919, inferred for the test) is the one related to the physical return.
                db.LCF_OPERACAO_RELACIONADA.Add(new LCF_OPERACAO_RELACIONADA { ID_OPERACAO_FINALIDADE = 2400520, ID_OPERACAO_FINALIDADE_RELACIONADA = 1919 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2400520, ID_OPERACAO = 240, ID_FINALIDADE = 520, DESC_OPERACAO_FINALIDADE = "Retorno de mercadoria recebida em consig.Mercantil", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                // The consignor is the issuer of the consigned invoice and, in AddReturn, both
                // issuer and recipient of each return invoice.
                var consignante = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C19", RAZAO_SOCIAL_NOME_COMPLETO = "Consignante Ltda", NOME_FANTASIA_APELIDO = "Consignante", CNPJ_CPF = "19333222000119" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 1919, CODIGO_FILIAL = "F19", NOME_FILIAL = "Filial Consignado" });
                // Saving here gives the consignor its generated ID_PFJ before the invoice rows
                // reference it.
                db.SaveChanges();
                // Consigned invoice 1901 in branch 1919 (code F19 in the assertions), whose
                // 10-unit item is what both returns draw from.
                var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 1919, ID_PFJ_EMISSOR = consignante.ID_PFJ, NF_NUMERO = NumeroConsignada, NF_SERIE = "19", NF_DANFE_CHAVE = "K1901", DATA_EMISSAO = new DateTime(2024, 6, 3), ID_OPERACAO_FINALIDADE = 1919, CNPJ_EMISSOR = "19333222000119" });
                db.SaveChanges();
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IF19", DESC_ITEM_FISCAL = "Vestido", QTDE_ITEM = 10 });
                db.SaveChanges();
                var outra = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 1919, ID_PFJ_EMISSOR = consignante.ID_PFJ, NF_NUMERO = NumeroConsignada + 1, NF_SERIE = "19", NF_DANFE_CHAVE = "K1902", DATA_EMISSAO = new DateTime(2024, 6, 3), ID_OPERACAO_FINALIDADE = 1919, CNPJ_EMISSOR = "19333222000119" });
                db.SaveChanges();
                // This item is not saved here. The first SaveChanges inside AddReturn persists it
                // together with the return invoice.
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = outra.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IF29", DESC_ITEM_FISCAL = "Saia", QTDE_ITEM = 4 });
                // The returns are 3 units with status 8 and 2 units with status 5. Per the class
                // summary, the first is authorized and the second is still being authorized, which
                // leaves 10 - 3 - 2 = 5 to return.
                _retornoAutorizado = AddReturn(db, consignante.ID_PFJ, item.ID_NOTA_FISCAL_ITEM_ENTRADA, 1951, 8, 3);
                AddReturn(db, consignante.ID_PFJ, item.ID_NOTA_FISCAL_ITEM_ENTRADA, 1952, 5, 2);
            }
        }

        /// <summary>A physical return invoice with status and one item that returns quantity units of the consigned item.</summary>
        private static long AddReturn(BeltaroAdministrativo db, int destinatario, long itemEntrada, long numero, short status, decimal quantity)
        {
            // The return invoice uses return operation 2400520. It is saved first because its item
            // needs its generated id.
            var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 1919, ID_OPERACAO_FINALIDADE = 2400520, ID_PFJ_EMISSOR = destinatario, ID_PFJ_DESTINATARIO = destinatario, NF_NUMERO = numero, NF_SERIE = "19", DATA_EMISSAO = new DateTime(2024, 6, 20), LX_STATUS_NFE = status });
            db.SaveChanges();
            var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, DESC_ITEM_FISCAL = "Vestido", QTDE_ITEM = quantity });
            db.SaveChanges();
            // This row ties the return item to the consigned entry item with the returned
            // quantity, which is what makes the return count against that item.
            db.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(new LNF_NOTA_FISCAL_ITEM_RELACIONADA { ID_BELTARO = 1, LX_DOCTO_RELACIONADO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA = itemEntrada, QTDE_ITEM_RELACIONADA = quantity });
            db.SaveChanges();
            return saida.ID_NOTA_FISCAL_SAIDA;
        }

        /// <summary>The search of the screen's consigned items by the number of their invoice, as the client writes it (over the model).</summary>
        private static readonly string PorNumero = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO", ["Operator"] = "==", ["Value"] = NumeroConsignada }).ToString();

        /// <summary>The search as the screen's feed hands it on: parsed for the view, and as the client wrote it.</summary>
        private static string Parsed<T>() => EntitySearch.ParseFromJEntitySearch(typeof(T), PorNumero, false, false, false);

        [Test]
        public void ServiceListsTheConsignedItemWithItsBalanceTotalsAndReturns()
        {
            using (var service = new NotaFiscalConsignadoDomainService(Program.Headers()))
            {
                // The parsed search and its raw JSON are passed together. Single fails if the 1902
                // invoice's item also matched.
                var item = service.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(Parsed<LnfNotaFiscalItemEntrada>(), PorNumero).Single();
                // Worked balance: 10 consigned, 3 returned under status 8, and 2 under status 5
                // (shown as SaldoARetornarFisicoComErro). That leaves SaldoARetornarFisico = 10 -
                // 3 - 2 = 5.
                Assert.AreEqual(new object[] { "F19", "C19", 10m, 3m, 2m, 5m, new DateTime(2024, 7, 3) },
                    new object[] { item.CodigoFilial, item.CodigoPfjEmissor, item.QtdeItem, item.QtdeDevolvida, item.SaldoARetornarFisicoComErro, item.SaldoARetornarFisico, item.DataLimite });

                var total = service.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(Parsed<LnfNotaFiscalItemEntradaTotais>(), PorNumero).Single();
                Assert.AreEqual(new object[] { 10m, 3m, 5m }, new object[] { total.QtdeItemTotal, total.QtdeDevolvidaTotal, total.SaldoFisicoTotal });

                // A null search and empty JSON list every emitted invoice, so the row is picked by
                // the stored return id.
                var emitida = service.GetListaNotasEmitidasByEntitySearchNoAssociations(null, "").Single(n => n.IdNotaFiscal == _retornoAutorizado);
                // FillDetails loads the origin invoices through the service. The last check
                // expects the single origin to be consigned invoice 1901.
                emitida.FillDetails(service);
                Assert.AreEqual(new object[] { "F19", (short?)8, NumeroConsignada }, new object[] { emitida.CodigoFilial, emitida.LxStatusNfe, emitida.ListaNotasOrigemList.Single().NfNumero });
            }
        }

        [Test]
        public void AnEmptySkuConditionOnTheTotalsIsIgnored()
        {
            // The totals' filter skips a condition left empty instead of matching no SKU.
            var search = new EntitySearch("LnfNotaFiscalItemEntradaTotais");
            // A search is a flat sequence of Field, Operator and Value expressions; here the value
            // is the empty string.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, ""));
            using (var service = new NotaFiscalConsignadoDomainService(Program.Headers()))
            {
                // The search list is serialized as the first argument, and the raw JSON is left
                // empty.
                var totais = service.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), "").ToList();
                // If the empty condition matched no SKU, Single would throw. Finding IF19 with
                // balance 5 shows the condition was skipped.
                Assert.AreEqual(5m, totais.Single(t => t.CodSku == "IF19").SaldoFisicoTotal);
            }
        }

        [Test]
        public void TheConsignmentQueryRefusesAnOperationWithoutId()
        {
            var response = new Beltaro.Adm.NF.BV.UseCase.SaidaConsignadoUseCase().ConsultarNotasFiscaisDeConsignado(new List<int> { 0 });
            // The message asks for a valid IdOperacaoFinalidade, and it must be the only error.
            Assert.AreEqual(new object[] { false, "É Necessário passar um IdOperacaoFinalidade válido!" }, new object[] { response.Success, response.ValidationSummary.Errors.Single().ErrorMessage });
        }

        [Test]
        public void ReportListsTheConsignedItemOfTheFilter()
        {
            var definition = new Telerik.Reporting.Report();
            // The search and the caller's Authorization header are passed as named report
            // parameters, which reach the private method through the processing report.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = PorNumero });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The query method is private, so it is found by reflection. If it were renamed,
            // GetMethod would return null and Invoke would throw.
            var method = typeof(NotaFiscalConsignadoDataSource).GetMethod("GetLocalLnfNotaFiscalItemEntrada", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalItemEntrada>)method.Invoke(new NotaFiscalConsignadoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual("K1901", rows.Single().NfDanfeChave);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps the method's exception in TargetInvocationException. Rethrowing the
                // inner one reports the data source's own error.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Seeds one inbound invoice with one item and one share of each kind, then reads them three ways.
 * The domain service loads the invoice and fills its item and share lists. The OData feed
 * navigates from the item to its shares. The report data source's non-public method is called by
 * reflection with a Telerik report that carries a filter and the Basic credential. Each path must
 * return exactly one row, checked with Single, with the codes and values the setup stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The split of an inbound invoice and of its items across branch, account and result centre: domain service, feed and report data source.</summary>
    [TestFixture]
    public class RateioNotaFiscalEntradaTests
    {
        /// <summary>
        /// Keys the setup generates, used by every test to reach the seeded rows.
        /// </summary>
        private long _nota;
        private long _item;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithItsShares()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch's person row is inserted first; its generated ID_PFJ serves as the
                // branch key and as the invoice's ID_FILIAL_PFJ.
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F91", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Rateio", CNPJ_CPF = "11222333000191" });
                var tipo = db.FIN_CONTA_TIPO.Add(new FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "D91", DESC_CONTA_TIPO_FINANCEIRA = "Despesas" });
                // Fills the person and account-type keys needed by the branch and the account.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F91", NOME_FILIAL = "Filial Rateio" });
                var conta = db.FIN_CONTA.Add(new FIN_CONTA { ID_BELTARO = 1, ID_CONTA_TIPO_FINANCEIRA = tipo.ID_CONTA_TIPO_FINANCEIRA, CONTA_FINANCEIRA = "3.91", DESC_CONTA_FINANCEIRA = "Material de consumo" });
                var centro = db.CTB_CENTRO_RESULTADO.Add(new CTB_CENTRO_RESULTADO { ID_BELTARO = 1, COD_CENTRO_RESULTADO = "CR91", DESC_CENTRO_RESULTADO = "Administrativo" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, NF_NUMERO = 9101, NF_SERIE = "91", DATA_EMISSAO = new DateTime(2024, 12, 2), VALOR_TOTAL_NF = 500m, LX_STATUS_RECEBIMENTO = 1 });
                // Saves the branch, account, centre and invoice, so the item and the invoice share
                // can take their keys.
                db.SaveChanges();
                // Item total as the service reports it: 450 + 60 freight - 10 discount = 500. The
                // first test asserts that figure as ValorTotal.
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IT91", DESC_ITEM_FISCAL = "Papel", QTDE_ITEM = 5m, VALOR_ITEM = 450m, VALOR_FRETE = 60m, VALOR_DESCONTO_ITEM = 10m });
                db.LNF_NOTA_FISCAL_RATEIO.Add(new LNF_NOTA_FISCAL_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, ID_FILIAL_PFJ = filial.ID_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO = 100m, VALOR_RATEIO = 500m });
                db.SaveChanges();
                // 40% of the 500 item total is 200.
                db.LNF_NOTA_FISCAL_ITEM_RATEIO.Add(new LNF_NOTA_FISCAL_ITEM_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA, ID_FILIAL_PFJ = filial.ID_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO_ITEM = 40m, VALOR_RATEIO_ITEM = 200m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
                _item = item.ID_NOTA_FISCAL_ITEM_ENTRADA;
            }
        }

        [Test]
        public void ServiceReadsTheInvoiceWithItsItemSharesAndInvoiceShare()
        {
            using (var service = new RateioNotaFiscalEntradaDomainService(Program.Headers()))
            {
                var nota = service.GetLnfNotaFiscalEntradaByKey(_nota);
                // FillDetails fills the item and share lists on the entity returned by key; the
                // three Single calls below read those lists.
                nota.FillDetails(service);
                var item = nota.LnfNotaFiscalItemEntradaList.Single();
                var itemRateio = item.LnfNotaFiscalItemRateioList.Single();
                var rateio = nota.LnfNotaFiscalRateioList.Single();
                // The expected values include the branch code F91, the account 3.91 and the centre
                // CR91, which are joined in from the rows the shares reference. The number is
                // compared as a long, hence 9101L.
                Assert.AreEqual(new object[] { 9101L, "Papel", 500m, "F91", "3.91", "CR91", 200m, "Material de consumo", 500m },
                    new object[] { nota.NfNumero, item.DescItemFiscal, item.ValorTotal, itemRateio.CodigoFilial, itemRateio.ContaFinanceira, itemRateio.CodCentroResultado, itemRateio.ValorRateioItem, rateio.DescContaFinanceira, rateio.ValorRateio });
            }
        }

        [Test]
        public void FeedServesTheSharesOfAnItem()
        {
            // The path goes from the item entity to its share list; Get returns the feed's "value"
            // rows.
            var rows = Program.Get("BeltaroAdmNfRateioNotaFiscalEntradaOData/LnfNotaFiscalItemEntrada(" + _item + ")/LnfNotaFiscalItemRateioList");
            // The JSON number is read as a decimal to compare with the 40 stored in the setup.
            Assert.AreEqual(40m, (decimal)rows.Single()["PercentualRateioItem"]);
        }

        [Test]
        public void ReportListsTheItemSharesOfTheFilterWithTheirInvoice()
        {
            // One condition in the filter format the data source parses, selecting the seeded item
            // by its key.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", ["Operator"] = "==", ["Value"] = _item }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The data source gets the whole "Basic ..." header value as its authorization token.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetMethod returns null if no non-public instance method has this name, and Invoke
            // below would then throw.
            var method = typeof(RateioNotaFiscalEntradaDataSource).GetMethod("GetLocalLnfNotaFiscalItemRateioParentComposition", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // ToList runs the whole query inside the try, so errors from deferred execution
                // are unwrapped too.
                var rows = ((IEnumerable<LnfNotaFiscalItemRateioParentComposition>)method.Invoke(new RateioNotaFiscalEntradaDataSource(), new object[] { report })).ToList();
                // The expected branch name "Filial Rateio" is stored on both the person row and
                // the branch row.
                Assert.AreEqual(new object[] { 9101L, "IT91", "Filial Rateio", 200m }, new object[] { rows.Single().NfNumero, rows.Single().CodItemFiscal, rows.Single().NomeFilial, rows.Single().ValorRateioItem });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception so the failure shows it rather than the
                // reflection wrapper; its stack trace restarts here.
                throw e.InnerException;
            }
        }
    }
}

/*
 * Seeds one outbound invoice with one item, one invoice share and one item share, and checks three
 * readers against them. The domain service loads the invoice by key and fills its lists. The OData
 * feed navigates from the item to its shares. The report data source's non-public method is
 * invoked by reflection with a Telerik report holding a filter and the Basic credential. Every
 * reader must yield exactly one row per list, with the codes and amounts inserted here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.RateioNotaFiscalSaida;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The split of an outbound invoice and of its items across branch, account and result centre: domain service, feed and report data source.</summary>
    [TestFixture]
    public class RateioNotaFiscalSaidaTests
    {
        /// <summary>
        /// Generated keys of the outbound invoice and its item, shared by the three tests.
        /// </summary>
        private long _nota;
        private long _item;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithItsShares()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var tipo = db.FIN_CONTA_TIPO.Add(new FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "R94", DESC_CONTA_TIPO_FINANCEIRA = "Receitas" });
                // The account type's key must exist before the account that references it is
                // added.
                db.SaveChanges();
                // The branch takes the explicit key 9401, used as the invoice's branch and issuer.
                var filial = db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 9401, CODIGO_FILIAL = "F94", NOME_FILIAL = "Filial Rateio Saida" });
                var conta = db.FIN_CONTA.Add(new FIN_CONTA { ID_BELTARO = 1, ID_CONTA_TIPO_FINANCEIRA = tipo.ID_CONTA_TIPO_FINANCEIRA, CONTA_FINANCEIRA = "4.94", DESC_CONTA_FINANCEIRA = "Venda de mercadorias" });
                var centro = db.CTB_CENTRO_RESULTADO.Add(new CTB_CENTRO_RESULTADO { ID_BELTARO = 1, COD_CENTRO_RESULTADO = "CR94", DESC_CENTRO_RESULTADO = "Comercial" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 9494, ID_PFJ_EMISSOR = filial.ID_FILIAL_PFJ, ID_PFJ_DESTINATARIO = 9402, NF_NUMERO = 9401, NF_SERIE = "94", DATA_EMISSAO = new DateTime(2024, 12, 4), VALOR_TOTAL_NF = 300m });
                // The invoice key is filled here, for the item and the invoice share.
                db.SaveChanges();
                // ValorTotal in the service check is 280 + 30 freight - 10 discount = 300.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 9494, COD_ITEM_FISCAL = "IT94", DESC_ITEM_FISCAL = "Caneta", QTDE_ITEM = 3m, VALOR_ITEM = 280m, VALOR_FRETE = 30m, VALOR_DESCONTO_ITEM = 10m });
                db.LNF_NOTA_FISCAL_RATEIO.Add(new LNF_NOTA_FISCAL_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO = 100m, VALOR_RATEIO = 300m });
                db.SaveChanges();
                // 25% of the 300 item total gives 75.
                db.LNF_NOTA_FISCAL_ITEM_RATEIO.Add(new LNF_NOTA_FISCAL_ITEM_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO_ITEM = 25m, VALOR_RATEIO_ITEM = 75m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
                _item = item.ID_NOTA_FISCAL_ITEM_SAIDA;
            }
        }

        [Test]
        public void ServiceReadsTheInvoiceWithItsItemSharesAndInvoiceShare()
        {
            using (var service = new RateioNotaFiscalSaidaDomainService(Program.Headers()))
            {
                var nota = service.GetLnfNotaFiscalSaidaByKey(_nota);
                // Loads the item and share lists that the Single calls below read from.
                nota.FillDetails(service);
                var item = nota.LnfNotaFiscalItemSaidaList.Single();
                var itemRateio = item.LnfNotaFiscalItemRateioList.Single();
                var rateio = nota.LnfNotaFiscalRateioList.Single();
                // The joined branch code, account and centre (F94, 4.94, CR94) come from the rows
                // that the shares point to.
                Assert.AreEqual(new object[] { 9401L, "Caneta", 300m, "F94", "4.94", "CR94", 75m, "Venda de mercadorias", 300m },
                    new object[] { nota.NfNumero, item.DescItemFiscal, item.ValorTotal, itemRateio.CodigoFilial, itemRateio.ContaFinanceira, itemRateio.CodCentroResultado, itemRateio.ValorRateioItem, rateio.DescContaFinanceira, rateio.ValorRateio });
            }
        }

        [Test]
        public void FeedServesTheSharesOfAnItem()
        {
            // Item key in parentheses, then the navigation to its share list.
            var rows = Program.Get("BeltaroAdmNfRateioNotaFiscalSaidaOData/LnfNotaFiscalItemSaida(" + _item + ")/LnfNotaFiscalItemRateioList");
            Assert.AreEqual(25m, (decimal)rows.Single()["PercentualRateioItem"]);
        }

        [Test]
        public void ReportListsTheItemSharesOfTheFilterWithTheirInvoice()
        {
            // Filter on the item share's path to the outbound item's key, the same format as the
            // inbound report test.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_ITEM_SAIDA", ["Operator"] = "==", ["Value"] = _item }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // A processing report built from the definition, whose parameters the data source
            // method reads.
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // Reflection is used because the method is non-public; it yields null if the name does
            // not match.
            var method = typeof(RateioNotaFiscalSaidaDataSource).GetMethod("GetLocalLnfNotaFiscalItemRateioParentComposition", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The query is materialized inside the try so that any exception it throws reaches
                // the catch.
                var rows = ((IEnumerable<LnfNotaFiscalItemRateioParentComposition>)method.Invoke(new RateioNotaFiscalSaidaDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { 9401L, "IT94", "Filial Rateio Saida", 75m }, new object[] { rows.Single().NfNumero, rows.Single().CodItemFiscal, rows.Single().NomeFilial, rows.Single().ValorRateioItem });
            }
            catch (TargetInvocationException e)
            {
                // Surfaces the exception the data source threw instead of
                // TargetInvocationException.
                throw e.InnerException;
            }
        }
    }
}

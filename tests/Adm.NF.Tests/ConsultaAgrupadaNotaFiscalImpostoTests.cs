/*
 * Seeds one branch's outgoing and incoming invoices with their tax rows, then reads the grouped
 * tax query through each way it is served: the domain service with an EntitySearch, the screen
 * controller and the OData feed over HTTP, and the report data source's non-public loader called
 * by reflection. The one-time setup writes the rows once for all four tests, and each test reads
 * them back with its own filter. The expected sums follow from the seeded taxes: the two outgoing
 * items share CFOP 5.182 and rate 18, so they fold into one row, and the incoming item gives a
 * second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The grouped tax query: domain service, controller, feed and report data source over the taxes of a branch's invoices.</summary>
    [TestFixture]
    public class ConsultaAgrupadaNotaFiscalImpostoTests
    {
        [OneTimeSetUp]
        public void InsertTheTaxesOfABranchsInvoices()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch's municipality and, below, the operation-purpose's description are
                // asserted on the outgoing row as MunicipioFilial and DescOperacaoFinalidade.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F82", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Campo Ltda", CNPJ_CPF = "82111222000182", MUNICIPIO = "Campinas", UF = "SP", INDICA_FILIAL = true });
                var fornecedor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "S82", RAZAO_SOCIAL_NOME_COMPLETO = "Fornecedor Campo SA", CNPJ_CPF = "82999888000182" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9282, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda agrupada", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_ORIGEM_MERCADORIA.Add(new LCF_ORIGEM_MERCADORIA { ID_ORIGEM_MERCADORIA = 82, ID_PAIS = 1, COD_ORIGEM_MERCADORIA = "8", DESC_ORIGEM_MERCADORIA = "Nacional 82", INDICA_ORIGEM_NACIONAL = true });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 82, ID_PAIS = 1, COD_IMPOSTO = "IC82", DESC_IMPOSTO = "ICMS agrupado", NOME_TECNICO = "IC82", COD_IMPOSTO_XML = "ICMS", LX_INCIDENCIA = 1, NRO_CASAS_DECIMAIS = 2, LX_TIPO_APURACAO = 1, LX_FORMULA_IMPOSTO = 1 });
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 5182, ID_PAIS = 1, COD_CFOP = "5.182", DESC_CFOP = "Venda 82" });
                db.LCF_CODIGO_FISCAL_OPERACAO.Add(new LCF_CODIGO_FISCAL_OPERACAO { ID_CFOP = 1182, ID_PAIS = 1, COD_CFOP = "1.182", DESC_CFOP = "Compra 82" });
                // Saved here because the branch and invoices below read pfj.ID_PFJ and
                // fornecedor.ID_PFJ, which hold the generated ids only after the save; the same
                // order repeats for invoices before items and items before tax rows.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F82", NOME_FILIAL = "Filial Campo" });
                var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_OPERACAO_FINALIDADE = 9282, ID_PFJ_EMISSOR = pfj.ID_PFJ, ID_PFJ_DESTINATARIO = fornecedor.ID_PFJ, NF_NUMERO = 8201, NF_SERIE = "82", DATA_EMISSAO = new DateTime(2024, 8, 1) });
                var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_PFJ_EMISSOR = fornecedor.ID_PFJ, NF_NUMERO = 8202, NF_SERIE = "82", DATA_EMISSAO = new DateTime(2024, 8, 1), LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                // Camisa and Calca share CFOP, origin and, through their tax rows, rate 18, which
                // is what lets the query merge them.
                var camisa = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, ID_CFOP = 5182, ID_ORIGEM_MERCADORIA = 82, DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 1, VALOR_ITEM = 100m });
                var calca = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, ID_CFOP = 5182, ID_ORIGEM_MERCADORIA = 82, DESC_ITEM_FISCAL = "Calca", QTDE_ITEM = 1, VALOR_ITEM = 50m });
                var tecido = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, ID_CFOP_ENTRADA = 1182, ID_ORIGEM_MERCADORIA = 82, DESC_ITEM_FISCAL = "Tecido", QTDE_ITEM = 2 });
                db.SaveChanges();
                // Outgoing taxes are 18 on 100 and 9 on 50, which group to base 150 and tax 27;
                // the incoming tax is 4.8 on a base of 40 at 12.
                db.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = camisa.ID_NOTA_FISCAL_ITEM_SAIDA, ID_IMPOSTO = 82, VALOR_BASE_IMPOSTO = 100m, ALIQUOTA_IMPOSTO = 18m, VALOR_IMPOSTO = 18m });
                db.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = calca.ID_NOTA_FISCAL_ITEM_SAIDA, ID_IMPOSTO = 82, VALOR_BASE_IMPOSTO = 50m, ALIQUOTA_IMPOSTO = 18m, VALOR_IMPOSTO = 9m });
                db.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_ENTRADA = tecido.ID_NOTA_FISCAL_ITEM_ENTRADA, ID_IMPOSTO = 82, VALOR_BASE_IMPOSTO = 40m, ALIQUOTA_IMPOSTO = 12m, VALOR_IMPOSTO = 4.8m });
                db.SaveChanges();
            }
        }

        [Test]
        public void ServiceSumsTheTaxesOfTheBranchByInvoiceTypeAndRate()
        {
            // The EntitySearch names the view's property, CodigoFilial, whereas the JSON searches
            // of the other tests use table-qualified column names.
            var search = new EntitySearch("WLnfNotaFiscalImposto");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilial"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "F82"));
            using (var service = new ConsultaAgrupadaNotaFiscalImpostoDomainService(Program.Headers()))
            {
                // The search list is serialized to text for the first argument, the second is
                // passed empty; sorting by LxTipoNf puts the incoming row, type 1, before the
                // outgoing one, type 2.
                var rows = service.GetWLnfNotaFiscalImpostoByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), "").ToList().OrderBy(r => r.LxTipoNf).ToList();
                // Incoming values land in the Entrada columns, and ValorImpostoSaida is expected
                // to be 0, not null.
                Assert.AreEqual(new object[] { (byte)1, "1.182", 12m, 40m, 4.8m, 0m }, new object[] { rows[0].LxTipoNf, rows[0].CodCfop, rows[0].AliquotaImposto, rows[0].ValorBaseImpostoEntrada, rows[0].ValorImpostoEntrada, rows[0].ValorImpostoSaida });
                Assert.AreEqual(new object[] { (byte)2, "5.182", 18m, 150m, 27m, 0m, "Campinas", "Venda agrupada" }, new object[] { rows[1].LxTipoNf, rows[1].CodCfop, rows[1].AliquotaImposto, rows[1].ValorBaseImpostoSaida, rows[1].ValorImpostoSaida, rows[1].ValorImpostoEntrada, rows[1].MunicipioFilial, rows[1].DescOperacaoFinalidade });
                // Exactly two rows shows the two outgoing items were grouped rather than listed
                // apart.
                Assert.AreEqual(2, rows.Count);
            }
        }

        [Test]
        public void ScreenListsTheTaxesOfTheSearch()
        {
            // The controller takes the search as a JSON array of field, operator and value,
            // URL-encoded into the jEntitySearch query parameter.
            var search = new JArray(new JObject { ["Field"] = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_CFOP", ["Operator"] = "==", ["Value"] = "5.182" }).ToString();
            var rows = Program.Get("BeltaroAdmNfConsultaAgrupadaNotaFiscalImposto/GetWLnfNotaFiscalImpostoByEntitySearchNoAssociations?jEntitySearch=" + WebUtility.UrlEncode(search));
            // Single expects one row for CFOP 5.182; its 27 is 18 plus 9 from the two outgoing
            // items.
            Assert.AreEqual(27m, (decimal)rows.Single()["ValorImpostoSaida"]);
        }

        [Test]
        public void FeedServesTheTaxes()
        {
            // The feed is read unfiltered, so the row is picked by CFOP; Single fails if that code
            // appears in more than one row.
            var rows = Program.Get("BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoOData/WLnfNotaFiscalImposto");
            Assert.AreEqual(4.8m, (decimal)rows.Single(r => (string)r["CodCfop"] == "1.182")["ValorImpostoEntrada"]);
        }

        [Test]
        public void ReportListsTheTaxesOfTheFilter()
        {
            var filter = new JArray(new JObject { ["Field"] = "W_LNF_NOTA_FISCAL_IMPOSTO.COD_IMPOSTO", ["Operator"] = "==", ["Value"] = "IC82" }).ToString();
            // The report definition gets two parameters: the filter as JqueryExpression and the
            // caller's Authorization header as AuthorizationToken.
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetLocalWLnfNotaFiscalImposto is a non-public instance method, so it is reached by
            // reflection with the processing report as its only argument.
            var method = typeof(ConsultaAgrupadaNotaFiscalImpostoDataSource).GetMethod("GetLocalWLnfNotaFiscalImposto", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<WLnfNotaFiscalImposto>)method.Invoke(new ConsultaAgrupadaNotaFiscalImpostoDataSource(), new object[] { report })).ToList();
                // The filter is on the tax code alone, so both directions come back: 1.182 from
                // the incoming item and 5.182 from the outgoing ones.
                Assert.AreEqual(new[] { "1.182", "5.182" }, rows.Select(r => r.CodCfop).OrderBy(c => c).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps whatever the method throws; rethrowing the inner exception
                // makes the test report the data source's own error.
                throw e.InnerException;
            }
        }
    }
}

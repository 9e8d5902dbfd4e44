/*
 * Seeds one branch's outgoing and incoming invoices and reads the grouped invoice query back
 * through the domain service, the screen controller, the OData feed and the report data source's
 * non-public loader. Setup runs once, and each test filters the same two invoices its own way: by
 * branch code, by invoice number or not at all. The assertions pin how values split by direction:
 * each row fills the total of its own direction and leaves the other at 0, and carries lookups
 * from the branch, the counterpart and the document type's fiscal model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The grouped invoice query: domain service, controller, feed and report data source over a branch's invoices.</summary>
    [TestFixture]
    public class ConsultaAgrupadaNotaFiscalTests
    {
        [OneTimeSetUp]
        public void InsertAnOutgoingAndAnIncomingInvoiceOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch's municipality and the client's trade name and municipality are
                // expected on the outgoing row as MunicipioFilial, NomeFantasiaApelidoDestinatario
                // and MunicipioDestinatario.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F83", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Rio Ltda", NOME_FANTASIA_APELIDO = "Rio", CNPJ_CPF = "83111222000183", MUNICIPIO = "Niteroi", UF = "RJ", INDICA_FILIAL = true });
                var cliente = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C83", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Rio SA", NOME_FANTASIA_APELIDO = "Cliente Rio", CNPJ_CPF = "83999888000183", MUNICIPIO = "Petropolis", UF = "RJ" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9383, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda Rio", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                // Document type 83 points to fiscal model 83; the outgoing invoice uses that type,
                // so its row should show CodModeloFiscal "83".
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 83, ID_PAIS = 1, COD_MODELO_FISCAL = "83", DESC_MODELO_FISCAL = "Modelo 83" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 83, SIGLA_DOCUMENTO_TIPO = "M83", DESC_DOCUMENTO_TIPO = "Modelo 83", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 83 });
                // Saves the parties and lookups first, since the branch and invoices read
                // pfj.ID_PFJ and cliente.ID_PFJ, which hold the generated ids only after the save.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F83", NOME_FILIAL = "Filial Rio" });
                // Outgoing invoice 8301 totals 230 with 30 of freight, expected back as
                // ValorTotalNfSaida and ValorFreteSaida.
                db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 83, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_OPERACAO_FINALIDADE = 9383, ID_PFJ_EMISSOR = pfj.ID_PFJ, ID_PFJ_DESTINATARIO = cliente.ID_PFJ, NF_NUMERO = 8301, NF_SERIE = "83", DATA_EMISSAO = new DateTime(2024, 9, 2), VALOR_TOTAL_NF = 230m, VALOR_FRETE = 30m, LX_STATUS_NFE = 8 });
                // Incoming invoice 8302 is issued by the client and totals 75; its receipt status
                // 3 and issuer code C83 are asserted on its row.
                db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_OPERACAO_FINALIDADE = 9383, ID_PFJ_EMISSOR = cliente.ID_PFJ, ID_PFJ_DESTINATARIO = pfj.ID_PFJ, NF_NUMERO = 8302, NF_SERIE = "83", DATA_EMISSAO = new DateTime(2024, 9, 3), VALOR_TOTAL_NF = 75m, LX_STATUS_RECEBIMENTO = 3 });
                db.SaveChanges();
            }
        }

        [Test]
        public void ServiceListsTheBranchsInvoicesWithTheirValuesByDirection()
        {
            var search = new EntitySearch("WLnfNotaFiscal");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoFilial"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "F83"));
            using (var service = new ConsultaAgrupadaNotaFiscalDomainService(Program.Headers()))
            {
                // Ordering by NfNumero puts outgoing 8301 first and incoming 8302 second.
                var rows = service.GetWLnfNotaFiscalByEntitySearch(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }), "").ToList().OrderBy(r => r.NfNumero).ToList();
                // Outgoing row: LxTipoNf 2, with ValorTotalNfEntrada 0 because the total goes only
                // to the Saida column.
                Assert.AreEqual(new object[] { (byte)2, 230m, 30m, 0m, "Cliente Rio", "Petropolis", (short?)8, "Niteroi", "83" }, new object[] { rows[0].LxTipoNf, rows[0].ValorTotalNfSaida, rows[0].ValorFreteSaida, rows[0].ValorTotalNfEntrada, rows[0].NomeFantasiaApelidoDestinatario, rows[0].MunicipioDestinatario, rows[0].LxStatusNfe, rows[0].MunicipioFilial, rows[0].CodModeloFiscal });
                // The incoming row mirrors it: LxTipoNf 1, with ValorTotalNfSaida 0.
                Assert.AreEqual(new object[] { (byte)1, 75m, 0m, (byte?)3, "C83" }, new object[] { rows[1].LxTipoNf, rows[1].ValorTotalNfEntrada, rows[1].ValorTotalNfSaida, rows[1].LxStatusRecebimento, rows[1].CodigoPfjEmissor });
                Assert.AreEqual(2, rows.Count);
            }
        }

        [Test]
        public void ScreenListsTheInvoicesOfTheSearch()
        {
            // The invoice number is sent as a JSON number, not a string, and the answer must hold
            // exactly this invoice.
            var search = new JArray(new JObject { ["Field"] = "W_LNF_NOTA_FISCAL.NF_NUMERO", ["Operator"] = "==", ["Value"] = 8302 }).ToString();
            var rows = Program.Get("BeltaroAdmNfConsultaAgrupadaNotaFiscal/GetWLnfNotaFiscalByEntitySearchNoAssociations?jEntitySearch=" + WebUtility.UrlEncode(search));
            Assert.AreEqual(75m, (decimal)rows.Single()["ValorTotalNfEntrada"]);
        }

        [Test]
        public void FeedServesTheInvoices()
        {
            var rows = Program.Get("BeltaroAdmNfConsultaAgrupadaNotaFiscalOData/WLnfNotaFiscal");
            // The feed is read unfiltered; the row is picked by number, and Single fails if 8301
            // appears more than once.
            Assert.AreEqual(230m, (decimal)rows.Single(r => (long?)r["NfNumero"] == 8301)["ValorTotalNfSaida"]);
        }

        [Test]
        public void ReportListsTheInvoicesOfTheFilter()
        {
            var filter = new JArray(new JObject { ["Field"] = "W_LNF_NOTA_FISCAL.CODIGO_FILIAL", ["Operator"] = "==", ["Value"] = "F83" }).ToString();
            var definition = new Telerik.Reporting.Report();
            // The filter travels as JqueryExpression and the caller's Authorization header as
            // AuthorizationToken, both on the report definition.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ConsultaAgrupadaNotaFiscalDataSource).GetMethod("GetLocalWLnfNotaFiscal", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<WLnfNotaFiscal>)method.Invoke(new ConsultaAgrupadaNotaFiscalDataSource(), new object[] { report })).ToList();
                // Filtering by branch code F83 returns both directions, so both invoice numbers
                // come back.
                Assert.AreEqual(new long?[] { 8301, 8302 }, rows.Select(r => r.NfNumero).OrderBy(n => n).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the data source's own exception fails the
                // test.
                throw e.InnerException;
            }
        }
    }
}

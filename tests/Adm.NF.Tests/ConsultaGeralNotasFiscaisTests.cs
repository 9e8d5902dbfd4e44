/*
 * Checks the general invoice query, which lists invoices and voided number ranges as rows of one
 * type, through the domain service, the Web API screen, the OData feed and the report data source.
 * The one-time setup inserts a branch party and a customer, an operation purpose, a fiscal model
 * with its document type and series, one cancelled outgoing invoice with a correction letter, and
 * a voided range 8102 to 8105 for the branch. Saves are staged so generated ids exist before other
 * rows reference them. Search builds the serialized entity search the service takes, while the
 * screen and report tests send a JSON filter with table-qualified column names instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The general invoice query: domain service, feed and report data source over invoices, correction letters and voided ranges.</summary>
    [TestFixture]
    public class ConsultaGeralNotasFiscaisTests
    {
        /// <summary>
        /// Header id of invoice 8101; the service, feed and report tests expect it as the row's
        /// IdNotaFiscal.
        /// </summary>
        private long _nota;
        /// <summary>
        /// Id of the voided range; its row is expected with IdNotaFiscal equal to this id negated,
        /// e.g. range 7 would show as -7.
        /// </summary>
        private int _inutilizacao;

        [OneTimeSetUp]
        public void InsertACancelledInvoiceWithALetterAndAVoidedRange()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "G81", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Serra Ltda", NOME_FANTASIA_APELIDO = "Serra", CNPJ_CPF = "81222333000181", INDICA_FILIAL = true });
                var destinatario = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C82", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Vale SA", CNPJ_CPF = "82333444000182" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 9181, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Venda consulta geral", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 81, ID_PAIS = 1, COD_MODELO_FISCAL = "81", DESC_MODELO_FISCAL = "Modelo 81" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 81, SIGLA_DOCUMENTO_TIPO = "M81", DESC_DOCUMENTO_TIPO = "Modelo 81", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 81 });
                // The first save gives the branch party its id, which the branch, the invoice and
                // the voided range all reference, and stores the document type the series needs.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, CODIGO_FILIAL = "G81", NOME_FILIAL = "Filial Serra" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 81, ID_MODELO_FISCAL = 81, COD_SERIE = "81", DESC_SERIE = "Serie 81" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 9181, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = destinatario.ID_PFJ, NF_NUMERO = 8101, NF_SERIE = "81", DATA_EMISSAO = new DateTime(2024, 7, 1), VALOR_TOTAL_NF = 150m, LX_STATUS_NFE = 11, MOTIVO_CANCELAMENTO = "Erro de digitacao", PROTOCOLO_CANCELAMENTO = "135240000000081" });
                // This save fills the invoice id for its correction letter and the series id for
                // the voided range.
                db.SaveChanges();
                db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, EMISSAO = new DateTime(2024, 7, 2), ITEM_EVENTO = 1, CORRECAO = "Corrige o endereco", LX_STATUS_CC = 3 });
                var inutilizacao = db.LNF_INUTILIZACAO.Add(new LNF_INUTILIZACAO { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, NF_INICIAL = 8102, NF_FINAL = 8105, DATA_EMISSAO = new DateTime(2024, 7, 3), LX_STATUS_INUTILIZACAO = 3, PROTOCOLO_INUTILIZACAO = "135240000000082", JUSTIFICATIVA = "Salto de numeracao na serie" });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
                _inutilizacao = inutilizacao.ID_INUTILIZACAO;
            }
        }

        /// <summary>
        /// Builds one Field == Value expression on WGeralNotasEInutilizacoes and serializes it as a
        /// one-element list; e.g. Search("NfNumero", 8101L) is expected to match invoice 8101 only.
        /// </summary>
        private static string Search(string field, object value)
        {
            var search = new EntitySearch("WGeralNotasEInutilizacoes");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void ServiceListsTheInvoiceWithItsPartiesAndItsLetter()
        {
            using (var service = new ConsultaGeralNotasFiscaisDomainService(Program.Headers()))
            {
                // Single expects exactly one row for number 8101 among invoices and voided ranges.
                var nota = service.GetWGeralNotasEInutilizacoesByEntitySearch(Search("NfNumero", 8101L), "").Single();
                // Emitter name, recipient document, purpose description and total come from the
                // joined party and purpose rows; QtdeItem is 0 because no items were inserted,
                // IndicaExisteCce is true from the letter, and the cancellation reason fills
                // JustCancelamentoInutilizacao.
                Assert.AreEqual(new object[] { _nota, (byte?)2, "Filial Serra Ltda", "82333444000182", "Venda consulta geral", 150m, 0, true, "Erro de digitacao" },
                    new object[] { nota.IdNotaFiscal, nota.TipoNf, nota.EmissorRazaoSocialNomeCompleto, nota.DestCnpjCpf, nota.DescOperacaoFinalidade, nota.ValorTotalNf, nota.QtdeItem, nota.IndicaExisteCce, nota.JustCancelamentoInutilizacao });
                // Loads the correction letters; the letter saved with status 3 is expected to show
                // the name Autorizada.
                nota.FillDetails(service);
                var carta = nota.WCartaCorrecaoList.Single();
                Assert.AreEqual(new object[] { "Corrige o endereco", "Autorizada" }, new object[] { carta.Correcao, carta.LxStatusCcName });
            }
        }

        [Test]
        public void ScreenListsAVoidedRangeUnderItsBranch()
        {
            var search = new JArray(new JObject { ["Field"] = "W_GERAL_NOTAS_E_INUTILIZACOES.PROTOCOLO_INUTILIZACAO", ["Operator"] = "==", ["Value"] = "135240000000082" }).ToString();
            // The filter travels as the jEntitySearch query value, so it is URL-encoded; this
            // action returns rows without associations.
            var faixa = Program.Get("BeltaroAdmNfConsultaGeralNotasFiscais/GetWGeralNotasEInutilizacoesByEntitySearchNoAssociations?jEntitySearch=" + WebUtility.UrlEncode(search)).Single();
            // A voided range is expected with its negated id, first and last numbers, the series
            // code, the branch's document as emitter, its justification and no letter.
            Assert.AreEqual(new object[] { -(long)_inutilizacao, 8102L, 8105L, "81", "81222333000181", "Salto de numeracao na serie", false },
                new object[] { (long)faixa["IdNotaFiscal"], (long)faixa["NfNumero"], (long)faixa["NfNumeroFinal"], (string)faixa["NfSerie"], (string)faixa["EmissorCnpjCpf"], (string)faixa["JustCancelamentoInutilizacao"], (bool)faixa["IndicaExisteCce"] });
        }

        [Test]
        public void FeedServesTheLettersOfAnInvoice()
        {
            // Navigates from one invoice row, keyed by its header id, to its letters.
            var rows = Program.Get("BeltaroAdmNfConsultaGeralNotasFiscaisOData/WGeralNotasEInutilizacoes(" + _nota + ")/WCartaCorrecaoList");
            Assert.AreEqual("Corrige o endereco", (string)rows.Single()["Correcao"]);
        }

        [Test]
        public void ReportListsTheInvoicesOfTheFilter()
        {
            // The report filter uses the view's column name NF_NUMERO, whereas Search uses the
            // entity property NfNumero.
            var filter = new JArray(new JObject { ["Field"] = "W_GERAL_NOTAS_E_INUTILIZACOES.NF_NUMERO", ["Operator"] = "==", ["Value"] = 8101 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(ConsultaGeralNotasFiscaisDataSource).GetMethod("GetLocalWGeralNotasEInutilizacoes", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<WGeralNotasEInutilizacoes>)method.Invoke(new ConsultaGeralNotasFiscaisDataSource(), new object[] { report })).ToList();
                // The recipient's name comes from the customer party joined to the invoice.
                Assert.AreEqual(new object[] { _nota, "Cliente Vale SA" }, new object[] { rows.Single().IdNotaFiscal, rows.Single().DestRazaoSocialNomeCompleto });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

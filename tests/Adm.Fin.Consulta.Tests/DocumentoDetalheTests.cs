/*
 * Seeds one receivable invoice with two instalments, two receipts and one allocation. It then
 * reads the invoice through the document detail domain service, the report data source and the
 * OData feed. Each read uses a search that fixes the operation purpose, the invoice id and a
 * reference date. The reference date decides which receipts count: of 150 originally due, 120 is
 * open on the first day and 100 on the second. The seed runs lazily on the first read of
 * Documento801, so whichever test runs first creates the rows and the others reuse them.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe;
using Beltaro.Adm.Fin.Consulta.BV.Reports;
using FinBM = Beltaro.Financeiro.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Fin.Consulta.Tests
{
    /// <summary>The document detail screen: receivable invoice D801 of branch 10 for customer 11, instalments of 100 and 50, 30 received on the first day and 20 on the second, allocated whole to the store cash account.</summary>
    public partial class Tests
    {
        /// <summary>
        /// Lazy in its default thread-safe mode runs the factory at most once per test run and
        /// caches the invoice id.
        /// </summary>
        private static readonly Lazy<int> Documento801 = new Lazy<int>(() =>
        {
            using (var fin = new FinBM.BeltaroFinanceiro())
            {
                fin.LCF_OPERACAO_FINALIDADE.Add(new FinBM.LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 6000998, DESC_OPERACAO_FINALIDADE = "Fatura a receber" });
                var fatura = fin.FIN_RECEBER_FATURA.Add(new FinBM.FIN_RECEBER_FATURA { ID_BELTARO = 1, DOCUMENTO = "D801", FATURA = "801", SERIE = "1", ID_FILIAL_PFJ = 10, ID_CLIENTE = 11, ID_OPERACAO_FINALIDADE = 6000998, EMISSAO = Program.Day1 });
                // This save assigns ID_RECEBER_FATURA before the instalments reference it.
                fin.SaveChanges();
                // The stored open amounts add up to 100 (50 + 50), which is only the second-day
                // figure. The first-day figure of 120 therefore cannot come from this column
                // alone.
                var primeira = fin.FIN_RECEBER_PARCELA.Add(new FinBM.FIN_RECEBER_PARCELA { ID_BELTARO = 1, ID_RECEBER_FATURA = fatura.ID_RECEBER_FATURA, PARCELA = "1", VALOR_ORIGINAL = 100, VALOR_EM_ABERTO = 50, VENCIMENTO = Program.Day2, VENCIMENTO_REAL = Program.Day2 });
                fin.FIN_RECEBER_PARCELA.Add(new FinBM.FIN_RECEBER_PARCELA { ID_BELTARO = 1, ID_RECEBER_FATURA = fatura.ID_RECEBER_FATURA, PARCELA = "2", VALOR_ORIGINAL = 50, VALOR_EM_ABERTO = 50, VENCIMENTO = Program.Day2.AddDays(30), VENCIMENTO_REAL = Program.Day2.AddDays(30) });
                // This save assigns the first instalment's id before the receipts reference it.
                fin.SaveChanges();
                // Receipt of 30 on the first day, the only one inside a Day1 search.
                fin.FIN_RECEBER_PARCELA_MOV.Add(new FinBM.FIN_RECEBER_PARCELA_MOV { ID_BELTARO = 1, ID_RECEBER_PARCELA = primeira.ID_RECEBER_PARCELA, ID_OPERACAO_FINALIDADE = 6000998, DATA_MOV = Program.Day1, VALOR_MOV = 30 });
                // Receipt of 20 on the second day, which counts only from Day2 on.
                fin.FIN_RECEBER_PARCELA_MOV.Add(new FinBM.FIN_RECEBER_PARCELA_MOV { ID_BELTARO = 1, ID_RECEBER_PARCELA = primeira.ID_RECEBER_PARCELA, ID_OPERACAO_FINALIDADE = 6000998, DATA_MOV = Program.Day2, VALOR_MOV = 20 });
                // Account 1.01 is seeded by Program. Single throws if it is missing or duplicated.
                var caixaLoja = fin.Set<FinBM.FIN_CONTA>().Single(c => c.CONTA_FINANCEIRA == "1.01").ID_CONTA_FINANCEIRA;
                // A single allocation of the whole 150 (100 percent) to branch 10 and the store
                // cash account.
                fin.FIN_RECEBER_FATURA_RATEIO.Add(new FinBM.FIN_RECEBER_FATURA_RATEIO { ID_BELTARO = 1, ID_RECEBER_FATURA = fatura.ID_RECEBER_FATURA, ID_FILIAL_PFJ = 10, ID_CENTRO_RESULTADO = 0, ID_CONTA_FINANCEIRA = caixaLoja, VALOR = 150, PERCENTUAL = 100 });
                fin.SaveChanges();
                return fatura.ID_RECEBER_FATURA;
            }
        });

        /// <summary>
        /// Example: for Day1 the ChaveData value is "2024-03-04". Reading Documento801.Value here
        /// triggers the seed on first use.
        /// </summary>
        private static string DocumentoSearch(DateTime chaveData) =>
            "[{\"Field\":\"IdOperacaoFinalidade\",\"Value\":6000998},{\"Field\":\"IdDocumento\",\"Value\":" + Documento801.Value + "},{\"Field\":\"ChaveData\",\"Value\":\"" + chaveData.ToString("yyyy-MM-dd") + "\"}]";

        [Test]
        public void DocumentoDetalheDomainServiceShowsTheInvoiceAsItStoodOnTheReferenceDate()
        {
            var service = new DocumentoDetalheDomainService(Program.Headers());
            // The search is parsed against DocumentoDetalhe so its field names resolve to that
            // type's properties.
            var search = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(DocumentoDetalhe), DocumentoSearch(Program.Day1));

            var documento = service.GetDocumentoDetalheByEntitySearch(search).Single();
            Assert.AreEqual("D801", documento.Documento);
            // F10 and F11 are the CODIGO_PFJ values Program inserts into TBC_PFJ for persons 10
            // and 11.
            Assert.AreEqual("F10", documento.CodigoFilial);
            Assert.AreEqual("F11", documento.CodigoCliente);
            Assert.AreEqual("Fatura a receber", documento.DescOperacaoFinalidade);
            Assert.AreEqual("2", documento.QtdeParcelas);
            Assert.AreEqual(150m, documento.ValorOriginal);
            // 150 minus the 30 received on the first day is 120.
            Assert.AreEqual(120m, documento.ValorEmAberto, "only the 30 received by the first day counts");
            // The 20 received on the second day falls after the reference date and is excluded.
            Assert.AreEqual(new[] { 30m }, service.GetDocumentoMovByEntitySearch(search).Select(m => m.ValorMov).ToArray());
            Assert.AreEqual(new[] { "Caixa Loja" }, service.GetDocumentoRateioByEntitySearch(search).Select(r => r.DescContaFinanceira).ToArray());
        }

        [Test]
        public void DocumentoDetalheDataSourceFeedsTheReportWithTheDocumentOfTheSearch()
        {
            // At Day2 both receipts count: 150 - 30 - 20 = 100.
            var rows = Fetch(new DocumentoDetalheDataSource(), "GetLocalDocumentoDetalhe", DocumentoSearch(Program.Day2));

            Assert.AreEqual(new[] { 100m }, rows.Select(r => (decimal)r["ValorEmAberto"]).ToArray(), "both receipts count by the second day");
        }

        [Test]
        public void DocumentoDetalheFeedFindsTheDocumentOfTheSearch()
        {
            // The search is base64 encoded, and the call below URI-escapes it because base64 can
            // contain '+', '/' and '='.
            var search = Convert.ToBase64String(Encoding.UTF8.GetBytes(DocumentoSearch(Program.Day2)));
            var body = JObject.Parse(Send(HttpMethod.Get, "BeltaroAdmFinConsultaDocumentoDetalheOData/GetDocumentoDetalheByEntitySearch?jEntitySearch=" + Uri.EscapeDataString(search)));

            // OData returns the rows inside a "value" array.
            Assert.AreEqual(new[] { "D801" }, body["value"].Select(r => (string)r["Documento"]).ToArray());
        }
    }
}

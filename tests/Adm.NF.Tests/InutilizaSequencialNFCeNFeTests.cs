/*
 * Seeds one request to void numbers 100 to 101 of NFC-e series 3 at a branch, with a number row
 * for each number. It reads the request through the domain service and saves an outcome through
 * it. It then follows the OData navigation from a number to its request and lists a number through
 * the report data source called by reflection. _inutilizacao and _numero keep the generated keys
 * the tests address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The voiding of NF-e/NFC-e number ranges: domain service, feed and report data source.</summary>
    [TestFixture]
    public class InutilizaSequencialNFCeNFeTests
    {
        private int _inutilizacao;
        private int _numero;

        [OneTimeSetUp]
        public void InsertARequestWithItsNumbers()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F30", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Norte Ltda", CNPJ_CPF = "44555666000199", INDICA_FILIAL = true });
                // Model and document type take the fixed key 65, which the series below points to.
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 65, ID_PAIS = 1, COD_MODELO_FISCAL = "65", DESC_MODELO_FISCAL = "NFC-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 65, SIGLA_DOCUMENTO_TIPO = "NFCE", DESC_DOCUMENTO_TIPO = "NFC-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 65 });
                // The person is saved first so that its generated ID_PFJ can key the branch, and
                // the series is saved before the request so that the request can refer to
                // ID_DOC_SERIE.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F30", NOME_FILIAL = "Filial Norte" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 65, ID_MODELO_FISCAL = 65, COD_SERIE = "3", DESC_SERIE = "Serie Tres" });
                db.SaveChanges();
                // The range from NF_INICIAL 100 to NF_FINAL 101 matches the two number rows added
                // below, one per voided number.
                var inutilizacao = db.LNF_INUTILIZACAO.Add(new LNF_INUTILIZACAO { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, NF_INICIAL = 100, NF_FINAL = 101, DATA_EMISSAO = new DateTime(2024, 5, 6), LX_STATUS_INUTILIZACAO = 1, JUSTIFICATIVA = "Falha na emissao das notas" });
                db.SaveChanges();
                db.LNF_INUTILIZACAO_NF.Add(new LNF_INUTILIZACAO_NF { ID_BELTARO = 1, ID_INUTILIZACAO = inutilizacao.ID_INUTILIZACAO, NF_NUMERO = 100 });
                // Only the key of the row for 101 is kept; the feed test starts from it, and the
                // report filter also selects 101.
                var numero = db.LNF_INUTILIZACAO_NF.Add(new LNF_INUTILIZACAO_NF { ID_BELTARO = 1, ID_INUTILIZACAO = inutilizacao.ID_INUTILIZACAO, NF_NUMERO = 101 });
                db.SaveChanges();
                _inutilizacao = inutilizacao.ID_INUTILIZACAO;
                _numero = numero.ID_INUTILIZACAO_NF;
            }
        }

        [Test]
        public void ServiceReadsTheRequestWithItsBranchSeriesAndNumbers()
        {
            using (var service = new InutilizaSequencialNFCeNFeDomainService(Program.Headers()))
            {
                var request = service.GetLnfInutilizacaoByKey(_inutilizacao);
                // The request comes back with the branch CNPJ, branch code, series code and model
                // code joined in; its own range is compared as ints.
                Assert.AreEqual(new object[] { "44555666000199", "F30", "3", "65", 100, 101 }, new object[] { request.CnpjCpf, request.CodigoFilial, request.CodSerie, request.CodModeloFiscal, request.NfInicial, request.NfFinal });
                request.FillDetails(service);
                // FillDetails loads the number rows through the service; they are sorted before
                // comparing, so the order they come back in does not matter.
                Assert.AreEqual(new long[] { 100, 101 }, request.LnfInutilizacaoNfList.Select(n => n.NfNumero).OrderBy(n => n).ToArray());
            }
        }

        [Test]
        public void ServiceSavesTheOutcomeOfARequest()
        {
            using (var service = new InutilizaSequencialNFCeNFeDomainService(Program.Headers()))
            {
                service.IsSecure = true;
                var request = service.GetLnfInutilizacaoByKey(_inutilizacao);
                // Status 3 and an error text are written through the service, while the range is
                // left untouched.
                request.LxStatusInutilizacao = 3;
                request.Erro = "Rejeicao 241";
                service.UpdateLnfInutilizacao(request);
                service.SaveCustomChanges();
            }
            using (var db = new BeltaroAdministrativo())
            {
                var row = db.LNF_INUTILIZACAO.Single(i => i.ID_INUTILIZACAO == _inutilizacao);
                // In the stored row the status is a byte, hence (byte)3, and NF_INICIAL must still
                // be 100.
                Assert.AreEqual(new object[] { (byte)3, "Rejeicao 241", 100 }, new object[] { row.LX_STATUS_INUTILIZACAO, row.ERRO, row.NF_INICIAL });
            }
        }

        [Test]
        public void FeedServesTheRequestOfANumber()
        {
            // Navigates from number row _numero to its parent request in OData key syntax, e.g.
            // LnfInutilizacaoNf(42)/LnfInutilizacao; exactly one row must come back.
            var rows = Program.Get("BeltaroAdmNfInutilizaSequencialNFCeNFeOData/LnfInutilizacaoNf(" + _numero + ")/LnfInutilizacao");
            Assert.AreEqual(_inutilizacao, (int)rows.Single()["IdInutilizacao"]);
        }

        [Test]
        public void ReportListsTheNumbersOfTheFilter()
        {
            // The filter names a table and column; only number 101 matches, so one row comes back
            // carrying its request's branch CNPJ and series code.
            var filter = new JArray(new JObject { ["Field"] = "LNF_INUTILIZACAO_NF.NF_NUMERO", ["Operator"] = "==", ["Value"] = 101 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The listing method is not public, so it is found with NonPublic | Instance and
            // invoked with the processing report.
            var method = typeof(InutilizaSequencialNFCeNFeDataSource).GetMethod("GetLocalLnfInutilizacaoNfParentComposition", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfInutilizacaoNfParentComposition>)method.Invoke(new InutilizaSequencialNFCeNFeDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new object[] { 101L, "44555666000199", "3" }, new object[] { rows.Single().NfNumero, rows.Single().CnpjCpf, rows.Single().CodSerie });
            }
            catch (TargetInvocationException e)
            {
                // Surfaces the data source's own exception rather than the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

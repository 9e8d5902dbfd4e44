/*
 * Seeds one directly imported invoice XML carrying a stored error and checks it from four sides:
 * the domain service's filtered query, an update saved through the same service, the OData feed
 * and the import log use case. The Search helper builds the serialized EntitySearch list that the
 * service query takes. All tests share the seeded row, and the save test changes its ERRO, so the
 * other tests assert only fields that the save leaves alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.ImportaXml;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The directly imported invoice XMLs: domain service, feed and the import log's rules.</summary>
    [TestFixture]
    public class ImportaXmlTests
    {
        private long _importacao;

        [OneTimeSetUp]
        public void InsertAnImportOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "X55", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Litoral Ltda", CNPJ_CPF = "77888999000155", INDICA_FILIAL = true });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 55, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 55, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NF-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 55 });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "X55", NOME_FILIAL = "Filial Litoral" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 55, ID_MODELO_FISCAL = 55, COD_SERIE = "7", DESC_SERIE = "Serie Sete" });
                db.SaveChanges();
                var importacao = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Add(new LNF_NOTA_FISCAL_XML_IMP_DIRETA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, LX_STATUS_XML_NFE = 10, NF_NUMERO = 3100, NF_SERIE = "7", NF_NUMERO_ARQUIVO_ORIG = 88, DATA_EMISSAO = new DateTime(2024, 5, 6), ERRO = "Rejeicao 539" });
                db.SaveChanges();
                _importacao = importacao.ID_NOTA_FISCAL_XML_IMP_DIRETA;
            }
        }

        /// <summary>
        /// Builds a one-condition search, e.g. Emissor Like %Litoral%, from field, operator and
        /// value expressions added in that order, and serializes the single-item list to a string.
        /// </summary>
        private static string Search(string field, string symbol, object value)
        {
            var search = new EntitySearch("LnfNotaFiscalXmlImpDireta");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, field));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, symbol));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void ServiceFiltersTheImportsByTheIssuingBranch()
        {
            using (var service = new ImportaXmlDomainService(Program.Headers()))
            {
                // The Like on Emissor finds the row by the person's company name, the same name
                // the feed test reads as Emissor.
                var row = service.GetLnfNotaFiscalXmlImpDiretaByEntitySearch(Search("Emissor", "Like", "%Litoral%"), "").Single();
                // LxStatusRecebimentoImpFake must equal the seeded LX_STATUS_XML_NFE value 10, as
                // a nullable short.
                Assert.AreEqual(new object[] { _importacao, "77888999000155", "X55", "7", 3100L, 88L, (short?)10 }, new object[] { row.IdNotaFiscalXmlImpDireta, row.CnpjFilial, row.CodigoEmissor, row.CodSerie, row.NfNumero, row.NfNumeroArquivoOrig, row.LxStatusRecebimentoImpFake });
                // A CNPJ that no seeded person has must give an empty list rather than an error.
                Assert.IsEmpty(service.GetLnfNotaFiscalXmlImpDiretaByEntitySearch(Search("CnpjFilial", "==", "00000000000000"), "").ToList());
            }
        }

        [Test]
        public void ServiceSavesTheErrorOfAnImport()
        {
            using (var service = new ImportaXmlDomainService(Program.Headers()))
            {
                service.IsSecure = true;
                var row = service.GetLnfNotaFiscalXmlImpDiretaByKey(_importacao);
                row.Erro = "Rejeicao 204";
                service.UpdateLnfNotaFiscalXmlImpDireta(row);
                service.SaveCustomChanges();
            }
            // A new context reads back what SaveCustomChanges stored, not the service's copy of
            // the row.
            using (var db = new BeltaroAdministrativo())
            {
                var saved = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Single(i => i.ID_NOTA_FISCAL_XML_IMP_DIRETA == _importacao);
                // Number and status must come through the update of ERRO unchanged.
                Assert.AreEqual(new object[] { "Rejeicao 204", 3100L, (short?)10 }, new object[] { saved.ERRO, saved.NF_NUMERO, saved.LX_STATUS_XML_NFE });
            }
        }

        [Test]
        public void FeedServesTheImports()
        {
            var rows = Program.Get("BeltaroAdmNfImportaXmlOData/LnfNotaFiscalXmlImpDireta");
            // The feed serves all imports; the seeded one is picked out by its id.
            Assert.AreEqual("Filial Litoral Ltda", (string)rows.Single(r => (long)r["IdNotaFiscalXmlImpDireta"] == _importacao)["Emissor"]);
        }

        [Test]
        public void LogKeepsTheEntriesOfAnImportAndRefusesOneWithoutUser()
        {
            var useCase = new NotaFiscalXMLImpDiretaLogUseCase();
            // With 0 as the fourth argument the builder returns null instead of an entry; only the
            // entry built with 7 is inserted.
            Assert.IsNull(useCase.MontaObjNotaImpLog(1, 1, _importacao, 0, "sem usuario"));
            var inserted = useCase.InserirNotaFiscalXMLImpDiretaLog(new List<LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG> { useCase.MontaObjNotaImpLog(1, 1, _importacao, 7, "XML enviado para autorizacao") });
            Assert.IsTrue(inserted.Success);
            var logs = useCase.ObterNotaFiscalXMLImpDiretaLogPorIdImpDireta(_importacao);
            // The log is read by the import's key, and it must hold just the one inserted message.
            Assert.AreEqual(new[] { "XML enviado para autorizacao" }, logs.Data.Select(l => l.MensagemLog).ToArray());
        }
    }
}

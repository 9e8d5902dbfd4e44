/*
 * Inserts direct-XML-import rows with their log messages through the BeltaroAdministrativo
 * context. The tests then delete log entries through the log use case, either one entry by its id
 * or all entries of an import, and read back what is left. A last test stores two tax rules with
 * similar descriptions and checks which one the manual-tax endpoint returns.
 */
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The XML import log's deletes (one entry by its id, every entry of an import) and the manual tax rule's look-up by its description.</summary>
    [TestFixture]
    public class XmlImpDiretaLogAndImpostoManualTests
    {
        /// <summary>
        /// The import is saved first so that its generated id exists before the log rows reference
        /// it. All messages are then stored in a second SaveChanges. Each test passes its own
        /// nfNumero, which keeps its rows apart from the other tests' rows.
        /// </summary>
        private static long InsertImportWithLogs(int nfNumero, params string[] mensagens)
        {
            using (var db = new BeltaroAdministrativo())
            {
                var importacao = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Add(new LNF_NOTA_FISCAL_XML_IMP_DIRETA { ID_BELTARO = 1, ID_GPECON = 1, LX_STATUS_XML_NFE = 10, NF_NUMERO = nfNumero, NF_SERIE = "84", DATA_EMISSAO = new DateTime(2024, 5, 6) });
                db.SaveChanges();
                foreach (var mensagem in mensagens)
                    db.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Add(new LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG { ID_BELTARO = 1, ID_NOTA_FISCAL_XML_IMP_DIRETA = importacao.ID_NOTA_FISCAL_XML_IMP_DIRETA, ID_USUARIO = 7, DATA_XML_LOG = new DateTime(2024, 5, 6), MENSAGEM_LOG = mensagem });
                db.SaveChanges();
                return importacao.ID_NOTA_FISCAL_XML_IMP_DIRETA;
            }
        }

        /// <summary>
        /// Messages are sorted so the comparisons do not depend on the order the database returns
        /// them.
        /// </summary>
        private static string[] Logs(long importacao)
        {
            using (var db = new BeltaroAdministrativo())
                return db.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Where(l => l.ID_NOTA_FISCAL_XML_IMP_DIRETA == importacao).Select(l => l.MENSAGEM_LOG).OrderBy(m => m).ToArray();
        }

        [Test]
        public void ALogEntryIsDeletedByItsId()
        {
            var importacao = InsertImportWithLogs(8401, "apagar", "manter");
            long id;
            // The entry is found by its import and message, and Single fails if that message is
            // not unique within the import.
            using (var db = new BeltaroAdministrativo())
                id = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.Single(l => l.ID_NOTA_FISCAL_XML_IMP_DIRETA == importacao && l.MENSAGEM_LOG == "apagar").ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG;

            var response = new NotaFiscalXMLImpDiretaLogUseCase().ExcluirNotaFiscalXMLImpDiretaLogPorId(id);

            // The validation summary, if any, becomes the failure message. The null-conditional
            // keeps a missing summary from throwing.
            Assert.IsTrue(response.Success, response.ValidationSummary?.ToString());
            Assert.AreEqual(new[] { "manter" }, Logs(importacao));
        }

        [Test]
        public void TheLogEntriesOfAnImportAreDeleted()
        {
            var importacao = InsertImportWithLogs(8402, "primeiro", "segundo");
            var outra = InsertImportWithLogs(8403, "de outra importacao");

            // Deleting by import returns an empty string on success. The entry of the other import
            // must remain.
            Assert.AreEqual(string.Empty, new NotaFiscalXMLImpDiretaLogUseCase().ExcluirNotaFiscalXMLImpDiretaLogPorIdNotaImpeDireta(importacao));
            Assert.IsEmpty(Logs(importacao));
            Assert.AreEqual(new[] { "de outra importacao" }, Logs(outra));
        }

        [Test]
        public void TheManualTaxRuleIsTheOneOfTheExactDescription()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // 8411's description is 8412's with "Cópia de " in front. The endpoint must pick
                // 8412, the exact match, and not a rule whose description merely contains the
                // text.
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 8411, DESC_IMPOSTO_REGRA = "Cópia de Regra automática para nota fiscal complementar ICMS-ST (não alterar)", ID_PAIS = 84, ID_OPERACAO = 84, ID_IMPOSTO = 84, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 84, ID_IMPOSTO_CST = 84 });
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 8412, DESC_IMPOSTO_REGRA = "Regra automática para nota fiscal complementar ICMS-ST (não alterar)", ID_IMPOSTO_REGRA_EXTERNO = 8499, ID_PAIS = 84, ID_OPERACAO = 84, ID_IMPOSTO = 84, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 84, ID_IMPOSTO_CST = 84 });
                db.SaveChanges();
            }
            using (var response = Program.Host.Send(System.Net.Http.HttpMethod.Get, "BeltaroAdmNfNotaFiscalSaida/ObterImpostoRegraParaImpostoManual", "ana", "pw1"))
            {
                var body = Newtonsoft.Json.Linq.JObject.Parse(response.Content.ReadAsStringAsync().Result);
                // On failure the whole reply body is shown.
                Assert.AreEqual(8412L, (long)body["Data"]["IdImpostoRegra"], body.ToString());
            }
            // The rule read by id answers its own external rule id.
            Assert.AreEqual(8499, new Beltaro.Adm.NF.BV.UseCase.ImpostoRegraUseCase().ObterImpostoRegraPorId(8412).Data.IdImpostoRegraExterno);
        }
    }
}

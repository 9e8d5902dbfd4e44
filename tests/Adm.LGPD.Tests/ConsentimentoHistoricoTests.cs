/*
 * Checks a customer's consent history export from end to end. A customer and a purpose are seeded
 * straight into the databases, and three consent changes are posted through the running program as
 * ana. The export is then fetched over HTTP and opened as an Excel package, and it must hold one
 * row per recorded change and nothing after them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.LGPD.BM;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using OfficeOpenXml;

namespace Adm.LGPD.Tests
{
    /// <summary>
    /// The consent history export of a customer whose consents the program recorded (IncluirFinalidadeConsentimento, through
    /// the LGPD context): given, withdrawn and given again, run through the program as ana.
    /// </summary>
    [TestFixture]
    public class ConsentimentoHistoricoTests
    {
        [Test]
        public void ExportarHistoricoConsentimentoListsTheConsentsThatTheProgramRecorded()
        {
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                // The CPF is stored as bare digits, but the consents below send it with dots and a
                // dash, so the test passes only if the program matches the two forms.
                db.CRM_PFJ.Add(new CRM_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C45", RAZAO_SOCIAL_NOME_COMPLETO = "Caio Prado", CNPJ_CPF = "45645645645", DATA_CADASTRO = new DateTime(2020, 1, 2), DATA_ALTERACAO = new DateTime(2020, 1, 2) });
                db.SaveChanges();
            }
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                db.LPD_FINALIDADE.Add(new LPD_FINALIDADE { CODIGO = "NEWS", DESCRICAO = "Newsletter", DATA_ATUALIZACAO = new DateTime(2023, 5, 1) });
                db.SaveChanges();
            }
            // With i + 1 as the month this gives consent, withdrawal and consent again on 10
            // January, 10 February and 10 March 2024.
            var consentimentos = new JArray(new[] { true, false, true }.Select((consentido, i) => new JObject { ["Cpf"] = "456.456.456-45", ["CodigoFinalidade"] = "NEWS", ["Consentido"] = consentido, ["DataHora"] = new DateTime(2024, i + 1, 10) }));
            // All three changes go in one POST, and the body must be exactly the text true.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmLgpdGestaoSolicitacoes/IncluirFinalidadeConsentimento", "ana", "pw1", new StringContent(consentimentos.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual("true", response.Content.ReadAsStringAsync().Result);

            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmLgpdGestaoLGPD/IncluirFinalidadeConsentimento?cpfCnpj=45645645645", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                using (var package = new ExcelPackage(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result)))
                {
                    var sheet = package.Workbook.Worksheets[1];
                    // Joins columns 1 to 5 of rows 2 to 4 with a bar, so the withdrawal must read
                    // Caio Prado|C45|Não Consentido|Newsletter|10/02/2024 00:00:00.
                    var rows = Enumerable.Range(2, 3).Select(r => string.Join("|", Enumerable.Range(1, 5).Select(c => sheet.Cells[r, c].Value))).ToArray();
                    // AreEquivalent ignores order, so the export may list the changes in any
                    // sequence.
                    CollectionAssert.AreEquivalent(new[]
                    {
                        "Caio Prado|C45|Consentido|Newsletter|10/01/2024 00:00:00",
                        "Caio Prado|C45|Não Consentido|Newsletter|10/02/2024 00:00:00",
                        "Caio Prado|C45|Consentido|Newsletter|10/03/2024 00:00:00",
                    }, rows);
                    // An empty first cell in row 5 shows that only the three changes were
                    // exported.
                    Assert.IsNull(sheet.Cells[5, 1].Value);
                }
            }
        }
    }
}

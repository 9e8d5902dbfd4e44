/*
 * Runs four LGPD endpoints over HTTP as ana, each on rows its own test inserts first: the batch
 * search by CPF from an uploaded spreadsheet, the change of a rule with its audit log, the consent
 * history export as a spreadsheet, and the list of pending requests. Each test saves its rows,
 * reads the generated ids back from the saved entities, sends one request through Program.Host and
 * then checks the JSON, the workbook or the rows written afterwards. The tests share no fields, so
 * each takes its ids only from what it saved itself.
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
    /// The batch anonymization search (AnonimizarEmLote), whose given SQL reads the customers into a row class with columns
    /// that it does not select, and the change of an anonymization rule (AlterarRegra), which writes its audit log with two
    /// saves of one context inside a transaction scope, and the consent history export, whose given SQL joins operational
    /// and LGPD tables on the operational connection, and the pending requests (ObterSolicitacoesPendentes), whose given SQL
    /// numbers rows inside a UNION ALL subquery that it filters outside, run through the program as ana on rows that each
    /// test inserts.
    /// </summary>
    [TestFixture]
    public class SqlStandInConnectionTests
    {
        [Test]
        public void AnonimizarEmLoteFindsThePartyOfEachCpfAndListsTheOthers()
        {
            // Filled only after SaveChanges, because ID_PFJ is generated by the database on save.
            int idPfj;
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                // The search is expected to answer with NOME_FANTASIA_APELIDO ("Lote Um") as Nome,
                // not with the full corporate name.
                var parte = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "LT1", RAZAO_SOCIAL_NOME_COMPLETO = "Lote Um Ltda", NOME_FANTASIA_APELIDO = "Lote Um", CNPJ_CPF = "22233344455", EMAIL = "um@lote.com", DATA_CADASTRO = new DateTime(2015, 1, 5), DATA_ALTERACAO = new DateTime(2015, 1, 5) });
                db.SaveChanges();
                idPfj = parte.ID_PFJ;
            }
            // An in-memory xlsx with a header in A1 and two CPFs below it: the first matches the
            // party saved above and the second matches no party.
            byte[] planilha;
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Lote");
                sheet.Cells["A1"].Value = "CPF";
                sheet.Cells["A2"].Value = "22233344455";
                sheet.Cells["A3"].Value = "33344455566";
                planilha = package.GetAsByteArray();
            }
            var content = new MultipartFormDataContent();
            // The workbook goes up as one multipart part named "file" with an .xlsx file name.
            content.Add(new ByteArrayContent(planilha), "file", "lote.xlsx");

            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmLgpdGestaoLGPD/AnonimizarEmLote", "ana", "pw1", content))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The body is the assertion message, so a failing status shows the server's error
                // text.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var retorno = JObject.Parse(body);
                // Single fails if the search matched no party or more than one, so only the party
                // saved above may match 22233344455.
                var encontrado = retorno["registrosEncontrados"].Single();
                // The id is read as long because it is cast out of JSON, so the int key is widened
                // to compare; "Cliente Atacado" is the entity label expected for this party.
                Assert.AreEqual(new object[] { "Lote Um", (long)idPfj, "Cliente Atacado" }, new object[] { (string)encontrado["Nome"], (long)encontrado["IdCliente"], (string)encontrado["DescricaoEntidade"] });
                // The CPF with no party comes back unchanged under Identificador.
                Assert.AreEqual(new[] { "33344455566" }, retorno["registrosNAOEncontrados"].Select(r => (string)r["Identificador"]).ToArray());
            }
        }

        [Test]
        public void AlterarRegraSavesTheRuleAndWritesItsAuditLog()
        {
            int id;
            // The document type 90 with sigla RGRLGPD is saved in the financial context before the
            // rule change is sent.
            using (var db = new Beltaro.Financeiro.BM.BeltaroFinanceiro(Program.Headers()))
            {
                db.MVD_DOCUMENTO_TIPO.Add(new Beltaro.Financeiro.BM.MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 90, SIGLA_DOCUMENTO_TIPO = "RGRLGPD", DESC_DOCUMENTO_TIPO = "Regra LGPD" });
                db.SaveChanges();
            }
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // The rule starts with VALOR 5, so sending 10 below is a real change of VALOR.
                var regra = db.LPD_REGRAS.Add(new LPD_REGRAS { NOME_REGRA = "Prazo cupom", DESCRICAO = "Prazo dos cupons", VALOR = 5 });
                db.SaveChanges();
                id = regra.ID_REGRAS;
            }

            // The JSON is built by hand and carries only ID_REGRAS, VALOR and INATIVO.
            var body = "{\"ID_REGRAS\":" + id + ",\"VALOR\":10,\"INATIVO\":false}";
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmLgpdManutencaoRegraLgpd/AlterarRegra", "ana", "pw1", new StringContent(body, Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            // A fresh context reads VALOR from the database rather than from an entity already
            // tracked.
            using (var db = new BeltaroLGPD(Program.Headers()))
                Assert.AreEqual(10, db.LPD_REGRAS.Single(r => r.ID_REGRAS == id).VALOR);
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                // The audit log is read through the operational context by class name and rule id;
                // Single requires exactly one log entry for this rule.
                var log = db.ADT_LOG_OCORRENCIA.Single(l => l.CLASSE == "LPD_REGRAS" && l.ID_DOCUMENTO == id);
                // Exactly one detail line is expected, for VALOR, so sending INATIVO false adds no
                // line of its own.
                Assert.AreEqual(new[] { "O campo VALOR foi alterado" }, db.ADT_LOG_OCORRENCIA_DETALHE.Where(d => d.ID_LOG_OCORRENCIA == log.ID_LOG_OCORRENCIA).Select(d => d.LOG_DESCRICAO).ToArray());
            }
        }

        [Test]
        public void ExportarHistoricoConsentimentoListsTheCustomersConsentHistory()
        {
            // Declared long because it takes ID_FINALIDADE_CONSENTIMENTO, which the history row
            // references.
            long finalidadeConsentimento;
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                var cliente = db.CRM_PFJ.Add(new CRM_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C77", RAZAO_SOCIAL_NOME_COMPLETO = "Rita Lima", CNPJ_CPF = "77788899900", DATA_CADASTRO = new DateTime(2020, 1, 2), DATA_ALTERACAO = new DateTime(2020, 1, 2) });
                var finalidade = db.LPD_FINALIDADE.Add(new LPD_FINALIDADE { ID_BELTARO = 1, CODIGO = "MKT", DESCRICAO = "Marketing" });
                // The first save yields the customer and purpose ids that the consent row needs;
                // the second save yields the consent id.
                db.SaveChanges();
                var consentimento = db.LPD_FINALIDADE_CONSENTIMENTO.Add(new LPD_FINALIDADE_CONSENTIMENTO { ID_BELTARO = 1, ID_FINALIDADE = finalidade.ID_FINALIDADE, ID_CRM_PFJ = cliente.ID_CRM_PFJ, CONSENTIDO = true });
                db.SaveChanges();
                finalidadeConsentimento = consentimento.ID_FINALIDADE_CONSENTIMENTO;
            }
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // The history row is written through the LGPD context and points at the consent
                // created through the operational context.
                db.LPD_FINALIDADE_CONSENTIMENTO_HISTORICO.Add(new LPD_FINALIDADE_CONSENTIMENTO_HISTORICO { ID_FINALIDADE_CONSENTIMENTO = finalidadeConsentimento, CONSENTIDO = true, DATA_ATUALIZACAO = new DateTime(2021, 3, 4) });
                db.SaveChanges();
            }

            // Called by GET with the customer's CPF; the answer is read as an xlsx workbook, not
            // as JSON.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmLgpdGestaoLGPD/IncluirFinalidadeConsentimento?cpfCnpj=77788899900", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                using (var package = new ExcelPackage(new MemoryStream(response.Content.ReadAsByteArrayAsync().Result)))
                {
                    // Index 1 is the workbook's first sheet, since this collection is 1-based.
                    var sheet = package.Workbook.Worksheets[1];
                    // Row 2 columns 1 to 4 must hold name, code, consent text and purpose, and an
                    // empty A3 means only one history line was listed.
                    Assert.AreEqual(new object[] { "Rita Lima", "C77", "Consentido", "Marketing", null }, new[] { 1, 2, 3, 4 }.Select(c => sheet.Cells[2, c].Value).Concat(new[] { sheet.Cells[3, 1].Value }).ToArray());
                }
            }
        }

        [Test]
        public void ObterSolicitacoesPendentesListsTheFirstPendingRequestOfEachKey()
        {
            // Kept in insertion order, so ids[0] is the first PEND-A and ids[2] is the PEND-B.
            int[] ids;
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // Two requests share the value PEND-A. ToList forces the lazy Select, so every Add
                // runs before SaveChanges.
                var rows = new[] { "PEND-A", "PEND-A", "PEND-B" }.Select(v => db.LPD_SOLICITACAO.Add(new LPD_SOLICITACAO { ID_BELTARO = 1, STATUS = 1, ID_SISTEMA_SOLICITANTE = 7, VALOR_DADO_RECEBIDO = v, DATA_HORA_CRIACAO = new DateTime(2024, 2, 1) })).ToList();
                db.SaveChanges();
                ids = rows.Select(r => r.ID_SOLICITACAO).ToArray();
            }

            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmLgpdGestaoSolicitacoes/ObterSolicitacoesPendentes", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Only keys starting with PEND- are kept, so pending requests from other tests do
                // not change the result.
                var pendentes = JArray.Parse(body).Where(r => ((string)r["chave"]).StartsWith("PEND-")).Select(r => (string)r["chave"] + ":" + (int)r["requestId"]).ToArray();
                // PEND-A must appear once, with the id of the first row inserted; the second
                // PEND-A row is left out.
                Assert.AreEqual(new[] { "PEND-A:" + ids[0], "PEND-B:" + ids[2] }, pendentes);
            }
        }
    }
}

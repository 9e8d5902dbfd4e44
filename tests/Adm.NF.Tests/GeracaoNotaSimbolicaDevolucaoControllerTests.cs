/*
 * Drives the symbolic return controller over HTTP against one return invoice seeded under a fixed
 * branch key. A GET carries a JSON search condition on that branch, and a POST asks for a symbolic
 * return of the seeded invoice. The fixture has no teardown; its branch key, codes and invoice
 * number are ones the module's other fixtures do not use.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The symbolic return screen's controller: its query of the branch's return invoices, and a symbolic return
    /// asked for an invoice that was not authorized.</summary>
    [TestFixture]
    public class GeracaoNotaSimbolicaDevolucaoControllerTests
    {
        /// <summary>
        /// Key given both to the branch and to the invoice's ID_FILIAL_PFJ; the GET's condition
        /// filters on it.
        /// </summary>
        private const int Filial = 2222;
        private long _devolucao;

        [OneTimeSetUp]
        public void InsertAReturnInvoiceOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var origem = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "O22", RAZAO_SOCIAL_NOME_COMPLETO = "Loja Origem Ltda", NOME_FANTASIA_APELIDO = "Loja Origem", CNPJ_CPF = "22333222000122" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = Filial, CODIGO_FILIAL = "F22", NOME_FILIAL = "Filial Troca" });
                db.SaveChanges();
                // The seeded person is both issuer and recipient, so the row's CodDestinatario
                // comes back as O22.
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = Filial, ID_PFJ_EMISSOR = origem.ID_PFJ, ID_PFJ_DESTINATARIO = origem.ID_PFJ, NF_NUMERO = 2201, NF_SERIE = "1", NF_DANFE_CHAVE = "T2201", DATA_EMISSAO = new DateTime(2024, 6, 3), ID_OPERACAO_FINALIDADE = 1591999, LX_STATUS_RECEBIMENTO = 3 });
                db.SaveChanges();
                _devolucao = nota.ID_NOTA_FISCAL_ENTRADA;
            }
        }

        [Test]
        public void ControllerQueriesTheReturnInvoicesOfTheBranch()
        {
            // The condition array is serialized and escaped so it can travel as the jEntitySearch
            // query value.
            var search = Uri.EscapeDataString(new JArray(new JObject { ["Field"] = "IdFilialPfj", ["Operator"] = "==", ["Value"] = Filial }).ToString());
            var row = Program.Get("BeltaroAdmNfGeracaoNotaSimbolicaDevolucao/GetFiltroNotaSimbolicaByEntitySearchNoAssociations?jEntitySearch=" + search).Single();
            Assert.AreEqual(new object[] { 2201L, "T2201", "O22" }, new object[] { (long)row["NumeroNF"], (string)row["ChaveAcesso"], (string)row["CodDestinatario"] });
        }

        [Test]
        public void SymbolicReturnOfAnInvoiceNotAuthorizedIsRefused()
        {
            var body = new StringContent(new JObject { ["Data"] = new JObject { ["IdNotaFiscalOrigem"] = _devolucao } }.ToString(), Encoding.UTF8, "application/json");
            // The refusal is expected as a successful HTTP response whose body carries Success
            // false and the validation message, not as an error status.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfGeracaoNotaSimbolicaDevolucao/GerarDevolucaoSimbolica", "ana", "pw1", body))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                var answer = JObject.Parse(text);
                Assert.IsFalse((bool)answer["Success"], text);
                // The message is sought among all errors, so other errors returned alongside it do
                // not fail the test.
                CollectionAssert.Contains(answer["ValidationSummary"]["Errors"].Select(e => (string)e["ErrorMessage"]).ToList(), "Nota Fiscal de entrada não está autorizada.");
            }
        }
    }
}

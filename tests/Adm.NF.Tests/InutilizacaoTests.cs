/*
 * Inserts, once for the fixture, a voiding request already approved, with its branch, fiscal
 * model, document type and series. It then checks that the controller's InutilizarNota action
 * refuses to send that request again. The database assigns the request's key during the setup, and
 * a field carries that key to the test.
 */
using System;
using System.Net;
using System.Net.Http;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The voiding screen's controller sending a request through the voiding process (038 Processos/Inutilizacao).</summary>
    [TestFixture]
    public class InutilizacaoTests
    {
        /// <summary>
        /// Key of the approved request, set by the setup after SaveChanges and read by the test.
        /// </summary>
        private int _aprovada;

        [OneTimeSetUp]
        public void InsertAnApprovedRequest()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "I23", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Inutiliza Ltda", CNPJ_CPF = "23444555000123", INDICA_FILIAL = true });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 231, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 231, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NF-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 231 });
                // Saved here so that pfj.ID_PFJ is filled for the branch and the request, and so
                // that model and document type 231 exist before the series that points to them.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "I23", NOME_FILIAL = "Filial Inutiliza" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 231, ID_MODELO_FISCAL = 231, COD_SERIE = "23", DESC_SERIE = "Serie 23" });
                db.SaveChanges();
                // 2: approved (LX_STATUS_INUTILIZACAO.InutilizacaoAprovada).
                var inutilizacao = db.LNF_INUTILIZACAO.Add(new LNF_INUTILIZACAO { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, NF_INICIAL = 230, NF_FINAL = 231, DATA_EMISSAO = new DateTime(2024, 6, 3), LX_STATUS_INUTILIZACAO = 2, JUSTIFICATIVA = "Numeracao pulada na emissao" });
                // The request uses serie.ID_DOC_SERIE from the previous save; this save assigns
                // ID_INUTILIZACAO.
                db.SaveChanges();
                _aprovada = inutilizacao.ID_INUTILIZACAO;
            }
        }

        [Test]
        public void ControllerRefusesToSendARequestAlreadyApproved()
        {
            // Neither voiding fixture inserts NF-e parameters: the pending request fails on them,
            // while this approved one is refused for its status, so the status check is met first.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmNfInutilizaSequencialNFCeNFe/InutilizarNota?idInutilizacao=" + _aprovada + "&CNPJ=23444555000123", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode);
                StringAssert.Contains("Inutilização já aprovada.", response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}

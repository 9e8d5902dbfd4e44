/*
 * Seeds one pending voiding request with its branch, fiscal model, document type and series, then
 * calls the controller's InutilizarNota action over HTTP and expects it to fail on the NF-e
 * parameters, which nothing here inserts. The keys 391 and branch code I39 differ from those the
 * other voiding fixture inserts, so both fixtures can add their rows to the same database.
 */
using System;
using System.Net;
using System.Net.Http;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The voiding process (038 Processos/Inutilizacao) on a pending request, whose NF-e parameters the site does not set.</summary>
    [TestFixture]
    public class InutilizacaoParametrosTests
    {
        [Test]
        public void InutilizarNotaOnAPendingRequestNamesTheParametersNotSet()
        {
            int pendente;
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "I39", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Pendente Ltda", CNPJ_CPF = "39444555000139", INDICA_FILIAL = true });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 391, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 391, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NF-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 391 });
                // This save fills pfj.ID_PFJ, which the branch and the request below need, and
                // stores the model and document type 391 before the series that refers to them.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "I39", NOME_FILIAL = "Filial Pendente" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 391, ID_MODELO_FISCAL = 391, COD_SERIE = "39", DESC_SERIE = "Serie 39" });
                db.SaveChanges();
                // 1: pending, not approved yet.
                var inutilizacao = db.LNF_INUTILIZACAO.Add(new LNF_INUTILIZACAO { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, NF_INICIAL = 390, NF_FINAL = 391, DATA_EMISSAO = new DateTime(2024, 6, 4), LX_STATUS_INUTILIZACAO = 1, JUSTIFICATIVA = "Numeracao pulada na emissao" });
                // The request needs serie.ID_DOC_SERIE, which exists only after the save above,
                // and is saved itself so its own key is assigned.
                db.SaveChanges();
                // The key is copied out before the context is disposed, so the HTTP call below
                // runs with no open context.
                pendente = inutilizacao.ID_INUTILIZACAO;
            }

            // The CNPJ matches CNPJ_CPF of the branch's PFJ inserted above, and the call carries
            // credentials that the authorization checks let in, so the failure comes from the
            // request itself.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmNfInutilizaSequencialNFCeNFe/InutilizarNota?idInutilizacao=" + pendente + "&CNPJ=39444555000139", "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The body is passed as the assertion message so that an unexpected status shows
                // the server's text.
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode, body);
                StringAssert.Contains("Parâmetros VERSAO_XML_NFE e INDICA_AMBIENTE_NFE não encontrados.", body);
            }
        }
    }
}

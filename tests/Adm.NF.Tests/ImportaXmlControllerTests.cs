/*
 * Seeds one directly imported invoice XML, together with the fiscal model, document type, branch
 * and series it refers to, and asks the import controller over HTTP to load it by id. The reply
 * must report success and echo the id, the number and the stored XML text.
 */
using System;
using System.Net.Http;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The direct XML import screen's controller reading an import through its use case.</summary>
    [TestFixture]
    public class ImportaXmlControllerTests
    {
        private long _importacao;

        [OneTimeSetUp]
        public void InsertAnImport()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "X23", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Importa Ltda", CNPJ_CPF = "23777888000123", INDICA_FILIAL = true });
                // Model and document type take fixed key 232, which the other import fixtures do
                // not use; they use 55 and 272.
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 232, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 232, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NF-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 232 });
                // Saved before the branch and series, because the branch needs the person's
                // generated ID_PFJ and the series refers to type and model 232.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "X23", NOME_FILIAL = "Filial Importa" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 232, ID_MODELO_FISCAL = 232, COD_SERIE = "8", DESC_SERIE = "Serie Oito" });
                db.SaveChanges();
                var importacao = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Add(new LNF_NOTA_FISCAL_XML_IMP_DIRETA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, LX_STATUS_XML_NFE = 10, NF_NUMERO = 2300, NF_SERIE = "8", NF_NUMERO_ARQUIVO_ORIG = 23, DATA_EMISSAO = new DateTime(2024, 7, 1), XML_GERADO = "<NFe/>" });
                db.SaveChanges();
                _importacao = importacao.ID_NOTA_FISCAL_XML_IMP_DIRETA;
            }
        }

        [Test]
        public void ControllerReturnsTheGeneratedXmlOfAnImport()
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmNfImportaXml/CarregarXMLImportado?idNfImp=" + _importacao, "ana", "pw1"))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                var reply = JObject.Parse(text);
                // Data's fields come back as JSON numbers, so they are cast to long to compare
                // with _importacao and 2300L.
                Assert.AreEqual(new object[] { true, _importacao, 2300L, "<NFe/>" }, new object[] { (bool)reply["Success"], (long)reply["Data"]["IdNotaFiscalXmlImpDireta"], (long)reply["Data"]["NfNumero"], (string)reply["Data"]["XmlGerado"] });
            }
        }
    }
}

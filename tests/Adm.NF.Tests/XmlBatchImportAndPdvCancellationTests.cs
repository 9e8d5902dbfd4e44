using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice process's batch XML import (038 Processos/EntradaDeNota) through the
    /// receipt monitor's CarregarXMLUX.</summary>
    [TestFixture]
    public class XmlBatchImportAndPdvCancellationTests
    {
        private static string Nota(string emit, string dest, string ufDest, string nNF) =>
            "<NFe><infNFe Id=\"NFe" + nNF + "\"><ide><mod>55</mod><serie>1</serie><nNF>" + nNF + "</nNF><dhEmi>2024-03-15T10:00:00-03:00</dhEmi></ide>" +
            "<emit><CNPJ>" + emit + "</CNPJ><xNome>Emitente " + nNF + "</xNome><enderEmit><xMun>Campinas</xMun><UF>SP</UF></enderEmit></emit><dest><CNPJ>" + dest + "</CNPJ><enderDest><UF>" + ufDest + "</UF></enderDest></dest></infNFe></NFe>";

        private static string CarregarXml(params string[] nomesEXmls)
        {
            var lista = new JArray();
            for (int i = 0; i < nomesEXmls.Length; i += 2)
                lista.Add(new JObject { ["Key"] = nomesEXmls[i], ["Value"] = nomesEXmls[i + 1] });
            var body = new JObject { ["XML"] = lista }.ToString();
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfMonitorRecebimentoNF/CarregarXMLUX?indicaInversaoDestinatario=true", "ana", "pw1", new StringContent(body, Encoding.UTF8, "application/json")))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                return text;
            }
        }

        /// <summary>A malformed file counts as one failed file; the batch goes on with the next one.</summary>
        [Test]
        public void MalformedFileFailsAloneAndTheNextFileIsStillRead()
        {
            var text = CarregarXml("ruim.xml", "<NFe><infNFe", "propria.xml", Nota("84111222000101", "84111222000101", "SP", "8401"));
            StringAssert.Contains("Arquivo: ruim.xml", text);
            StringAssert.Contains("Não é possível importar uma NF-e própria", text);
        }

        /// <summary>A file with a foreign recipient does not turn the inversion off for the later files of the batch.</summary>
        [Test]
        public void ForeignRecipientDoesNotChangeTheStoreOfTheNextFile()
        {
            var text = CarregarXml("exterior.xml", Nota("84222333000102", "84999888000109", "EX", "8402"),
                                   "nacional.xml", Nota("84333444000103", "84555666000105", "SP", "8403"));
            StringAssert.Contains("CNPJ : 8455566600010", text);
            StringAssert.DoesNotContain("8433344400010", text);
        }

        /// <summary>With CANCELA_ATENDIMENTO_VENDA_NFE not set, an authorized incoming invoice made by the PDV (origin 5) is
        /// not held back by the check that its sale reached the stores' database: the cancellation is asked of the NF-e
        /// service (the stand-in answers that it is not available).</summary>
        [Test]
        public void PdvIncomingInvoiceIsCancelledWithoutTheSaleCheckWhenTheParameterIsOff()
        {
            long idNota;
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "A84", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Cancela Ltda", CNPJ_CPF = "84777666000184", INDICA_FILIAL = true });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "A84", NOME_FILIAL = "Filial Cancela" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = filial.ID_PFJ, NF_NUMERO = 8404, NF_SERIE = "1", NF_DANFE_CHAVE = "K8404", DATA_EMISSAO = DateTime.Today, LX_STATUS_RECEBIMENTO = 1, INDICA_NF_PROPRIA = true, LX_ORIGEM_NF = 5, CNPJ_EMISSOR = "84777666000184", VALOR_TOTAL_NF = 10m });
                db.SaveChanges();
                db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, NF_NUMERO = 8404, NF_SERIE = "1", NF_DANFE_CHAVE = "K8404", LX_STATUS_NFE = 8, PROTOCOLO_AUTORIZACAO = "P8404", DATA_HORA_AUTORIZACAO_NFE = DateTime.Now, XML_GERADO = "<NFe><infNFe><ide><tpAmb>2</tpAmb></ide><emit><CNPJ>84777666000184</CNPJ></emit></infNFe></NFe>" });
                db.SaveChanges();
                idNota = nota.ID_NOTA_FISCAL_ENTRADA;
            }
            var result = new SaidaDeNota().CancelaNota(idNota, false, "Nota emitida com dados errados", false, false);
            StringAssert.DoesNotContain("ainda não foi integrado", result.Erro ?? "");
            StringAssert.Contains("MID-e", result.Erro ?? "");
        }
    }
}

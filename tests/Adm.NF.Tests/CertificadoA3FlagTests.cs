using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The outgoing invoice screen's and the emission monitor's cancellation, voiding and A3
    /// query take the certificate flag of the invoice that indicaSaida/IndicaNfSaida names (the outgoing and the incoming
    /// invoices are numbered apart, so one id can name one of each), and a batch skips an invoice once it reported it.</summary>
    [TestFixture]
    public class CertificadoA3FlagTests
    {
        private const string Justificativa = "Nota emitida com dados errados";
        private int _filial1, _filial2;

        /// <summary>A branch of each tenant (1 and 2) that issues the invoices.</summary>
        [OneTimeSetUp]
        public void InsertBranchesOfTwoTenants()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var pfj1 = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "A861", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Um 86 Ltda", CNPJ_CPF = "86111222000101", INDICA_FILIAL = true });
                var pfj2 = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "A862", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Dois 86 Ltda", CNPJ_CPF = "86222333000102", INDICA_FILIAL = true });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj1.ID_PFJ, CODIGO_FILIAL = "A861", NOME_FILIAL = "Filial Um 86" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = pfj2.ID_PFJ, CODIGO_FILIAL = "A862", NOME_FILIAL = "Filial Dois 86" });
                db.SaveChanges();
                _filial1 = pfj1.ID_PFJ;
                _filial2 = pfj2.ID_PFJ;
            }
        }

        /// <summary>
        /// An authorized outgoing invoice (when saidaTenant is not 0) and an authorized own incoming invoice made by the PDV
        /// (when entradaTenant is not 0), both numbered with one new id that neither table held, each with its XML record;
        /// answers the id.
        /// </summary>
        private long Invoices(int saidaTenant, bool saidaA3, int entradaTenant, bool entradaA3)
        {
            using (var db = new BeltaroAdministrativo())
            {
                var id = Math.Max(db.LNF_NOTA_FISCAL_SAIDA.Select(n => (long?)n.ID_NOTA_FISCAL_SAIDA).Max() ?? 0,
                                  db.LNF_NOTA_FISCAL_ENTRADA.Select(n => (long?)n.ID_NOTA_FISCAL_ENTRADA).Max() ?? 0) + 1;
                if (saidaTenant != 0)
                {
                    var filial = saidaTenant == 1 ? _filial1 : _filial2;
                    var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = saidaTenant, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = filial, ID_PFJ_DESTINATARIO = filial, NF_NUMERO = id, NF_SERIE = "86", DATA_EMISSAO = DateTime.Today, INDICA_CERTIFICADO_A3 = saidaA3 });
                    db.SaveChanges();
                    db.Database.ExecuteSqlCommand("UPDATE LNF_NOTA_FISCAL_SAIDA SET ID_NOTA_FISCAL_SAIDA = @p0 WHERE ID_NOTA_FISCAL_SAIDA = @p1", id, saida.ID_NOTA_FISCAL_SAIDA);
                    db.LNF_NOTA_FISCAL_XML.Add(Xml(saidaTenant, id, "S" + id, true));
                }
                if (entradaTenant != 0)
                {
                    var filial = entradaTenant == 1 ? _filial1 : _filial2;
                    var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = entradaTenant, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, ID_PFJ_EMISSOR = filial, NF_NUMERO = id, NF_SERIE = "86", NF_DANFE_CHAVE = "E" + id, DATA_EMISSAO = DateTime.Today, LX_STATUS_RECEBIMENTO = 1, INDICA_NF_PROPRIA = true, LX_ORIGEM_NF = 5, CNPJ_EMISSOR = entradaTenant == 1 ? "86111222000101" : "86222333000102", VALOR_TOTAL_NF = 10m, INDICA_CERTIFICADO_A3 = entradaA3 });
                    db.SaveChanges();
                    db.Database.ExecuteSqlCommand("UPDATE LNF_NOTA_FISCAL_ENTRADA SET ID_NOTA_FISCAL_ENTRADA = @p0 WHERE ID_NOTA_FISCAL_ENTRADA = @p1", id, entrada.ID_NOTA_FISCAL_ENTRADA);
                    db.LNF_NOTA_FISCAL_XML.Add(Xml(entradaTenant, id, "E" + id, false));
                }
                db.SaveChanges();
                return id;
            }
        }

        private static LNF_NOTA_FISCAL_XML Xml(int tenant, long id, string chave, bool saida) => new LNF_NOTA_FISCAL_XML
        {
            ID_BELTARO = tenant, ID_NOTA_FISCAL_SAIDA = saida ? id : (long?)null, ID_NOTA_FISCAL_ENTRADA = saida ? (long?)null : id,
            NF_NUMERO = id, NF_SERIE = "86", NF_DANFE_CHAVE = chave, LX_STATUS_NFE = 8, PROTOCOLO_AUTORIZACAO = "P" + chave, DATA_HORA_AUTORIZACAO_NFE = DateTime.Now,
            XML_GERADO = "<NFe><infNFe><ide><tpAmb>2</tpAmb></ide><emit><CNPJ>86111222000101</CNPJ></emit></infNFe></NFe>"
        };

        /// <summary>The XML record of the outgoing (saida) or incoming invoice of the id.</summary>
        private static long XmlId(long id, bool saida)
        {
            using (var db = new BeltaroAdministrativo())
                return db.LNF_NOTA_FISCAL_XML.Where(x => saida ? x.ID_NOTA_FISCAL_SAIDA == id : x.ID_NOTA_FISCAL_ENTRADA == id).Select(x => x.ID_NOTA_FISCAL_XML).Single();
        }

        /// <summary>A POST as the user with a JSON body; the status and the answer's text.</summary>
        private static (HttpStatusCode status, string text) Post(string path, string body, string user = "ana", string password = "pw1")
        {
            using (var response = Program.Host.Send(HttpMethod.Post, path, user, password, new StringContent(body, Encoding.UTF8, "application/json")))
                return (response.StatusCode, response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>Tenant 1 cancels its own incoming invoice (not A3) whose id also numbers tenant 2's outgoing A3 invoice:
        /// the cancellation is asked of the NF-e service (the stand-in answers that it is not available), and the outgoing
        /// invoice named by indicaSaida is still refused for the A3 process.</summary>
        [Test]
        public void CancelaNotaTakesTheFlagOfTheInvoiceThatIndicaSaidaNames()
        {
            var id = Invoices(2, true, 1, false);
            var entrada = Post("BeltaroAdmNfNotaFiscalSaida/CancelaNota?idNota=" + id + "&justificativa=" + Uri.EscapeDataString(Justificativa), "false");
            Assert.AreEqual(HttpStatusCode.OK, entrada.status, entrada.text);
            Assert.AreEqual(id, (long)JObject.Parse(entrada.text)["IdNotaFiscalEntrada"]);
            StringAssert.Contains("MID-e", (string)JObject.Parse(entrada.text)["Erro"]);

            var saida = Post("BeltaroAdmNfNotaFiscalSaida/CancelaNota?idNota=" + id + "&justificativa=" + Uri.EscapeDataString(Justificativa), "true", "bia", "pw3");
            StringAssert.Contains("pelo processo de envio do Certificado A3", saida.text);
        }

        /// <summary>The monitor's A3 query and A3 cancellation of an incoming invoice that is not A3 are refused, though an
        /// outgoing A3 invoice of the same tenant has the same id.</summary>
        [Test]
        public void A3QueryAndCancellationRefuseTheIncomingInvoiceThatIsNotA3()
        {
            var id = Invoices(1, true, 1, false);
            var consulta = Post("BeltaroAdmNfMonitorEmissaoNotas/EnviaConsultaNotaA3?idNota=" + id + "&indicaSaida=false", "");
            StringAssert.Contains("Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.", consulta.text);
            var cancelamento = Post("BeltaroAdmNfMonitorEmissaoNotas/CancelaNotaA3", new JObject { ["idNotaFiscal"] = id, ["indicaSaida"] = false, ["motivo"] = Justificativa, ["xmlAssinado"] = "<x/>" }.ToString());
            StringAssert.Contains("Nota Fiscal Não deve gerar XML com certificado A3 para Cancelamento.", cancelamento.text);
        }

        /// <summary>The monitor's batch cancellation cancels an incoming invoice that is not A3 though an outgoing A3 invoice
        /// has the same id, and does not cancel an A3 invoice that it reported as one for the A3 process.</summary>
        [Test]
        public void BatchCancellationTakesTheNamedInvoiceAndSkipsTheA3One()
        {
            var comum = Invoices(1, true, 1, false);
            var a3 = Invoices(1, true, 0, false);
            var lote = new JArray(
                new JObject { ["IdNotaFiscal"] = comum, ["IndicaNfSaida"] = false, ["Justificativa"] = Justificativa, ["IdNotaFiscalXml"] = XmlId(comum, false) },
                new JObject { ["IdNotaFiscal"] = a3, ["IndicaNfSaida"] = true, ["Justificativa"] = Justificativa, ["IdNotaFiscalXml"] = XmlId(a3, true) });
            var answer = Post("BeltaroAdmNfMonitorEmissaoNotas/CancelaNotaLote", lote.ToString());
            Assert.AreEqual(HttpStatusCode.OK, answer.status, answer.text);
            var json = JObject.Parse(answer.text);
            Assert.AreEqual(new[] { XmlId(a3, true).ToString() }, ((JObject)json["listaErros"]).Properties().Select(p => p.Name).ToArray());
            StringAssert.Contains("pelo processo de envio do Certificado A3", (string)json["listaErros"][XmlId(a3, true).ToString()]);
            var canceladas = (JArray)json["lLnfNotaFiscalXml"];
            Assert.AreEqual(new long?[] { comum }, canceladas.Select(n => (long?)n["IdNotaFiscalEntrada"]).ToArray());
            StringAssert.Contains("MID-e", (string)canceladas.Single()["Erro"]);
        }

        /// <summary>The monitor's batch A3 query reports an invoice that is not A3 and leaves it out of the queried ones.</summary>
        [Test]
        public void BatchA3QuerySkipsTheInvoiceThatIsNotA3()
        {
            var id = Invoices(0, false, 1, false);
            var answer = Post("BeltaroAdmNfMonitorEmissaoNotas/EnviaConsultaNotaA3Lote", new JArray(new JObject { ["IdNotaFiscal"] = id, ["IndicaNfSaida"] = false }).ToString());
            Assert.AreEqual(HttpStatusCode.OK, answer.status, answer.text);
            var json = JObject.Parse(answer.text);
            Assert.AreEqual("Nota Fiscal Não deve gerar XML com certificado A3 para Consulta.", (string)json["msgInvalida"][id.ToString()]);
            Assert.AreEqual(0, ((JArray)json["listaNf"]).Count);
        }

        /// <summary>The monitor's batch voiding reports an A3 incoming invoice and does not void it, though a non-A3
        /// outgoing invoice has the same id.</summary>
        [Test]
        public void BatchVoidingSkipsTheA3IncomingInvoice()
        {
            var id = Invoices(1, false, 1, true);
            var answer = Post("BeltaroAdmNfMonitorEmissaoNotas/InutilizaNotaLote", new JArray(new JObject { ["IdNotaFiscal"] = id, ["IndicaNfSaida"] = false, ["Justificativa"] = Justificativa }).ToString());
            Assert.AreEqual(HttpStatusCode.OK, answer.status, answer.text);
            var json = JObject.Parse(answer.text);
            StringAssert.Contains("pelo processo de envio do Certificado A3", (string)json["_retNotasInutilizadas"][id.ToString()]);
            Assert.AreEqual(0, ((JArray)json["_notasCanceladas"]).Count);
        }
    }
}

/*
 * Seeds a branch, an issuer, an inbound invoice from that issuer and one XML row in a one-time
 * setup, keeping the XML's generated id. One test reads the OData feed and picks that row by id.
 * The other loads the same XML together with its invoice and hands it to the outgoing invoice
 * process, expecting the status to stay 6 and the error to carry the outside service's
 * unavailability reason. Both tests find their row through the stored id, so setup must have run
 * first.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Beltaro.Adm.NF.BV.Processos;
using Beltaro.Administrativo.BM;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The issuance monitor's OData feed of invoice XMLs, and the outgoing invoice process asking the outside NF-e
    /// service for the status of an XML pending query.</summary>
    [TestFixture]
    public class MonitorEmissaoNotasFeedTests
    {
        /// <summary>
        /// Generated key of the seeded XML, read after SaveChanges assigns it; both tests find the
        /// row by this value.
        /// </summary>
        private long _idXml;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithAnXmlPendingQuery()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F92", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Consulta Ltda", CNPJ_CPF = "92777666000192", INDICA_FILIAL = true });
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E92", RAZAO_SOCIAL_NOME_COMPLETO = "Emissor Consulta Ltda", CNPJ_CPF = "92555444000192" });
                // Saved before the invoice is added so that the branch's and issuer's identity
                // keys exist for the invoice's foreign keys.
                db.SaveChanges();
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = emissor.ID_PFJ, NF_NUMERO = 9201, NF_SERIE = "1", NF_DANFE_CHAVE = "K9201", DATA_EMISSAO = DateTime.Today, LX_STATUS_RECEBIMENTO = 1, INDICA_NF_PROPRIA = true, CNPJ_EMISSOR = "92555444000192", VALOR_TOTAL_NF = 10m });
                db.SaveChanges();
                // The query test expects status 6 both before and after the call, so the process
                // leaves this status unchanged when the service is unavailable.
                var xml = db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, NF_NUMERO = 9201, NF_SERIE = "1", NF_DANFE_CHAVE = "K9201", LX_STATUS_NFE = 6, XML_GERADO = "<NFe><infNFe><ide><tpAmb>2</tpAmb></ide><emit><CNPJ>92555444000192</CNPJ><xNome>Emissor Consulta Ltda</xNome></emit></infNFe></NFe>" });
                db.SaveChanges();
                _idXml = xml.ID_NOTA_FISCAL_XML;
            }
        }

        [Test]
        public void FeedListsTheXmlOfTheInvoice()
        {
            var row = Program.Get("BeltaroAdmNfMonitorEmissaoNotasOData/LnfNotaFiscalXml").Single(r => (long)r["IdNotaFiscalXml"] == _idXml);
            Assert.AreEqual(new object[] { "K9201", 9201L }, new object[] { (string)row["NfDanfeChave"], (long)row["NfNumero"] });
        }

        /// <summary>The service's "not available" answer is a communication error: the XML stays pending query (to try again
        /// later) and keeps the service's reason.</summary>
        [Test]
        public void QueryOfAnXmlPendingQueryAnswersThatTheServiceIsNotAvailable()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Include loads the parent invoice in the same query, so the process receives the
                // XML with its invoice already attached.
                var xml = db.LNF_NOTA_FISCAL_XML.Include(x => x.LNF_NOTA_FISCAL_ENTRADA).Single(x => x.ID_NOTA_FISCAL_XML == _idXml);
                var result = new SaidaDeNota().EnviaNotaPendenteConsulta(xml);
                Assert.AreEqual(new object[] { (short)6, "Erro de comunicação com o MID-e: Serviço MID-e não disponível neste ambiente." }, new object[] { result.LX_STATUS_NFE, result.ERRO });
            }
        }
    }
}

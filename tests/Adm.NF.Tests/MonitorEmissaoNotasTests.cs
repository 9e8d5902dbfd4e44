/*
 * Seeds an inbound invoice with one XML row and one log row, then reads them back in two ways. The
 * report test invokes the report data source's non-public method by reflection, with a JSON filter
 * on the invoice number, and asks it to load the log detail. The other test reads logs from the
 * domain service, picks the seeded invoice's log and loads its parent to reach the XML. Both tests
 * depend on the invoice id that setup stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.MonitorEmissaoNotas;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The issuance monitor: an inbound invoice's XML and its log, through the domain service and the report data source.</summary>
    [TestFixture]
    public class MonitorEmissaoNotasTests
    {
        /// <summary>
        /// Key of the seeded inbound invoice, read after SaveChanges. The report test expects it as
        /// the row's invoice id, and the log test filters by it.
        /// </summary>
        private long _idNota;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithItsXmlAndLog()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filialPfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F88", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Monitor Ltda", CNPJ_CPF = "88777666000188", INDICA_FILIAL = true });
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E88", RAZAO_SOCIAL_NOME_COMPLETO = "Emissor Monitor Ltda", CNPJ_CPF = "88555444000188" });
                db.SaveChanges();
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filialPfj.ID_PFJ, ID_PFJ_EMISSOR = emissor.ID_PFJ, NF_NUMERO = 8801, NF_SERIE = "1", NF_DANFE_CHAVE = "K8801", DATA_EMISSAO = DateTime.Today, LX_STATUS_RECEBIMENTO = 1, VALOR_TOTAL_NF = 10m });
                db.SaveChanges();
                _idNota = nota.ID_NOTA_FISCAL_ENTRADA;
                db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = _idNota, NF_NUMERO = 8801, NF_SERIE = "1", NF_DANFE_CHAVE = "K8801", LX_STATUS_NFE = 2, PROTOCOLO_AUTORIZACAO = "P8801" });
                db.LNF_NOTA_FISCAL_LOG.Add(new LNF_NOTA_FISCAL_LOG { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = _idNota, DATA_LOG = DateTime.Today, LOG = "Enviada" });
                // The XML and the log are added together and saved once; both point at the invoice
                // key saved just before.
                db.SaveChanges();
            }
        }

        [Test]
        public void ReportListsTheXmlOfTheFilterWithItsLog()
        {
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_XML.NF_NUMERO", ["Operator"] = "==", ["Value"] = 8801 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(MonitorEmissaoNotasDataSource).GetMethod("GetLocalLnfNotaFiscalXml", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // DetailsForLoading names the detail collection that the assertion below reads
                // through LnfNotaFiscalLogList.
                var source = new MonitorEmissaoNotasDataSource { DetailsForLoading = new[] { "LnfNotaFiscalLog" } };
                var row = ((IEnumerable<LnfNotaFiscalXml>)method.Invoke(source, new object[] { report })).Single();
                // The expected Tipo "Entrada" matches the seeded XML being tied to an inbound
                // invoice rather than an outgoing one.
                Assert.AreEqual(new object[] { "K8801", "P8801", "Entrada", _idNota, "Enviada" }, new object[] { row.NfDanfeChave, row.ProtocoloAutorizacao, row.Tipo, row.IdNotaFiscal, row.LnfNotaFiscalLogList.Single().Log });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Test]
        public void LogFindsTheXmlOfItsInvoiceByNumberAndDirection()
        {
            using (var service = new MonitorEmissaoNotasDomainService(Program.Headers()))
            {
                // ToList runs the service query first, so the filter by invoice id and the
                // single-row check both happen in memory.
                var log = service.GetLnfNotaFiscalLogNoAssociations().Where(l => l.IdNotaFiscal == _idNota).ToList().Single();
                // LoadParent attaches the log's XML using the same service instance, and the
                // assertion reads the key of that XML.
                log.LoadParent(service);
                Assert.AreEqual("K8801", log.LnfNotaFiscalXml.NfDanfeChave);
            }
        }
    }
}

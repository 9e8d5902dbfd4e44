/*
 * Inserts once a branch, a client, an event type, one outgoing and one incoming invoice and an
 * event on the outgoing one, and keeps their ids in fields. The tests then read the event feed,
 * the invoice lookup and the report data source, and insert a second event through the domain
 * service to see which values it stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV.CadastroEventoNfe;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The invoice events: feed, invoice lookup, report data source and the insert rule of the domain service.</summary>
    [TestFixture]
    public class CadastroEventoNfeTests
    {
        /// <summary>
        /// Ids of the outgoing and incoming invoices saved in setup; the lookup test expects each
        /// to come back on its own kind of row.
        /// </summary>
        private long _saida, _entrada;
        /// <summary>
        /// Generated id of the event type, used by the saved event and by the inserted one.
        /// </summary>
        private short _tipo;

        [OneTimeSetUp]
        public void InsertTwoInvoicesAndAnEvent()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F86", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Evento Ltda", CNPJ_CPF = "86111222000186", INDICA_FILIAL = true });
                var cliente = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C86", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Evento SA", CNPJ_CPF = "86999888000186" });
                var tipo = db.LNF_NOTA_FISCAL_TIPO_EVENTO.Add(new LNF_NOTA_FISCAL_TIPO_EVENTO { CODIGO = "112110", DESCRICAO_EVENTO = "Informação de efetivo pagamento" });
                // This save yields the party and type ids that the branch, the invoices and the
                // event need.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F86", NOME_FILIAL = "Filial Evento" });
                var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = filial.ID_PFJ, ID_PFJ_DESTINATARIO = cliente.ID_PFJ, NF_NUMERO = 8601, NF_SERIE = "86", NF_DANFE_CHAVE = "K8601", DATA_EMISSAO = new DateTime(2024, 10, 1) });
                var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, ID_PFJ_EMISSOR = cliente.ID_PFJ, NF_NUMERO = 8602, NF_SERIE = "86", NF_DANFE_CHAVE = "K8602", DATA_EMISSAO = new DateTime(2024, 10, 2), LX_STATUS_RECEBIMENTO = 1 });
                // A second save gives the invoice ids, and only after it can the event row
                // reference _saida and _tipo.
                db.SaveChanges();
                _saida = saida.ID_NOTA_FISCAL_SAIDA;
                _entrada = entrada.ID_NOTA_FISCAL_ENTRADA;
                _tipo = tipo.ID_TIPO_EVENTO;
                db.LNF_NOTA_FISCAL_EVENTO.Add(new LNF_NOTA_FISCAL_EVENTO { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = _saida, ID_TIPO_EVENTO = _tipo, DESCRICAO = "Pagamento 8601", PROTOCOLO_EVENTO = "P8601", LX_STATUS_EVENTO = 1 });
                db.SaveChanges();
            }
        }

        [Test]
        public void FeedServesTheEventWithItsOutgoingInvoice()
        {
            // The event is found by its protocol P8601, which only this fixture inserts.
            var row = Program.Get("BeltaroAdmNfCadastroEventoNfeOData/LnfNotaFiscalEvento").Single(r => (string)r["ProtocoloEvento"] == "P8601");
            // TipoNota is "Saída" because the event hangs on the outgoing invoice, with the client
            // as CodigoPfj.
            Assert.AreEqual(new object[] { "F86", "C86", 8601L, "Saída", "Informação de efetivo pagamento" },
                new object[] { (string)row["CodigoFilial"], (string)row["CodigoPfj"], (long)row["NumeroNota"], (string)row["TipoNota"], (string)row["DescricaoEvento"] });
        }

        [Test]
        public void LookupOffersOutgoingAndIncomingInvoices()
        {
            using (var service = new CadastroEventoNfeDomainService(Program.Headers()))
            {
                // Series 86 keeps only this fixture's two invoices; ordering by number puts 8601,
                // the outgoing one, first.
                var notas = service.GetAllLookUpLnfNotaFiscalSaida().Where(n => n.NfSerie == "86").ToList().OrderBy(n => n.NfNumero).ToList();
                // The row of an outgoing invoice carries 0, not null, as its incoming id, and the
                // incoming row below does the same for its outgoing id.
                Assert.AreEqual(new object[] { _saida, 0L, "Saída", "C86" }, new object[] { notas[0].IdNotaFiscalSaida, notas[0].IdNotaFiscalEntrada, notas[0].Tipo, notas[0].CodigoPfj });
                Assert.AreEqual(new object[] { 0L, _entrada, "Entrada", "C86" }, new object[] { notas[1].IdNotaFiscalSaida, notas[1].IdNotaFiscalEntrada, notas[1].Tipo, notas[1].CodigoPfj });
            }
        }

        [Test]
        public void InsertedEventStartsInStatusOneWithoutTheOtherInvoice()
        {
            using (var service = new CadastroEventoNfeDomainService(Program.Headers()))
            {
                // Outgoing id 0 and status 7 are sent on purpose, to check what the insert rule
                // stores in their place.
                var evento = new LnfNotaFiscalEvento { IdNotaFiscalEntrada = _entrada, IdNotaFiscalSaida = 0, IdTipoEvento = _tipo, Descricao = "Recebimento 8602", LxStatusEvento = 7 };
                service.SubmitData(null, evento, null, ChangeOperation.Insert);
            }
            using (var db = new BeltaroAdministrativo())
            {
                var saved = db.LNF_NOTA_FISCAL_EVENTO.Single(e => e.DESCRICAO == "Recebimento 8602");
                // The stored event has status 1 and a null outgoing id, while the incoming id is
                // kept.
                Assert.AreEqual(new object[] { (byte?)1, null, (long?)_entrada }, new object[] { saved.LX_STATUS_EVENTO, saved.ID_NOTA_FISCAL_SAIDA, saved.ID_NOTA_FISCAL_ENTRADA });
            }
        }

        [Test]
        public void ReportListsTheEventsOfTheFilter()
        {
            // The filter picks the event by PROTOCOLO_EVENTO, so one row with the outgoing
            // invoice's key K8601 is expected.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_EVENTO.PROTOCOLO_EVENTO", ["Operator"] = "==", ["Value"] = "P8601" }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // A private instance method, reached by reflection with the processing report as its
            // only argument.
            var method = typeof(CadastroEventoNfeDataSource).GetMethod("GetLocalLnfNotaFiscalEvento", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalEvento>)method.Invoke(new CadastroEventoNfeDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { "K8601" }, rows.Select(r => r.NfDanfeChave).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

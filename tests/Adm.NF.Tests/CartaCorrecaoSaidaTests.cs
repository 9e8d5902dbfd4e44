/*
 * Inserts an issuer, a recipient and four authorized outgoing invoices of series 18. One has an
 * authorized letter with a protocol, one has no letter, one has a DANFE key and a stored XML row,
 * and one has a pending letter. The tests read the letter through the screen, the feed, the
 * metadata and the report data source. They also save letters through the repository and the
 * domain service, checking which ones are stored, refused or stored with status 4. Each test uses
 * its own invoice, so the saves do not affect one another's rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.NF.BV.CartaCorrecaoSaida;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The correction letter screen: its screen and feed, its save, its report data source and a letter without its event date.</summary>
    [TestFixture]
    public class CartaCorrecaoSaidaTests
    {
        /// <summary>
        /// Invoice 1801, which carries the authorized letter.
        /// </summary>
        private long _notaCorrigida;
        /// <summary>
        /// Invoice 1802, with no letter; the repository save writes its first one.
        /// </summary>
        private long _notaSemCarta;
        /// <summary>
        /// Invoice 1803, with a key and stored XML; the letter sent for it comes back with status
        /// 4.
        /// </summary>
        private long _notaAEnviar;
        /// <summary>
        /// Invoice 1804, which already has a status 1 letter, so a second one is refused.
        /// </summary>
        private long _notaComCartaPendente;
        /// <summary>
        /// Id of the authorized letter, which the screen, feed and report tests look up.
        /// </summary>
        private int _carta;

        [OneTimeSetUp]
        public void InsertAuthorizedInvoicesOneWithALetter()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var emissor = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "E18", RAZAO_SOCIAL_NOME_COMPLETO = "Emissora Carta Ltda", NOME_FANTASIA_APELIDO = "Emissora", CNPJ_CPF = "18222333000118", INDICA_FILIAL = true });
                var destinatario = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "D18", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Carta SA", CNPJ_CPF = "18333444000118", EMAIL = "fiscal@cliente18.com" });
                // Saved first, so both parties' ID_PFJ exist for the four invoices.
                db.SaveChanges();
                var corrigida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = destinatario.ID_PFJ, NF_NUMERO = 1801, NF_SERIE = "18", DATA_EMISSAO = new DateTime(2024, 8, 1), LX_STATUS_NFE = 8 });
                var semCarta = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = destinatario.ID_PFJ, NF_NUMERO = 1802, NF_SERIE = "18", DATA_EMISSAO = new DateTime(2024, 8, 1), LX_STATUS_NFE = 8 });
                // The only invoice with NF_DANFE_CHAVE; the XML row below copies this key.
                var aEnviar = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = destinatario.ID_PFJ, NF_NUMERO = 1803, NF_SERIE = "18", DATA_EMISSAO = new DateTime(2024, 8, 1), LX_STATUS_NFE = 8, NF_DANFE_CHAVE = "35240818222333000118550180000018031000018030" });
                var pendente = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = emissor.ID_PFJ, ID_OPERACAO_FINALIDADE = 1, ID_PFJ_EMISSOR = emissor.ID_PFJ, ID_PFJ_DESTINATARIO = destinatario.ID_PFJ, NF_NUMERO = 1804, NF_SERIE = "18", DATA_EMISSAO = new DateTime(2024, 8, 1), LX_STATUS_NFE = 8 });
                db.SaveChanges();
                // Status 1 letter on 1804; it is what blocks the second letter in the pending
                // test.
                db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = pendente.ID_NOTA_FISCAL_SAIDA, EMISSAO = new DateTime(2024, 8, 4), DATA_EVENTO = new DateTime(2024, 8, 4), ITEM_EVENTO = 1, CORRECAO = "Corrige a placa do veiculo", LX_STATUS_CC = 1 });
                db.LNF_NOTA_FISCAL_XML.Add(new LNF_NOTA_FISCAL_XML { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = aEnviar.ID_NOTA_FISCAL_SAIDA, NF_NUMERO = 1803, NF_SERIE = "18", NF_DANFE_CHAVE = aEnviar.NF_DANFE_CHAVE, XML_GERADO = "<NFe><infNFe><ide><tpAmb>2</tpAmb></ide></infNFe></NFe>", LX_STATUS_NFE = 8 });
                // Status 3 with PROTOCOLO_EVENTO; the screen test expects it to be shown as
                // "Autorizada".
                var carta = db.LNF_NOTA_FISCAL_CC.Add(new LNF_NOTA_FISCAL_CC { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = corrigida.ID_NOTA_FISCAL_SAIDA, EMISSAO = new DateTime(2024, 8, 2), DATA_EVENTO = new DateTime(2024, 8, 2, 10, 0, 0), ITEM_EVENTO = 1, CORRECAO = "Corrige o volume transportado", PROTOCOLO_EVENTO = "135240000001801", LX_STATUS_CC = 3 });
                db.SaveChanges();
                _notaCorrigida = corrigida.ID_NOTA_FISCAL_SAIDA;
                _notaSemCarta = semCarta.ID_NOTA_FISCAL_SAIDA;
                _notaAEnviar = aEnviar.ID_NOTA_FISCAL_SAIDA;
                _notaComCartaPendente = pendente.ID_NOTA_FISCAL_SAIDA;
                _carta = carta.ID_NOTA_FISCAL_CC;
            }
        }

        [Test]
        public void ScreenAndFeedListTheLetterWithItsInvoiceAndParties()
        {
            // The letter id is int, not long, so it is cast that way out of JSON.
            var row = Program.Get("BeltaroAdmNfCartaCorrecaoSaida/GetLnfNotaFiscalCc").Single(r => (int)r["IdNotaFiscalCc"] == _carta);
            // The screen joins the invoice number, the issuer's and recipient's names and the
            // recipient's e-mail onto the letter.
            Assert.AreEqual(new object[] { 1801L, "Emissora Carta Ltda", "Cliente Carta SA", "fiscal@cliente18.com", "Corrige o volume transportado", "Autorizada" },
                new object[] { (long)row["NfNumero"], (string)row["RazaoSocialNomeCompleto"], (string)row["RazaoSocialNomeCompletoDestinatario"], (string)row["EmailDestinatario"], (string)row["Correcao"], (string)row["LxStatusCcName"] });
            var feed = Program.Get("BeltaroAdmNfCartaCorrecaoSaidaOData/LnfNotaFiscalCc");
            // The OData feed must carry the protocol of the same letter.
            Assert.AreEqual("135240000001801", (string)feed.Single(r => (int)r["IdNotaFiscalCc"] == _carta)["ProtocoloEvento"]);
        }

        /// <summary>The recipient's code column is described by the recipient's code, as its rows carry it.</summary>
        [Test]
        public void TheRecipientCodeColumnIsKeyedOnTheRecipientsCode()
        {
            // The metadata is read for LnfNotaFiscalCc and the property is picked by name.
            var property = Program.Get("BeltaroAdmNfCartaCorrecaoSaida/GetMetaData?entityName=LnfNotaFiscalCc").Single(e => (string)e["ClassName"] == "LnfNotaFiscalCc")["Properties"].Single(p => (string)p["Name"] == "CodigoPfjDestinatario");
            // Both keys must end in the recipient's CODIGO_PFJ column, not the issuer's.
            StringAssert.EndsWith("DESTINATARIO.CODIGO_PFJ", (string)property["FilterDataKey"]);
            StringAssert.EndsWith("DESTINATARIO.CODIGO_PFJ", (string)property["EdmKey"]);
        }

        [Test]
        public void ALetterSavedAsTheScreenSendsItIsStoredOnItsInvoice()
        {
            // An Added entity with the temporary key -1; entityTypeName gives the class name and
            // its namespace after "#".
            var letter = new JObject
            {
                ["IdNotaFiscalCc"] = -1, ["IdNotaFiscalSaida"] = _notaSemCarta, ["Emissao"] = new DateTime(2024, 8, 3), ["DataEvento"] = new DateTime(2024, 8, 3, 9, 0, 0),
                ["ItemEvento"] = 1, ["Correcao"] = "Corrige o endereco de entrega", ["LxStatusCc"] = 1, ["IndicaA3"] = true,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LnfNotaFiscalCc:#Beltaro.Adm.NF.BV.CartaCorrecaoSaida", ["entityState"] = "Added" }
            };
            var bundle = new JObject { ["entities"] = new JArray(letter), ["saveOptions"] = new JObject() };
            using (var repository = new DataServiceRepository<CartaCorrecaoSaidaDomainService>(typeof(LnfNotaFiscalCc)))
            {
                // Headers and IsSecure are set on the context before SaveChanges.
                repository.Context.Headers = Program.Headers();
                repository.Context.IsSecure = true;
                // A null Errors means the save raised no validation error.
                Assert.IsNull(repository.SaveChanges(bundle).Errors);
            }
            using (var db = new BeltaroAdministrativo())
            {
                var row = db.LNF_NOTA_FISCAL_CC.Single(c => c.ID_NOTA_FISCAL_SAIDA == _notaSemCarta);
                // The stored row keeps the text, status 1 and item 1 as sent.
                Assert.AreEqual(new object[] { "Corrige o endereco de entrega", (byte?)1, (short)1 }, new object[] { row.CORRECAO, row.LX_STATUS_CC, row.ITEM_EVENTO });
            }
        }

        [Test]
        public void ALetterToSendWithoutItsEventDateIsRefused()
        {
            using (var service = new CartaCorrecaoSaidaDomainService(Program.Headers()))
            {
                var letter = new LnfNotaFiscalCc { IdNotaFiscalSaida = _notaCorrigida, Correcao = "Sem data", ItemEvento = 2, LxStatusCc = 1, IndicaA3 = false, DataEvento = null };
                // The invoice's authorized letter does not hold up a new one; the missing date does.
                var error = Assert.Throws<DomainException>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, letter, null, DomainOperation.Insert) }));
                // The refusal message names "Data do Evento".
                StringAssert.Contains("Data do Evento", error.Message);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.IsFalse(db.LNF_NOTA_FISCAL_CC.Any(c => c.CORRECAO == "Sem data"));
        }

        [Test]
        public void ALetterSentWhileTheInvoiceServiceIsUnavailableIsStoredRejectedWithItsAnswer()
        {
            using (var service = new CartaCorrecaoSaidaDomainService(Program.Headers()))
            {
                // Sent with status 2 for the invoice that has a key and stored XML.
                var letter = new LnfNotaFiscalCc { IdNotaFiscalSaida = _notaAEnviar, Correcao = "Corrige a quantidade de volumes", ItemEvento = 1, IndicaA3 = false, LxStatusCc = 2 };
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, letter, null, DomainOperation.Insert) });
                // The service rewrites the entity it was given: status 4 and a message that starts
                // with the rejection text.
                Assert.AreEqual((byte?)4, letter.LxStatusCc);
                StringAssert.StartsWith("A Carta de Correção foi rejeitada. Retorno do MID-e: ", letter.MensagemErro);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual((byte?)4, db.LNF_NOTA_FISCAL_CC.Single(c => c.ID_NOTA_FISCAL_SAIDA == _notaAEnviar).LX_STATUS_CC);
        }

        [Test]
        public void ANewLetterWhileAnotherOfItsInvoiceIsPendingIsRefused()
        {
            using (var service = new CartaCorrecaoSaidaDomainService(Program.Headers()))
            {
                // Second letter for invoice 1804, which already holds a status 1 letter.
                var letter = new LnfNotaFiscalCc { IdNotaFiscalSaida = _notaComCartaPendente, Correcao = "Segunda carta", ItemEvento = 2, LxStatusCc = 1, IndicaA3 = true };
                var error = Assert.Throws<DomainException>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, letter, null, DomainOperation.Insert) }));
                // The refusal message says there are other correction letters for this invoice.
                StringAssert.Contains("Existem outras cartas de correção para esta NF", error.Message);
            }
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual(1, db.LNF_NOTA_FISCAL_CC.Count(c => c.ID_NOTA_FISCAL_SAIDA == _notaComCartaPendente));
        }

        [Test]
        public void ReportListsTheLettersOfTheFilter()
        {
            // The filter picks the authorized letter by its protocol, so exactly _carta is
            // expected.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO", ["Operator"] = "==", ["Value"] = "135240000001801" }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // A private instance method, reached by reflection with the processing report as its
            // only argument.
            var method = typeof(CartaCorrecaoSaidaDataSource).GetMethod("GetLocalLnfNotaFiscalCc", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalCc>)method.Invoke(new CartaCorrecaoSaidaDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { _carta }, rows.Select(r => r.IdNotaFiscalCc).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

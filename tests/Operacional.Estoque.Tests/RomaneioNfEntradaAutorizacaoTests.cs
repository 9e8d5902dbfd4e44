/*
 * Inserts an incoming slip (factor 1) of branch F10 with an invoice row and one item of the first
 * SKU, then asks the incoming slip controller to authorize it through a GET request. The test
 * checks that the body carries the missing-fiscal-classification message for that SKU and that the
 * slip's document status is 2 afterwards. The one-time setup makes sure document type 1 exists
 * before the test adds a slip of that type.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The incoming invoice slip screen's authorization (AutorizarRomaneio through its controller): the invoice the slip
    /// requests stops at a product without a fiscal classification, and the slip goes back to pending stock awaiting its
    /// invoice with that message.
    /// </summary>
    [TestFixture]
    public class RomaneioNfEntradaAutorizacaoTests
    {
        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                // Guarded by an existence check because other fixtures insert the same type id in
                // the shared database.
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                db.SaveChanges();
            }
        }

        [Test]
        public void AuthorizationStopsAtAProductWithoutFiscalClassification()
        {
            long slip;
            using (var db = new BeltaroOperacional())
            {
                // Branch F10 comes from the program's setup; its ID_FILIAL_PFJ serves both as the
                // slip's branch and as the invoice recipient's party.
                int filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var day = new DateTime(2024, 5, 9);
                // Number 91, with both statuses at 1 before authorization.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 91, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                db.SaveChanges();
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = filial, LX_INDICADOR_PRESENCA = 1 });
                // The first SKU has no fiscal classification.
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 2, VALOR_ROMANEIO_ITEM = 20, DATA_STK_MOV = day });
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
            }
            // The slip's key is passed in the query string as idStkRomaneio.
            using (var response = Program.Get("BeltaroOperacionalEstoqueRomaneioNfEntrada/AutorizarRomaneio?idStkRomaneio=" + slip))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The refusal is reported with status 200; the message is only in the body.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.Contains("O Produto: S1 - Camisa Azul não possui Classificação Fiscal cadastrada.", body);
            }
            using (var db = new BeltaroOperacional())
            {
                var romaneio = db.STK_ROMANEIO.Single(r => r.ID_STK_ROMANEIO == slip);
                // The document status moves from the inserted 1 to 2 even though no invoice was
                // produced.
                Assert.AreEqual(2, romaneio.LX_STATUS_DOCUMENTO, "awaiting its invoice");
            }
        }
    }
}

/*
 * Tests the goods-return link screen through its domain service in-process and through its
 * controller route. A one-time setup inserts three slips: outgoing slip 8 with one item of 6 and
 * invoice 456, and returning slip 7 with one item linked to that outgoing item for 1 unit plus one
 * free item. The third is returning slip 9, whose single item is left unlinked. Their ids go into
 * fields the tests read. The read tests check the mapped slip, its invoice and the item unit
 * prices. The save tests submit change sets through SubmitData and read back the outgoing item's
 * returned quantity; since both change it, each reads it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The goods-return link screen (VinculoRetornoMercadoria): a slip that brings goods back (7) is read with its items,
    /// the outgoing slip's (8) invoice its item is linked to, and no unlinked item; its controller reads it by its number; and
    /// saving a new link of its second item to the outgoing item adds the linked quantity to what came back, and changing a link's quantity adds only the difference.
    /// </summary>
    [TestFixture]
    public class VinculoRetornoMercadoriaTests
    {
        /// <summary>
        /// Keys of the rows the setup inserts, filled once and shared by every test of the fixture.
        /// </summary>
        private long idSlip, idLinkedItem, idFreeItem, idSentItem, idSlipToLink, idItemToLink;

        [OneTimeSetUp]
        public void InsertTheReturnSlip()
        {
            // One date for every slip and item, so slip and stock dates agree.
            var day = new DateTime(2024, 5, 8);
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                // The first branch found. The read test's F10 check and the controller test's
                // Filial Centro check rest on First returning that branch.
                var filial = db.TBC_FILIAL.First().ID_FILIAL_PFJ;
                // The outgoing slip (8) whose item of 6 went out under invoice 456, none of it back yet.
                var sent = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 8, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 3 });
                // Saved here and at each later step so the generated ids exist before the rows
                // that point at them are added.
                db.SaveChanges();
                // Gives the outgoing slip the invoice number 456 and series 2 that the read test
                // expects in the returning slip's invoice list.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = sent.ID_STK_ROMANEIO, NF_NUMERO = 456, NF_SERIE = "2" });
                // Factor -1, 6 units worth 125; the read test makes sure 125 over 6 is not the
                // unit price shown for the link.
                var sentItem = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = sent.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 6, VALOR_ROMANEIO_ITEM = 125, DATA_STK_MOV = day });
                db.SaveChanges();
                var slip = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 7, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                // The linked item: factor 1, 1 unit worth 20, so 20 per unit.
                var linked = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 1, VALOR_ROMANEIO_ITEM = 20, DATA_STK_MOV = day });
                // The free item. Its surcharge and discount let the read test show that they are
                // taken out before dividing by the quantity, and that the half is kept.
                var free = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 2, VALOR_ROMANEIO_ITEM = 46, VALOR_ACRESCIMO_ITEM = 2, VALOR_DESCONTO_ITEM = 1, DATA_STK_MOV = day });
                db.SaveChanges();
                // Links the returning item to the outgoing item for 1 unit. The read test finds
                // this link and the change test raises it. The outgoing item's returned quantity
                // is left unset, which the save tests treat as 0.
                db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 1, ID_STK_ROMANEIO_ITEM = linked.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = sentItem.ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM = 1 });
                db.SaveChanges();
                // Another returning slip (9) whose item the save test links.
                var toLink = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 9, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                var itemToLink = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = toLink.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 1, VALOR_ROMANEIO_ITEM = 20, DATA_STK_MOV = day });
                db.SaveChanges();
                idSlipToLink = toLink.ID_STK_ROMANEIO; idItemToLink = itemToLink.ID_STK_ROMANEIO_ITEM;
                idSlip = slip.ID_STK_ROMANEIO; idLinkedItem = linked.ID_STK_ROMANEIO_ITEM; idFreeItem = free.ID_STK_ROMANEIO_ITEM; idSentItem = sentItem.ID_STK_ROMANEIO_ITEM;
            }
        }

        [Test]
        public void ServiceReadsTheSlipWithItsLinksAndItsUnlinkedItem()
        {
            // Built with the program's request headers and IsSecure set, and called directly
            // without HTTP.
            var service = new VinculoRetornoMercadoriaDomainService(Program.Headers()) { IsSecure = true };
            // The service filters on the view's property NumeroRomaneio, while the controller
            // route below filters on the column STK_ROMANEIO.NUMERO_ROMANEIO.
            var search = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), "[{\"Field\":\"NumeroRomaneio\",\"Value\":7}]");
            var slip = service.GetStkRomaneioByEntitySearch(search, "").Single();
            // The lists checked below are filled by FillDetails, so it runs before they are read.
            slip.FillDetails(service);
            Assert.AreEqual("F10", slip.CodigoFilial);
            Assert.AreEqual(2, slip.StkRomaneioItemList.Count());
            // The linked item leads back to slip 8's invoice, which is the list's only entry.
            var nota = slip.StkRomaneioNotasRetornoDevolucaoList.Single();
            Assert.AreEqual(456L, nota.NfNumero);
            Assert.AreEqual("2", nota.NfSerie);
            Assert.IsEmpty(slip.StkRomaneioNotasRelacionadasList);
            // The list holds exactly one entry, the free item, priced the same way as in the item
            // list below.
            Assert.AreEqual(new object[] { idFreeItem, 22.5m }, new object[] { slip.StkRomaneioItemCriticasList.Single().IdStkRomaneioItem, slip.StkRomaneioItemCriticasList.Single().PrecoUnitario }, "(46 - 2 surcharge + 1 discount) over 2 units keeps its fraction");
            Assert.AreEqual(22.5m, slip.StkRomaneioItemList.Single(i => i.IdStkRomaneioItem == idFreeItem).PrecoUnitario);
            var linked = slip.StkRomaneioItemList.Single(i => i.IdStkRomaneioItem == idLinkedItem);
            linked.FillDetails(service);
            Assert.AreEqual(20m, linked.StkRomaneioItemRelacaoList.Single().PrecoUnitario, "its own item's 20 over 1 unit, not the sent item's 125 over 6");
        }

        [Test]
        public void ControllerReadsTheSlipByItsNumber()
        {
            // Escaped because the filter travels in the query string.
            var search = Uri.EscapeDataString("[{\"Field\":\"STK_ROMANEIO.NUMERO_ROMANEIO\",\"Value\":7}]");
            using (var response = Program.Get("BeltaroOperacionalEstoqueVinculoRetornoMercadoria/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + search))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The route returns the slip with the branch name flattened onto it.
                Assert.AreEqual("Filial Centro", (string)JToken.Parse(body).Single()["NomeFilial"]);
            }
        }

        [Test]
        public void SavingANewLinkAddsItsQuantityToWhatCameBack()
        {
            // Read first because the other save test also raises this count and the order of the
            // tests is not fixed; an unset count is taken as 0.
            decimal before;
            using (var db = new BeltaroOperacional())
                before = db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO_ITEM == idSentItem).QTDE_ROMANEIO_ITEM_RETORNADO ?? 0;
            var service = new VinculoRetornoMercadoriaDomainService(Program.Headers()) { IsSecure = true };
            // The slip goes into the change set as an Update that is its own original, alongside
            // the inserted link.
            var slip = service.GetStkRomaneioByKey(idSlipToLink);
            // The new link ties slip 9's item to the outgoing item for 1 unit.
            var link = new StkRomaneioItemRelacao { IdStkRomaneioItem = idItemToLink, IdStkRomaneioItem_RomaneioRelacionado = idSentItem, QtdeRomaneioItem = 1 };
            service.SubmitData(null, new List<EntityChange>
            {
                new EntityChange { Entity = slip, Original = slip, Operation = ChangeOperation.Update },
                new EntityChange { Entity = link, Operation = ChangeOperation.Insert },
            });
            using (var db = new BeltaroOperacional())
            {
                // Saving the link adds its 1 unit to the outgoing item's returned quantity.
                Assert.AreEqual(before + 1, db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO_ITEM == idSentItem).QTDE_ROMANEIO_ITEM_RETORNADO);
                Assert.IsTrue(db.STK_ROMANEIO_ITEM_RELACAO.Any(r => r.ID_STK_ROMANEIO_ITEM == idItemToLink));
            }
        }

        [Test]
        public void ChangingALinkQuantityAddsOnlyTheDifferenceToWhatCameBack()
        {
            decimal before;
            using (var db = new BeltaroOperacional())
                before = db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO_ITEM == idSentItem).QTDE_ROMANEIO_ITEM_RETORNADO ?? 0;
            var service = new VinculoRetornoMercadoriaDomainService(Program.Headers()) { IsSecure = true };
            var search = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), "[{\"Field\":\"IdStkRomaneioItem\",\"Value\":" + idLinkedItem + "}]");
            // Two separate fetches give the change set an original copy and a changed copy of the
            // same link.
            var original = service.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(search, "").Single();
            var changed = service.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(search, "").Single();
            // Raising the link by 2 (from 1 to 3 on a first run) must add only 2 to the returned
            // quantity, not the new total of 3.
            changed.QtdeRomaneioItem = original.QtdeRomaneioItem + 2;
            var slip = service.GetStkRomaneioByKey(idSlip);
            service.SubmitData(null, new List<EntityChange>
            {
                new EntityChange { Entity = slip, Original = slip, Operation = ChangeOperation.Update },
                new EntityChange { Entity = changed, Original = original, Operation = ChangeOperation.Update },
            });
            using (var db = new BeltaroOperacional())
            {
                Assert.AreEqual(before + 2, db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO_ITEM == idSentItem).QTDE_ROMANEIO_ITEM_RETORNADO);
                Assert.AreEqual(original.QtdeRomaneioItem + 2, db.STK_ROMANEIO_ITEM_RELACAO.Single(r => r.ID_STK_ROMANEIO_ITEM == idLinkedItem).QTDE_ROMANEIO_ITEM);
            }
        }
    }
}

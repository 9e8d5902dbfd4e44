/*
 * Builds outgoing slips in the shared database and reads them back through the outgoing slip
 * screen. The OData feed's two related-invoice navigations are read for a slip whose item is
 * linked once to a hand-entered invoice and once to the pending slip's item. The Excel exports of
 * the log and return-link compositions are checked for which rows the search selects and in what
 * order. Numbers collects the NfNumero of each row in an OData response's value array, keeping the
 * response's order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The outgoing invoice slip feed (RomaneioNfSaida) lists a slip's related invoices: the one entered by hand (789) and
    /// the outgoing slip's invoice (the pending slip's 123) that its item returns.
    /// </summary>
    [TestFixture]
    public class RomaneioNfSaidaNotasTests
    {
        /// <summary>
        /// The path is appended to the OData prefix; a non-200 status fails with the body shown.
        /// </summary>
        private static long[] Numbers(string path)
        {
            using (var response = Program.Get("BeltaroOperacionalEstoqueRomaneioNfSaidaOData/" + path))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // Each row's NfNumero is cast to long, so a missing field would fail the cast.
                return JObject.Parse(body)["value"].Select(n => (long)n["NfNumero"]).ToArray();
            }
        }

        [Test]
        public void FeedListsTheSlipsRelatedInvoices()
        {
            long slip;
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                var day = new DateTime(2024, 5, 8);
                // Slip 97 of the first branch in the table, with status 2.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 97, ID_FILIAL_PFJ = db.TBC_FILIAL.First().ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                var item = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 2, DATA_STK_MOV = day });
                // A hand-entered invoice, 789 series 3, is not tied to any slip row; it is reached
                // only through the link below.
                var nota = db.STK_ROMANEIO_NF_RELACIONADA.Add(new STK_ROMANEIO_NF_RELACIONADA { ID_BELTARO = 1, NUMERO_NF = 789, SERIE_NF = "3", CNPJ_EMITENTE_NF = "11222333000181", ID_MODELO_FISCAL = 1, DATA_EMISSAO_NF = day });
                db.SaveChanges();
                // The first link ties the item to the hand-entered invoice through
                // ID_ROMANEIO_NF_RELACIONADA.
                db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 1, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, ID_ROMANEIO_NF_RELACIONADA = nota.ID_ROMANEIO_NF_RELACIONADA, QTDE_ROMANEIO_ITEM = 1 });
                // The second link ties the item to Program.IdItemPendente, an item of another
                // slip; the return navigation reports that slip's invoice 123 through it.
                db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 1, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = Program.IdItemPendente, QTDE_ROMANEIO_ITEM = 1 });
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
            }
            // Only 789 appears here: the link to the pending item does not show up among the
            // related invoices.
            Assert.AreEqual(new[] { 789L }, Numbers("StkRomaneio(" + slip + ")/StkRomaneioNotasRelacionadasList"));
            // Only 123 appears here: the hand-entered invoice does not show up among the returns.
            Assert.AreEqual(new[] { 123L }, Numbers("StkRomaneio(" + slip + ")/StkRomaneioNotasRetornoDevolucaoList"));
        }

        [Test]
        public void LogAndReturnLinkExportsAnswerTheSearchedRowsInTheirKeysOrder()
        {
            // The exports sort on the log's and the link's keys, which the built composition views carry now.
            long outro = Program.OtherTenantSlip(84), slip;
            // These hold the keys that the exports are expected to return, captured after the rows
            // are saved.
            int[] logs; long[] links;
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 8);
                // Slip 85, kept separate from slip 97 above so that the two tests' rows do not
                // mix.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 85, ID_FILIAL_PFJ = db.TBC_FILIAL.First().ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                var item = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 2, DATA_STK_MOV = day });
                db.SaveChanges();
                // There are three log rows: two for the new slip and one for slip number 1. ToList
                // makes the Adds run before SaveChanges.
                var novos = new[] { romaneio.ID_STK_ROMANEIO, romaneio.ID_STK_ROMANEIO, db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 1).ID_STK_ROMANEIO }.Select(id => db.STK_ROMANEIO_LOG.Add(new STK_ROMANEIO_LOG { ID_BELTARO = 1, ID_USUARIO = 7, ID_STK_ROMANEIO = id, DATA_HORA = day })).ToList();
                // Two links from the item to itself; ToList again runs both Adds before saving.
                var ligacoes = Enumerable.Range(0, 2).Select(i => db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 1, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = item.ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM = 1 })).ToList();
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
                // The expected log rows are the new slip's two logs, in the order they were
                // inserted. Slip 1's log is outside the search, and no log of the other tenant's
                // slip is expected.
                logs = novos.Take(2).Select(l => l.ID_STK_ROMANEIO_LOG).ToArray();
                // The expected link candidates are the first self-link and a link of tenant 2 on
                // the other tenant's slip. The second self-link is left out of the search.
                links = new[] { ligacoes[0].ID_ROMANEIO_ITEM_RELACAO, db.STK_ROMANEIO_ITEM_RELACAO.Single(r => r.ID_BELTARO == 2 && r.STK_ROMANEIO_ITEM.ID_STK_ROMANEIO == outro).ID_ROMANEIO_ITEM_RELACAO };
            }
            // Posts the search and the column spec to the named export action as ana, then turns
            // the returned workbook into rows of cell strings.
            Func<string, JArray, string, List<List<string>>> export = (action, search, columns) => Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalEstoqueRomaneioNfSaida/" + action, "ana", "pw1", search.ToString(), "", columns));
            // The search uses in over the new slip and the other tenant's slip; the bracket spec
            // asks for the single IdStkRomaneioLog column.
            var logRows = export("GetStkRomaneioLogParentCompositionToExcel", new JArray(new JObject { ["Field"] = "STK_ROMANEIO_LOG.ID_STK_ROMANEIO", ["Operator"] = "in", ["Value"] = new JArray(slip, outro) }), "[IdStkRomaneioLog:]");
            // Skip(1) drops the header row; Single requires each data row to have exactly one
            // cell.
            Assert.AreEqual(logs.Select(l => l.ToString()), logRows.Skip(1).Select(r => r.Single()));
            // This export takes its columns as a JSON object, and its search names the view
            // property rather than a column.
            var linkRows = export("GetStkRomaneioNotasRetornoDevolucaoParentCompositionToExcel", new JArray(new JObject { ["Field"] = "IdRomaneioItemRelacao", ["Operator"] = "in", ["Value"] = new JArray(links) }), "{\"IdRomaneioItemRelacao\":\"\"}");
            // Only the first self-link comes back; the other tenant's link is not exported, even
            // though its key is in the search.
            Assert.AreEqual(new[] { links[0].ToString() }, linkRows.Skip(1).Select(r => r.Single()));
        }
    }
}

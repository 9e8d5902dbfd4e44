/*
 * Drives two save paths of the outgoing slip screen through its SaveChanges endpoint, using
 * bundles of modified entities built by hand. Raising a saved item above the warehouse balance is
 * refused with a non-200 status and leaves the item unchanged. Moving a slip's document status to
 * 4 without the issuer's tax id answers 200 with the administrative refusal and records no
 * invoice. Modified wraps each entity with the metadata that the endpoint reads.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The outgoing invoice slip's saving rule (StkRomaneio.48) and saved hook (RomaneioNfSaida.bv) through the screen's
    /// controller: a slip whose saved item would take more of a SKU than its warehouse holds, in a warehouse that allows no
    /// negative balance, is refused; a slip sent for authorization requests its invoice from the administrative module,
    /// which refuses a request without the issuing branch's tax id, and the slip goes back to awaiting its invoice.
    /// </summary>
    [TestFixture]
    public class RomaneioNfSaidaRulesTests
    {
        private const string Prefix = "BeltaroOperacionalEstoqueRomaneioNfSaida";

        /// <summary>
        /// The type name is qualified with the screen's namespace; original lists only the changed
        /// properties with their previous values.
        /// </summary>
        private static JObject Modified(JObject entity, string type, JObject original)
        {
            // This replaces any entityAspect already present on the object, which is returned so
            // it can be nested inline.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida", ["entityState"] = "Modified", ["originalValuesMap"] = original };
            return entity;
        }

        [Test]
        public void SaveRefusesASlipThatLeavesTheWarehouseNegative()
        {
            long slip, item;
            int filial;
            using (var db = new BeltaroOperacional())
            {
                // The slips of both tests use branch F10 from the program's setup.
                filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var day = new DateTime(2024, 5, 8);
                // Slip 90, with both statuses at 1.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 90, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                db.SaveChanges();
                // One of the 7 units of the second SKU that the warehouse holds.
                var linha = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku2, ID_STK_DEPOSITO = Program.IdDeposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 1, DATA_STK_MOV = day });
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
                item = linha.ID_STK_ROMANEIO_ITEM;
            }
            // The bundle changes the slip's ObsNotaFiscal from null to "Envio" and raises the item
            // from 1 to 8 units. Eight is more than the 7 units held, so the stock rule fires. The
            // description fields are the view's columns, sent along as a client would send them.
            var bundle = new JObject
            {
                ["entities"] = new JArray(
                    Modified(new JObject { ["IdStkRomaneio"] = slip, ["NumeroRomaneio"] = 90, ["IdGpecon"] = 1, ["IdFilialPfj"] = filial, ["IdDocumentoTipo"] = 1, ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-08T00:00:00", ["DataStkMov"] = "2024-05-08T00:00:00", ["LxStatusRomaneio"] = 1, ["LxStatusDocumento"] = 1, ["IdOperacao"] = 1, ["SiglaDocumentoTipo"] = "ROM",
                        ["DescDocumentoTipo"] = "Romaneio", ["DescGrupoEconomico"] = "Grupo Centro", ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja", ["DescOperacaoFinalidade"] = "Ajuste", ["ObsNotaFiscal"] = "Envio" }, "StkRomaneio", new JObject { ["ObsNotaFiscal"] = null }),
                    Modified(new JObject { ["IdStkRomaneioItem"] = item, ["IdStkRomaneio"] = slip, ["IdSku"] = Program.IdSku2, ["CodSku"] = "S2", ["DescSku"] = "Camisa Verde", ["IdStkDeposito"] = Program.IdDeposito, ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja", ["QtdeRomaneioItem"] = 8,
                        ["IndicaConsumoFinal"] = false, ["IndicaNumeroSerie"] = false, ["SiglaDocumentoTipo"] = "ROM" }, "StkRomaneioItem", new JObject { ["QtdeRomaneioItem"] = 1 })),
                ["saveOptions"] = new JObject()
            };
            // Posted as ana with the bundle as a JSON body.
            using (var response = Program.Host.Send(HttpMethod.Post, Prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Unlike the invoice refusal below, this refusal comes back as a non-200 status.
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The check matches only part of the rule's message, which names the SKU and
                // warehouse around it.
                StringAssert.Contains("vai ficar com o estoque negativo", body);
            }
            // The item still holds 1 unit, so the refused bundle left the row untouched.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1m, db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO_ITEM == item).QTDE_ROMANEIO_ITEM, "the refused save changes nothing");
        }

        [Test]
        public void SlipSentForAuthorizationWithoutItsIssuersTaxIdGetsNoInvoice()
        {
            long slip;
            int filial;
            using (var db = new BeltaroOperacional())
            {
                // The invoice recipient below is the branch's own party.
                filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var day = new DateTime(2024, 5, 8);
                // Slip 93, created with document status 1 so that the bundle can move it to 4.
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 93, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 1, LX_STATUS_DOCUMENTO = 1 });
                db.SaveChanges();
                // Without this invoice row, the slip would have no NF data for the hook to send.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_PFJ = filial, LX_INDICADOR_PRESENCA = 1 });
                db.SaveChanges();
                slip = romaneio.ID_STK_ROMANEIO;
            }
            // The slip is sent for authorization (document status 4) without the issuer's tax id (Emissor_CNPJ).
            var bundle = new JObject
            {
                ["entities"] = new JArray(
                    Modified(new JObject { ["IdStkRomaneio"] = slip, ["NumeroRomaneio"] = 93, ["IdGpecon"] = 1, ["IdFilialPfj"] = filial, ["IdDocumentoTipo"] = 1, ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-08T00:00:00", ["DataStkMov"] = "2024-05-08T00:00:00", ["LxStatusRomaneio"] = 1, ["LxStatusDocumento"] = 4, ["IdStkRomaneioNF"] = slip, ["LxIndicadorPresenca"] = 1, ["IdPfj"] = filial, ["IdOperacao"] = 1, ["SiglaDocumentoTipo"] = "ROM",
                        ["DescDocumentoTipo"] = "Romaneio", ["DescGrupoEconomico"] = "Grupo Centro", ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja", ["DescOperacaoFinalidade"] = "Ajuste" }, "StkRomaneio", new JObject { ["LxStatusDocumento"] = 1 })),
                ["saveOptions"] = new JObject()
            };
            // Only the slip is in this bundle; its original value for LxStatusDocument is 1.
            using (var response = Program.Host.Send(HttpMethod.Post, Prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // The save itself succeeds with status 200; the administrative refusal is reported
                // inside the body.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.Contains("O CNPJ da Filial não foi preenchido.", body);
            }
            // The invoice row keeps a null EX_ID_NOTA_FISCAL_SAIDA because the request was
            // refused.
            using (var db = new BeltaroOperacional())
                Assert.IsNull(db.STK_ROMANEIO_NF.Single(r => r.ID_STK_ROMANEIO == slip).EX_ID_NOTA_FISCAL_SAIDA, "no invoice recorded");
        }
    }
}

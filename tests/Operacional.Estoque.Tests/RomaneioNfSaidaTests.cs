/*
 * The one-time setup adds document type 2, whose counter for economic group 1 stands at 80. The
 * tests then exercise the outgoing slip screen. The controller's search finds setup slip 3 by
 * number with its branch, issuer, recipient and volume fields. The feed returns item lists with
 * unit prices after slip 3's 4-unit item is revalued to 50. A controller save of a new slip sent
 * with number 0 lands as slip 81 of branch F10.
 */
using System;
using System.Linq;
using System.Net;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// The outgoing invoice slip screen (RomaneioNfSaida): its controller reads the program's pending slip (3) by its
    /// number with its branch and invoice data, and saves a new slip of the branch, which its saving rule numbers from the document type's counter; its feed lists the slip's items with their unit price.
    /// </summary>
    [TestFixture]
    public class RomaneioNfSaidaTests
    {
        private const string Prefix = "BeltaroOperacionalEstoqueRomaneioNfSaida";

        [OneTimeSetUp]
        public void InsertTheDocumentType()
        {
            // The setup slips' document type 1, which the slip view reads.
            using (var db = new BeltaroOperacional())
            {
                if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                    db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
                // The saved slip's document type 2, whose counter for the group stands at 80: the slip's saving rule numbers
                // a new slip from it.
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 2, SIGLA_DOCUMENTO_TIPO = "ROS", DESC_DOCUMENTO_TIPO = "Romaneio de Saida", TAMANHO_NUMERO = 9 });
                // The sequence row is saved first so that its generated key can be used by the
                // group counter row.
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2 });
                db.SaveChanges();
                // ID_GPECON_SEQUENCIAL 1 matches the saved slip's IdGpecon 1. With NUMERO_ATUAL at
                // 80, the next number handed out is 81.
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 80 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// A non-200 status fails with the body as its message; otherwise the body is returned for
        /// parsing.
        /// </summary>
        private static string Body(System.Net.Http.HttpResponseMessage response)
        {
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
            return body;
        }

        [Test]
        public void ControllerReadsTheSlipByItsNumber()
        {
            // The filter is escaped because it travels as a query-string value.
            var search = Uri.EscapeDataString("[{\"Field\":\"STK_ROMANEIO.NUMERO_ROMANEIO\",\"Value\":3}]");
            // The NoAssociations read returns the slip without loading its child lists.
            using (var response = Program.Get(Prefix + "/GetStkRomaneioByEntitySearchNoAssociations?jEntitySearch=" + search))
            {
                var body = Body(response);
                // Single requires the top-level array to hold exactly one slip.
                var slip = JToken.Parse(body).Single();
                Assert.AreEqual(3, (int)slip["NumeroRomaneio"], body);
                Assert.AreEqual("F10", (string)slip["CodigoFilial"]);
                // The issuer's tax id is filled for this setup slip, unlike the slip in the
                // authorization test of the rules fixture.
                Assert.AreEqual("11222333000181", (string)slip["Emissor_CNPJ"]);
                Assert.AreEqual("Filial Centro Ltda", (string)slip["Destinatario_RazaoSocialNomeCompleto"]);
                Assert.AreEqual("Caixa", (string)slip["EspecieVolumes"]);
            }
        }

        [Test]
        public void FeedListsTheItemsOfASlip()
        {
            long slip;
            using (var db = new BeltaroOperacional())
            {
                slip = db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 3).ID_STK_ROMANEIO;
                // The 4-unit item is revalued to 50 in the shared database, giving a price of 50 /
                // 4 = 12.5 that is not a whole number.
                db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO == slip && i.QTDE_ROMANEIO_ITEM == 4).VALOR_ROMANEIO_ITEM = 50;
                db.SaveChanges();
            }
            // The feed controller is created directly, without an HTTP request.
            var items = new BeltaroOperacionalEstoqueRomaneioNfSaidaFeedController().GetStkRomaneio__StkRomaneioItem(slip, "StkRomaneioItemList").ToList();
            Assert.AreEqual(new[] { 4m, 5m, 50m }, items.Select(i => i.QtdeRomaneioItem).OrderBy(q => q).ToArray());
            Assert.AreEqual(19m, items.Single(i => i.QtdeRomaneioItem == 5).PrecoUnitario, "(100 - 10 + 5) / 5: value less surcharge plus discount, per unit");
            Assert.AreEqual(12.5m, items.Single(i => i.QtdeRomaneioItem == 4).PrecoUnitario, "50 over 4 units keeps its fraction");
            // The Criticas navigation must yield the same 19 for the 5-unit row.
            Assert.AreEqual(19m, new BeltaroOperacionalEstoqueRomaneioNfSaidaFeedController().GetStkRomaneio__StkRomaneioItemCriticas(slip, "StkRomaneioItemCriticasList").Single(i => i.QtdeRomaneioItem == 5).PrecoUnitario, "the Criticas row's too");
        }

        [Test]
        public void ControllerSavesANewSlip()
        {
            int filial;
            using (var db = new BeltaroOperacional())
                filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
            // The negative key and number 0 mark a new slip; the saving rule replaces the number
            // from type 2's counter.
            var slip = new JObject
            {
                ["IdStkRomaneio"] = -1, ["NumeroRomaneio"] = 0, ["IdGpecon"] = 1, ["IdFilialPfj"] = filial, ["IdDocumentoTipo"] = 2,
                ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-07T00:00:00", ["DataStkMov"] = "2024-05-07T00:00:00",
                ["LxStatusRomaneio"] = 1, ["LxStatusDocumento"] = 1, ["IdOperacao"] = 1, ["SiglaDocumentoTipo"] = "ROS",
                ["DescDocumentoTipo"] = "Romaneio de Saida", ["DescGrupoEconomico"] = "Grupo Centro", ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja",
                ["DescOperacaoFinalidade"] = "Ajuste",
            };
            // Program.Save sends the single entity under the given type name through the screen's
            // save.
            using (var response = Program.Save(Prefix, slip, "StkRomaneio:#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida"))
                Body(response);
            // Number 81 is the counter's 80 plus one, and the slip belongs to branch F10 as sent.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(filial, db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 81).ID_FILIAL_PFJ);
        }
    }
}

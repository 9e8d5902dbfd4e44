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
    /// The outgoing invoice slip's stock check (StkRomaneio.48) looks up the balance of a new item's SKU too, and
    /// its message (RomaneioNfSaida.bv) names each warehouse's own item.
    /// </summary>
    [TestFixture]
    public class FaturamentoSaidaEstoqueNegativoTests
    {
        private const string Prefix = "BeltaroOperacionalEstoqueRomaneioNfSaida";

        private static JObject Entity(JObject entity, string type, string state, JObject original)
        {
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida", ["entityState"] = state, ["originalValuesMap"] = original };
            return entity;
        }

        private static JObject Slip(long slip, int numero, int filial) =>
            Entity(new JObject { ["IdStkRomaneio"] = slip, ["NumeroRomaneio"] = numero, ["IdGpecon"] = 1, ["IdFilialPfj"] = filial, ["IdDocumentoTipo"] = 1, ["IdOperacaoFinalidade"] = 1, ["DataRomaneio"] = "2024-05-08T00:00:00", ["DataStkMov"] = "2024-05-08T00:00:00", ["LxStatusRomaneio"] = 1, ["LxStatusDocumento"] = 1, ["IdOperacao"] = 1, ["SiglaDocumentoTipo"] = "ROM",
                ["DescDocumentoTipo"] = "Romaneio", ["DescGrupoEconomico"] = "Grupo Centro", ["CodDeposito"] = "D1", ["DescDeposito"] = "Deposito Loja", ["DescOperacaoFinalidade"] = "Ajuste", ["ObsNotaFiscal"] = "Envio" }, "StkRomaneio", "Modified", new JObject { ["ObsNotaFiscal"] = null });

        private static JObject Item(long item, long slip, int sku, string codSku, string descSku, int deposito, string codDeposito, decimal qtde, string state, JObject original) =>
            Entity(new JObject { ["IdStkRomaneioItem"] = item, ["IdStkRomaneio"] = slip, ["IdSku"] = sku, ["CodSku"] = codSku, ["DescSku"] = descSku, ["IdStkDeposito"] = deposito, ["CodDeposito"] = codDeposito, ["DescDeposito"] = "Deposito " + codDeposito, ["QtdeRomaneioItem"] = qtde,
                ["IndicaConsumoFinal"] = false, ["IndicaNumeroSerie"] = false, ["SiglaDocumentoTipo"] = "ROM" }, "StkRomaneioItem", state, original);

        /// <summary>A slip of the first tenant with one saved item per (SKU, warehouse) of one unit; its id, the items' ids and the branch.</summary>
        private static (long slip, long[] items, int filial) SavedSlip(int numero, params (int sku, int deposito)[] itens)
        {
            using (var db = new BeltaroOperacional())
            {
                var filial = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ;
                var day = new DateTime(2024, 5, 8);
                var romaneio = Program.FirstTenantSlip(db, numero, 1, day);
                var linhas = itens.Select(i => db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio, ID_SKU = i.sku, ID_STK_DEPOSITO = i.deposito, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 1, DATA_STK_MOV = day })).ToList();
                db.SaveChanges();
                return (romaneio, linhas.Select(l => l.ID_STK_ROMANEIO_ITEM).ToArray(), filial);
            }
        }

        private static HttpResponseMessage Send(params JObject[] entities) =>
            Program.Host.Send(HttpMethod.Post, Prefix + "/SaveChanges", "ana", "pw1", new StringContent(new JObject { ["entities"] = new JArray(entities), ["saveOptions"] = new JObject() }.ToString(), Encoding.UTF8, "application/json"));

        /// <summary>
        /// A slip with a saved item (1 of the 7 units of the second SKU) gets a new item of 1 unit of the first SKU, of which the
        /// warehouse holds 99: the save is accepted, not refused as if the warehouse had none of it.
        /// </summary>
        [Test]
        public void SaveAcceptsANewItemWhoseSkuTheWarehouseHolds()
        {
            var (slip, items, filial) = SavedSlip(921, (Program.IdSku2, Program.IdDeposito));
            using (var response = Send(Slip(slip, 921, filial),
                Item(items[0], slip, Program.IdSku2, "S2", "Camisa Verde", Program.IdDeposito, "D1", 2, "Modified", new JObject { ["QtdeRomaneioItem"] = 1 }),
                Item(0, slip, Program.IdSku, "S1", "Camisa Azul", Program.IdDeposito, "D1", 1, "Added", new JObject())))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
            }
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(new[] { 1m, 2m }, db.STK_ROMANEIO_ITEM.Where(i => i.ID_STK_ROMANEIO == slip).Select(i => i.QTDE_ROMANEIO_ITEM).OrderBy(q => q).ToArray());
        }

        /// <summary>
        /// Two warehouses holding none of the slip's items, one item each (the first SKU in one, the second in the other): the
        /// refusal names each warehouse's own item.
        /// </summary>
        [Test]
        public void NegativeStockMessageNamesEachWarehousesOwnItem()
        {
            int[] depositos;
            using (var db = new BeltaroOperacional())
            {
                var loja = db.LJV_LOJA.Single(l => l.COD_LOJA == "L100");
                var novos = new[] { "D92A", "D92B" }.Select(c => db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = loja.ID_FILIAL_PFJ, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = c, DESC_DEPOSITO = "Deposito " + c, DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" })).ToList();
                db.SaveChanges();
                depositos = novos.Select(d => d.ID_STK_DEPOSITO).ToArray();
            }
            var (slip, items, filial) = SavedSlip(922, (Program.IdSku, depositos[0]), (Program.IdSku2, depositos[1]));
            using (var response = Send(Slip(slip, 922, filial),
                Item(items[0], slip, Program.IdSku, "S1", "Camisa Azul", depositos[0], "D92A", 2, "Modified", new JObject { ["QtdeRomaneioItem"] = 1 }),
                Item(items[1], slip, Program.IdSku2, "S2", "Camisa Verde", depositos[1], "D92B", 2, "Modified", new JObject { ["QtdeRomaneioItem"] = 1 })))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode, body);
                StringAssert.Contains("Camisa Azul vai ficar com o estoque negativo", body);
                StringAssert.Contains("Camisa Verde vai ficar com o estoque negativo", body);
            }
        }
    }
}

/*
 * Checks that sets without a tenant column of their own are limited to the caller's tenant through
 * their parent row. For each of two tenants, the setup inserts one parent and one child per set
 * and records the generated child keys in keys. Index 0 holds tenant 1's key and index 1 holds
 * tenant 2's. Each test case then reads a whole set as each user and compares the keys the feed
 * returns with the one recorded for that user's tenant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.BM.Tests
{
    /// <summary>
    /// Sets of the operational model whose rows have no tenant column of their own, read through the feed by
    /// ana (tenant 1) and bia (tenant 2), users of no economic group or branch, over one row of each tenant in each set:
    /// each sees only the row whose parent is of its tenant.
    /// </summary>
    [TestFixture]
    public class FeedParentTenantTests
    {
        /// <summary>
        /// Both users hold the same feed permission and differ only in idBeltaro, so any difference
        /// in what they see comes from the tenant.
        /// </summary>
        private const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.BM#FeedOperacionalBM#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"bia\",\"password\":\"pw2\",\"idBeltaro\":2,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.BM#FeedOperacionalBM#*\",\"operations\":[\"*\"]}]}]}";

        private SiteHost host;

        /// <summary>The key of each set's row of tenant 1 and of tenant 2.</summary>
        private readonly Dictionary<string, long[]> keys = new Dictionary<string, long[]>();

        [OneTimeSetUp]
        public void InsertRowsOfTwoTenants()
        {
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            // Every set gets a two-slot array before the loop fills it, one slot per tenant.
            foreach (var set in new[] { "PRD_REMARCACAO_FILIAL", "LJV_PEDIDO_LOG", "PRD_SKU_REMARCACAO_STG", "STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM",
                "STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG", "LJV_COMISSAO_REGRA_META_SUPERAR", "STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS" })
                keys[set] = new long[2];
            var day = new DateTime(2024, 3, 1);
            // Each tenant gets its own context and its own SaveChanges. Only the parent rows carry
            // ID_BELTARO = t; the children reach a tenant only through their parent.
            for (var t = 1; t <= 2; t++)
                using (var db = new BeltaroOperacional())
                {
                    var remarcacao = db.PRD_REMARCACAO.Add(new PRD_REMARCACAO { ID_BELTARO = t, ID_TAB_PRECO = 1, DESC_REMARCACAO = "Outono", DATA_CRIACAO = day, DATA_INI_VIGENCIA = day, USUARIO = "ana" });
                    var filial = db.PRD_REMARCACAO_FILIAL.Add(new PRD_REMARCACAO_FILIAL { PRD_REMARCACAO = remarcacao, ID_FILIAL_PFJ = t });
                    db.LJV_PEDIDO.Add(new LJV_PEDIDO { ID_BELTARO = t, ID_GPECON = t, ID_PEDIDO = 900 + t, ID_LOJA = t, DATA_PEDIDO = day });
                    // This log row is tied to its order only by the shared ID_PEDIDO value 900 +
                    // t, 901 for tenant 1 and 902 for tenant 2, not by a navigation property.
                    var pedidoLog = db.LJV_PEDIDO_LOG.Add(new LJV_PEDIDO_LOG { ID_PEDIDO = 900 + t, DATA_HORA = day, DESCRICAO = "Pedido criado" });
                    var stg = db.PRD_REMARCACAO_STG.Add(new PRD_REMARCACAO_STG { ID_BELTARO = t, ID_GPECON = t, ID_LOTE = Guid.NewGuid(), ID_TAB_PRECO = 1, ID_BANDEIRA_REDE = 1, DESC_REMARCACAO = "Lote", DATA_CRIACAO = day, USUARIO = "ana", LX_TIPO_PRECO = 1, STATUS_PROCESSAMENTO = 1 });
                    var skuStg = db.PRD_SKU_REMARCACAO_STG.Add(new PRD_SKU_REMARCACAO_STG { PRD_REMARCACAO_STG = stg, COD_ARTIGO = "A1", COD_SKU = "A1-P", PRECO = 39.9m, PRECO_ORIGINAL = 39.9m });
                    var ajuste = db.STK_ROMANEIO_AJUSTE_INTEGRACAO.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAO { ID_BELTARO = t, ID_GPECON = t, ID_FILIAL_PFJ = t, ID_LOJA = t, DATA_HORA_INCLUSAO = day });
                    var ajusteItem = db.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM { STK_ROMANEIO_AJUSTE_INTEGRACAO = ajuste, ID_SKU = 1, QTDE_POSICAO_ESTOQUE = 3 });
                    var ajusteLog = db.STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG.Add(new STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG { STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM = ajusteItem, LOG = "Ajustado" });
                    var regra = db.LJV_COMISSAO_REGRA_BASE.Add(new LJV_COMISSAO_REGRA_BASE { ID_BELTARO = t, ID_COMISSAO_REGRA = 1 });
                    var meta = db.LJV_COMISSAO_REGRA_META_SUPERAR.Add(new LJV_COMISSAO_REGRA_META_SUPERAR { LJV_COMISSAO_REGRA_BASE = regra, META_VENDEDOR_SUPERAR = 110, PREMIO_META_VENDEDOR_SUPERAR = 2 });
                    var controle = db.STK_PAF_ECF_ESTOQUE_CONTROLE.Add(new STK_PAF_ECF_ESTOQUE_CONTROLE { ID_BELTARO = t, ID_GPECON = t, ID_FILIAL_PFJ = t, DATA_REFERENCIA = day });
                    var controleItem = db.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Add(new STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS { STK_PAF_ECF_ESTOQUE_CONTROLE = controle, COD_SKU = "A1-P", DESC_SKU = "Camisa", SIMBOLO_UNIDADE = "UN", COD_CLASSIF_FISCAL = "6109", SITUACAO_TRIBUTARIA = "F1" });
                    // The keys are read after the save, so they hold the values the save assigned.
                    db.SaveChanges();
                    // For t = 1 the key goes to slot 0 and for t = 2 to slot 1, matching ana and
                    // bia in the test.
                    keys["PRD_REMARCACAO_FILIAL"][t - 1] = filial.ID_REMARCACAO_FILIAL;
                    keys["LJV_PEDIDO_LOG"][t - 1] = pedidoLog.ID_PEDIDO_LOG;
                    keys["PRD_SKU_REMARCACAO_STG"][t - 1] = skuStg.ID_PRD_SKU_REMARCACAO_STG;
                    keys["STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM"][t - 1] = ajusteItem.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM;
                    keys["STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG"][t - 1] = ajusteLog.ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG;
                    keys["LJV_COMISSAO_REGRA_META_SUPERAR"][t - 1] = meta.ID_COMISSAO_REGRA_META_SUPERAR;
                    keys["STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS"][t - 1] = controleItem.ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS;
                }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        /// <summary>
        /// Requests the whole set with no filter as the given user and returns the named key
        /// property of every row as long.
        /// </summary>
        private long[] Keys(string set, string key, string user, string password)
        {
            using (var response = host.Send(HttpMethod.Get, "FeedOperacionalBM/" + set, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return ((JArray)JObject.Parse(body)["value"]).Select(r => (long)r[key]).ToArray();
            }
        }

        [TestCase("PRD_REMARCACAO_FILIAL", "ID_REMARCACAO_FILIAL")]
        [TestCase("LJV_PEDIDO_LOG", "ID_PEDIDO_LOG")]
        [TestCase("PRD_SKU_REMARCACAO_STG", "ID_PRD_SKU_REMARCACAO_STG")]
        [TestCase("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM", "ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM")]
        [TestCase("STK_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG", "ID_ROMANEIO_AJUSTE_INTEGRACAO_ITEM_LOG")]
        [TestCase("LJV_COMISSAO_REGRA_META_SUPERAR", "ID_COMISSAO_REGRA_META_SUPERAR")]
        [TestCase("STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS", "ID_STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS")]
        public void EachTenantSeesOnlyTheRowOfItsOwnParent(string set, string key)
        {
            // The expected value is a one-element array, so the answer must be exactly the
            // caller's own row: no row of the other tenant and no repeat of its own.
            Assert.AreEqual(new[] { keys[set][0] }, Keys(set, key, "ana", "pw1"));
            Assert.AreEqual(new[] { keys[set][1] }, Keys(set, key, "bia", "pw2"));
        }
    }
}

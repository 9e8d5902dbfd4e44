/*
 * Runs once around every fixture in this namespace. It starts the site host with two users and
 * writes the same user list to App_Data/permissions.json. It then seeds tenant data through the
 * program's own context and publishes the generated ids in static fields. The other fixtures use
 * the host and those ids through a static import, and call the site as the default user through
 * Headers, Get and Save. Seeding saves in several rounds because later rows point to ids generated
 * by earlier saves. Stop disposes the host at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Compra.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, the purchase statuses of tenant 1 (one of
    /// tenant 2), a supplier, a store, a SKU, the purchase order document type, one order of tenant 1 with a line of 10 units (4 received) and a line of 5 units that the save tests
    /// change, three imported order batches (pending, failed, done), one log line of the order and a store assortment with the SKU
    /// (minimum 2, ideal 6, maximum 12; last calculation: stock 3, pending purchases 1, need 2, minimum purchase 4).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both users belong to tenant 1 and group 1; the first holds a wildcard grant on the
        /// purchase screens' functional points, the second only on the administration ones.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Compra.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Ids generated by the seeding and assigned at the end of Start, so they hold zero until
        /// Start has run.
        /// </summary>
        public static int Elaboracao, Cancelado, Pedido, Item, ItemSave, Sortimento;

        /// <summary>
        /// Builds an HTTP Basic header from the user and password; the report tests pass its value
        /// as the AuthorizationToken parameter.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>A GET as ana; the rows of the answer (a list or an OData feed).</summary>
        public static JArray Get(string path)
        {
            using (var response = Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Checked before parsing, so a failed call reports its body instead of a JSON
                // parse error.
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var json = JToken.Parse(body);
                // An OData reply wraps its rows in a value array and a plain array is returned as
                // is. Any other single token becomes a one-element array, so a lone object answer
                // gives one row.
                return json is JObject && json["value"] != null ? (JArray)json["value"] : json as JArray ?? new JArray(json);
            }
        }

        /// <summary>Posts a Breeze save bundle of one entity to a screen's SaveChanges as ana.</summary>
        public static HttpResponseMessage Save(string prefix, JObject entity, string typeName, string state, JObject original = null)
        {
            // Breeze reads entityAspect for the entity's type, its state (for example Modified)
            // and its original values; with no map given, an empty one is sent.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = typeName, ["entityState"] = state, ["originalValuesMap"] = original ?? new JObject() };
            // The bundle holds just this entity and empty save options.
            var bundle = new JObject { ["entities"] = new JArray(entity), ["saveOptions"] = new JObject() };
            return Host.Send(HttpMethod.Post, prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json"));
        }

        [OneTimeSetUp]
        public void Start()
        {
            // The host receives the user list directly; the same JSON is also written to App_Data
            // under the test binaries' directory.
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            // Called before the first context is opened below.
            SqlServerStoreTypes.Register();
            // Every seeded date uses this day, and the tests compare against rows dated this way.
            var day = new DateTime(2024, 5, 6);
            using (var db = new BeltaroOperacional())
            {
                var elaboracao = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Em Elaboração", LX_STATUS_GALRALIO_PEDIDO = 1, INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                var cancelado = db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 1, DESC_STATUS = "Cancelado", LX_STATUS_GALRALIO_PEDIDO = 9, INDICA_STATUS_PEDIDO = true, INDICA_STATUS_ITEM = true });
                // Tenant 2 gets a status of its own with the same LX code as Em Elaboração.
                db.GALRALIO_PEDIDO_STATUS.Add(new GALRALIO_PEDIDO_STATUS { ID_BELTARO = 2, DESC_STATUS = "Outro Tenant", LX_STATUS_GALRALIO_PEDIDO = 1 });
                var fornecedor = db.TBC_FORNECEDOR.Add(new TBC_FORNECEDOR { ID_BELTARO = 1, CODIGO_FORNECEDOR = "F1", NOME_FORNECEDOR = "Fornecedor Um" });
                // Branch PFJ 10 is a fixed id, reused by the store, the order and the STK_ROMANEIO
                // row, and by the simulation tests' query strings.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = day, DATA_ATUALIZACAO = day });
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S1", DESC_SKU = "Camisa Azul" });
                // First save: the statuses, supplier, branch, store and SKU receive their
                // generated ids before the order and lines refer to them.
                db.SaveChanges();
                // This row and the next two carry fixed ids of 1, the group, purpose and
                // document-type values used throughout the tests.
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um", INDICA_GPECON_MASTER = "N" });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Compra" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "PCO", DESC_DOCUMENTO_TIPO = "Pedido de Compra" });
                // The header totals of 10 are what the PedidoCompra list test reads back as
                // QtdeTotalPedido.
                var pedido = db.GALRALIO_PEDIDO.Add(new GALRALIO_PEDIDO { ID_BELTARO = 1, ID_GPECON = 1, NUMERO_PEDIDO = 501, ID_FORNECEDOR = fornecedor.ID_FORNECEDOR, ID_FILIAL_PEDIDO = 10, ID_LOJA = loja.ID_LOJA, ID_DOCUMENTO_TIPO = 1, ID_OPERACAO_FINALIDADE = 1, DATA_DIGITACAO = day, DATA_EMISSAO = day, ID_PEDIDO_STATUS = elaboracao.ID_PEDIDO_STATUS, QTDE_TOTAL_PEDIDO = 10, QTDE_TOTAL_ENTREGAR = 10 });
                db.SaveChanges();
                // First line: 10 units at 25 each, 250 gross and net; the STK_ROMANEIO item below
                // records 4 of them.
                var item = db.GALRALIO_PEDIDO_ITEM.Add(new GALRALIO_PEDIDO_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO, ID_SKU = sku.ID_SKU, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = elaboracao.ID_PEDIDO_STATUS, QTDE_PEDIDO = 10, QTDE_ENTREGAR = 10, PRECO_UNITARIO_BRUTO = 25, VALOR_PEDIDO_BRUTO = 250, VALOR_PEDIDO_LIQUIDO = 250, DATA_ENTREGA_ORIGINAL = day, DATA_ENTREGA_PREVISTA = day, DATA_ENTREGA_LIMITE = day });
                // Second line: 5 units at 25, giving 125; ItemSave exposes its id.
                var itemSave = db.GALRALIO_PEDIDO_ITEM.Add(new GALRALIO_PEDIDO_ITEM { ID_BELTARO = 1, ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO, ID_SKU = sku.ID_SKU, ID_OPERACAO_FINALIDADE = 1, ID_PEDIDO_STATUS = elaboracao.ID_PEDIDO_STATUS, QTDE_PEDIDO = 5, QTDE_ENTREGAR = 5, PRECO_UNITARIO_BRUTO = 25, VALOR_PEDIDO_BRUTO = 125, VALOR_PEDIDO_LIQUIDO = 125, DATA_ENTREGA_ORIGINAL = day, DATA_ENTREGA_PREVISTA = day, DATA_ENTREGA_LIMITE = day });
                // Three batches of store L100: pending, failed with a LOG text, and done. Only the
                // failed one has a non-empty LOG.
                foreach (var (pendente, erro) in new[] { (true, false), (false, true), (false, false) })
                    db.GALRALIO_PEDIDO_LOTE.Add(new GALRALIO_PEDIDO_LOTE { ID_BELTARO = 1, ID_GPECON = 1, COD_LOJA = "L100", DATA_IMPORTACAO = day, INDICA_PENDENTE = pendente, INDICA_ERRO = erro, LOG = erro ? "SKU inexistente" : "" });
                // The occurrence points to the order through ID_DOCUMENTO and CLASSE, and it is
                // saved next so that its detail row can use its id.
                var ocorrencia = db.ADT_LOG_OCORRENCIA.Add(new ADT_LOG_OCORRENCIA { ID_BELTARO = 1, DATA_HORA_LOG = day, LX_TIPO_OCORRENCIA = 1, ID_DOCUMENTO = pedido.ID_GALRALIO_PEDIDO, NUMERO_DOCUMENTO = 501, CLASSE = "GALRALIO_PEDIDO", ID_USUARIO = 1 });
                db.SaveChanges();
                // This description and detail are what the order-products log search returns.
                db.ADT_LOG_OCORRENCIA_DETALHE.Add(new ADT_LOG_OCORRENCIA_DETALHE { ID_BELTARO = 1, ID_LOG_OCORRENCIA = ocorrencia.ID_LOG_OCORRENCIA, LOG_DESCRICAO = "Pedido enviado ao fornecedor", LOG_DETALHE = "e-mail" });
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 77, ID_FILIAL_PFJ = 10, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day });
                db.SaveChanges();
                // Four units are received against the first line, linked through
                // ID_GALRALIO_PEDIDO_ITEM.
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = 1, QTDE_ROMANEIO_ITEM = 4, VALOR_ROMANEIO_ITEM = 100, ID_GALRALIO_PEDIDO_ITEM = item.ID_GALRALIO_PEDIDO_ITEM, DATA_STK_MOV = day });
                var sortimento = db.STK_LOJA_SORTIMENTO.Add(new STK_LOJA_SORTIMENTO { ID_BELTARO = 1, ID_BANDEIRA_REDE = 1, DESC_LOJA_SORTIMENTO = "Sortimento Verão", OBS = "reposição semanal" });
                db.SaveChanges();
                // Assortment limits and last-calculation figures, which the report tests read
                // through the SugestaoCompra data sources.
                db.STK_LOJA_SORTIMENTO_SKU.Add(new STK_LOJA_SORTIMENTO_SKU { ID_BELTARO = 1, ID_LOJA_SORTIMENTO = sortimento.ID_LOJA_SORTIMENTO, ID_SKU = sku.ID_SKU, QTDE_MINIMO = 2, QTDE_IDEAL = 6, QTDE_MAXIMO = 12, DATA_ATUALIZACAO = day, ESTOQUE_SALDO = 3, COMPRA_PENDENTE = 1, NECESSIDADE_REPOSICAO = 2, QTDE_MINIMA_COMPRA = 4 });
                db.SaveChanges();
                // The ids are copied out only after the saves that generate them.
                Sortimento = sortimento.ID_LOJA_SORTIMENTO;
                ItemSave = itemSave.ID_GALRALIO_PEDIDO_ITEM;
                Elaboracao = elaboracao.ID_PEDIDO_STATUS; Cancelado = cancelado.ID_PEDIDO_STATUS; Pedido = pedido.ID_GALRALIO_PEDIDO; Item = item.ID_GALRALIO_PEDIDO_ITEM;
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

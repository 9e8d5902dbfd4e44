/*
 * Runs once for the whole test namespace. It starts the site host with two users, writes the same
 * user list to App_Data/permissions.json and registers store types. It then seeds tenant 1's
 * branch F10 with its master data, three slips with items, invoice rows and a store assortment.
 * The generated keys go into static fields, and other fixtures use the static helpers to send
 * authenticated GET and save requests through the host and to add slips for the first or a second
 * tenant. The order of saves matters, because later rows need keys that exist only after the
 * earlier SaveChanges calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a business group, a lot, a store with a warehouse, a SKU whose
    /// balance row says 99 while its finalized slips add 10 and take 3 worth 100 (a pending slip adds another 50), and a second SKU
    /// sent out on the pending slip twice (4 all returned; 5 with 2 returned), and a store assortment holding the first SKU; the pending slip carries invoice data (number 123) for the branch's party, the first slip invoice 122.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// ana may perform every operation on the stock screens' functional points, while rui holds
        /// only administrative points, which lets tests check a refused call; both belong to tenant
        /// 1 and group 1.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"userId\":7,\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Estoque.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Set by Start and disposed by Stop; every request helper goes through it, so no helper
        /// can be used before Start has run.
        /// </summary>
        public static SiteHost Host;
        /// <summary>
        /// Generated keys published after seeding, which other fixtures use to build rows and
        /// searches.
        /// </summary>
        public static int IdSku, IdSku2, IdDeposito, IdLote;
        /// <summary>
        /// Key of the pending slip's item of 5 units of the second SKU, 2 of them returned.
        /// </summary>
        public static long IdItemPendente;

        /// <summary>
        /// Builds an HTTP Basic Authorization header for calling services directly; with the
        /// defaults it Base64-encodes the UTF-8 bytes of "ana:pw1".
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>
        /// Signs in as ana unless another user is given; the caller owns and disposes the response.
        /// </summary>
        public static HttpResponseMessage Get(string path, string user = "ana", string password = "pw1") => Host.Send(HttpMethod.Get, path, user, password);

        /// <summary>
        /// Posts one new entity as a save bundle. typeName must be the entity type name the
        /// controller expects. The passed object is modified in place, since its entityAspect is
        /// overwritten.
        /// </summary>
        public static HttpResponseMessage Save(string prefix, JObject entity, string typeName)
        {
            entity["entityAspect"] = new JObject { ["entityTypeName"] = typeName, ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            var bundle = new JObject { ["entities"] = new JArray(entity), ["saveOptions"] = new JObject() };
            return Host.Send(HttpMethod.Post, prefix + "/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json"));
        }

        /// <summary>A slip of the first tenant on branch F10 (document type 1 is made on first use); its id.</summary>
        public static long FirstTenantSlip(BeltaroOperacional db, int numero, int status, DateTime day, int operacaoFinalidade = 1)
        {
            // Checked before adding because other fixtures insert the same row; the Add is stored
            // by the save below.
            if (!db.MVD_DOCUMENTO_TIPO.Any(t => t.ID_DOCUMENTO_TIPO == 1))
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "ROM", DESC_DOCUMENTO_TIPO = "Romaneio", TAMANHO_NUMERO = 9 });
            // Single requires branch F10, so this helper works only after Start has seeded it.
            var slip = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = db.TBC_FILIAL.Single(f => f.CODIGO_FILIAL == "F10").ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = operacaoFinalidade, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = status, LX_STATUS_DOCUMENTO = 1 });
            db.SaveChanges();
            // The save has filled the generated key returned here.
            return slip.ID_STK_ROMANEIO;
        }

        /// <summary>
        /// A pending slip of the second tenant (whose group and branch are made with its first slip) with an item of 5 units of
        /// the first SKU and that item's count line, a log line and a return link; its id (the exports read the first tenant's rows only).
        /// </summary>
        public static long OtherTenantSlip(int numero)
        {
            using (var db = new BeltaroOperacional())
            {
                var day = new DateTime(2024, 5, 6);
                // The second tenant's group, party and branch are created on the first call only;
                // later calls reuse the branch found by tenant 2.
                if (!db.TBC_FILIAL.Any(f => f.ID_BELTARO == 2))
                {
                    db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 2, ID_GPECON = 2, DESC_GRUPO_ECONOMICO = "Grupo Sul", FATOR_CAMBIO = 1 });
                    var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Sul Ltda", CNPJ_CPF = "22333444000181", INDICA_FILIAL = true });
                    // Saved before the branch so that pfj.ID_PFJ holds its key.
                    db.SaveChanges();
                    db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Sul" });
                    db.SaveChanges();
                }
                // Status 2, as on the first tenant's pending slip; LX_STATUS_DOCUMENTO is not set
                // here, unlike in FirstTenantSlip.
                var slip = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 2, ID_GPECON = 2, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = db.TBC_FILIAL.Single(f => f.ID_BELTARO == 2).ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = 2 });
                db.SaveChanges();
                // The item uses the first tenant's SKU and warehouse keys, so IdSku and IdDeposito
                // must already have been set by Start.
                var item = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 2, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, ID_SKU = IdSku, ID_STK_DEPOSITO = IdDeposito, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 5, DATA_STK_MOV = day });
                db.SaveChanges();
                db.STK_ROMANEIO_CONFERENCIA.Add(new STK_ROMANEIO_CONFERENCIA { ID_BELTARO = 2, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, ID_SKU = IdSku, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, QTDE_CONFERENCIA = 1, LX_STATUS_CONFERENCIA = 2, LX_STATUS_CONFRONTO = 1, DATA_CONFERENCIA = day });
                db.STK_ROMANEIO_LOG.Add(new STK_ROMANEIO_LOG { ID_BELTARO = 2, ID_USUARIO = 8, ID_STK_ROMANEIO = slip.ID_STK_ROMANEIO, DATA_HORA = day, DESCRICAO = "Romaneio incluído" });
                // The return link points the item at itself, with quantity 1.
                db.STK_ROMANEIO_ITEM_RELACAO.Add(new STK_ROMANEIO_ITEM_RELACAO { ID_BELTARO = 2, ID_STK_ROMANEIO_ITEM = item.ID_STK_ROMANEIO_ITEM, ID_STK_ROMANEIO_ITEM_RELACIONADO = item.ID_STK_ROMANEIO_ITEM, QTDE_ROMANEIO_ITEM = 1 });
                db.SaveChanges();
                return slip.ID_STK_ROMANEIO;
            }
        }

        [OneTimeSetUp]
        public void Start()
        {
            // The same user list is handed to the host and then written under the test's base
            // directory; CreateDirectory does nothing if App_Data already exists.
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            var day = new DateTime(2024, 5, 6);
            using (var db = new BeltaroOperacional())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Centro", FATOR_CAMBIO = 1 });
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F10", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Centro Ltda", CNPJ_CPF = "11222333000181", INDICA_FILIAL = true });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Ajuste", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.TBC_UNIDADE_MEDIDA.Add(new TBC_UNIDADE_MEDIDA { ID_BELTARO = 1, ID_UNIDADE_MEDIDA = 7, NOME_UNIDADE = "Unidade", NOME_UNIDADE_PLURAL = "Unidades", SIMBOLO_UNIDADE = "un", LX_GRANDEZA_UNIDADE = 1 });
                // Group, branch party, operation purpose 1 and unit 7 are saved first, so the
                // article can refer to unit 7 and pfj has its key.
                db.SaveChanges();
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "A1", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, ID_UNIDADE_MEDIDA = 7, DATA_ATUALIZACAO = day });
                // The article is saved before the SKUs are added so that artigo.ID_ARTIGO is set.
                db.SaveChanges();
                // The branch is keyed by its party's key, and slips, store, warehouse and invoice
                // rows all use this value as ID_FILIAL_PFJ.
                int filial = pfj.ID_PFJ;
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var lote = db.STK_LOTE.Add(new STK_LOTE { ID_BELTARO = 1, COD_STK_LOTE = "LT01", DESC_STK_LOTE = "Lote de maio", DATA_VALIDADE = day.AddYears(1) });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = day, DATA_ATUALIZACAO = day });
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S1", DESC_SKU = "Camisa Azul", ID_ARTIGO = artigo.ID_ARTIGO });
                var sku2 = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S2", DESC_SKU = "Camisa Verde", ID_ARTIGO = artigo.ID_ARTIGO });
                // This save fills the keys of the lot, store and both SKUs; the warehouse needs
                // loja.ID_LOJA.
                db.SaveChanges();
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = filial, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Loja", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                db.SaveChanges();
                // Balance rows are stored as given and not computed from the slips' items, so
                // tests can tell a stored balance from one derived from movements.
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 99 });
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku2.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 7 });
                // Each tuple is (slip number, status, quantity factor, quantity, total value).
                // Slips 1 and 2 get status 3 and slip 3 gets status 2. Slip 2's item moves 3 units
                // out at a value of 100, which RomaneioConsultaTests reads back as a unit price of
                // 100/3.
                foreach (var (numero, status, fator, qtde, valor) in new[] { (1, 3, 1, 10m, (decimal?)null), (2, 3, -1, 3m, 100m), (3, 2, 1, 50m, null) })
                {
                    var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = filial, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = day, DATA_STK_MOV = day, LX_STATUS_ROMANEIO = status });
                    // Saved inside the loop so that each item gets its own slip's generated key.
                    db.SaveChanges();
                    db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, LX_FATOR_STK_MOV_QTDE = fator, QTDE_ROMANEIO_ITEM = qtde, VALOR_ROMANEIO_ITEM = valor, DATA_STK_MOV = day });
                }
                db.SaveChanges();
                // Items sent out on the pending slip: one came all back, the other has 3 of 5 still to come back.
                var enviado = db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 3);
                // All 4 units are recorded as returned, so the returnable item lookup leaves this
                // item out.
                db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = enviado.ID_STK_ROMANEIO, ID_SKU = sku2.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 4, QTDE_ROMANEIO_ITEM_RETORNADO = 4, DATA_STK_MOV = day });
                // The pending outgoing slip's invoice data, addressed to the branch's party (the outgoing slip lookup reads it), and the first slip's.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = db.STK_ROMANEIO.Single(r => r.NUMERO_ROMANEIO == 1).ID_STK_ROMANEIO, NF_NUMERO = 122, NF_SERIE = "1" });
                // ID_PFJ is the branch's party key, so the recipient read back for slip 3 is the
                // branch's own party; slip 1's invoice row has no party.
                db.STK_ROMANEIO_NF.Add(new STK_ROMANEIO_NF { ID_BELTARO = 1, ID_STK_ROMANEIO = enviado.ID_STK_ROMANEIO, ID_PFJ = filial, NF_NUMERO = 123, NF_SERIE = "1", ESPECIE_VOLUMES = "Caixa" });
                // 5 units went out and 2 came back, leaving 3 to return; the value 100, addition
                // 10 and discount 5 are stored as given.
                var pendente = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = enviado.ID_STK_ROMANEIO, ID_SKU = sku2.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, LX_FATOR_STK_MOV_QTDE = -1, QTDE_ROMANEIO_ITEM = 5, QTDE_ROMANEIO_ITEM_RETORNADO = 2, VALOR_ROMANEIO_ITEM = 100, VALOR_ACRESCIMO_ITEM = 10, VALOR_DESCONTO_ITEM = 5, DATA_STK_MOV = day });
                // One save stores both items and both invoice rows and fills pendente's key.
                db.SaveChanges();
                var sortimento = db.STK_LOJA_SORTIMENTO.Add(new STK_LOJA_SORTIMENTO { ID_BELTARO = 1, ID_BANDEIRA_REDE = 1, DESC_LOJA_SORTIMENTO = "Sortimento de verao", OBS = "" });
                db.SaveChanges();
                // The assortment holds only the first SKU, with minimum 2, ideal 5 and maximum 10.
                db.STK_LOJA_SORTIMENTO_SKU.Add(new STK_LOJA_SORTIMENTO_SKU { ID_BELTARO = 1, ID_LOJA_SORTIMENTO = sortimento.ID_LOJA_SORTIMENTO, ID_SKU = sku.ID_SKU, QTDE_MINIMO = 2, QTDE_MAXIMO = 10, QTDE_IDEAL = 5, DATA_ATUALIZACAO = day });
                db.SaveChanges();
                // Assigned only after every save, so the fields hold generated keys rather than
                // defaults.
                IdSku = sku.ID_SKU; IdSku2 = sku2.ID_SKU; IdDeposito = deposito.ID_STK_DEPOSITO; IdLote = lote.ID_STK_LOTE; IdItemPendente = pendente.ID_STK_ROMANEIO_ITEM;
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

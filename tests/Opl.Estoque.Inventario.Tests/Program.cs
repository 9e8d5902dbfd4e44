/*
 * Assembly-wide setup for the inventory tests. It starts the site host once with a user list and
 * two parameters, writes the same user list to App_Data/permissions.json, and registers SQL Server
 * store types. It then inserts reference rows, two SKUs, a deposit, two inventories, a sector and
 * collections through the program's own context. Other fixtures read the static fields it fills
 * (Host, IdGeral, IdSku, IdDeposito) along with the fixed Day, so this setup must run before them.
 * Headers builds the Basic Authorization header that both HTTP requests and in-process services
 * are given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a deposit holding 10 units of one SKU and two inventories of it:
    /// "Inventario Geral" (one sector, one collection of 12 units, the SKU counted 12 over a balance of 10) and "Inventario Ajuste" (counted 7, balance not loaded yet);
    /// a second collection "Coleta Dupla" of two SKUs in "Inventario Geral", and one of tenant 2 of the same name.
    /// The site's adjustment slips take operation purposes 2 (entry) and 3 (exit).
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Two users. The first has every operation on every functional point of the inventory
        /// module. The second has only the Adm points, so it serves as the caller the module must
        /// refuse.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Estoque.Inventario.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        public static long IdGeral;
        public static int IdSku, IdDeposito;
        /// <summary>
        /// Fixed day used for every inserted slip, collection and movement date, so assertions
        /// never depend on the clock.
        /// </summary>
        public static readonly DateTime Day = new DateTime(2024, 5, 2);

        /// <summary>
        /// Basic scheme: the base64 of the UTF-8 bytes of user, colon, password. Defaults to the
        /// module's user.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            // The two parameters give the operation purposes used for entry (2) and exit (3)
            // adjustment slips. The adjustment test in Tests inserts purposes with those ids.
            Host = SiteHost.Start(Users, new Dictionary<string, string> { { "Beltaro.Parameter.NF_INVENTARIO_ENTRADA_FINALIDADE_OPERACAO", "2" }, { "Beltaro.Parameter.NF_INVENTARIO_SAIDA_FINALIDADE_OPERACAO", "3" } });
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            // The same user list is written beside the test binaries, so code reading App_Data
            // finds the users the host was started with.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um", FATOR_CAMBIO = 1 });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "INV", DESC_DOCUMENTO_TIPO = "Inventario" });
                db.LCF_FINALIDADE.Add(new LCF_FINALIDADE { ID_FINALIDADE = 1, DESC_FINALIDADE = "Ajuste", INDICA_PRODUTO = true });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 1, DESC_OPERACAO = "Inventario", LX_TIPO_OPERACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Ajuste de inventario", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "A1", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = Day });
                // Saved so the article's generated id exists before the SKU row refers to it.
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "A1-P", DESC_SKU = "Camisa P", ID_ARTIGO = artigo.ID_ARTIGO, INDICA_SKU_VENDA = true });
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Central", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                // The SKU and deposit ids are only read after this save. The balance row and both
                // inventories need them.
                db.SaveChanges();
                IdSku = sku.ID_SKU;
                IdDeposito = deposito.ID_STK_DEPOSITO;
                // Balance of 10 units of the SKU in the deposit. It is committed by the first save
                // inside Inventario.
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = IdSku, ID_STK_DEPOSITO = IdDeposito, QTDE_ESTOQUE = 10 });
                // Counted 12 over a balance of 10. The returned slip id anchors the sector and the
                // tenant 1 collections.
                IdGeral = Inventario(db, 501, "Inventario Geral", 12, 10);
                // Counted 7 with a balance of 0, and its slip id is not kept.
                Inventario(db, 502, "Inventario Ajuste", 7, 0);
                var setor = db.STK_INVENTARIO_SETOR.Add(new STK_INVENTARIO_SETOR { ID_BELTARO = 1, ID_STK_ROMANEIO = IdGeral, NUMERO_SETOR = 1, DESC_SETOR = "Setor A", NUMERO_CONTAGENS = 1, LX_STATUS_INVENTARIO_SETOR = 1 });
                db.SaveChanges();
                var coleta = db.STK_COLETA.Add(new STK_COLETA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_STK_ROMANEIO = IdGeral, ID_INVENTARIO_SETOR = setor.ID_INVENTARIO_SETOR, NUMERO_COLETA = 1, DESC_COLETA = "Coleta 1", DATA_COLETA = Day, LX_STATUS_COLETA = 1 });
                db.SaveChanges();
                db.STK_COLETA_ITEM.Add(new STK_COLETA_ITEM { ID_BELTARO = 1, ID_COLETA = coleta.ID_COLETA, ID_SKU = IdSku, QTDE_COLETADA = 12, LX_STATUS_COLETA_ITEM = 1 });
                db.SaveChanges();
                // "Coleta Dupla" of tenant 2 (A1-P 9), then tenant 1's (A1-P 6, A1-G 4) in "Inventario Geral".
                var romaneio2 = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 2, ID_GPECON = 2, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 503, ID_FILIAL_PFJ = 20, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Day, DATA_STK_MOV = Day, LX_STATUS_ROMANEIO = 2, LX_STATUS_DOCUMENTO = 1 });
                // Second SKU of the same article, used for tenant 1's two-item collection.
                var skuG = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "A1-G", DESC_SKU = "Camisa G", ID_ARTIGO = artigo.ID_ARTIGO, INDICA_SKU_VENDA = true });
                db.SaveChanges();
                // Each tuple holds a tenant, a slip and (SKU, quantity) items. Tenant 2 gets 9 of
                // the first SKU. Tenant 1 gets 6 of it and 4 of the second, 10 in all, which the
                // report export test expects.
                foreach (var (tenant, romaneio, itens) in new[] { (2, romaneio2.ID_STK_ROMANEIO, new[] { (IdSku, 9m) }), (1, IdGeral, new[] { (IdSku, 6m), (skuG.ID_SKU, 4m) }) })
                {
                    // Both collections are number 2 with the description "Coleta Dupla"; only the
                    // tenant tells them apart. Saved so the items can refer to the collection id.
                    var dupla = db.STK_COLETA.Add(new STK_COLETA { ID_BELTARO = tenant, ID_DOCUMENTO_TIPO = 1, ID_STK_ROMANEIO = romaneio, NUMERO_COLETA = 2, DESC_COLETA = "Coleta Dupla", DATA_COLETA = Day, LX_STATUS_COLETA = 1 });
                    db.SaveChanges();
                    foreach (var (idSku, qtde) in itens)
                        db.STK_COLETA_ITEM.Add(new STK_COLETA_ITEM { ID_BELTARO = tenant, ID_COLETA = dupla.ID_COLETA, ID_SKU = idSku, QTDE_COLETADA = qtde, LX_STATUS_COLETA_ITEM = 1 });
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Inserts one inventory: a slip, an adjustment header sharing the slip key, and one item
        /// of IdSku with the given count and balance. It saves after each row so each key exists
        /// for the next. IdDeposito must already be set, and the slip id is returned.
        /// </summary>
        private static long Inventario(BeltaroOperacional db, int numero, string descricao, decimal contagem, decimal saldo)
        {
            var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = 10, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Day, DATA_STK_MOV = Day, LX_STATUS_ROMANEIO = 2, LX_STATUS_DOCUMENTO = 1 });
            db.SaveChanges();
            db.STK_ROMANEIO_AJUSTE.Add(new STK_ROMANEIO_AJUSTE { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, LX_TIPO_AJUSTE = 1, DESC_INVENTARIO = descricao, NOME_RESPONSAVEL = "Ana", NUMERO_CONTAGENS = 1, LX_METODO_RECONTAGEM = 1, LX_STATUS_INVENTARIO = 3, ID_STK_DEPOSITO = IdDeposito });
            db.SaveChanges();
            db.STK_ROMANEIO_AJUSTE_ITEM.Add(new STK_ROMANEIO_AJUSTE_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO_AJUSTE = romaneio.ID_STK_ROMANEIO, ID_SKU = IdSku, QTDE_CONTAGEM = contagem, QTDE_SALDO = saldo });
            db.SaveChanges();
            return romaneio.ID_STK_ROMANEIO;
        }

        /// <summary>
        /// Null-conditional, because Start may have thrown before Host was assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

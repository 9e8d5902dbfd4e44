/*
 * Runs once around every fixture in this namespace: it starts the site, inserts the database rows
 * the tests read, and disposes the host after all of them. Start launches the host with the user
 * list, registers SqlServerStoreTypes and inserts the data through the program's own context. It
 * saves in stages so each generated id is known before the rows that reference it are added. The
 * other fixtures use the published static ids and the Headers and Get helpers to reach the
 * services and controllers. OtherTenantStore adds a second tenant on demand.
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
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with the program's own context, a branch with a store and a warehouse, a SKU whose
    /// balance row says 99 while its finalized slips of Day (of the store) add 10 and take 3 (a pending slip adds 50, a finalized slip of the next
    /// day adds 5), a second SKU with a balance of 7, and an external stock lot sent by the store.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Two users of tenant 1. The first may run every operation of the stock query module; the
        /// second only has functional points under another module, which is why the services refuse
        /// it.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Opl.Estoque.Consulta.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Generated keys, which Start sets once their rows are saved. They hold no valid value
        /// before setup runs.
        /// </summary>
        public static int IdFilial, IdSku, IdSku2, IdDeposito, IdLoja;
        /// <summary>
        /// The day of every fixture slip, balance and sale. The sales report test's date range
        /// names this same day.
        /// </summary>
        public static readonly DateTime Day = new DateTime(2024, 5, 6);

        /// <summary>
        /// Builds a Basic authentication header, the Base64 of "user:password" in UTF-8, for the
        /// first user by default.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        /// <summary>
        /// Sends a GET through the started host as the given user, the first user by default.
        /// </summary>
        public static HttpResponseMessage Get(string path, string user = "ana", string password = "pw1") => Host.Send(HttpMethod.Get, path, user, password);

        /// <summary>The second tenant's branch, store and warehouse (made on the first call): its branch's party, store and warehouse ids.</summary>
        public static (int Filial, int Loja, int Deposito) OtherTenantStore()
        {
            using (var db = new BeltaroOperacional())
            {
                // The tenant is created only when no store of tenant 2 exists, so repeated calls
                // reuse the same rows.
                if (!db.LJV_LOJA.Any(l => l.ID_BELTARO == 2))
                {
                    db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 2, ID_GPECON = 2, DESC_GRUPO_ECONOMICO = "Grupo Dois" });
                    var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Sul", NOME_FANTASIA_APELIDO = "Sul", CNPJ_CPF = "2", UF = "SP", DATA_CADASTRO = Day, DATA_ALTERACAO = Day, INDICA_FILIAL = true });
                    // The party is saved before the branch and store that need its id, and the
                    // store is saved before the warehouse.
                    db.SaveChanges();
                    db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Sul" });
                    // The store and warehouse codes repeat tenant 1's (L100, D1), so only
                    // ID_BELTARO tells them apart.
                    var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = pfj.ID_PFJ, COD_LOJA = "L100", DESC_LOJA = "Loja Sul", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day, DATA_ATUALIZACAO = Day });
                    db.SaveChanges();
                    db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 2, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Sul", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                    db.SaveChanges();
                }
                // Single throws if tenant 2 ever has more than one store or warehouse.
                var store = db.LJV_LOJA.Single(l => l.ID_BELTARO == 2);
                return (store.ID_FILIAL_PFJ, store.ID_LOJA, db.STK_DEPOSITO.Single(d => d.ID_BELTARO == 2).ID_STK_DEPOSITO);
            }
        }

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // The directory is created first because WriteAllText does not create missing folders.
            // The file holds the same user list given to the host.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                // The branch party is saved first so its id can fill IdFilial and the rows below.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F10", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Centro", NOME_FANTASIA_APELIDO = "Centro", CNPJ_CPF = "1", UF = "SP", DATA_CADASTRO = Day, DATA_ALTERACAO = Day, INDICA_FILIAL = true });
                db.SaveChanges();
                IdFilial = pfj.ID_PFJ;
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = IdFilial, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = IdFilial, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Day, DATA_ATUALIZACAO = Day });
                // PoderTerceiroTests builds its purposes on operation 1, and its teardown keeps
                // purpose 1.
                var operacao = db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 1, DESC_OPERACAO = "Entrada", LX_TIPO_OPERACAO = 1 });
                var mercadologico = db.PRD_MERCADOLOGICO.Add(new PRD_MERCADOLOGICO { ID_BELTARO = 1, COD_PRD_MERCADOLOGICO = "M1", DESC_PRD_MERCADOLOGICO = "Vestuario" });
                db.SaveChanges();
                var finalidade = db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 1, ID_OPERACAO = operacao.ID_OPERACAO, DESC_OPERACAO_FINALIDADE = "Compra", LX_TIPO_OPERACAO = 1 });
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_PRD_MERCADOLOGICO = mercadologico.ID_PRD_MERCADOLOGICO, COD_ARTIGO = "A1", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "0", DATA_ATUALIZACAO = Day });
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, COD_SKU = "S1", DESC_SKU = "Camisa Azul" });
                var sku2 = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, COD_SKU = "S2", DESC_SKU = "Camisa Verde" });
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = IdFilial, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Loja", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                db.SaveChanges();
                // The balances are stored as given, 99 for S1 and 7 for S2, and do not match the
                // slips below; the statement tests expect both figures.
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 99 });
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku2.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 7 });
                // Adds slips 1 to 4 of S1: +10 and -3 with status 3 on Day, +50 with status 1 on
                // Day, and +5 with status 3 on the next day. Only slip 2 carries a value, 100.
                foreach (var (numero, status, fator, qtde, dia) in new[] { (1, 3, 1, 10m, Day), (2, 3, -1, 3m, Day), (3, 1, 1, 50m, Day), (4, 3, 1, 5m, Day.AddDays(1)) })
                {
                    var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = numero, ID_FILIAL_PFJ = IdFilial, ID_LOJA = loja.ID_LOJA, ID_OPERACAO_FINALIDADE = finalidade.ID_OPERACAO_FINALIDADE, DATA_ROMANEIO = dia, DATA_STK_MOV = dia, LX_STATUS_ROMANEIO = status });
                    // Saved inside the loop so each item gets its slip's generated id.
                    db.SaveChanges();
                    db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, LX_FATOR_STK_MOV_QTDE = fator, QTDE_ROMANEIO_ITEM = qtde, VALOR_ROMANEIO_ITEM = numero == 2 ? 100m : (decimal?)null, DATA_STK_MOV = dia, LX_STATUS_ROMANEIO = status });
                }
                db.STK_SALDO_LOTE_EXTERNO.Add(new STK_SALDO_LOTE_EXTERNO { ID_BELTARO = 1, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, ID_LOJA = loja.ID_LOJA, NUMERO_LOTE = 777, DATA_HORA_CRIACAO = Day, LX_STATUS_SALDO_LOTE = 1, OBS_LOTE = "Lote da loja" });
                db.SaveChanges();
                // The ids are published only after the last SaveChanges.
                IdSku = sku.ID_SKU; IdSku2 = sku2.ID_SKU; IdDeposito = deposito.ID_STK_DEPOSITO; IdLoja = loja.ID_LOJA;
            }
        }

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

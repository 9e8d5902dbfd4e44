/*
 * Starts the shared host with a JSON list of two logins and writes the same list to
 * App_Data/permissions.json under the base directory. It then seeds the database through the
 * program's own context, saving after each step whose generated key a later row needs. The keys
 * other fixtures use are kept in static fields, and Headers builds the Basic authorization header
 * that in-process domain services take. The host is disposed once all fixtures are done, and the
 * seeded rows are not removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.ArtigoPreco.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own context, for tenant 1: an economic
    /// group with a price-table group and a price table "VV", a SKU with a 15% discount limit, a pending price change
    /// "Verao" (89.90) and a processed one "Liquidacao" for Brazil (59.90, list price 69.90), two staged price changes
    /// (one being processed, one in error whose only item has no error) and price-history rows at two branches; and a
    /// price-table group, a staged price change in error and a price-history row of tenant 2.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both logins belong to tenant 1 and economic group 1. The first has every operation on
        /// the module's functional points, the second only on another module's, which the refusal
        /// tests rely on.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.ArtigoPreco.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        public static SiteHost Host;
        /// <summary>
        /// Filled by Start from keys generated on save, and zero until then.
        /// </summary>
        public static int IdGrupo, IdTabela, IdSku, IdRemarcacao, IdStgEmProcessamento, IdStgErroSemItens;

        /// <summary>
        /// Encodes "user:password" as UTF-8 and then Base64, the standard Basic scheme, using the
        /// full-permission login by default.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            // Written under App_Data next to the binaries, with the same content the host was
            // started with.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                // Economic groups 1 and 2 give each tenant's price-table group a responsible
                // group, whose description the queries join in.
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Um", FATOR_CAMBIO = 1 });
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 2, ID_GPECON = 2, DESC_GRUPO_ECONOMICO = "Grupo Dois", FATOR_CAMBIO = 1 });
                var grupo = db.PRD_TABELA_PRECO_GRUPO.Add(new PRD_TABELA_PRECO_GRUPO { ID_BELTARO = 1, ID_GPECON_RESPONSAVEL = 1, DESC_GRUPO_TAB_PRECO = "Varejo", MARKUP_PADRAO = 2 });
                db.PRD_TABELA_PRECO_GRUPO.Add(new PRD_TABELA_PRECO_GRUPO { ID_BELTARO = 2, ID_GPECON_RESPONSAVEL = 2, DESC_GRUPO_TAB_PRECO = "Outro Tenant", MARKUP_PADRAO = 1 });
                // Saved here so that the group's generated ID_GRUPO_TAB_PRECO exists before the
                // table refers to it. Each later SaveChanges is there for the same reason.
                db.SaveChanges();
                IdGrupo = grupo.ID_GRUPO_TAB_PRECO;
                var tabela = db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = 1, ID_MOEDA_INDICADOR = 1, COD_TABELA_PRECO = "VV", DESC_TABELA_PRECO = "Venda Varejo", LX_TIPO_PRECO = 1, DATA_CRIACAO = new DateTime(2024, 1, 2), MARKUP_PADRAO = 2, ID_GRUPO_TAB_PRECO = IdGrupo });
                db.SaveChanges();
                IdTabela = tabela.ID_TAB_PRECO;
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "A1", DESC_ARTIGO = "Camisa", LX_INDICADOR_MERCADORIA = "M", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2024, 1, 2) });
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "A1-P", DESC_SKU = "Camisa P", ID_ARTIGO = artigo.ID_ARTIGO, INDICA_SKU_VENDA = true });
                db.SaveChanges();
                IdSku = sku.ID_SKU;
                // This 15 limit is the one the discount-limit tests read back.
                db.PRD_SKU_LIMITE_DESCONTO.Add(new PRD_SKU_LIMITE_DESCONTO { ID_BELTARO = 1, ID_GPECON = 1, ID_SKU = IdSku, ID_TAB_PRECO = IdTabela, LIMITE_DESCONTO = 15 });
                // No LX_STATUS_PROCESSO is set, so this change stays pending, unlike the processed
                // change further down.
                var remarcacao = db.PRD_REMARCACAO.Add(new PRD_REMARCACAO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, DESC_REMARCACAO = "Verao", DATA_CRIACAO = new DateTime(2024, 1, 2), DATA_INI_VIGENCIA = new DateTime(2024, 1, 10), USUARIO = "ana", LX_TIPO_REMARCACAO = 1 });
                db.SaveChanges();
                IdRemarcacao = remarcacao.ID_REMARCACAO;
                // The history rows refer to this item's key, so it has to be saved before they are
                // added.
                var item = db.PRD_SKU_REMARCACAO.Add(new PRD_SKU_REMARCACAO { ID_BELTARO = 1, ID_REMARCACAO = IdRemarcacao, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, PRECO = 89.9m, PRECO_ORIGINAL = 99.9m, MARKUP = 2, PRECO_ANTERIOR = 79.9m, PRECO_ORIGINAL_ANTERIOR = 79.9m, LIMITE_DESCONTO = 10 });
                // Status 2 is the one the reprocess action refuses as not being in error.
                var emProcessamento = db.PRD_REMARCACAO_STG.Add(new PRD_REMARCACAO_STG { ID_BELTARO = 1, ID_GPECON = 1, ID_LOTE = Guid.NewGuid(), ID_TAB_PRECO = IdTabela, ID_BANDEIRA_REDE = 1, DESC_REMARCACAO = "Lote Inverno", DATA_CRIACAO = new DateTime(2024, 1, 3), USUARIO = "ana", LX_TIPO_PRECO = 1, STATUS_PROCESSAMENTO = 2 });
                // Status 5 with an error log. Its only item, added below, has no error flag, so
                // reprocessing finds no item to retry.
                var erroSemItens = db.PRD_REMARCACAO_STG.Add(new PRD_REMARCACAO_STG { ID_BELTARO = 1, ID_GPECON = 1, ID_LOTE = Guid.NewGuid(), ID_TAB_PRECO = IdTabela, ID_BANDEIRA_REDE = 1, DESC_REMARCACAO = "Lote Outono", DATA_CRIACAO = new DateTime(2024, 1, 4), USUARIO = "ana", LX_TIPO_PRECO = 1, STATUS_PROCESSAMENTO = 5, LOG_ERRO = "falhou" });
                // A tenant-2 row with the same status 5, which shows tenant filtering at work in
                // searches and exports.
                db.PRD_REMARCACAO_STG.Add(new PRD_REMARCACAO_STG { ID_BELTARO = 2, ID_GPECON = 2, ID_LOTE = Guid.NewGuid(), ID_TAB_PRECO = IdTabela, ID_BANDEIRA_REDE = 1, DESC_REMARCACAO = "Lote Dois", DATA_CRIACAO = new DateTime(2024, 1, 4), USUARIO = "bia", LX_TIPO_PRECO = 1, STATUS_PROCESSAMENTO = 5 });
                // A price change already processed (status 2) for Brazil, in force since 2024-01-10, pricing the SKU at 59.90.
                var processada = db.PRD_REMARCACAO.Add(new PRD_REMARCACAO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, DESC_REMARCACAO = "Liquidacao", DATA_CRIACAO = new DateTime(2024, 1, 9), DATA_INI_VIGENCIA = new DateTime(2024, 1, 10), USUARIO = "ana", LX_TIPO_REMARCACAO = 1, LX_STATUS_PROCESSO = 2, ID_PAIS = 1 });
                // Assigns the keys of both staged changes and of the processed change before their
                // items are added.
                db.SaveChanges();
                IdStgEmProcessamento = emProcessamento.ID_REMARCACAO_STG;
                IdStgErroSemItens = erroSemItens.ID_REMARCACAO_STG;
                // PRECO_ORIGINAL 69.90 is the list price BuscaPreco returns for this SKU.
                db.PRD_SKU_REMARCACAO.Add(new PRD_SKU_REMARCACAO { ID_BELTARO = 1, ID_REMARCACAO = processada.ID_REMARCACAO, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, ID_SKU_MENOR = IdSku, PRECO = 59.9m, PRECO_ORIGINAL = 69.9m, MARKUP = 2, PRECO_ANTERIOR = 89.9m, PRECO_ORIGINAL_ANTERIOR = 99.9m, LIMITE_DESCONTO = 5 });
                // No STATUS_REMARCACAO_STG or log is set on this item.
                db.PRD_SKU_REMARCACAO_STG.Add(new PRD_SKU_REMARCACAO_STG { ID_REMARCACAO_STG = IdStgErroSemItens, COD_ARTIGO = "A1", COD_SKU = "A1-P", PRECO = 49.9m, PRECO_ORIGINAL = 49.9m });
                // Branch F10 has ID_FILIAL_PFJ 10, the key that the history, price, store, deposit
                // and cost rows use.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                db.SaveChanges();
                // Tenant 1's F10 history at 89.90, the value the history tests expect.
                db.PRD_SKU_PRECO_HISTORICO.Add(new PRD_SKU_PRECO_HISTORICO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, ID_FILIAL_PFJ = 10, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, ID_SKU_MENOR = IdSku, PRECO = 89.9m, PRECO_ORIGINAL = 99.9m, LIMITE_DESCONTO = 10, DATA_SKU_PRECO = new DateTime(2024, 1, 10), ID_PRD_SKU_REMARCACAO = item.ID_PRD_SKU_REMARCACAO });
                // The same SKU's history at branch F11 and, for tenant 2, at F10.
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 11, CODIGO_FILIAL = "F11", NOME_FILIAL = "Filial Norte" });
                db.PRD_SKU_PRECO_HISTORICO.Add(new PRD_SKU_PRECO_HISTORICO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, ID_FILIAL_PFJ = 11, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, ID_SKU_MENOR = IdSku, PRECO = 79.9m, PRECO_ORIGINAL = 99.9m, LIMITE_DESCONTO = 10, DATA_SKU_PRECO = new DateTime(2024, 1, 10), ID_PRD_SKU_REMARCACAO = item.ID_PRD_SKU_REMARCACAO });
                // A tenant-2 row at the same branch, at 69.90, which tests must never see.
                db.PRD_SKU_PRECO_HISTORICO.Add(new PRD_SKU_PRECO_HISTORICO { ID_BELTARO = 2, ID_TAB_PRECO = IdTabela, ID_FILIAL_PFJ = 10, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, ID_SKU_MENOR = IdSku, PRECO = 69.9m, PRECO_ORIGINAL = 99.9m, LIMITE_DESCONTO = 10, DATA_SKU_PRECO = new DateTime(2024, 1, 10), ID_PRD_SKU_REMARCACAO = item.ID_PRD_SKU_REMARCACAO });
                db.SaveChanges();
                // A store buying from the table above and selling from a sales table, with 5 units of the SKU in its deposit:
                // the purchase table holds an older (35) and a newer (40) price in force, the sales table 59.90 for the store.
                var venda = db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = 1, ID_MOEDA_INDICADOR = 1, COD_TABELA_PRECO = "VL", DESC_TABELA_PRECO = "Venda Loja", LX_TIPO_PRECO = 3, DATA_CRIACAO = new DateTime(2024, 1, 2), MARKUP_PADRAO = 2, ID_GRUPO_TAB_PRECO = IdGrupo });
                // The store's purchase table is VV, so its purchase prices come from the VV price
                // rows below.
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = new DateTime(2024, 1, 2), DATA_ATUALIZACAO = new DateTime(2024, 1, 2), ID_TAB_PRECO_COMPRA = IdTabela });
                db.SaveChanges();
                // The store's deposit at branch 10. Stock is held per deposit, which ties the
                // stock row to the store.
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Deposito Loja", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                db.PRD_SKU_PRECO.Add(new PRD_SKU_PRECO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, ID_FILIAL_PFJ = 10, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, PRECO = 35, PRECO_ORIGINAL = 35, DATA_INI_VIGENCIA = new DateTime(2023, 6, 1) });
                // Both VV rows start before the dates the tests use, so the one with the later
                // start, 40, is the price in force.
                db.PRD_SKU_PRECO.Add(new PRD_SKU_PRECO { ID_BELTARO = 1, ID_TAB_PRECO = IdTabela, ID_FILIAL_PFJ = 10, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, PRECO = 40, PRECO_ORIGINAL = 40, DATA_INI_VIGENCIA = new DateTime(2024, 1, 1) });
                // This price is set for this store on the sales table VL.
                db.PRD_SKU_PRECO.Add(new PRD_SKU_PRECO { ID_BELTARO = 1, ID_TAB_PRECO = venda.ID_TAB_PRECO, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, ID_ARTIGO = artigo.ID_ARTIGO, ID_SKU = IdSku, PRECO = 59.9m, PRECO_ORIGINAL = 59.9m, DATA_INI_VIGENCIA = new DateTime(2024, 1, 10) });
                db.SaveChanges();
                // Needs the deposit's key, hence the save just before.
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = IdSku, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 5 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The null check covers a Start that failed before Host was assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

/*
 * Runs once for the test namespace. It starts the site host with a users document, writes the same
 * document to App_Data/permissions.json under the base directory, registers the SQL Server store
 * types and seeds the database. Seeding saves in three rounds, so parents have their
 * database-generated keys before their children read them. Tests read the seeded keys through the
 * static fields and build Basic authorization headers with Headers. The host is disposed after all
 * tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>
    /// Starts the program once and inserts, with its own context, one row (with the parents its screen joins) for each
    /// screen of the store support module, for tenant 1: the store L100 of the economic group 1 and its branch, a card
    /// administrator and its fee, a store grouping, purchase and store payment conditions, two ECFs (and one of tenant 2), cancellation and
    /// return reasons, a sales operation for the store, a PAF-ECF identification, a loyalty program with one message
    /// and a cash entry type.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Both logins belong to tenant 1 and economic group 1. The first may run every operation
        /// on every functional point under the module's BV namespace. The second may run operations
        /// only on points under Beltaro.Adm, which makes it the caller for the refusal tests.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Apoio.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Shared by every fixture in the namespace and assigned in Start before any row is seeded.
        /// </summary>
        public static SiteHost Host;
        public static short ProgramaId;
        /// <summary>
        /// LojaId, ProgramaId and CondicaoCompraId are filled only after the save that generates
        /// them.
        /// </summary>
        public static int CondicaoCompraId, LojaId;

        /// <summary>
        /// Encodes user:password as UTF-8 and then base64, so the default pair gives "Basic
        /// YW5hOnB3MQ==". In-process domain services take this dictionary where controllers take
        /// the HTTP header.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // WriteAllText does not create missing folders, so App_Data is created first.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            // A fixed day gives every dated column the same value on every run.
            var day = new DateTime(2024, 3, 4);
            using (var db = new BeltaroOperacional())
            {
                // Round one holds rows that either have explicit keys (TEF brand, network,
                // network-brand link, acquirer, document type) or are parents whose generated keys
                // round two reads (store, network brand, price table).
                db.TBC_GRUPO_ECONOMICO.Add(new TBC_GRUPO_ECONOMICO { ID_BELTARO = 1, ID_GPECON = 1, DESC_GRUPO_ECONOMICO = "Grupo Centro" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, CODIGO_FILIAL = "F10", NOME_FILIAL = "Filial Centro" });
                var bandeira = db.TBC_BANDEIRA_REDE.Add(new TBC_BANDEIRA_REDE { ID_BELTARO = 1, COD_BANDEIRA_REDE = "B1", DESC_BANDEIRA_REDE = "Bandeira Centro", DATA_CADASTRO = day, DATA_ATUALIZACAO = day });
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = day, DATA_ATUALIZACAO = day });
                var tabela = db.PRD_TABELA_PRECO.Add(new PRD_TABELA_PRECO { ID_BELTARO = 1, COD_TABELA_PRECO = "T1", DESC_TABELA_PRECO = "Tabela Varejo", DATA_CRIACAO = day, OBS = "" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 1, SIGLA_DOCUMENTO_TIPO = "DP", DESC_DOCUMENTO_TIPO = "Duplicata" });
                db.FIN_TEF_BANDEIRA.Add(new FIN_TEF_BANDEIRA { ID_COD_TEF_BANDEIRA = "VI", DESC_TEF_BANDEIRA = "Visa" });
                db.LJV_TEF_REDE.Add(new LJV_TEF_REDE { LX_COD_TEF_REDE = "R1", DESC_TEF_REDE = "Rede" });
                db.FIN_TEF_REDE_BANDEIRA.Add(new FIN_TEF_REDE_BANDEIRA { ID_TEF_REDE_BANDEIRA = 1, LX_COD_TEF_REDE = "R1", ID_COD_TEF_BANDEIRA = "VI" });
                db.FIN_CREDENCIADORA_CARTAO.Add(new FIN_CREDENCIADORA_CARTAO { ID_CREDENCIADORA_CARTAO = 1, COD_CREDENCIADORA_CARTAO = "C1", RAZAO_SOCIAL_CREDENCIADORA_CARTAO = "Credenciadora", CNPJ = "1" });
                // After this save, loja, bandeira and tabela carry their generated keys.
                db.SaveChanges();
                LojaId = loja.ID_LOJA;
                // The card points to the explicit keys 1 given to the network-brand link and the
                // acquirer in round one.
                var cartao = db.LJV_ADM_CARTAO.Add(new LJV_ADM_CARTAO { ID_BELTARO = 1, ID_TEF_REDE_BANDEIRA = 1, ID_CREDENCIADORA_CARTAO = 1, COD_ADM_CARTAO = "VISA", DESC_ADM_CARTAO = "Cartao Visa", LX_TIPO_CARTAO = 1 });
                db.LJV_LOJA_AGRUPAMENTO.Add(new LJV_LOJA_AGRUPAMENTO { ID_BELTARO = 1, DESC_LOJA_AGRUPAMENTO = "Agrupamento Centro", LX_LOJA_TIPO_AGRUPAMENTO = 1 });
                var compra = db.LNF_CONDICAO_PAGAMENTO.Add(new LNF_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_DOCUMENTO_TIPO_PARCELA = 1, CODIGO_COND_PAGTO = "C30", DESC_CONDICAO_PGTO = "Compra 30 dias", LX_TIPO_COND_PAGTO = 1, UTILIZA_EM_COMPRAS = true, LX_COND_PAGTO_STATUS = 4, DATA_CRIACAO = day });
                var condicao = db.LJV_CONDICAO_PAGAMENTO.Add(new LJV_CONDICAO_PAGAMENTO { ID_BELTARO = 1, ID_BANDEIRA_REDE = bandeira.ID_BANDEIRA_REDE, CODIGO_COND_PAGTO = "V10", DESC_CONDICAO_PGTO = "Venda 10x", DATA_CRIACAO = day });
                // ECF001 and ECF003 belong to tenant 1 and ECF002 to tenant 2. The ECF report test
                // searches for ECF001 and ECF002 and expects only ECF001, so ECF002 tests the
                // tenant filter and ECF003 the search filter.
                db.LJV_ECF.Add(new LJV_ECF { ID_BELTARO = 1, ID_ECF = 1, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, NUMERO_SERIE = "ECF001", MODELO = "MP4000" });
                db.LJV_ECF.Add(new LJV_ECF { ID_BELTARO = 2, ID_ECF = 2, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, NUMERO_SERIE = "ECF002", MODELO = "MP4000" });
                db.LJV_ECF.Add(new LJV_ECF { ID_BELTARO = 1, ID_ECF = 3, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, NUMERO_SERIE = "ECF003", MODELO = "MP4000" });
                db.LJV_MOTIVO_CANCELAMENTO.Add(new LJV_MOTIVO_CANCELAMENTO { ID_BELTARO = 1, DESC_MOTIVO_CANCELAMENTO = "Desistencia" });
                db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 1, COD_MOTIVO_DEVOLUCAO = "D1", DESC_MOTIVO_DEVOLUCAO = "Defeito" });
                var operacao = db.LJV_OPERACAO_VENDA.Add(new LJV_OPERACAO_VENDA { ID_BELTARO = 1, ID_BANDEIRA_REDE = bandeira.ID_BANDEIRA_REDE, ID_TAB_PRECO = tabela.ID_TAB_PRECO, COD_OPERACAO = "OV1", DESC_OPERACAO = "Venda Normal" });
                db.LJV_ID_PAF_ECF.Add(new LJV_ID_PAF_ECF { ID_BELTARO = 1, VERSAO_PAF_ECF = "1.0", NOME_COMERCIAL = "PAF Loja", PRINCIPAL_EXE_NOME = "paf.exe", PRINCIPAL_EXE_MD5 = "m", LISTA_EXE_MD5 = "l", VERSAO_ER_PAF_ECF = "2", LAUDO_PAF_ECF = "L1", SH_RAZAO_SOCIAL = "Software House", SH_CNPJ = "1", SH_IE = "1", SH_IM = "1", SH_CONTATO = "c" });
                var programa = db.LJV_FIDELIDADE_PROGRAMA.Add(new LJV_FIDELIDADE_PROGRAMA { ID_BELTARO = 1, DESC_FIDELIDADE_PROGRAMA = "Fidelidade Ouro", LX_TIPO_RESGATE = 1, PONTUACAO_DATA_INICIO = day });
                var sangria = db.LJV_LANCAMENTO_TIPO.Add(new LJV_LANCAMENTO_TIPO { ID_BELTARO = 1, DESC_LANCAMENTO = "Sangria", DESC_NAO_FISCAL = "SANGRIA", INDICA_SAIDA = true });
                // Round two gives the card, both payment conditions, the sales operation, the
                // loyalty program and the cash entry type their keys, which the child rows below
                // use.
                db.SaveChanges();
                db.LJV_ADM_CARTAO_TARIFA.Add(new LJV_ADM_CARTAO_TARIFA { ID_BELTARO = 1, ID_GPECON = 1, ID_ADM_CARTAO = cartao.ID_ADM_CARTAO, ID_LOJA = loja.ID_LOJA, PARCELAS_JUROS_LOJA = 3 });
                db.LNF_CONDICAO_PAGAMENTO_FILTRO.Add(new LNF_CONDICAO_PAGAMENTO_FILTRO { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_CONDICAO_PAGAMENTO = compra.ID_CONDICAO_PAGAMENTO, ID_GPECON_FILTRO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, LX_COND_PAGTO_PADRAO_STATUS = 4, DATA_ATIVAR = day });
                db.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.Add(new LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_CONDICAO_PAGAMENTO = condicao.ID_CONDICAO_PAGAMENTO, ID_LOJA = loja.ID_LOJA, PARCELAS_MAXIMO = 10 });
                // This is the operation's only store row, with limit 15. The OperacaoVendaGE tests
                // expect exactly this row, and other tests tell their own rows apart from it by
                // other limits.
                db.LJV_OPERACAO_VENDA_LOJA.Add(new LJV_OPERACAO_VENDA_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_OPERACAO_VENDA = operacao.ID_OPERACAO_VENDA, ID_LOJA = loja.ID_LOJA, LIMITE_DESCONTO = 15 });
                db.LJV_LANCAMENTO_TIPO_LOJA.Add(new LJV_LANCAMENTO_TIPO_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_LANCAMENTO_TIPO = sangria.ID_LANCAMENTO_TIPO, ID_LOJA = loja.ID_LOJA });
                db.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Add(new LJV_FIDELIDADE_PROGRAMA_MENSAGEM { ID_BELTARO = 1, ID_FIDELIDADE_PROGRAMA = programa.ID_FIDELIDADE_PROGRAMA, MENSAGEM = "Ganhe pontos", LX_TIPO_MENSAGEM = 1 });
                db.SaveChanges();
                // These keys exist only after the third save, and tests read them to find the
                // seeded program and purchase condition.
                ProgramaId = programa.ID_FIDELIDADE_PROGRAMA;
                CondicaoCompraId = compra.ID_CONDICAO_PAGAMENTO;
            }
        }

        /// <summary>
        /// The null check covers a Start that threw before Host was assigned.
        /// </summary>
        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

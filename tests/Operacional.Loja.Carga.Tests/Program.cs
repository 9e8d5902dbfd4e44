/*
 * Runs once around all fixtures in the namespace. It starts the site host with a JSON user list,
 * writes the same list to App_Data/permissions.json, and registers store types. It then seeds rows
 * through five database contexts, saving in stages because later rows need keys that earlier saves
 * assign. The keys the tests need are published in static fields such as IdLoja and IdSku, and
 * teardown disposes the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using NUnit.Framework;

namespace Operacional.Loja.Carga.Tests
{
    /// <summary>
    /// Starts the program once for all fixtures and inserts, with the program's own context, one row of each store-load
    /// table the tests read (tenant 1), plus a return reason of another tenant.
    /// </summary>
    [SetUpFixture]
    public class Program
    {
        /// <summary>
        /// Two logins for tenant 1 and economic group 1: the first is granted all operations on
        /// functional points matching Beltaro.Operacional.Loja.Carga.BV#*, the second only on
        /// Beltaro.Adm.*.
        /// </summary>
        public const string Users = "{\"users\":[" +
            "{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Loja.Carga.BV#*\",\"operations\":[\"*\"]}]}," +
            "{\"login\":\"rui\",\"password\":\"pw2\",\"idBeltaro\":1,\"idGpecon\":1,\"permissions\":[{\"functionalPoint\":\"Beltaro.Adm.*\",\"operations\":[\"*\"]}]}]}";

        /// <summary>
        /// Shared by all fixtures; set in Start and disposed in Stop.
        /// </summary>
        public static SiteHost Host;

        /// <summary>
        /// Builds a Basic Authorization header from login and password joined by a colon and
        /// base64-encoded as UTF-8; it defaults to the first user.
        /// </summary>
        public static Dictionary<string, string> Headers(string user = "ana", string password = "pw1") =>
            new Dictionary<string, string> { { "Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)) } };

        [OneTimeSetUp]
        public void Start()
        {
            Host = SiteHost.Start(Users);
            // CreateDirectory does nothing when the folder exists, and WriteAllText replaces any
            // earlier file.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"));
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "permissions.json"), Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 1, COD_MOTIVO_DEVOLUCAO = "MD1", DESC_MOTIVO_DEVOLUCAO = "Defeito", APROVACAO_GERENTE = true });
                // Tenant 2's reason gives a row that queries made by tenant-1 callers can be
                // checked not to return.
                db.LJV_MOTIVO_DEVOLUCAO.Add(new LJV_MOTIVO_DEVOLUCAO { ID_BELTARO = 2, COD_MOTIVO_DEVOLUCAO = "MD9", DESC_MOTIVO_DEVOLUCAO = "Outro tenant" });
                db.PRM_TIPO_OFERTA.Add(new PRM_TIPO_OFERTA { ID_BELTARO = 1, COD_TIPO_OFERTA = "TO1", DESC_TIPO_OFERTA = "Leve 3 pague 2", LX_TIPO_OFERTA = 1 });
                db.TCS_MOEDA_INDICADOR.Add(new TCS_MOEDA_INDICADOR { ID_BELTARO = 1, SIGLA_MOEDA_INDICADOR = "USD", NOME_MOEDA = "Dolar", NOME_FRACAO_MOEDA = "Cent", NOME_MOEDA_PLURAL = "Dolares", NOME_FRACAO_MOEDA_PLURAL = "Cents" });
                db.LJV_MOTIVO_DESCONTO.Add(new LJV_MOTIVO_DESCONTO { ID_BELTARO = 1, DESC_MOTIVO_DESCONTO = "Cliente fiel" });
                db.LJV_FIDELIDADE_PROGRAMA.Add(new LJV_FIDELIDADE_PROGRAMA { ID_BELTARO = 1, DESC_FIDELIDADE_PROGRAMA = "Clube Ouro", LX_TIPO_RESGATE = 1 });
                db.TBC_UNIDADE_MEDIDA.Add(new TBC_UNIDADE_MEDIDA { ID_BELTARO = 1, ID_UNIDADE_MEDIDA = 7, NOME_UNIDADE = "Quilograma", NOME_UNIDADE_PLURAL = "Quilogramas", SIMBOLO_UNIDADE = "kg", LX_GRANDEZA_UNIDADE = 1, VENDA_A_GRANEL = true });
                db.PRD_GRADE.Add(new PRD_GRADE { ID_BELTARO = 1, DESC_GRADE = "Grade Adulto", ID_ATRIBUTO_DEFINICAO = 1 });
                db.CRM_PROFISSAO.Add(new CRM_PROFISSAO { ID_BELTARO = 1, DESC_PROFISSAO = "Engenheiro" });
                // The intermediary the other fixtures rely on: JobFaultTests finds it by CNPJ, and
                // the generated database must list its code MKT01.
                db.TBC_INTERMEDIADOR_TRANSACAO.Add(new TBC_INTERMEDIADOR_TRANSACAO { ID_BELTARO = 1, ID_CAD_INTERMEDIADOR = "MKT01", NOME_INTERMEDIADOR = "Mercado X", CNPJ_INTERMEDIADOR = "12345678000199" });
                db.LJV_OPERACAO_VENDA.Add(new LJV_OPERACAO_VENDA { ID_BELTARO = 1, ID_BANDEIRA_REDE = 1, ID_TAB_PRECO = 1, COD_OPERACAO = "OV1", DESC_OPERACAO = "Venda balcao" });
                db.LJV_LANCAMENTO_TIPO.Add(new LJV_LANCAMENTO_TIPO { ID_BELTARO = 1, DESC_LANCAMENTO = "Sangria", DESC_NAO_FISCAL = "Retirada", INDICA_SAIDA = true });
                db.LJV_TIPO_PGTO.Add(new LJV_TIPO_PGTO { LX_ID_TIPO_PGTO = 9, SIGLA_TIPO_PGTO = "PX", DESC_TIPO_PGTO = "Pix", TIPO_A_VISTA = true });
                db.PRD_CLASSE_VARIANTE.Add(new PRD_CLASSE_VARIANTE { ID_BELTARO = 1, ID_CLASSE = 1, DESC_CLASSE_VARIANTE = "Cor e tamanho" });
                db.LJV_BLOCOX_CERTIFICADO_DIGITAL.Add(new LJV_BLOCOX_CERTIFICADO_DIGITAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 1, CONTEUDO = new byte[] { 1, 2 }, EMISSOR = "AC Teste", NUMERO_SERIE = "SER1" });
                var controle = db.STK_PAF_ECF_ESTOQUE_CONTROLE.Add(new STK_PAF_ECF_ESTOQUE_CONTROLE { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 1, DATA_REFERENCIA = new DateTime(2026, 1, 31), LX_STATUS_CONTROLE = 1 });
                // Saved before the items so that the control row has the key the items refer to.
                db.SaveChanges();
                db.STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS.Add(new STK_PAF_ECF_ESTOQUE_CONTROLE_ITENS { ID_STK_PAF_ECF_ESTOQUE_CONTROLE = controle.ID_STK_PAF_ECF_ESTOQUE_CONTROLE, COD_SKU = "SKU1", DESC_SKU = "Camiseta", SIMBOLO_UNIDADE = "UN", COD_CLASSIF_FISCAL = "61091000", SITUACAO_TRIBUTARIA = "F1", QTDE_ESTOQUE_ITEM = 3 });
                db.SaveChanges();
                // The store sits on branch 10, the branch JobFaultTests creates together with its
                // economic group.
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 10, COD_LOJA = "L100", DESC_LOJA = "Loja Centro", ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = new DateTime(2026, 1, 2), DATA_ATUALIZACAO = new DateTime(2026, 1, 2) });
                // The seller and the store link refer to the store through navigation properties,
                // so one SaveChanges inserts all three and fills in their foreign keys.
                var vendedor = db.LJV_VENDEDOR.Add(new LJV_VENDEDOR { ID_BELTARO = 1, ID_GPECON = 1, LJV_LOJA = loja, COD_VENDEDOR = "V1", NOME_VENDEDOR = "Bia Souza", CPF = "1", VENDEDOR_APELIDO = "Bia" });
                db.LJV_VENDEDOR_LOJA.Add(new LJV_VENDEDOR_LOJA { ID_BELTARO = 1, LJV_LOJA = loja, LJV_VENDEDOR = vendedor, INDICA_GERENTE = true });
                db.SaveChanges();
                // Keys are read only after the save has assigned them; IdLoja is the store other
                // fixtures pass as storeId and attach rows to.
                IdLoja = loja.ID_LOJA;
                IdVendedor = vendedor.ID_VENDEDOR;
                var azul = db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = 1, COD_ATRIBUTO = "AZ", DESC_ATRIBUTO = "Azul", DESC_ATRIBUTO_RESUMIDO = "Az" });
                db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = 1, COD_ATRIBUTO = "VD", DESC_ATRIBUTO = "Verde", DESC_ATRIBUTO_RESUMIDO = "Vd" });
                // Saved first because the light-blue attribute needs Azul's key as
                // ID_ATRIBUTO_SUPERIOR, which makes it a child of Azul.
                db.SaveChanges();
                var azulClaro = db.TCS_ATRIBUTO.Add(new TCS_ATRIBUTO { ID_BELTARO = 1, ID_ATRIBUTO_DEFINICAO = 1, ID_ATRIBUTO_SUPERIOR = azul.ID_ATRIBUTO, COD_ATRIBUTO = "AZC", DESC_ATRIBUTO = "Azul claro", DESC_ATRIBUTO_RESUMIDO = "Azc" });
                db.SaveChanges();
                IdAtributoAzul = azul.ID_ATRIBUTO;
                IdAtributoAzulClaro = azulClaro.ID_ATRIBUTO;
                var artigo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "ART1", DESC_ARTIGO = "Camiseta lisa", LX_INDICADOR_MERCADORIA = "0", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2026, 1, 2) });
                // A second, inactive article of the same class; the generated-database test
                // expects only the active one's description.
                var inativo = db.PRD_ARTIGO.Add(new PRD_ARTIGO { ID_BELTARO = 1, ID_STATUS = 1, COD_ARTIGO = "ART2", DESC_ARTIGO = "Camiseta antiga", LX_INDICADOR_MERCADORIA = "0", ID_CLASSE = 1, ID_CLASSE_VARIANTE = 1, ID_PRD_MERCADOLOGICO = 1, DATA_ATUALIZACAO = new DateTime(2026, 1, 2), INATIVO = true });
                db.SaveChanges();
                IdArtigo = artigo.ID_ARTIGO;
                IdArtigoInativo = inativo.ID_ARTIGO;
                // Links the active article to brand network 1 and sales channel 1, which the
                // second store in JobFaultTests also uses, and gives it the variant label Cor with
                // the attribute Azul.
                db.PRD_ARTIGO_BANDEIRA.Add(new PRD_ARTIGO_BANDEIRA { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, ID_BANDEIRA_REDE = 1 });
                db.PRD_ARTIGO_CANAL_VENDA.Add(new PRD_ARTIGO_CANAL_VENDA { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, ID_LJV_CANAL_VENDA = 1, ID_BANDEIRA_REDE_VENDA = 1 });
                db.PRD_ARTIGO_VARIANTE_VALOR.Add(new PRD_ARTIGO_VARIANTE_VALOR { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, ID_ATRIBUTO_DEFINICAO = 1, ID_ATRIBUTO = azul.ID_ATRIBUTO, LABEL = "Cor" });
                db.SaveChanges();
                var sku = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, ID_ARTIGO = artigo.ID_ARTIGO, COD_SKU = "SKU1P", DESC_SKU = "Camiseta lisa P", INDICA_SKU_VENDA = true });
                // Two warehouses of the store on branch 10, D1 and D2, which the warehouses test
                // expects in that order after sorting.
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D1", DESC_DEPOSITO = "Loja" });
                var vitrine = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = 10, ID_LOJA = loja.ID_LOJA, COD_DEPOSITO = "D2", DESC_DEPOSITO = "Vitrine" });
                db.SaveChanges();
                IdSku = sku.ID_SKU;
                // Stock of the single SKU: 3 in D1 and 4 in D2.
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = 3 });
                db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku.ID_SKU, ID_STK_DEPOSITO = vitrine.ID_STK_DEPOSITO, QTDE_ESTOQUE = 4 });
                db.SaveChanges();
                // The group is saved first because the promotion needs its key.
                var grupo = db.PRM_PROMOCAO_GRUPO.Add(new PRM_PROMOCAO_GRUPO { ID_BELTARO = 1, DESC_PROMOCAO_GRUPO = "Verao" });
                db.SaveChanges();
                var promocao = db.PRM_PROMOCAO.Add(new PRM_PROMOCAO { ID_BELTARO = 1, ID_BANDEIRA_REDE = 1, ID_PROMOCAO_GRUPO = grupo.ID_PROMOCAO_GRUPO, DESC_PROMOCAO = "Leve mais", DATA_CADASTRAMENTO = new DateTime(2026, 1, 2), DATA_ATIVAR = new DateTime(2026, 1, 5), DATA_DESATIVAR = new DateTime(2026, 2, 5), LX_STATUS = 1, LX_FILTRO_TIPO_LOJA = 3, LX_FILTRO_TIPO_OPERACAO = 1, LX_FILTRO_TIPO_PGTO = 2, LX_PRIORIDADE_PROMOCAO = 4 });
                db.SaveChanges();
                IdPromocao = promocao.ID_PROMOCAO;
                // The batch config that JobFaultTests restores after its generation run, with 42
                // as the current batch number.
                db.LJV_LOTE_BANCO_LOJA_CONFIG.Add(new LJV_LOTE_BANCO_LOJA_CONFIG { ID_BELTARO = 1, NUMERO_LOTE_ATUAL = 42, DATA_HORA_ULTIMO_LOTE = new DateTime(2026, 1, 3), TIMEOUT_ATUALIZACAO = 30 });
                db.SaveChanges();
            }
            // The federated context gets a currency, country, state and accreditation, each saved
            // before the next because each needs the previous row's key.
            using (var db = new Beltaro.Federado.BM.BeltaroFederado())
            {
                db.GEO_MOEDA_INDICADOR.Add(new Beltaro.Federado.BM.GEO_MOEDA_INDICADOR { SIGLA_MOEDA_INDICADOR = "BRL", NOME_MOEDA = "Real", NOME_FRACAO_MOEDA = "Centavo", NOME_MOEDA_PLURAL = "Reais", NOME_FRACAO_MOEDA_PLURAL = "Centavos" });
                db.SaveChanges();
                // Local[0] reads the currency added above from the context's tracked entities, so
                // its key is the one the save just assigned.
                db.GEO_PAIS.Add(new Beltaro.Federado.BM.GEO_PAIS { ID_PAIS = 1, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = db.GEO_MOEDA_INDICADOR.Local[0].ID_MOEDA_INDICADOR });
                db.SaveChanges();
                var uf = db.GEO_UNIDADE_FEDERACAO.Add(new Beltaro.Federado.BM.GEO_UNIDADE_FEDERACAO { DESC_UF = "Sao Paulo", SIGLA_UF = "SP", ID_PAIS = 1 });
                db.SaveChanges();
                // IdUf is a short, matching the type of the state key.
                IdUf = uf.ID_UF;
                db.LCF_CREDENCIAMENTO_SISTEMA_UF.Add(new Beltaro.Federado.BM.LCF_CREDENCIAMENTO_SISTEMA_UF { ID_UF = uf.ID_UF, SISTEMA = "PDV", VERSAO = "1.0", CODIGO_CREDENCIAMENTO = "CRED1" });
                db.SaveChanges();
            }
            using (var db = new Beltaro.Framework.Autorizacao.BM.AutorizacaoContext())
            {
                db.TCS_APLICATIVO.Add(new Beltaro.Framework.Autorizacao.BM.TCS_APLICATIVO { ID_TCS_APLICATIVO = 1 });
                db.TCS_MODULO_AUTORIZACAO.Add(new Beltaro.Framework.Autorizacao.BM.TCS_MODULO_AUTORIZACAO { ID_TCS_APLICATIVO = 1, DESC_MODULO = "Vendas", NOME_CURTO = "VND", ICONE = "cart", LX_COR_FUNDO = 1, ORDEM_NAVEGACAO = 1 });
                db.SaveChanges();
            }
            using (var db = new Beltaro.Administrativo.BM.BeltaroAdministrativo())
            {
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new Beltaro.Administrativo.BM.MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 1, ID_DOC_SERIE = 1, ID_FILIAL_PFJ = 10, NUMERO_ATUAL = 123 });
                db.SaveChanges();
            }
            using (var db = new Beltaro.Framework.ControleSistema.BM.ControleSistemaContext())
            {
                // Two content objects: only the first gets a layout, and the second's key is kept
                // as the object without one.
                var conteudo = db.TCS_OBJETO_CONTEUDO.Add(new Beltaro.Framework.ControleSistema.BM.TCS_OBJETO_CONTEUDO { LX_CONTEUDO_OBJETO = 1, CONTEUDO_XML = "<layout caixa='1'/>" });
                var semLayout = db.TCS_OBJETO_CONTEUDO.Add(new Beltaro.Framework.ControleSistema.BM.TCS_OBJETO_CONTEUDO { LX_CONTEUDO_OBJETO = 1, CONTEUDO_XML = "<layout vendas='1'/>" });
                db.SaveChanges();
                // The layout refers to the first content object by key, so it can only be added
                // after the save above; each run gives it a new Guid.
                db.TCS_LAYOUT.Add(new Beltaro.Framework.ControleSistema.BM.TCS_LAYOUT { ID_OBJETO_CONTEUDO = conteudo.ID_OBJETO_CONTEUDO, UID_OBJETO_CONTEUDO = Guid.NewGuid(), DESC_LAYOUT = "Layout do caixa", IDIOMA = "pt-BR", LX_TIPO_LAYOUT = 1, LAYOUT_PADRAO = true, ULT_ATUALIZACAO = new DateTime(2026, 1, 2) });
                db.SaveChanges();
                IdObjetoConteudoSemLayout = semLayout.ID_OBJETO_CONTEUDO;
            }
        }

        /// <summary>
        /// Keys of the seeded rows, set during Start and read by the fixtures; they stay 0 until
        /// Start has saved the rows.
        /// </summary>
        public static int IdLoja, IdVendedor, IdArtigo, IdArtigoInativo, IdPromocao, IdSku, IdAtributoAzul, IdAtributoAzulClaro;
        public static long IdObjetoConteudoSemLayout;
        public static short IdUf;

        [OneTimeTearDown]
        public void Stop() => Host?.Dispose();
    }
}

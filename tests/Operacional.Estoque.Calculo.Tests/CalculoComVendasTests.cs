/*
 * Checks that one calculation run posted to the stock calculation OData feed turns a day's sales
 * into one outgoing slip. The one-time setup seeds a branch, a store whose deposit is 2010, slip
 * document type 64, the sales operation 2199990, a tenant-1 counter at 70, and two sales with
 * three items. The test posts the run and checks the HTTP answer and the run record. It then reads
 * the slip, its lines, the items' links and the counter straight from the database. The store key
 * is generated on save and reaches the test through the idLoja field.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Operacional.BM;
using Beltaro.Tests;
using Beltaro.Web;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Operacional.Estoque.Calculo.Tests
{
    /// <summary>
    /// The stock calculation feed on a day with sales, as a tenant-1 user limited to branch 21 of a running program of its own:
    /// store 201 sold SKU 101 twice and SKU 102 once; the run, sent without its branch, writes the day's outgoing slip, numbered
    /// by the slip type's counter, and is recorded once and answered.
    /// </summary>
    [TestFixture]
    public class CalculoComVendasTests
    {
        /// <summary>
        /// One tenant-1 user of economic group 1, allowed only branch 21, with every operation on
        /// every functional point of the calculation module.
        /// </summary>
        private const string Users = "{\"users\":[{\"login\":\"ana\",\"password\":\"pw1\",\"idBeltaro\":1,\"idGpecon\":1,\"filiais\":[21],\"permissions\":[{\"functionalPoint\":\"Beltaro.Operacional.Estoque.Calculo.BV#*\",\"operations\":[\"*\"]}]}]}";
        /// <summary>
        /// A single fixed day serves as the sale dates, the run's start and end, and the expected
        /// slip date, so DATA_STK_MOV can be compared exactly.
        /// </summary>
        private static readonly DateTime Dia = new DateTime(2026, 3, 3);

        private SiteHost host;
        /// <summary>
        /// Generated key of the seeded store, set after the first save and used by the request and
        /// by every database lookup in the test.
        /// </summary>
        private int idLoja;

        [OneTimeSetUp]
        public void StartProgram()
        {
            // The program is started with the user list before any rows are seeded; the same host
            // serves the request and is disposed in the one-time teardown.
            host = SiteHost.Start(Users);
            SqlServerStoreTypes.Register();
            using (var db = new BeltaroOperacional())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 21, CODIGO_FILIAL = "F21", NOME_FILIAL = "Filial Vendas" });
                // The store's ID_STK_DEPOSITO of 2010 is what the test expects to find on each
                // slip line.
                var loja = db.LJV_LOJA.Add(new LJV_LOJA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 21, COD_LOJA = "201", DESC_LOJA = "Loja Vendas", ID_STK_DEPOSITO = 2010, ID_LJV_CANAL_VENDA = 1, DATA_CADASTRO = Dia, DATA_ATUALIZACAO = Dia });
                // Document type 64 with numeric numbering is the slip type the test expects on the
                // written slip.
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 64, SIGLA_DOCUMENTO_TIPO = "REM", DESC_DOCUMENTO_TIPO = "Romaneio de saída", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9 });
                // The operation purpose the test expects on the slip, with quantity and value
                // factors of -1.
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2199990, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Saída por venda", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                // The sequence row has no key yet; it must be saved before its generated
                // ID_DOCUMENTO_SEQUENCIAL can be given to the counter row below.
                var sequencia = db.MVD_DOCUMENTO_SEQUENCIAL.Add(new MVD_DOCUMENTO_SEQUENCIAL { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 64 });
                db.SaveChanges();
                idLoja = loja.ID_LOJA;
                // The tenant-1 counter starts at 70, so the run's slip should be numbered 71 and
                // the counter left at 71.
                db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Add(new MVD_DOCUMENTO_SEQUENCIAL_GPECON { ID_BELTARO = 1, ID_DOCUMENTO_SEQUENCIAL = sequencia.ID_DOCUMENTO_SEQUENCIAL, ID_GPECON_SEQUENCIAL = 1, NUMERO_ATUAL = 70 });
                // Makes sales 2011 and 2012, numbered V1 and V2, at 10:00 and 11:00 of the same
                // day, both in branch 21 and the seeded store.
                for (var venda = 1; venda <= 2; venda++)
                    db.LJV_ATENDIMENTO.Add(new LJV_ATENDIMENTO { ID_BELTARO = 1, ID_GPECON = 1, ID_ATENDIMENTO = 2010 + venda, ID_FILIAL_PFJ = 21, ID_LOJA = idLoja, ID_CAIXA_CTRL = 1, LX_TIPO_ATENDIMENTO = 1, NUMERO_ATENDIMENTO = "V" + venda, DATA_ATENDIMENTO = Dia.AddHours(9 + venda) });
                // Sale 2011 has SKU 101 at 1 unit for 30 and SKU 102 at 1 for 12; sale 2012 has
                // SKU 101 at 2 for 60. The expected lines therefore read 101 with 3 units for 90
                // and 102 with 1 unit for 12.
                db.LJV_ATENDIMENTO_ITEM.Add(Item(20111, 2011, 101, 1, 30));
                db.LJV_ATENDIMENTO_ITEM.Add(Item(20112, 2011, 102, 1, 12));
                db.LJV_ATENDIMENTO_ITEM.Add(Item(20121, 2012, 101, 2, 60));
                // The second save writes the counter, the sales and their items together.
                db.SaveChanges();
            }
        }

        [OneTimeTearDown]
        public void StopProgram() => host.Dispose();

        /// <summary>
        /// Builds a sale item whose VALOR_ITEM and VALOR_LIQUIDO_PAGO are the same value and whose
        /// SEQ_ITEM is 1 on every item, so the item key alone tells items apart.
        /// </summary>
        private static LJV_ATENDIMENTO_ITEM Item(long id, long venda, int sku, decimal qtde, decimal valor) => new LJV_ATENDIMENTO_ITEM
        {
            ID_BELTARO = 1, ID_ATENDIMENTO_ITEM = id, ID_ATENDIMENTO = venda, ID_SKU = sku, SEQ_ITEM = 1, LX_TIPO_ITEM = 1, QTDE_ITEM = qtde, VALOR_ITEM = valor, VALOR_LIQUIDO_PAGO = valor,
        };

        [Test]
        public void EstoqueCalculoFeedWritesTheDaysSlipWithOneLinePerSkuAndLinksTheSales()
        {
            // Key 0 asks for a new run, and start and end on the same day cover exactly the seeded
            // sales. No branch is sent, so the store's branch has to be found from IdLoja.
            var run = new JObject { ["IdEtlProcessoCalculaEstoque"] = 0, ["DataHoraProcesso"] = DateTime.Now, ["IdLoja"] = idLoja, ["DataHoraRomaneioInicio"] = Dia, ["DataHoraRomaneioFim"] = Dia };
            using (var response = host.Send(HttpMethod.Post, "BeltaroOperacionalEstoqueCalculoEstoqueCalculoOData/LjEtlProcessoCalculaEstoque", "ana", "pw1", new StringContent(run.ToString(), Encoding.UTF8, "application/json")))
            {
                // The body is read before the status check so that a failed request shows the
                // server's answer as the assertion message.
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, text);
                using (var db = new BeltaroOperacional())
                    Assert.AreEqual(1, db.LJ_ETL_PROCESSO_CALCULA_ESTOQUE.Count(e => e.ID_LOJA == idLoja), "the run is recorded once");
                // The feed wraps the recorded run in a one-element "value" array. Status 2 is
                // expected, with the run's result text shown if it differs.
                var row = JObject.Parse(text)["value"].Single();
                Assert.AreEqual(2, (int)row["StatusProcesso"], (string)row["ResultadoProcesso"]);
            }

            using (var db = new BeltaroOperacional())
            {
                // Single also fails if the run wrote more than one slip for the store, so the
                // day's sales must land on one slip.
                var slip = db.STK_ROMANEIO.Single(r => r.ID_LOJA == idLoja);
                Assert.AreEqual(new object[] { 71, (short)64, 2199990, Dia }, new object[] { slip.NUMERO_ROMANEIO, slip.ID_DOCUMENTO_TIPO, slip.ID_OPERACAO_FINALIDADE, slip.DATA_STK_MOV });
                var lines = db.STK_ROMANEIO_ITEM.Where(i => i.ID_STK_ROMANEIO == slip.ID_STK_ROMANEIO).OrderBy(i => i.ID_SKU).ToList();
                // Each line is formatted as SKU:quantity:value:deposit in SKU order.
                // VALOR_ROMANEIO_ITEM is nullable, so a missing value reads as 0 rather than
                // throwing.
                Assert.AreEqual(new[] { "101:3:90:2010", "102:1:12:2010" }, lines.Select(i => i.ID_SKU + ":" + i.QTDE_ROMANEIO_ITEM.ToString("0") + ":" + i.VALOR_ROMANEIO_ITEM.GetValueOrDefault().ToString("0") + ":" + i.ID_STK_DEPOSITO).ToArray());
                // The slip line each sold item points to, in item-key order 20111, 20112, 20121,
                // which is SKU 101, 102, 101.
                var linked = db.LJV_ATENDIMENTO_ITEM.Where(i => i.ID_ATENDIMENTO == 2011 || i.ID_ATENDIMENTO == 2012).OrderBy(i => i.ID_ATENDIMENTO_ITEM).Select(i => i.ID_STK_ROMANEIO_ITEM).ToList();
                var line = lines.ToDictionary(i => i.ID_SKU, i => (long?)i.ID_STK_ROMANEIO_ITEM);
                // Both SKU 101 items must point to the same line, showing that lines are grouped
                // by SKU, not by sale.
                CollectionAssert.AreEqual(new[] { line[101], line[102], line[101] }, linked);
                // The counter row must have moved from 70 to the slip's number 71.
                Assert.AreEqual(71, db.MVD_DOCUMENTO_SEQUENCIAL_GPECON.Single(g => g.ID_BELTARO == 1 && g.ID_GPECON_SEQUENCIAL == 1).NUMERO_ATUAL);
            }
        }
    }
}

using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Op = Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The receiving monitor's operation correction votes each invoice's operation among its own corrected
    /// items, and the invoice screens' single productive SKU reads the fiscal SKU id from its query, not a row count.
    /// </summary>
    [TestFixture]
    public class OperationCorrectionAndProductiveSkuTests
    {
        private long _notaA, _notaB, _notaOutro;
        private long[] _itensA, _itensOutro;
        private long _itemB;

        /// <summary>
        /// Tenant 1: invoices A (items A1..A3) and B (item B1) of branch 8611, neither with an operation, in receipt error;
        /// tenant 2: invoice C (items C1, C2) of branch 8612. Operational SKUs of fiscal items 8611 (tenant 1) and 8612
        /// (tenant 2), which have no fiscal-SKU row.
        /// </summary>
        [OneTimeSetUp]
        public void InsertInvoicesAndSkusOfTwoTenants()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 8611, CODIGO_FILIAL = "F8611", NOME_FILIAL = "Filial 86 Um" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = 8612, CODIGO_FILIAL = "F8612", NOME_FILIAL = "Filial 86 Dois" });
                Func<int, long, LNF_NOTA_FISCAL_ENTRADA> nota = (beltaro, numero) => db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = beltaro, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 8610 + beltaro, NF_NUMERO = numero, NF_SERIE = "86", DATA_EMISSAO = new DateTime(2025, 1, 8), LX_STATUS_RECEBIMENTO = 9 });
                var a = nota(1, 8601);
                var b = nota(1, 8602);
                var c = nota(2, 8603);
                db.SaveChanges();
                Func<LNF_NOTA_FISCAL_ENTRADA, string, int, int, LNF_NOTA_FISCAL_ITEM_ENTRADA> item = (n, codigo, sequencia, operacao) => db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = n.ID_BELTARO, ID_NOTA_FISCAL_ENTRADA = n.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = codigo, DESC_ITEM_FISCAL = "Item " + codigo, ITEM_SEQUENCIA = sequencia, CFOP_SAIDA_RECEBIMENTO = "5102", ID_OPERACAO_FINALIDADE = operacao, QTDE_ITEM = 1m, VALOR_ITEM_ORIGINAL = 10m });
                var b1 = item(b, "I86B1", 1, 8691);
                var itensA = new[] { item(a, "I86A1", 1, 8691), item(a, "I86A2", 2, 8692), item(a, "I86A3", 3, 8692) };
                var itensC = new[] { item(c, "I86C1", 1, 8691), item(c, "I86C2", 2, 8692) };
                db.SaveChanges();
                _notaA = a.ID_NOTA_FISCAL_ENTRADA; _notaB = b.ID_NOTA_FISCAL_ENTRADA; _notaOutro = c.ID_NOTA_FISCAL_ENTRADA;
                _itemB = b1.ID_NOTA_FISCAL_ITEM_ENTRADA;
                _itensA = itensA.Select(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA).ToArray();
                _itensOutro = itensC.Select(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA).ToArray();
            }
            using (var db = new Op.BeltaroOperacional())
            {
                db.PRD_SKU_PRODUTO.Add(new Op.PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "S8611", DESC_SKU = "Sku 86 Um", EX_ID_ITEM_FISCAL = 8611 });
                db.PRD_SKU_PRODUTO.Add(new Op.PRD_SKU_PRODUTO { ID_BELTARO = 2, COD_SKU = "S8612", DESC_SKU = "Sku 86 Dois", EX_ID_ITEM_FISCAL = 8612 });
                db.SaveChanges();
            }
        }

        private static JObject Correcao(long nota, long item, int operacao, string codigo) =>
            new JObject { ["IdNotaFiscalEntrada"] = nota, ["IdNotaEntradaItemOpFin"] = item, ["IdOperacaoFinalidadeCFOP"] = operacao, ["CodItemFiscalOpFin"] = codigo };

        /// <summary>
        /// The correction posts B's item first (operation 8693), then A's items with 8691, 8694, 8694: A takes the
        /// majority of its own items (8694), not B's item's operation; B takes 8693; tenant 2's invoice is untouched.
        /// </summary>
        [Test]
        public void OperationCorrectionGivesEachInvoiceTheMajorityOfItsOwnItems()
        {
            var itens = new JArray(Correcao(_notaB, _itemB, 8693, "I86B1"), Correcao(_notaA, _itensA[0], 8691, "I86A1"), Correcao(_notaA, _itensA[1], 8694, "I86A2"), Correcao(_notaA, _itensA[2], 8694, "I86A3"));
            var body = new StringContent(new JObject { ["itens"] = itens }.ToString(), Encoding.UTF8, "application/json");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfMonitorRecebimentoNF/CorrigeOperacoes", "ana", "pw1", body))
                Assert.IsTrue(response.IsSuccessStatusCode, response.Content.ReadAsStringAsync().Result);
            using (var db = new BeltaroAdministrativo())
            {
                var notas = db.LNF_NOTA_FISCAL_ENTRADA.AsNoTracking().Where(n => n.NF_SERIE == "86").ToDictionary(n => n.ID_NOTA_FISCAL_ENTRADA);
                Assert.AreEqual(new int?[] { 8694, 8693, null }, new[] { notas[_notaA].ID_OPERACAO_FINALIDADE, notas[_notaB].ID_OPERACAO_FINALIDADE, notas[_notaOutro].ID_OPERACAO_FINALIDADE });
                Assert.AreEqual(new byte?[] { 1, 1, 9 }, new[] { notas[_notaA].LX_STATUS_RECEBIMENTO, notas[_notaB].LX_STATUS_RECEBIMENTO, notas[_notaOutro].LX_STATUS_RECEBIMENTO });
                var outros = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.AsNoTracking().Where(i => _itensOutro.Contains(i.ID_NOTA_FISCAL_ITEM_ENTRADA)).OrderBy(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA).Select(i => i.ID_OPERACAO_FINALIDADE).ToArray();
                Assert.AreEqual(new int?[] { 8691, 8692 }, outros);
            }
        }

        /// <summary>
        /// A fiscal item whose SKU stands only in the operational product table has no fiscal-SKU row: both invoice
        /// screens answer its SKU with fiscal-SKU id 0 (none read), not the SELECT's row count; the other tenant's item is not found.
        /// </summary>
        [TestCase("BeltaroAdmNfNotaFiscalEntrada")]
        [TestCase("BeltaroAdmNfNotaFiscalSaida")]
        public void SingleProductiveSkuReadsTheFiscalSkuIdFromItsQuery(string controller)
        {
            var proprio = Sku(controller, 8611, "ana", "pw1");
            Assert.AreEqual(new object[] { "S8611", 8611, 0 }, new object[] { (string)proprio["CodSku"], (int)proprio["IdItemFiscal"], (int)proprio["IdItemFiscalSku"] });
            var outro = Sku(controller, 8612, "bia", "pw3");
            Assert.AreEqual(new object[] { "S8612", 8612, 0 }, new object[] { (string)outro["CodSku"], (int)outro["IdItemFiscal"], (int)outro["IdItemFiscalSku"] });
            Assert.AreEqual(JTokenType.Null, Sku(controller, 8612, "ana", "pw1").Type);
        }

        /// <summary>The screen's single productive SKU of the fiscal item, as user.</summary>
        private static JToken Sku(string controller, int idItemFiscal, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, controller + "/GetUnicoSkuProdutivo?idItemFiscal=" + idItemFiscal, user, password))
            {
                var text = response.Content.ReadAsStringAsync().Result;
                Assert.IsTrue(response.IsSuccessStatusCode, text);
                return JToken.Parse(text);
            }
        }
    }
}

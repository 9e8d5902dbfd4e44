/*
 * Checks two reads over seeded invoices: the consigned-item totals, which must list incoming
 * invoices per branch, and the outgoing invoice's grouped taxes, which must honour a search that
 * walks the model from tax row through item to invoice. The one-time setup writes every row once
 * and keeps the outgoing invoice's generated id in _saida for the tax test's search. Both tests
 * pass their conditions as the JSON that Search builds.
 */
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.NotaFiscalConsignado;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The consigned totals' invoice lists per branch, and the outbound invoice's grouped taxes searched over the model.</summary>
    [TestFixture]
    public class ConsignedTotalsAndGroupedTaxesTests
    {
        /// <summary>
        /// Generated id of the outgoing invoice, set only by the one-time setup, so the tax test
        /// relies on it having run.
        /// </summary>
        private long _saida;

        /// <summary>Item IF84E consigned to two branches (one invoice each), and an outbound invoice whose item carries taxes 1 and 2.</summary>
        [OneTimeSetUp]
        public void InsertConsignmentsOfTwoBranchesAndAnInvoiceWithTwoTaxes()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Relates operation-purpose 8484, which every invoice below carries, to
                // operation-purpose 2400520; it is saved with the consignor at the next
                // SaveChanges.
                db.LCF_OPERACAO_RELACIONADA.Add(new LCF_OPERACAO_RELACIONADA { ID_OPERACAO_RELACIONADA = 8484, ID_OPERACAO_FINALIDADE = 2400520, ID_OPERACAO_FINALIDADE_RELACIONADA = 8484 });
                var consignante = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C84E", RAZAO_SOCIAL_NOME_COMPLETO = "Consignante 84", NOME_FANTASIA_APELIDO = "Consignante 84", CNPJ_CPF = "84333222000184" });
                db.SaveChanges();
                // Each branch id doubles as its invoice number, so branch F8401 should list
                // invoice 8401 and F8402 invoice 8402; each incoming invoice gets five units of
                // item IF84E.
                foreach (var filial in new[] { 8401, 8402 })
                {
                    db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial, CODIGO_FILIAL = "F" + filial, NOME_FILIAL = "Filial " + filial });
                    var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, ID_PFJ_EMISSOR = consignante.ID_PFJ, NF_NUMERO = filial, NF_SERIE = "84", DATA_EMISSAO = new DateTime(2024, 8, 4), ID_OPERACAO_FINALIDADE = 8484, CNPJ_EMISSOR = "84333222000184" });
                    db.SaveChanges();
                    db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IF84E", DESC_ITEM_FISCAL = "Blusa", QTDE_ITEM = 5 });
                    db.SaveChanges();
                }
                var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 8401, ID_OPERACAO_FINALIDADE = 8484, ID_PFJ_EMISSOR = 8401, ID_PFJ_DESTINATARIO = consignante.ID_PFJ, NF_NUMERO = 8403, NF_SERIE = "84", DATA_EMISSAO = new DateTime(2024, 8, 4) });
                db.SaveChanges();
                // The outgoing item gets two tax rows, ids 1 and 2, each 10 on a base of 100, so a
                // search on tax 2 has one row to keep and one to drop.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, DESC_ITEM_FISCAL = "Blusa", QTDE_ITEM = 1, VALOR_ITEM = 100m });
                db.SaveChanges();
                foreach (short imposto in new short[] { 1, 2 })
                    db.LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_IMPOSTO = imposto, COD_SITUACAO_TRIBUTARIA = "00", ALIQUOTA_IMPOSTO = 10m, VALOR_BASE_IMPOSTO = 100m, VALOR_IMPOSTO = 10m });
                db.SaveChanges();
                _saida = saida.ID_NOTA_FISCAL_SAIDA;
            }
        }

        /// <summary>
        /// Each tuple becomes one condition with operator "=="; JToken.FromObject keeps the value's
        /// JSON type, so a long id goes as a number and a code as a string.
        /// </summary>
        private static string Search(params (string field, object value)[] conditions) =>
            new JArray(conditions.Select(c => new JObject { ["Field"] = c.field, ["Operator"] = "==", ["Value"] = JToken.FromObject(c.value) })).ToString();

        [Test]
        public void EachBranchsTotalListsOnlyItsOwnInvoice()
        {
            using (var service = new NotaFiscalConsignadoDomainService(Program.Headers()))
            {
                var totais = service.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(null, Search(("LNF_NOTA_FISCAL_ITEM_ENTRADA.COD_ITEM_FISCAL", "IF84E"))).ToList();
                // Notas is a JSON text of each total's invoices; joining their NfNumero would give
                // "8401,8402" if a branch picked up the other's invoice, which the expected array
                // rules out.
                var notas = totais.OrderBy(t => t.CodigoFilial).Select(t => string.Join(",", JArray.Parse(t.Notas).Select(n => (string)n["NfNumero"]))).ToArray();
                Assert.AreEqual(new[] { "8401", "8402" }, notas);
            }
        }

        [Test]
        public void GroupedTaxesFollowTheSearchOverTheModel()
        {
            var search = Search(("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA", _saida), ("LNF_NOTA_FISCAL_ITEM_SAIDA_IMPOSTO.ID_IMPOSTO", 2));
            using (var service = new NotaFiscalSaidaDomainService(Program.Headers()))
            {
                // The three reads, without associations, with them, and paged with 0 and 10, must
                // each return only tax 2 of the item's taxes 1 and 2.
                Assert.AreEqual(new short[] { 2 }, service.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(null, search).Select(r => r.IdImposto).ToArray());
                Assert.AreEqual(new short[] { 2 }, service.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(null, search).Select(r => r.IdImposto).ToArray());
                Assert.AreEqual(new short[] { 2 }, service.GetPagedLnfNotaFiscalItemSaidaImpostoAgrupado(null, 0, 10, search).Select(r => r.IdImposto).ToArray());
            }
        }
    }
}

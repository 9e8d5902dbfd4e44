/*
 * Seeds, once, an outbound and an inbound invoice for tenant 2 and then tenant 1. Each outbound
 * invoice gets installments, items and related invoices whose item links carry quantity 26 (code
 * 6A) or 27 (6B). The tests query these through the outbound, inbound and related-invoice
 * controllers as user ana of tenant 1. Most use the Excel helper, which filters one field by
 * equality, drops the export's first two rows and joins each remaining row's cells with '|'.
 * Tenant 2 also holds matching 6A rows, so each expected result shows the export keeping only the
 * caller's tenant.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The outbound invoice screen's main controller, through the site; the exports of the invoices' installments and related invoices (and their items) of two tenants.</summary>
    [TestFixture]
    public class NotaFiscalSaidaControllerTests
    {
        /// <summary>
        /// Ids from the setup loop's last pass, tenant 1's 6A: its outbound item, outbound invoice
        /// and inbound invoice.
        /// </summary>
        private long _item, _saida, _entrada;
        /// <summary>
        /// The two item-link ids of that same pass: the outbound item's link first, then the
        /// inbound item's.
        /// </summary>
        private int[] _links;

        /// <summary>For each tenant an outbound invoice with installment 6A (tenant 1: and 6B), item IS6A (and IS6B) and related invoice R6A (and R6B) linked to that item and to an incoming one (quantity 26, R6B's 27).</summary>
        [OneTimeSetUp]
        public void InsertInvoicesWithInstallmentsAndRelatedInvoicesOfTwoTenants()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Operation 2626 and purpose 2626 back the two operation-purposes 2626 and 2627,
                // whose descriptions the look-up test searches.
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 2626, DESC_OPERACAO = "Venda 26", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_FINALIDADE.Add(new LCF_FINALIDADE { ID_FINALIDADE = 2626, DESC_FINALIDADE = "Revenda 26" });
                foreach (var id in new[] { 2626, 2627 })
                    db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = id, ID_OPERACAO = 2626, ID_FINALIDADE = 2626, DESC_OPERACAO_FINALIDADE = "Venda " + id, LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                // Tenant 2 is seeded first so that the fields set at the end of each pass finish
                // with tenant 1's ids.
                for (var beltaro = 2; beltaro >= 1; beltaro--)
                {
                    var saida = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = beltaro, ID_FILIAL_PFJ = 2601, ID_OPERACAO_FINALIDADE = 2626, ID_PFJ_EMISSOR = 2601, ID_PFJ_DESTINATARIO = 2602, NF_NUMERO = 2600 + beltaro, NF_SERIE = "26", DATA_EMISSAO = new DateTime(2024, 12, 6) });
                    var entrada = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = beltaro, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = 2601, NF_NUMERO = 2600 + beltaro, NF_SERIE = "26", LX_STATUS_RECEBIMENTO = 1 });
                    // Saving gives both invoices their ids before the fatura row and the inbound
                    // item reference them.
                    db.SaveChanges();
                    var fatura = db.LNF_NOTA_FISCAL_SAIDA_FATURA.Add(new LNF_NOTA_FISCAL_SAIDA_FATURA { ID_BELTARO = beltaro, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, ID_DOCUMENTO_TIPO = 1, NUMERO_FATURA = "26" });
                    var itemEntrada = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = beltaro, ID_NOTA_FISCAL_ENTRADA = entrada.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IE26", DESC_ITEM_FISCAL = "Caneta", QTDE_ITEM = 1m, VALOR_ITEM_ORIGINAL = 10m });
                    // Tenant 1 gets 6B before 6A, so its last pass, the one kept in the fields, is
                    // 6A.
                    foreach (var codigo in beltaro == 1 ? new[] { "6B", "6A" } : new[] { "6A" })
                    {
                        // The installment refers to its fatura row through the navigation
                        // property, so it takes that row's key when both are saved.
                        db.LNF_NOTA_FISCAL_SAIDA_PARCELA.Add(new LNF_NOTA_FISCAL_SAIDA_PARCELA { ID_BELTARO = beltaro, LNF_NOTA_FISCAL_SAIDA_FATURA = fatura, COD_PARCELA = codigo, DATA_VENCIMENTO = new DateTime(2025, 1, 6), VALOR_PARCELA = 100m });
                        var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = beltaro, ID_NOTA_FISCAL_SAIDA = saida.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 2626, COD_ITEM_FISCAL = "IS" + codigo, DESC_ITEM_FISCAL = "Lapis", QTDE_ITEM = 1m, VALOR_ITEM = 10m });
                        var relacionada = db.LNF_NOTA_FISCAL_RELACIONADA.Add(new LNF_NOTA_FISCAL_RELACIONADA { ID_BELTARO = beltaro, NUMERO_NF = "R" + codigo, SERIE_NF = "26" });
                        // One link to the outbound item and one to the inbound item, both on the
                        // same related invoice.
                        var links = new[] { new LNF_NOTA_FISCAL_ITEM_RELACIONADA { LNF_NOTA_FISCAL_ITEM_SAIDA = item }, new LNF_NOTA_FISCAL_ITEM_RELACIONADA { LNF_NOTA_FISCAL_ITEM_ENTRADA = itemEntrada } };
                        foreach (var link in links)
                        {
                            // Worked: 6A links get 26 and 6B links get 27, so a filter on 26
                            // matches only the 6A links of each tenant.
                            link.ID_BELTARO = beltaro; link.LX_DOCTO_RELACIONADO = 1; link.QTDE_ITEM_RELACIONADA = codigo == "6A" ? 26m : 27m; link.LNF_NOTA_FISCAL_RELACIONADA = relacionada;
                            db.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(link);
                        }
                        // Saved once per code so that the ids read on the next line are the
                        // generated ones.
                        db.SaveChanges();
                        // Each pass overwrites these fields, so after the loop they hold tenant
                        // 1's 6A.
                        _item = item.ID_NOTA_FISCAL_ITEM_SAIDA; _links = links.Select(l => l.ID_NOTA_FISCAL_ITEM_RELACIONADA).ToArray();
                    }
                    _saida = saida.ID_NOTA_FISCAL_SAIDA; _entrada = entrada.ID_NOTA_FISCAL_ENTRADA;
                }
            }
        }

        /// <summary>The rows of an Excel export as ana (tenant 1) of the search "field == value", each row's cells joined by "|".</summary>
        private static string[] Excel(string path, string field, object value, string columns) =>
            Exports.ExcelRows(Exports.Post(Program.Host, path, "ana", "pw1", new JArray(new JObject { ["Field"] = field, ["Operator"] = "==", ["Value"] = JToken.FromObject(value) }).ToString(), "F", columns))
                .Skip(2).Select(r => string.Join("|", r)).ToArray();

        [Test]
        public void ControllerListsTheInvoicesWithoutAssociations()
        {
            long id;
            using (var db = new BeltaroAdministrativo())
            {
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 2501, CODIGO_FILIAL = "F25", NOME_FILIAL = "Filial Nota Saida 25" });
                // A tenant-1 invoice in branch 2501, created by this test alone.
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = 2501, ID_OPERACAO_FINALIDADE = 2525, ID_PFJ_EMISSOR = 2501, ID_PFJ_DESTINATARIO = 2502, NF_NUMERO = 2525, NF_SERIE = "25", DATA_EMISSAO = new DateTime(2024, 12, 6), VALOR_TOTAL_NF = 250m });
                db.SaveChanges();
                id = nota.ID_NOTA_FISCAL_SAIDA;
            }
            // The list holds every invoice the caller can see, so the row is picked by the new id.
            var row = Program.Get("BeltaroAdmNfNotaFiscalSaida/GetLnfNotaFiscalSaidaNoAssociations").Single(r => (long)r["IdNotaFiscalSaida"] == id);
            Assert.AreEqual(new object[] { 2525L, "25", 250m }, new object[] { (long)row["NfNumero"], (string)row["NfSerie"], (decimal)row["ValorTotalNf"] });
        }

        /// <summary>The exports sorted on IdParcela, IdNotaFiscalItemRelacionada and Check list tenant 1's rows of the filter.</summary>
        [Test]
        public void ExportsSortedOnTheViewsKeysListTheCallersRowsOfTheFilter()
        {
            // One row, installment 6A of tenant 1: the export's columns are the invoice's (the parent composition's), which the installment view does not hold.
            Assert.AreEqual(1, Excel("BeltaroAdmNfNotaFiscalSaida/GetLnfNotaFiscalSaidaParcelaToExcel", "LNF_NOTA_FISCAL_SAIDA_PARCELA.COD_PARCELA", "6A", "[ValorTotalNf:Total]").Length);
            // The link ids as text, in their stored order, for comparison with the export's cells.
            var links = _links.Select(l => l.ToString()).ToArray();
            // Quantity 26 matches four links across both tenants, and only tenant 1's two come
            // back, in the order of the stored ids.
            Assert.AreEqual(links, Excel("BeltaroAdmNfNotaFiscalSaida/GetLnfNotaFiscalRelacionadaItensToExcel", "LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA", 26, "{\"IdNotaFiscalItemRelacionada\":\"Item\"}"));
            // The inbound controller's export returns the same two links. Its columns use the
            // bracket form rather than a JSON map.
            Assert.AreEqual(links, Excel("BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaItensToExcel", "LNF_NOTA_FISCAL_ITEM_RELACIONADA.QTDE_ITEM_RELACIONADA", 26, "[IdNotaFiscalItemRelacionada:Item]"));
            // Both tenants have an item IS6A, and only tenant 1's id is expected.
            Assert.AreEqual(new[] { _item.ToString() }, Excel("BeltaroAdmNfNFRelacionada/GetLnfNotaFiscalItemToExcel", "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL", "IS6A", "{\"IdNotaFiscalItem\":\"Item\"}"));
        }

        /// <summary>The related invoices' exports list tenant 1's related invoice of the filter with the outgoing or incoming invoice of its items.</summary>
        [Test]
        public void RelatedInvoiceExportsListTheInvoiceOfTheirItems()
        {
            // R6A exists for both tenants; the single row is tenant 1's, next to its outbound
            // invoice id.
            Assert.AreEqual(new[] { "R6A|" + _saida }, Excel("BeltaroAdmNfNotaFiscalSaida/GetLnfNotaFiscalRelacionadaToExcel", "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF", "R6A", "{\"NumeroNf\":\"Numero\",\"IdNotaFiscalSaida\":\"Nota\"}"));
            // The same related invoice through the inbound controller shows the inbound invoice of
            // its linked item instead.
            Assert.AreEqual(new[] { "R6A|" + _entrada }, Excel("BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaToExcel", "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF", "R6A", "[NumeroNf:Numero],[IdNotaFiscalEntrada:Nota]"));
        }

        /// <summary>The items' operation/purpose look-up lists the purposes, and those of its search.</summary>
        [Test]
        public void ItemPurposeLookUpListsThePurposesOfItsSearch()
        {
            // The unfiltered look-up must list 2627 with its description.
            Assert.AreEqual("Venda 2627", (string)Program.Get("BeltaroAdmNfNotaFiscalSaida/GetAllLookUpLcfOperacaoFinalidadeItem").Single(r => (int)r["IdOperacaoFinalidade"] == 2627)["DescOperacaoFinalidade"]);
            var search = new JObject { ["Field"] = "DescOperacaoFinalidade", ["Operator"] = "==", ["Value"] = "Venda 2626" };
            // propertyName is passed empty, and the search alone is expected to narrow the list to
            // 2626.
            var rows = Program.Get("BeltaroAdmNfNotaFiscalSaida/GetLookUpLcfOperacaoFinalidadeItemByEntitySearch?propertyName=&jEntitySearch=" + Uri.EscapeDataString(new JArray(search).ToString()));
            Assert.AreEqual(new[] { 2626 }, rows.Select(r => (int)r["IdOperacaoFinalidade"]).ToArray());
        }

        /// <summary>The items' goods classification (NCM) box is connected to the goods classification id.</summary>
        [Test]
        public void TheItemsGoodsClassificationBoxIsConnectedToItsId()
        {
            // The metadata list is searched first for the item type's entry, then for its
            // DescClassifFiscal property.
            var property = Program.Get("BeltaroAdmNfNotaFiscalSaida/GetMetaData?entityName=LnfNotaFiscalItemSaida").Single(e => (string)e["ClassName"] == "LnfNotaFiscalItemSaida")["Properties"].Single(p => (string)p["Name"] == "DescClassifFiscal");
            // ConnectedField names the id property that the description box is tied to.
            Assert.AreEqual("IdClassifFiscal", (string)property["Values"]["ConnectedField"]);
        }
    }
}

/*
 * Inserts incoming invoices and related-item rows through the administrative context and queries
 * them through the site's NotaFiscalEntrada controller. A further test checks directly that tax
 * generation refuses an empty request. Each test inserts its own rows, so none depends on the
 * order in which the others run.
 */
using System;
using System.Linq;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The incoming invoice screen's main controller, through the site.</summary>
    [TestFixture]
    public class NotaFiscalEntradaControllerTests
    {
        [Test]
        public void ControllerSearchesTheInvoicesByTheFilter()
        {
            long id;
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F24", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Controle", CNPJ_CPF = "11222333000240" });
                // Saving gives the branch person its generated ID_PFJ before the branch and
                // invoice reference it.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F24", NOME_FILIAL = "Filial Controle" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_PFJ, NF_NUMERO = 2424, NF_SERIE = "24", NF_DANFE_CHAVE = "35241211222333000240550240000024241000024240", DATA_EMISSAO = new DateTime(2024, 12, 4), VALOR_TOTAL_NF = 240m, LX_STATUS_RECEBIMENTO = 1 });
                db.SaveChanges();
                id = nota.ID_NOTA_FISCAL_ENTRADA;
            }
            // The filter names the column by its table path. It is URL-escaped below because the
            // JSON holds quotes and brackets.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", ["Operator"] = "==", ["Value"] = id }).ToString();
            var rows = Program.Get("BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalEntradaByEntitySearchNoAssociations?jEntitySearch=" + Uri.EscapeDataString(filter));
            // Single fails if the id filter matched anything other than the one inserted invoice.
            Assert.AreEqual(new object[] { 2424L, "24" }, new object[] { (long)rows.Single()["NfNumero"], (string)rows.Single()["NfSerie"] });
        }

        /// <summary>The related invoices' items searched by the view's data key, whose table (a view's) no set of the model holds.</summary>
        [Test]
        public void ControllerSearchesTheRelatedItemsByTheirDataKey()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Two relation rows with no item links, differing only in
                // ID_NOTA_FISCAL_RELACIONADA, so the filter has one row to keep and one to drop.
                db.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(new LNF_NOTA_FISCAL_ITEM_RELACIONADA { ID_BELTARO = 1, LX_DOCTO_RELACIONADO = 1, QTDE_ITEM_RELACIONADA = 1, ID_NOTA_FISCAL_RELACIONADA = 9701 });
                db.LNF_NOTA_FISCAL_ITEM_RELACIONADA.Add(new LNF_NOTA_FISCAL_ITEM_RELACIONADA { ID_BELTARO = 1, LX_DOCTO_RELACIONADO = 1, QTDE_ITEM_RELACIONADA = 1, ID_NOTA_FISCAL_RELACIONADA = 9702 });
                db.SaveChanges();
            }
            // The condition has no Operator, and the assertion expects it still to narrow the rows
            // to 9701.
            var filter = "[{\"Field\":\"LNF_NOTA_FISCAL_RELACIONADA_ITENS.ID_NOTA_FISCAL_RELACIONADA\",\"Value\":9701}]";
            var rows = Program.Get("BeltaroAdmNfNotaFiscalEntrada/GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations?jEntitySearch=" + Uri.EscapeDataString(filter));
            Assert.AreEqual(new[] { 9701L }, rows.Select(r => (long)r["IdNotaFiscalRelacionada"]).ToArray());
        }

        [Test]
        public void TaxGenerationRefusesARequestWithoutInvoiceAndOperations()
        {
            var resp = new Beltaro.Adm.NF.BV.UseCase.ImpostoUseCase().GerarImposto(new Beltaro.Adm.NF.BV.CrossCutting.Response.NfOperacoesResponseData(), false);
            // An empty request must fail with two validation errors and no data.
            Assert.AreEqual(new object[] { false, 2, null }, new object[] { resp.Success, resp.ValidationSummary.Errors.Count, resp.Data });
        }
    }
}

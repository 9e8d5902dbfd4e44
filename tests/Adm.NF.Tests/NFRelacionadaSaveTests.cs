/*
 * Builds two tenants' data for saving related invoices and posts save bundles to the screen's
 * SaveChanges over HTTP. For tenant 1, setup creates a branch, a customer, an operation with its
 * purpose, a fiscal model, an outgoing document type, a series with its branch numbering at 4510,
 * and an issued invoice with two lines. Tenant 2 gets its own branch, customer, item, series at
 * 4610 and a one-line invoice. Save builds a change-tracking bundle of one added header plus one
 * added item per line id, and returns the entity that carries the generated number. The test
 * checks numbering per tenant, the new invoice's lines and one look-up name.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The related invoice screen's save: an inserted header makes the related invoice of its checked items.</summary>
    [TestFixture]
    public class NFRelacionadaSaveTests
    {
        /// <summary>
        /// Keys of the seeded lines: tenant 1's shirt and trousers lines and tenant 2's single
        /// line. Save receives them as the item ids of a bundle.
        /// </summary>
        private long _item, _outro, _item2;

        /// <summary>A branch's invoice to a customer, a 4-unit line worth 50 and a 1-unit line worth 30 (two productive fiscal items), with the operation, model and series (of the outgoing invoice's document type, last number 4510) that a new invoice needs; tenant 2's branch, invoice and its own series 46 (last number 4610), inserted after tenant 1's.</summary>
        [OneTimeSetUp]
        public void InsertAnInvoiceOfABranchToACustomer()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filial = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F45", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Relacionada Ltda", CNPJ_CPF = "45066000000145", INDICA_FILIAL = true, LX_PFJ_FISICA_JURIDICA = 2, ID_INDICADOR_FISCAL_PFJ = 1, ID_REGIME_TRIBUTARIO = 3 });
                var cliente = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "C45", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Relacionado Ltda", CNPJ_CPF = "45077000000145", LX_PFJ_FISICA_JURIDICA = 2, ID_INDICADOR_FISCAL_PFJ = 1, ID_REGIME_TRIBUTARIO = 3 });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 4506, DESC_OPERACAO = "Devolucao", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 4 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 4506, ID_OPERACAO = 4506, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Devolucao de venda", LX_TIPO_OPERACAO = 2, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 4 });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 1055, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                // Document type 2011 is the one that the series and both invoices use, and its
                // model 1055 is inserted on the line above.
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 2011, SIGLA_DOCUMENTO_TIPO = "NFS", DESC_DOCUMENTO_TIPO = "NF de saida", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 1055 });
                var ncm = db.LCF_CLASSIF_FISCAL.Add(new LCF_CLASSIF_FISCAL { ID_PAIS = 1, COD_CLASSIF_FISCAL = "61059000", DESC_CLASSIF_FISCAL = "Camisas" });
                // This first save assigns the keys of the NCM row and the persons, which the
                // fiscal items, branch row and invoice added next refer to.
                db.SaveChanges();
                var itemFiscal = db.PRD_ITEM_FISCAL.Add(new PRD_ITEM_FISCAL { ID_BELTARO = 1, COD_ITEM_FISCAL = "CAMISA-45", DESC_ITEM_FISCAL = "Camisa", ID_UNIDADE_MEDIDA = 1, ID_FINALIDADE = 1, LX_INDICADOR_MERCADORIA = "M", LX_TIPO_ITEM_FISCAL = 2, ID_ORIGEM_MERCADORIA = 1, ID_CLASSIF_FISCAL = ncm.ID_CLASSIF_FISCAL });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filial.ID_PFJ, CODIGO_FILIAL = "F45", NOME_FILIAL = "Filial Relacionada" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2011, ID_MODELO_FISCAL = 1055, COD_SERIE = "45", DESC_SERIE = "Serie 45" });
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 2011, ID_FILIAL_PFJ = filial.ID_PFJ, ID_OPERACAO_FINALIDADE = 4506, ID_PFJ_EMISSOR = filial.ID_PFJ, ID_PFJ_DESTINATARIO = cliente.ID_PFJ, NF_NUMERO = 4501, NF_SERIE = "45", DATA_EMISSAO = new DateTime(2024, 6, 10), LX_STATUS_NFE = 5 });
                db.SaveChanges();
                // Current number 4510 for tenant 1's series at this branch; the test expects the
                // next saved invoice to take 4511.
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 1, ID_DOC_SERIE = serie.ID_DOC_SERIE, ID_FILIAL_PFJ = filial.ID_PFJ, NUMERO_ATUAL = 4510 });
                var calca = db.PRD_ITEM_FISCAL.Add(new PRD_ITEM_FISCAL { ID_BELTARO = 1, COD_ITEM_FISCAL = "CALCA-45", DESC_ITEM_FISCAL = "Calca", ID_UNIDADE_MEDIDA = 1, ID_FINALIDADE = 1, LX_INDICADOR_MERCADORIA = "M", LX_TIPO_ITEM_FISCAL = 2, ID_ORIGEM_MERCADORIA = 1, ID_CLASSIF_FISCAL = ncm.ID_CLASSIF_FISCAL });
                db.SaveChanges();
                // Four units worth 50 in all. Because the save asks for one unit of each line
                // (QtdeItemContra 1), this line sets the expected related line's quantity and
                // price.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 4506, ID_FINALIDADE_ITEM = 1, ID_ORIGEM_MERCADORIA = 1, ID_UNIDADE_MEDIDA = 1, ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL, EX_ID_ITEM_FISCAL = itemFiscal.ID_ITEM_FISCAL, COD_ITEM_FISCAL = "CAMISA-45", DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 4, VALOR_ITEM_ORIGINAL = 50m, VALOR_ITEM = 50m });
                // One unit worth 30, so its per-unit value and the expected related line value are
                // both 30.00.
                var outro = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 4506, ID_FINALIDADE_ITEM = 1, ID_ORIGEM_MERCADORIA = 1, ID_UNIDADE_MEDIDA = 1, ID_ITEM_FISCAL = calca.ID_ITEM_FISCAL, EX_ID_ITEM_FISCAL = calca.ID_ITEM_FISCAL, COD_ITEM_FISCAL = "CALCA-45", DESC_ITEM_FISCAL = "Calca", QTDE_ITEM = 1, VALOR_ITEM_ORIGINAL = 30m, VALOR_ITEM = 30m });
                db.SaveChanges();
                _item = item.ID_NOTA_FISCAL_ITEM_SAIDA;
                _outro = outro.ID_NOTA_FISCAL_ITEM_SAIDA;
                // Tenant 2 reuses the NCM, operation/purpose 4506, document type 2011 and model
                // 1055 seeded for tenant 1, but gets its own persons, item, branch and series.
                var filial2 = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "F46", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Dois Ltda", CNPJ_CPF = "46066000000146", INDICA_FILIAL = true, LX_PFJ_FISICA_JURIDICA = 2, ID_INDICADOR_FISCAL_PFJ = 1, ID_REGIME_TRIBUTARIO = 3 });
                var cliente2 = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 2, CODIGO_PFJ = "C46", RAZAO_SOCIAL_NOME_COMPLETO = "Cliente Dois Ltda", CNPJ_CPF = "46077000000146", LX_PFJ_FISICA_JURIDICA = 2, ID_INDICADOR_FISCAL_PFJ = 1, ID_REGIME_TRIBUTARIO = 3 });
                var itemFiscal2 = db.PRD_ITEM_FISCAL.Add(new PRD_ITEM_FISCAL { ID_BELTARO = 2, COD_ITEM_FISCAL = "CAMISA-46", DESC_ITEM_FISCAL = "Camisa", ID_UNIDADE_MEDIDA = 1, ID_FINALIDADE = 1, LX_INDICADOR_MERCADORIA = "M", LX_TIPO_ITEM_FISCAL = 2, ID_ORIGEM_MERCADORIA = 1, ID_CLASSIF_FISCAL = ncm.ID_CLASSIF_FISCAL });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 2, ID_GPECON = 2, ID_FILIAL_PFJ = filial2.ID_PFJ, CODIGO_FILIAL = "F46", NOME_FILIAL = "Filial Dois" });
                var serie2 = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 2, ID_DOCUMENTO_TIPO = 2011, ID_MODELO_FISCAL = 1055, COD_SERIE = "46", DESC_SERIE = "Serie 46" });
                var nota2 = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 2, ID_DOCUMENTO_TIPO = 2011, ID_FILIAL_PFJ = filial2.ID_PFJ, ID_OPERACAO_FINALIDADE = 4506, ID_PFJ_EMISSOR = filial2.ID_PFJ, ID_PFJ_DESTINATARIO = cliente2.ID_PFJ, NF_NUMERO = 4601, NF_SERIE = "46", DATA_EMISSAO = new DateTime(2024, 6, 10), LX_STATUS_NFE = 5 });
                db.SaveChanges();
                // Numbering 4610 lets the test tell tenant 2's next number (4611) apart from
                // tenant 1's (4511).
                db.MVD_DOCUMENTO_SERIE_FILIAL.Add(new MVD_DOCUMENTO_SERIE_FILIAL { ID_BELTARO = 2, ID_DOC_SERIE = serie2.ID_DOC_SERIE, ID_FILIAL_PFJ = filial2.ID_PFJ, NUMERO_ATUAL = 4610 });
                // Two units worth 160; the test checks only the number and series this line's save
                // produces.
                var item2 = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 2, ID_NOTA_FISCAL_SAIDA = nota2.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 4506, ID_FINALIDADE_ITEM = 1, ID_ORIGEM_MERCADORIA = 1, ID_UNIDADE_MEDIDA = 1, ID_ITEM_FISCAL = itemFiscal2.ID_ITEM_FISCAL, EX_ID_ITEM_FISCAL = itemFiscal2.ID_ITEM_FISCAL, COD_ITEM_FISCAL = "CAMISA-46", DESC_ITEM_FISCAL = "Camisa", QTDE_ITEM = 2, VALOR_ITEM_ORIGINAL = 160m, VALOR_ITEM = 160m });
                db.SaveChanges();
                _item2 = item2.ID_NOTA_FISCAL_ITEM_SAIDA;
            }
        }

        /// <summary>Saves an inserted header with the given checked items as the user; the header that answers the invoice.</summary>
        private static JToken Save(string user, string password, params long[] ids)
        {
            // The header's Id carries the first item id, and its purpose is 4506 as seeded. An
            // empty ids array would make ids[0] throw IndexOutOfRangeException.
            var header = new JObject { ["Id"] = ids[0], ["IdOperacaoFinalidade"] = 4506 };
            // The entityAspect block marks the entity as Added with an empty original-values map,
            // which is the change-tracking shape posted to SaveChanges.
            header["entityAspect"] = new JObject { ["entityTypeName"] = "LnfNotaFiscal:#Beltaro.Adm.NF.BV.NFRelacionada", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            // Each item gets a fresh unique key, is marked as checked and asks for one unit
            // through QtdeItemContra.
            var items = ids.Select(id => new JObject { ["EntityUniqueKey"] = Guid.NewGuid(), ["IdNotaFiscalItem"] = id, ["Check"] = true, ["QtdeItemContra"] = 1,
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LnfNotaFiscalItem:#Beltaro.Adm.NF.BV.NFRelacionada", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() } });
            // The header comes first in the entities array, followed by the items in the order of
            // ids.
            var bundle = new JObject { ["entities"] = new JArray(new[] { header }.Concat(items)), ["saveOptions"] = new JObject() };
            // The request is posted as the given user, so that user's tenant decides which series
            // and numbering apply, as the tenant 2 call shows.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfNFRelacionada/SaveChanges", user, password, new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                // The answer lists all entities. The header is picked as the one that has an
                // NfNumeroGerada property, and Single fails if no entity or several entities have
                // it.
                return JObject.Parse(body)["Entities"].Single(e => e["NfNumeroGerada"] != null);
            }
        }

        [Test]
        public void InsertedHeaderAnswersTheRelatedInvoiceOfItsCheckedItems()
        {
            var saved = Save("ana", "pw1", _item, _outro);
            // Expected: no error, number 4511 (tenant 1's current 4510 plus one), and series 45.
            Assert.AreEqual(new object[] { null, 4511L, "45" }, new object[] { (string)saved["Erro"], (long?)saved["NfNumeroGerada"], (string)saved["NfSerieGerada"] }, saved.ToString());
            using (var db = new BeltaroAdministrativo())
            {
                // IdNota in the answer is the key of the newly created outgoing invoice.
                long nota = (long)saved["IdNota"];
                Assert.AreEqual(4511L, db.LNF_NOTA_FISCAL_SAIDA.Single(n => n.ID_NOTA_FISCAL_SAIDA == nota).NF_NUMERO);
                // One unit of each line, at its unit value (50 over 4 units is 12.50).
                Assert.AreEqual(new[] { "CALCA-45 1 30.00", "CAMISA-45 1 12.50" }, db.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(i => i.ID_NOTA_FISCAL_SAIDA == nota).ToList().Select(i => $"{i.COD_ITEM_FISCAL} {i.QTDE_ITEM:0} {i.VALOR_ITEM:0.00}").OrderBy(i => i).ToArray());
            }
            // Tenant 2's save takes tenant 2's own series and numbering, not tenant 1's first series.
            var saved2 = Save("bia", "pw3", _item2);
            // Expected 4611 is tenant 2's current 4610 plus one, in its series 46.
            Assert.AreEqual(new object[] { null, 4611L, "46" }, new object[] { (string)saved2["Erro"], (long?)saved2["NfNumeroGerada"], (string)saved2["NfSerieGerada"] }, saved2.ToString());
            // The purposes' look-up names the operation type from the invoice operation types.
            Assert.AreEqual("Saida de Nota Fiscal", (string)Program.Get("BeltaroAdmNfNFRelacionada/GetAllLookUpLcfOperacaoFinalidadeContra").Single(o => (int)o["IdOperacaoFinalidade"] == 4506)["LxTipoOperacaoName"]);
        }
    }
}

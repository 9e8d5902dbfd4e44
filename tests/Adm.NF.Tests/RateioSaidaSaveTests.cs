/*
 * Seeds one outbound invoice with one item, each with a single 100% share worth 400. The test
 * fetches the four rows from the screen's OData feed. Row marks each one Modified with the
 * original values of the fields it will change, and the share percentages are lowered. All four
 * are saved as one Breeze bundle through DataServiceRepository with ana's credential. A new
 * context then checks that the percentages were stored and that each share still points to its
 * invoice or item. The fields hold the generated keys that link the setup to the test.
 */
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.RateioNotaFiscalSaida;
using Beltaro.Administrativo.BM;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>Edited shares of an outbound invoice saved as the screen's client sends them (a Breeze save bundle through the service's repository).</summary>
    [TestFixture]
    public class RateioSaidaSaveTests
    {
        /// <summary>
        /// Keys recorded by the setup; the test uses them for feed paths, lookups and the
        /// foreign-key check.
        /// </summary>
        private long _nota;
        private long _item;
        private long _rateio;
        private long _itemRateio;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithShares()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // Saved on its own, so the account below can reference the type's generated key.
                var tipo = db.FIN_CONTA_TIPO.Add(new FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "R96", DESC_CONTA_TIPO_FINANCEIRA = "Receitas" });
                db.SaveChanges();
                var filial = db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 9601, CODIGO_FILIAL = "F96", NOME_FILIAL = "Filial Rateio Seis" });
                var conta = db.FIN_CONTA.Add(new FIN_CONTA { ID_BELTARO = 1, ID_CONTA_TIPO_FINANCEIRA = tipo.ID_CONTA_TIPO_FINANCEIRA, CONTA_FINANCEIRA = "4.96", DESC_CONTA_FINANCEIRA = "Servicos" });
                var centro = db.CTB_CENTRO_RESULTADO.Add(new CTB_CENTRO_RESULTADO { ID_BELTARO = 1, COD_CENTRO_RESULTADO = "CR96", DESC_CENTRO_RESULTADO = "Operacoes" });
                // The branch key 9601 serves as the invoice's branch, issuer and recipient.
                var nota = db.LNF_NOTA_FISCAL_SAIDA.Add(new LNF_NOTA_FISCAL_SAIDA { ID_BELTARO = 1, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_OPERACAO_FINALIDADE = 9696, ID_PFJ_EMISSOR = filial.ID_FILIAL_PFJ, ID_PFJ_DESTINATARIO = filial.ID_FILIAL_PFJ, NF_NUMERO = 9601, NF_SERIE = "96", DATA_EMISSAO = new DateTime(2024, 12, 5), VALOR_TOTAL_NF = 400m });
                db.SaveChanges();
                // With one unit at 400, no freight and no discount, the item matches the invoice
                // total of 400.
                var item = db.LNF_NOTA_FISCAL_ITEM_SAIDA.Add(new LNF_NOTA_FISCAL_ITEM_SAIDA { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_OPERACAO_FINALIDADE = 9696, COD_ITEM_FISCAL = "IT96", DESC_ITEM_FISCAL = "Servico", QTDE_ITEM = 1m, VALOR_ITEM = 400m });
                var rateio = db.LNF_NOTA_FISCAL_RATEIO.Add(new LNF_NOTA_FISCAL_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_SAIDA = nota.ID_NOTA_FISCAL_SAIDA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO = 100m, VALOR_RATEIO = 400m });
                // The item and invoice share keys are generated here, and the item share needs the
                // item's key.
                db.SaveChanges();
                var itemRateio = db.LNF_NOTA_FISCAL_ITEM_RATEIO.Add(new LNF_NOTA_FISCAL_ITEM_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_SAIDA = item.ID_NOTA_FISCAL_ITEM_SAIDA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO_ITEM = 100m, VALOR_RATEIO_ITEM = 400m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_SAIDA;
                _item = item.ID_NOTA_FISCAL_ITEM_SAIDA;
                _rateio = rateio.ID_NOTA_FISCAL_RATEIO;
                _itemRateio = itemRateio.ID_NOTA_FISCAL_ITEM_RATEIO;
            }
        }

        /// <summary>A row of the screen's feed, marked for the save as the client marks it.</summary>
        private static JObject Row(string path, string type, JObject originalValues)
        {
            // The feed must return exactly one row for the path, or Single throws.
            var row = (JObject)Program.Get("BeltaroAdmNfRateioNotaFiscalSaidaOData/" + path).Single();
            row.Remove("odata.metadata");
            // Breeze's marking: type with namespace, Modified state, and the prior values of the
            // fields being changed.
            row["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Adm.NF.BV.RateioNotaFiscalSaida", ["entityState"] = "Modified", ["originalValuesMap"] = originalValues };
            return row;
        }

        [Test]
        public void EditedSharesSavedWithTheirInvoiceAndItemAreStoredOnThem()
        {
            // Invoice and item are sent unchanged, with no original values, alongside their
            // shares.
            var nota = Row("LnfNotaFiscalSaida(" + _nota + ")", "LnfNotaFiscalSaida", new JObject());
            var item = Row("LnfNotaFiscalItemSaida(" + _item + ")", "LnfNotaFiscalItemSaida", new JObject());
            // Original 100% as seeded; the share is then changed to 70%.
            var rateio = Row("LnfNotaFiscalSaida(" + _nota + ")/LnfNotaFiscalRateioList", "LnfNotaFiscalRateio", new JObject { ["PercentualRateio"] = 100m });
            rateio["PercentualRateio"] = 70m;
            var itemRateio = Row("LnfNotaFiscalItemSaida(" + _item + ")/LnfNotaFiscalItemRateioList", "LnfNotaFiscalItemRateio", new JObject { ["PercentualRateioItem"] = 100m });
            itemRateio["PercentualRateioItem"] = 45m;
            // entities and an empty saveOptions, the two parts of the bundle that SaveChanges
            // receives.
            var bundle = new JObject { ["entities"] = new JArray(nota, item, rateio, itemRateio), ["saveOptions"] = new JObject() };
            using (var repository = new DataServiceRepository<RateioNotaFiscalSaidaDomainService>(typeof(LnfNotaFiscalSaida), typeof(LnfNotaFiscalItemSaida), typeof(LnfNotaFiscalRateio), typeof(LnfNotaFiscalItemRateio)))
            {
                repository.Context.Headers = Program.Headers();
                repository.Context.IsSecure = true;
                // Errors stays null only when the repository saved the bundle without errors.
                Assert.IsNull(repository.SaveChanges(bundle).Errors);
            }
            using (var db = new BeltaroAdministrativo())
            {
                var share = db.LNF_NOTA_FISCAL_RATEIO.Single(r => r.ID_NOTA_FISCAL_RATEIO == _rateio);
                var itemShare = db.LNF_NOTA_FISCAL_ITEM_RATEIO.Single(r => r.ID_NOTA_FISCAL_ITEM_RATEIO == _itemRateio);
                // Besides the new 70% and 45%, the shares' ID_NOTA_FISCAL_SAIDA and
                // ID_NOTA_FISCAL_ITEM_SAIDA must still equal the seeded invoice and item keys. The
                // keys are cast to long? to match the form of those columns.
                Assert.AreEqual(new object[] { 70m, (long?)_nota, 45m, (long?)_item }, new object[] { share.PERCENTUAL_RATEIO, share.ID_NOTA_FISCAL_SAIDA, itemShare.PERCENTUAL_RATEIO_ITEM, itemShare.ID_NOTA_FISCAL_ITEM_SAIDA });
            }
        }
    }
}

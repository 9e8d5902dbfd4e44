/*
 * Stores one inbound invoice with one item, one invoice share and one item share, each share at
 * 100% of 800. The test then reads each of the four rows back from the screen's OData feed through
 * Program.Get. Row stamps each one with a Breeze entityAspect, and the test changes the share
 * fields. All four go in one bundle through DataServiceRepository. The database is then queried
 * directly to see what was stored. The save passes only if the setup has run first, since the feed
 * paths and the final lookups use the keys it records in the fields.
 */
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada;
using Beltaro.Administrativo.BM;
using Beltaro.DataService;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>Edited shares of an inbound invoice saved as the screen's client sends them: a Breeze save bundle through the service's repository.</summary>
    [TestFixture]
    public class RateioEntradaSaveTests
    {
        /// <summary>
        /// Generated keys of the invoice, item, invoice share and item share. The test builds feed
        /// paths from them and reads the saved rows back by them.
        /// </summary>
        private long _nota;
        private long _item;
        private long _rateio;
        private long _itemRateio;

        [OneTimeSetUp]
        public void InsertAnInvoiceWithItsShares()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch takes a key of its own (no new TBC_PFJ row), so the generated keys of the other fixtures' rows stay as they were.
                var filial = db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = 9201, CODIGO_FILIAL = "F92", NOME_FILIAL = "Filial Rateio Dois" });
                // The account type is saved before the account, whose ID_CONTA_TIPO_FINANCEIRA
                // needs its generated key.
                var tipo = db.FIN_CONTA_TIPO.Add(new FIN_CONTA_TIPO { ID_BELTARO = 1, CONTA_TIPO_FINANCEIRA = "D92", DESC_CONTA_TIPO_FINANCEIRA = "Despesas" });
                // Fills tipo's key. The branch key 9201 was given explicitly, so the invoice can
                // use it without a save.
                db.SaveChanges();
                var conta = db.FIN_CONTA.Add(new FIN_CONTA { ID_BELTARO = 1, ID_CONTA_TIPO_FINANCEIRA = tipo.ID_CONTA_TIPO_FINANCEIRA, CONTA_FINANCEIRA = "3.92", DESC_CONTA_FINANCEIRA = "Fretes" });
                var centro = db.CTB_CENTRO_RESULTADO.Add(new CTB_CENTRO_RESULTADO { ID_BELTARO = 1, COD_CENTRO_RESULTADO = "CR92", DESC_CENTRO_RESULTADO = "Logistica" });
                var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, NF_NUMERO = 9201, NF_SERIE = "92", DATA_EMISSAO = new DateTime(2024, 12, 3), VALOR_TOTAL_NF = 800m, LX_STATUS_RECEBIMENTO = 1 });
                // The invoice key is needed by both the item and the invoice share.
                db.SaveChanges();
                var item = db.LNF_NOTA_FISCAL_ITEM_ENTRADA.Add(new LNF_NOTA_FISCAL_ITEM_ENTRADA { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, COD_ITEM_FISCAL = "IT92", DESC_ITEM_FISCAL = "Caixa", QTDE_ITEM = 2m, VALOR_ITEM = 800m });
                var rateio = db.LNF_NOTA_FISCAL_RATEIO.Add(new LNF_NOTA_FISCAL_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ENTRADA = nota.ID_NOTA_FISCAL_ENTRADA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO = 100m, VALOR_RATEIO = 800m });
                // The item's key becomes available here for the item share that follows.
                db.SaveChanges();
                var itemRateio = db.LNF_NOTA_FISCAL_ITEM_RATEIO.Add(new LNF_NOTA_FISCAL_ITEM_RATEIO { ID_BELTARO = 1, ID_NOTA_FISCAL_ITEM_ENTRADA = item.ID_NOTA_FISCAL_ITEM_ENTRADA, ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ, ID_CONTA_FINANCEIRA = conta.ID_CONTA_FINANCEIRA, ID_CENTRO_RESULTADO = centro.ID_CENTRO_RESULTADO, DATA_COMPETENCIA = new DateTime(2024, 12, 1), PERCENTUAL_RATEIO_ITEM = 100m, VALOR_RATEIO_ITEM = 800m });
                db.SaveChanges();
                _nota = nota.ID_NOTA_FISCAL_ENTRADA;
                _item = item.ID_NOTA_FISCAL_ITEM_ENTRADA;
                _rateio = rateio.ID_NOTA_FISCAL_RATEIO;
                _itemRateio = itemRateio.ID_NOTA_FISCAL_ITEM_RATEIO;
            }
        }

        /// <summary>A row of the screen's feed, marked for the save as the client marks it.</summary>
        private static JObject Row(string path, string type, JObject originalValues)
        {
            // Single demands exactly one row, which holds both for a keyed entity and for a share
            // list with one share.
            var row = (JObject)Program.Get("BeltaroAdmNfRateioNotaFiscalEntradaOData/" + path).Single();
            // Drops the feed's metadata property from the row if it has one; Remove does nothing
            // when it is absent.
            row.Remove("odata.metadata");
            // Type name in Breeze's "Type:#Namespace" form, state Modified, and originalValuesMap
            // holding the values the changed properties had before the edit.
            row["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Adm.NF.BV.RateioNotaFiscalEntrada", ["entityState"] = "Modified", ["originalValuesMap"] = originalValues };
            return row;
        }

        [Test]
        public void EditedSharesSavedWithTheirInvoiceAreStored()
        {
            // The screen saves its shares with their invoice (and an item's shares with their item): a share sent alone is left
            // out of the save by the service's AdjustHierarchyForSaving.
            var nota = Row("LnfNotaFiscalEntrada(" + _nota + ")", "LnfNotaFiscalEntrada", new JObject());
            var item = Row("LnfNotaFiscalItemEntrada(" + _item + ")", "LnfNotaFiscalItemEntrada", new JObject());
            // The original values repeat what the setup stored: competence 2024-12-01 and 100%.
            var rateio = Row("LnfNotaFiscalEntrada(" + _nota + ")/LnfNotaFiscalRateioList", "LnfNotaFiscalRateio", new JObject { ["DataCompetencia"] = new DateTime(2024, 12, 1), ["PercentualRateio"] = 100m });
            rateio["DataCompetencia"] = new DateTime(2025, 1, 1);
            rateio["PercentualRateio"] = 60m;
            var itemRateio = Row("LnfNotaFiscalItemEntrada(" + _item + ")/LnfNotaFiscalItemRateioList", "LnfNotaFiscalItemRateio", new JObject { ["PercentualRateioItem"] = 100m });
            itemRateio["PercentualRateioItem"] = 30m;
            // The entities plus an empty saveOptions object, as the repository's SaveChanges reads
            // the bundle.
            var bundle = new JObject { ["entities"] = new JArray(nota, item, rateio, itemRateio), ["saveOptions"] = new JObject() };
            // The repository is given the four entity types that appear in the bundle.
            using (var repository = new DataServiceRepository<RateioNotaFiscalEntradaDomainService>(typeof(LnfNotaFiscalEntrada), typeof(LnfNotaFiscalItemEntrada), typeof(LnfNotaFiscalRateio), typeof(LnfNotaFiscalItemRateio)))
            {
                // Authenticates as ana, whose permission covers the Beltaro.Adm.NF.BV points.
                repository.Context.Headers = Program.Headers();
                repository.Context.IsSecure = true;
                // A null Errors means the save went through without validation or server errors.
                Assert.IsNull(repository.SaveChanges(bundle).Errors);
            }
            // A fresh context reads what the save wrote, not entities tracked by an earlier
            // context.
            using (var db = new BeltaroAdministrativo())
            {
                var share = db.LNF_NOTA_FISCAL_RATEIO.Single(r => r.ID_NOTA_FISCAL_RATEIO == _rateio);
                var itemShare = db.LNF_NOTA_FISCAL_ITEM_RATEIO.Single(r => r.ID_NOTA_FISCAL_ITEM_RATEIO == _itemRateio);
                // The share's VALOR_RATEIO is expected to stay 800 after its percentage drops from
                // 100 to 60 (60% of 800 would be 480). So the save stores the edited percentage
                // without recomputing the value.
                Assert.AreEqual(new object[] { new DateTime(2025, 1, 1), 60m, 800m, 30m }, new object[] { share.DATA_COMPETENCIA, share.PERCENTUAL_RATEIO, share.VALOR_RATEIO, itemShare.PERCENTUAL_RATEIO_ITEM });
            }
        }
    }
}

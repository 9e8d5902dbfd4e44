/*
 * Runs three end-to-end checks on the tax-rule module. The first posts an entity save bundle over
 * HTTP that adds a related operation purpose under an unchanged parent. The second saves a tax
 * rule through the domain service under two kinds of base modality. The third parses a tax-rates
 * CSV under the invariant culture. The database tests use the fixed id 86 and delete the rows they
 * create, so repeated runs do not collide on that id.
 */
using System;
using System.ComponentModel.Design;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Threading;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.InfraEstrutura;
using Beltaro.Federado.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.Regra.Federado.Tests
{
    /// <summary>The related purpose of an operation purpose, the rate value of a tax rule and the IBPT rates file.</summary>
    [TestFixture]
    public class RelatedPurposeAndTaxRateTests
    {
        [Test]
        public void ARelatedPurposeIsSavedWithThePurposeChosenInItsLookup()
        {
            // The parent is read from the query endpoint and narrowed to purpose 1. Its child list
            // is removed so the bundle carries the parent and the new child as two separate
            // entities rather than a nested graph.
            var parent = (JObject)Program.Get("BeltaroAdmRegraFederadoOperacaoFinalidade/GetLcfOperacaoFinalidade").Single(o => (int)o["IdOperacaoFinalidade"] == 1);
            parent.Remove("LcfOperacaoRelacionadaList");
            // Marking the parent Unchanged with an empty originalValuesMap means the save writes
            // nothing for it. It is there only so the added child's reference to purpose 1
            // resolves within the bundle.
            parent["entityAspect"] = new JObject { ["entityTypeName"] = "LcfOperacaoFinalidade:#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade", ["entityState"] = "Unchanged", ["originalValuesMap"] = new JObject() };
            // The child is Added with id 86. IdOperacaoFinalidade 1 is the parent, and
            // IdOperacaoFinalidade1 2 is the purpose picked in the lookup, which the test expects
            // to land in ID_OPERACAO_FINALIDADE_RELACIONADA.
            var child = new JObject
            {
                ["IdOperacaoRelacionada"] = 86, ["TemporaryIdOperacaoRelacionada"] = 86, ["IdOperacaoFinalidade"] = 1, ["IdOperacaoFinalidade1"] = 2,
                ["DescOperacaoFinalidade"] = "Venda para revenda", ["DescOperacaoFinalidade1"] = "Compra para revenda",
                ["entityAspect"] = new JObject { ["entityTypeName"] = "LcfOperacaoRelacionada:#Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() },
            };
            var bundle = new JObject { ["entities"] = new JArray(parent, child), ["saveOptions"] = new JObject() };
            // The response body is the assert message, so a refused save shows the server's own
            // reason instead of just a status code.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmRegraFederadoOperacaoFinalidade/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            using (var db = new BeltaroFederado())
            {
                // Single fails the test unless the save wrote exactly one row with id 86.
                var row = db.LCF_OPERACAO_RELACIONADA.Single(r => r.ID_OPERACAO_RELACIONADA == 86);
                // The row is deleted before the assert so it is gone even when the ids differ. The
                // loaded entity still holds its values for the comparison after the delete.
                db.LCF_OPERACAO_RELACIONADA.Remove(row);
                db.SaveChanges();
                Assert.AreEqual(new[] { 1, 2 }, new[] { row.ID_OPERACAO_FINALIDADE, row.ID_OPERACAO_FINALIDADE_RELACIONADA });
            }
        }

        /// <summary>Saves a new rule with a rate value under a modality of the given kind; the rate value stored.</summary>
        private static decimal SaveRule(short lxModalidadeBase)
        {
            // Modality 86 must exist before the rule because the rule points at it through
            // IdImpostoModalidadeBase 86. Its LX_MODALIDADE_BASE is the kind under test.
            using (var db = new BeltaroFederado())
            {
                db.LCF_IMPOSTO_MODALIDADE_BASE.Add(new LCF_IMPOSTO_MODALIDADE_BASE { ID_IMPOSTO_MODALIDADE_BASE = 86, ID_IMPOSTO = 2, COD_MODALIDADE_BASE = "86", DESC_MODALIDADE_BASE = "Modalidade " + lxModalidadeBase, LX_MODALIDADE_BASE = lxModalidadeBase });
                db.SaveChanges();
            }
            try
            {
                // The refusing test expects this call to end in an exception carrying the
                // validation message. In the accepted case, the 0.65 rate value here is what the
                // caller gets back.
                Assert.IsTrue(DomainServiceTests.Submit(new RegraImpostoDomainService(Program.Headers()), new LcfImpostoRegra { IdImpostoRegra = 86, DescImpostoRegra = "PIS por unidade", IdPais = 1, IdOperacao = 1, IdFinalidade = 1, IdImposto = 2, LxIncidencia = 1, IdImpostoModalidadeBase = 86, LxModalidadeBase = lxModalidadeBase, IdImpostoCst = 1, ValorAliquota = 0.65m }));
                // Reading through a fresh context returns what was stored, not the value on the
                // submitted object.
                using (var db = new BeltaroFederado())
                    return db.LCF_IMPOSTO_REGRA.Single(r => r.ID_IMPOSTO_REGRA == 86).VALOR_ALIQUOTA;
            }
            finally
            {
                // The finally block runs whether the submit succeeded or threw. RemoveRange over
                // Where copes with the rule never having been written. The modality is removed
                // with Single because it was always added above.
                using (var db = new BeltaroFederado())
                {
                    db.LCF_IMPOSTO_REGRA.RemoveRange(db.LCF_IMPOSTO_REGRA.Where(r => r.ID_IMPOSTO_REGRA == 86));
                    db.LCF_IMPOSTO_MODALIDADE_BASE.Remove(db.LCF_IMPOSTO_MODALIDADE_BASE.Single(m => m.ID_IMPOSTO_MODALIDADE_BASE == 86));
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void ATaxRuleWithARateValueIsSavedUnderTheQuantityModality()
        {
            // Under modality kind 7 the rate value is accepted, so the stored 0.65 comes back
            // unchanged.
            Assert.AreEqual(0.65m, SaveRule(7));
        }

        [Test]
        public void ATaxRuleWithARateValueIsRefusedUnderTheOperationValueModality()
        {
            // Under kind 6 the save is refused. The message says the rate value may only be filled
            // when the base modality is value per quantity.
            var error = Assert.Catch(() => SaveRule(6));
            StringAssert.Contains("Alíquota Valor só pode ser preenchido quando a Modalidade Base for Valor por Quantidade", error.Message);
        }

        [Test]
        public void TheIbptFileRatesKeepTheirDecimalsWhateverTheThreadCulture()
        {
            // The header has thirteen semicolon-separated columns. The single data row mixes comma
            // decimals (4,50, 18,00, 0,00) with a dot decimal (6.25), so the parser must read both
            // separators.
            var csv = "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;vigenciainicio;vigenciafim;chave;versao;fonte\n" +
                      "010100;0;0;Animais vivos;4,50;6.25;18,00;0,00;2024-01-01;2024-12-31;K1;24.1.A;IBPT\n";
            // The current culture is kept so the finally block can restore it for later tests on
            // this thread.
            var culture = Thread.CurrentThread.CurrentCulture;
            // Under the invariant culture the comma is not a decimal separator, so a parse that
            // followed the thread culture would misread "4,50".
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var row = HelperCsv.ReadCSVImportaImposto(new MemoryStream(Encoding.UTF8.GetBytes(csv))).Single();
                // Expected values are 4,50 → 4.5, 6.25 → 6.25, 18,00 → 18 and 0,00 → 0, in the
                // order national, imported, state, municipal.
                Assert.AreEqual(new[] { 4.5m, 6.25m, 18m, 0m }, new[] { row.AliquotaOrigemNacional, row.AliquotaOrigemImportado, row.AliquotaEstadual, row.AliquotaMunicipal });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

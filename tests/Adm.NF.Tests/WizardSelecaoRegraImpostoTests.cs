/*
 * Inserts one tax rule together with its country, state, operation, tax, base mode and tax
 * situation. It then reads the rule back four ways: through the wizard's domain service, its Web
 * API screen, its OData feed, and the report data source's private loader. The tests check the
 * joined labels and the summarized row. The setup runs once per fixture, and all the tests read
 * the same rule, so none of them may change it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The tax-rule selection wizard: its result rows through the domain service, the screen and feed, and the report data source.</summary>
    [TestFixture]
    public class WizardSelecaoRegraImpostoTests
    {
        /// <summary>
        /// Fixed key of the rule inserted in the setup. Each test looks the rule up or filters by
        /// this key.
        /// </summary>
        private const long Regra = 1201;

        /// <summary>
        /// The first SaveChanges stores the lookup rows and gives the state its generated ID_UF.
        /// The rule's ID_UF_ORIGEM needs that value, so the rule is added and saved only after it.
        /// </summary>
        [OneTimeSetUp]
        public void InsertATaxRule()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 12, DESC_PAIS = "Argentina", DESC_PAIS_ONU = "Argentina", SIGLA_PAIS = "AR", ID_MOEDA_INDICADOR = 1 });
                var uf = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Santa Catarina", SIGLA_UF = "SC", ID_PAIS = 12 });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 12, DESC_OPERACAO = "Transferencia", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 12, ID_PAIS = 12, COD_IMPOSTO = "IPI", DESC_IMPOSTO = "IPI saida", LX_INCIDENCIA = 1, LX_TIPO_APURACAO = 1, NRO_CASAS_DECIMAIS = 2 });
                db.LCF_IMPOSTO_MODALIDADE_BASE.Add(new LCF_IMPOSTO_MODALIDADE_BASE { ID_IMPOSTO_MODALIDADE_BASE = 12, ID_IMPOSTO = 12, COD_MODALIDADE_BASE = "3", DESC_MODALIDADE_BASE = "Valor da operacao" });
                db.LCF_IMPOSTO_CST.Add(new LCF_IMPOSTO_CST { ID_IMPOSTO_CST = 12, ID_IMPOSTO = 12, COD_SITUACAO_TRIBUTARIA = "50", DESC_SITUACAO_TRIBUTARIA = "Saida tributada", LX_ENTRADA_SAIDA = 2 });
                db.SaveChanges();
                // Only the initial classification code is set. The summarized row therefore shows
                // it as "8471 - ".
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = Regra, DESC_IMPOSTO_REGRA = "IPI transferencia SC", ID_PAIS = 12, ID_OPERACAO = 12, ID_IMPOSTO = 12, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 12, ID_IMPOSTO_CST = 12, ID_UF_ORIGEM = uf.ID_UF, COD_CLASSIF_FISCAL_INICIAL = "8471" });
                db.SaveChanges();
            }
        }

        [Test]
        public void ServiceReadsTheRuleAndSummarizesItsLabels()
        {
            using (var service = new WizardSelecaoRegraImpostoDomainService(Program.Headers()))
            {
                // The labels come from joins on the country, state, operation and tax.
                // IdFinalidade is null because the rule sets no purpose.
                var result = service.GetLcfImpostoRegraResultByKey(Regra);
                Assert.AreEqual(new object[] { "IPI transferencia SC", "IPI", "IPI saida", "Transferencia", "AR", "SC", "Santa Catarina", "8471", null },
                    new object[] { result.DescImpostoRegra, result.CodImposto, result.DescImposto, result.DescOperacao, result.SiglaPais, result.SiglaUfOrigem, result.DescUfOrigem, result.CodClassifFiscalInicial, result.IdFinalidade });

                // LoadParent fills LcfImpostoRegra through the service, and Sumarizar is then
                // called on it. With a one-row list, Single requires exactly one summary line.
                // Unset criteria show as "Em Branco" or "Em branco", with the capitalization
                // differing by field.
                result.LoadParent(service);
                var linha = result.LcfImpostoRegra.Sumarizar(new List<LcfImpostoRegraResult> { result }).Single();
                Assert.AreEqual(new object[] { "IPI - IPI saida", "12 - Transferencia", "Em Branco", "Em branco", "8471 - ", "Em Branco", Regra },
                    new object[] { linha.DescImposto, linha.DescOperacao, linha.DescFinalidade, linha.DescAgrupadorRegraFilial, linha.DescClassifFiscalInicial, linha.DescUfDestino, linha.IdImpostoRegra });
                // An unknown key yields null rather than an exception.
                Assert.IsNull(service.GetLcfImpostoRegraResultByKey(-1));
            }
        }

        [Test]
        public void ScreenAndFeedListTheRule()
        {
            // The screen and the feed must both list the rule. The feed names the key "ID" instead
            // of "IdImpostoRegra".
            CollectionAssert.Contains(Program.Get("BeltaroAdmNfWizardSelecaoRegraImposto/GetLcfImpostoRegraResult").Select(r => (long)r["IdImpostoRegra"]).ToList(), Regra);
            CollectionAssert.Contains(Program.Get("BeltaroAdmNfWizardSelecaoRegraImpostoOData/LcfImpostoRegra").Select(r => (long)r["ID"]).ToList(), Regra);
        }

        [Test]
        public void ReportListsTheRuleOfTheFilter()
        {
            // The filter is a JSON array of field, operator and value, passed as the
            // JqueryExpression parameter. The token from the program's headers goes in as
            // AuthorizationToken.
            var filter = new JArray(new JObject { ["Field"] = "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", ["Operator"] = "==", ["Value"] = Regra }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The loader is a private instance method, so it is reached by reflection.
            var method = typeof(WizardSelecaoRegraImpostoDataSource).GetMethod("GetLocalLcfImpostoRegraResult", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LcfImpostoRegraResult>)method.Invoke(new WizardSelecaoRegraImpostoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { Regra }, rows.Select(r => r.IdImpostoRegra).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the loader throws in a TargetInvocationException.
                // Rethrowing the inner exception makes the test report the loader's own error.
                throw e.InnerException;
            }
        }
    }
}

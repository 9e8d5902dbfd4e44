/*
 * Seeds a country, a state, an operation and a tax with its base modality and CST, then one tax
 * rule and two approvals of it, one accepted and one rejected. The tests read these rows through
 * the domain service, through the screen's search and save actions, through the OData feed and
 * through the report data source. Setup runs once, so every test shares the two approvals. The
 * screen test changes the accepted one to state 3 in the database, and no other test reads that
 * row's state. The report test reaches a private method of the data source by reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Beltaro.Adm.NF.BV.ManutencaoRegraImposto;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The tax-rule approvals: domain service, Web API screen (query and save) and feed, and report data source.</summary>
    [TestFixture]
    public class ManutencaoRegraImpostoTests
    {
        /// <summary>
        /// Keys of the accepted (LX_TIPO_ACEITE 1) and rejected (2) approvals, filled by the setup
        /// after SaveChanges.
        /// </summary>
        private int _aprovada, _rejeitada;

        [OneTimeSetUp]
        public void InsertTwoApprovalsOfATaxRule()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.GEO_PAIS.Add(new GEO_PAIS { ID_PAIS = 81, DESC_PAIS = "Brasil", DESC_PAIS_ONU = "Brazil", SIGLA_PAIS = "BR", ID_MOEDA_INDICADOR = 1 });
                var uf = db.GEO_UNIDADE_FEDERACAO.Add(new GEO_UNIDADE_FEDERACAO { DESC_UF = "Parana", SIGLA_UF = "PR", ID_PAIS = 81 });
                db.LCF_OPERACAO.Add(new LCF_OPERACAO { ID_OPERACAO = 81, DESC_OPERACAO = "Venda", LX_TIPO_OPERACAO = 2, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_IMPOSTO.Add(new LCF_IMPOSTO { ID_IMPOSTO = 81, ID_PAIS = 81, COD_IMPOSTO = "ICMS", DESC_IMPOSTO = "ICMS proprio", LX_INCIDENCIA = 1, LX_TIPO_APURACAO = 1, NRO_CASAS_DECIMAIS = 2 });
                db.LCF_IMPOSTO_MODALIDADE_BASE.Add(new LCF_IMPOSTO_MODALIDADE_BASE { ID_IMPOSTO_MODALIDADE_BASE = 81, ID_IMPOSTO = 81, COD_MODALIDADE_BASE = "3", DESC_MODALIDADE_BASE = "Valor da operacao" });
                db.LCF_IMPOSTO_CST.Add(new LCF_IMPOSTO_CST { ID_IMPOSTO_CST = 81, ID_IMPOSTO = 81, COD_SITUACAO_TRIBUTARIA = "00", DESC_SITUACAO_TRIBUTARIA = "Tributada integralmente", LX_ENTRADA_SAIDA = 2 });
                // The first save creates the lookups the rule refers to and gives uf.ID_UF its
                // value, which the rule needs as ID_UF_ORIGEM.
                db.SaveChanges();
                db.LCF_IMPOSTO_REGRA.Add(new LCF_IMPOSTO_REGRA { ID_IMPOSTO_REGRA = 8101, DESC_IMPOSTO_REGRA = "ICMS venda PR", ID_PAIS = 81, ID_OPERACAO = 81, ID_IMPOSTO = 81, LX_INCIDENCIA = 1, ID_IMPOSTO_MODALIDADE_BASE = 81, ID_IMPOSTO_CST = 81, ID_UF_ORIGEM = uf.ID_UF, ALIQUOTA_IMPOSTO = 19.5m, PONTUACAO = 7 });
                // The rule is saved before its approvals, which refer to it by ID_IMPOSTO_REGRA
                // 8101.
                db.SaveChanges();
                var aprovada = db.LCF_IMPOSTO_REGRA_AUTORIZA.Add(new LCF_IMPOSTO_REGRA_AUTORIZA { ID_BELTARO = 1, ID_IMPOSTO_REGRA = 8101, ID_USUARIO = 1, LX_TIPO_ACEITE = 1 });
                var rejeitada = db.LCF_IMPOSTO_REGRA_AUTORIZA.Add(new LCF_IMPOSTO_REGRA_AUTORIZA { ID_BELTARO = 1, ID_IMPOSTO_REGRA = 8101, ID_USUARIO = 2, LX_TIPO_ACEITE = 2 });
                db.SaveChanges();
                _aprovada = aprovada.ID_LCF_IMPOSTO_REGRA_AUTORIZA;
                _rejeitada = rejeitada.ID_LCF_IMPOSTO_REGRA_AUTORIZA;
            }
        }

        [Test]
        public void ServiceReadsTheApprovalWithItsRuleTaxAndState()
        {
            using (var service = new ManutencaoRegraImpostoDomainService(Program.Headers()))
            {
                // The expected values come from the joins of the rejected approval: rule 8101 with
                // rate 19.5 and score 7, tax ICMS, CST 00, operation Venda, origin state Parana,
                // and state 2 named Rejeitada.
                var autoriza = service.GetLcfImpostoRegraAutorizaByKey(_rejeitada);
                Assert.AreEqual(new object[] { 8101L, "ICMS", "ICMS proprio", "00", "Venda", "Parana", 19.5m, 7, "Rejeitada" },
                    new object[] { autoriza.IdImpostoRegra, autoriza.CodImposto, autoriza.DescImposto, autoriza.CodSituacaoTributaria, autoriza.DescOperacao, autoriza.DescUf, autoriza.AliquotaImposto, autoriza.Pontuacao, autoriza.LxTipoAceiteName });
                // The rule sets only an origin state, so the destination state's id comes back
                // null.
                Assert.IsNull(autoriza.IdUfD);
                // An unknown key yields null rather than an exception.
                Assert.IsNull(service.GetLcfImpostoRegraAutorizaByKey(-1));
            }
        }

        [Test]
        public void ScreenListsTheApprovalsOfTheSearchAndRejectsOne()
        {
            // The search is the JSON list of field, operator and value that the screen sends in
            // jEntitySearch. It keeps only approvals with LX_TIPO_ACEITE 1.
            var search = new JArray(new JObject { ["Field"] = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE", ["Operator"] = "==", ["Value"] = 1 }).ToString();
            var rows = Program.Get("BeltaroAdmNfManutencaoRegraImposto/GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations?jEntitySearch=" + WebUtility.UrlEncode(search));
            // Other rows in the database may match the search, so only this fixture's two keys are
            // kept before the comparison: the accepted approval comes back and the rejected one
            // does not.
            Assert.AreEqual(new[] { _aprovada }, rows.Select(r => (int)r["IdLcfImpostoRegraAutoriza"]).Where(id => id == _aprovada || id == _rejeitada).ToArray());

            var changed = (JObject)rows.Single(r => (int)r["IdLcfImpostoRegraAutoriza"] == _aprovada);
            // The returned row becomes a save bundle with the new state 3 and an entityAspect that
            // marks it Modified with original value 1. The bundle is posted as the only entity to
            // SaveChanges.
            changed["LxTipoAceite"] = 3;
            changed["entityAspect"] = new JObject { ["entityTypeName"] = "LcfImpostoRegraAutoriza:#Beltaro.Adm.NF.BV.ManutencaoRegraImposto", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject { ["LxTipoAceite"] = 1 } };
            var bundle = new JObject { ["entities"] = new JArray(changed), ["saveOptions"] = new JObject() };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfManutencaoRegraImposto/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            // A new context reads the table to confirm that the save reached it. LX_TIPO_ACEITE is
            // a short there, so the expected value is cast.
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual((short)3, db.LCF_IMPOSTO_REGRA_AUTORIZA.Single(a => a.ID_LCF_IMPOSTO_REGRA_AUTORIZA == _aprovada).LX_TIPO_ACEITE);
        }

        [Test]
        public void FeedServesTheApprovals()
        {
            // The feed is checked on the rejected row, which no test changes.
            var rows = Program.Get("BeltaroAdmNfManutencaoRegraImpostoOData/LcfImpostoRegraAutoriza");
            Assert.AreEqual("Rejeitada", (string)rows.Single(r => (int)r["IdLcfImpostoRegraAutoriza"] == _rejeitada)["LxTipoAceiteName"]);
        }

        [Test]
        public void ReportListsTheApprovalsOfTheFilter()
        {
            // Filters by the user of the rejected approval (ID_USUARIO 2) and expects only that
            // approval back.
            var filter = new JArray(new JObject { ["Field"] = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO", ["Operator"] = "==", ["Value"] = 2 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            // The data source takes both the filter and the caller's token from these report
            // parameters.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetLocalLcfImpostoRegraAutoriza is a private instance method, so the test finds it
            // and calls it by reflection, passing the processing report.
            var method = typeof(ManutencaoRegraImpostoDataSource).GetMethod("GetLocalLcfImpostoRegraAutoriza", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LcfImpostoRegraAutoriza>)method.Invoke(new ManutencaoRegraImpostoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual(new[] { _rejeitada }, rows.Select(r => r.IdLcfImpostoRegraAutoriza).ToArray());
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps any error of the invoked method in TargetInvocationException.
                // Rethrowing the inner exception makes the test fail with the data source's own
                // exception.
                throw e.InnerException;
            }
        }
    }
}

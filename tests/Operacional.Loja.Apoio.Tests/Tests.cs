/*
 * Tests the module's screens against the seeded rows in three ways. Controller actions are called
 * over HTTP through Get, domain services are built in-process from a Basic header and called
 * directly or by reflection, and report data sources are called through their non-public loaders.
 * Values reduces each result to trimmed strings of one field, so most cases only check that the
 * expected value is present. Other tests save change sets to check validation, the start-date rule
 * and rollback, and export to Excel or report XML through the shared Exports helpers. Rows that a
 * test adds are deleted in a finally block, so row counts stay as seeded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV.Reports;
using Beltaro.Tests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using BV = Beltaro.Operacional.Loja.Apoio.BV;

namespace Operacional.Loja.Apoio.Tests
{
    /// <summary>The module's controllers over HTTP, its domain services and report data sources in-process, as ana (tenant 1).</summary>
    [TestFixture]
    public class Tests
    {
        /// <summary>
        /// Prefixes the module's controller name to the path and calls as the login that has the
        /// module permission. A status other than 200 fails the test, with the body as the message.
        /// An object body yields its value member, and any other body is returned unchanged.
        /// </summary>
        static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaApoio" + path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = JToken.Parse(body);
                return rows is JObject ? rows["value"] : rows;
            }
        }

        /// <summary>
        /// Turns each row, whether an entity or a JSON token, into a JObject and reads one field as
        /// a string. A missing or null field becomes an empty string, and the result is trimmed. A
        /// number turns into its text, so an IdTabPreco of 1 compares as "1".
        /// </summary>
        static IEnumerable<string> Values(IEnumerable rows, string field) =>
            rows.Cast<object>().Select(r => JObject.FromObject(r)).Select(r => ((string)r[field] ?? "").Trim());

        /// <summary>
        /// Each case names a controller action relative to the module prefix, one field of the
        /// seeded row and the text that field must hold. OData actions and NoAssociations actions
        /// of the same screen are both covered.
        /// </summary>
        [TestCase("AdmCartaoVinculo/GetLjvAdmCartaoTarifaNoAssociations", "DescAdmCartao", "Cartao Visa")]
        [TestCase("AdministradoraCartao/GetLjvAdmCartaoNoAssociations", "DescAdmCartao", "Cartao Visa")]
        [TestCase("AdministradoraCartaoOData/LjvAdmCartao", "CodAdmCartao", "VISA")]
        [TestCase("AgrupamentoLoja/GetLjvLojaAgrupamentoNoAssociations", "DescLojaAgrupamento", "Agrupamento Centro")]
        [TestCase("AgrupamentoLojaOData/LjvLojaAgrupamento", "DescLojaAgrupamento", "Agrupamento Centro")]
        [TestCase("CondicaoPagamentoOData/LjvCondicaoPagamento", "DescCondicaoPgto", "Venda 10x")]
        [TestCase("CondicaoPagtoCompraPorCondicao/GetLnfCondicaoPagamentoNoAssociations", "DescCondicaoPgto", "Compra 30 dias")]
        [TestCase("CondicaoPagtoCompraPorCondicaoOData/LnfCondicaoPagamento", "CodigoCondPagto", "C30")]
        [TestCase("ConsultaCondicaoPagamentoLoja/GetLnfCondicaoPagamentoFiltroNoAssociations", "CodLoja", "L100")]
        [TestCase("ConsultaCondicaoPagamentoLojaOData/LnfCondicaoPagamentoFiltro", "CodLoja", "L100")]
        [TestCase("Ecf/GetLjvEcfNoAssociations", "NumeroSerie", "ECF001")]
        [TestCase("EcfOData/LjvEcf", "Modelo", "MP4000")]
        [TestCase("FormaPagamentoGE/GetLjvCondicaoPagamentoLimiteLojaNoAssociations", "CodLoja", "L100")]
        [TestCase("FormaPagamentoGEOData/LjvCondicaoPagamentoLimiteLoja", "CodLoja", "L100")]
        [TestCase("MotivoCancelamentoAtendimentoOData/LjvMotivoCancelamento", "DescMotivoCancelamento", "Desistencia")]
        [TestCase("MotivoDevolucaoOData/LjvMotivoDevolucao", "DescMotivoDevolucao", "Defeito")]
        [TestCase("OperacaoVendaOData/LjvOperacaoVenda", "IdTabPreco", "1")]
        [TestCase("OperacaoVendaGE/GetLjvOperacaoVendaLojaNoAssociations", "CodLoja", "L100")]
        [TestCase("OperacaoVendaGEOData/LjvOperacaoVendaLoja", "CodLoja", "L100")]
        [TestCase("PafEcf/GetLjvIdPafEcfNoAssociations", "NomeComercial", "PAF Loja")]
        [TestCase("PafEcfOData/LjvIdPafEcf", "LaudoPafEcf", "L1")]
        [TestCase("ProgramaFidelidade/GetLjvFidelidadeProgramaNoAssociations", "DescFidelidadePrograma", "Fidelidade Ouro")]
        [TestCase("ProgramaFidelidadeOData/LjvFidelidadePrograma", "DescFidelidadePrograma", "Fidelidade Ouro")]
        [TestCase("TipoLancamentoCaixa/GetLjvLancamentoTipoNoAssociations", "DescLancamento", "Sangria")]
        public void ControllerServesTheInsertedRow(string path, string field, string expected)
        {
            Assert.That(Values(Get(path), field), Does.Contain(expected));
        }

        /// <summary>
        /// Each case names a domain service, an entity whose entity-search query the service
        /// exposes, and a field of the seeded row. TipoLancamentoCaixa is checked for both its
        /// entry types and their store rows.
        /// </summary>
        [TestCase(typeof(BV.AdministradoraCartao.AdministradoraCartaoDomainService), "LjvAdmCartaoTarifa", "CodLoja", "L100")]
        [TestCase(typeof(BV.AgrupamentoLoja.AgrupamentoLojaDomainService), "LjvLojaAgrupamento", "DescLojaAgrupamento", "Agrupamento Centro")]
        [TestCase(typeof(BV.CadastroCondicaoPagamentoCompra.CadastroCondicaoPagamentoCompraDomainService), "LnfCondicaoPagamentoFiltro", "CodLoja", "L100")]
        [TestCase(typeof(BV.CondicaoPagamento.CondicaoPagamentoDomainService), "LjvCondicaoPagamentoLimiteLoja", "CodLoja", "L100")]
        [TestCase(typeof(BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService), "LnfCondicaoPagamento", "DescCondicaoPgto", "Compra 30 dias")]
        [TestCase(typeof(BV.MotivoCancelamentoAtendimento.MotivoCancelamentoAtendimentoDomainService), "LjvMotivoCancelamento", "DescMotivoCancelamento", "Desistencia")]
        [TestCase(typeof(BV.OperacaoVenda.OperacaoVendaDomainService), "LjvOperacaoVendaLoja", "CodLoja", "L100")]
        [TestCase(typeof(BV.PafEcf.PafEcfDomainService), "LjvIdPafEcf", "ShRazaoSocial", "Software House")]
        [TestCase(typeof(BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService), "LjvLancamentoTipo", "DescNaoFiscal", "SANGRIA")]
        [TestCase(typeof(BV.TipoLancamentoCaixa.TipoLancamentoCaixaDomainService), "LjvLancamentoTipoLoja", "CodLoja", "L100")]
        public void DomainServiceQueriesTheInsertedRow(Type serviceType, string entity, string field, string expected)
        {
            // The service is built from the Basic header dictionary, as the direct constructions
            // below are.
            var service = Activator.CreateInstance(serviceType, Program.Headers());
            // The method is looked up by name together with its exact (string, string) signature,
            // and gets the same null and empty-string arguments that the direct calls in this
            // class pass.
            var rows = (IEnumerable)serviceType.GetMethod("Get" + entity + "ByEntitySearchNoAssociations", new[] { typeof(string), typeof(string) }).Invoke(service, new object[] { null, "" });

            Assert.That(Values(rows, field), Does.Contain(expected));
        }

        [TestCase(typeof(PafEcfDataSource), "GetLocalLjvIdPafEcf", "NomeComercial", "PAF Loja")]
        [TestCase(typeof(ProgramaFidelidadeDataSource), "GetLocalLjvFidelidadePrograma", "DescFidelidadePrograma", "Fidelidade Ouro")]
        [TestCase(typeof(TipoLancamentoCaixaDataSource), "GetLocalLjvLancamentoTipo", "DescLancamento", "Sangria")]
        public void ReportDataSourceFeedsTheReport(Type dataSource, string member, string field, string expected)
        {
            // The report definition gives the loader an empty JqueryExpression and the caller's
            // Basic header as AuthorizationToken. The processing report that wraps it is the only
            // argument passed to the non-public instance loader.
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var rows = (IEnumerable)dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(dataSource), new object[] { report });

            Assert.That(Values(rows, field), Does.Contain(expected));
        }

        [Test]
        public void ProgramaFidelidadeLoadsTheMessagesOfItsProgram()
        {
            var service = new BV.ProgramaFidelidade.ProgramaFidelidadeDomainService(Program.Headers());
            // The loyalty program inserted by the setup is picked out by the key that Program
            // stored.
            var programa = service.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(null, "").ToList().Single(p => p.IdFidelidadePrograma == Program.ProgramaId);

            // FillDetails loads the detail lists through the given service. The program should
            // then list exactly its one seeded message.
            programa.FillDetails(service);

            Assert.AreEqual(new[] { "Ganhe pontos" }, programa.LjvFidelidadeProgramaMensagemList.Select(m => m.Mensagem).ToArray());
        }

        [Test]
        public void OperacaoVendaGEServesTheStoresOfTheSalesOperationOnItsOwnType()
        {
            var rows = new BV.OperacaoVendaGE.OperacaoVendaGEDomainService(Program.Headers()).GetLjvOperacaoVendaLojaNoAssociations().ToList();

            // Exactly one row is expected, the setup's store row with limit 15, because tests that
            // add rows here delete them again.
            Assert.AreEqual(new decimal?[] { 15 }, rows.Select(r => r.LimiteDesconto).ToArray());
        }

        /// <summary>
        /// The economic-group sales operation screen's metadata names its store rows, and their Excel export
        /// lists the searched rows of the caller's tenant (a row of the same tenant under the limit and one of tenant 2 left out).
        /// </summary>
        [Test]
        public void OperacaoVendaGEExportsTheSearchedStoresWithTheScreensMetadata()
        {
            using (var db = new BeltaroOperacional())
            {
                // Adds a tenant 1 row with limit 5 and a tenant 2 row with limit 35 to the same
                // store. The search LimiteDesconto >= 10 leaves out the first row and the tenant
                // filter must leave out the second, so only the seeded row with 15 remains.
                foreach (var tenant in new[] { 1, 2 })
                    db.LJV_OPERACAO_VENDA_LOJA.Add(new LJV_OPERACAO_VENDA_LOJA { ID_BELTARO = tenant, ID_GPECON = 1, ID_OPERACAO_VENDA = db.LJV_OPERACAO_VENDA.First().ID_OPERACAO_VENDA, ID_LOJA = Program.LojaId, LIMITE_DESCONTO = tenant == 1 ? 5 : 35 });
                db.SaveChanges();
            }
            try
            {
                // The metadata of the LjvOperacaoVendaLoja entity must list LimiteDesconto among
                // its properties.
                var metadata = Get("OperacaoVendaGE/GetMetaData?entityName=LjvOperacaoVendaLoja").Single();
                // The arguments are a search filter, a title and a caption map. The title becomes
                // the first sheet row. CodLoja gets the caption given here, while LimiteDesconto,
                // given an empty caption, appears as % Limite de Desconto. The value 15 is written
                // as 15,00.
                var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOperacionalLojaApoioOperacaoVendaGE/GetLjvOperacaoVendaLojaToExcel", "ana", "pw1", "[{\"Field\":\"LimiteDesconto\",\"Operator\":\">=\",\"Value\":10}]", "Limite >= 10", "{\"CodLoja\":\"Loja\",\"LimiteDesconto\":\"\"}"));

                Assert.That(metadata["Properties"].Select(p => (string)p["Name"]), Does.Contain("LimiteDesconto"));
                Assert.AreEqual(new[] { "Limite >= 10", "Loja|% Limite de Desconto", "L100|15,00" }, rows.Select(r => string.Join("|", r)).ToArray());
            }
            finally
            {
                // Deletes only by the two limits added above, so the seeded row with 15 stays.
                using (var db = new BeltaroOperacional())
                    db.Database.ExecuteSqlCommand("DELETE FROM LJV_OPERACAO_VENDA_LOJA WHERE LIMITE_DESCONTO IN (5, 35)");
            }
        }

        /// <summary>The ECFs' report: the module's reports assembly feeds it the searched ECFs of the caller's tenant (ECF003 of the same tenant and tenant 2's ECF002 left out).</summary>
        [Test]
        public void EcfReportListsTheSearchedEcfs()
        {
            // The search is NumeroSerie in ECF001 and ECF002, and only NumeroSerie is listed. The
            // expected rows come back as the module's LjvEcf entities.
            var rows = Exports.ReportRows(Program.Host, "BeltaroOperacionalLojaApoioEcf/GetLjvEcfToReportXml", "ana", "pw1", "Ecfs", "[{\"Field\":\"NumeroSerie\",\"Operator\":\"in\",\"Value\":[\"ECF001\",\"ECF002\"]}]", "", "{\"NumeroSerie\":\"\"}", "", "false");

            Assert.AreEqual(new[] { "ECF001" }, rows.Cast<BV.Ecf.LjvEcf>().Select(r => r.NumeroSerie).ToArray());
        }

        /// <summary>
        /// With 0 days ahead the start is today, which the rule refuses as not later. With 2 days
        /// ahead the filter passes that rule and fails when it is sent to Ensemble.
        /// </summary>
        [TestCase(0, "A data de vigência inicial deve ser maior que a data de hoje")]
        [TestCase(2, "Erro no envio do filtro(Ensemble) O serviço Ensemble não está disponível")]
        public void AStoreFilterOfAPurchaseConditionNeedsALaterStartAndIsUndoneWhenEnsembleDoesNotReceiveIt(int daysAhead, string message)
        {
            var service = new BV.CondicaoPagtoCompraPorCondicao.CondicaoPagtoCompraPorCondicaoDomainService(Program.Headers());
            // The setup's only purchase condition, C30, is the one expected here.
            var condicao = service.GetLnfCondicaoPagamentoByEntitySearchNoAssociations(null, "").ToList().Single();
            var filtro = new BV.CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro { IdCondicaoPagamento = condicao.IdCondicaoPagamento, IdLoja = Program.LojaId, CodLoja = "L100", IdDocumentoTipo = 1, DataAtivar = DateTime.Today.AddDays(daysAhead) };

            // The change set updates the condition, with itself as the original, and inserts a
            // store filter at index 1.
            var error = Assert.Catch<Exception>(() => service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, condicao, condicao, DomainOperation.Update), new ChangeSetEntry(1, filtro, null, DomainOperation.Insert) }));

            StringAssert.StartsWith(message, error.Message);
            // In both cases the filter table still holds only the seeded row, so the refused
            // insert left nothing behind.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1, db.LNF_CONDICAO_PAGAMENTO_FILTRO.Count());
        }

        [Test]
        public void AgrupamentoLojaServesTheGroupingTypesThatTheModuleTakesFromTheModel()
        {
            // The answer maps each value of LX_LOJA_TIPO_AGRUPAMENTO to its label, and the label
            // under key 2 is checked.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaApoioAgrupamentoLoja/GetDomainValues?domainName=LX_LOJA_TIPO_AGRUPAMENTO", "ana", "pw1"))
                Assert.AreEqual("Agrupamento Comercial", (string)JObject.Parse(response.Content.ReadAsStringAsync().Result)["2"]);
        }

        [Test]
        public void AgrupamentoLojaRefusesAGroupingWithoutDescriptionAndSavesNothing()
        {
            // Only the grouping type is set, and the description is left empty.
            var agrupamento = new BV.AgrupamentoLoja.LjvLojaAgrupamento { LxLojaTipoAgrupamento = 1 };

            var error = Assert.Throws<DomainException>(() => Save(new BV.AgrupamentoLoja.AgrupamentoLojaDomainService(Program.Headers()), agrupamento));

            StringAssert.Contains("Validation failed", error.Message);

            // A count of 1 means only the seeded grouping exists, so the refused insert saved
            // nothing.
            using (var db = new BeltaroOperacional())
                Assert.AreEqual(1, db.LJV_LOJA_AGRUPAMENTO.Count());
        }

        /// <summary>
        /// Two cases use the login that lacks the module permission, and one uses a wrong password.
        /// Either refusal status is accepted.
        /// </summary>
        [TestCase("AgrupamentoLoja/GetLjvLojaAgrupamentoNoAssociations", "rui", "pw2")]
        [TestCase("ProgramaFidelidade/GetLjvFidelidadeProgramaNoAssociations", "rui", "pw2")]
        [TestCase("AgrupamentoLoja/GetLjvLojaAgrupamentoNoAssociations", "ana", "wrong")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroOperacionalLojaApoio" + path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermission()
        {
            // This is the in-process form of the refusal: the service is built with the
            // credentials of the login that lacks the module permission.
            var service = new BV.PafEcf.PafEcfDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<DomainException>(() => service.GetLjvIdPafEcfNoAssociations().ToList());
        }

        /// <summary>
        /// Taking the service as dynamic lets any domain service type be passed. It saves one
        /// insert entry at index 0 with no original, and the service is disposed afterwards.
        /// </summary>
        static void Save(dynamic service, object entity)
        {
            using (service)
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, entity, null, DomainOperation.Insert) });
        }
    }
}

/*
 * Exercises the CadastroBase controllers over HTTP through Program.Host and Program.Get. List
 * actions and OData feeds must contain known rows, and an entity search must narrow the list to
 * one series. Breeze save bundles must store terms and instalments, which are then read back with
 * a BeltaroAdministrativo context or through the list action. The tests also check the domain
 * list, the template download and the refusal of a caller without permission. Rows saved here are
 * not removed, so tests that look them up by code rely on those codes being absent beforehand.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.CadastroBase.Tests
{
    /// <summary>The module's Web API and OData controllers, served by the running program as ana.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Each case pairs an action or feed path with a property, plus one value that at least one
        /// served row must hold. Most screens appear once as a Web API action and once as an OData
        /// feed.
        /// </summary>
        [TestCase("BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerie", "DescSerie", "Serie Um")]
        [TestCase("BeltaroAdmCadastroBaseSerieOData/MvdDocumentoSerie", "DescSerie", "Serie Dois")]
        [TestCase("BeltaroAdmCadastroBaseSerieFilial/GetTbcFilial", "NomeFilialSerie", "Filial Centro")]
        [TestCase("BeltaroAdmCadastroBaseSerieFilialOData/MvdDocumentoSerieFilial", "CodSerie", "1")]
        [TestCase("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltro", "DescOperacaoFinalidade", "Venda para revenda")]
        [TestCase("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoOData/TbcGrupoEconomico", "DescGrupoEconomico", "Grupo Um")]
        [TestCase("BeltaroAdmCadastroBaseFiltroOperacaoFinalidade/GetLnfOperacaoFiltroWNoAssociations", "DescDocumentoTipo", "Nota fiscal")]
        [TestCase("BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeOData/LnfOperacaoFiltroW", "DescDocumentoTipo", "Nota fiscal")]
        [TestCase("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracao/GetTcsSistemaIntegracao", "DescSistemaIntegracao", "ERP externo")]
        [TestCase("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoOData/TcsSistemaIntegracao", "CodSistemaIntegracao", "ERP")]
        [TestCase("BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetLnfCondicaoPagamento", "DescCondicaoPgto", "Trinta dias")]
        [TestCase("BeltaroAdmCadastroBaseCondicaoPagamentoAdmOData/LnfCondicaoPagamentoParcela", "SiglaDocumentoTipoParcela", "NFE")]
        [TestCase("BeltaroAdmCadastroBaseRegraImpostoLocal/GetLcfImpostoRegra", "DescImpostoRegra", "ICMS venda")]
        [TestCase("BeltaroAdmCadastroBaseRegraImpostoLocalOData/LcfImpostoRegraAutoriza", "LxTipoAceiteName", "Aprovada")]
        [TestCase("BeltaroAdmCadastroBaseRegraImpostoLocalImportacao/GetLcfImpostoRegra", "CodImposto", "ICMS")]
        [TestCase("BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoOData/LcfImpostoRegra", "CodImposto", "ICMS")]
        public void ControllerServesTheInsertedRows(string path, string field, string expected)
        {
            var rows = Program.Get(path);

            // Trim ignores surrounding spaces in the served value, and Does.Contain lets other
            // rows come back too.
            Assert.That(rows.Select(r => ((string)r[field]).Trim()), Does.Contain(expected));
        }

        [Test]
        public void SearchOnTheSeriesReturnsOnlyTheMatchingSeries()
        {
            // jEntitySearch is a URL-escaped JSON array of Field and Value clauses. Asking for
            // CodSerie 2 must leave Serie Um out.
            var search = System.Uri.EscapeDataString("[{\"Field\":\"CodSerie\",\"Value\":\"2\"}]");
            var rows = Program.Get("BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerieByEntitySearch?jEntitySearch=" + search);

            Assert.AreEqual(new[] { "Serie Dois" }, rows.Select(r => (string)r["DescSerie"]).ToArray());
        }

        [Test]
        public void CondicaoPagamentoAdmSavesANewTermWithItsInstalmentUnderTheNewKey()
        {
            // Negative keys are temporary. The instalment's IdCondicaoPagamento of -1 points at
            // the term in the same bundle, and the test then expects the stored instalment under
            // the term's real key.
            var bundle = new JObject
            {
                ["entities"] = new JArray(
                    Added(new JObject { ["IdCondicaoPagamento"] = -1, ["CodigoCondPagto"] = "60D", ["DescCondicaoPgto"] = "Sessenta dias", ["LxTipoCondPagto"] = 2, ["LxCondPagtoStatus"] = 1, ["IdDocumentoTipo"] = 1, ["IdDocumentoTipo1"] = 1 }, "LnfCondicaoPagamento"),
                    Added(new JObject { ["IdCondicaoPagamentoParcela"] = -2, ["IdCondicaoPagamento"] = -1, ["IdDocumentoTipoParcela"] = 1, ["Parcela"] = 1, ["DiasParcela"] = 60, ["PorcParcela"] = 100 }, "LnfCondicaoPagamentoParcela")),
                ["saveOptions"] = new JObject()
            };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroAdministrativo())
            {
                var term = db.LNF_CONDICAO_PAGAMENTO.ToList().Single(c => c.CODIGO_COND_PAGTO == "60D");
                // Matching on the term's stored key shows that the temporary -1 was replaced in
                // the child row too.
                var instalment = db.LNF_CONDICAO_PAGAMENTO_PARCELA.ToList().Single(p => p.ID_CONDICAO_PAGAMENTO == term.ID_CONDICAO_PAGAMENTO);
                Assert.AreEqual(60, instalment.DIAS_PARCELA);
                // The bundle sends no IdBeltaro, so this value comes from the server side of the
                // save.
                Assert.AreEqual(1, term.ID_BELTARO);
            }
        }

        [Test]
        public void CondicaoPagamentoAdmListsASavedTermWithItsDocumentTypes()
        {
            // The two document type ids differ, 1 and 2, so the assertions below catch
            // descriptions swapped between IdDocumentoTipo1 and IdDocumentoTipo.
            var bundle = new JObject
            {
                ["entities"] = new JArray(Added(new JObject { ["IdCondicaoPagamento"] = -1, ["CodigoCondPagto"] = "90D", ["DescCondicaoPgto"] = "Noventa dias", ["LxTipoCondPagto"] = 2, ["LxCondPagtoStatus"] = 1, ["IdDocumentoTipo1"] = 1, ["IdDocumentoTipo"] = 2 }, "LnfCondicaoPagamento")),
                ["saveOptions"] = new JObject()
            };
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);

            // Read back through the list action instead of the database, so the two descriptions
            // come from the action's own lookup.
            var term = Program.Get("BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetLnfCondicaoPagamento").Single(r => (string)r["CodigoCondPagto"] == "90D");
            Assert.AreEqual("Nota fiscal", (string)term["DescDocumentoTipo1"]);
            Assert.AreEqual("Duplicata", (string)term["DescDocumentoTipo"]);
        }

        private static JObject Added(JObject entity, string type)
        {
            // The type name is qualified with :# and the CondicaoPagamentoAdm namespace, the form
            // Breeze uses for entity type names. Both save tests post to that screen.
            entity["entityAspect"] = new JObject { ["entityTypeName"] = type + ":#Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm", ["entityState"] = "Added", ["originalValuesMap"] = new JObject() };
            return entity;
        }

        [Test]
        public void DomainListsThatTheViewsNameAreServed()
        {
            // Domain names go in one comma-separated parameter, and each returned string has the
            // form NAME#label.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseRegraImpostoLocal/GetDomainsInfo?domainNames=LX_TIPO_OPERACAO,LX_SITUACAO_REGRA,LX_INCIDENCIA,LX_INDICADOR_PRESENCA", "ana", "pw1"))
            {
                var infos = JArray.Parse(response.Content.ReadAsStringAsync().Result).Select(i => (string)i).ToList();
                Assert.That(infos, Has.Some.EndsWith("#Saida de Nota Fiscal"));
                // Taking the part before # and comparing with AreEquivalent requires each
                // requested domain to appear and no other domain to come back.
                CollectionAssert.AreEquivalent(new[] { "LX_TIPO_OPERACAO", "LX_SITUACAO_REGRA", "LX_INCIDENCIA", "LX_INDICADOR_PRESENCA" }, infos.Select(i => i.Split('#')[0]).Distinct());
            }
        }

        [Test]
        public void TemplateReportZipsTheScreensTemplateAndRefusesAnyOtherFileOfTheSite()
        {
            // Writes a placeholder template into the running site's App_Data so the request below
            // has a real file to package.
            System.IO.File.WriteAllText(System.IO.Path.Combine(Program.Host.Root, "App_Data", "CondicaoPagamento.trdx"), "<Report />");
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetTemplateReport?reportPath=App_Data/CondicaoPagamento.trdx", "ana", "pw1"))
            {
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
                // The body is a JSON string holding Base64. Once decoded, it must open as a zip
                // archive whose entries include the template's file name.
                var package = new System.IO.Compression.ZipArchive(new System.IO.MemoryStream(System.Convert.FromBase64String((string)JToken.Parse(response.Content.ReadAsStringAsync().Result))));
                Assert.That(package.Entries.Select(e => e.Name), Does.Contain("CondicaoPagamento.trdx"));
            }

            // Web.config lies at the site root, outside App_Data. The request must fail, and its
            // body must not contain the text connectionString.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseCondicaoPagamentoAdm/GetTemplateReport?reportPath=Web.config", "ana", "pw1"))
            {
                Assert.AreNotEqual(HttpStatusCode.OK, response.StatusCode);
                Assert.That(response.Content.ReadAsStringAsync().Result, Does.Not.Contain("connectionString"));
            }
        }

        [Test]
        public void ACallerWithoutPermissionOnTheModuleIsRefused()
        {
            // Sends rui's credentials instead of ana's, and the request must be refused with 401.
            using (var response = Program.Host.Send(HttpMethod.Get, "BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerie", "rui", "pw2"))
                Assert.AreEqual(HttpStatusCode.Unauthorized, response.StatusCode);
        }
    }
}

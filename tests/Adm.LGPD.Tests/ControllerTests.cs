/*
 * Drives the module's Web API controllers through the running program host. Each test seeds its
 * rows straight into the LGPD and operational databases, then checks HTTP statuses, JSON bodies or
 * the stored rows. Send wraps every request in Basic credentials, ana's by default, and Ok also
 * asserts a 200 status. One tenant, created once for the fixture, is shared by the purpose insert
 * and the tenant update tests.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Beltaro.LGPD.BM;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.LGPD.Tests
{
    /// <summary>The module's Web API controllers, served by the running program, on rows each test inserts.</summary>
    [TestFixture]
    public class ControllerTests
    {
        /// <summary>
        /// Generated key of the tenant row made in Tenant, set before any test runs.
        /// </summary>
        private static int tenant;

        private static (HttpStatusCode, JToken) Send(HttpMethod method, string path, string json = null, string user = "ana", string password = "pw1")
        {
            using (var response = Program.Host.Send(method, path, user, password, json == null ? null : new StringContent(json, Encoding.UTF8, "application/json")))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                // Only bodies starting with { or [, or exactly true, are parsed as JSON. Empty and
                // other bodies come back as a plain string value, so a text error message never
                // makes parsing throw.
                return (response.StatusCode, body.Length == 0 || !(body.StartsWith("{") || body.StartsWith("[") || body == "true") ? body : JToken.Parse(body));
            }
        }

        private static JToken Ok(HttpMethod method, string path, string json = null)
        {
            var (status, body) = Send(method, path, json);
            Assert.AreEqual(HttpStatusCode.OK, status, body.ToString());
            return body;
        }

        [OneTimeSetUp]
        public void Tenant()
        {
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                var row = new LJV_ZENRATIX_TENANT { DESC_TENANT = "Tenant LGPD", URL_BASE = "", USUARIO = "", SENHA = "", CLIENT_ID = "antigo" };
                db.LJV_ZENRATIX_TENANT.Add(row);
                db.SaveChanges();
                // ID_TENANT is only filled by SaveChanges, so the key is read after it.
                tenant = row.ID_TENANT;
            }
        }

        [Test]
        public void GestaoFinalidadesInsertsAPurposeAndListsItByCodeWithItsTenant()
        {
            // Status false inserts an inactive purpose, and the action must answer the JSON value
            // true.
            Assert.AreEqual(true, (bool)Ok(HttpMethod.Post, "BeltaroAdmLgpdGestaoFinalidades/InserirFinalidade",
                "{\"Codigo\":\"MKT1\",\"Descricao\":\"Marketing\",\"IdTenant\":" + tenant + ",\"SistemaOrigem\":" + Sistema.UX + ",\"Status\":false}"));

            var row = Ok(HttpMethod.Get, "BeltaroAdmLgpdGestaoFinalidades/ListarFinalidades?codigo=MKT1&descricao=&dataAtualizacaoInicial=&dataAtualizacaoFinal=&ativo=").Single();

            // The listing shows labels, not stored values: false status becomes Inativo,
            // Sistema.UX becomes UX, and the tenant key becomes the tenant's description.
            Assert.AreEqual(new[] { "Marketing", "Inativo", "UX", "Tenant LGPD" }, new[] { (string)row["Descricao"], (string)row["Status"], (string)row["Sistema"], (string)row["Tenant"] });
            // With ativo=true the inactive purpose drops out, so the same search gives an empty
            // array.
            Assert.IsEmpty(Ok(HttpMethod.Get, "BeltaroAdmLgpdGestaoFinalidades/ListarFinalidades?codigo=MKT1&descricao=&dataAtualizacaoInicial=&dataAtualizacaoFinal=&ativo=true"));
        }

        [Test]
        public void GestaoFinalidadesDeletesAPurposeAndAnswersWhenItIsNotFound()
        {
            long id;
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                var row = new LPD_FINALIDADE { ID_BELTARO = 1, CODIGO = "DEL1", DESCRICAO = "Apagar", DATA_ATUALIZACAO = DateTime.Now, LX_SISTEMA_ORIGEM = Sistema.UX };
                db.LPD_FINALIDADE.Add(row);
                db.SaveChanges();
                id = row.ID_FINALIDADE;
            }

            var deleted = Ok(HttpMethod.Post, "BeltaroAdmLgpdGestaoFinalidades/ExcluirFinalidade?idFinalidade=" + id);
            // Deleting the same key a second time still answers 200 but reports the missing row in
            // its message.
            var again = Ok(HttpMethod.Post, "BeltaroAdmLgpdGestaoFinalidades/ExcluirFinalidade?idFinalidade=" + id);

            Assert.AreEqual(true, (bool)deleted["sucesso"], deleted.ToString());
            Assert.AreEqual("Registro não encontrado", (string)again["mensagem"]);
        }

        [Test]
        public void GestaoLGPDSearchesTheRequestsByStatus()
        {
            int done;
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // Seeds two requests with status 3 and 4 on the same day. Searching status 3
                // between 1 and 2 May 2021 must return only the first, and no other status 3
                // request may fall in that range.
                var rows = new[] { 3, 4 }.Select(s => new LPD_SOLICITACAO { ID_BELTARO = 1, STATUS = s, DATA_HORA_CRIACAO = new DateTime(2021, 5, 1), MENSAGEM = "lgpd" + s }).ToArray();
                db.LPD_SOLICITACAO.AddRange(rows);
                db.SaveChanges();
                done = rows[0].ID_SOLICITACAO;
            }

            var found = Ok(HttpMethod.Get, "BeltaroAdmLgpdGestaoLGPD/PesquisarSolicitacao?statusSolicitacao=3&dataInicio=2021-05-01&dataFim=2021-05-02");

            Assert.AreEqual(new[] { done }, found.Select(r => (int)r["ID_SOLICITACAO"]).ToArray());
        }

        [Test]
        public void GestaoLGPDFindsAWholesaleOnlyCustomerByItsDocument()
        {
            using (var db = new BeltaroOperacional(Program.Headers()))
            {
                // Add returns the tracked entity, and SaveChanges fills its ID_PFJ, which is then
                // reused as the wholesale customer's key.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "AT1", RAZAO_SOCIAL_NOME_COMPLETO = "Atacado Sul Ltda", CNPJ_CPF = "11222333000144", EMAIL = "sul@atacado.com" });
                db.SaveChanges();
                db.TBC_CLIENTE_ATACADO.Add(new TBC_CLIENTE_ATACADO { ID_BELTARO = 1, ID_CLIENTE_ATACADO = pfj.ID_PFJ, DT_VENCTO_SENHA_WEB = DateTime.Today });
                db.SaveChanges();
            }

            // The CNPJ is sent formatted but stored as bare digits, so the search must match both
            // forms.
            var row = Ok(HttpMethod.Get, "BeltaroAdmLgpdGestaoLGPD/PesquisarCadastro?tipoCampo=1&valor=11.222.333/0001-44")["Cadastro"];

            Assert.AreEqual(new[] { "Atacado Sul Ltda", "Cliente Atacado" }, new[] { (string)row["Nome"], (string)row["Cadastros"] }, row.ToString());
        }

        [Test]
        public void GestaoSolicitacoesListsTheActivePurposesOfTheCallersTenant()
        {
            using (var db = new BeltaroLGPD())
            {
                // Inside this loop, tenant is the tuple element, not the static field; it becomes
                // ID_BELTARO, and ana belongs to 1.
                foreach (var (tenant, codigo, inativo) in new[] { (1, "ATV1", false), (1, "INA1", true), (2, "ATV2", false) })
                    db.LPD_FINALIDADE.Add(new LPD_FINALIDADE { ID_BELTARO = tenant, CODIGO = codigo, DESCRICAO = codigo, INATIVO = inativo, DATA_ATUALIZACAO = DateTime.Now, LX_SISTEMA_ORIGEM = Sistema.UX });
                db.SaveChanges();
            }

            var codes = Ok(HttpMethod.Get, "BeltaroAdmLgpdGestaoSolicitacoes/ConsultarFinalidadeCadastrada").Select(r => (string)r["CODIGO"]).ToArray();

            // Only the active purpose of ana's ID_BELTARO may appear: neither the inactive one nor
            // the one of ID_BELTARO 2.
            Assert.That(codes, Has.Member("ATV1").And.No.Member("INA1").And.No.Member("ATV2"));
        }

        [Test]
        public void GestaoSolicitacoesUpdatesTheTenantsClientIdAndRefusesAnUnknownTenant()
        {
            // Send is used directly because neither call is expected to answer 200.
            var (status, _) = Send(HttpMethod.Put, "BeltaroAdmLgpdGestaoSolicitacoes/AtualizarTenant?tenantId=" + tenant + "&clientId=novo");
            var (unknown, message) = Send(HttpMethod.Put, "BeltaroAdmLgpdGestaoSolicitacoes/AtualizarTenant?tenantId=999999&clientId=x");

            // A successful update answers 204, and the new CLIENT_ID is read back from the
            // database.
            Assert.AreEqual(HttpStatusCode.NoContent, status);
            using (var db = new BeltaroOperacional())
                Assert.AreEqual("novo", db.LJV_ZENRATIX_TENANT.Single(t => t.ID_TENANT == tenant).CLIENT_ID);
            Assert.AreEqual(HttpStatusCode.BadRequest, unknown);
            StringAssert.Contains("Tenant não encontrado", message.ToString());
        }

        [TestCase(1, "Inativa")]
        [TestCase(0, "Ativa")]
        public void ManutencaoRegraLgpdServesTheRulesOfTheAskedStatus(int status, string expected)
        {
            using (var db = new BeltaroLGPD(Program.Headers()))
            {
                // Both test cases share this table, so the two rules are seeded only when it is
                // empty. The exact-list assertion below also needs no other rules there.
                if (!db.LPD_REGRAS.Any())
                {
                    db.LPD_REGRAS.Add(new LPD_REGRAS { NOME_REGRA = "Ativa", VALOR = 5, INATIVO = false });
                    db.LPD_REGRAS.Add(new LPD_REGRAS { NOME_REGRA = "Inativa", VALOR = 9, INATIVO = true });
                    db.SaveChanges();
                }
            }

            var rules = Ok(HttpMethod.Get, "BeltaroAdmLgpdManutencaoRegraLgpd/ObterRegras?idRegra=0&statusRegra=" + status);

            Assert.AreEqual(new[] { expected }, rules.Select(r => (string)r["NOME_REGRA"]).ToArray());
        }

        [Test]
        public void ManutencaoRegraLgpdAnswersNotFoundForAnUnknownRule()
        {
            // A rule key with no row answers 404 rather than an empty list.
            Assert.AreEqual(HttpStatusCode.NotFound, Send(HttpMethod.Get, "BeltaroAdmLgpdManutencaoRegraLgpd/ObterRegras?idRegra=999999&statusRegra=2").Item1);
        }

        [Test]
        public void GestaoSolicitacoesChangesASettingAndRefusesCallersWithoutTheExecutePermission()
        {
            const string setting = "{\"IdGrupo\":7,\"Sigla\":\"PRAZO\",\"Valor\":\"30\"}";
            Assert.AreEqual(HttpStatusCode.Unauthorized, Send(HttpMethod.Post, "BeltaroAdmLgpdGestaoSolicitacoes/AlterarConfiguracao", setting, "rui", "pw2").Item1);
            Assert.AreEqual(HttpStatusCode.Unauthorized, Send(HttpMethod.Post, "BeltaroAdmLgpdGestaoSolicitacoes/ProcessaAtualizacaoCliente?requestId=1", "{}", "rui", "pw2").Item1);
            // Shows that rui's refused call stored no setting for group 7.
            using (var db = new BeltaroLGPD(Program.Headers()))
                Assert.IsFalse(db.LPD_CONFIGURACAO.Any(c => c.ID_GRUPO == 7));

            Ok(HttpMethod.Post, "BeltaroAdmLgpdGestaoSolicitacoes/AlterarConfiguracao", setting);

            using (var db = new BeltaroLGPD(Program.Headers()))
                Assert.AreEqual("30", db.LPD_CONFIGURACAO.Single(c => c.ID_GRUPO == 7 && c.SIGLA == "PRAZO").VALOR);
        }

        [TestCase("BeltaroAdmLgpdGestaoFinalidades/ListarFinalidadesPai", "leo", "pw3")]
        [TestCase("BeltaroAdmLgpdGestaoLGPD/PesquisarSolicitacao", "rui", "pw2")]
        [TestCase("BeltaroAdmLgpdManutencaoRegraLgpd/ObterRegras?idRegra=0&statusRegra=2", "rui", "pw2")]
        public void ActionsAreRefusedToCallersWithoutTheExecutePermission(string path, string user, string password)
        {
            // leo holds Query and Select on the module yet still gets 401, so these actions need
            // more than query rights.
            Assert.AreEqual(HttpStatusCode.Unauthorized, Send(HttpMethod.Get, path, null, user, password).Item1);
        }
    }
}

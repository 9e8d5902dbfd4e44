/*
 * Checks the module's four screens both over HTTP through the shared host and in-process through
 * domain services built with Program.Headers, all against rows the assembly setup seeded. HTTP
 * tests go through Get, which fails on any status but 200 and parses JSON, and Row, which picks
 * one row by a field's value. Permission tests use rui's login or a wrong password. Save tests
 * insert through the tenant registration service and read the table back with a fresh context. The
 * sync log tests rely on tenant 2's log and the product load being excluded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix;
using ConfiguracaoTenantDomainService = Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.ConfiguracaoTenantDomainService;
using Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;
using Beltaro.Tests;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Integracao.Zenratix.Tests
{
    /// <summary>The module's controllers over HTTP and its domain services in-process, as ana (tenant 1).</summary>
    [TestFixture]
    public class Tests
    {
        static JToken Get(string path)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, "ana", "pw1"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                return JToken.Parse(body);
            }
        }

        /// <summary>
        /// Reads a bare array or an OData "value" wrapper; Single throws on zero or several
        /// matches, so seeded names must be unique.
        /// </summary>
        static JToken Row(JToken rows, string field, string value) => (rows is JObject ? rows["value"] : rows).Single(r => (string)r[field] == value);

        [Test]
        public void CadastroTenantZenratixListsTheTenantsWithTheirEconomicGroup()
        {
            var row = Row(Get("BeltaroOplIntegracaoZenratixCadastroTenantZenratix/GetLjvZenratixTenantNoAssociations"), "DescTenant", "Matriz Sul");

            // The group name comes through the tenant's ID_GPECON 1, which matches the group
            // seeded in setup.
            Assert.AreEqual("Grupo Sul", (string)row["DescGrupoEconomico"]);
        }

        [Test]
        public void ConfiguracaoTenantFeedGivesEachTenantItsSuperior()
        {
            var row = Row(Get("BeltaroOplIntegracaoZenratixConfiguracaoTenantOData/LjvZenratixTenant"), "DescTenant", "Filial Porto");

            // The child's superior must be the generated id of the parent saved first in setup.
            Assert.AreEqual(Program.MatrizId, (int)row["IdTenantSuperior"]);
        }

        [Test]
        public void TenantZenratixFeedListsTheTenantWithItsConnectionConfigurationAndUser()
        {
            var row = Row(Get("BeltaroOplIntegracaoZenratixTenantZenratixOData/LjvZenratixTenantMain"), "DescTenant", "Main Sul");

            // The four values come from four separately seeded rows linked by the main tenant's
            // ids, so one join failing shows as a null in its position.
            Assert.AreEqual(new[] { "Conexao Sul", "Config Diaria", "api-sul", "Loja" }, new[] { (string)row["DescConexao"], (string)row["DescConfig"], (string)row["UsuarioTenant"], (string)row["DescType"] });
        }

        [Test]
        public void IntegracaoZenratixOffersOnlyTheActiveStoresThatHaveSales()
        {
            var stores = Get("BeltaroOplIntegracaoZenratixIntegracaoZenratix/Stores");

            // L2 has no sale and L3 is inactive, so only L1's label is expected.
            Assert.AreEqual(new[] { "Loja Venda" }, stores.Select(s => (string)s["label"]).ToArray());
        }

        [TestCase("BeltaroOplIntegracaoZenratixCadastroTenantZenratix/GetLjvZenratixTenantNoAssociations", "rui", "pw2")]
        [TestCase("BeltaroOplIntegracaoZenratixIntegracaoZenratix/Stores", "rui", "pw2")]
        [TestCase("BeltaroOplIntegracaoZenratixIntegracaoZenratix/Stores", "ana", "wrong")]
        public void ControllersRefuseACallerWithoutValidCredentialsOrPermission(string path, string user, string password)
        {
            // Either refusal code passes, for a wrong password and for a missing permission alike.
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
                Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized).Or.EqualTo(HttpStatusCode.Forbidden));
        }

        [Test]
        public void CadastroTenantZenratixSavesANewTenant()
        {
            // The tenant has no id set, so the change set's Insert entry creates a new row.
            Save(NewTenant("Tenant Novo", "usuario-novo"));

            using (var db = new BeltaroOperacional())
                Assert.AreEqual("usuario-novo", db.LJV_ZENRATIX_TENANT.Single(t => t.DESC_TENANT == "Tenant Novo").USUARIO);
        }

        [Test]
        public void CadastroTenantZenratixRefusesATooLongUserAndSavesNothing()
        {
            // 201 characters, one past the 200 limit the message is expected to name.
            var error = Assert.Throws<System.ComponentModel.DataAnnotations.ValidationException>(() => Save(NewTenant("Tenant Longo", new string('x', 201))));

            StringAssert.Contains("200", error.Message);

            // After the exception no row with this name may exist, so nothing was half saved.
            using (var db = new BeltaroOperacional())
                Assert.IsFalse(db.LJV_ZENRATIX_TENANT.Any(t => t.DESC_TENANT == "Tenant Longo"));
        }

        [Test]
        public void ConfiguracaoTenantCountsTheTenantsThatTheSearchSelects()
        {
            // A search is built as Field, Operator, Value expressions in that order, then
            // serialized into the string the counting query takes.
            var search = new EntitySearch("LjvZenratixTenant");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "DescTenant"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, "Filial Porto"));

            var count = new ConfiguracaoTenantDomainService(Program.Headers()).GetLjvZenratixTenantCounting(SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search }));

            // Only the child tenant has this name, so the count is 1.
            Assert.AreEqual(1, count);
        }

        [Test]
        public void TenantZenratixListsTheTenantsOfTheMainTable()
        {
            var rows = new TenantZenratixDomainService(Program.Headers()).GetLjvZenratixTenantMainNoAssociations().ToList();

            Assert.AreEqual(new[] { "Main Sul" }, rows.Select(r => r.DescTenant).ToArray());
        }

        /// <summary>rui has no right on Opl.Integracao.Zenratix: the tenant configuration query, called directly on a service that has passed no check yet, refuses him.</summary>
        [Test]
        public void TenantZenratixRefusesTheConfigurationToAUserWithoutTheRights()
        {
            Assert.Throws<DomainException>(() => new TenantZenratixDomainService(Program.Headers("rui", "pw2")).GetLjvZenratixTenantConfig());
        }

        [Test]
        public void IntegracaoZenratixListsTheCallersSyncLogsOnly()
        {
            // No filter is applied: both tenant 1 logs come back, the sale and the product load,
            // while tenant 2's sale is left out.
            var rows = new IntegracaoZenratixDomainService(Program.Headers()).GetLjvCargaZenratixSyncLogNoAssociations().ToList();

            Assert.AreEqual(new[] { "carga-1", "carga-3" }, rows.Select(r => r.CargaId).ToArray());
        }

        /// <summary>
        /// A JSON filter on CARGA_TYPE equal to "Sale", which leaves out the product load.
        /// </summary>
        const string Sales = "[{\"Field\":\"LJV_CARGA_ZENRATIX_SYNC_LOG.CARGA_TYPE\",\"Operator\":\"==\",\"Value\":\"Sale\"}]";

        [Test]
        public void IntegracaoZenratixExcelExportGivesTheCallersSyncLogsThatTheSearchSelects()
        {
            // The last argument maps CargaId to the "Carga" column header; after the first row is
            // skipped, the header row and each data row hold a single cell.
            var rows = Exports.ExcelRows(Exports.Post(Program.Host, "BeltaroOplIntegracaoZenratixIntegracaoZenratix/GetLjvCargaZenratixSyncLogToExcel", "ana", "pw1", Sales, "Tipo = Sale", "{\"CargaId\":\"Carga\"}"));

            Assert.AreEqual(new[] { "Carga", "carga-1" }, rows.Skip(1).Select(r => r.Single()).ToArray(), "the product load and tenant 2's sale are left out");
        }

        [Test]
        public void IntegracaoZenratixReportDataSourceGivesTheCallersSyncLogsThatTheSearchSelects()
        {
            var rows = Exports.ReportRows(Program.Host, "BeltaroOplIntegracaoZenratixIntegracaoZenratix/GetLjvCargaZenratixSyncLogToReportXml", "ana", "pw1", "Cargas", Sales, "Tipo = Sale", "", "{\"CargaId\":\"Carga\"}", "false");

            // Report rows are typed entities, so they are cast before their ids are read.
            Assert.AreEqual(new[] { "carga-1" }, rows.Cast<LjvCargaZenratixSyncLog>().Select(r => r.CargaId).ToArray());
        }

        [Test]
        public void AQueryIsRefusedToACallerWithoutPermission()
        {
            var service = new CadastroTenantZenratixDomainService(Program.Headers("rui", "pw2"));

            // ToList inside the lambda forces a deferred query to run within Assert.Throws.
            Assert.Throws<DomainException>(() => service.GetLjvZenratixTenantNoAssociations().ToList());
        }

        /// <summary>
        /// A new tenant with no id and type 1; the user name is the field the length test varies.
        /// </summary>
        static LjvZenratixTenant NewTenant(string desc, string usuario) =>
            new LjvZenratixTenant { DescTenant = desc, LxTenantType = 1, UrlBase = "https://zen.example", Usuario = usuario, Senha = "s" };

        static void Save(LjvZenratixTenant tenant)
        {
            // The whole change set is one Insert entry with change set id 0 and no original
            // entity.
            using (var service = new CadastroTenantZenratixDomainService(Program.Headers()))
                service.SaveEntities(new List<ChangeSetEntry> { new ChangeSetEntry(0, tenant, null, DomainOperation.Insert) });
        }
    }
}

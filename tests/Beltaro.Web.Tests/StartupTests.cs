/*
 * Checks the web host's startup in two ways: composing the exported route-registrar modules and
 * routing their embedded files, and starting the whole site. TestModule is an exported registrar
 * with Order 2 metadata. It joins the composition alongside the production modules and supplies a
 * known page the test can open by key and route.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using Beltaro.Tests;
using NUnit.Framework;

namespace Beltaro.Web.Tests
{
    /// <summary>A module of the tests, exporting the file www/index.html embedded in this assembly.</summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 2)]
    [ExportMetadata("ModuleName", "test-module")]
    [ExportMetadata("ModuleId", "test")]
    [ExportMetadata("ShellVersion", "6.0.0.0")]
    public class TestModule : IRouteRegistrar
    {
        /// <summary>
        /// Resources are read from this assembly with "~" as root. The first test looks its page up
        /// under "~/test-module/www/index.html".
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName) => AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
    }

    [TestFixture]
    public class StartupTests
    {
        /// <summary>
        /// These production module names must all appear among the composed modules. The check is a
        /// subset check, so other modules may be composed as well.
        /// </summary>
        private static readonly string[] ModuleNames =
        {
            "beltaro-adm-apoio-federado-bv-spaservices", "beltaro-adm-cadastrobase-bv-spaservices", "beltaro-adm-fin-consulta-bv-spaservices",
            "beltaro-adm-lgpd-bv-spaservices", "beltaro-adm-nf-bv-spaservices", "beltaro-adm-regra-federado-bv-spaservices",
            "beltaro-alratix-estoque-consulta-bv-spaservices", "beltaro-alratix-integracao-zenratix-bv-spaservices", "beltaro-cadastrobase-bv-spaservices",
            "beltaro-operacional-artigopreco-bv-spaservices", "beltaro-operacional-cadastrobase-bv-spaservices",
            "beltaro-operacional-compra-bv-spaservices", "beltaro-operacional-estoque-bv-spaservices",
            "beltaro-operacional-estoque-calculo-bv-spaservices", "beltaro-operacional-loja-apoio-bv-spaservices",
            "beltaro-operacional-loja-caixa-bv-spaservices", "beltaro-operacional-pedidoloja-bv-spaservices",
            "beltaro-opl-artigo-bv-spaservices", "beltaro-opl-estoque-inventario-bv-spaservices",
        };

        [Test]
        public void StartComposesEveryRegistrarUnderItsModuleNameAndRoutesItsFiles()
        {
            var routes = new RouteCollection();
            // Configure gets a fresh HTTP configuration, an empty route collection and the test
            // directory as root. Afterwards Startup.Modules holds the composed registrars with
            // their files.
            Startup.Configure(new HttpConfiguration(), routes, TestContext.CurrentContext.TestDirectory);

            var names = Startup.Modules.Select(m => m.Metadata.ModuleName).ToList();
            CollectionAssert.IsSubsetOf(ModuleNames, names);
            // Equal counts before and after Distinct mean no module name was composed twice.
            Assert.AreEqual(names.Count, names.Distinct().Count());
            Assert.AreEqual("test-module", names.Last(), "modules come in their declared order");

            // The file key is the module-name prefix plus the resource path, and Open yields its
            // content stream.
            var file = Startup.Modules.Last().Files["~/test-module/www/index.html"];
            using (var reader = new StreamReader(file.Open()))
                StringAssert.Contains("module page", reader.ReadToEnd());
            // The route URL is the same key without the leading "~/".
            Assert.IsTrue(routes.OfType<Route>().Any(r => r.Url == "test-module/www/index.html"));
        }

        [Test]
        public void StartCommandServesTheSiteAndCreatesTheDatabases()
        {
            // Requesting a page that does not exist gives a 404. A 404 shows the application
            // started and answered through its routing, rather than failing before it could reply.
            using (var host = SiteHost.Start())
            using (var response = host.Client.GetAsync("no-such-page").Result)
            {
                Assert.AreEqual(HttpStatusCode.NotFound, response.StatusCode, "the application started and routed the request");
                // Starting the site also creates the operational database file under the host
                // root's App_Data.
                Assert.IsTrue(File.Exists(Path.Combine(host.Root, "App_Data", "BeltaroOperacional.db")));
            }
        }
    }
}

/*
 * Seeds one inventory export of the branch with four items and checks it through the domain
 * service, the OData feed and the report data source. The OneTimeSetUp method inserts the user the
 * export names, then the export, then its items. It keeps the generated export id in a static
 * field that the tests use to find that export.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The inventory export screen: its service, its feed and its report data source, on one export of the branch with four
    /// items (one to be processed, two processed, one with an error).
    /// </summary>
    [TestFixture]
    public class ExportacaoInventarioDomeTests
    {
        /// <summary>
        /// Set once by Insert before any test runs; the feed and report tests pick this export's
        /// row by it.
        /// </summary>
        private static long _idInventario;

        [OneTimeSetUp]
        public void Insert()
        {
            using (var db = new BeltaroOperacional())
            {
                // User 501 is inserted so that the export's ID_USUARIO resolves to the name the
                // first test expects.
                db.TCS_USUARIO.Add(new TCS_USUARIO { ID_BELTARO = 1, ID_USUARIO = 501, UID_USUARIO = Guid.NewGuid(), NOME_USUARIO = "Ana Lima" });
                var inventario = db.STK_INVENTARIO_DOME.Add(new STK_INVENTARIO_DOME { ID_BELTARO = 1, ID_CONTRATO = 9, DATA_CADASTRO = Program.Day, DATA_INVENTARIO = Program.Day, ID_FILIAL_PFJ = Program.IdFilial, LX_STATUS_INVENTARIO = 1, ID_USUARIO = 501, OBS = "Contagem maio" });
                // The export is saved before its items because they need its generated id.
                db.SaveChanges();
                _idInventario = inventario.ID_STK_INVENTARIO_DOME;
                // The first test expects these four statuses to show up as Total 4 and as 1, 2 and
                // 1 in the Processar, Processado and Erro counters.
                foreach (byte status in new byte[] { 0, 2, 2, 3 })
                    db.STK_INVENTARIO_DOME_ITEM.Add(new STK_INVENTARIO_DOME_ITEM { ID_BELTARO = 1, ID_STK_INVENTARIO_DOME = _idInventario, ID_SKU = Program.IdSku, QTDE = 1, VALOR_UNITARIO = 10, LX_STATUS_INVENTARIO = status });
                db.SaveChanges();
            }
        }

        [Test]
        public void TheExportCountsItsItemsByStatusAndFillsThem()
        {
            var service = new ExportacaoInventarioDomeDomainService(Program.Headers());

            var inventario = service.GetStkInventarioDomeByKey(_idInventario);

            // The counters and the branch and user names are already on the export read by key,
            // before FillDetails is called.
            Assert.AreEqual((4, 1, 2, 1, 0), (inventario.Total, inventario.Processar, inventario.Processado, inventario.Erro, inventario.Processamento));
            Assert.AreEqual(("Filial Centro", "Ana Lima"), (inventario.NomeFilial.Trim(), inventario.NomeUsuario));
            inventario.FillDetails(service);
            // All four items are for S1, so the distinct codes collapse to one while the item
            // count stays at 4.
            Assert.AreEqual(new[] { "S1" }, inventario.StkInventarioDomeItemList.Select(i => i.CodSku.Trim()).Distinct().ToArray());
            Assert.AreEqual(4, inventario.StkInventarioDomeItemList.Count());
        }

        [Test]
        public void TheServiceRefusesACallerWithoutPermission()
        {
            var service = new ExportacaoInventarioDomeDomainService(Program.Headers("rui", "pw2"));

            // ToList enumerates the query so a refusal raised while reading is caught too.
            Assert.Throws<DomainException>(() => service.GetStkInventarioDome().ToList());
        }

        [Test]
        public void TheFeedServesTheExportWithItsCounters()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaExportacaoInventarioDomeOData/StkInventarioDome"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var row = ((JArray)JObject.Parse(body)["value"]).Single(r => (long)r["IdStkInventarioDome"] == _idInventario);
                // The feed carries the counters as well: Total 4 and Processado 2 for this export.
                Assert.AreEqual((4, 2), ((int)row["Total"], (int)row["Processado"]));
            }
        }

        [Test]
        public void TheDataSourceFeedsTheReportWithTheFilteredExports()
        {
            var definition = new Telerik.Reporting.Report();
            // The report carries an empty search expression and the default caller's authorization
            // header value as parameters for the data source.
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            // The filter on Obs keeps only the export inserted by Insert.
            definition.Filters.Add(new Telerik.Reporting.Filter("=Fields.Obs", Telerik.Reporting.FilterOperator.Equal, "Contagem maio"));
            var report = new Telerik.Reporting.Processing.Report(definition, null);

            // GetLocalStkInventarioDome is a non-public instance method, so it is invoked by
            // reflection with the processing report built from the definition.
            var rows = ((IEnumerable)typeof(ExportacaoInventarioDomeDataSource).GetMethod("GetLocalStkInventarioDome", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new ExportacaoInventarioDomeDataSource(), new object[] { report })).Cast<StkInventarioDome>().ToList();

            Assert.AreEqual(new[] { _idInventario }, rows.Select(r => r.IdStkInventarioDome).ToArray());
        }
    }
}

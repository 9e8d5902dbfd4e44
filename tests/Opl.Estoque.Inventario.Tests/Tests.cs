using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Beltaro.Operacional.BM;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>The module's controllers (over HTTP as ana), domain services and report data sources (in-process) on the inserted inventories.</summary>
    [TestFixture]
    public class Tests
    {
        private const string P = "BeltaroOplEstoqueInventario";

        private static string Get(string path, string user = "ana", string password = "pw1", HttpStatusCode expected = HttpStatusCode.OK)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, body);
                return body;
            }
        }

        [TestCase("DefinicaoInventario/GetStkRomaneioAjusteNoAssociations", "Inventario Geral")]
        [TestCase("ConsultaInventario/GetStkRomaneioAjusteNoAssociations", "Inventario Geral")]
        [TestCase("IndicadoresInventario/GetStkRomaneioAjusteNoAssociations", "[")]
        [TestCase("InventarioAjuste/GetStkRomaneioNoAssociations", "Inventario Ajuste")]
        [TestCase("InventarioAjusteItens/GetStkColetaNoAssociations", "Coleta 1")]
        [TestCase("ColetaInventario/GetStkColetaNoAssociations", "Coleta 1")]
        [TestCase("ColetaInventarioItem/GetStkColetaItensNoAssociations", "A1-P")]
        [TestCase("InventarioConsulta/GetStkInventarioSetorNoAssociations", "Setor A")]
        [TestCase("InventarioSelecaoColetas/GetStkRomaneioNoAssociations", "Inventario Geral")]
        [TestCase("Inventario/GetTbcFilialNoAssociations", "\"IdFilialPfj\":10")]
        public void ControllerServesTheInsertedRows(string path, string expected)
        {
            StringAssert.Contains(expected, Get(P + path));
        }

        [TestCase("DefinicaoInventarioOData/StkRomaneioAjuste", "Inventario Geral")]
        [TestCase("IndicadoresInventarioOData/StkRomaneioAjuste", "value")]
        [TestCase("InventarioAjusteOData/StkRomaneio", "Inventario Ajuste")]
        [TestCase("InventarioAjusteItensOData/StkColeta", "Coleta 1")]
        [TestCase("ColetaInventarioOData/StkColeta", "Coleta 1")]
        [TestCase("ColetaInventarioItemOData/StkColetaItens", "A1-P")]
        [TestCase("InventarioConsultaOData/StkInventarioSetor", "Setor A")]
        [TestCase("InventarioSelecaoColetasOData/StkRomaneio", "Inventario Geral")]
        [TestCase("InventarioOData/TbcFilial", "\"IdFilialPfj\":10")]
        public void FeedServesTheInsertedRows(string path, string expected)
        {
            StringAssert.Contains(expected, Get(P + path));
        }

        [TestCase("ColetaInventario.ColetaInventarioDomainService", "GetStkColetaByEntitySearchNoAssociations", "DescColeta", "Coleta 1")]
        [TestCase("ColetaInventarioItem.ColetaInventarioItemDomainService", "GetStkColetaItensByEntitySearchNoAssociations", "CodSku", "A1-P")]
        [TestCase("ConsultaInventario.ConsultaInventarioDomainService", "GetStkRomaneioAjusteByEntitySearchNoAssociations", "DescInventario", "Inventario Geral")]
        [TestCase("ConsultaSKUInventariado.ConsultaSKUInventariadoDomainService", "GetStkRomaneioAjusteItemByEntitySearchNoAssociations", "CodSku", "A1-P")]
        [TestCase("IndicadoresInventario.IndicadoresInventarioDomainService", "GetStkRomaneioAjusteByEntitySearchNoAssociations", null, null)]
        [TestCase("InventarioAjuste.InventarioAjusteDomainService", "GetStkRomaneioByEntitySearchNoAssociations", "DescInventario", "Inventario Ajuste")]
        [TestCase("InventarioAjusteItens.InventarioAjusteItensDomainService", "GetStkColetaByEntitySearchNoAssociations", "DescColeta", "Coleta 1")]
        [TestCase("InventarioConsulta.InventarioConsultaDomainService", "GetStkInventarioSetorByEntitySearchNoAssociations", "DescSetor", "Setor A")]
        [TestCase("InventarioSelecaoColetas.InventarioSelecaoColetasDomainService", "GetStkRomaneioByEntitySearchNoAssociations", "DescInventario", "Inventario Geral")]
        public void DomainServiceQueriesTheInsertedRows(string service, string method, string field, string expected)
        {
            var type = typeof(Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario).Assembly.GetType("Beltaro.Opl.Estoque.Inventario.BV." + service, true);
            var instance = Activator.CreateInstance(type, Program.Headers());
            type.GetProperty("IsSecure").SetValue(instance, true);
            var m = type.GetMethods().First(x => x.Name == method);
            var rows = ((IEnumerable)m.Invoke(instance, m.GetParameters().Select(p => p.ParameterType == typeof(string) ? (object)"" : null).ToArray())).Cast<object>().ToList();
            if (field != null)
                Assert.That(rows.Select(r => (r.GetType().GetProperty(field).GetValue(r) as string ?? "").Trim()), Does.Contain(expected));
        }

        [TestCase(typeof(Beltaro.Opl.Estoque.Inventario.BV.Reports.DefinicaoInventarioDataSource), "GetLocalStkRomaneioAjuste", "DescInventario", "Inventario Geral")]
        [TestCase(typeof(Beltaro.Opl.Estoque.Inventario.BV.Reports.ConsultaSKUInventariadoDataSource), "GetLocalStkRomaneioAjusteItem", "CodSku", "A1-P")]
        public void ReportDataSourceFetchesTheRowsOfTheReportFilter(Type dataSource, string member, string field, string expected)
        {
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = "" });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            definition.Filters.Add(new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, expected));
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            var rows = ((IEnumerable)method.Invoke(Activator.CreateInstance(dataSource), new object[] { report })).Cast<object>().ToList();
            Assert.That(rows.Select(r => ((string)r.GetType().GetProperty(field).GetValue(r)).Trim()), Does.Contain(expected));
        }

        [Test]
        public void RealizarAjusteLoadsTheBalanceAndMovesTheDifferenceCountedOutOfTheDeposit()
        {
            Get(P + "DefinicaoInventario/RealizarAjuste?idStkRomaneio=" + Program.IdAjuste, expected: HttpStatusCode.NoContent);

            using (var db = new BeltaroOperacional())
            {
                var item = db.STK_ROMANEIO_ITEM.Single(i => i.ID_STK_ROMANEIO == Program.IdAjuste);
                var ajuste = db.STK_ROMANEIO_AJUSTE.Single(a => a.ID_STK_ROMANEIO == Program.IdAjuste);
                Assert.AreEqual(10m, db.STK_ROMANEIO_AJUSTE_ITEM.Single(i => i.ID_STK_ROMANEIO_AJUSTE == Program.IdAjuste).QTDE_SALDO, "the deposit's balance");
                Assert.AreEqual(new object[] { 3m, -1, Program.IdDeposito }, new object[] { item.QTDE_ROMANEIO_ITEM, item.LX_FATOR_STK_MOV_QTDE, item.ID_STK_DEPOSITO }, "counted 7 of 10");
                Assert.IsTrue(ajuste.INDICA_AJUSTADO);
            }
        }

        [TestCase("DefinicaoInventario/GetStkRomaneioAjusteNoAssociations", "rui", "pw2")]
        [TestCase("DefinicaoInventarioOData/StkRomaneioAjuste", "ana", "wrong")]
        public void ARequestWithoutTheModulesPermissionIsRefused(string path, string user, string password)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, P + path, user, password))
                Assert.That((int)response.StatusCode, Is.EqualTo(401).Or.EqualTo(403), response.Content.ReadAsStringAsync().Result);
        }
    }
}

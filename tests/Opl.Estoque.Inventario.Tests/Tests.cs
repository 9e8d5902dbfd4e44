/*
 * Exercises the inventory module against the rows inserted by the assembly setup. Controller and
 * OData routes are called over HTTP as the module user. Domain services and report data sources
 * are called in-process through reflection. Further tests cover an adjustment that writes entry
 * and exit slips, Excel and report exports, paged logs, a lookup display name, and refusals for
 * callers without the permission. Get is the shared HTTP helper: it fails the test on an
 * unexpected status and returns the body. Tests that add rows save them in their own context
 * before calling the host, so each request sees them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Beltaro.Operacional.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Opl.Estoque.Inventario.Tests
{
    /// <summary>The module's controllers (over HTTP as ana), domain services and report data sources (in-process) on the inserted inventories.</summary>
    [TestFixture]
    public class Tests
    {
        /// <summary>
        /// Route prefix shared by every controller and OData path in this module.
        /// </summary>
        private const string P = "BeltaroOplEstoqueInventario";

        /// <summary>
        /// The body is read before the status assertion so a failure message shows what the server
        /// answered.
        /// </summary>
        private static string Get(string path, string user = "ana", string password = "pw1", HttpStatusCode expected = HttpStatusCode.OK)
        {
            using (var response = Program.Host.Send(HttpMethod.Get, path, user, password))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(expected, response.StatusCode, body);
                return body;
            }
        }

        /// <summary>
        /// The expected text is a substring of the raw JSON. Rows from other fixtures may also be
        /// present. The indicators route is only checked for returning an array.
        /// </summary>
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

        /// <summary>
        /// OData paths name the entity set after the controller. The indicators feed is only
        /// checked for its "value" envelope.
        /// </summary>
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
            // Resolves the service by full name from the assembly holding DefinicaoInventario.
            // Passing true makes GetType throw on a wrong name instead of returning null.
            var type = typeof(Beltaro.Opl.Estoque.Inventario.BV.Rules.DefinicaoInventario).Assembly.GetType("Beltaro.Opl.Estoque.Inventario.BV." + service, true);
            // Each service takes the header dictionary in its constructor. IsSecure is looked up
            // by name and set to true before the query.
            var instance = Activator.CreateInstance(type, Program.Headers());
            type.GetProperty("IsSecure").SetValue(instance, true);
            // The first public method with the given name is taken, so overloads are not told
            // apart.
            var m = type.GetMethods().First(x => x.Name == method);
            // Each string parameter gets an empty string and each other parameter gets null. The
            // result is enumerated into a list before checking.
            var rows = ((IEnumerable)m.Invoke(instance, m.GetParameters().Select(p => p.ParameterType == typeof(string) ? (object)"" : null).ToArray())).Cast<object>().ToList();
            // With a null field (the indicators case), the test only checks that the call
            // completes without throwing.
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
            // Same setup as Fetch in the Consulta tests, except the filter expression has a space
            // after the equals sign.
            definition.Filters.Add(new Telerik.Reporting.Filter("= Fields." + field, Telerik.Reporting.FilterOperator.Equal, expected));
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = dataSource.GetMethod(member, BindingFlags.NonPublic | BindingFlags.Instance);
            // Unlike Fetch, a failing data source surfaces here as a TargetInvocationException.
            var rows = ((IEnumerable)method.Invoke(Activator.CreateInstance(dataSource), new object[] { report })).Cast<object>().ToList();
            Assert.That(rows.Select(r => ((string)r.GetType().GetProperty(field).GetValue(r)).Trim()), Does.Contain(expected));
        }

        [Test]
        public void RealizarAjusteAndGerarRomaneioNFAjusteWriteTheEntryAndExitSlipsOfTheDifferencesAtTheirCost()
        {
            long id;
            int idSku2;
            using (var db = new BeltaroOperacional())
            {
                // A separate branch, deposit and slip 701 keep this adjustment apart from the
                // shared inventories and their balances.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F30", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Norte Ltda", CNPJ_CPF = "30111222000130", INDICA_FILIAL = true });
                var sku2 = db.PRD_SKU_PRODUTO.Add(new PRD_SKU_PRODUTO { ID_BELTARO = 1, COD_SKU = "A1-M", DESC_SKU = "Camisa M", ID_ARTIGO = db.PRD_SKU_PRODUTO.Single(s => s.ID_SKU == Program.IdSku).ID_ARTIGO, INDICA_SKU_VENDA = true });
                // Purposes 2 and 3 match the entry and exit parameters the host was started with.
                // The exit purpose has factors of -1.
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 2, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Entrada de inventario", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = 3, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Saida de inventario", LX_FATOR_STK_MOV_QTDE = -1, LX_FATOR_STK_MOV_VALOR = -1, LX_TIPO_OPERACAO = 1, LX_PROPRIEDADE_STK = 1, LX_TIPO_NF_RELACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.SaveChanges();
                idSku2 = sku2.ID_SKU;
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "F30", NOME_FILIAL = "Filial Norte" });
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, COD_DEPOSITO = "D30", DESC_DEPOSITO = "Deposito Norte", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 701, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_LOJA = 30, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 2, LX_STATUS_DOCUMENTO = 1 });
                db.SaveChanges();
                id = romaneio.ID_STK_ROMANEIO;
                db.STK_ROMANEIO_AJUSTE.Add(new STK_ROMANEIO_AJUSTE { ID_BELTARO = 1, ID_STK_ROMANEIO = id, LX_TIPO_AJUSTE = 1, DESC_INVENTARIO = "Inventario Norte", NOME_RESPONSAVEL = "Ana", NUMERO_CONTAGENS = 1, LX_METODO_RECONTAGEM = 1, LX_STATUS_INVENTARIO = 3, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO });
                // Each tuple holds a SKU, count, balance, cost and imported cost. The first SKU is
                // counted 14 over 10, giving an entry of 4 at cost 2.50, or 10. The second is
                // counted 2 over 5, giving an exit of 3. It has no cost, so the imported 3.00
                // gives 9.
                foreach (var (sku, contagem, saldo, custo, importado) in new[] { (Program.IdSku, 14m, 10m, (decimal?)2.5m, 9m), (idSku2, 2m, 5m, null, 3m) })
                {
                    db.STK_ROMANEIO_AJUSTE_ITEM.Add(new STK_ROMANEIO_AJUSTE_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO_AJUSTE = id, ID_SKU = sku, QTDE_CONTAGEM = contagem, VALOR_CUSTO = custo, VALOR_CUSTO_IMPORTADO = importado });
                    db.STK_SALDO_SKU.Add(new STK_SALDO_SKU { ID_BELTARO = 1, ID_SKU = sku, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, QTDE_ESTOQUE = saldo });
                }
                db.SaveChanges();
            }

            // The adjustment is applied first through a GET answering 204. Slip generation is then
            // posted, and its response text must contain the success phrase.
            Get(P + "DefinicaoInventario/RealizarAjuste?idStkRomaneio=" + id, expected: HttpStatusCode.NoContent);
            using (var response = Program.Host.Send(HttpMethod.Post, P + "DefinicaoInventario/GerarRomaneioNFAjuste?idStkRomaneio=" + id, "ana", "pw1"))
                StringAssert.Contains("gerado com sucesso", response.Content.ReadAsStringAsync().Result);

            using (var db = new BeltaroOperacional())
            {
                // After generation, the header refers to the entry and exit slips. Single requires
                // each slip to have exactly one item.
                var ajuste = db.STK_ROMANEIO_AJUSTE.Single(a => a.ID_STK_ROMANEIO == id);
                // Each slip is projected to its document type, purpose, SKU, quantity, quantity
                // factor and value, in the order of the expected arrays.
                var slips = new[] { ajuste.ID_STK_ROMANEIO_ENTRADA, ajuste.ID_STK_ROMANEIO_SAIDA }.Select(s => new { r = db.STK_ROMANEIO.Single(x => x.ID_STK_ROMANEIO == s), i = db.STK_ROMANEIO_ITEM.Single(x => x.ID_STK_ROMANEIO == s) })
                    .Select(s => new object[] { s.r.ID_DOCUMENTO_TIPO, s.r.ID_OPERACAO_FINALIDADE, s.i.ID_SKU, s.i.QTDE_ROMANEIO_ITEM, s.i.LX_FATOR_STK_MOV_QTDE, s.i.VALOR_ROMANEIO_ITEM });
                Assert.AreEqual(new[] { new object[] { (short)1006, 2, Program.IdSku, 4m, 1, 10m }, new object[] { (short)2004, 3, idSku2, 3m, -1, 9m } }, slips.ToArray(), "the entry slip of the SKU counted 14 of 10 at cost 2.50, the exit slip of the one counted 2 of 5 at imported cost 3.00");
                Assert.IsTrue(ajuste.INDICA_AJUSTADO);
            }
        }

        /// <summary>
        /// Entity-search JSON selecting collections by description. Both tenants have one named
        /// "Coleta Dupla".
        /// </summary>
        private const string ColetaDupla = "[{\"Field\":\"DescColeta\",\"Value\":\"Coleta Dupla\"}]";

        [Test]
        public void InventarioAjusteItensExcelExportListsTheItemsOfTheCallersCollection()
        {
            // The column spec maps CodSku to the header SKU and QtdeColetada to Qtde. The first
            // row of the workbook is therefore SKU, Qtde.
            var rows = Beltaro.Tests.Exports.ExcelRows(Beltaro.Tests.Exports.Post(Program.Host, P + "InventarioAjusteItens/GetStkColetaItemToExcel", "ana", "pw1", ColetaDupla, "", "[CodSku:SKU],[QtdeColetada:Qtde]"));
            Assert.AreEqual(new[] { new[] { "SKU", "Qtde" }, new[] { "A1-G", "4" }, new[] { "A1-P", "6" } }, rows, "tenant 1's two items, not tenant 2's nor Coleta 1's");
        }

        [Test]
        public void InventarioAjusteItensReportExportFeedsItsDataSourceWithTheCallersCollections()
        {
            // Report export of the "Coletas" report with the same search. The remaining arguments
            // are passed empty, with "false" last.
            var rows = Beltaro.Tests.Exports.ReportRows(Program.Host, P + "InventarioAjusteItens/GetStkColetaToReportXml", "ana", "pw1", "Coletas", ColetaDupla, "", "", "", "false");
            // 10 is 6 + 4, tenant 1's two items. Tenant 2's 9 or Coleta 1's 12 would give another
            // value.
            Assert.AreEqual(new[] { 10m }, rows.Cast<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta>().Select(c => c.QtdeContada).ToArray(), "tenant 1's Coleta Dupla, not tenant 2's nor Coleta 1");
        }

        [Test]
        public void ColetaInventarioLogsAreSearchedByTheCollectionNumberAndPagedUnderTheirCollection()
        {
            using (var db = new BeltaroOperacional())
            {
                // User 72 exists so the six log rows, all for Coleta 1's id and document number 1,
                // have a user to refer to.
                var idColeta = db.STK_COLETA.Single(c => c.ID_BELTARO == 1 && c.DESC_COLETA == "Coleta 1").ID_COLETA;
                db.TCS_USUARIO.Add(new TCS_USUARIO { ID_USUARIO = 72, UID_USUARIO = Guid.NewGuid(), NOME_USUARIO = "Ana", ID_BELTARO = 1 });
                for (var i = 0; i < 6; i++)
                    db.ADT_LOG_OCORRENCIA.Add(new ADT_LOG_OCORRENCIA { ID_BELTARO = 1, DATA_HORA_LOG = Program.Day, LX_TIPO_OCORRENCIA = 1, ID_DOCUMENTO = idColeta, CLASSE = "STK_COLETA", NUMERO_DOCUMENTO = 1, ID_USUARIO = 72, ID_FILIAL_PFJ = 10, ID_GPECON = 1 });
                db.SaveChanges();
            }
            // Searching by number alone returns an empty JSON array.
            Assert.AreEqual("[]", Get(P + "ColetaInventario/GetAdtLogOcorrenciaByEntitySearchNoAssociations?jEntitySearch=" + Uri.EscapeDataString("[{\"Field\":\"NumeroDocumento\",\"Value\":\"1\"}]")), "the number alone, without the collection's id, selects no log");
            var coleta = JArray.Parse(Get(P + "ColetaInventario/GetSampleStkColeta?details=AdtLogOcorrencia")).Single(c => (string)c["DescColeta"] == "Coleta 1");
            // Details are paged at 5, so 5 of the 6 logs come back.
            Assert.AreEqual(5, ((JArray)coleta["AdtLogOcorrenciaList"]).Count, "the first page (5) of the collection's 6 logs");
        }

        [TestCase("InventarioAjuste/GetAllLookUpStkRomaneioAjuste1")]
        [TestCase("DefinicaoInventario/GetStkRomaneioAjusteNoAssociations")]
        public void TheRecountMethodIsNamedFromTheRecountMethodList(string path)
        {
            // Both routes must carry the display name of the recount method code 1 on the first
            // inventory's row.
            var row = JArray.Parse(Get(P + path)).First(r => (string)r["DescInventario"] == "Inventario Geral");
            Assert.AreEqual("Todos os Itens do Setor", (string)row["LxMetodoRecontagemName"]);
        }

        // A query called directly on the service, not as the operation being served, still checks the caller's permission.
        [Test]
        public void InventarioSelecaoColetasRefusesADirectSectorQueryByAUserWithoutTheModulesPermission()
        {
            // Built with the Authorization header of the user who has only Adm permissions.
            var service = new Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.InventarioSelecaoColetasDomainService(Program.Headers("rui", "pw2"));

            Assert.Throws<System.ServiceModel.DomainServices.Server.DomainException>(() => service.GetStkInventarioSetorNoAssociations());
        }

        [TestCase("DefinicaoInventario/GetStkRomaneioAjusteNoAssociations", "rui", "pw2")]
        [TestCase("DefinicaoInventarioOData/StkRomaneioAjuste", "ana", "wrong")]
        public void ARequestWithoutTheModulesPermissionIsRefused(string path, string user, string password)
        {
            // Covers a user lacking the permission and a wrong password. Either 401 or 403 is
            // accepted for both cases.
            using (var response = Program.Host.Send(HttpMethod.Get, P + path, user, password))
                Assert.That((int)response.StatusCode, Is.EqualTo(401).Or.EqualTo(403), response.Content.ReadAsStringAsync().Result);
        }
    }
}

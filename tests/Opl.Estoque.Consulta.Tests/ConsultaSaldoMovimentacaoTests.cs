/*
 * Exercises the balances and movements screen against the fixture's S1 slips. It checks the
 * in-process domain service with its balance, its day-and-operation rows and its per-slip details,
 * and a per-warehouse split on one day made with a temporary second warehouse. It also checks
 * permission refusals for a user lacking the screen, the report data source and the OData balance
 * feed. Searches are passed as the serialized string that the Search helper builds. The warehouse
 * test removes its rows in a finally block, so the later tests keep seeing only the fixture's
 * slips.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV.Reports;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using SaldoMov = Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao;

namespace Opl.Estoque.Consulta.Tests
{
    /// <summary>
    /// The balances and movements screen (ConsultaSaldoMovimentacao) over the fixture's slips of S1: finalized +10 and -3 on Day,
    /// +5 the next day.
    /// </summary>
    [TestFixture]
    public class ConsultaSaldoMovimentacaoTests
    {
        /// <summary>
        /// Builds one equality condition as three expressions (field, operator, value) and
        /// serializes a one-element list, the string form the ByEntitySearch methods take as their
        /// first argument; for example, Search("StkSaldoSku", "CodSku", "S1") narrows the query to
        /// S1's balance.
        /// </summary>
        private static string Search(string entity, string field, object value)
        {
            var search = new EntitySearch(entity);
            search.Expressions.Add(new EntitySearchExpression("Field", field));
            search.Expressions.Add(new EntitySearchExpression("Operator", "=="));
            search.Expressions.Add(new EntitySearchExpression("Value", value));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
        }

        [Test]
        public void TheServiceGivesTheBalanceAndTheFinishedMovementsPerDayAndOperationWithTheirSlipItems()
        {
            var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers()) { IsSecure = true };

            var saldo = service.GetStkSaldoSkuByEntitySearchNoAssociations(Search("StkSaldoSku", "CodSku", "S1"), "").ToList().Single();
            // Sorting by year, then month, then day puts Day's row first, so tipos[0] is the row
            // filled with slip details.
            var tipos = service.GetStkRomaneioItemTipoByEntitySearchNoAssociations(Search("StkRomaneioItemTipo", "IdSku", Program.IdSku), "").ToList()
                .OrderBy(t => t.Ano).ThenBy(t => t.Mes).ThenBy(t => t.Dia).ToList();
            tipos[0].FillDetails(service);

            // Both quantity fields of the balance row are expected at 99, not the 10 - 3 + 5 = 12
            // that S1's slips add up to.
            Assert.AreEqual((99m, 99m, true, false), (saldo.QtdeSku, saldo.TotalQtde, saldo.ExibirPositivos, saldo.ExibirZerados));
            Assert.AreEqual(new[] { (Program.Day.Day, "Compra", 10m, -3m), (Program.Day.AddDays(1).Day, "Compra", 5m, 0m) },
                tipos.Select(t => (t.Dia.Value, t.DescOperacaoFinalidade, t.QtdeEntrada, t.QtdeSaida)).ToArray());
            // Day's row splits back into its slips: slip 1 brings the 10 in, and slip 2, the -3
            // exit, brings nothing in.
            Assert.AreEqual(new[] { (1, 10m), (2, 0m) }, tipos[0].StkRomaneioItemTipoDetalheList.OrderBy(d => d.NumeroRomaneio).Select(d => (d.NumeroRomaneio, d.QtdeEntrada)).ToArray());
        }

        [Test]
        public void TheDayRowsKeepTheMovementsOfTwoWarehousesOnOneDayApart()
        {
            // A second warehouse of the store takes a finalized +4 of S1 on Day, beside the fixture's +10 and -3 in D1; removed at the end.
            using (var db = new BeltaroOperacional())
            {
                var deposito = db.STK_DEPOSITO.Add(new STK_DEPOSITO { ID_BELTARO = 1, ID_FILIAL_PFJ = Program.IdFilial, ID_LOJA = Program.IdLoja, COD_DEPOSITO = "D2", DESC_DEPOSITO = "Deposito Fundos", DESC_COORDENADA_A = "", DESC_COORDENADA_B = "", DESC_COORDENADA_C = "", DESC_COORDENADA_D = "" });
                var romaneio = db.STK_ROMANEIO.Add(new STK_ROMANEIO { ID_BELTARO = 1, ID_GPECON = 1, ID_DOCUMENTO_TIPO = 1, NUMERO_ROMANEIO = 40, ID_FILIAL_PFJ = Program.IdFilial, ID_LOJA = Program.IdLoja, ID_OPERACAO_FINALIDADE = 1, DATA_ROMANEIO = Program.Day, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                // This first save generates the warehouse and slip ids that the item below refers
                // to.
                db.SaveChanges();
                var item = db.STK_ROMANEIO_ITEM.Add(new STK_ROMANEIO_ITEM { ID_BELTARO = 1, ID_STK_ROMANEIO = romaneio.ID_STK_ROMANEIO, ID_SKU = Program.IdSku, ID_STK_DEPOSITO = deposito.ID_STK_DEPOSITO, LX_FATOR_STK_MOV_QTDE = 1, QTDE_ROMANEIO_ITEM = 4, DATA_STK_MOV = Program.Day, LX_STATUS_ROMANEIO = 3 });
                db.SaveChanges();
                try
                {
                    var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers()) { IsSecure = true };

                    var dias = service.GetStkRomaneioItemDataByEntitySearchNoAssociations(Search("StkRomaneioItemData", "IdSku", Program.IdSku), "").ToList()
                        .Where(d => d.DataStkMov == Program.Day).OrderBy(d => d.IdStkDeposito).ToList();

                    // Day gives one row per warehouse rather than a merged 14 in: D1 has 10 in and
                    // -3 out, and the new warehouse has 4 in. Ordering by warehouse id puts the
                    // fixture's D1 first.
                    Assert.AreEqual(new[] { (Program.IdDeposito, 10m, -3m), (deposito.ID_STK_DEPOSITO, 4m, 0m) }, dias.Select(d => (d.IdStkDeposito, d.QtdeEntrada, d.QtdeSaida)).ToArray());
                }
                finally
                {
                    // The item is removed before its slip and warehouse, so nothing is left
                    // pointing at a removed row.
                    db.STK_ROMANEIO_ITEM.Remove(item);
                    db.STK_ROMANEIO.Remove(romaneio);
                    db.STK_DEPOSITO.Remove(deposito);
                    db.SaveChanges();
                }
            }
        }

        [Test]
        public void TheServiceRefusesAUserWithoutThePermissionOfTheScreen()
        {
            // Built with the second user's credentials and without IsSecure, unlike the services
            // that read data.
            var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers("rui", "pw2"));

            // ToList enumerates the query, so the refusal is caught whether it is raised by the
            // call or while reading.
            Assert.Throws<DomainException>(() => service.GetStkRomaneioItemTipoByEntitySearch(null, "").ToList());
        }

        /// <summary>A search called directly, not as the operation being served, still checks the screen's permission.</summary>
        [Test]
        public void TheNoAssociationsSearchCalledDirectlyRefusesAUserWithoutThePermissionOfTheScreen()
        {
            var service = new SaldoMov.ConsultaSaldoMovimentacaoDomainService(Program.Headers("rui", "pw2"));

            // There is no ToList here, so the call itself has to throw, before any enumeration.
            Assert.Throws<DomainException>(() => service.GetStkRomaneioItemTipoByEntitySearchNoAssociations(null, ""));
        }

        [Test]
        public void TheReportDataSourceFeedsTheBalances()
        {
            var rows = ReportDataSourceTests.Fetch(typeof(Beltaro.Alratix.Estoque.Consulta.BV.Reports.ConsultaSaldoMovimentacaoDataSource), "GetLocalStkSaldoSku", new Telerik.Reporting.Filter("=Fields.CodSku", Telerik.Reporting.FilterOperator.Equal, "S2"));

            // The CodSku filter on S2 leaves one balance row, expected at 7.
            Assert.AreEqual(7m, rows.Select(r => (decimal)r["QtdeSku"]).Single());
        }

        [Test]
        public void TheFeedServesTheBalances()
        {
            using (var response = Program.Get("BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoOData/StkSaldoSku"))
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, body);
                var rows = (JArray)JObject.Parse(body)["value"];
                // Codes are trimmed so that padded values compare equal to S1 and S2.
                Assert.AreEqual(new[] { "S1", "S2" }, rows.Select(r => ((string)r["CodSku"]).Trim()).OrderBy(c => c).ToArray(), body);
            }
        }
    }
}

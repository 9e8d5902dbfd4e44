/*
 * Tests the ST balance screen through its domain service, its Web API (list, save and CSV import),
 * its OData feed and its report data source. All of them run over rows seeded once. Setup stores a
 * branch's PFJ, the branch, two balances for fiscal items IF-1 and IF-2, and one entry link per
 * balance, keeping both balance keys in fields. The save test changes IF-2's stored quantity. The
 * read, feed and report tests look only at IF-1, and the import test at an item it expects never
 * to be stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Beltaro.Adm.NF.BV.NotaFiscalSaldo;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The ST balance screen: its domain service, its Web API screen (query, save, import) and feed, and its report data source.</summary>
    [TestFixture]
    public class NotaFiscalSaldoTests
    {
        /// <summary>
        /// Generated key of the IF-1 balance, used by the service and report tests.
        /// </summary>
        private int _saldo1;
        /// <summary>
        /// Generated key of the IF-2 balance, the row the save test edits.
        /// </summary>
        private int _saldo2;

        [OneTimeSetUp]
        public void InsertTheBalances()
        {
            using (var db = new BeltaroAdministrativo())
            {
                var filialPfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "F20", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Sul Ltda", CNPJ_CPF = "20111222000120", INDICA_FILIAL = true });
                // The PFJ is saved first so the branch and both balances can take its generated
                // ID_PFJ.
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = filialPfj.ID_PFJ, CODIGO_FILIAL = "F20", NOME_FILIAL = "Filial Sul" });
                var saldo1 = db.LNF_NOTA_FISCAL_ST_SALDO.Add(new LNF_NOTA_FISCAL_ST_SALDO { ID_BELTARO = 1, ID_FILIAL_PFJ = filialPfj.ID_PFJ, COD_ITEM_FISCAL = "IF-1", QTDE_ORIGINAL = 10, QTDE_SALDO = 7, ALIQUOTA_ST = 18, LX_TIPO_METODO = 1 });
                var saldo2 = db.LNF_NOTA_FISCAL_ST_SALDO.Add(new LNF_NOTA_FISCAL_ST_SALDO { ID_BELTARO = 1, ID_FILIAL_PFJ = filialPfj.ID_PFJ, COD_ITEM_FISCAL = "IF-2", QTDE_ORIGINAL = 5, QTDE_SALDO = 5, ALIQUOTA_ST = 12, LX_TIPO_METODO = 1 });
                db.SaveChanges();
                // Each balance gets one entry link: 9001 for IF-1 and 9002 for IF-2. The service
                // test expects only 9001 under IF-1, and the feed test finds IF-1 through 9001.
                db.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Add(new LNF_NOTA_FISCAL_ST_SALDO_ENTRADA { ID_NOTA_FISCAL_ST_SALDO = saldo1.ID_NOTA_FISCAL_ST_SALDO, ID_NOTA_FISCAL_ITEM_ENTRADA = 9001 });
                db.LNF_NOTA_FISCAL_ST_SALDO_ENTRADA.Add(new LNF_NOTA_FISCAL_ST_SALDO_ENTRADA { ID_NOTA_FISCAL_ST_SALDO = saldo2.ID_NOTA_FISCAL_ST_SALDO, ID_NOTA_FISCAL_ITEM_ENTRADA = 9002 });
                db.SaveChanges();
                _saldo1 = saldo1.ID_NOTA_FISCAL_ST_SALDO;
                _saldo2 = saldo2.ID_NOTA_FISCAL_ST_SALDO;
            }
        }

        [Test]
        public void ServiceReadsTheBalanceWithItsBranchAndEntries()
        {
            using (var service = new NotaFiscalSaldoDomainService(Program.Headers()))
            {
                var saldo = service.GetLnfNotaFiscalStSaldoByKey(_saldo1);
                // The branch code and name come from the branch seeded for the balance's
                // ID_FILIAL_PFJ. Cnpj and IndicaProdutivo are pinned to what the service returns
                // for this data: an empty string and true.
                Assert.AreEqual(new object[] { "IF-1", "F20", "Filial Sul", 7m, "", true }, new object[] { saldo.CodItemFiscalMain, saldo.CodigoFilial, saldo.NomeFilial, saldo.QtdeSaldo, saldo.Cnpj, saldo.IndicaProdutivo });
                // Entries are loaded by FillDetails, and the next check expects this balance's
                // single link, not IF-2's.
                saldo.FillDetails(service);
                Assert.AreEqual(new[] { 9001L }, saldo.LnfNotaFiscalStSaldoEntradaList.Select(e => e.IdNotaFiscalItemEntrada).ToArray());
                // A key with no balance is expected to give null rather than throw.
                Assert.IsNull(service.GetLnfNotaFiscalStSaldoByKey(-1));
            }
        }

        [Test]
        public void ScreenListsAndSavesTheBalance()
        {
            var rows = Program.Get("BeltaroAdmNfNotaFiscalSaldo/GetLnfNotaFiscalStSaldo");
            // Picks the IF-2 row by its key among every row the screen lists.
            var row = (JObject)rows.Single(r => (int)r["IdNotaFiscalStSaldo"] == _saldo2);
            Assert.AreEqual("IF-2", (string)row["CodItemFiscalMain"]);

            row["QtdeSaldo"] = 3;
            // The row becomes a change-set entity. Its entityAspect names the server type, marks
            // it Modified and records the original QtdeSaldo of 5 next to the new 3.
            row["entityAspect"] = new JObject { ["entityTypeName"] = "LnfNotaFiscalStSaldo:#Beltaro.Adm.NF.BV.NotaFiscalSaldo", ["entityState"] = "Modified", ["originalValuesMap"] = new JObject { ["QtdeSaldo"] = 5 } };
            var bundle = new JObject { ["entities"] = new JArray(row), ["saveOptions"] = new JObject() };
            // Posted as user ana; the response body is the assertion message, so a server error
            // shows its text.
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfNotaFiscalSaldo/SaveChanges", "ana", "pw1", new StringContent(bundle.ToString(), Encoding.UTF8, "application/json")))
                Assert.AreEqual(HttpStatusCode.OK, response.StatusCode, response.Content.ReadAsStringAsync().Result);
            // A fresh context reads the stored row back to confirm the 3 reached the database.
            using (var db = new BeltaroAdministrativo())
                Assert.AreEqual(3m, db.LNF_NOTA_FISCAL_ST_SALDO.ToList().Single(s => s.ID_NOTA_FISCAL_ST_SALDO == _saldo2).QTDE_SALDO);
        }

        [Test]
        public void FeedServesTheEntriesWithTheirBalance()
        {
            var rows = Program.Get("BeltaroAdmNfNotaFiscalSaldoOData/LnfNotaFiscalStSaldoEntradaParentComposition");
            // Feed rows pair each entry with its balance's columns, so entry 9001 should show
            // IF-1.
            var row = rows.Single(r => (long)r["IdNotaFiscalItemEntrada"] == 9001);
            Assert.AreEqual("IF-1", (string)row["CodItemFiscalMain"]);
        }

        [Test]
        public void ImportRefusesAFileWithoutTheStRate()
        {
            // Semicolon-separated CSV with a header and one row whose aliquotast column is empty,
            // the only missing value, which the import is expected to reject.
            var csv = "codigoitemfiscal;valorbaseicmsst;valorbasefcpst;aliquotast;aliquotafcpst;valoricmsst;valorfcpst;valoricmssubstituto;quantidadesaldo;cnpj\n" +
                      "IF-9;10;10;;2;1;1;1;4;11.222.333/0001-81\n";
            var content = new MultipartFormDataContent();
            // The file is sent as the multipart field "file" with the name saldo.csv.
            content.Add(new ByteArrayContent(Encoding.UTF8.GetBytes(csv)), "file", "saldo.csv");
            using (var response = Program.Host.Send(HttpMethod.Post, "BeltaroAdmNfNotaFiscalSaldo/ImportarSaldo", "ana", "pw1", content))
            {
                // The refusal is expected as status 500 with the validation message in the body.
                Assert.AreEqual(HttpStatusCode.InternalServerError, response.StatusCode);
                StringAssert.Contains("Alíquota do ICMS ST deve ser maior que zero.", response.Content.ReadAsStringAsync().Result);
            }
            // No balance for IF-9 may be stored, so a refused file leaves nothing behind.
            using (var db = new BeltaroAdministrativo())
                Assert.IsFalse(db.LNF_NOTA_FISCAL_ST_SALDO.ToList().Any(s => s.COD_ITEM_FISCAL == "IF-9"));
        }

        [Test]
        public void ReportListsTheBalancesOfTheFilter()
        {
            // Filtering COD_ITEM_FISCAL on IF-1 should match only the first balance.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_ST_SALDO.COD_ITEM_FISCAL", ["Operator"] = "==", ["Value"] = "IF-1" }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            var method = typeof(NotaFiscalSaldoDataSource).GetMethod("GetLocalLnfNotaFiscalStSaldo", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LnfNotaFiscalStSaldo>)method.Invoke(new NotaFiscalSaldoDataSource(), new object[] { report })).ToList();
                // Comparing the whole key array makes an extra row fail as well as a missing one.
                Assert.AreEqual(new[] { _saldo1 }, rows.Select(r => r.IdNotaFiscalStSaldo).ToArray());
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}

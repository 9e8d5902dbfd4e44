/*
 * Seeds a branch with two inbound invoices that differ only in number and operation. It checks
 * that the symbolic return domain service lists just the one with operation 1591999 and reads its
 * detail by key. It also checks that the report data source finds that invoice through a filter
 * carried in report parameters, calling the data source's non-public method by reflection and
 * unwrapping its exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The symbolic return screen: the return invoices of a branch through its domain service and its report data source.</summary>
    [TestFixture]
    public class GeracaoNotaSimbolicaDevolucaoTests
    {
        /// <summary>
        /// Fixed branch key, set in setup and used by the listing test's filter.
        /// </summary>
        private int _filial;
        private long _devolucao;

        [OneTimeSetUp]
        public void InsertAReturnAndAnotherInvoiceOfABranch()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // The branch takes a fixed key of its own (no person row), as the module's other fixtures do.
                _filial = 1616;
                var destinatario = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "D16", RAZAO_SOCIAL_NOME_COMPLETO = "Loja Destino Ltda", NOME_FANTASIA_APELIDO = "Loja Destino", CNPJ_CPF = "16333222000116" });
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = _filial, CODIGO_FILIAL = "F16", NOME_FILIAL = "Filial Simbolica" });
                db.SaveChanges();
                // Only the first invoice's key is kept; the second, with operation 1102, exists so
                // the listing test can show it is left out.
                _devolucao = AddInvoice(db, _filial, destinatario.ID_PFJ, 1601, 1591999);
                AddInvoice(db, _filial, destinatario.ID_PFJ, 1602, 1102);
            }
        }

        /// <summary>
        /// Adds one inbound invoice and saves at once so its generated key can be returned; the
        /// access key is the number with an S prefix, e.g. 1601 gives S1601, which the report test
        /// expects.
        /// </summary>
        private static long AddInvoice(BeltaroAdministrativo db, int filial, int destinatario, long numero, int operacaoFinalidade)
        {
            var nota = db.LNF_NOTA_FISCAL_ENTRADA.Add(new LNF_NOTA_FISCAL_ENTRADA { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 1, ID_FILIAL_PFJ = filial, ID_PFJ_EMISSOR = destinatario, ID_PFJ_DESTINATARIO = destinatario, NF_NUMERO = numero, NF_SERIE = "1", NF_DANFE_CHAVE = "S" + numero, DATA_EMISSAO = new DateTime(2024, 5, 10), ID_OPERACAO_FINALIDADE = operacaoFinalidade, LX_STATUS_RECEBIMENTO = 3 });
            db.SaveChanges();
            return nota.ID_NOTA_FISCAL_ENTRADA;
        }

        [Test]
        public void ServiceListsTheReturnInvoicesOfABranchAndTheChosenOne()
        {
            using (var service = new GeracaoNotaSimbolicaDevolucaoDomainService(Program.Headers()))
            {
                var conditions = new JArray(new JObject { ["Field"] = "IdFilialPfj", ["Operator"] = "==", ["Value"] = _filial }).ToString();
                // The condition is passed both parsed into an EntitySearch for FiltroNotaSimbolica
                // and as its raw JSON string; Single fails if invoice 1602 also came back.
                var rows = service.GetFiltroNotaSimbolicaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FiltroNotaSimbolica), conditions), conditions).ToList();
                Assert.AreEqual(new object[] { 1601L, "F16", "D16", "Pendente Devolução Simbólica" }, new object[] { rows.Single().NumeroNF, rows.Single().CodigoFilial, rows.Single().CodDestinatario, rows.Single().StatusGeracaoNotaSimbolicaName });

                var chosen = new JArray(new JObject { ["Field"] = "IdNotaEntrada", ["Operator"] = "==", ["Value"] = _devolucao }).ToString();
                // The detail query is filtered by the kept invoice key; its NumeroNF is compared
                // with an int 1601, while the listing's is compared with a long.
                var nota = service.GetNotaFiscalDevolucaoPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(NotaFiscalDevolucaoPedido), chosen), chosen).Single();
                Assert.AreEqual(new object[] { "Filial Simbolica", "Loja Destino", 1601 }, new object[] { nota.Filial, nota.Destinatario, nota.NumeroNF });
            }
        }

        [Test]
        public void ReportListsTheReturnInvoiceOfTheFilter()
        {
            var filter = new JArray(new JObject { ["Field"] = "NumeroNF", ["Operator"] = "==", ["Value"] = 1601 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetLocalFiltroNotaSimbolica is not public, so it is looked up as a non-public
            // instance method and invoked with the processing report.
            var method = typeof(GeracaoNotaSimbolicaDevolucaoDataSource).GetMethod("GetLocalFiltroNotaSimbolica", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<FiltroNotaSimbolica>)method.Invoke(new GeracaoNotaSimbolicaDevolucaoDataSource(), new object[] { report })).ToList();
                Assert.AreEqual("S1601", rows.Single().ChaveAcesso);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps any exception the method throws; rethrowing the inner one makes the
                // test fail with the data source's own error.
                throw e.InnerException;
            }
        }
    }
}

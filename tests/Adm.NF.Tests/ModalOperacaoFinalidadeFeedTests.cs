/*
 * Inserts one operation purpose into the table once for the fixture, then checks that neither the
 * OData feed nor the report data source returns it. The feed test reads rows over HTTP through
 * Program.Get. The report test builds a Telerik processing report that carries a JSON filter on
 * the purpose id and the caller's Authorization header, then invokes the data source's non-public
 * method by reflection. Because setup makes sure the row exists in the table, an empty answer
 * reflects the filtering rather than a missing row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.ModalOperacaoFinalidade;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>
    /// The operation-purpose picker's feed and report data source. Both keep only the purposes that the setting
    /// Beltaro.Parameter.MONITOR_RECEBIMENTO_ID_OPERACAO_FINALIDADE_NF_CONSUMO lists; the site leaves it blank, so a purpose
    /// in the table is not offered.
    /// </summary>
    [TestFixture]
    public class ModalOperacaoFinalidadeFeedTests
    {
        /// <summary>
        /// Fixed id of the inserted purpose, which both tests look for. It is given explicitly in
        /// the insert, so it must not match a purpose id another fixture inserts.
        /// </summary>
        private const int Purpose = 2727;

        [OneTimeSetUp]
        public void InsertAPurpose()
        {
            using (var db = new BeltaroAdministrativo())
            {
                db.LCF_OPERACAO_FINALIDADE.Add(new LCF_OPERACAO_FINALIDADE { ID_OPERACAO_FINALIDADE = Purpose, ID_OPERACAO = 1, ID_FINALIDADE = 1, DESC_OPERACAO_FINALIDADE = "Compra para consumo", LX_FATOR_STK_MOV_QTDE = 1, LX_FATOR_STK_MOV_VALOR = 1, LX_TIPO_OPERACAO = 1, LX_FINALIDADE_EMISSAO_NF = 1 });
                db.SaveChanges();
            }
        }

        [Test]
        public void FeedOffersNoPurposeWhileTheSettingIsBlank()
        {
            var rows = Program.Get("BeltaroAdmNfModalOperacaoFinalidadeOData/LcfOperacaoFinalidade");
            Assert.IsFalse(rows.Any(r => (int)r["IdOperacaoFinalidade"] == Purpose));
        }

        [Test]
        public void ReportFindsNoPurposeOfTheFilterWhileTheSettingIsBlank()
        {
            var filter = new JArray(new JObject { ["Field"] = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", ["Operator"] = "==", ["Value"] = Purpose }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // The method is looked up by its name as a string. If the method is renamed, GetMethod
            // returns null and the test fails only at Invoke.
            var method = typeof(ModalOperacaoFinalidadeDataSource).GetMethod("GetLocalLcfOperacaoFinalidade", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                var rows = ((IEnumerable<LcfOperacaoFinalidade>)method.Invoke(new ModalOperacaoFinalidadeDataSource(), new object[] { report })).ToList();
                Assert.IsEmpty(rows);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps anything the method throws in TargetInvocationException. Rethrowing
                // the inner exception makes the test report the data source's own error.
                throw e.InnerException;
            }
        }
    }
}

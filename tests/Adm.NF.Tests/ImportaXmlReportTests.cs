/*
 * Seeds one direct XML import under its own person, branch, model 272 and series 9. It then calls
 * the import data source's non-public listing method by reflection, passing a report whose
 * parameters carry a filter and an authorization value. The single row found must join the
 * branch's CNPJ and the series code to the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Adm.NF.BV.ImportaXml;
using Beltaro.Adm.NF.BV.Reports;
using Beltaro.Administrativo.BM;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace Adm.NF.Tests
{
    /// <summary>The direct XML import screen's report data source listing the imports of a filter.</summary>
    [TestFixture]
    public class ImportaXmlReportTests
    {
        private long _importacao;

        [OneTimeSetUp]
        public void InsertAnImport()
        {
            using (var db = new BeltaroAdministrativo())
            {
                // This CNPJ_CPF is what the report row must expose as CnpjFilial.
                var pfj = db.TBC_PFJ.Add(new TBC_PFJ { ID_BELTARO = 1, CODIGO_PFJ = "X27", RAZAO_SOCIAL_NOME_COMPLETO = "Filial Relatorio Ltda", CNPJ_CPF = "27777888000127", INDICA_FILIAL = true });
                db.LCF_MODELO_FISCAL.Add(new LCF_MODELO_FISCAL { ID_MODELO_FISCAL = 272, ID_PAIS = 1, COD_MODELO_FISCAL = "55", DESC_MODELO_FISCAL = "NF-e" });
                db.MVD_DOCUMENTO_TIPO.Add(new MVD_DOCUMENTO_TIPO { ID_DOCUMENTO_TIPO = 272, SIGLA_DOCUMENTO_TIPO = "NFE", DESC_DOCUMENTO_TIPO = "NF-e", LX_TIPO_NUMERACAO = 1, TAMANHO_NUMERO = 9, INDICA_SERIE = true, ID_MODELO_FISCAL = 272 });
                db.SaveChanges();
                db.TBC_FILIAL.Add(new TBC_FILIAL { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, CODIGO_FILIAL = "X27", NOME_FILIAL = "Filial Relatorio" });
                var serie = db.MVD_DOCUMENTO_SERIE.Add(new MVD_DOCUMENTO_SERIE { ID_BELTARO = 1, ID_DOCUMENTO_TIPO = 272, ID_MODELO_FISCAL = 272, COD_SERIE = "9", DESC_SERIE = "Serie Nove" });
                db.SaveChanges();
                // Number 2727 is what the filter matches; NF_NUMERO_ARQUIVO_ORIG 27 must come back
                // as NfNumeroArquivoOrig.
                var importacao = db.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Add(new LNF_NOTA_FISCAL_XML_IMP_DIRETA { ID_BELTARO = 1, ID_GPECON = 1, ID_FILIAL_PFJ = pfj.ID_PFJ, ID_DOC_SERIE = serie.ID_DOC_SERIE, LX_STATUS_XML_NFE = 10, NF_NUMERO = 2727, NF_SERIE = "9", NF_NUMERO_ARQUIVO_ORIG = 27, DATA_EMISSAO = new DateTime(2024, 8, 2) });
                db.SaveChanges();
                _importacao = importacao.ID_NOTA_FISCAL_XML_IMP_DIRETA;
            }
        }

        [Test]
        public void ReportListsTheImportOfTheFilter()
        {
            // The field is named by table and column, not by a view model property as in the
            // symbolic return report's filter.
            var filter = new JArray(new JObject { ["Field"] = "LNF_NOTA_FISCAL_XML_IMP_DIRETA.NF_NUMERO", ["Operator"] = "==", ["Value"] = 2727 }).ToString();
            var definition = new Telerik.Reporting.Report();
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "JqueryExpression", Value = filter });
            definition.ReportParameters.Add(new Telerik.Reporting.ReportParameter { Name = "AuthorizationToken", Value = Program.Headers()["Authorization"] });
            var report = new Telerik.Reporting.Processing.Report(definition, null);
            // GetMethod returns null if the method is renamed, and Invoke on null then throws
            // NullReferenceException, which the catch below does not handle.
            var method = typeof(ImportaXmlDataSource).GetMethod("GetLocalLnfNotaFiscalXmlImpDireta", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // Single fails if no import, or more than one, matches number 2727.
                var row = ((IEnumerable<LnfNotaFiscalXmlImpDireta>)method.Invoke(new ImportaXmlDataSource(), new object[] { report })).Single();
                Assert.AreEqual(new object[] { _importacao, "27777888000127", "9", 27L }, new object[] { row.IdNotaFiscalXmlImpDireta, row.CnpjFilial, row.CodSerie, row.NfNumeroArquivoOrig });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the data source's own exception instead of the reflection wrapper.
                throw e.InnerException;
            }
        }
    }
}

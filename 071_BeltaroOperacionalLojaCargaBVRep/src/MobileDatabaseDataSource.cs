/*
 * Supplies Telerik report data sets by reading entity lists from MobileDatabaseDomainService, each
 * list filtered by a query built from the calling report's filters and parameters. Each public Get
 * method hands the report item and its private GetLocal counterpart to
 * BeltaroReportHelper.ReadAsCaller. The GetLocal method then builds headers from the report
 * parameters, creates the shared domain service on first use, asks GetFilterExpression for the
 * query text, parses it into an entity search and fetches the rows. GetFilterExpression rewrites
 * filter values that point at report parameters, merges the predefined translated text into the
 * report once, and puts the predefined and jquery expressions in front of the converted filters.
 * The domain service and the set of already-merged reports are held by the instance, so they
 * persist across every data set that instance serves.
 */
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.Loja.Carga.BV.Reports
{
    public class MobileDatabaseDataSource
    {
        /// <summary>
        /// Public, and created lazily by the first GetLocal call using that report's headers. It is
        /// then reused, so headers built for later reports are not applied unless the field is set
        /// back to null or replaced from outside.
        /// </summary>
        public MobileDatabaseDomainService _mobileDatabaseContext;
        private string url = "BeltaroOperacionalLojaCargaMobileDatabase/";

        private string[] _detailsForLoading;
        /// <summary>
        /// Report instances whose TranslatedJqueryExpression already holds the predefined text.
        /// HashSet.Add returns false for a report already present, which is what limits the merge
        /// to once per report. Nothing in this class removes entries, so they stay for the life of
        /// the data source.
        /// </summary>
        private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
        public string[] DetailsForLoading { get { return _detailsForLoading; } set { _detailsForLoading = value; } }

        /// <summary>
        /// Builds the query text for entityType from the report. As side effects, it rewrites the
        /// filter objects returned by the helper and may update the TranslatedJqueryExpression
        /// parameter.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Construção do Filtro utilizado na consulta
            var Filters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in Filters)
            {
                // For example, "= Parameters.Loja.Value" splits into "= Parameters", "Loja" and
                // "Value", so it matches and is resolved. Only text whose part before the first
                // dot is exactly "= Parameters" matches, so "=Parameters.Loja" without the space
                // is left unchanged.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    // The second segment is the parameter key; any further segment, such as
                    // "Value", plays no part in the lookup.
                    var paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    // This overwrites the filter's value, so the rest of the method sees the
                    // resolved value and not the reference. It throws if the key is missing; a null
                    // value gives empty text, a multi-value one its values joined with ",".
                    object parameterValue = report.Parameters[paramKey].Value;
                    // For example, a multi-value parameter holding 3 and 7 becomes the text "3,7".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // A missing parameter or a null value yields "", which skips the merge below.
            var PredefinedTranslatedJqueryExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            // Add sits last in the && chain, so a report is entered into the set only when both
            // parameters are usable and the merge really runs.
            if (!PredefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                // A null TranslatedJqueryExpression value reads as an empty string.
                var translatedJqueryExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Two parenthesised parts that meet, as in "(A)(B)", are joined into "(A e B)",
                // where "e" is the Portuguese "and". This updates the report parameter itself, once
                // per report, so running the method again for another entity type does not append
                // the predefined text a second time.
                report.Parameters["TranslatedJqueryExpression"].Value = (translatedJqueryExpression + PredefinedTranslatedJqueryExpression).Replace(")(", " e ");
            }

            // The helper converts the already-resolved filters into expression text for
            // entityType. The predefined and jquery parts are then put in front of this text,
            // never after it.
            string expression = BeltaroReportHelper.ConvertFilterToJExpression(Filters, entityType);
            // Guarded by ContainsKey, so a report without this parameter simply gets no predefined
            // prefix.
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
            }

            // Unlike the parameter above, this one is read without a ContainsKey check, so the
            // report has to define JqueryExpression. Because it is prefixed last, the final order
            // is JqueryExpression, then PreDefinedQueryExpression, then the converted filters: "J"
            // + "P" + "F" gives "JPF".
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
            }

            // Realiza alguns replaces caso necessário
            if (!expression.IsNullOrEmpty() && replacements.Length > 0)
            {
                // Each listed name directly followed by "{" is renamed to the entity's name. With
                // the item "Item" and entity StatusResult, "Item{...}" becomes
                // "StatusResult{...}". Each caller in this class passes an empty array, so no
                // renaming happens here.
                foreach (var itemToReplace in replacements)
                {
                    expression = expression.Replace(itemToReplace + "{", entityType.Name + "{");
                }
            }
            // The result can be null or empty when neither the filters nor the prefixes produce
            // text; the callers then fetch without a filter.
            return expression;
        }

        /// <summary>
        /// Binding entry for DatabaseResult rows. The report item goes to ReadAsCaller together
        /// with GetLocalDatabaseResult, and whatever ReadAsCaller returns is passed straight back.
        /// </summary>
        public IEnumerable<DatabaseResult> GetDatabaseResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDatabaseResult); }
        /// <summary>
        /// Fetches the filtered DatabaseResult rows. The later GetLocal methods repeat these steps
        /// and differ only in the entity type and the domain service call.
        /// </summary>
        private IEnumerable<DatabaseResult> GetLocalDatabaseResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<DatabaseResult> result = null;
            // Headers are built on every call but are only used when the domain service is still
            // null.
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // IsSecure is set only here, at creation; an instance assigned to the public field
            // from outside keeps its own settings.
            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // Resolves the parameter filters and runs the once-per-report translation merge as a
            // side effect; the empty array means no renaming.
            var expression = GetFilterExpression(report, typeof(DatabaseResult), new string[] {  });

            // The three false flags go unchanged to ParseFromJEntitySearch in every GetLocal
            // method of this class.
            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseResult), expression, false, false, false);

            
            // entitySearch is only filled when expression has text, so this branch runs exactly
            // when expression is non-empty. Otherwise the call with null and "" asks for the rows
            // without a filter.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetDatabaseResultByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetDatabaseResultByEntitySearchNoAssociations(null, "").ToList();
                
            // ToList has already run the query, so the caller receives a materialised list, not a
            // deferred sequence.
            return result;
        }

        /// <summary>
        /// Binding entry for LjvLoteBancoLojaConfig rows, routed through ReadAsCaller to the local
        /// method below.
        /// </summary>
        public IEnumerable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaConfig); }
        /// <summary>
        /// Applies the same steps as GetLocalDatabaseResult to LjvLoteBancoLojaConfig.
        /// </summary>
        private IEnumerable<LjvLoteBancoLojaConfig> GetLocalLjvLoteBancoLojaConfig(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLojaConfig> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // If an earlier data set already created the service, the headers just built here are
            // ignored.
            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // Passing typeof(LjvLoteBancoLojaConfig) shapes both the filter conversion and any
            // renaming to this entity's name.
            var expression = GetFilterExpression(report, typeof(LjvLoteBancoLojaConfig), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaConfig), expression, false, false, false);

            
            // With an empty expression, entitySearch stays empty too, so the else branch sends
            // null and "".
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for LjvLoteBancoLojaArquivo rows.
        /// </summary>
        public IEnumerable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaArquivo); }
        /// <summary>
        /// Same flow, for LjvLoteBancoLojaArquivo.
        /// </summary>
        private IEnumerable<LjvLoteBancoLojaArquivo> GetLocalLjvLoteBancoLojaArquivo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLojaArquivo> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // This call can change the report's TranslatedJqueryExpression, but only when it is
            // the first call for this report that performs the merge.
            var expression = GetFilterExpression(report, typeof(LjvLoteBancoLojaArquivo), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivo), expression, false, false, false);

            
            // The query runs here because of ToList, not later when the report enumerates the
            // rows.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for StatusResult rows.
        /// </summary>
        public IEnumerable<StatusResult> GetStatusResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStatusResult); }
        /// <summary>
        /// Same flow, for StatusResult.
        /// </summary>
        private IEnumerable<StatusResult> GetLocalStatusResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<StatusResult> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // The filter objects were rewritten by any earlier call for the same report, so
            // references already resolved to values are not resolved again.
            var expression = GetFilterExpression(report, typeof(StatusResult), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StatusResult), expression, false, false, false);

            
            // The entity search and the raw expression are both passed, so the service receives
            // the parsed and the textual form together.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetStatusResultByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetStatusResultByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for DownloadFileResult rows.
        /// </summary>
        public IEnumerable<DownloadFileResult> GetDownloadFileResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDownloadFileResult); }
        /// <summary>
        /// Same flow, for DownloadFileResult.
        /// </summary>
        private IEnumerable<DownloadFileResult> GetLocalDownloadFileResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<DownloadFileResult> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // Empty replacements: no name before "{" is renamed for this entity.
            var expression = GetFilterExpression(report, typeof(DownloadFileResult), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DownloadFileResult), expression, false, false, false);

            
            // When no filter or prefix produced text, this falls through to the unfiltered call
            // below.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetDownloadFileResultByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetDownloadFileResultByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for LjvLoteBancoLoja rows.
        /// </summary>
        public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLoja(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLoja); }
        /// <summary>
        /// Same flow, for LjvLoteBancoLoja.
        /// </summary>
        private IEnumerable<LjvLoteBancoLoja> GetLocalLjvLoteBancoLoja(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLoja> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // The shared service is reused here if an earlier data set created it.
            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // The order of prefixes in the result is JqueryExpression, then
            // PreDefinedQueryExpression, then the converted filters.
            var expression = GetFilterExpression(report, typeof(LjvLoteBancoLoja), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), expression, false, false, false);

            
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for LjvLoteBancoLojaArquivoStep rows.
        /// </summary>
        public IEnumerable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStep(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaArquivoStep); }
        /// <summary>
        /// Same flow, for LjvLoteBancoLojaArquivoStep.
        /// </summary>
        private IEnumerable<LjvLoteBancoLojaArquivoStep> GetLocalLjvLoteBancoLojaArquivoStep(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLojaArquivoStep> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // This entity type's name is the one that any replacement item followed by "{" would
            // be turned into.
            var expression = GetFilterExpression(report, typeof(LjvLoteBancoLojaArquivoStep), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaArquivoStep), expression, false, false, false);

            
            // The branch choice depends only on whether expression has text, because entitySearch
            // is filled solely from it.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for UploadFileResult rows.
        /// </summary>
        public IEnumerable<UploadFileResult> GetUploadFileResult(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalUploadFileResult); }
        /// <summary>
        /// Same flow, for UploadFileResult.
        /// </summary>
        private IEnumerable<UploadFileResult> GetLocalUploadFileResult(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<UploadFileResult> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // If the report lacks JqueryExpression, this call fails inside GetFilterExpression
            // before any query is made.
            var expression = GetFilterExpression(report, typeof(UploadFileResult), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(UploadFileResult), expression, false, false, false);

            
            // The results are listed eagerly, so a failing query surfaces inside this method.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetUploadFileResultByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetUploadFileResultByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for UploadFile rows.
        /// </summary>
        public IEnumerable<UploadFile> GetUploadFile(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalUploadFile); }
        /// <summary>
        /// Same flow, for UploadFile.
        /// </summary>
        private IEnumerable<UploadFile> GetLocalUploadFile(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<UploadFile> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // As for every other entity, the query text comes from the same report parameters;
            // only typeof(UploadFile) changes how the filters are converted.
            var expression = GetFilterExpression(report, typeof(UploadFile), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(UploadFile), expression, false, false, false);

            
            // Sends the parsed search and the raw expression to the UploadFile query.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetUploadFileByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetUploadFileByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for LjvLoteBancoLojaUpload rows.
        /// </summary>
        public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUpload(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLjvLoteBancoLojaUpload); }
        /// <summary>
        /// Same flow, for LjvLoteBancoLojaUpload.
        /// </summary>
        private IEnumerable<LjvLoteBancoLojaUpload> GetLocalLjvLoteBancoLojaUpload(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<LjvLoteBancoLojaUpload> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // This call can rewrite the report's filters and parameters as well as return the
            // query text.
            var expression = GetFilterExpression(report, typeof(LjvLoteBancoLojaUpload), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLojaUpload), expression, false, false, false);

            
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for ParametersGetFiles rows.
        /// </summary>
        public IEnumerable<ParametersGetFiles> GetParametersGetFiles(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalParametersGetFiles); }
        /// <summary>
        /// Same flow, for ParametersGetFiles.
        /// </summary>
        private IEnumerable<ParametersGetFiles> GetLocalParametersGetFiles(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ParametersGetFiles> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // Multi-value parameters arrive in the expression as comma-joined text, for example
            // "3,7".
            var expression = GetFilterExpression(report, typeof(ParametersGetFiles), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ParametersGetFiles), expression, false, false, false);

            
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetParametersGetFilesByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetParametersGetFilesByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for DatabaseParameters rows.
        /// </summary>
        public IEnumerable<DatabaseParameters> GetDatabaseParameters(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalDatabaseParameters); }
        /// <summary>
        /// Same flow, for DatabaseParameters.
        /// </summary>
        private IEnumerable<DatabaseParameters> GetLocalDatabaseParameters(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<DatabaseParameters> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            // Built from the same report state as every other entity, with
            // typeof(DatabaseParameters) steering the conversion.
            var expression = GetFilterExpression(report, typeof(DatabaseParameters), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(DatabaseParameters), expression, false, false, false);

            
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetDatabaseParametersByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetDatabaseParametersByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }

        /// <summary>
        /// Binding entry for ApplicationVersion rows.
        /// </summary>
        public IEnumerable<ApplicationVersion> GetApplicationVersion(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalApplicationVersion); }
        /// <summary>
        /// Same flow, for ApplicationVersion.
        /// </summary>
        private IEnumerable<ApplicationVersion> GetLocalApplicationVersion(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<ApplicationVersion> result = null;
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);

            // The service is created here only if this is the first data set this instance serves.
            if (_mobileDatabaseContext == null) _mobileDatabaseContext = new MobileDatabaseDomainService(headers) { IsSecure = true };

            var entitySearch = string.Empty;
            var expression = GetFilterExpression(report, typeof(ApplicationVersion), new string[] {  });

            if (!expression.IsNullOrEmpty())
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ApplicationVersion), expression, false, false, false);

            
            // If expression has text, the filtered query is used; otherwise every
            // ApplicationVersion row the service returns for a null search is listed.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = _mobileDatabaseContext.GetApplicationVersionByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = _mobileDatabaseContext.GetApplicationVersionByEntitySearchNoAssociations(null, "").ToList();
                
            return result;
        }
    }
}

/*
 * Supplies LcfImpostoEmbutido rows to a Telerik report. GetLcfImpostoEmbutido passes the private
 * loader to BeltaroReportHelper.ReadAsCaller, and the loader builds a query expression from the
 * report, then queries a domain service for matching rows. GetFilterExpression fills parameter
 * references in filters with the parameters' values, merges predefined translated text into
 * TranslatedJqueryExpression, and prefixes the filter-derived expression with the JqueryExpression
 * and PreDefinedQueryExpression parameters. The domain service and the set of translated reports
 * are held on the instance and shared by successive calls.
 */
namespace Beltaro.Adm.Regra.Federado.BV.Reports
{
    using System;
    using System.Linq;
    using Beltaro.Tools;

    /// <summary>
    /// Classe para buscar os dados de BeltaroAdmRegraFederadoCadastroImpostoEmbutido
    /// </summary>
    public class CadastroImpostoEmbutidoDataSource
    {
        #region Attributes
        /// <summary>
        /// Created on the loader's first run from that report's headers and reused afterwards; if a
        /// caller sets this public field beforehand, nothing is constructed here.
        /// </summary>
        public Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.CadastroImpostoEmbutidoDomainService _cadastroImpostoEmbutidoContext;
        
        private string url = "BeltaroAdmRegraFederadoCadastroImpostoEmbutido/";
        
        private string[] _detailsForLoading;
        /// <summary>
        /// Keeps the reports whose TranslatedJqueryExpression already got the predefined text; Add
        /// yields false for a known report, so the append happens once per report object.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new System.Collections.Generic.HashSet<Telerik.Reporting.Processing.Report>();
        
        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }
            set
            {
                this._detailsForLoading = value;
            }
        }

        #endregion
        #region GetFilterExpression

        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, Type entityType, string[] replacements)
        {
            // Obtendo os filtros e alterando variaveis para as enviadas por parametro
            System.Collections.Generic.List<Telerik.Reporting.Filter> reportFilters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in reportFilters)
            {
                // Parameter-bound filter values read like "= Parameters.Empresa"; splitting on '.'
                // gives "= Parameters" for the check and "Empresa" as key, dropping anything after
                // another dot.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string paramKey = filter.Value.Split('.').GetValue(1).ToString();
                    object parameterValue = report.Parameters[paramKey].Value;
                    // Collections are joined with commas, e.g. 1, 2, 3 becomes "1,2,3"; strings
                    // take the Convert.ToString path since, treated as enumerables, "ABC" would
                    // become "A,B,C".
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe o parametro PreDefinedTranslatedJqueryExpression
            var filterTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
            if (!filterTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // For example "(A)" plus "(B)" is "(A)(B)", and replacing ")(" gives "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + filterTranslated).Replace(")(", " e ");
            }

            // Obtendo a expressao a partir do filtro obtido
            string filterExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);

            // Verifica se existe o parametro PreDefinedQueryExpression, o mesmo deve preceder
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                // Since this prefix goes on before the JqueryExpression one, the result is ordered
                // JqueryExpression, PreDefinedQueryExpression, filter text: J, P, F make "JPF".
                filterExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + filterExpression;
            }

            // Verifica se existe o parametro JqueryExpression, o mesmo deve preceder
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                filterExpression = report.Parameters["JqueryExpression"].Value.ToString() + filterExpression;
            }

            // Substitui os nomes das entidades relacionadas pelo nome da entidade principal,
            // assim caso o relatorio nao utilize include essa expressao retornara valido
            if (!filterExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    // Replacement "Rel" turns each "Rel{" into "LcfImpostoEmbutido{"; text without
                    // the brace is not changed.
                    filterExpression = filterExpression.Replace(replacement + "{", entityType.Name + "{");
                }
            }
            return filterExpression;
        }

        #endregion GetFilterExpression

        public System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido> GetLcfImpostoEmbutido(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalLcfImpostoEmbutido); }
        private System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido> GetLocalLcfImpostoEmbutido(Telerik.Reporting.Processing.Report report)
        {
            System.Collections.Generic.IEnumerable<Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido> results = null;
            System.Collections.Generic.Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Only built while the field is null, so a later report's headers do not lead to a new
            // service; the first one stays in use.
            if (this._cadastroImpostoEmbutidoContext == null)
                this._cadastroImpostoEmbutidoContext = new Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.CadastroImpostoEmbutidoDomainService(headers) { IsSecure = true };

            string includeString = string.Empty;
            string jqueryExpression = GetFilterExpression(report, typeof(Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido), new string[] { });
            if (!jqueryExpression.IsNullOrEmpty())
            {
                includeString = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido.LcfImpostoEmbutido), jqueryExpression, false, false, false);
            }



            // includeString is non-empty only when the expression is, so this choice depends on
            // the expression; if empty the service receives a null include and "". ToList runs the
            // query before the method returns.
            if (!includeString.IsNullOrEmpty() || !jqueryExpression.IsNullOrEmpty())
                results = this._cadastroImpostoEmbutidoContext.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(includeString, jqueryExpression).ToList();
            else
                results = this._cadastroImpostoEmbutidoContext.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(null, "").ToList();

            
            return results;
        }        
    }
}

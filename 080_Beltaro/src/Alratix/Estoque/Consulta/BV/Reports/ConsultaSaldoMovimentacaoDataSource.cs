/*
 * Supplies Telerik Reporting object data sources with five stock query entity lists, with one
 * public Get method per entity. Each public method passes the report item and its private loader
 * to BeltaroReportHelper.ReadAsCaller. The loader receives a processing Report and builds a query
 * string with GetFilterExpression from the report's filters and parameters. It parses that string
 * into an entity-search expression and fetches rows through one domain service that all five
 * loaders share. The service is created on first use and kept for the instance's lifetime. The
 * SaldoSku, ItemData and ItemTipo loaders then fill each row's details named in DetailsForLoading.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Collections;
using System.Net.Http;
using System.Net.Http.Headers;

 
using Telerik.Reporting;
using Telerik.Reporting.Processing;

#endregion
namespace Beltaro.Alratix.Estoque.Consulta.BV.Reports
{
	/// <summary>
	/// The instance keeps state across calls: the shared service, the detail names and the reports
	/// already given their predefined translation. The result of one call can therefore depend on
	/// earlier calls made on the same instance.
	/// </summary>
	public class ConsultaSaldoMovimentacaoDataSource
	{
		///<summary>Estoque - Saldos e Movimentação- </summary>		
        private string url = "BeltaroAlratixEstoqueConsultaConsultaSaldoMovimentacao/";
		#region Attributes

		/// <summary>
		/// Detail names handed to FillDetails. A null or empty array means rows are returned
		/// without any detail filling.
		/// </summary>
		private string[] _detailsForLoading;
		/// <summary>
		/// Holds the reports whose TranslatedJqueryExpression already has the predefined text
		/// appended. Entries are only added, never removed, so each report is extended at most once
		/// for this instance's lifetime, however many loaders run for it.
		/// </summary>
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();

		/// <summary>
		/// Description: Domain Service for the following datasources: StkSaldoSku, StkRomaneioItemPendente, StkRomaneioItemData, StkRomaneioItemTipo, StkRomaneioItemTipoDetalhe
		/// </summary>
        public Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService _consultaSaldoMovimentacaoContext;

        /// <summary>
        /// Read by the SaldoSku, ItemData and ItemTipo loaders at load time, so it only takes
        /// effect if set before those loaders run.
        /// </summary>
        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }

		#endregion


		#region Tooling Region
        /// <summary>
        /// Builds the query text for one entity type from the report's filters and parameters. It
        /// also writes back into the filters and the TranslatedJqueryExpression parameter; the
        /// predefined text is appended to that parameter once per report.
        /// </summary>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, params string[] replacements)
        {
            //Obtém todos os os filtros da ObjectDataSource
            var filters = report.GetReportFilters();
            // Verifica a ocorrencia de '= Parameters' no inicio dos filtro para substituíto pelo valor do parametro.
            // Isto ocorre no casoo de filtro dependente de outro
            foreach (var filter in filters)
            {
                // A filter value whose first dot-separated part is exactly "= Parameters", such as
                // "= Parameters.X", takes its value from another report parameter. The second
                // part, here X, is used as the parameter name.
                if ((filter.Value as string).Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    var paramName = ((filter.Value as string).Split('.').GetValue(1)).ToString();
                    object parameterValue = report.Parameters[paramName].Value;
                    // Multi-value parameters become a comma list, so a value of {3, 7} gives
                    // "3,7". Strings are excluded even though they are enumerable, so "abc" stays
                    // "abc" instead of becoming "a,b,c". A null value becomes an empty string
                    // through Convert.ToString.
                    filter.Value = parameterValue is System.Collections.IEnumerable && !(parameterValue is string) ? String.Join(",", ((System.Collections.IEnumerable)parameterValue).Cast<object>()) : Convert.ToString(parameterValue);
                }
            }

            // Verifica se existe a expressão pré-definida vinda dos parametros do EntitySearchFilter e a inseri na expression translated
            var preDefinedTranslatedJqueryExpression = (report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "");
            // HashSet.Add returns false once the report is already in the set. This block
            // therefore runs at most once per report, even though every loader calls
            // GetFilterExpression; without the set, each data source would append the predefined
            // text again.
            if (!preDefinedTranslatedJqueryExpression.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
            {
                var translatedJqueryExpression = (report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "");
                // Adjacent groups like "(A)(B)" become "(A e B)"; this only changes the readable
                // translated text, not the query that gets run. The "TranslatedJqueryExpression"
                // parameter is assigned only when the report defines it, and once per report.
                report.Parameters["TranslatedJqueryExpression"].Value = $"{translatedJqueryExpression}{preDefinedTranslatedJqueryExpression}".Replace(")(", " e ");
            }
 
            // Turns the resolved filters into the query text for entityType. The predefined and
            // jquery parts below are prepended to this text, not appended.
            var jexpression = filters.ConvertFilterToJExpression(entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                jexpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jexpression;
            }

            //Verifica se existe a expressão jquery no ReportParameters (somente nos relatórios v1)
            //concatena os dois filtros
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // The prefixes end up in reverse order of these steps. With JqueryExpression "A",
                // PreDefinedQueryExpression "B" and filter text "C", the result is "ABC", joined
                // by plain concatenation with no separator added.
                jexpression = report.Parameters["JqueryExpression"].Value.ToString() + jexpression;
            }

            // Each name in replacements has "name{" rewritten to the entity type's name. For
            // example, "Foo{" becomes "StkSaldoSku{" when entityType is StkSaldoSku. An empty
            // expression or an empty name list skips this step.
            if (!jexpression.IsNullOrEmpty() && replacements?.Length > 0) //tratamento específico para o JExpression - Linha abaixo
            {
                foreach (var name in replacements)
                {
                    jexpression = jexpression.Replace(name + "{", entityType.Name + "{");
                }
            }
            return jexpression;
        }

        #endregion

        #region Select Region

        /// <summary>
        /// Entry point bound by the report's data source. ReadAsCaller receives the report item and
        /// the loader below, which takes a processing Report.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku> GetStkSaldoSku(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkSaldoSku); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku> GetLocalStkSaldoSku(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku> stkSaldoSkuData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Only the first loader to run on this instance builds the service, using that
            // report's headers and IsSecure = true. Later calls reuse it, so headers computed for
            // later reports are not passed to it.
            if (_consultaSaldoMovimentacaoContext == null) _consultaSaldoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku)));
            if (!jexpression.IsNullOrEmpty())
            {
                // The entity-search text is derived only from a non-empty jexpression; otherwise
                // it stays string.Empty.
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkSaldoSku), jexpression);
            }

            // entitySearchExpression is empty whenever jexpression is, so this branch runs exactly
            // when jexpression has text. With no filters or expressions, the service is called
            // with null and "" instead. ToList runs the query here, so FillDetails below changes
            // the same row objects that are returned.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkSaldoSkuData = _consultaSaldoMovimentacaoContext.GetStkSaldoSkuByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkSaldoSkuData = _consultaSaldoMovimentacaoContext.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").ToList(); 
            
            // Fills the named details row by row through the shared service. A null or empty
            // DetailsForLoading leaves the rows as fetched.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var result in stkSaldoSkuData)
                {
                    result.FillDetails(_consultaSaldoMovimentacaoContext, null, null, this.DetailsForLoading);
                }
            }

            return stkSaldoSkuData;
        }

        /// <summary>
        /// Same flow as GetStkSaldoSku, but this loader never fills details, so DetailsForLoading
        /// does not affect these rows.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente> GetStkRomaneioItemPendente(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemPendente); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente> GetLocalStkRomaneioItemPendente(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente> stkRomaneioItemPendenteData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Whichever loader runs first on the instance decides the headers the shared service
            // is built with.
            if (_consultaSaldoMovimentacaoContext == null) _consultaSaldoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemPendente), jexpression);
            }

            // Runs the query for StkRomaneioItemPendente, or calls with null and "" when
            // jexpression is empty.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemPendenteData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemPendenteData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(null, "").ToList(); 

            return stkRomaneioItemPendenteData;
        }

        /// <summary>
        /// Same flow as GetStkSaldoSku, including detail filling for each returned row.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData> GetStkRomaneioItemData(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemData); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData> GetLocalStkRomaneioItemData(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData> stkRomaneioItemDataData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaSaldoMovimentacaoContext == null) _consultaSaldoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemData), jexpression);
            }

            // ToList runs the query now, so the details filled below stay on the returned rows.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemDataData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemDataByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemDataData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemDataByEntitySearchNoAssociations(null, "").ToList(); 
            
            // Details are loaded only when DetailsForLoading names at least one.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var result in stkRomaneioItemDataData)
                {
                    result.FillDetails(_consultaSaldoMovimentacaoContext, null, null, this.DetailsForLoading);
                }
            }

            return stkRomaneioItemDataData;
        }

        /// <summary>
        /// Same flow as GetStkSaldoSku, including detail filling for each returned row.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo> GetStkRomaneioItemTipo(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemTipo); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo> GetLocalStkRomaneioItemTipo(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo> stkRomaneioItemTipoData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaSaldoMovimentacaoContext == null) _consultaSaldoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipo), jexpression);
            }

            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemTipoData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemTipoByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemTipoData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemTipoByEntitySearchNoAssociations(null, "").ToList(); 
            
            // A null or empty DetailsForLoading returns the rows without details.
            if (this.DetailsForLoading != null && this.DetailsForLoading.Length > 0)
            {
                foreach (var result in stkRomaneioItemTipoData)
                {
                    result.FillDetails(_consultaSaldoMovimentacaoContext, null, null, this.DetailsForLoading);
                }
            }

            return stkRomaneioItemTipoData;
        }

        /// <summary>
        /// Same flow as GetStkSaldoSku, but without detail filling, so DetailsForLoading has no
        /// effect here.
        /// </summary>
        public IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalhe(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalStkRomaneioItemTipoDetalhe); }
        private IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe> GetLocalStkRomaneioItemTipoDetalhe(Telerik.Reporting.Processing.Report report)
        {
            IEnumerable<Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe> stkRomaneioItemTipoDetalheData = null;

            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (_consultaSaldoMovimentacaoContext == null) _consultaSaldoMovimentacaoContext = new Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.ConsultaSaldoMovimentacaoDomainService(headers) { IsSecure = true };
        
            var entitySearchExpression = string.Empty;
            var jexpression = GetFilterExpression(report, (typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe)));
            if (!jexpression.IsNullOrEmpty())
            {
                entitySearchExpression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao.StkRomaneioItemTipoDetalhe), jexpression);
            }

            // Runs the query for StkRomaneioItemTipoDetalhe, or calls with null and "" when
            // jexpression is empty.
            if (!entitySearchExpression.IsNullOrEmpty() || !jexpression.IsNullOrEmpty()) stkRomaneioItemTipoDetalheData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(entitySearchExpression, jexpression).ToList();
            else
            stkRomaneioItemTipoDetalheData = _consultaSaldoMovimentacaoContext.GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(null, "").ToList(); 

            return stkRomaneioItemTipoDetalheData;
        }

		#endregion
	}
}

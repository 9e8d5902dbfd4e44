#pragma warning disable 1591

namespace Beltaro.Adm.LGPD.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.Reporting;
    using Telerik.Reporting.Drawing;
	using Beltaro.Tools;



    /// <summary>
    /// Provides data for the GestaoLGPDDataSource report.
    /// </summary>
    public class GestaoLGPDDataSource
    {
        /// <summary>
        /// Null until the first load creates it from the report's headers; a service set here
        /// beforehand is reused unchanged.
        /// </summary>
        public Beltaro.Adm.LGPD.BV.GestaoLGPD.GestaoLGPDDomainService _gestaoLGPDContext;
		
		private string[] _detailsForLoading;
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		public string[] DetailsForLoading
		{
			get { return this._detailsForLoading; }
			set { this._detailsForLoading = value; }
		}

		private string url = "BeltaroAdmLgpdGestaoLGPD/";

		public GestaoLGPDDataSource()
		{
			#pragma warning disable 1591

		}
		
		/// <summary>
		/// Order is fixed: report filters, then the predefined expression prepended, then the
		/// user's JqueryExpression prepended before all. The TranslatedJqueryExpression parameter
		/// is rewritten along the way.
		/// </summary>
		private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
		{
			/**
		      * Private methode GetFilterExpression
		      * 
		      * Retiva a expressão de filtro de pesquisa de expression pré definidas e expression do usuário.
		      * 
		      * Params: {
		      *  report: report(Relatório atual),
		      *  entityType: Type(Entidade a ser pesquisada),
		      *  replacements: array string (Aliases no campo a ser pesquisado),
		      *  
		      * }
		      * Return: {
		      *   (string)stringSearch (Expression de pesquisa para filtrar e buscar no banco de dados),
		      * }
		      */

		    var filters = Beltaro.Business.Tools.BeltaroReportHelper.GetReportFilters(report); //Busca os filtros principais do relatório

		    //Remove as referências de variáveis do relatório.
		    foreach (var filter in filters)
		    {
		        // Values like "= Parameters.Status" refer to a report parameter named after the
		        // first dot; the filter is overwritten with that parameter's current value.
		        if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
		        {
		            string key = filter.Value.Split('.').GetValue(1).ToString();
		            object valor = report.Parameters[key].Value;
		            filter.Value = valor is System.Collections.IEnumerable && !(valor is string) ? String.Join(",", ((System.Collections.IEnumerable)valor).Cast<object>()) : Convert.ToString(valor);
		        }
		    }
		    
			//Concatena a expressão pré definida com a expression de tradução. Aqui já ocorre a substituição do campo id pelo campo de nome do objeto passado pré definido na action
			//Troca a forma de busca da expressão pré definida, diretamente pelo endpoint da aplicação, Utilizando o Expression Parse, source(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch method)
		    //a expression pré definida terá como padrão utilizar o helper para poder obter o campo translate, e passar para o parse fazer o expression de busca com parenteses aninhados
			string predefinedExpressionTranslated = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? Convert.ToString(report.Parameters["PreDefinedTranslatedJqueryExpression"].Value) : "";
		    if (!predefinedExpressionTranslated.IsNullOrEmpty() && report.Parameters.ContainsKey("TranslatedJqueryExpression") && _reportsWithPreDefinedTranslation.Add(report))
		    {
		        string translated = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? Convert.ToString(report.Parameters["TranslatedJqueryExpression"].Value) : "";
                // Existing readable text goes first; every ")(" between adjacent groups becomes "
                // e ", so "(A)" and "(B)" yield "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + predefinedExpressionTranslated).Replace(")(", " e ");
		    }

		    //Monta a expressão de pesquisa
			string jEntitySearchExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

		    //Concatena a expressão pré definida com o valor do campo machineexpression
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        // Because each step prepends, JqueryExpression J, predefined P and filters F end
		        // up as J + P + F.
		        jEntitySearchExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearchExpression;
		    }
		    
		    //Concatena a expression com o valor do campo jqueryexpression
		    if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
		    {
		        jEntitySearchExpression = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearchExpression;
            }

			// Renames each alias before "{" to the entity type name, e.g. "x{" to "EmptyFilter{";
			// with an empty array nothing changes.
			if (!jEntitySearchExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string a in replacements)
				{
					jEntitySearchExpression = jEntitySearchExpression.Replace(a + "{", entityType.Name + "{");
				}
			}

            return jEntitySearchExpression;
		}

        public IEnumerable<LGPD.BV.GestaoLGPD.EmptyFilter> GetEmptyFilter(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalEmptyFilter); }
        private IEnumerable<LGPD.BV.GestaoLGPD.EmptyFilter> GetLocalEmptyFilter(Telerik.Reporting.Processing.Report report)
        {
            /**
             * Private method GetLocalEmptyFilter
             * 
             * Method responsável por Retornar o resultado da seleção dos campos de EmptyFilter
             * 
             * Params: { 
             *      report : report (Relatório instanciado em tela)
             * }
             */

            
		    IEnumerable<LGPD.BV.GestaoLGPD.EmptyFilter> _result = null;
            
            // Used only if the service does not exist yet; an existing service keeps the headers
            // it was created with.
            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            //Cria o context para obter os dados
		    if (this._gestaoLGPDContext == null) this._gestaoLGPDContext = new LGPD.BV.GestaoLGPD.GestaoLGPDDomainService(headers) { IsSecure = true };

		    string expression = string.Empty;
            string jEntitySearchExpression = GetFilterExpression(report, typeof(LGPD.BV.GestaoLGPD.EmptyFilter), new string[0]);

		    if (!jEntitySearchExpression.IsNullOrEmpty())
		        expression = EntitySearch.ParseFromJEntitySearch(typeof(LGPD.BV.GestaoLGPD.EmptyFilter), jEntitySearchExpression, false, false, false);
            
		    // Both empty means expression is sent as null instead of an empty string. ToList
		    // executes the query before the method returns.
		    if (!expression.IsNullOrEmpty() || !jEntitySearchExpression.IsNullOrEmpty())
                _result = this._gestaoLGPDContext.GetEmptyFilterByEntitySearchNoAssociations(expression, jEntitySearchExpression).ToList();
            else
		        _result = this._gestaoLGPDContext.GetEmptyFilterByEntitySearchNoAssociations(null, "").ToList();

            return _result;
        }
		
    }
}


#pragma warning restore 1591

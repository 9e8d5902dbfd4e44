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
    /// Provides data for the GestaoFinalidadesDataSource report.
    /// </summary>
    public class GestaoFinalidadesDataSource
    {
        /// <summary>
        /// Left null until the first load, which creates it from the report's headers; a service
        /// assigned here beforehand is kept and used as is.
        /// </summary>
        public Beltaro.Adm.LGPD.BV.GestaoFinalidades.GestaoFinalidadesDomainService _gestaoFinalidadesContext;
		
		private string[] _detailsForLoading;
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		public string[] DetailsForLoading
		{
			get { return this._detailsForLoading; }
			set { this._detailsForLoading = value; }
		}

		private string url = "BeltaroAdmLgpdGestaoFinalidades/";

		public GestaoFinalidadesDataSource()
		{
			#pragma warning disable 1591

		}
		
		/// <summary>
		/// Builds the search string in a fixed order: report filters, then the predefined
		/// expression in front of them, then the user's JqueryExpression in front of all. It also
		/// rewrites the TranslatedJqueryExpression parameter.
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
		        // A value such as "= Parameters.Status" points at a report parameter; the text
		        // after the first dot names it, and the filter takes that parameter's current
		        // value.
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
                // Existing readable text comes first; each ")(" where one group meets the next
                // becomes " e ", so "(A)" plus "(B)" gives "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + predefinedExpressionTranslated).Replace(")(", " e ");
		    }

		    //Monta a expressão de pesquisa
			string jEntitySearchExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

		    //Concatena a expressão pré definida com o valor do campo machineexpression
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        // Each prepend lands further left: with JqueryExpression J, predefined P and
		        // filters F, the result is J + P + F.
		        jEntitySearchExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearchExpression;
		    }
		    
		    //Concatena a expression com o valor do campo jqueryexpression
		    if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
		    {
		        jEntitySearchExpression = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearchExpression;
            }

			// An alias written before "{" is renamed to the entity type name, so "x{" becomes
			// "EmptyFilter{". An empty array leaves the string unchanged.
			if (!jEntitySearchExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string a in replacements)
				{
					jEntitySearchExpression = jEntitySearchExpression.Replace(a + "{", entityType.Name + "{");
				}
			}

            return jEntitySearchExpression;
		}

        public IEnumerable<LGPD.BV.GestaoFinalidades.EmptyFilter> GetEmptyFilter(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalEmptyFilter); }
        private IEnumerable<LGPD.BV.GestaoFinalidades.EmptyFilter> GetLocalEmptyFilter(Telerik.Reporting.Processing.Report report)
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

            
		    IEnumerable<LGPD.BV.GestaoFinalidades.EmptyFilter> _result = null;
            
            // Headers count only when the service is first created; later calls reuse it with the
            // headers it was built with.
            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            //Cria o context para obter os dados
		    if (this._gestaoFinalidadesContext == null) this._gestaoFinalidadesContext = new LGPD.BV.GestaoFinalidades.GestaoFinalidadesDomainService(headers) { IsSecure = true };

		    string expression = string.Empty;
            string jEntitySearchExpression = GetFilterExpression(report, typeof(LGPD.BV.GestaoFinalidades.EmptyFilter), new string[0]);

		    if (!jEntitySearchExpression.IsNullOrEmpty())
		        expression = EntitySearch.ParseFromJEntitySearch(typeof(LGPD.BV.GestaoFinalidades.EmptyFilter), jEntitySearchExpression, false, false, false);
            
		    // When both strings are empty, expression goes as null, not an empty string. ToList
		    // runs the query here, so the list is complete before returning.
		    if (!expression.IsNullOrEmpty() || !jEntitySearchExpression.IsNullOrEmpty())
                _result = this._gestaoFinalidadesContext.GetEmptyFilterByEntitySearchNoAssociations(expression, jEntitySearchExpression).ToList();
            else
		        _result = this._gestaoFinalidadesContext.GetEmptyFilterByEntitySearchNoAssociations(null, "").ToList();

            return _result;
        }
		
    }
}


#pragma warning restore 1591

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
    /// Provides data for the ManutencaoRegraLgpdDataSource report.
    /// </summary>
    public class ManutencaoRegraLgpdDataSource
    {
        /// <summary>
        /// Stays null until the first load builds it from the report's headers; a service assigned
        /// here earlier is kept as is.
        /// </summary>
        public Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.ManutencaoRegraLgpdDomainService _manutencaoRegraLgpdContext;
		
		private string[] _detailsForLoading;
		private readonly HashSet<Telerik.Reporting.Processing.Report> _reportsWithPreDefinedTranslation = new HashSet<Telerik.Reporting.Processing.Report>();
		public string[] DetailsForLoading
		{
			get { return this._detailsForLoading; }
			set { this._detailsForLoading = value; }
		}

		private string url = "BeltaroAdmLgpdManutencaoRegraLgpd/";

		public ManutencaoRegraLgpdDataSource()
		{
			#pragma warning disable 1591

		}
		
		/// <summary>
		/// Steps run in a fixed order: report filters, the predefined expression prepended to them,
		/// then the user's JqueryExpression prepended to the result. The TranslatedJqueryExpression
		/// parameter is changed in passing.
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
		        // A value like "= Parameters.Status" refers to a report parameter whose name
		        // follows the first dot; the filter then holds that parameter's current value.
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
                // Existing readable text is placed first; each ")(" joining two groups becomes " e
                // ", turning "(A)" and "(B)" into "(A e B)".
                report.Parameters["TranslatedJqueryExpression"].Value = (translated + predefinedExpressionTranslated).Replace(")(", " e ");
		    }

		    //Monta a expressão de pesquisa
			string jEntitySearchExpression = Beltaro.Business.Tools.BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

		    //Concatena a expressão pré definida com o valor do campo machineexpression
		    if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
		    {
		        // Since every step prepends, JqueryExpression J, predefined P and filters F
		        // combine as J + P + F.
		        jEntitySearchExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + jEntitySearchExpression;
		    }
		    
		    //Concatena a expression com o valor do campo jqueryexpression
		    if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
		    {
		        jEntitySearchExpression = report.Parameters["JqueryExpression"].Value.ToString() + jEntitySearchExpression;
            }

			if (!jEntitySearchExpression.IsNullOrEmpty() && replacements.Length > 0)
			{
				foreach (string a in replacements)
				{
					// An alias before "{" is replaced by the entity type name, so "x{" becomes
					// "EmptyFilterManutencaoLgpd{". An empty array leaves the string as is.
					jEntitySearchExpression = jEntitySearchExpression.Replace(a + "{", entityType.Name + "{");
				}
			}

            return jEntitySearchExpression;
		}

        public IEnumerable<LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd> GetEmptyFilterManutencaoLgpd(object reportItem) { return Beltaro.Business.Tools.BeltaroReportHelper.ReadAsCaller(reportItem, GetLocalEmptyFilterManutencaoLgpd); }
        private IEnumerable<LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd> GetLocalEmptyFilterManutencaoLgpd(Telerik.Reporting.Processing.Report report)
        {
            /**
             * Private method GetLocalEmptyFilterManutencaoLgpd
             * 
             * Method responsável por Retornar o resultado da seleção dos campos de EmptyFilterManutencaoLgpd
             * 
             * Params: { 
             *      report : report (Relatório instanciado em tela)
             * }
             */

            
		    IEnumerable<LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd> _result = null;
            
            // These headers apply only when the service is created here; later calls keep the
            // headers from the first creation.
            Dictionary<string, string> headers = Beltaro.Business.Tools.BeltaroReportHelper.GetReportHeaders(report.Parameters);

            //Cria o context para obter os dados
		    if (this._manutencaoRegraLgpdContext == null) this._manutencaoRegraLgpdContext = new LGPD.BV.ManutencaoRegraLgpd.ManutencaoRegraLgpdDomainService(headers) { IsSecure = true };

		    string expression = string.Empty;
            string jEntitySearchExpression = GetFilterExpression(report, typeof(LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd), new string[0]);

		    if (!jEntitySearchExpression.IsNullOrEmpty())
		        expression = EntitySearch.ParseFromJEntitySearch(typeof(LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd), jEntitySearchExpression, false, false, false);
            
		    // With both strings empty, expression is passed as null rather than an empty string.
		    // ToList runs the query now, so the full list is built before returning.
		    if (!expression.IsNullOrEmpty() || !jEntitySearchExpression.IsNullOrEmpty())
                _result = this._manutencaoRegraLgpdContext.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(expression, jEntitySearchExpression).ToList();
            else
		        _result = this._manutencaoRegraLgpdContext.GetEmptyFilterManutencaoLgpdByEntitySearchNoAssociations(null, "").ToList();

            return _result;
        }
		
    }
}


#pragma warning restore 1591

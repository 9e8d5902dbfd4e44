/*
 * Narrows an IQueryable of StkColeta by the search criteria sent for the entity named "StkColeta".
 * Each criterion is a run of three consecutive expressions (Field, Operator, Value) in an
 * EntitySearch's Expressions list. The QtdeContada and LxTipoAjuste criteria each add one Where
 * clause, and every clause is chained onto the same query, so all criteria must hold together.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.Data;
	
    // Classes/interface referenciados no código gerado
    using Beltaro.Documento.BM;

    public partial class InventarioAjusteItensDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// The query is passed by ref and reassigned with each added Where, so the caller gets the
		/// narrowed query back. An empty search list leaves the query untouched.
		/// </summary>
		[IgnoreAttribute]
		private void  SetStkColetaBusinessFilter(ref IQueryable<StkColeta> query, List<EntitySearch> entitySearchList)
		{
			if (entitySearchList.Count > 0)
			{
				foreach (EntitySearch search in entitySearchList.Where(e => e.EntityName == "StkColeta"))
				{
					// For example, the Field "QtdeContada", then Operator ">=", then the boxed
					// decimal Value 5 become Where(r => r.QtdeContada >= 5).
					foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeContada" || e.Value.ToString() == "0")))
					{
						int currExprIndex = search.Expressions.IndexOf(expression); 
						// A Field with no Operator right after it and a Value right after that,
						// including one too near the end of the list, is skipped and adds no
						// filter.
						if (currExprIndex + 2 >= search.Expressions.Count || search.Expressions[currExprIndex + 1].Name != "Operator" || search.Expressions[currExprIndex + 2].Name != "Value")
						{
							continue;
						}
						
						string op = search.Expressions[currExprIndex + 1].Value.ToString();
						object famVal = search.Expressions[currExprIndex + 2].Value;
						
						// Values for which IsNullOrEmpty reports true add no filter.
						if (famVal.IsNullOrEmpty())
						{
							continue;
						}

						// An operator outside these six cases falls through and adds no filter.
						switch (op)
						{
							case "==":
								// This is an unboxing cast, so the Value must be a boxed decimal;
								// any other boxed numeric type throws InvalidCastException.
								var tmpQtdeContada1 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada == tmpQtdeContada1);
								break;
							case "!=":
								var tmpQtdeContada2 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada != tmpQtdeContada2);
								break;
							case "<":
								var tmpQtdeContada3 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada < tmpQtdeContada3);
								break;
							case "<=":
								var tmpQtdeContada4 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada <= tmpQtdeContada4);
								break;
							case ">":
								var tmpQtdeContada5 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada > tmpQtdeContada5);
								break;
							case ">=":
								var tmpQtdeContada6 = (decimal)famVal;
								query = query.Where(r => r.QtdeContada >= tmpQtdeContada6);
								break;
						}
					}
					
					// Works the same way as the QtdeContada loop, but for LxTipoAjuste, whose
					// Value must be a boxed int.
					foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "LxTipoAjuste"))
					{
						int currExprIndex = search.Expressions.IndexOf(expression); 
						if (currExprIndex + 2 >= search.Expressions.Count || search.Expressions[currExprIndex + 1].Name != "Operator" || search.Expressions[currExprIndex + 2].Name != "Value")
						{
							continue;
						}
						
						string op = search.Expressions[currExprIndex + 1].Value.ToString();
						object famVal = search.Expressions[currExprIndex + 2].Value;
						
						if (famVal.IsNullOrEmpty())
						{
							continue;
						}

						switch (op)
						{
							case "==":
								// Each case copies the value into its own local, and that local is
								// what the lambda captures for the query expression.
								var tmpLxTipoAjuste1 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste == tmpLxTipoAjuste1);
								break;
							case "!=":
								var tmpLxTipoAjuste2 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste != tmpLxTipoAjuste2);
								break;
							case "<":
								var tmpLxTipoAjuste3 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste < tmpLxTipoAjuste3);
								break;
							case "<=":
								var tmpLxTipoAjuste4 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste <= tmpLxTipoAjuste4);
								break;
							case ">":
								var tmpLxTipoAjuste5 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste > tmpLxTipoAjuste5);
								break;
							case ">=":
								var tmpLxTipoAjuste6 = (int)famVal;
								query = query.Where(r => r.LxTipoAjuste >= tmpLxTipoAjuste6);
								break;
						}
					}
					
				}
			}
		}
    }
}

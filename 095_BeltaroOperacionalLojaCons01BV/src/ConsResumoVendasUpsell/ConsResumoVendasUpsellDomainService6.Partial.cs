/*
 * Narrows a query over VResumoVendas_DevolucaoPorOperador rows using a list of search
 * descriptions. Each description is a flat list of expressions in which a Field entry is followed
 * by an Operator entry and then a Value entry. For each search aimed at this entity, one loop per
 * column finds its Field entries, reads the two entries after each one and appends a Where clause
 * for a recognised operator, so all accepted conditions combine as AND. The query is passed by ref
 * and replaced in place. Nothing runs against the data source here, and an operator the switch
 * does not list leaves the query unchanged.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService
    {
#region Business Filters
        
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method out of the operations the domain
        /// service publishes. Being private, it can only be called by code in this class, which
        /// passes the query to narrow and the search list.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        private void SetVResumoVendas_DevolucaoPorOperadorBusinessFilter(ref System.Linq.IQueryable<VResumoVendas_DevolucaoPorOperador> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list skips all work, so the caller gets back the same query it passed in.
            if ((entitySearchList.Count > 0))
            {
                // Shared by every column loop below and reassigned for each matched Field entry.
                int fieldViewIndex;
                string operation;
                // Declared once for the whole method and reassigned on every match, so no lambda
                // below captures it directly (see the per-case locals).
                object rightOperand;
                // Only searches whose EntityName equals this text exactly (ordinal, case-sensitive
                // ==) are used, and searches for other entities in the same list are ignored. If
                // several searches match, each one adds its filters to the same query.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador"))
                {
                	// A Field entry whose value is "''" matches here and also in the DescSku loop,
                	// so a single such condition filters both text columns.
                	foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                	{
                		// IndexOf gives the position of this Field entry, and its Operator and
                		// Value neighbours are read at +1 and +2 from it.
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		// Guards both neighbour reads. With 3 expressions, a Field at index 0
                		// passes (2 < 3), while one at index 1 is skipped (3 < 3 is false).
                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			// Both neighbours must carry the expected names. Otherwise the
                			// condition is skipped silently, so an order of Field, Value, Operator
                			// adds no filter.
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				// An empty value drops only this condition. The continue moves on
                				// to the next matching Field entry of the same column, not to the
                				// next column.
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                				// Like is rewritten into one of the string methods below. The
                				// switch has no Like case, so without this step a Like condition
                				// would add no filter.
                				if (operation == "Like")
                				{
                					string tmpRightOperand = rightOperand.ToString();
                			
                					// This test must come before the leading-% test below.
                					// Otherwise a value with % at both ends would be treated as
                					// EndsWith.
                					if (tmpRightOperand.Right(1) == "%" && tmpRightOperand.Left(1) == "%")
                					{
                						// Replace removes every %, including interior ones, so
                						// "%ab%c%" becomes Contains("abc").
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						operation = "Contains";
                					}
                					else if (tmpRightOperand.Left(1) == "%")
                					{
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						// For a pattern reaching this branch, "%ab" becomes
                						// EndsWith("ab").
                						operation = "EndsWith";
                					}
                					else
                					{
                						// Any pattern not caught by the two tests above lands
                						// here. Replace still strips every %, so "ab%" becomes
                						// StartsWith("ab").
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						operation = "StartsWith";
                					}
                					// Stores the stripped text back so that the string cases in
                					// the switch read it instead of the raw pattern.
                					rightOperand = tmpRightOperand;
                				}
                			
                				// Operators not listed, such as "<" on this text column, add no
                				// filter for this condition.
                				switch(operation)
                				{
                					case "==":
                						// The copy into a case-local gives the deferred Where a
                						// value fixed for this condition. Capturing rightOperand,
                						// which later matches reassign, would make the lambda read
                						// whatever value it holds when the query finally runs. The
                						// cast throws InvalidCastException if the Value entry
                						// holds something other than a string.
                						var tmpCodSku1 = (string)rightOperand;
                						// Each Where wraps the previous query, so conditions AND
                						// together. CodSku Like "%12%" plus CodSku != "1234" keeps
                						// codes containing "12" except "1234".
                						query = query.Where(r => r.CodSku == tmpCodSku1);
                						break;
                					case "!=":
                						var tmpCodSku2 = (string)rightOperand;
                						query = query.Where(r => r.CodSku != tmpCodSku2);
                						break;
                					case "Contains":
                						var tmpCodSku7 = (string)rightOperand;
                						// The deferred lambda reads tmpCodSku7, which was stripped
                						// of % signs above.
                						query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                						break;
                					case "StartsWith":
                						var tmpCodSku8 = (string)rightOperand;
                						query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                						break;
                					case "EndsWith":
                						var tmpCodSku9 = (string)rightOperand;
                						query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                						break;
                				}
                			}
                		}
                	}
                	
					// Applies the same Field, Operator, Value steps to DescSku. A "''" Field entry
					// already used for CodSku applies here as well.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				// As in the CodSku loop, an empty value skips only this DescSku
                				// condition.
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                				// The same % translation as for CodSku, so Like "%x" becomes
                				// EndsWith("x") on DescSku.
                				if (operation == "Like")
                				{
                					string tmpRightOperand = rightOperand.ToString();
                			
                					if (tmpRightOperand.Right(1) == "%" && tmpRightOperand.Left(1) == "%")
                					{
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						operation = "Contains";
                					}
                					else if (tmpRightOperand.Left(1) == "%")
                					{
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						operation = "EndsWith";
                					}
                					else
                					{
                						tmpRightOperand = tmpRightOperand.Replace("%", "");
                						operation = "StartsWith";
                					}
                					rightOperand = tmpRightOperand;
                				}
                			
                				// Only equality, inequality and the three string methods act on
                				// DescSku; any other operator leaves the query unchanged.
                				switch(operation)
                				{
                					case "==":
                						// The value is kept in a local per case for the same
                						// capture reason as in the CodSku loop, and a non-string
                						// value throws InvalidCastException.
                						var tmpDescSku1 = (string)rightOperand;
                						query = query.Where(r => r.DescSku == tmpDescSku1);
                						break;
                					case "!=":
                						var tmpDescSku2 = (string)rightOperand;
                						query = query.Where(r => r.DescSku != tmpDescSku2);
                						break;
                					case "Contains":
                						var tmpDescSku7 = (string)rightOperand;
                						query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                						break;
                					case "StartsWith":
                						var tmpDescSku8 = (string)rightOperand;
                						query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                						break;
                					case "EndsWith":
                						var tmpDescSku9 = (string)rightOperand;
                						query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                						break;
                				}
                			}
                		}
                	}
                	
					// The numeric loops start here. A Field value of "0" matches this loop and
					// each of the four after it, so one such condition filters PrecoBruto,
					// QtdeItens, ValorBruto, ValorLiquido and Volume alike.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoBruto" || e.Value.ToString() == "0")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				// Numeric conditions have no Like step, so an empty value is the
                				// only case skipped before the switch.
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                					
                				// Only the six comparison operators apply here. Like, Contains and
                				// the other text operators add no filter on numeric columns.
                				switch(operation)
                				{
                					case "==":
                						// Unboxing to decimal? succeeds only when the Value entry
                						// holds a boxed decimal. A boxed int, a double or a string
                						// such as "10" throws InvalidCastException.
                						var tmpPrecoBruto1 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1);
                						break;
                					case "!=":
                						var tmpPrecoBruto2 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2);
                						break;
                					case "<":
                						var tmpPrecoBruto3 = (System.Nullable<decimal>)rightOperand;
                						// With a value of 10m, "<" keeps rows whose PrecoBruto is
                						// below 10, and a later ">=" 5m on the same column narrows
                						// this to the range 5 to 10.
                						query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3);
                						break;
                					case "<=":
                						var tmpPrecoBruto4 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4);
                						break;
                					case ">":
                						var tmpPrecoBruto5 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5);
                						break;
                					case ">=":
                						var tmpPrecoBruto6 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6);
                						break;
                				}
                			}
                		}
                	}
                	
					// QtdeItens is compared against an unboxed decimal? as well, so even this
					// count column needs its value supplied as a boxed decimal.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItens" || e.Value.ToString() == "0")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				// As above, an empty value skips just this QtdeItens condition and
                				// the loop continues with the next matching Field entry.
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                					
                				switch(operation)
                				{
                					case "==":
                						// Each case keeps its own local so the deferred comparison
                						// keeps this condition's value after rightOperand is
                						// reassigned.
                						var tmpQtdeItens1 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens == tmpQtdeItens1);
                						break;
                					case "!=":
                						var tmpQtdeItens2 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens != tmpQtdeItens2);
                						break;
                					case "<":
                						var tmpQtdeItens3 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens < tmpQtdeItens3);
                						break;
                					case "<=":
                						var tmpQtdeItens4 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens <= tmpQtdeItens4);
                						break;
                					case ">":
                						var tmpQtdeItens5 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens > tmpQtdeItens5);
                						break;
                					case ">=":
                						var tmpQtdeItens6 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.QtdeItens >= tmpQtdeItens6);
                						break;
                				}
                			}
                		}
                	}
                	
					// ValorBruto follows the same numeric pattern: a matching Field entry, a named
					// Operator and Value after it, and a boxed decimal value.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                					
                				// An operator outside these six leaves the ValorBruto condition
                				// unapplied without raising an error.
                				switch(operation)
                				{
                					case "==":
                						var tmpValorBruto1 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto == tmpValorBruto1);
                						break;
                					case "!=":
                						var tmpValorBruto2 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto != tmpValorBruto2);
                						break;
                					case "<":
                						var tmpValorBruto3 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto < tmpValorBruto3);
                						break;
                					case "<=":
                						var tmpValorBruto4 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
                						break;
                					case ">":
                						var tmpValorBruto5 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto > tmpValorBruto5);
                						break;
                					case ">=":
                						var tmpValorBruto6 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
                						break;
                				}
                			}
                		}
                	}
                	
					// ValorLiquido uses the same numeric steps, and a "0" Field entry also reaches
					// this loop.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                					
                				// Conditions on ValorLiquido AND with any filters already added
                				// for other columns or for earlier searches.
                				switch(operation)
                				{
                					case "==":
                						var tmpValorLiquido1 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                						break;
                					case "!=":
                						var tmpValorLiquido2 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
                						break;
                					case "<":
                						var tmpValorLiquido3 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
                						break;
                					case "<=":
                						var tmpValorLiquido4 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
                						break;
                					case ">":
                						var tmpValorLiquido5 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
                						break;
                					case ">=":
                						var tmpValorLiquido6 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
                						break;
                				}
                			}
                		}
                	}
                	
					// Volume is the last column handled. A column not covered by one of these
					// loops is never filtered, whatever the search list holds for it.
					foreach(Beltaro.Tools.EntitySearchExpression entrySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Volume" || e.Value.ToString() == "0")))
                	{
                		fieldViewIndex = entitySearch.Expressions.IndexOf(entrySearchExpression);

                		if (fieldViewIndex + 2 < entitySearch.Expressions.Count)
                		{
                			if(entitySearch.Expressions[fieldViewIndex + 1].Name == "Operator" && entitySearch.Expressions[fieldViewIndex + 2].Name == "Value")
                			{
                				operation = entitySearch.Expressions[fieldViewIndex + 1].Value.ToString();
                				rightOperand = entitySearch.Expressions[fieldViewIndex + 2].Value;
                				
                				// An empty Volume value is skipped without adding a filter, like
                				// in the other numeric loops.
                				if (rightOperand.IsNullOrEmpty())
                					continue;
                					
                				switch(operation)
                				{
                					case "==":
                						var tmpVolume1 = (System.Nullable<decimal>)rightOperand;
                						// Like every Where here, this only extends the expression
                						// tree. The comparison is evaluated when the caller's
                						// query is finally enumerated.
                						query = query.Where(r => r.Volume == tmpVolume1);
                						break;
                					case "!=":
                						var tmpVolume2 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.Volume != tmpVolume2);
                						break;
                					case "<":
                						var tmpVolume3 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.Volume < tmpVolume3);
                						break;
                					case "<=":
                						var tmpVolume4 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.Volume <= tmpVolume4);
                						break;
                					case ">":
                						var tmpVolume5 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.Volume > tmpVolume5);
                						break;
                					case ">=":
                						var tmpVolume6 = (System.Nullable<decimal>)rightOperand;
                						query = query.Where(r => r.Volume >= tmpVolume6);
                						break;
                				}
                			}
                		}
                	}
                }
            }
        }
        #endregion
    }
}

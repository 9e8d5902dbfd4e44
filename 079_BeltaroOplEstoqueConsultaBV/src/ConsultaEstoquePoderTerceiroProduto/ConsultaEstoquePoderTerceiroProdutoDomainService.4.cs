/*
 * Narrows a query of StkRomaneioItemRelacao rows using a flat list of search expressions from the
 * caller. The method picks the searches for that entity and reads each one as repeating Field,
 * Operator, Value triples. Each triple whose field it knows becomes one more Where clause on the
 * query it was passed by reference, so all matching conditions are combined with AND. Text fields
 * take equality, inequality and Like patterns, which become Contains, StartsWith or EndsWith.
 * Numeric fields take equality and ordering comparisons.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;

	public partial class ConsultaEstoquePoderTerceiroProdutoDomainService : DomainService, IDataServiceContext
	{
		
		/// <summary>
		/// IgnoreAttribute keeps this helper from being exposed as a domain operation, so it is
		/// only reached from other code in this service. The caller's query variable is replaced by
		/// the filtered query, which stays deferred until that caller runs it.
		/// </summary>
		[IgnoreAttribute]
		private void SetStkRomaneioItemRelacaoBusinessFilter(ref IQueryable<StkRomaneioItemRelacao> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves the query untouched, because no filter is added.
			if (entitySearchList.Count > 0)
			{
				// Searches aimed at other entities are skipped, so one list can carry criteria for
				// several entities.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemRelacao"))
				{
					// These locals are shared by all seven field loops below. That is why each
					// switch case copies the value into its own local before building a lambda: a
					// lambda over the shared value variable would read whatever it held when the
					// deferred query finally runs.
					int index;
					string @operator;
					object value;
					
					// Selects Field entries naming ProdutoSKU, and also those whose value is the
					// literal text '' as written in the code, and applies the same triple reading
					// to them.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ProdutoSKU" || e.Value.ToString() == "''")))
					{
						// The triple is located by position, so the Operator and Value entries
						// must follow directly after their Field entry.
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						// Guards the two index lookups below. For example, a Field at index 4 in a
						// list of 6 entries fails this test (6 < 6 is false) and is skipped.
						if (index + 2 < entitySearch.Expressions.Count)
						{
							// A Field not followed by an Operator and then a Value is ignored
							// instead of raising an error.
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								// When the IsNullOrEmpty extension reports the value as empty,
								// only this triple is skipped. Later triples in the same search
								// are still applied.
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// Turns a Like pattern into a string method. '%abc%' becomes
								// Contains 'abc', '%abc' becomes EndsWith 'abc', and 'abc%' or a
								// plain 'abc' becomes StartsWith 'abc'.
								if (@operator == "Like")
								{
									string valueChange = value.ToString();
									if (valueChange.Right(1) == "%" && valueChange.Left(1) == "%")
									{
										// Replace strips every '%', including inner ones, so
										// 'a%b%' is searched as StartsWith 'ab'.
										valueChange = valueChange.Replace("%", "");
										@operator = "Contains";
									}
									else if (valueChange.Left(1) == "%")
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										// With no leading '%' this branch is always taken, even
										// when the text has no wildcard at all.
										valueChange = valueChange.Replace("%", "");
										@operator = "StartsWith";
									}
									value = valueChange;
								}
								
								// An operator not listed here, such as '<' on this text field,
								// falls through and adds no filter.
								switch (@operator)
								{
									case "==":
										// The cast needs the value to be a string (or null),
										// otherwise InvalidCastException is thrown. Each case
										// needs its own local so that its lambda captures a value
										// that will not change later.
										string tmpProdutoSKU1 = (string)value;
										query = query.Where(r => r.ProdutoSKU == tmpProdutoSKU1);
										break;
									case "!=":
										string tmpProdutoSKU2 = (string)value;
										query = query.Where(r => r.ProdutoSKU != tmpProdutoSKU2);
										break;
									case "Contains":
										string tmpProdutoSKU7 = (string)value;
										query = query.Where(r => r.ProdutoSKU.Contains(tmpProdutoSKU7));
										break;
									case "StartsWith":
										string tmpProdutoSKU8 = (string)value;
										query = query.Where(r => r.ProdutoSKU.StartsWith(tmpProdutoSKU8));
										break;
									case "EndsWith":
										string tmpProdutoSKU9 = (string)value;
										query = query.Where(r => r.ProdutoSKU.EndsWith(tmpProdutoSKU9));
										break;
								}
							}
						}
					}
					
					// Applies the same rules to DescProdutoSKU. The field matches by name, or by
					// the literal '' as in the ProdutoSKU loop.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescProdutoSKU" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// Applies the same Like conversion as for ProdutoSKU. For example,
								// '%parafuso%' becomes Contains 'parafuso'.
								if (@operator == "Like")
								{
									string valueChange = value.ToString();
									if (valueChange.Right(1) == "%" && valueChange.Left(1) == "%")
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "Contains";
									}
									else if (valueChange.Left(1) == "%")
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "StartsWith";
									}
									value = valueChange;
								}
								
								switch (@operator)
								{
									case "==":
										string tmpDescProdutoSKU1 = (string)value;
										query = query.Where(r => r.DescProdutoSKU == tmpDescProdutoSKU1);
										break;
									case "!=":
										string tmpDescProdutoSKU2 = (string)value;
										query = query.Where(r => r.DescProdutoSKU != tmpDescProdutoSKU2);
										break;
									case "Contains":
										string tmpDescProdutoSKU7 = (string)value;
										query = query.Where(r => r.DescProdutoSKU.Contains(tmpDescProdutoSKU7));
										break;
									case "StartsWith":
										string tmpDescProdutoSKU8 = (string)value;
										query = query.Where(r => r.DescProdutoSKU.StartsWith(tmpDescProdutoSKU8));
										break;
									case "EndsWith":
										string tmpDescProdutoSKU9 = (string)value;
										query = query.Where(r => r.DescProdutoSKU.EndsWith(tmpDescProdutoSKU9));
										break;
								}
							}
						}
					}
					
					// Applies the same text rules to CNPJCPFTerceiro. Each matching triple adds
					// another AND condition on top of the earlier fields.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CNPJCPFTerceiro" || e.Value.ToString() == "''")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// The same Like conversion: '123%' becomes StartsWith '123'.
								if (@operator == "Like")
								{
									string valueChange = value.ToString();
									if (valueChange.Right(1) == "%" && valueChange.Left(1) == "%")
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "Contains";
									}
									else if (valueChange.Left(1) == "%")
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "EndsWith";
									}
									else
									{
										valueChange = valueChange.Replace("%", "");
										@operator = "StartsWith";
									}
									value = valueChange;
								}
								
								switch (@operator)
								{
									case "==":
										string tmpCNPJCPFTerceiro1 = (string)value;
										query = query.Where(r => r.CNPJCPFTerceiro == tmpCNPJCPFTerceiro1);
										break;
									case "!=":
										string tmpCNPJCPFTerceiro2 = (string)value;
										query = query.Where(r => r.CNPJCPFTerceiro != tmpCNPJCPFTerceiro2);
										break;
									case "Contains":
										string tmpCNPJCPFTerceiro7 = (string)value;
										query = query.Where(r => r.CNPJCPFTerceiro.Contains(tmpCNPJCPFTerceiro7));
										break;
									case "StartsWith":
										string tmpCNPJCPFTerceiro8 = (string)value;
										query = query.Where(r => r.CNPJCPFTerceiro.StartsWith(tmpCNPJCPFTerceiro8));
										break;
									case "EndsWith":
										string tmpCNPJCPFTerceiro9 = (string)value;
										query = query.Where(r => r.CNPJCPFTerceiro.EndsWith(tmpCNPJCPFTerceiro9));
										break;
								}
							}
						}
					}
					
					// Numeric fields also match a Field entry whose value is the text "0". They
					// have no Like handling, so a Like operator adds no filter.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEnviada" || e.Value.ToString() == "0")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// This switch supports the six comparison operators. Any other
								// operator string leaves the query as it was.
								switch (@operator)
								{
									case "==":
										// Unboxing needs the value to be a boxed decimal. A boxed
										// int or double, or a numeric string, throws
										// InvalidCastException even when the number itself would
										// fit.
										decimal tmpQtdeEnviada1 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada == tmpQtdeEnviada1);
										break;
									case "!=":
										decimal tmpQtdeEnviada2 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada != tmpQtdeEnviada2);
										break;
									case "<":
										decimal tmpQtdeEnviada3 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada < tmpQtdeEnviada3);
										break;
									case "<=":
										decimal tmpQtdeEnviada4 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada <= tmpQtdeEnviada4);
										break;
									case ">":
										decimal tmpQtdeEnviada5 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada > tmpQtdeEnviada5);
										break;
									case ">=":
										decimal tmpQtdeEnviada6 = (decimal)value;
										query = query.Where(r => r.QtdeEnviada >= tmpQtdeEnviada6);
										break;
								}
							}
						}
					}
					
					// QtdeEstoque is compared as a nullable decimal, so the value is unboxed to
					// Nullable<decimal> rather than decimal.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeEstoque" || e.Value.ToString() == "0")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								switch (@operator)
								{
									case "==":
										// A boxed decimal unboxes to Nullable<decimal>. Values of
										// other boxed types throw InvalidCastException, just as in
										// the QtdeEnviada cases.
										Nullable<decimal> tmpQtdeEstoque1 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeEstoque == tmpQtdeEstoque1);
										break;
									case "!=":
										Nullable<decimal> tmpQtdeEstoque2 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeEstoque != tmpQtdeEstoque2);
										break;
									case "<":
										Nullable<decimal> tmpQtdeEstoque3 = (Nullable<decimal>)value;
										// Under C# lifted operators, an ordering comparison
										// returns false when either side is null. The query
										// provider decides how that is translated for the data
										// source.
										query = query.Where(r => r.QtdeEstoque < tmpQtdeEstoque3);
										break;
									case "<=":
										Nullable<decimal> tmpQtdeEstoque4 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeEstoque <= tmpQtdeEstoque4);
										break;
									case ">":
										Nullable<decimal> tmpQtdeEstoque5 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeEstoque > tmpQtdeEstoque5);
										break;
									case ">=":
										Nullable<decimal> tmpQtdeEstoque6 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeEstoque >= tmpQtdeEstoque6);
										break;
								}
							}
						}
					}
					
					// QtdeDevolvida follows the same nullable numeric rules as QtdeEstoque.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvida" || e.Value.ToString() == "0")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// Here too only the six comparison operators add a filter. Others
								// are ignored without any error.
								switch (@operator)
								{
									case "==":
										Nullable<decimal> tmpQtdeDevolvida1 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida == tmpQtdeDevolvida1);
										break;
									case "!=":
										Nullable<decimal> tmpQtdeDevolvida2 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida != tmpQtdeDevolvida2);
										break;
									case "<":
										Nullable<decimal> tmpQtdeDevolvida3 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida < tmpQtdeDevolvida3);
										break;
									case "<=":
										Nullable<decimal> tmpQtdeDevolvida4 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida <= tmpQtdeDevolvida4);
										break;
									case ">":
										Nullable<decimal> tmpQtdeDevolvida5 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida > tmpQtdeDevolvida5);
										break;
									case ">=":
										Nullable<decimal> tmpQtdeDevolvida6 = (Nullable<decimal>)value;
										query = query.Where(r => r.QtdeDevolvida >= tmpQtdeDevolvida6);
										break;
								}
							}
						}
					}
					
					// VlrRetornar is the last field handled. Any Field naming a property not
					// covered by these seven loops is ignored.
					foreach (EntitySearchExpression entitySearchExpressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VlrRetornar" || e.Value.ToString() == "0")))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpressionField);
						if (index + 2 < entitySearch.Expressions.Count)
						{
							if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								@operator = entitySearch.Expressions[index + 1].Value.ToString();
								value = entitySearch.Expressions[index + 2].Value;
								if (value.IsNullOrEmpty())
								{
									continue;
								}
								
								// For example, Operator '>=' with Value 100m adds a condition
								// keeping rows whose VlrRetornar is at least 100. This is combined
								// with every filter added earlier in this call.
								switch (@operator)
								{
									case "==":
										Nullable<decimal> tmpVlrRetornar1 = (Nullable<decimal>)value;
										query = query.Where(r => r.VlrRetornar == tmpVlrRetornar1);
										break;
									case "!=":
										Nullable<decimal> tmpVlrRetornar2 = (Nullable<decimal>)value;
										query = query.Where(r => r.VlrRetornar != tmpVlrRetornar2);
										break;
									case "<":
										Nullable<decimal> tmpVlrRetornar3 = (Nullable<decimal>)value;
										query = query.Where(r => r.VlrRetornar < tmpVlrRetornar3);
										break;
									case "<=":
										Nullable<decimal> tmpVlrRetornar4 = (Nullable<decimal>)value;
										query = query.Where(r => r.VlrRetornar <= tmpVlrRetornar4);
										break;
									case ">":
										Nullable<decimal> tmpVlrRetornar5 = (Nullable<decimal>)value;
										query = query.Where(r => r.VlrRetornar > tmpVlrRetornar5);
										break;
									case ">=":
										Nullable<decimal> tmpVlrRetornar6 = (Nullable<decimal>)value;
										// After this loop the query holds every accepted
										// condition, and the caller gets it back through the ref
										// parameter.
										query = query.Where(r => r.VlrRetornar >= tmpVlrRetornar6);
										break;
								}
							}
						}
					}
					
				}
			}
		}
		
	}
}

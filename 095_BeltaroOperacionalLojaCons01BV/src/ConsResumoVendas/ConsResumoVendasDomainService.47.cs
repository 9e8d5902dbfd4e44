/*
 * Narrows a query over VResumoVendas_DevolucaoPorDia rows using filter descriptions sent as
 * EntitySearch lists. Each search entry for this entity carries a flat Expressions list in which a
 * Field item is followed by an Operator item and then a Value item. The method finds those triples
 * for the seven columns handled here and appends one Where clause per usable triple to the query
 * passed by reference. Because the clauses are chained, every added condition must hold at once.
 * Text columns take equality, inequality and Like patterns, numeric columns take equality and
 * ordering comparisons, and any other operator adds nothing.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;


/// <summary>
/// Entidade: VResumoVendas_DevolucaoPorDia
/// </summary>
 
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
	{
		#region ScaffoldCustomFilters

        			
		/// <summary>
		/// The query arrives by ref, so the caller's variable ends up holding the extended query;
		/// each Where only composes onto the IQueryable, and no data is read inside this method.
		/// </summary>
		[Ignore] // Ignorado porque não é expondo no cliente
        private void SetVResumoVendas_DevolucaoPorDiaBusinessFilter(
				ref IQueryable<VResumoVendas_DevolucaoPorDia> query, // Query que será alterado pelo filtro
				List<EntitySearch> entitySearchList // Filtros que estão sendo passados na entidade
			)
		{            
			// An empty search list leaves the query exactly as it came in; the list itself must
			// not be null, since Count is read without a check.
			if (entitySearchList.Count > 0)
            {
				// These working variables are shared by every field block and overwritten for each
				// triple.
				int indexToUse;
				string operatorToUse;
				// Because valueToUse is declared outside the loops, each case below copies it into
				// its own local before building a lambda; a lambda over valueToUse itself would
				// read whatever it holds when the query finally runs, not the value of its own
				// triple.
				object valueToUse;
				
				// Entries addressed to other entities in the same list are ignored here; this
				// Where is evaluated lazily by the foreach below.
				var entitySearchVResumoVendas_DevolucaoPorDia = entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");

                    
				// Each entry for this entity is handled on its own, and all of them add their
				// clauses to the same query, so two entries narrow the result further rather than
				// offering alternatives.
				foreach (var entity in entitySearchVResumoVendas_DevolucaoPorDia)
				{  			
                
					#region Field: CodSku

					// A Field naming CodSku may appear more than once in one entry, and each
					// occurrence with a valid triple adds its own clause on that column.
					foreach (var expCodSku in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "CodSku" || ((object)e.Value).ToString() == "''")))
					{
						// Operator and value are found by position: IndexOf locates the Field item
						// and the next two slots must hold them. Example: [Field CodSku, Operator
						// ==, Value "A1"] gives index 0, operator at 1, value at 2.
						indexToUse = entity.Expressions.IndexOf(expCodSku);
                        // Guards the positional reads: a Field at index 3 in a list of 5 items
                        // gives 3+2 = 5, which is not below 5, so the incomplete triple is skipped
                        // instead of indexing past the end.
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            // A triple is used only when the two following items are named
                            // Operator and Value in that order; any other layout is passed over
                            // without an error.
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                // The operator is always handled as text, while the value keeps
				                // its runtime type for the casts in the switch.
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                // Like is rewritten into one of the three string-method operators,
                                // and the % signs are removed from the pattern so the value can be
                                // passed to that method.
                                if (operatorToUse == "Like")
                                {
                                    var tmpValue = valueToUse.ToString();
                                    
                                    // With Right(1) and Left(1) taking the last and first
                                    // character, a pattern such as "%12%" ends up as
                                    // Contains("12").
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        // Replace strips every %, not only the ones at the two
                                        // ends.
                                        tmpValue = tmpValue.Replace("%", "");                                    
                                        operatorToUse = "Contains";
                                    } 
                                    else if (tmpValue.Left(1) == "%") 
                                    {
                                        // A pattern such as "%12" ends up as EndsWith("12").
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorToUse = "EndsWith";
                                    } 
                                    else 
                                    {
                                        // Every other Like pattern lands here, both "12%" and "12"
                                        // with no % at all, giving StartsWith("12").
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorToUse = "StartsWith";
                                    }

                                    // The stripped text replaces the value, so the switch below
                                    // sees a plain string together with the new operator name.
                                    valueToUse = tmpValue;
                                }

                                // There is no default branch: an operator outside these five, for
                                // example "<" on this text column, adds no clause and the triple
                                // is effectively ignored.
                                switch (operatorToUse)
                                {
                                    case "==":
								        // The cast requires the Value to hold a string at run
								        // time; any other type makes it throw
								        // InvalidCastException.
								        var tmpCodSku1 = (string)valueToUse;
								        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;

							        case "!=":
								        var tmpCodSku2 = (string)valueToUse;
								        query = query.Where(r => r.CodSku != tmpCodSku2);
								        break;                                 

                                    case "Contains":
								        var tmpCodSku7 = (string)valueToUse;
								        // Each Where wraps the query built so far, so this
								        // condition is combined with earlier ones and every one
								        // must match.
								        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;                        
                      
                                    case "StartsWith":
								        var tmpCodSku8 = (string)valueToUse;
								        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;

                                    case "EndsWith":
								        var tmpCodSku9 = (string)valueToUse;
								        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));								     
                                        break;                        
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: DescSku

					// DescSku uses the same Field, Operator, Value lookup and the same Like
					// rewriting as CodSku, so a change to one of these two text blocks normally
					// has to be repeated in the other.
					foreach (var expDescSku in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "DescSku" || ((object)e.Value).ToString() == "''")))
					{
						indexToUse = entity.Expressions.IndexOf(expDescSku);
                        // The same bounds check applies: a DescSku Field in the last or
                        // second-to-last slot is skipped.
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                if (operatorToUse == "Like")
                                {
                                    // Example: a DescSku value of "%caixa" has no % at its end, so
                                    // it becomes EndsWith("caixa") after the % is stripped.
                                    var tmpValue = valueToUse.ToString();
                                    
                                    if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                    {
                                        tmpValue = tmpValue.Replace("%", "");                                    
                                        operatorToUse = "Contains";
                                    } 
                                    else if (tmpValue.Left(1) == "%") 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorToUse = "EndsWith";
                                    } 
                                    else 
                                    {
                                        tmpValue = tmpValue.Replace("%", "");
                                        operatorToUse = "StartsWith";
                                    }

                                    valueToUse = tmpValue;
                                }

                                // By this point a Like has already been turned into Contains,
                                // StartsWith or EndsWith, so only those names and the two equality
                                // operators produce clauses.
                                switch (operatorToUse)
                                {
                                    case "==":
								        var tmpDescSku1 = (string)valueToUse;
								        query = query.Where(r => r.DescSku == tmpDescSku1);
                                        break;

							        case "!=":
								        var tmpDescSku2 = (string)valueToUse;
								        query = query.Where(r => r.DescSku != tmpDescSku2);
								        break;                                 

                                    case "Contains":
								        var tmpDescSku7 = (string)valueToUse;
								        query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                        break;                        
                      
                                    case "StartsWith":
								        var tmpDescSku8 = (string)valueToUse;
								        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                        break;

                                    case "EndsWith":
								        var tmpDescSku9 = (string)valueToUse;
								        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));								     
                                        break;                        
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: PrecoBruto

					// PrecoBruto is numeric, so there is no Like rewriting: Like, Contains and the
					// other string operators fall through the switch without adding a clause.
					foreach (var expPrecoBruto in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "PrecoBruto" || ((object)e.Value).ToString() == "0")))
					{
						indexToUse = entity.Expressions.IndexOf(expPrecoBruto);
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                // Six comparison operators are supported for numeric columns; the
                                // same set is repeated for QtdeItens, ValorBruto, ValorLiquido and
                                // Volume.
                                switch (operatorToUse)
                                {
                                    case "==":
								        // Unboxing to decimal? succeeds only when the Value holds
								        // a boxed decimal; a boxed int or double, or a string such
								        // as "10", makes the cast throw InvalidCastException
								        // instead of being converted.
								        var tmpPrecoBruto1 = (decimal?)valueToUse;
								        // Under C# lifted-operator rules a row whose PrecoBruto is
								        // null fails ==, <, <=, > and >= against a non-null value
								        // and passes !=.
								        query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1);
                                        break;

							        case "!=":
								        var tmpPrecoBruto2 = (decimal?)valueToUse;
								        query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2);
								        break;

						            case "<":
								        var tmpPrecoBruto3 = (decimal?)valueToUse;
								        // Example: with a value of 10.00, "<" keeps a row priced
								        // 9.99 and drops one priced 10.00, while "<=" on the next
								        // case keeps both.
								        query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3);
								        break;

							        case "<=":
								        var tmpPrecoBruto4 = (decimal?)valueToUse;
								        query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4);
								        break;

							        case ">":
								        var tmpPrecoBruto5 = (decimal?)valueToUse;
								        query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5);
								        break;

							        case ">=":
								        var tmpPrecoBruto6 = (decimal?)valueToUse;
								        query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6);
								        break;
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: QtdeItens

					// QtdeItens is compared as a nullable decimal, so its Value must also arrive
					// as a boxed decimal even when it represents a whole count.
					foreach (var expQtdeItens in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "QtdeItens" || ((object)e.Value).ToString() == "0")))
					{
						indexToUse = entity.Expressions.IndexOf(expQtdeItens);
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                switch (operatorToUse)
                                {
                                    case "==":
								        // A Value sent as an integer type, such as a boxed int of
								        // 3, fails this unboxing even though 3 is a valid
								        // quantity.
								        var tmpQtdeItens1 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens == tmpQtdeItens1);
                                        break;

							        case "!=":
								        var tmpQtdeItens2 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens != tmpQtdeItens2);
								        break;

						            case "<":
								        var tmpQtdeItens3 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens < tmpQtdeItens3);
								        break;

							        case "<=":
								        var tmpQtdeItens4 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens <= tmpQtdeItens4);
								        break;

							        case ">":
								        var tmpQtdeItens5 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens > tmpQtdeItens5);
								        break;

							        case ">=":
								        var tmpQtdeItens6 = (decimal?)valueToUse;
								        query = query.Where(r => r.QtdeItens >= tmpQtdeItens6);
								        break;
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: ValorBruto

					// Two triples on the same field combine into a range: ValorBruto >= 100
					// followed by ValorBruto <= 500 keeps rows from 100 to 500 inclusive, because
					// both Where clauses apply.
					foreach (var expValorBruto in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "ValorBruto" || ((object)e.Value).ToString() == "0")))
					{
						indexToUse = entity.Expressions.IndexOf(expValorBruto);
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                switch (operatorToUse)
                                {
                                    case "==":
								        // The same unboxing rule as PrecoBruto applies here.
								        var tmpValorBruto1 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto == tmpValorBruto1);
                                        break;

							        case "!=":
								        var tmpValorBruto2 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto != tmpValorBruto2);
								        break;

						            case "<":
								        var tmpValorBruto3 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto < tmpValorBruto3);
								        break;

							        case "<=":
								        var tmpValorBruto4 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
								        break;

							        case ">":
								        var tmpValorBruto5 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto > tmpValorBruto5);
								        break;

							        case ">=":
								        var tmpValorBruto6 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
								        break;
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: ValorLiquido

					// ValorLiquido follows the same numeric pattern; contradictory triples such as
					// > 500 and < 100 are both applied and leave an empty result rather than an
					// error.
					foreach (var expValorLiquido in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "ValorLiquido" || ((object)e.Value).ToString() == "0")))
					{
						indexToUse = entity.Expressions.IndexOf(expValorLiquido);
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                switch (operatorToUse)
                                {
                                    case "==":
								        // The local copy keeps this clause tied to the value of
								        // its own triple even after valueToUse is overwritten by a
								        // later field.
								        var tmpValorLiquido1 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                                        break;

							        case "!=":
								        var tmpValorLiquido2 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
								        break;

						            case "<":
								        var tmpValorLiquido3 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
								        break;

							        case "<=":
								        var tmpValorLiquido4 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
								        break;

							        case ">":
								        var tmpValorLiquido5 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
								        break;

							        case ">=":
								        var tmpValorLiquido6 = (decimal?)valueToUse;
								        query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
								        break;
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
					#region Field: Volume

					// Volume is the last column handled; a Field naming any other column is never
					// looked up, so it adds nothing to the query.
					foreach (var expVolume in entity.Expressions.Where(e => e.Name == "Field" && (((object)e.Value).ToString() == "Volume" || ((object)e.Value).ToString() == "0")))
					{
						indexToUse = entity.Expressions.IndexOf(expVolume);
                        if (indexToUse+2 < entity.Expressions.Count)
                        {
                            if (entity.Expressions[indexToUse+1].Name == "Operator" && entity.Expressions[indexToUse+2].Name == "Value")
                            {
				                operatorToUse = ((object)entity.Expressions[indexToUse+1].Value).ToString();
                                valueToUse = entity.Expressions[indexToUse+2].Value;

                                // Se for nulo ou vazio, pula para a próxima condição
                                if(valueToUse.IsNullOrEmpty()) continue;

                                // As with the other numeric columns, an operator missing from this
                                // switch leaves the query unchanged for this triple.
                                switch (operatorToUse)
                                {
                                    case "==":
								        var tmpVolume1 = (decimal?)valueToUse;
								        query = query.Where(r => r.Volume == tmpVolume1);
                                        break;

							        case "!=":
								        var tmpVolume2 = (decimal?)valueToUse;
								        query = query.Where(r => r.Volume != tmpVolume2);
								        break;

						            case "<":
								        var tmpVolume3 = (decimal?)valueToUse;
								        query = query.Where(r => r.Volume < tmpVolume3);
								        break;

							        case "<=":
								        var tmpVolume4 = (decimal?)valueToUse;
								        query = query.Where(r => r.Volume <= tmpVolume4);
								        break;

							        case ">":
								        var tmpVolume5 = (decimal?)valueToUse;
								        query = query.Where(r => r.Volume > tmpVolume5);
								        break;

							        case ">=":
								        var tmpVolume6 = (decimal?)valueToUse;
								        // After the last block the entry's clauses are all in
								        // place, and the loop moves on to the next entry for this
								        // entity, adding to the same query.
								        query = query.Where(r => r.Volume >= tmpVolume6);
								        break;
                                }
                            }
                        }                                                
					}                    
                    #endregion
                
				}    
			}
		}
		#endregion
	}
}

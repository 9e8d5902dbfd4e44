/*
 * Narrows an AtendimentoVendedor query using search criteria sent by the client. The criteria
 * arrive as a list of EntitySearch records. Each record holds a flat sequence of expressions in
 * which a Field entry is followed by an Operator entry and then a Value entry. For six numeric
 * columns the method finds each matching Field, reads the two entries after it, and appends one
 * Where clause per triple to the caller's query. All recognised conditions therefore combine with
 * AND. Nothing runs against the database here, because the query stays deferred until the caller
 * enumerates it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.Entity;
	using System.Data;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	
	public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Ignore keeps this helper from being exposed as a domain operation. The query is passed
		/// by ref because each Where returns a new query object, and only reassigning the caller's
		/// variable makes the added clauses reach it. A null list throws on Count, and an empty
		/// list leaves the query unchanged.
		/// </summary>
		[Ignore]
		private void SetAtendimentoVendedorBusinessFilter(ref IQueryable<AtendimentoVendedor> query, List<EntitySearch> entitySearchList)
		{
			if(entitySearchList.Count > 0)
			{
				// These three locals are shared by all six field loops and overwritten on each
				// match.
				int index; 
				string op; 
				object val;
				// Only searches aimed at this entity are read; searches for other entities in the
				// same list are passed over.
				foreach(EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "AtendimentoVendedor"))
				{
					// A Field matches by property name or by its column name, so either spelling
					// from the client selects ContagemDias.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "ContagemDias") || (e.Value.ToString() == "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.DATA_ATENDIMENTO"))))
					{
						// IndexOf gives the first position equal to this expression, which is the
						// base for reading the Operator and Value that follow it.
						index = entitySearch.Expressions.IndexOf(expression);
						// Guards the two look-ahead reads. With a Field at index 3 the list needs
						// at least 6 entries; with only 5, 3 + 2 < 5 fails and the condition is
						// skipped.
						if(index + 2 < entitySearch.Expressions.Count)
						{
							// A Field not followed by exactly Operator then Value is ignored
							// rather than raising an error.
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								// An empty value drops only this condition, and continue moves on
								// to the next matching Field.
								if(val.IsNullOrEmpty())
									continue;
								// Operators outside these six fall through every case and add no
								// filter.
								switch(op)
								{
									case "==":
											// Unboxing requires val to be a boxed Int32, so a
											// boxed long, decimal or string throws
											// InvalidCastException. Each case declares its own
											// numbered local because all switch sections share one
											// scope. The lambda captures that local, so the query
											// provider receives a fixed value.
											Int32? tmpContagemDias1 = (Int32?)val;
											// Example: expressions Field ContagemDias, Operator >,
											// Value 5 reach the > case and add r.ContagemDias > 5.
											query = query.Where(r => r.ContagemDias == tmpContagemDias1);
											break;
									case "!=":
											Int32? tmpContagemDias2 = (Int32?)val;
											query = query.Where(r => r.ContagemDias != tmpContagemDias2);
											break;
									case "<":
											Int32? tmpContagemDias3 = (Int32?)val;
											query = query.Where(r => r.ContagemDias < tmpContagemDias3);
											break;
									case "<=":
											Int32? tmpContagemDias4 = (Int32?)val;
											query = query.Where(r => r.ContagemDias <= tmpContagemDias4);
											break;
									case ">":
											Int32? tmpContagemDias5 = (Int32?)val;
											query = query.Where(r => r.ContagemDias > tmpContagemDias5);
											break;
									case ">=":
											Int32? tmpContagemDias6 = (Int32?)val;
											query = query.Where(r => r.ContagemDias >= tmpContagemDias6);
											break;
								}
							}
						}
					}
					// NumeroCuponsVenda follows the same pattern, but its alias is the
					// ID_ATENDIMENTO column and the cast is to non-nullable Int32.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "NumeroCuponsVenda") || (e.Value.ToString() == "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.ID_ATENDIMENTO"))))
					{
						index = entitySearch.Expressions.IndexOf(expression);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty())
									continue;
								switch(op)
								{
									case "==":
											// The value must be a boxed Int32; a boxed value of
											// any other numeric type fails this cast.
											Int32 tmpNumeroCuponsVenda1 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda == tmpNumeroCuponsVenda1);
											break;
									case "!=":
											Int32 tmpNumeroCuponsVenda2 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda != tmpNumeroCuponsVenda2);
											break;
									case "<":
											Int32 tmpNumeroCuponsVenda3 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda < tmpNumeroCuponsVenda3);
											break;
									case "<=":
											Int32 tmpNumeroCuponsVenda4 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda <= tmpNumeroCuponsVenda4);
											break;
									case ">":
											Int32 tmpNumeroCuponsVenda5 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda > tmpNumeroCuponsVenda5);
											break;
									case ">=":
											Int32 tmpNumeroCuponsVenda6 = (Int32)val;
											query = query.Where(r => r.NumeroCuponsVenda >= tmpNumeroCuponsVenda6);
											break;
								}
							}
						}
					}
					// PrecoBrutoItem compares as nullable Decimal, so the value must arrive boxed
					// as decimal; a boxed double such as 10.5 fails the cast.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "PrecoBrutoItem") || (e.Value.ToString() == "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.PRECO_BRUTO_ITEM"))))
					{
						index = entitySearch.Expressions.IndexOf(expression);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty())
									continue;
								switch(op)
								{
									case "==":
											Decimal? tmpPrecoBrutoItem1 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem == tmpPrecoBrutoItem1);
											break;
									case "!=":
											Decimal? tmpPrecoBrutoItem2 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem != tmpPrecoBrutoItem2);
											break;
									case "<":
											Decimal? tmpPrecoBrutoItem3 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem < tmpPrecoBrutoItem3);
											break;
									case "<=":
											Decimal? tmpPrecoBrutoItem4 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem <= tmpPrecoBrutoItem4);
											break;
									case ">":
											Decimal? tmpPrecoBrutoItem5 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem > tmpPrecoBrutoItem5);
											break;
									case ">=":
											Decimal? tmpPrecoBrutoItem6 = (Decimal?)val;
											query = query.Where(r => r.PrecoBrutoItem >= tmpPrecoBrutoItem6);
											break;
								}
							}
						}
					}
					// QtdeItem uses non-nullable Decimal and otherwise repeats the same matching
					// and operator handling.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "QtdeItem") || (e.Value.ToString() == "LJV_ATENDIMENTO_OPERACIONAL_VENDEDOR_W.QTDE_ITEM"))))
					{
						index = entitySearch.Expressions.IndexOf(expression);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty())
									continue;
								switch(op)
								{
									case "==":
											// Each chained Where narrows the result further. For
											// example, QtdeItem >= 2 after ContagemDias > 5 keeps
											// only rows meeting both conditions.
											Decimal tmpQtdeItem1 = (Decimal)val;
											query = query.Where(r => r.QtdeItem == tmpQtdeItem1);
											break;
									case "!=":
											Decimal tmpQtdeItem2 = (Decimal)val;
											query = query.Where(r => r.QtdeItem != tmpQtdeItem2);
											break;
									case "<":
											Decimal tmpQtdeItem3 = (Decimal)val;
											query = query.Where(r => r.QtdeItem < tmpQtdeItem3);
											break;
									case "<=":
											Decimal tmpQtdeItem4 = (Decimal)val;
											query = query.Where(r => r.QtdeItem <= tmpQtdeItem4);
											break;
									case ">":
											Decimal tmpQtdeItem5 = (Decimal)val;
											query = query.Where(r => r.QtdeItem > tmpQtdeItem5);
											break;
									case ">=":
											Decimal tmpQtdeItem6 = (Decimal)val;
											query = query.Where(r => r.QtdeItem >= tmpQtdeItem6);
											break;
								}
							}
						}
					}
					// Participacao has no column alias; its alternative match is a Field whose
					// value text is "0". The PrecoMedio loop below accepts the same text, so one
					// such triple filters both columns.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "Participacao") || (e.Value.ToString() == "0"))))
					{
						index = entitySearch.Expressions.IndexOf(expression);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty())
									continue;
								switch(op)
								{
									case "==":
											// The value must be a boxed decimal for the nullable
											// Decimal unboxing to succeed.
											Decimal? tmpParticipacao1 = (Decimal?)val;
											query = query.Where(r => r.Participacao == tmpParticipacao1);
											break;
									case "!=":
											Decimal? tmpParticipacao2 = (Decimal?)val;
											query = query.Where(r => r.Participacao != tmpParticipacao2);
											break;
									case "<":
											Decimal? tmpParticipacao3 = (Decimal?)val;
											query = query.Where(r => r.Participacao < tmpParticipacao3);
											break;
									case "<=":
											Decimal? tmpParticipacao4 = (Decimal?)val;
											query = query.Where(r => r.Participacao <= tmpParticipacao4);
											break;
									case ">":
											Decimal? tmpParticipacao5 = (Decimal?)val;
											query = query.Where(r => r.Participacao > tmpParticipacao5);
											break;
									case ">=":
											Decimal? tmpParticipacao6 = (Decimal?)val;
											query = query.Where(r => r.Participacao >= tmpParticipacao6);
											break;
								}
							}
						}
					}
					// PrecoMedio is the last field checked. After it, the outer loop moves to the
					// next AtendimentoVendedor search, so conditions from several searches all
					// stack onto the same query.
					foreach(EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && ((e.Value.ToString() == "PrecoMedio") || (e.Value.ToString() == "0"))))
					{
						index = entitySearch.Expressions.IndexOf(expression);
						if(index + 2 < entitySearch.Expressions.Count)
						{
							if(entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
							{
								op = entitySearch.Expressions[index + 1].Value.ToString();
								val = entitySearch.Expressions[index + 2].Value;
								if(val.IsNullOrEmpty())
									continue;
								switch(op)
								{
									case "==":
											// The Where calls run in this field order, not in the
											// order the triples appear in the list. Because every
											// clause is ANDed, the filtered rows come out the same
											// either way.
											Decimal? tmpPrecoMedio1 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio == tmpPrecoMedio1);
											break;
									case "!=":
											Decimal? tmpPrecoMedio2 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio != tmpPrecoMedio2);
											break;
									case "<":
											Decimal? tmpPrecoMedio3 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio < tmpPrecoMedio3);
											break;
									case "<=":
											Decimal? tmpPrecoMedio4 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio <= tmpPrecoMedio4);
											break;
									case ">":
											Decimal? tmpPrecoMedio5 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio > tmpPrecoMedio5);
											break;
									case ">=":
											Decimal? tmpPrecoMedio6 = (Decimal?)val;
											query = query.Where(r => r.PrecoMedio >= tmpPrecoMedio6);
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

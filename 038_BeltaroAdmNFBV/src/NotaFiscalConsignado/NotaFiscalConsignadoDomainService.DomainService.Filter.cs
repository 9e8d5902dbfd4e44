/*
 * Narrows an Entity Framework query of LnfNotaFiscalItemEntradaTotais rows using search criteria
 * sent by a caller as flat lists of name/value entries. The single method picks out the searches
 * addressed to this entity, then walks each search's expression list once per supported column,
 * looking for a "Field" entry followed directly by an "Operator" entry and a "Value" entry. Each
 * matching triple adds one Where clause to the query passed by reference, so all criteria are
 * combined with AND and nothing runs against the database here. String columns also accept a
 * SQL-style "Like" operator, which is rewritten into Contains, StartsWith or EndsWith from the
 * position of the % signs. Boolean, date and identifier columns accept only equality and
 * inequality, while decimal and nullable integer columns also accept the four ordering
 * comparisons.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
	public partial class NotaFiscalConsignadoDomainService 
	{

		/// <summary>
		/// Adds filters to the caller's query for every recognised criterion and writes the
		/// narrowed query back through the ref parameter, so the caller must use its own variable
		/// afterwards rather than any earlier copy. Criteria come from entitySearchList, which must
		/// not be null because its Count is read first. Columns are handled in a fixed order, one
		/// loop per column, but since every filter is ANDed the order does not change which rows
		/// match. Unrecognised fields, operators and empty values add no filter at all instead of
		/// raising an error.
		/// </summary>
		[IgnoreAttribute]
		private void SetLnfNotaFiscalItemEntradaTotaisBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntradaTotais> query, List<EntitySearch> entitySearchList)
		{
			// An empty list returns at once and leaves the query untouched; a non-empty list with
			// no entry for this entity has the same result through the empty filtered list below.
			if (entitySearchList.Count > 0)
			{
				// These three locals are reused for every triple in every column loop and are
				// overwritten before each use, so none of them carries a value from one triple to
				// the next.
				int index;
				string op;
				object value;

				// Only searches whose EntityName is exactly "LnfNotaFiscalItemEntradaTotais" apply
				// here, compared with ordinal, case-sensitive string equality; searches aimed at
				// other entities in the same list are skipped.
				List<EntitySearch> entitySearchAttendedList = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaTotais").ToList();
				// When several searches target this entity, each is processed in turn against the
				// same query, so their criteria accumulate as one AND chain rather than being
				// alternatives.
				foreach (EntitySearch entitySearchAttended in entitySearchAttendedList)
				{
					// Each column loop picks "Field" entries whose value text names the column or
					// equals the extra literal in the second test, here "false"; every "Field"
					// entry must have a non-null Value because ToString is called on it while the
					// list is scanned. The two entries after it supply the operator and the value.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Check" || e.Value.ToString() == "false" )))
					{
						// The position is looked up again because the triple layout is positional:
						// the operator must sit one slot after the field and the value two slots
						// after, and IndexOf returns the first entry equal to item.
						index = entitySearchAttended.Expressions.IndexOf(item);
						// Guards the two look-ahead reads. With five expressions and a field at
						// index 3, index + 2 is 5, which is not below the count of 5, so the
						// triple is incomplete and skipped rather than read past the end.
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							// A triple counts only when the next two entries are named exactly
							// "Operator" and "Value" in that order; any other layout, such as a
							// field followed by another field, is passed over without a filter.
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								// The operator entry's Value must be non-null, since it is turned
								// into text to drive the switch below.
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								// The value stays a boxed object here; its runtime type must match
								// the column's type for the cast in the chosen case to succeed.
								value = entitySearchAttended.Expressions[index + 2].Value;

								// A value that IsNullOrEmpty reports as empty means the criterion
								// was left blank, so the loop moves on to the next matching field
								// entry and adds no filter for this one.
								if (value.IsNullOrEmpty())
									continue;
							
								// Boolean columns support only "==" and "!="; any other operator
								// text, including "Like" or "<", matches no case and the query is
								// left as it was.
								switch (op)
								{
									case "==":
										// The cast unboxes, so the entry must hold a boxed bool; a
										// string such as "true" would throw InvalidCastException.
										// The value is copied into a local declared inside the
										// loop so each lambda captures its own fixed value instead
										// of the shared value variable, which later triples
										// overwrite before the query runs.
										var tmpCheck1 = (Boolean)value;
										// Where on an IQueryable only extends the expression tree;
										// the comparison is translated and executed when the
										// caller enumerates the query, and it is ANDed with every
										// filter added before it.
										query = query.Where(r => r.Check == tmpCheck1);
										break;
									case "!=":
										var tmpCheck2 = (Boolean)value;
										query = query.Where(r => r.Check != tmpCheck2);
										break;
								}
							}
						}
					}
					// Text column loop for IdsNotas; besides the column name it also picks up a
					// field entry whose text is two single quotes, which then filters IdsNotas
					// with whatever operator and value follow that entry.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdsNotas" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								// Text columns accept "Like" with % wildcards, which is turned
								// into one of the three string methods before the switch. Only the
								// first and last characters decide which method is used.
								if (op == "Like")
								{
									string text = value.ToString();
									// Example: "%abc%" has % at both ends, so it becomes Contains
									// with "abc". The Right and Left helpers each read one
									// character from an end of the text.
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										// Replace strips every % in the text, not just the ones at
										// the ends, so "%ab%cd%" becomes Contains with "abcd" and
										// the inner wildcard is lost.
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										// Example: "%123" starts but does not end with %, so it
										// becomes EndsWith with "123", matching values such as
										// "45123".
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										// Every other pattern falls here: "12%" becomes StartsWith
										// with "12", and so does "12" written without any %. A
										// lone "%" never reaches this branch, because it both
										// starts and ends with %, so it becomes Contains with an
										// empty string.
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									// The stripped text replaces the raw pattern so the cast to
									// String in the selected case receives the text without
									// wildcards.
									value = text;
								}

								// After the Like rewrite, "Like" itself never reaches this switch;
								// "==" and "!=" compare the whole text, and operators such as "<"
								// or ">" have no case for text columns, so they add no filter.
								switch (op)
								{
									case "==":
										// For "==" and "!=" the operator text is not rewritten, so
										// the value must already be a string; the cast throws for
										// any other boxed type.
										var tmpIdsNotas1 = (String)value;
										query = query.Where(r => r.IdsNotas == tmpIdsNotas1);
										break;
									case "!=":
										var tmpIdsNotas2 = (String)value;
										query = query.Where(r => r.IdsNotas != tmpIdsNotas2);
										break;
									case "Contains":
										var tmpIdsNotas7 = (String)value;
										// LINQ to Entities translates Contains, StartsWith and
										// EndsWith into SQL LIKE predicates, so the comparison's
										// case sensitivity follows the database collation rather
										// than .NET string rules.
										query = query.Where(r => r.IdsNotas.Contains(tmpIdsNotas7));
										break;
									case "StartsWith":
										var tmpIdsNotas8 = (String)value;
										query = query.Where(r => r.IdsNotas.StartsWith(tmpIdsNotas8));
										break;
									case "EndsWith":
										var tmpIdsNotas9 = (String)value;
										query = query.Where(r => r.IdsNotas.EndsWith(tmpIdsNotas9));
										break;
								}
							}
						}
					}
					// Text column loop for Notas, shaped like the IdsNotas loop; a field entry
					// holding two single quotes is picked up here too, so one such triple filters
					// both IdsNotas and Notas.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Notas" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								// Like patterns for Notas follow the same rewrite: the ends of the
								// pattern decide the method and every % is removed before
								// matching.
								if (op == "Like")
								{
									string text = value.ToString();
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								// Each case declares its own temporary so the captured value
								// belongs to this triple alone; reusing a variable declared
								// outside the loops would let later triples change filters already
								// added.
								switch (op)
								{
									case "==":
										var tmpNotas1 = (String)value;
										query = query.Where(r => r.Notas == tmpNotas1);
										break;
									case "!=":
										var tmpNotas2 = (String)value;
										query = query.Where(r => r.Notas != tmpNotas2);
										break;
									case "Contains":
										var tmpNotas7 = (String)value;
										query = query.Where(r => r.Notas.Contains(tmpNotas7));
										break;
									case "StartsWith":
										var tmpNotas8 = (String)value;
										query = query.Where(r => r.Notas.StartsWith(tmpNotas8));
										break;
									case "EndsWith":
										var tmpNotas9 = (String)value;
										query = query.Where(r => r.Notas.EndsWith(tmpNotas9));
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeDevolvidaSimbolicaTotal, accepting "==", "!=",
					// "<", "<=", ">" and ">="; a field entry whose text is "0" is also picked up
					// here and by every other loop that tests for "0".
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvidaSimbolicaTotal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								// An empty value skips the comparison entirely, so a blank bound
								// leaves the column unrestricted rather than comparing against
								// zero.
								if (value.IsNullOrEmpty())
									continue;
							
								// Example: operator "<=" with value 10 adds
								// r.QtdeDevolvidaSimbolicaTotal <= 10, keeping only rows whose
								// total is at most ten.
								switch (op)
								{
									case "==":
										// The entry must hold a boxed decimal: unboxing a boxed
										// int or double to decimal throws InvalidCastException
										// even though the number itself would fit.
										var tmpQtdeDevolvidaSimbolicaTotal1 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal == tmpQtdeDevolvidaSimbolicaTotal1);
										break;
									case "!=":
										var tmpQtdeDevolvidaSimbolicaTotal2 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal != tmpQtdeDevolvidaSimbolicaTotal2);
										break;
									case "<":
										var tmpQtdeDevolvidaSimbolicaTotal3 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal < tmpQtdeDevolvidaSimbolicaTotal3);
										break;
									case "<=":
										var tmpQtdeDevolvidaSimbolicaTotal4 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal <= tmpQtdeDevolvidaSimbolicaTotal4);
										break;
									case ">":
										var tmpQtdeDevolvidaSimbolicaTotal5 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal > tmpQtdeDevolvidaSimbolicaTotal5);
										break;
									case ">=":
										var tmpQtdeDevolvidaSimbolicaTotal6 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolicaTotal >= tmpQtdeDevolvidaSimbolicaTotal6);
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeDevolvidaTotal with the same six comparisons;
					// two triples on this field, such as ">=" 5 and "<" 20, both apply and
					// together keep rows from 5 up to but not including 20.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvidaTotal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// A boxed decimal is required here as well; any "Like"
										// operator on this column has no case and is silently
										// ignored.
										var tmpQtdeDevolvidaTotal1 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal == tmpQtdeDevolvidaTotal1);
										break;
									case "!=":
										var tmpQtdeDevolvidaTotal2 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal != tmpQtdeDevolvidaTotal2);
										break;
									case "<":
										var tmpQtdeDevolvidaTotal3 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal < tmpQtdeDevolvidaTotal3);
										break;
									case "<=":
										var tmpQtdeDevolvidaTotal4 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal <= tmpQtdeDevolvidaTotal4);
										break;
									case ">":
										var tmpQtdeDevolvidaTotal5 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal > tmpQtdeDevolvidaTotal5);
										break;
									case ">=":
										var tmpQtdeDevolvidaTotal6 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaTotal >= tmpQtdeDevolvidaTotal6);
										break;
								}
							}
						}
					}
					// Nullable integer column loop for QtdeRetornar with all six comparisons; a
					// field entry whose text is "0" is matched here too.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRetornar" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Casting to int? accepts a boxed int, because a boxed int
										// unboxes to its nullable form, but a boxed long or
										// decimal throws.
										var tmpQtdeRetornar1 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornar == tmpQtdeRetornar1);
										break;
									case "!=":
										var tmpQtdeRetornar2 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornar != tmpQtdeRetornar2);
										break;
									case "<":
										var tmpQtdeRetornar3 = (Nullable<Int32>)value;
										// The comparison is lifted to int?; rows where
										// QtdeRetornar has no value are evaluated by the
										// database's null rules rather than by C# ordering.
										query = query.Where(r => r.QtdeRetornar < tmpQtdeRetornar3);
										break;
									case "<=":
										var tmpQtdeRetornar4 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornar <= tmpQtdeRetornar4);
										break;
									case ">":
										var tmpQtdeRetornar5 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornar > tmpQtdeRetornar5);
										break;
									case ">=":
										var tmpQtdeRetornar6 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornar >= tmpQtdeRetornar6);
										break;
								}
							}
						}
					}
					// Text column loop for Qtdes, the last of the text columns tested with the
					// two-single-quote alternative before the date and identifier columns.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Qtdes" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								// Like rewriting for Qtdes: a pattern such as "%5" becomes
								// EndsWith "5", and "5%" becomes StartsWith "5".
								if (op == "Like")
								{
									string text = value.ToString();
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										var tmpQtdes1 = (String)value;
										query = query.Where(r => r.Qtdes == tmpQtdes1);
										break;
									case "!=":
										var tmpQtdes2 = (String)value;
										query = query.Where(r => r.Qtdes != tmpQtdes2);
										break;
									case "Contains":
										var tmpQtdes7 = (String)value;
										query = query.Where(r => r.Qtdes.Contains(tmpQtdes7));
										break;
									case "StartsWith":
										var tmpQtdes8 = (String)value;
										query = query.Where(r => r.Qtdes.StartsWith(tmpQtdes8));
										break;
									case "EndsWith":
										var tmpQtdes9 = (String)value;
										query = query.Where(r => r.Qtdes.EndsWith(tmpQtdes9));
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeVendidaTotal, supporting equality, inequality
					// and the four ordering comparisons.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeVendidaTotal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The value must be a boxed decimal; for example, a value
										// of 0m with "!=" keeps only rows whose QtdeVendidaTotal
										// differs from zero.
										var tmpQtdeVendidaTotal1 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal == tmpQtdeVendidaTotal1);
										break;
									case "!=":
										var tmpQtdeVendidaTotal2 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal != tmpQtdeVendidaTotal2);
										break;
									case "<":
										var tmpQtdeVendidaTotal3 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal < tmpQtdeVendidaTotal3);
										break;
									case "<=":
										var tmpQtdeVendidaTotal4 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal <= tmpQtdeVendidaTotal4);
										break;
									case ">":
										var tmpQtdeVendidaTotal5 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal > tmpQtdeVendidaTotal5);
										break;
									case ">=":
										var tmpQtdeVendidaTotal6 = (Decimal)value;
										query = query.Where(r => r.QtdeVendidaTotal >= tmpQtdeVendidaTotal6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoFisicoTotal; example: ">" with 0m keeps only
					// rows with a positive total.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoFisicoTotal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Unboxing needs an exact decimal here too; a value sent
										// as a string such as "10" throws instead of being parsed.
										var tmpSaldoFisicoTotal1 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal == tmpSaldoFisicoTotal1);
										break;
									case "!=":
										var tmpSaldoFisicoTotal2 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal != tmpSaldoFisicoTotal2);
										break;
									case "<":
										var tmpSaldoFisicoTotal3 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal < tmpSaldoFisicoTotal3);
										break;
									case "<=":
										var tmpSaldoFisicoTotal4 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal <= tmpSaldoFisicoTotal4);
										break;
									case ">":
										var tmpSaldoFisicoTotal5 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal > tmpSaldoFisicoTotal5);
										break;
									case ">=":
										var tmpSaldoFisicoTotal6 = (Decimal)value;
										query = query.Where(r => r.SaldoFisicoTotal >= tmpSaldoFisicoTotal6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoSimbolicoTotal, handled exactly like the other
					// decimal totals.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoSimbolicoTotal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Each case copies the value into its own local before
										// building the lambda so the filter keeps this triple's
										// number even after the shared value variable is reused.
										var tmpSaldoSimbolicoTotal1 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal == tmpSaldoSimbolicoTotal1);
										break;
									case "!=":
										var tmpSaldoSimbolicoTotal2 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal != tmpSaldoSimbolicoTotal2);
										break;
									case "<":
										var tmpSaldoSimbolicoTotal3 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal < tmpSaldoSimbolicoTotal3);
										break;
									case "<=":
										var tmpSaldoSimbolicoTotal4 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal <= tmpSaldoSimbolicoTotal4);
										break;
									case ">":
										var tmpSaldoSimbolicoTotal5 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal > tmpSaldoSimbolicoTotal5);
										break;
									case ">=":
										var tmpSaldoSimbolicoTotal6 = (Decimal)value;
										query = query.Where(r => r.SaldoSimbolicoTotal >= tmpSaldoSimbolicoTotal6);
										break;
								}
							}
						}
					}
					// Boolean column loop for CheckDetalhe, picked up by its own name or by a
					// field entry whose text is "false", just like the Check loop, so one such
					// entry filters both flags.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CheckDetalhe" || e.Value.ToString() == "false" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								// An empty value means no flag filter; a boxed false is a real
								// value and is applied as a filter.
								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Example: "==" with a boxed true keeps only rows whose
										// CheckDetalhe is true; "!=" with true keeps the rows
										// where it is false.
										var tmpCheckDetalhe1 = (Boolean)value;
										query = query.Where(r => r.CheckDetalhe == tmpCheckDetalhe1);
										break;
									case "!=":
										var tmpCheckDetalhe2 = (Boolean)value;
										query = query.Where(r => r.CheckDetalhe != tmpCheckDetalhe2);
										break;
								}
							}
						}
					}
					// Text column loop for CnpjFilial, supporting exact comparison and the Like
					// rewrite.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjFilial" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									// Example: "%0001%" becomes Contains "0001", matching any
									// CnpjFilial that has that sequence anywhere inside it.
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										// Equality compares the full stored text, so the value
										// must match the column exactly, including any punctuation
										// stored in it.
										var tmpCnpjFilial1 = (String)value;
										query = query.Where(r => r.CnpjFilial == tmpCnpjFilial1);
										break;
									case "!=":
										var tmpCnpjFilial2 = (String)value;
										query = query.Where(r => r.CnpjFilial != tmpCnpjFilial2);
										break;
									case "Contains":
										var tmpCnpjFilial7 = (String)value;
										query = query.Where(r => r.CnpjFilial.Contains(tmpCnpjFilial7));
										break;
									case "StartsWith":
										var tmpCnpjFilial8 = (String)value;
										query = query.Where(r => r.CnpjFilial.StartsWith(tmpCnpjFilial8));
										break;
									case "EndsWith":
										var tmpCnpjFilial9 = (String)value;
										query = query.Where(r => r.CnpjFilial.EndsWith(tmpCnpjFilial9));
										break;
								}
							}
						}
					}
					// Text column loop for CodSku, following the same operator set as the other
					// text columns.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									// Because only the first and last characters are checked,
									// "AB%CD" becomes StartsWith "ABCD" rather than a pattern with
									// a gap in the middle.
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										var tmpCodSku1 = (String)value;
										query = query.Where(r => r.CodSku == tmpCodSku1);
										break;
									case "!=":
										var tmpCodSku2 = (String)value;
										query = query.Where(r => r.CodSku != tmpCodSku2);
										break;
									case "Contains":
										var tmpCodSku7 = (String)value;
										query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
										break;
									case "StartsWith":
										var tmpCodSku8 = (String)value;
										query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
										break;
									case "EndsWith":
										var tmpCodSku9 = (String)value;
										query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
										break;
								}
							}
						}
					}
					// Date column loop for DataLimite; it also picks up a field entry whose text
					// is "null". Only "==" and "!=" are handled, so range operators such as "<" or
					// ">=" add no filter for this column.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataLimite" || e.Value.ToString() == "null" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The entry must hold a boxed DateTime, which unboxes to
										// DateTime?; equality is against the exact stored value,
										// time of day included.
										var tmpDataLimite1 = (Nullable<DateTime>)value;
										query = query.Where(r => r.DataLimite == tmpDataLimite1);
										break;
									case "!=":
										var tmpDataLimite2 = (Nullable<DateTime>)value;
										query = query.Where(r => r.DataLimite != tmpDataLimite2);
										break;
								}
							}
						}
					}
					// Text column loop for DescSku; a Like pattern here is the usual way to search
					// part of a description.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									// Example: "%parafuso" starts with % but does not end with it,
									// so it becomes EndsWith "parafuso".
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										var tmpDescSku1 = (String)value;
										query = query.Where(r => r.DescSku == tmpDescSku1);
										break;
									case "!=":
										var tmpDescSku2 = (String)value;
										query = query.Where(r => r.DescSku != tmpDescSku2);
										break;
									case "Contains":
										var tmpDescSku7 = (String)value;
										query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
										break;
									case "StartsWith":
										var tmpDescSku8 = (String)value;
										query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
										break;
									case "EndsWith":
										var tmpDescSku9 = (String)value;
										query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
										break;
								}
							}
						}
					}
					// Nullable integer column loop for DiasPendentes with all six comparisons;
					// besides its name it also picks up a field entry whose text is "-1".
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasPendentes" || e.Value.ToString() == "-1" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// A boxed int is required; example: ">" with 30 keeps rows
										// whose DiasPendentes is greater than 30.
										var tmpDiasPendentes1 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes == tmpDiasPendentes1);
										break;
									case "!=":
										var tmpDiasPendentes2 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes != tmpDiasPendentes2);
										break;
									case "<":
										var tmpDiasPendentes3 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes < tmpDiasPendentes3);
										break;
									case "<=":
										var tmpDiasPendentes4 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes <= tmpDiasPendentes4);
										break;
									case ">":
										var tmpDiasPendentes5 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes > tmpDiasPendentes5);
										break;
									case ">=":
										var tmpDiasPendentes6 = (Nullable<Int32>)value;
										query = query.Where(r => r.DiasPendentes >= tmpDiasPendentes6);
										break;
								}
							}
						}
					}
					// Text column loop for EntradaSaida with exact comparison and the Like
					// rewrite.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EntradaSaida" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										// Equality on this column compares the whole text, so the
										// value must be the exact stored text; a partial value
										// needs the Like form instead.
										var tmpEntradaSaida1 = (String)value;
										query = query.Where(r => r.EntradaSaida == tmpEntradaSaida1);
										break;
									case "!=":
										var tmpEntradaSaida2 = (String)value;
										query = query.Where(r => r.EntradaSaida != tmpEntradaSaida2);
										break;
									case "Contains":
										var tmpEntradaSaida7 = (String)value;
										query = query.Where(r => r.EntradaSaida.Contains(tmpEntradaSaida7));
										break;
									case "StartsWith":
										var tmpEntradaSaida8 = (String)value;
										query = query.Where(r => r.EntradaSaida.StartsWith(tmpEntradaSaida8));
										break;
									case "EndsWith":
										var tmpEntradaSaida9 = (String)value;
										query = query.Where(r => r.EntradaSaida.EndsWith(tmpEntradaSaida9));
										break;
								}
							}
						}
					}
					// Text column loop for Erro; a Like pattern such as "%timeout%" becomes
					// Contains "timeout" and matches that word anywhere in the text.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Erro" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									// When the pattern is only "%%", both ends match, Replace
									// empties the text, and Contains receives an empty string.
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								switch (op)
								{
									case "==":
										var tmpErro1 = (String)value;
										query = query.Where(r => r.Erro == tmpErro1);
										break;
									case "!=":
										var tmpErro2 = (String)value;
										query = query.Where(r => r.Erro != tmpErro2);
										break;
									case "Contains":
										var tmpErro7 = (String)value;
										query = query.Where(r => r.Erro.Contains(tmpErro7));
										break;
									case "StartsWith":
										var tmpErro8 = (String)value;
										query = query.Where(r => r.Erro.StartsWith(tmpErro8));
										break;
									case "EndsWith":
										var tmpErro9 = (String)value;
										query = query.Where(r => r.Erro.EndsWith(tmpErro9));
										break;
								}
							}
						}
					}
					// Nullable integer column loop for ExIdSku with all six comparisons; a field
					// entry whose text is "0" is matched here too.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdSku" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The value must unbox to int?; a boxed long identifier
										// would throw, even if its number is small enough for an
										// int.
										var tmpExIdSku1 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku == tmpExIdSku1);
										break;
									case "!=":
										var tmpExIdSku2 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku != tmpExIdSku2);
										break;
									case "<":
										var tmpExIdSku3 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku < tmpExIdSku3);
										break;
									case "<=":
										var tmpExIdSku4 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku <= tmpExIdSku4);
										break;
									case ">":
										var tmpExIdSku5 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku > tmpExIdSku5);
										break;
									case ">=":
										var tmpExIdSku6 = (Nullable<Int32>)value;
										query = query.Where(r => r.ExIdSku >= tmpExIdSku6);
										break;
								}
							}
						}
					}
					// Identifier column loop for IdNotaFiscal, handling only "==" and "!=";
					// ordering operators have no case and add no filter.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscal" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The cast needs a boxed long exactly; a boxed int such as
										// 42 throws InvalidCastException instead of widening to
										// 42L.
										var tmpIdNotaFiscal1 = (Int64)value;
										query = query.Where(r => r.IdNotaFiscal == tmpIdNotaFiscal1);
										break;
									case "!=":
										var tmpIdNotaFiscal2 = (Int64)value;
										query = query.Where(r => r.IdNotaFiscal != tmpIdNotaFiscal2);
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeDevolvida with the full set of six comparisons.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvida" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Example: "==" with 3m keeps only rows whose
										// QtdeDevolvida equals three; decimal equality ignores
										// trailing zeros, so 3.00m matches the same rows.
										var tmpQtdeDevolvida1 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida == tmpQtdeDevolvida1);
										break;
									case "!=":
										var tmpQtdeDevolvida2 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida != tmpQtdeDevolvida2);
										break;
									case "<":
										var tmpQtdeDevolvida3 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida < tmpQtdeDevolvida3);
										break;
									case "<=":
										var tmpQtdeDevolvida4 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida <= tmpQtdeDevolvida4);
										break;
									case ">":
										var tmpQtdeDevolvida5 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida > tmpQtdeDevolvida5);
										break;
									case ">=":
										var tmpQtdeDevolvida6 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvida >= tmpQtdeDevolvida6);
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeDevolvidaSimbolica, handled like QtdeDevolvida.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvidaSimbolica" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The boxed value must be a decimal; integer literals sent
										// from a client must already be converted before they
										// reach this cast.
										var tmpQtdeDevolvidaSimbolica1 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica == tmpQtdeDevolvidaSimbolica1);
										break;
									case "!=":
										var tmpQtdeDevolvidaSimbolica2 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica != tmpQtdeDevolvidaSimbolica2);
										break;
									case "<":
										var tmpQtdeDevolvidaSimbolica3 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica < tmpQtdeDevolvidaSimbolica3);
										break;
									case "<=":
										var tmpQtdeDevolvidaSimbolica4 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica <= tmpQtdeDevolvidaSimbolica4);
										break;
									case ">":
										var tmpQtdeDevolvidaSimbolica5 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica > tmpQtdeDevolvidaSimbolica5);
										break;
									case ">=":
										var tmpQtdeDevolvidaSimbolica6 = (Decimal)value;
										query = query.Where(r => r.QtdeDevolvidaSimbolica >= tmpQtdeDevolvidaSimbolica6);
										break;
								}
							}
						}
					}
					// Nullable integer column loop for QtdeRetornarDetalhe, accepting the same six
					// comparisons as QtdeRetornar.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRetornarDetalhe" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// A boxed int unboxes to int?; example: "<=" with 0 keeps
										// rows with no quantity still to return, as long as the
										// column has a value.
										var tmpQtdeRetornarDetalhe1 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe == tmpQtdeRetornarDetalhe1);
										break;
									case "!=":
										var tmpQtdeRetornarDetalhe2 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe != tmpQtdeRetornarDetalhe2);
										break;
									case "<":
										var tmpQtdeRetornarDetalhe3 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe < tmpQtdeRetornarDetalhe3);
										break;
									case "<=":
										var tmpQtdeRetornarDetalhe4 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe <= tmpQtdeRetornarDetalhe4);
										break;
									case ">":
										var tmpQtdeRetornarDetalhe5 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe > tmpQtdeRetornarDetalhe5);
										break;
									case ">=":
										var tmpQtdeRetornarDetalhe6 = (Nullable<Int32>)value;
										query = query.Where(r => r.QtdeRetornarDetalhe >= tmpQtdeRetornarDetalhe6);
										break;
								}
							}
						}
					}
					// Decimal column loop for QtdeVendida with the six comparisons.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeVendida" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Requires a boxed decimal; each operator case builds its
										// own local so that every lambda captures a value that
										// stays fixed.
										var tmpQtdeVendida1 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida == tmpQtdeVendida1);
										break;
									case "!=":
										var tmpQtdeVendida2 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida != tmpQtdeVendida2);
										break;
									case "<":
										var tmpQtdeVendida3 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida < tmpQtdeVendida3);
										break;
									case "<=":
										var tmpQtdeVendida4 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida <= tmpQtdeVendida4);
										break;
									case ">":
										var tmpQtdeVendida5 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida > tmpQtdeVendida5);
										break;
									case ">=":
										var tmpQtdeVendida6 = (Decimal)value;
										query = query.Where(r => r.QtdeVendida >= tmpQtdeVendida6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoARetornarFisico with the six comparisons;
					// example: ">" with 0m keeps rows that still have a physical balance to
					// return.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoARetornarFisico" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// The value must be an exact boxed decimal, as in every
										// decimal case in this method.
										var tmpSaldoARetornarFisico1 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico == tmpSaldoARetornarFisico1);
										break;
									case "!=":
										var tmpSaldoARetornarFisico2 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico != tmpSaldoARetornarFisico2);
										break;
									case "<":
										var tmpSaldoARetornarFisico3 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico < tmpSaldoARetornarFisico3);
										break;
									case "<=":
										var tmpSaldoARetornarFisico4 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico <= tmpSaldoARetornarFisico4);
										break;
									case ">":
										var tmpSaldoARetornarFisico5 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico > tmpSaldoARetornarFisico5);
										break;
									case ">=":
										var tmpSaldoARetornarFisico6 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisico >= tmpSaldoARetornarFisico6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoARetornarFisicoComErro, handled exactly like
					// SaldoARetornarFisico but against its own column.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoARetornarFisicoComErro" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Because the field text is compared with "==",
										// "SaldoARetornarFisico" does not match this loop; each
										// balance column is selected only by its full name.
										var tmpSaldoARetornarFisicoComErro1 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro == tmpSaldoARetornarFisicoComErro1);
										break;
									case "!=":
										var tmpSaldoARetornarFisicoComErro2 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro != tmpSaldoARetornarFisicoComErro2);
										break;
									case "<":
										var tmpSaldoARetornarFisicoComErro3 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro < tmpSaldoARetornarFisicoComErro3);
										break;
									case "<=":
										var tmpSaldoARetornarFisicoComErro4 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro <= tmpSaldoARetornarFisicoComErro4);
										break;
									case ">":
										var tmpSaldoARetornarFisicoComErro5 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro > tmpSaldoARetornarFisicoComErro5);
										break;
									case ">=":
										var tmpSaldoARetornarFisicoComErro6 = (Decimal)value;
										query = query.Where(r => r.SaldoARetornarFisicoComErro >= tmpSaldoARetornarFisicoComErro6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoDevolucaoSimbolica with the six comparisons.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoDevolucaoSimbolica" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Example: ">=" with 1m keeps rows with at least one unit
										// of symbolic-return balance.
										var tmpSaldoDevolucaoSimbolica1 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica == tmpSaldoDevolucaoSimbolica1);
										break;
									case "!=":
										var tmpSaldoDevolucaoSimbolica2 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica != tmpSaldoDevolucaoSimbolica2);
										break;
									case "<":
										var tmpSaldoDevolucaoSimbolica3 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica < tmpSaldoDevolucaoSimbolica3);
										break;
									case "<=":
										var tmpSaldoDevolucaoSimbolica4 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica <= tmpSaldoDevolucaoSimbolica4);
										break;
									case ">":
										var tmpSaldoDevolucaoSimbolica5 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica > tmpSaldoDevolucaoSimbolica5);
										break;
									case ">=":
										var tmpSaldoDevolucaoSimbolica6 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolica >= tmpSaldoDevolucaoSimbolica6);
										break;
								}
							}
						}
					}
					// Decimal column loop for SaldoDevolucaoSimbolicaComErro, the last numeric
					// loop; like the others, it also responds to a field entry whose text is "0".
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoDevolucaoSimbolicaComErro" || e.Value.ToString() == "0" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								switch (op)
								{
									case "==":
										// Unboxing requires a decimal, and the captured local
										// keeps this triple's number independent of later
										// iterations.
										var tmpSaldoDevolucaoSimbolicaComErro1 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro == tmpSaldoDevolucaoSimbolicaComErro1);
										break;
									case "!=":
										var tmpSaldoDevolucaoSimbolicaComErro2 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro != tmpSaldoDevolucaoSimbolicaComErro2);
										break;
									case "<":
										var tmpSaldoDevolucaoSimbolicaComErro3 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro < tmpSaldoDevolucaoSimbolicaComErro3);
										break;
									case "<=":
										var tmpSaldoDevolucaoSimbolicaComErro4 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro <= tmpSaldoDevolucaoSimbolicaComErro4);
										break;
									case ">":
										var tmpSaldoDevolucaoSimbolicaComErro5 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro > tmpSaldoDevolucaoSimbolicaComErro5);
										break;
									case ">=":
										var tmpSaldoDevolucaoSimbolicaComErro6 = (Decimal)value;
										query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro >= tmpSaldoDevolucaoSimbolicaComErro6);
										break;
								}
							}
						}
					}
					// Text column loop for VersaoNFeImportacaoNfRelacionada, the last loop for
					// each search; after it the next matching search, if any, starts again from
					// the Check loop.
					foreach (EntitySearchExpression item in entitySearchAttended.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VersaoNFeImportacaoNfRelacionada" || e.Value.ToString() == "''" )))
					{
						index = entitySearchAttended.Expressions.IndexOf(item);
						if (index + 2 < entitySearchAttended.Expressions.Count)
						{
							if (entitySearchAttended.Expressions[index + 1].Name == "Operator" && entitySearchAttended.Expressions[index + 2].Name == "Value")
							{
								op = entitySearchAttended.Expressions[index + 1].Value.ToString();
								value = entitySearchAttended.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty())
									continue;
							
								if (op == "Like")
								{
									string text = value.ToString();
									// Example: "4%" ends with % but does not start with it, so it
									// becomes StartsWith "4", matching any stored text that begins
									// with 4.
									if (text.Right(1) == "%" && text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "Contains";
									}
									else if (text.Left(1) == "%")
									{
										text = text.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										text = text.Replace("%", "");
										op = "StartsWith";
									}

									value = text;
								}

								// As with the other text columns, only "==", "!=" and the three
								// rewritten Like forms add a filter; the caller receives the fully
								// narrowed query once every loop has run.
								switch (op)
								{
									case "==":
										var tmpVersaoNFeImportacaoNfRelacionada1 = (String)value;
										query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada == tmpVersaoNFeImportacaoNfRelacionada1);
										break;
									case "!=":
										var tmpVersaoNFeImportacaoNfRelacionada2 = (String)value;
										query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada != tmpVersaoNFeImportacaoNfRelacionada2);
										break;
									case "Contains":
										var tmpVersaoNFeImportacaoNfRelacionada7 = (String)value;
										query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.Contains(tmpVersaoNFeImportacaoNfRelacionada7));
										break;
									case "StartsWith":
										var tmpVersaoNFeImportacaoNfRelacionada8 = (String)value;
										query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.StartsWith(tmpVersaoNFeImportacaoNfRelacionada8));
										break;
									case "EndsWith":
										var tmpVersaoNFeImportacaoNfRelacionada9 = (String)value;
										query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.EndsWith(tmpVersaoNFeImportacaoNfRelacionada9));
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

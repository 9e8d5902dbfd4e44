/*
 * Narrows a StkRomaneioItem query using search criteria held in EntitySearch entries, whose
 * Expressions lists hold Field, Operator and Value items in sequence. Only entries named
 * StkRomaneioItem are read. For each one, five passes find the Field items for Coo,
 * IdStkRomaneioItem, IndicaCompoeCusto, SaldoQtde and SaldoValor, read the two items after each,
 * and chain a Where clause onto the query. Every clause is added to the same query, so all matched
 * criteria combine with AND, and nothing runs until the caller enumerates the result.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using EF = System.Data.Entity;
    
	
	[EnableClientAccess()]
	[DomainIdentifierAttribute("ProcessorOverviewExtratoMovimentacaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	
	public partial class ExtratoMovimentacaoDomainService : DomainService, IDataServiceContext

	{
		/// <summary>
		/// Ignore keeps this helper from being exposed as a domain operation. The query is passed
		/// by ref so the caller's variable is replaced with the filtered query; an empty list
		/// leaves it unchanged.
		/// </summary>
		[Ignore]
		private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
		{
			if(entitySearchList.Count > 0)
			{
				// index, op and value are shared by all five passes and are overwritten for each
				// matched Field, so none of them carries meaning from one condition to the next.
				int index = -1;
				string op;
				object value;
				// Entries for other entities are skipped here, so one list can carry criteria for
				// several entity types at once.
				foreach(var eSarchItenClass in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
				{
					foreach(var eSarchCondition in eSarchItenClass.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Coo" || e.Value.ToString() == "0")))
					{
						// IndexOf returns the Field's position so that the Operator and Value
						// items can be read at the next two slots.
						index = eSarchItenClass.Expressions.IndexOf(eSarchCondition);
						// This needs two items after the Field. For example, with Count 3 a Field
						// at 0 passes (2 < 3), but a Field at 1 fails (3 < 3) and is skipped.
						if((index + 2) < eSarchItenClass.Expressions.Count)
						{
							// The items must appear exactly in Field, Operator, Value order; any
							// other arrangement adds no filter for that Field.
							if (eSarchItenClass.Expressions[index + 1].Name == "Operator" && eSarchItenClass.Expressions[index + 2].Name == "Value")
							{
								op = eSarchItenClass.Expressions[index + 1].Value.ToString();
								value = eSarchItenClass.Expressions[index + 2].Value;
								// Values that IsNullOrEmpty rejects add no clause, so a blank
								// criterion leaves the query as it is.
								if(!value.IsNullOrEmpty())
								{
									// Operator strings other than the six listed match no case,
									// and the condition is dropped without error.
									switch(op)
									{
										case "==":
											// Unboxing to int? succeeds only when value holds a
											// boxed int, otherwise it throws InvalidCastException.
											// Each case keeps its own local because the lambda
											// captures that variable, while value is overwritten
											// by later conditions.
											var tmpCoo1 = (int?) (value); 
											query = query.Where(r => r.Coo == tmpCoo1
											);
										break;
										case "!=":
											var tmpCoo2 = (int?) (value); 
											query = query.Where(r => r.Coo != tmpCoo2
											);
										break;
										case "<":
											var tmpCoo3 = (int?) (value); 
											query = query.Where(r => r.Coo < tmpCoo3
											);
										break;
										case "<=":
											var tmpCoo4 = (int?) (value); 
											query = query.Where(r => r.Coo <= tmpCoo4
											);
										break;
										case ">":
											var tmpCoo5 = (int?) (value); 
											query = query.Where(r => r.Coo > tmpCoo5
											);
										break;
										case ">=":
											var tmpCoo6 = (int?) (value); 
											query = query.Where(r => r.Coo >= tmpCoo6
											);
										break;
									}
								}
							}
						}
					}
					// Both the property name and the table-qualified column name select this
					// filter.
					foreach(var eSarchCondition in eSarchItenClass.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdStkRomaneioItem" || e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")))
					{
						index = eSarchItenClass.Expressions.IndexOf(eSarchCondition);
						if((index + 2) < eSarchItenClass.Expressions.Count)
						{
							if (eSarchItenClass.Expressions[index + 1].Name == "Operator" && eSarchItenClass.Expressions[index + 2].Name == "Value")
							{
								op = eSarchItenClass.Expressions[index + 1].Value.ToString();
								value = eSarchItenClass.Expressions[index + 2].Value;
								if(!value.IsNullOrEmpty())
								{
									switch(op)
									{
										case "==":
											// An explicit unbox to long requires a boxed long, so
											// a boxed int here throws InvalidCastException instead
											// of widening.
											var tmpIdStkRomaneioItem1 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem == tmpIdStkRomaneioItem1
											);
										break;
										case "!=":
											var tmpIdStkRomaneioItem2 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem != tmpIdStkRomaneioItem2
											);
										break;
										case "<":
											var tmpIdStkRomaneioItem3 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem < tmpIdStkRomaneioItem3
											);
										break;
										case "<=":
											var tmpIdStkRomaneioItem4 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem <= tmpIdStkRomaneioItem4
											);
										break;
										case ">":
											var tmpIdStkRomaneioItem5 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem > tmpIdStkRomaneioItem5
											);
										break;
										case ">=":
											var tmpIdStkRomaneioItem6 = (long) (value); 
											query = query.Where(r => r.IdStkRomaneioItem >= tmpIdStkRomaneioItem6
											);
										break;
									}
								}
							}
						}
					}
					// A boolean supports only equality, so this pass has just the == and != cases;
					// ordering operators are ignored.
					foreach(var eSarchCondition in eSarchItenClass.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaCompoeCusto" || e.Value.ToString() == "false")))
					{
						index = eSarchItenClass.Expressions.IndexOf(eSarchCondition);
						if((index + 2) < eSarchItenClass.Expressions.Count)
						{
							if (eSarchItenClass.Expressions[index + 1].Name == "Operator" && eSarchItenClass.Expressions[index + 2].Name == "Value")
							{
								op = eSarchItenClass.Expressions[index + 1].Value.ToString();
								value = eSarchItenClass.Expressions[index + 2].Value;
								if(!value.IsNullOrEmpty())
								{
									switch(op)
									{
										case "==":
											// The value must be a boxed bool; a string such as
											// "true" fails the unbox.
											var tmpIndicaCompoeCusto1 = (bool) (value); 
											query = query.Where(r => r.IndicaCompoeCusto == tmpIndicaCompoeCusto1
											);
										break;
										case "!=":
											var tmpIndicaCompoeCusto2 = (bool) (value); 
											query = query.Where(r => r.IndicaCompoeCusto != tmpIndicaCompoeCusto2
											);
										break;
									}
								}
							}
						}
					}
					// SaldoQtde is compared as a non-nullable decimal.
					foreach(var eSarchCondition in eSarchItenClass.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoQtde" || e.Value.ToString() == "0")))
					{
						index = eSarchItenClass.Expressions.IndexOf(eSarchCondition);
						if((index + 2) < eSarchItenClass.Expressions.Count)
						{
							if (eSarchItenClass.Expressions[index + 1].Name == "Operator" && eSarchItenClass.Expressions[index + 2].Name == "Value")
							{
								op = eSarchItenClass.Expressions[index + 1].Value.ToString();
								value = eSarchItenClass.Expressions[index + 2].Value;
								if(!value.IsNullOrEmpty())
								{
									switch(op)
									{
										case "==":
											// Unboxing to decimal needs a boxed decimal; a boxed
											// double or int throws rather than converting.
											var tmpSaldoQtde1 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde == tmpSaldoQtde1
											);
										break;
										case "!=":
											var tmpSaldoQtde2 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde != tmpSaldoQtde2
											);
										break;
										case "<":
											var tmpSaldoQtde3 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde < tmpSaldoQtde3
											);
										break;
										case "<=":
											var tmpSaldoQtde4 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde <= tmpSaldoQtde4
											);
										break;
										case ">":
											var tmpSaldoQtde5 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde > tmpSaldoQtde5
											);
										break;
										case ">=":
											var tmpSaldoQtde6 = (decimal) (value); 
											query = query.Where(r => r.SaldoQtde >= tmpSaldoQtde6
											);
										break;
									}
								}
							}
						}
					}
					// SaldoValor is compared as decimal?, and value has already passed the
					// non-empty check.
					foreach(var eSarchCondition in eSarchItenClass.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoValor" || e.Value.ToString() == "0")))
					{
						index = eSarchItenClass.Expressions.IndexOf(eSarchCondition);
						if((index + 2) < eSarchItenClass.Expressions.Count)
						{
							if (eSarchItenClass.Expressions[index + 1].Name == "Operator" && eSarchItenClass.Expressions[index + 2].Name == "Value")
							{
								op = eSarchItenClass.Expressions[index + 1].Value.ToString();
								value = eSarchItenClass.Expressions[index + 2].Value;
								if(!value.IsNullOrEmpty())
								{
									switch(op)
									{
										case "==":
											// The cast to decimal? accepts only a boxed decimal,
											// the same as the SaldoQtde pass. It is repeated in
											// each case so that every lambda captures its own
											// local.
											var tmpSaldoValor1 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor == tmpSaldoValor1
											);
										break;
										case "!=":
											var tmpSaldoValor2 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor != tmpSaldoValor2
											);
										break;
										case "<":
											var tmpSaldoValor3 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor < tmpSaldoValor3
											);
										break;
										case "<=":
											var tmpSaldoValor4 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor <= tmpSaldoValor4
											);
										break;
										case ">":
											var tmpSaldoValor5 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor > tmpSaldoValor5
											);
										break;
										case ">=":
											var tmpSaldoValor6 = (decimal?) (value); 
											query = query.Where(r => r.SaldoValor >= tmpSaldoValor6
											);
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
}

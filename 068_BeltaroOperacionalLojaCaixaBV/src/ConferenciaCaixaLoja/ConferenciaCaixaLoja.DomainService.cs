/*
 * Narrows a query over LjvCaixaLancamentoLoja rows using the advanced-search criteria sent in a
 * list of EntitySearch objects. The partial domain service has one private filter method, which
 * the generated code calls with the query passed by reference. The method rewrites that query by
 * chaining Where clauses, so every accepted criterion is combined with AND. Criteria arrive as a
 * flat list in which a Field entry is followed by an Operator entry and then a Value entry. Each
 * block of the method looks for one field, reads the two entries after it and picks a comparison
 * from the operator text.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using global::Beltaro.Operacional.BM;
	using global::Beltaro.Tools;
	using Beltaro.Data;
	
	/// <summary>
	/// This is DomainService class that provides CRUD and invoke from/to client side.
	/// You can add custom business logic by just modifying this class.
	/// </summary>
	public partial class ConferenciaCaixaLojaDomainService: DomainService, IDataServiceContext
	{
		// Add business filters
		
		/// <summary>
		/// This is a business filter method, that will be called by generated code.
		/// </summary>
		[Ignore()]
		private void SetLjvCaixaLancamentoLojaBusinessFilter(ref System.Linq.IQueryable<LjvCaixaLancamentoLoja> query, List<EntitySearch> entitySearchList)
		{
			
			// Only searches whose EntityName is LjvCaixaLancamentoLoja are read, and searches for
			// other entities in the list are ignored here. The list must not be null, because its
			// Count is read before anything else.
			if (entitySearchList.Count > 0)
			{
				// Each matching search is handled on its own, and its clauses are added on top of
				// those from earlier searches. If two searches both limit IdTerminal, both limits
				// apply.
				foreach (EntitySearch advancedSearch in entitySearchList.Where(e => e.EntityName == "LjvCaixaLancamentoLoja"))
				{
					// A Field entry matches when its value is the property name or the dotted
					// column path, so either spelling selects the same date filter. Every block
					// below has this shape; only the names, the cast type and the accepted
					// operators change.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="DataHoraAbertura" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")))
					{
						// The position of the Field entry is needed because its operator and value
						// are not part of it. They sit in the next two slots of the same list.
						int index = advancedSearch.Expressions.IndexOf(item);
						// This check protects the reads at index + 1 and index + 2. With 5
						// entries, a Field at index 2 passes (4 < 5), but one at index 3 fails (5
						// < 5 is false) and is skipped instead of reading past the end.
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							// Both neighbours must carry the expected names. A Field followed by
							// another Field, for example, adds no clause.
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    // The switch below compares this operator text exactly, so its
			                    // case and spacing must match a case label.
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    // The value is kept as object because its type depends on the
			                    // field; each case below unboxes it to that field's own type.
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								// The continue moves on to the next Field entry of this block, so
								// an empty value only drops this one criterion and leaves the
								// others in force.
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								// Dates accept only equality and inequality. Any other operator
								// text for this field matches no case and adds no clause.
								switch (operatorType)
			                    {
			                        case "==":
                               			// The unboxing cast needs the value to be boxed as a
                               			// DateTime, and a value of another runtime type makes it
                               			// throw InvalidCastException. Copying it into a fresh
                               			// typed local for each case gives the lambda a typed
                               			// variable to capture, instead of the object entry.
                               			DateTime? tmpDataHoraAbertura1 = (DateTime?)value;
			                            // Assigning back to the ref parameter is what makes the
			                            // narrowed query visible to the caller. Where returns a
			                            // new query and leaves the old one unchanged.
			                            query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
			                            break;
			                        case "!=":
                               			DateTime? tmpDataHoraAbertura2 = (DateTime?)value;
			                            query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
			                            break;
			                    }
							}
						}
					}
					// The closing date uses the same pattern, matched by name or by its dotted
					// column path, and also handles only == and !=.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="DataHoraFechamento" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			DateTime? tmpDataHoraFechamento1 = (DateTime?)value;
			                            query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
			                            break;
			                        case "!=":
                               			DateTime? tmpDataHoraFechamento2 = (DateTime?)value;
			                            query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
			                            break;
			                    }
							}
						}
					}
					// The launch date filter is found by name or by a path that sits directly
					// under the launch table rather than under the control table.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="DataHoraLancamento" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			DateTime? tmpDataHoraLancamento1 = (DateTime?)value;
			                            query = query.Where(r => r.DataHoraLancamento == tmpDataHoraLancamento1);
			                            break;
			                        case "!=":
                               			DateTime? tmpDataHoraLancamento2 = (DateTime?)value;
			                            query = query.Where(r => r.DataHoraLancamento != tmpDataHoraLancamento2);
			                            break;
			                    }
							}
						}
					}
					// Numeric fields accept all six comparisons. The value must be boxed as a long
					// for the Int64? cast to succeed, and a boxed int holding the same number does
					// not unbox to it.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="IdCaixaCtrl" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			Int64? tmpIdCaixaCtrl1 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl == tmpIdCaixaCtrl1);
			                            break;
			                        case "!=":
                               			Int64? tmpIdCaixaCtrl2 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl != tmpIdCaixaCtrl2);
			                            break;
			                        // Range operators can combine across entries. IdCaixaCtrl >=
			                        // 10 followed by IdCaixaCtrl < 20 chains two Where clauses and
			                        // keeps only 10 through 19.
			                        case "<":
                               			Int64? tmpIdCaixaCtrl3 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl < tmpIdCaixaCtrl3);
			                            break;
			                        case "<=":
                               			Int64? tmpIdCaixaCtrl4 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl <= tmpIdCaixaCtrl4);
			                            break;
			                        case ">":
                               			Int64? tmpIdCaixaCtrl5 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl > tmpIdCaixaCtrl5);
			                            break;
			                        case ">=":
                               			Int64? tmpIdCaixaCtrl6 = (Int64?)value;
			                            query = query.Where(r => r.IdCaixaCtrl >= tmpIdCaixaCtrl6);
			                            break;
			                    }
							}
						}
					}
					// The terminal filter takes the same six comparisons, but here the value must
					// be boxed as an int, not a long.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="IdTerminal" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			Int32? tmpIdTerminal1 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal == tmpIdTerminal1);
			                            break;
			                        case "!=":
                               			Int32? tmpIdTerminal2 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal != tmpIdTerminal2);
			                            break;
			                        case "<":
                               			Int32? tmpIdTerminal3 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal < tmpIdTerminal3);
			                            break;
			                        case "<=":
                               			Int32? tmpIdTerminal4 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal <= tmpIdTerminal4);
			                            break;
			                        case ">":
                               			Int32? tmpIdTerminal5 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal > tmpIdTerminal5);
			                            break;
			                        case ">=":
                               			Int32? tmpIdTerminal6 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminal >= tmpIdTerminal6);
			                            break;
			                    }
							}
						}
					}
					// IdCtrlConferencia gets the same six comparisons, with its value boxed as an
					// int.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="IdCtrlConferencia" || e.Value.ToString() == "null")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			Int32? tmpIdCtrlConferencia1 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia == tmpIdCtrlConferencia1);
			                            break;
			                        case "!=":
                               			Int32? tmpIdCtrlConferencia2 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia != tmpIdCtrlConferencia2);
			                            break;
			                        case "<":
                               			Int32? tmpIdCtrlConferencia3 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia < tmpIdCtrlConferencia3);
			                            break;
			                        case "<=":
                               			Int32? tmpIdCtrlConferencia4 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia <= tmpIdCtrlConferencia4);
			                            break;
			                        case ">":
                               			Int32? tmpIdCtrlConferencia5 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia > tmpIdCtrlConferencia5);
			                            break;
			                        case ">=":
                               			Int32? tmpIdCtrlConferencia6 = (Int32?)value;
			                            query = query.Where(r => r.IdCtrlConferencia >= tmpIdCtrlConferencia6);
			                            break;
			                    }
							}
						}
					}
					// IdBeltaroConf is compared as a plain int, so the value is unboxed to Int32
					// rather than Int32?.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="IdBeltaroConf" || e.Value.ToString() == "0")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			// Unlike the other numeric blocks, this local is not
                               			// nullable, so the captured value always holds a number.
                               			// The boxed value must still be an int.
                               			Int32 tmpIdBeltaroConf1 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
			                            break;
			                        case "!=":
                               			Int32 tmpIdBeltaroConf2 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
			                            break;
			                        case "<":
                               			Int32 tmpIdBeltaroConf3 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
			                            break;
			                        case "<=":
                               			Int32 tmpIdBeltaroConf4 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
			                            break;
			                        case ">":
                               			Int32 tmpIdBeltaroConf5 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
			                            break;
			                        case ">=":
                               			Int32 tmpIdBeltaroConf6 = (Int32)value;
			                            query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
			                            break;
			                    }
							}
						}
					}
					// Text fields accept ==, != and a Like operator, which is rewritten below into
					// a string method call.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="ObsConferencia" || e.Value.ToString() == "''")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								// Like uses SQL-style % wildcards. They are turned into Contains,
								// EndsWith or StartsWith before the switch picks the clause.
								if (operatorType == "Like")
								{
									string tmpStr = value.ToString();
									// With both ends marked, "%caixa%" becomes Contains with
									// "caixa". Replace removes every %, including any in the
									// middle, so "%a%b%" searches for "ab". A value of just "%"
									// passes both checks and becomes Contains with an empty
									// string.
									if (tmpStr.Right(1) == "%" && tmpStr.Left(1) == "%")
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "Contains";
					                }
					                else if (tmpStr.Left(1) == "%")
					                {
						                // With a leading % only, "%fim" becomes EndsWith with
						                // "fim".
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "EndsWith";
					                }
					                else
					                {
						                // Any other pattern becomes StartsWith, whether it ends
						                // with % or has none at all. Both "ini%" and "ini" search
						                // for values starting with "ini".
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "StartsWith";  
					                }
									// The stripped text replaces the value, so the string cast in
									// the chosen case reads the pattern without wildcards.
									value = tmpStr;
								}
								// After the rewrite, the operator is one of the string method
								// names. A Contains, StartsWith or EndsWith sent directly by the
								// client also reaches these cases, and its value is used as it is,
								// with any % kept.
								switch (operatorType)
			                    {
			                        case "==":
                               			// The string cast needs the value to be a string; a value
                               			// of another type makes the cast throw.
                               			string tmpObsConferencia1 = (string)value;
			                            query = query.Where(r => r.ObsConferencia == tmpObsConferencia1);
			                            break;
			                        case "!=":
                               			string tmpObsConferencia2 = (string)value;
			                            query = query.Where(r => r.ObsConferencia != tmpObsConferencia2);
			                            break;
			                        case "Contains":
                               			string tmpObsConferencia7 = (string)value;
			                            query = query.Where(r => r.ObsConferencia.Contains(tmpObsConferencia7));
			                            break;
			                        case "StartsWith":
                               			string tmpObsConferencia8 = (string)value;
			                            query = query.Where(r => r.ObsConferencia.StartsWith(tmpObsConferencia8));
			                            break;
			                        case "EndsWith":
                               			string tmpObsConferencia9 = (string)value;
			                            query = query.Where(r => r.ObsConferencia.EndsWith(tmpObsConferencia9));
			                            break;
			                    }
							}
						}
					}
					// The integration note filter uses the same Like rewrite and the same string
					// operators as ObsConferencia.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="ObsIntegracao" || e.Value.ToString() == "''")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								// The same wildcard rewrite applies, so "%erro" turns into
								// EndsWith with "erro".
								if (operatorType == "Like")
								{
									string tmpStr = value.ToString();
									if (tmpStr.Right(1) == "%" && tmpStr.Left(1) == "%")
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "Contains";
					                }
					                else if (tmpStr.Left(1) == "%")
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "EndsWith";
					                }
					                else
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "StartsWith";  
					                }
									value = tmpStr;
								}
								// An operator such as "<" matches no case for this text field and
								// adds no clause.
								switch (operatorType)
			                    {
			                        case "==":
                               			string tmpObsIntegracao1 = (string)value;
			                            query = query.Where(r => r.ObsIntegracao == tmpObsIntegracao1);
			                            break;
			                        case "!=":
                               			string tmpObsIntegracao2 = (string)value;
			                            query = query.Where(r => r.ObsIntegracao != tmpObsIntegracao2);
			                            break;
			                        case "Contains":
                               			string tmpObsIntegracao7 = (string)value;
			                            query = query.Where(r => r.ObsIntegracao.Contains(tmpObsIntegracao7));
			                            break;
			                        case "StartsWith":
                               			string tmpObsIntegracao8 = (string)value;
			                            query = query.Where(r => r.ObsIntegracao.StartsWith(tmpObsIntegracao8));
			                            break;
			                        case "EndsWith":
                               			string tmpObsIntegracao9 = (string)value;
			                            query = query.Where(r => r.ObsIntegracao.EndsWith(tmpObsIntegracao9));
			                            break;
			                    }
							}
						}
					}
					// IdTerminalCaixaLancamento supports all six comparisons, with its value boxed
					// as an int.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="IdTerminalCaixaLancamento" || e.Value.ToString() == "0")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			Int32? tmpIdTerminalCaixaLancamento1 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento == tmpIdTerminalCaixaLancamento1);
			                            break;
			                        case "!=":
                               			Int32? tmpIdTerminalCaixaLancamento2 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento != tmpIdTerminalCaixaLancamento2);
			                            break;
			                        case "<":
                               			Int32? tmpIdTerminalCaixaLancamento3 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento < tmpIdTerminalCaixaLancamento3);
			                            break;
			                        case "<=":
                               			Int32? tmpIdTerminalCaixaLancamento4 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento <= tmpIdTerminalCaixaLancamento4);
			                            break;
			                        case ">":
                               			Int32? tmpIdTerminalCaixaLancamento5 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento > tmpIdTerminalCaixaLancamento5);
			                            break;
			                        case ">=":
                               			Int32? tmpIdTerminalCaixaLancamento6 = (Int32?)value;
			                            query = query.Where(r => r.IdTerminalCaixaLancamento >= tmpIdTerminalCaixaLancamento6);
			                            break;
			                    }
							}
						}
					}
					// The terminal description is a text field and goes through the same Like
					// rewrite.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="DescTerminalCaixaLancamento" || e.Value.ToString() == "''")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								if (operatorType == "Like")
								{
									string tmpStr = value.ToString();
									if (tmpStr.Right(1) == "%" && tmpStr.Left(1) == "%")
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "Contains";
					                }
					                else if (tmpStr.Left(1) == "%")
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "EndsWith";
					                }
					                else
					                {
						                tmpStr  = tmpStr.Replace("%", "");
						                operatorType = "StartsWith";  
					                }
									value = tmpStr;
								}
								switch (operatorType)
			                    {
			                        // Equality on text compares the whole value without any
			                        // wildcard handling; only the Like operator strips % signs.
			                        case "==":
                               			string tmpDescTerminalCaixaLancamento1 = (string)value;
			                            query = query.Where(r => r.DescTerminalCaixaLancamento == tmpDescTerminalCaixaLancamento1);
			                            break;
			                        case "!=":
                               			string tmpDescTerminalCaixaLancamento2 = (string)value;
			                            query = query.Where(r => r.DescTerminalCaixaLancamento != tmpDescTerminalCaixaLancamento2);
			                            break;
			                        case "Contains":
                               			string tmpDescTerminalCaixaLancamento7 = (string)value;
			                            query = query.Where(r => r.DescTerminalCaixaLancamento.Contains(tmpDescTerminalCaixaLancamento7));
			                            break;
			                        case "StartsWith":
                               			string tmpDescTerminalCaixaLancamento8 = (string)value;
			                            query = query.Where(r => r.DescTerminalCaixaLancamento.StartsWith(tmpDescTerminalCaixaLancamento8));
			                            break;
			                        case "EndsWith":
                               			string tmpDescTerminalCaixaLancamento9 = (string)value;
			                            query = query.Where(r => r.DescTerminalCaixaLancamento.EndsWith(tmpDescTerminalCaixaLancamento9));
			                            break;
			                    }
							}
						}
					}
					// For the status filter, the value must be boxed as a byte for the Byte? cast,
					// so a boxed int such as 1 does not unbox.
					foreach (var item in advancedSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString()=="LxStatusConferenciaCtrl" || e.Value.ToString() == "0")))
					{
						int index = advancedSearch.Expressions.IndexOf(item);
						if (index + 2 < advancedSearch.Expressions.Count)
						{
							if (advancedSearch.Expressions[index + 1].Name == "Operator" && advancedSearch.Expressions[index + 2].Name == "Value")
							{
			                    string operatorType = advancedSearch.Expressions[index + 1].Value.ToString();
			                    object value = advancedSearch.Expressions[index + 2].Value;	
								
								if (value.IsNullOrEmpty()) //Filtro nao deve ser realizado pois o valor é vazio.
									continue;	
								
								switch (operatorType)
			                    {
			                        case "==":
                               			Byte? tmpLxStatusConferenciaCtrl1 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl == tmpLxStatusConferenciaCtrl1);
			                            break;
			                        case "!=":
                               			Byte? tmpLxStatusConferenciaCtrl2 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl != tmpLxStatusConferenciaCtrl2);
			                            break;
			                        case "<":
                               			Byte? tmpLxStatusConferenciaCtrl3 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl < tmpLxStatusConferenciaCtrl3);
			                            break;
			                        case "<=":
                               			Byte? tmpLxStatusConferenciaCtrl4 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl <= tmpLxStatusConferenciaCtrl4);
			                            break;
			                        // Comparisons on the status code use its numeric value, so > 1
			                        // keeps codes from 2 upward.
			                        case ">":
                               			Byte? tmpLxStatusConferenciaCtrl5 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl > tmpLxStatusConferenciaCtrl5);
			                            break;
			                        case ">=":
                               			Byte? tmpLxStatusConferenciaCtrl6 = (Byte?)value;
			                            query = query.Where(r => r.LxStatusConferenciaCtrl >= tmpLxStatusConferenciaCtrl6);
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
#pragma warning restore 1591

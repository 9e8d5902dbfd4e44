/*
 * Narrows an IQueryable of StkLojaSortimentoSku rows using search expressions sent by the client,
 * before the query runs. The private method walks each EntitySearch whose EntityName is
 * "StkLojaSortimentoSku". For each supported property it scans that entry's Expressions list for a
 * Field entry followed by an Operator entry and a Value entry, then appends a matching Where
 * clause. Every clause is chained onto the same query, so the applied conditions combine with AND,
 * and the result reaches the caller through the ref parameter. String properties also accept a
 * Like operator with % wildcards, rewritten to Contains, StartsWith or EndsWith; numeric
 * properties take six comparison operators, while date and boolean properties take only equality
 * and inequality.
 */
namespace Beltaro.Operacional.Compra.BV.SugestaoCompras {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Entity;


    public partial class SugestaoComprasDomainService : DomainService, IDataServiceContext {


        /// <summary>
        /// Metodo que permite aplicar filtros adicionais para entidade StkLojaSortimentoSku
        /// </summary>
        /// <param name="query">Query apos a composição e antes da execução</param>
        /// <param name="entitySearchList">Filtros, ordenação e paginação realizados via clientside</param>
        [Ignore]
        private void SetStkLojaSortimentoSkuBusinessFilter(ref IQueryable<StkLojaSortimentoSku> query, List<EntitySearch> entitySearchList) {

            // An empty list leaves query exactly as it came in. The list itself is not
            // null-checked, so passing null makes this Count read throw NullReferenceException;
            // callers must pass a list even when there is nothing to filter.
            if (entitySearchList.Count > 0 )
			{
			

				// index, operador and valor are declared once and reassigned by every field block
				// below before they are read. No lambda captures them, so reassigning them in a
				// later block or iteration never changes a condition already added to query.
				int index;
				string operador;
				object valor;

				// Only search entries addressed to StkLojaSortimentoSku are read; entries for
				// other entities are ignored. When several entries match, each entry's conditions
				// are appended in turn, so two entries, one with IdLoja > 10 and another with
				// IdLoja < 20, narrow the rows to IdLoja 11 through 19 rather than widening them.
				foreach (var expressoesAnalistaDashBoardCompras in entitySearchList.Where(e => e.EntityName == "StkLojaSortimentoSku"))
				{

					// Every field block below follows this pattern: select the Field entries for
					// one property, then read the two entries after each one as operator and
					// value. For CoberturaDias the value is unboxed as Int32 and any of ==, !=, <,
					// <=, > or >= becomes a Where clause; for example Field CoberturaDias,
					// Operator >=, Value 30 appends r.CoberturaDias >= 30. Blocks run in a fixed
					// order, but because every clause is ANDed the order does not change which
					// rows remain.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CoberturaDias" || e.Value.ToString() == "0")))
					{
						// IndexOf turns the matched Field entry back into a position so the
						// Operator and Value entries can be read at index + 1 and index + 2. The
						// list is only read inside the loop, never changed, so the foreach
						// enumeration is not invalidated.
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						// Guards both look-ahead reads. With Count 5, a Field at index 2 passes (4
						// < 5) and reads indexes 3 and 4, while a Field at index 3 fails (5 < 5)
						// and is skipped instead of throwing ArgumentOutOfRangeException.
						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							// The triplet is used only when the two entries after the Field are
							// named Operator and Value in that order; any other arrangement adds
							// no filter for this occurrence.
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								// The operator text comes from ToString() on the Operator entry's
								// value, which therefore must not be null; the switch below
								// compares this text exactly and with case sensitivity.
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								// The value stays typed as object; its runtime type decides
								// whether the unboxing cast in the chosen case succeeds.
								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// A value for which IsNullOrEmpty() is true moves on to the next
								// matching Field entry without adding a condition, so an empty
								// value means no restriction on CoberturaDias.
								if (valor.IsNullOrEmpty()) continue;
								// There is no default case: an operator outside the six listed,
								// including Like, adds nothing and raises no error.
								switch (operador)
								{
									case "==":
										// Unboxing needs a boxed Int32 exactly; a boxed long,
										// decimal or string holding the same number throws
										// InvalidCastException at this cast.
										var tmpCoberturaDias1= (Int32)valor;
										// Assigning the result back to query stacks this Where on
										// top of the earlier ones, so conditions accumulate as
										// AND, and the caller gets the final chain through the ref
										// parameter.
										query = query.Where( r => r.CoberturaDias == tmpCoberturaDias1 );
										break;
									case "!=":
										// Each case declares a differently named local because all
										// case sections share one switch-block scope, where a
										// repeated name would not compile. Each local is declared
										// inside the loop body, so every lambda captures a fresh
										// variable holding that iteration's value.
										var tmpCoberturaDias2= (Int32)valor;
										query = query.Where( r => r.CoberturaDias != tmpCoberturaDias2 );
										break;
									case "<":
										var tmpCoberturaDias3= (Int32)valor;
										// Strict and inclusive bounds differ by one: Value 7 with
										// < keeps rows whose CoberturaDias is 6 or less, while <=
										// also keeps rows equal to 7.
										query = query.Where( r => r.CoberturaDias < tmpCoberturaDias3 );
										break;
									case "<=":
										var tmpCoberturaDias4= (Int32)valor;
										query = query.Where( r => r.CoberturaDias <= tmpCoberturaDias4 );
										break;
									case ">":
										var tmpCoberturaDias5= (Int32)valor;
										query = query.Where( r => r.CoberturaDias > tmpCoberturaDias5 );
										break;
									case ">=":
										var tmpCoberturaDias6= (Int32)valor;
										query = query.Where( r => r.CoberturaDias >= tmpCoberturaDias6 );
										break;
								}
							}
						}
					}

					// String property with pattern support. Besides == and !=, a Like operator is
					// rewritten into Contains, StartsWith or EndsWith before the switch runs. For
					// == and != the value must already be a string, since the reference cast in
					// those cases throws InvalidCastException for any other boxed type; Like first
					// converts the value through ToString(), so any non-empty value can be used as
					// a pattern.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoFilial" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Checked before the Like rewriting, so an empty pattern never
								// reaches the string methods and CodigoFilial is left
								// unrestricted.
								if (valor.IsNullOrEmpty()) continue;

								// Like is the only operator rewritten here. Changing operador
								// sends the switch to a string-method case; those cases can also
								// be reached when the client sends Contains, StartsWith or
								// EndsWith as the operator directly, since the switch does not
								// check where operador came from.
								if(operador == "Like")
								{
									var tmpFiltroCodigoFilial = valor.ToString();

									// Pattern with % at both ends, such as '%01%', becomes
									// Contains('01').
									if (tmpFiltroCodigoFilial.Right(1) == "%" && tmpFiltroCodigoFilial.Left(1) == "%")
									{
										// Replace removes every %, inner ones included, so '%a%b%'
										// becomes Contains('ab') rather than a two-part pattern.
										tmpFiltroCodigoFilial = tmpFiltroCodigoFilial.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpFiltroCodigoFilial.Left(1) == "%")
									{
										// Pattern with only a leading %, such as '%01', becomes
										// EndsWith('01').
										tmpFiltroCodigoFilial = tmpFiltroCodigoFilial.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										// Every other pattern lands here, including a
										// trailing-only 'AB%' and a pattern with no % at all, so
										// plain 'AB' under Like matches values starting with AB
										// rather than exactly AB.
										tmpFiltroCodigoFilial = tmpFiltroCodigoFilial.Replace("%", "");

										operador = "StartsWith";
									}
									// The stripped text replaces valor so the string case selected
									// below casts a string and not the original object.
									valor = tmpFiltroCodigoFilial;
								}

								// Relational operators such as < or >= are not listed for strings
								// and are dropped without error.
								switch (operador)
								{
									case "==":
										var tmpCodigoFilial1= (String)valor;
										// Exact comparison; with a LINQ to Entities provider the
										// comparison is run by the data store, so matching rules
										// such as case sensitivity come from the database rather
										// than from .NET.
										query = query.Where( r => r.CodigoFilial == tmpCodigoFilial1 );
										break;
									case "!=":
										var tmpCodigoFilial2= (String)valor;
										query = query.Where( r => r.CodigoFilial != tmpCodigoFilial2 );
										break;
									case "Contains":
										var tmpCodigoFilial7= (String)valor;
										// The string methods are translated into the store query
										// instead of running in memory, so the stripped pattern
										// text is matched by the database as part of the final
										// query.
										query = query.Where( r => r.CodigoFilial.Contains(tmpCodigoFilial7) );
										break;
									case "StartsWith":
										var tmpCodigoFilial8= (String)valor;
										query = query.Where( r => r.CodigoFilial.StartsWith(tmpCodigoFilial8) );
										break;
									case "EndsWith":
										var tmpCodigoFilial9= (String)valor;
										query = query.Where( r => r.CodigoFilial.EndsWith(tmpCodigoFilial9) );
										break;
								}
							}
						}
					}

					// CodigoFornecedor gets the same Like rewriting and string operators as
					// CodigoFilial. The pattern passes through the local tmpfiltroCnpjFornecedor;
					// for example Field CodigoFornecedor, Operator Like, Value '%77%' ends as
					// Where(r => r.CodigoFornecedor.Contains("77")).
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoFornecedor" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty values stop here before ToString() is applied, so no Like
								// rewriting runs for them and CodigoFornecedor stays unrestricted.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroCnpjFornecedor = valor.ToString();

									// Both ends must carry % for Contains; a value like '%77'
									// fails this test and is handled by the next branch.
									if (tmpfiltroCnpjFornecedor.Right(1) == "%" && tmpfiltroCnpjFornecedor.Left(1) == "%")
									{
										tmpfiltroCnpjFornecedor = tmpfiltroCnpjFornecedor.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroCnpjFornecedor.Left(1) == "%")
									{
										tmpfiltroCnpjFornecedor = tmpfiltroCnpjFornecedor.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										// Fallback branch: 'ABC%' and 'ABC' both give
										// StartsWith('ABC') on CodigoFornecedor.
										tmpfiltroCnpjFornecedor = tmpfiltroCnpjFornecedor.Replace("%", "");

										operador = "StartsWith";
									}
									valor = tmpfiltroCnpjFornecedor;
								}

								// Only ==, !=, Contains, StartsWith and EndsWith are handled;
								// anything else leaves CodigoFornecedor unfiltered.
								switch (operador)
								{
									case "==":
										var tmpCodigoFornecedor1= (String)valor;
										// For ==, the value must be a string instance; a boxed
										// number here throws InvalidCastException at the cast.
										query = query.Where( r => r.CodigoFornecedor == tmpCodigoFornecedor1 );
										break;
									case "!=":
										var tmpCodigoFornecedor2= (String)valor;
										query = query.Where( r => r.CodigoFornecedor != tmpCodigoFornecedor2 );
										break;
									case "Contains":
										var tmpCodigoFornecedor7= (String)valor;
										query = query.Where( r => r.CodigoFornecedor.Contains(tmpCodigoFornecedor7) );
										break;
									case "StartsWith":
										var tmpCodigoFornecedor8= (String)valor;
										query = query.Where( r => r.CodigoFornecedor.StartsWith(tmpCodigoFornecedor8) );
										break;
									case "EndsWith":
										var tmpCodigoFornecedor9= (String)valor;
										query = query.Where( r => r.CodigoFornecedor.EndsWith(tmpCodigoFornecedor9) );
										break;
								}
							}
						}
					}

					// String block for CodLoja with the same Like mapping: Operator Like with
					// Value '%12' becomes EndsWith('12'), and '12%' or '12' become
					// StartsWith('12').
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodLoja" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty CodLoja value skips this Field entry before any pattern
								// work, so no condition is added.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroCodigoLoja = valor.ToString();

									// Contains is picked only when both ends carry %; the two
									// checks are done on the pattern before the % signs are
									// stripped.
									if (tmpfiltroCodigoLoja.Right(1) == "%" && tmpfiltroCodigoLoja.Left(1) == "%")
									{
										tmpfiltroCodigoLoja = tmpfiltroCodigoLoja.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroCodigoLoja.Left(1) == "%")
									{
										tmpfiltroCodigoLoja = tmpfiltroCodigoLoja.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroCodigoLoja = tmpfiltroCodigoLoja.Replace("%", "");

										operador = "StartsWith";
									}
									// From here valor holds the stripped CodLoja pattern, so the
									// casts in the string-method cases succeed.
									valor = tmpfiltroCodigoLoja;
								}

								switch (operador)
								{
									case "==":
										var tmpCodLoja1= (String)valor;
										// Exact match on CodLoja; a value with surrounding spaces
										// is compared as given, since nothing in this block trims
										// it.
										query = query.Where( r => r.CodLoja == tmpCodLoja1 );
										break;
									case "!=":
										var tmpCodLoja2= (String)valor;
										query = query.Where( r => r.CodLoja != tmpCodLoja2 );
										break;
									case "Contains":
										var tmpCodLoja7= (String)valor;
										query = query.Where( r => r.CodLoja.Contains(tmpCodLoja7) );
										break;
									case "StartsWith":
										var tmpCodLoja8= (String)valor;
										query = query.Where( r => r.CodLoja.StartsWith(tmpCodLoja8) );
										break;
									case "EndsWith":
										var tmpCodLoja9= (String)valor;
										query = query.Where( r => r.CodLoja.EndsWith(tmpCodLoja9) );
										break;
								}
							}
						}
					}

					// String block for CodSkuConsulta, same pattern handling as the other string
					// properties: Value 'AB%' under Like yields StartsWith('AB'), and '%AB%'
					// yields Contains('AB').
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSkuConsulta" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Blank CodSkuConsulta values add no filter and skip the pattern
								// rewriting below.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroCodigoSku = valor.ToString();

									if (tmpfiltroCodigoSku.Right(1) == "%" && tmpfiltroCodigoSku.Left(1) == "%")
									{
										tmpfiltroCodigoSku = tmpfiltroCodigoSku.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroCodigoSku.Left(1) == "%")
									{
										tmpfiltroCodigoSku = tmpfiltroCodigoSku.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroCodigoSku = tmpfiltroCodigoSku.Replace("%", "");

										operador = "StartsWith";
									}
									// The stripped pattern replaces valor so the selected case
									// casts a string.
									valor = tmpfiltroCodigoSku;
								}

								switch (operador)
								{
									case "==":
										var tmpCodSkuConsulta1= (String)valor;
										query = query.Where( r => r.CodSkuConsulta == tmpCodSkuConsulta1 );
										break;
									case "!=":
										var tmpCodSkuConsulta2= (String)valor;
										query = query.Where( r => r.CodSkuConsulta != tmpCodSkuConsulta2 );
										break;
									case "Contains":
										var tmpCodSkuConsulta7= (String)valor;
										// Contains on CodSkuConsulta is reached either from a %…%
										// Like pattern or from an operator sent as Contains
										// directly.
										query = query.Where( r => r.CodSkuConsulta.Contains(tmpCodSkuConsulta7) );
										break;
									case "StartsWith":
										var tmpCodSkuConsulta8= (String)valor;
										query = query.Where( r => r.CodSkuConsulta.StartsWith(tmpCodSkuConsulta8) );
										break;
									case "EndsWith":
										var tmpCodSkuConsulta9= (String)valor;
										query = query.Where( r => r.CodSkuConsulta.EndsWith(tmpCodSkuConsulta9) );
										break;
								}
							}
						}
					}

					// Int32 property CodTabelaPreco with the six comparison operators. Like is not
					// rewritten for numeric properties and falls through the switch without
					// effect, as does any unknown operator.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodTabelaPreco" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Checked before the cast, so an empty CodTabelaPreco value never
								// reaches the Int32 unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// The value must be a boxed Int32; a boxed decimal or a
										// numeric string throws InvalidCastException here rather
										// than being converted.
										var tmpCodTabelaPreco1= (Int32)valor;
										query = query.Where( r => r.CodTabelaPreco == tmpCodTabelaPreco1 );
										break;
									case "!=":
										var tmpCodTabelaPreco2= (Int32)valor;
										query = query.Where( r => r.CodTabelaPreco != tmpCodTabelaPreco2 );
										break;
									case "<":
										var tmpCodTabelaPreco3= (Int32)valor;
										// Value 3 with < keeps CodTabelaPreco 2 or lower; with <=
										// it also keeps 3.
										query = query.Where( r => r.CodTabelaPreco < tmpCodTabelaPreco3 );
										break;
									case "<=":
										var tmpCodTabelaPreco4= (Int32)valor;
										query = query.Where( r => r.CodTabelaPreco <= tmpCodTabelaPreco4 );
										break;
									case ">":
										var tmpCodTabelaPreco5= (Int32)valor;
										query = query.Where( r => r.CodTabelaPreco > tmpCodTabelaPreco5 );
										break;
									case ">=":
										var tmpCodTabelaPreco6= (Int32)valor;
										query = query.Where( r => r.CodTabelaPreco >= tmpCodTabelaPreco6 );
										break;
								}
							}
						}
					}

					// Decimal property ComprasPendentes with the six comparison operators; the
					// value must be a boxed Decimal, so a boxed Int32 0 throws
					// InvalidCastException at the cast even though 0 is a valid number. For
					// example Operator > with Value 0m appends r.ComprasPendentes > 0.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ComprasPendentes" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty ComprasPendentes values are skipped before the Decimal
								// cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Unboxing to Decimal does not convert from other numeric
										// types; the sender must box a decimal.
										var tmpComprasPendentes1= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes == tmpComprasPendentes1 );
										break;
									case "!=":
										var tmpComprasPendentes2= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes != tmpComprasPendentes2 );
										break;
									case "<":
										var tmpComprasPendentes3= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes < tmpComprasPendentes3 );
										break;
									case "<=":
										var tmpComprasPendentes4= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes <= tmpComprasPendentes4 );
										break;
									case ">":
										var tmpComprasPendentes5= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes > tmpComprasPendentes5 );
										break;
									// >= with Value 10m keeps rows whose ComprasPendentes is 10 or
									// more; the comparison is done on decimal values without
									// rounding.
									case ">=":
										var tmpComprasPendentes6= (Decimal)valor;
										query = query.Where( r => r.ComprasPendentes >= tmpComprasPendentes6 );
										break;
								}
							}
						}
					}

					// Decimal property ConsumoDia, handled like ComprasPendentes: six operators,
					// value must be a boxed Decimal, any other operator ignored.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ConsumoDia" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty ConsumoDia value leaves the query unchanged for this
								// Field entry.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpConsumoDia1= (Decimal)valor;
										query = query.Where( r => r.ConsumoDia == tmpConsumoDia1 );
										break;
									case "!=":
										var tmpConsumoDia2= (Decimal)valor;
										query = query.Where( r => r.ConsumoDia != tmpConsumoDia2 );
										break;
									case "<":
										var tmpConsumoDia3= (Decimal)valor;
										// Value 1.5m with < keeps rows whose ConsumoDia is
										// strictly below 1.5, so 1.5 itself is excluded; use <= to
										// include it.
										query = query.Where( r => r.ConsumoDia < tmpConsumoDia3 );
										break;
									case "<=":
										var tmpConsumoDia4= (Decimal)valor;
										query = query.Where( r => r.ConsumoDia <= tmpConsumoDia4 );
										break;
									case ">":
										var tmpConsumoDia5= (Decimal)valor;
										query = query.Where( r => r.ConsumoDia > tmpConsumoDia5 );
										break;
									case ">=":
										var tmpConsumoDia6= (Decimal)valor;
										query = query.Where( r => r.ConsumoDia >= tmpConsumoDia6 );
										break;
								}
							}
						}
					}

					// Date property DataEntregaLimite accepts only == and !=; range operators such
					// as < or >= fall through the switch and add nothing. The value is unboxed as
					// a nullable DateTime, which accepts a boxed DateTime.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaLimite" || e.Value.ToString() == "DateTime.Today")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty DataEntregaLimite values are skipped, so the nullable cast
								// below is not reached with a null value.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Unboxing to DateTime? works for a boxed DateTime; a date
										// sent as text throws InvalidCastException.
										var tmpDataEntregaLimite1= (DateTime?)valor;
										// Equality compares the full date and time, so a value
										// carrying a time of day matches only rows stored with
										// exactly that time.
										query = query.Where( r => r.DataEntregaLimite == tmpDataEntregaLimite1 );
										break;
									case "!=":
										var tmpDataEntregaLimite2= (DateTime?)valor;
										query = query.Where( r => r.DataEntregaLimite != tmpDataEntregaLimite2 );
										break;
								}
							}
						}
					}

					// Date property DataEntregaOriginal, same rules as DataEntregaLimite: only ==
					// and != are handled, and the value must be a boxed DateTime.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaOriginal" || e.Value.ToString() == "DateTime.Today")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty DataEntregaOriginal value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpDataEntregaOriginal1= (DateTime?)valor;
										query = query.Where( r => r.DataEntregaOriginal == tmpDataEntregaOriginal1 );
										break;
									case "!=":
										var tmpDataEntregaOriginal2= (DateTime?)valor;
										// != keeps every row whose DataEntregaOriginal differs
										// from the exact date and time given, including any
										// time-of-day difference.
										query = query.Where( r => r.DataEntregaOriginal != tmpDataEntregaOriginal2 );
										break;
								}
							}
						}
					}

					// Date property DataEntregaPrevista, again limited to == and != with a
					// nullable DateTime value; other operators are dropped without error.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaPrevista" || e.Value.ToString() == "DateTime.Today")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty DataEntregaPrevista value leaves the query as it is for
								// this Field entry.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpDataEntregaPrevista1= (DateTime?)valor;
										// The captured nullable value is compared as a whole date
										// and time, with no truncation to the day.
										query = query.Where( r => r.DataEntregaPrevista == tmpDataEntregaPrevista1 );
										break;
									case "!=":
										var tmpDataEntregaPrevista2= (DateTime?)valor;
										query = query.Where( r => r.DataEntregaPrevista != tmpDataEntregaPrevista2 );
										break;
								}
							}
						}
					}

					// Boolean property DescartarPedidosAtrasados: only == and != are handled, and
					// the value must be a boxed Boolean. Value true with == keeps flagged rows,
					// and with != keeps the others.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescartarPedidosAtrasados" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Skips empty DescartarPedidosAtrasados values before the Boolean
								// unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A string such as "true" is not parsed; unboxing anything
										// but a boxed bool throws InvalidCastException.
										var tmpDescartarPedidosAtrasados1= (Boolean)valor;
										query = query.Where( r => r.DescartarPedidosAtrasados == tmpDescartarPedidosAtrasados1 );
										break;
									case "!=":
										var tmpDescartarPedidosAtrasados2= (Boolean)valor;
										query = query.Where( r => r.DescartarPedidosAtrasados != tmpDescartarPedidosAtrasados2 );
										break;
								}
							}
						}
					}

					// Boolean property DescartarPedPostPrazo, same two operators and boxed-Boolean
					// rule as the previous block.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescartarPedPostPrazo" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty DescartarPedPostPrazo values add no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpDescartarPedPostPrazo1= (Boolean)valor;
										query = query.Where( r => r.DescartarPedPostPrazo == tmpDescartarPedPostPrazo1 );
										break;
									case "!=":
										var tmpDescartarPedPostPrazo2= (Boolean)valor;
										// != with false is equivalent to == true for this flag, so
										// both forms give the same rows.
										query = query.Where( r => r.DescartarPedPostPrazo != tmpDescartarPedPostPrazo2 );
										break;
								}
							}
						}
					}

					// String property DescLoja with the shared Like mapping; for example Value
					// '%Centro%' under Like becomes DescLoja.Contains("Centro"), and relational
					// operators are ignored.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescLoja" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty DescLoja value leaves DescLoja unrestricted and skips
								// the pattern work.
								if (valor.IsNullOrEmpty()) continue;

								// Only Like is rewritten; an operator already named Contains,
								// StartsWith or EndsWith goes straight to the switch with its
								// value unchanged, including any % characters in it.
								if(operador == "Like")
								{
									var tmpfiltroDescLoja = valor.ToString();

									// The pattern's ends are tested before stripping, so '%x%' is
									// told apart from '%x' and from 'x%'.
									if (tmpfiltroDescLoja.Right(1) == "%" && tmpfiltroDescLoja.Left(1) == "%")
									{
										tmpfiltroDescLoja = tmpfiltroDescLoja.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroDescLoja.Left(1) == "%")
									{
										tmpfiltroDescLoja = tmpfiltroDescLoja.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroDescLoja = tmpfiltroDescLoja.Replace("%", "");

										operador = "StartsWith";
									}
									// From here valor holds the stripped DescLoja pattern.
									valor = tmpfiltroDescLoja;
								}

								switch (operador)
								{
									case "==":
										var tmpDescLoja1= (String)valor;
										query = query.Where( r => r.DescLoja == tmpDescLoja1 );
										break;
									case "!=":
										var tmpDescLoja2= (String)valor;
										query = query.Where( r => r.DescLoja != tmpDescLoja2 );
										break;
									case "Contains":
										var tmpDescLoja7= (String)valor;
										// Contains matches the stripped text anywhere in DescLoja.
										query = query.Where( r => r.DescLoja.Contains(tmpDescLoja7) );
										break;
									case "StartsWith":
										var tmpDescLoja8= (String)valor;
										query = query.Where( r => r.DescLoja.StartsWith(tmpDescLoja8) );
										break;
									case "EndsWith":
										var tmpDescLoja9= (String)valor;
										query = query.Where( r => r.DescLoja.EndsWith(tmpDescLoja9) );
										break;
								}
							}
						}
					}

					// String property DescSkuConsulta with the same operators; the stripped
					// pattern passes through tmpfiltroDescSku before reaching the switch.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSkuConsulta" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty DescSkuConsulta values are skipped before any string
								// handling.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroDescSku = valor.ToString();

									// A pattern that is just '%' passes both end tests and strips
									// to empty text, giving Contains("") on DescSkuConsulta.
									if (tmpfiltroDescSku.Right(1) == "%" && tmpfiltroDescSku.Left(1) == "%")
									{
										tmpfiltroDescSku = tmpfiltroDescSku.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroDescSku.Left(1) == "%")
									{
										tmpfiltroDescSku = tmpfiltroDescSku.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroDescSku = tmpfiltroDescSku.Replace("%", "");

										operador = "StartsWith";
									}
									// The stripped DescSkuConsulta pattern replaces valor for the
									// casts below.
									valor = tmpfiltroDescSku;
								}

								switch (operador)
								{
									case "==":
										var tmpDescSkuConsulta1= (String)valor;
										query = query.Where( r => r.DescSkuConsulta == tmpDescSkuConsulta1 );
										break;
									case "!=":
										var tmpDescSkuConsulta2= (String)valor;
										query = query.Where( r => r.DescSkuConsulta != tmpDescSkuConsulta2 );
										break;
									case "Contains":
										var tmpDescSkuConsulta7= (String)valor;
										// Same translated string matching as the earlier string
										// blocks, now on DescSkuConsulta.
										query = query.Where( r => r.DescSkuConsulta.Contains(tmpDescSkuConsulta7) );
										break;
									case "StartsWith":
										var tmpDescSkuConsulta8= (String)valor;
										query = query.Where( r => r.DescSkuConsulta.StartsWith(tmpDescSkuConsulta8) );
										break;
									case "EndsWith":
										var tmpDescSkuConsulta9= (String)valor;
										query = query.Where( r => r.DescSkuConsulta.EndsWith(tmpDescSkuConsulta9) );
										break;
								}
							}
						}
					}

					// String property DescTabelaPreco with the shared Like mapping: '%X' gives
					// EndsWith('X'), '%X%' gives Contains('X'), anything else StartsWith.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTabelaPreco" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty DescTabelaPreco values add nothing.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroDescTabPreco = valor.ToString();

									// Both ends must carry % for Contains, just as in the other
									// string blocks.
									if (tmpfiltroDescTabPreco.Right(1) == "%" && tmpfiltroDescTabPreco.Left(1) == "%")
									{
										tmpfiltroDescTabPreco = tmpfiltroDescTabPreco.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroDescTabPreco.Left(1) == "%")
									{
										tmpfiltroDescTabPreco = tmpfiltroDescTabPreco.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroDescTabPreco = tmpfiltroDescTabPreco.Replace("%", "");

										operador = "StartsWith";
									}
									// From here valor holds the stripped DescTabelaPreco pattern.
									valor = tmpfiltroDescTabPreco;
								}

								switch (operador)
								{
									case "==":
										var tmpDescTabelaPreco1= (String)valor;
										// Exact match on DescTabelaPreco for ==; the value must
										// already be a string instance.
										query = query.Where( r => r.DescTabelaPreco == tmpDescTabelaPreco1 );
										break;
									case "!=":
										var tmpDescTabelaPreco2= (String)valor;
										query = query.Where( r => r.DescTabelaPreco != tmpDescTabelaPreco2 );
										break;
									case "Contains":
										var tmpDescTabelaPreco7= (String)valor;
										query = query.Where( r => r.DescTabelaPreco.Contains(tmpDescTabelaPreco7) );
										break;
									case "StartsWith":
										var tmpDescTabelaPreco8= (String)valor;
										query = query.Where( r => r.DescTabelaPreco.StartsWith(tmpDescTabelaPreco8) );
										break;
									case "EndsWith":
										var tmpDescTabelaPreco9= (String)valor;
										query = query.Where( r => r.DescTabelaPreco.EndsWith(tmpDescTabelaPreco9) );
										break;
								}
							}
						}
					}

					// Int32 property DiasAtrasoPedido with the six comparison operators; for
					// example Operator > with Value 0 appends r.DiasAtrasoPedido > 0, and Like or
					// unknown operators add nothing.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasAtrasoPedido" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Skips empty DiasAtrasoPedido values before the Int32 unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// The value must be a boxed Int32; a boxed long or a
										// numeric string throws InvalidCastException.
										var tmpDiasAtrasoPedido1= (Int32)valor;
										query = query.Where( r => r.DiasAtrasoPedido == tmpDiasAtrasoPedido1 );
										break;
									case "!=":
										var tmpDiasAtrasoPedido2= (Int32)valor;
										query = query.Where( r => r.DiasAtrasoPedido != tmpDiasAtrasoPedido2 );
										break;
									case "<":
										var tmpDiasAtrasoPedido3= (Int32)valor;
										query = query.Where( r => r.DiasAtrasoPedido < tmpDiasAtrasoPedido3 );
										break;
									case "<=":
										var tmpDiasAtrasoPedido4= (Int32)valor;
										query = query.Where( r => r.DiasAtrasoPedido <= tmpDiasAtrasoPedido4 );
										break;
									case ">":
										var tmpDiasAtrasoPedido5= (Int32)valor;
										// Value 5 with > keeps DiasAtrasoPedido 6 and above; >= 5
										// also keeps 5.
										query = query.Where( r => r.DiasAtrasoPedido > tmpDiasAtrasoPedido5 );
										break;
									case ">=":
										var tmpDiasAtrasoPedido6= (Int32)valor;
										query = query.Where( r => r.DiasAtrasoPedido >= tmpDiasAtrasoPedido6 );
										break;
								}
							}
						}
					}

					// Int32 property DiasEntregaPedido, same six operators and boxed-Int32 rule as
					// DiasAtrasoPedido.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasEntregaPedido" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty DiasEntregaPedido value leaves this property
								// unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpDiasEntregaPedido1= (Int32)valor;
										query = query.Where( r => r.DiasEntregaPedido == tmpDiasEntregaPedido1 );
										break;
									case "!=":
										var tmpDiasEntregaPedido2= (Int32)valor;
										query = query.Where( r => r.DiasEntregaPedido != tmpDiasEntregaPedido2 );
										break;
									case "<":
										var tmpDiasEntregaPedido3= (Int32)valor;
										query = query.Where( r => r.DiasEntregaPedido < tmpDiasEntregaPedido3 );
										break;
									case "<=":
										var tmpDiasEntregaPedido4= (Int32)valor;
										// <= with Value 10 keeps rows whose DiasEntregaPedido is
										// 10 or less.
										query = query.Where( r => r.DiasEntregaPedido <= tmpDiasEntregaPedido4 );
										break;
									case ">":
										var tmpDiasEntregaPedido5= (Int32)valor;
										query = query.Where( r => r.DiasEntregaPedido > tmpDiasEntregaPedido5 );
										break;
									case ">=":
										var tmpDiasEntregaPedido6= (Int32)valor;
										query = query.Where( r => r.DiasEntregaPedido >= tmpDiasEntregaPedido6 );
										break;
								}
							}
						}
					}

					// Decimal property EstoqueAtual with the six comparison operators; the value
					// must be a boxed Decimal, so Value 0 sent as a boxed Int32 throws
					// InvalidCastException rather than filtering for zero.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EstoqueAtual" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty EstoqueAtual values are skipped before the Decimal
								// unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpEstoqueAtual1= (Decimal)valor;
										query = query.Where( r => r.EstoqueAtual == tmpEstoqueAtual1 );
										break;
									case "!=":
										var tmpEstoqueAtual2= (Decimal)valor;
										query = query.Where( r => r.EstoqueAtual != tmpEstoqueAtual2 );
										break;
									case "<":
										var tmpEstoqueAtual3= (Decimal)valor;
										// Value 0m with < keeps only rows whose EstoqueAtual is
										// negative; <= 0m also keeps zero.
										query = query.Where( r => r.EstoqueAtual < tmpEstoqueAtual3 );
										break;
									case "<=":
										var tmpEstoqueAtual4= (Decimal)valor;
										query = query.Where( r => r.EstoqueAtual <= tmpEstoqueAtual4 );
										break;
									case ">":
										var tmpEstoqueAtual5= (Decimal)valor;
										query = query.Where( r => r.EstoqueAtual > tmpEstoqueAtual5 );
										break;
									case ">=":
										var tmpEstoqueAtual6= (Decimal)valor;
										query = query.Where( r => r.EstoqueAtual >= tmpEstoqueAtual6 );
										break;
								}
							}
						}
					}

					// Decimal property EstoqueComposto, handled like EstoqueAtual: six operators
					// and a boxed-Decimal value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EstoqueComposto" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty EstoqueComposto value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpEstoqueComposto1= (Decimal)valor;
										// == on decimals compares the exact value, so 10m and
										// 10.00m are treated as equal.
										query = query.Where( r => r.EstoqueComposto == tmpEstoqueComposto1 );
										break;
									case "!=":
										var tmpEstoqueComposto2= (Decimal)valor;
										query = query.Where( r => r.EstoqueComposto != tmpEstoqueComposto2 );
										break;
									case "<":
										var tmpEstoqueComposto3= (Decimal)valor;
										query = query.Where( r => r.EstoqueComposto < tmpEstoqueComposto3 );
										break;
									case "<=":
										var tmpEstoqueComposto4= (Decimal)valor;
										query = query.Where( r => r.EstoqueComposto <= tmpEstoqueComposto4 );
										break;
									case ">":
										var tmpEstoqueComposto5= (Decimal)valor;
										query = query.Where( r => r.EstoqueComposto > tmpEstoqueComposto5 );
										break;
									case ">=":
										var tmpEstoqueComposto6= (Decimal)valor;
										query = query.Where( r => r.EstoqueComposto >= tmpEstoqueComposto6 );
										break;
								}
							}
						}
					}

					// Int32 property FatorProjecao with the six comparison operators and a
					// boxed-Int32 value; for example Operator != with Value 1 keeps rows whose
					// FatorProjecao is anything other than 1.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FatorProjecao" || e.Value.ToString() == "1")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty FatorProjecao values are skipped.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A FatorProjecao value boxed as decimal throws
										// InvalidCastException here; only a boxed Int32 unboxes.
										var tmpFatorProjecao1= (Int32)valor;
										query = query.Where( r => r.FatorProjecao == tmpFatorProjecao1 );
										break;
									case "!=":
										var tmpFatorProjecao2= (Int32)valor;
										query = query.Where( r => r.FatorProjecao != tmpFatorProjecao2 );
										break;
									case "<":
										var tmpFatorProjecao3= (Int32)valor;
										query = query.Where( r => r.FatorProjecao < tmpFatorProjecao3 );
										break;
									case "<=":
										var tmpFatorProjecao4= (Int32)valor;
										query = query.Where( r => r.FatorProjecao <= tmpFatorProjecao4 );
										break;
									case ">":
										var tmpFatorProjecao5= (Int32)valor;
										query = query.Where( r => r.FatorProjecao > tmpFatorProjecao5 );
										break;
									case ">=":
										var tmpFatorProjecao6= (Int32)valor;
										query = query.Where( r => r.FatorProjecao >= tmpFatorProjecao6 );
										break;
								}
							}
						}
					}

					// Boolean property GerarPedidos, only == and != handled; the value must be a
					// boxed bool.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "GerarPedidos" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty GerarPedidos values add nothing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Value true with == keeps rows flagged in GerarPedidos; a
										// string "true" throws InvalidCastException at this
										// unboxing.
										var tmpGerarPedidos1= (Boolean)valor;
										query = query.Where( r => r.GerarPedidos == tmpGerarPedidos1 );
										break;
									case "!=":
										var tmpGerarPedidos2= (Boolean)valor;
										query = query.Where( r => r.GerarPedidos != tmpGerarPedidos2 );
										break;
								}
							}
						}
					}

					// Boolean property GravarEstoqueIdealCalculado, same two operators and
					// boxed-bool rule as the other boolean blocks.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "GravarEstoqueIdealCalculado" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty GravarEstoqueIdealCalculado value leaves the property
								// unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpGravarEstoqueIdealCalculado1= (Boolean)valor;
										query = query.Where( r => r.GravarEstoqueIdealCalculado == tmpGravarEstoqueIdealCalculado1 );
										break;
									case "!=":
										var tmpGravarEstoqueIdealCalculado2= (Boolean)valor;
										// != with true keeps every row where
										// GravarEstoqueIdealCalculado is false, so it selects the
										// same rows as == false.
										query = query.Where( r => r.GravarEstoqueIdealCalculado != tmpGravarEstoqueIdealCalculado2 );
										break;
								}
							}
						}
					}

					// Int32 property IdBandeiraRede with the six comparison operators; for example
					// Operator == with Value 3 appends r.IdBandeiraRede == 3.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBandeiraRede" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Skips empty IdBandeiraRede values before the cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// The identifier must arrive as a boxed Int32; a boxed
										// long throws InvalidCastException.
										var tmpIdBandeiraRede1= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede == tmpIdBandeiraRede1 );
										break;
									case "!=":
										var tmpIdBandeiraRede2= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede != tmpIdBandeiraRede2 );
										break;
									case "<":
										var tmpIdBandeiraRede3= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede < tmpIdBandeiraRede3 );
										break;
									case "<=":
										var tmpIdBandeiraRede4= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede <= tmpIdBandeiraRede4 );
										break;
									case ">":
										var tmpIdBandeiraRede5= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede > tmpIdBandeiraRede5 );
										break;
									case ">=":
										var tmpIdBandeiraRede6= (Int32)valor;
										query = query.Where( r => r.IdBandeiraRede >= tmpIdBandeiraRede6 );
										break;
								}
							}
						}
					}

					// Int32 property IdFilialPfj with the six comparison operators and boxed-Int32
					// value; Like and unknown operators are ignored.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFilialPfj" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty IdFilialPfj values add no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpIdFilialPfj1= (Int32)valor;
										query = query.Where( r => r.IdFilialPfj == tmpIdFilialPfj1 );
										break;
									case "!=":
										var tmpIdFilialPfj2= (Int32)valor;
										query = query.Where( r => r.IdFilialPfj != tmpIdFilialPfj2 );
										break;
									case "<":
										var tmpIdFilialPfj3= (Int32)valor;
										// Value 100 with < keeps IdFilialPfj 99 and below.
										query = query.Where( r => r.IdFilialPfj < tmpIdFilialPfj3 );
										break;
									case "<=":
										var tmpIdFilialPfj4= (Int32)valor;
										query = query.Where( r => r.IdFilialPfj <= tmpIdFilialPfj4 );
										break;
									case ">":
										var tmpIdFilialPfj5= (Int32)valor;
										query = query.Where( r => r.IdFilialPfj > tmpIdFilialPfj5 );
										break;
									case ">=":
										var tmpIdFilialPfj6= (Int32)valor;
										query = query.Where( r => r.IdFilialPfj >= tmpIdFilialPfj6 );
										break;
								}
							}
						}
					}

					// Int32 property IdFornecedor, same six operators; combining entries,
					// IdFornecedor >= 10 from one search entry and <= 20 from another keeps 10
					// through 20 inclusive.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFornecedor" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty IdFornecedor value leaves the property unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Only a boxed Int32 unboxes here; a boxed decimal or
										// string throws InvalidCastException.
										var tmpIdFornecedor1= (Int32)valor;
										query = query.Where( r => r.IdFornecedor == tmpIdFornecedor1 );
										break;
									case "!=":
										var tmpIdFornecedor2= (Int32)valor;
										query = query.Where( r => r.IdFornecedor != tmpIdFornecedor2 );
										break;
									case "<":
										var tmpIdFornecedor3= (Int32)valor;
										query = query.Where( r => r.IdFornecedor < tmpIdFornecedor3 );
										break;
									case "<=":
										var tmpIdFornecedor4= (Int32)valor;
										query = query.Where( r => r.IdFornecedor <= tmpIdFornecedor4 );
										break;
									case ">":
										var tmpIdFornecedor5= (Int32)valor;
										query = query.Where( r => r.IdFornecedor > tmpIdFornecedor5 );
										break;
									case ">=":
										var tmpIdFornecedor6= (Int32)valor;
										query = query.Where( r => r.IdFornecedor >= tmpIdFornecedor6 );
										break;
								}
							}
						}
					}

					// Int32 property IdLoja with the six comparison operators; for example
					// Operator == with Value 42 appends r.IdLoja == 42.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLoja" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty IdLoja values are skipped before the cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpIdLoja1= (Int32)valor;
										query = query.Where( r => r.IdLoja == tmpIdLoja1 );
										break;
									case "!=":
										var tmpIdLoja2= (Int32)valor;
										// != keeps every row whose IdLoja differs from the given
										// number.
										query = query.Where( r => r.IdLoja != tmpIdLoja2 );
										break;
									case "<":
										var tmpIdLoja3= (Int32)valor;
										query = query.Where( r => r.IdLoja < tmpIdLoja3 );
										break;
									case "<=":
										var tmpIdLoja4= (Int32)valor;
										query = query.Where( r => r.IdLoja <= tmpIdLoja4 );
										break;
									case ">":
										var tmpIdLoja5= (Int32)valor;
										query = query.Where( r => r.IdLoja > tmpIdLoja5 );
										break;
									case ">=":
										var tmpIdLoja6= (Int32)valor;
										query = query.Where( r => r.IdLoja >= tmpIdLoja6 );
										break;
								}
							}
						}
					}

					// Int32 property IdOperacaoFinalidade with the six comparison operators and a
					// boxed-Int32 value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidade" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty IdOperacaoFinalidade value adds no filter.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A value boxed as any type other than Int32 throws
										// InvalidCastException at this cast.
										var tmpIdOperacaoFinalidade1= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade == tmpIdOperacaoFinalidade1 );
										break;
									case "!=":
										var tmpIdOperacaoFinalidade2= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade != tmpIdOperacaoFinalidade2 );
										break;
									case "<":
										var tmpIdOperacaoFinalidade3= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade < tmpIdOperacaoFinalidade3 );
										break;
									case "<=":
										var tmpIdOperacaoFinalidade4= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade <= tmpIdOperacaoFinalidade4 );
										break;
									case ">":
										var tmpIdOperacaoFinalidade5= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade > tmpIdOperacaoFinalidade5 );
										break;
									case ">=":
										var tmpIdOperacaoFinalidade6= (Int32)valor;
										query = query.Where( r => r.IdOperacaoFinalidade >= tmpIdOperacaoFinalidade6 );
										break;
								}
							}
						}
					}

					// Int32 property IdPedidoStatus with the six comparison operators; for example
					// Operator >= with Value 2 appends r.IdPedidoStatus >= 2.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPedidoStatus" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty IdPedidoStatus values leave the query unchanged for this
								// Field entry.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpIdPedidoStatus1= (Int32)valor;
										query = query.Where( r => r.IdPedidoStatus == tmpIdPedidoStatus1 );
										break;
									case "!=":
										var tmpIdPedidoStatus2= (Int32)valor;
										query = query.Where( r => r.IdPedidoStatus != tmpIdPedidoStatus2 );
										break;
									case "<":
										var tmpIdPedidoStatus3= (Int32)valor;
										// Value 4 with < keeps IdPedidoStatus 3 and below; <= 4
										// also keeps 4.
										query = query.Where( r => r.IdPedidoStatus < tmpIdPedidoStatus3 );
										break;
									case "<=":
										var tmpIdPedidoStatus4= (Int32)valor;
										query = query.Where( r => r.IdPedidoStatus <= tmpIdPedidoStatus4 );
										break;
									case ">":
										var tmpIdPedidoStatus5= (Int32)valor;
										query = query.Where( r => r.IdPedidoStatus > tmpIdPedidoStatus5 );
										break;
									case ">=":
										var tmpIdPedidoStatus6= (Int32)valor;
										query = query.Where( r => r.IdPedidoStatus >= tmpIdPedidoStatus6 );
										break;
								}
							}
						}
					}

					// Int32 property IdSkuConsulta with the six comparison operators; a
					// boxed-Int32 value is required.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSkuConsulta" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty IdSkuConsulta value adds nothing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpIdSkuConsulta1= (Int32)valor;
										// == narrows the result to rows with exactly this
										// IdSkuConsulta.
										query = query.Where( r => r.IdSkuConsulta == tmpIdSkuConsulta1 );
										break;
									case "!=":
										var tmpIdSkuConsulta2= (Int32)valor;
										query = query.Where( r => r.IdSkuConsulta != tmpIdSkuConsulta2 );
										break;
									case "<":
										var tmpIdSkuConsulta3= (Int32)valor;
										query = query.Where( r => r.IdSkuConsulta < tmpIdSkuConsulta3 );
										break;
									case "<=":
										var tmpIdSkuConsulta4= (Int32)valor;
										query = query.Where( r => r.IdSkuConsulta <= tmpIdSkuConsulta4 );
										break;
									case ">":
										var tmpIdSkuConsulta5= (Int32)valor;
										query = query.Where( r => r.IdSkuConsulta > tmpIdSkuConsulta5 );
										break;
									case ">=":
										var tmpIdSkuConsulta6= (Int32)valor;
										query = query.Where( r => r.IdSkuConsulta >= tmpIdSkuConsulta6 );
										break;
								}
							}
						}
					}

					// Int32 property IdTabPreco with the six comparison operators and the same
					// boxed-Int32 rule.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTabPreco" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty IdTabPreco values are skipped.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A boxed long or a numeric string throws
										// InvalidCastException; only a boxed Int32 unboxes.
										var tmpIdTabPreco1= (Int32)valor;
										query = query.Where( r => r.IdTabPreco == tmpIdTabPreco1 );
										break;
									case "!=":
										var tmpIdTabPreco2= (Int32)valor;
										query = query.Where( r => r.IdTabPreco != tmpIdTabPreco2 );
										break;
									case "<":
										var tmpIdTabPreco3= (Int32)valor;
										query = query.Where( r => r.IdTabPreco < tmpIdTabPreco3 );
										break;
									case "<=":
										var tmpIdTabPreco4= (Int32)valor;
										query = query.Where( r => r.IdTabPreco <= tmpIdTabPreco4 );
										break;
									case ">":
										var tmpIdTabPreco5= (Int32)valor;
										query = query.Where( r => r.IdTabPreco > tmpIdTabPreco5 );
										break;
									case ">=":
										var tmpIdTabPreco6= (Int32)valor;
										query = query.Where( r => r.IdTabPreco >= tmpIdTabPreco6 );
										break;
								}
							}
						}
					}

					// Boolean property IsSelected, only == and != handled, with a boxed-bool
					// value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IsSelected" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty IsSelected value leaves the property unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpIsSelected1= (Boolean)valor;
										// Value true with == keeps the rows whose IsSelected is
										// true; != true keeps the others.
										query = query.Where( r => r.IsSelected == tmpIsSelected1 );
										break;
									case "!=":
										var tmpIsSelected2= (Boolean)valor;
										query = query.Where( r => r.IsSelected != tmpIsSelected2 );
										break;
								}
							}
						}
					}

					// Int32 property LxModalidadeFrete with the six comparison operators; for
					// example Operator != with Value 9 keeps rows whose LxModalidadeFrete is any
					// other number.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxModalidadeFrete" || e.Value.ToString() == "9")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty LxModalidadeFrete values are skipped before the cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// The value must be a boxed Int32; other boxed types throw
										// InvalidCastException.
										var tmpLxModalidadeFrete1= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete == tmpLxModalidadeFrete1 );
										break;
									case "!=":
										var tmpLxModalidadeFrete2= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete != tmpLxModalidadeFrete2 );
										break;
									case "<":
										var tmpLxModalidadeFrete3= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete < tmpLxModalidadeFrete3 );
										break;
									case "<=":
										var tmpLxModalidadeFrete4= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete <= tmpLxModalidadeFrete4 );
										break;
									case ">":
										var tmpLxModalidadeFrete5= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete > tmpLxModalidadeFrete5 );
										break;
									case ">=":
										var tmpLxModalidadeFrete6= (Int32)valor;
										query = query.Where( r => r.LxModalidadeFrete >= tmpLxModalidadeFrete6 );
										break;
								}
							}
						}
					}

					// Boolean property MarcadoGerarPedido, handled with == and != only; a boxed
					// bool is required.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MarcadoGerarPedido" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty MarcadoGerarPedido value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpMarcadoGerarPedido1= (Boolean)valor;
										// Value false with == keeps the rows not marked in
										// MarcadoGerarPedido.
										query = query.Where( r => r.MarcadoGerarPedido == tmpMarcadoGerarPedido1 );
										break;
									case "!=":
										var tmpMarcadoGerarPedido2= (Boolean)valor;
										query = query.Where( r => r.MarcadoGerarPedido != tmpMarcadoGerarPedido2 );
										break;
								}
							}
						}
					}

					// Int32 property MetodoCalculo with the six comparison operators and a
					// boxed-Int32 value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "MetodoCalculo" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty MetodoCalculo values leave the property unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpMetodoCalculo1= (Int32)valor;
										// == keeps only rows whose MetodoCalculo equals the given
										// number exactly.
										query = query.Where( r => r.MetodoCalculo == tmpMetodoCalculo1 );
										break;
									case "!=":
										var tmpMetodoCalculo2= (Int32)valor;
										query = query.Where( r => r.MetodoCalculo != tmpMetodoCalculo2 );
										break;
									case "<":
										var tmpMetodoCalculo3= (Int32)valor;
										query = query.Where( r => r.MetodoCalculo < tmpMetodoCalculo3 );
										break;
									case "<=":
										var tmpMetodoCalculo4= (Int32)valor;
										query = query.Where( r => r.MetodoCalculo <= tmpMetodoCalculo4 );
										break;
									case ">":
										var tmpMetodoCalculo5= (Int32)valor;
										query = query.Where( r => r.MetodoCalculo > tmpMetodoCalculo5 );
										break;
									case ">=":
										var tmpMetodoCalculo6= (Int32)valor;
										query = query.Where( r => r.MetodoCalculo >= tmpMetodoCalculo6 );
										break;
								}
							}
						}
					}

					// Decimal property NecessidadeBruta with the six comparison operators; for
					// example Operator > with Value 0m appends r.NecessidadeBruta > 0, while a
					// boxed Int32 0 throws InvalidCastException at the cast.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NecessidadeBruta" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty NecessidadeBruta values are skipped before the Decimal
								// unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpNecessidadeBruta1= (Decimal)valor;
										query = query.Where( r => r.NecessidadeBruta == tmpNecessidadeBruta1 );
										break;
									case "!=":
										var tmpNecessidadeBruta2= (Decimal)valor;
										query = query.Where( r => r.NecessidadeBruta != tmpNecessidadeBruta2 );
										break;
									case "<":
										var tmpNecessidadeBruta3= (Decimal)valor;
										query = query.Where( r => r.NecessidadeBruta < tmpNecessidadeBruta3 );
										break;
									case "<=":
										var tmpNecessidadeBruta4= (Decimal)valor;
										query = query.Where( r => r.NecessidadeBruta <= tmpNecessidadeBruta4 );
										break;
									case ">":
										var tmpNecessidadeBruta5= (Decimal)valor;
										// > with 0m excludes rows equal to zero; >= 0m keeps them.
										query = query.Where( r => r.NecessidadeBruta > tmpNecessidadeBruta5 );
										break;
									case ">=":
										var tmpNecessidadeBruta6= (Decimal)valor;
										query = query.Where( r => r.NecessidadeBruta >= tmpNecessidadeBruta6 );
										break;
								}
							}
						}
					}

					// String property NomeFornecedor with the shared Like mapping; for example
					// Value 'Silva%' under Like becomes StartsWith('Silva'), and relational
					// operators are ignored.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFornecedor" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty NomeFornecedor value adds no condition and skips the
								// pattern rewriting.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroNomeFornecedor = valor.ToString();

									// Contains is chosen only when the pattern both starts and
									// ends with %.
									if (tmpfiltroNomeFornecedor.Right(1) == "%" && tmpfiltroNomeFornecedor.Left(1) == "%")
									{
										tmpfiltroNomeFornecedor = tmpfiltroNomeFornecedor.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroNomeFornecedor.Left(1) == "%")
									{
										tmpfiltroNomeFornecedor = tmpfiltroNomeFornecedor.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroNomeFornecedor = tmpfiltroNomeFornecedor.Replace("%", "");

										operador = "StartsWith";
									}
									// From here valor holds the stripped NomeFornecedor pattern.
									valor = tmpfiltroNomeFornecedor;
								}

								switch (operador)
								{
									case "==":
										var tmpNomeFornecedor1= (String)valor;
										query = query.Where( r => r.NomeFornecedor == tmpNomeFornecedor1 );
										break;
									case "!=":
										var tmpNomeFornecedor2= (String)valor;
										query = query.Where( r => r.NomeFornecedor != tmpNomeFornecedor2 );
										break;
									case "Contains":
										var tmpNomeFornecedor7= (String)valor;
										// Contains on NomeFornecedor matches the stripped text
										// anywhere in the stored name.
										query = query.Where( r => r.NomeFornecedor.Contains(tmpNomeFornecedor7) );
										break;
									case "StartsWith":
										var tmpNomeFornecedor8= (String)valor;
										query = query.Where( r => r.NomeFornecedor.StartsWith(tmpNomeFornecedor8) );
										break;
									case "EndsWith":
										var tmpNomeFornecedor9= (String)valor;
										query = query.Where( r => r.NomeFornecedor.EndsWith(tmpNomeFornecedor9) );
										break;
								}
							}
						}
					}

					// String property NomeLoja with the same Like mapping and string operators as
					// NomeFornecedor.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeLoja" || e.Value.ToString() == "''")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty NomeLoja values leave the property unfiltered.
								if (valor.IsNullOrEmpty()) continue;

								if(operador == "Like")
								{
									var tmpfiltroNomeLoja = valor.ToString();

									// The pattern's ends are tested before % removal, so '%Sul'
									// goes to EndsWith and 'Sul%' to StartsWith.
									if (tmpfiltroNomeLoja.Right(1) == "%" && tmpfiltroNomeLoja.Left(1) == "%")
									{
										tmpfiltroNomeLoja = tmpfiltroNomeLoja.Replace("%", "");

										operador = "Contains";
									}
									else if (tmpfiltroNomeLoja.Left(1) == "%")
									{
										tmpfiltroNomeLoja = tmpfiltroNomeLoja.Replace("%", "");

										operador = "EndsWith";
									}
									else
									{
										tmpfiltroNomeLoja = tmpfiltroNomeLoja.Replace("%", "");

										operador = "StartsWith";
									}
									// The stripped NomeLoja pattern replaces valor for the casts
									// below.
									valor = tmpfiltroNomeLoja;
								}

								switch (operador)
								{
									case "==":
										var tmpNomeLoja1= (String)valor;
										// == on NomeLoja needs a string value; a boxed non-string
										// throws InvalidCastException at the cast.
										query = query.Where( r => r.NomeLoja == tmpNomeLoja1 );
										break;
									case "!=":
										var tmpNomeLoja2= (String)valor;
										query = query.Where( r => r.NomeLoja != tmpNomeLoja2 );
										break;
									case "Contains":
										var tmpNomeLoja7= (String)valor;
										query = query.Where( r => r.NomeLoja.Contains(tmpNomeLoja7) );
										break;
									case "StartsWith":
										var tmpNomeLoja8= (String)valor;
										query = query.Where( r => r.NomeLoja.StartsWith(tmpNomeLoja8) );
										break;
									case "EndsWith":
										var tmpNomeLoja9= (String)valor;
										query = query.Where( r => r.NomeLoja.EndsWith(tmpNomeLoja9) );
										break;
								}
							}
						}
					}

					// Date property PeriodoVenda1Fim, only == and != handled; here the value is
					// unboxed as a non-nullable DateTime, so it must be a boxed DateTime.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda1Fim" || e.Value.ToString() == "DateTime.Now")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty values are skipped, so the non-nullable DateTime unboxing
								// never receives null.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpPeriodoVenda1Fim1= (DateTime)valor;
										// Equality compares date and time together; a value with a
										// time of day matches only rows stored with that exact
										// time.
										query = query.Where( r => r.PeriodoVenda1Fim == tmpPeriodoVenda1Fim1 );
										break;
									case "!=":
										var tmpPeriodoVenda1Fim2= (DateTime)valor;
										query = query.Where( r => r.PeriodoVenda1Fim != tmpPeriodoVenda1Fim2 );
										break;
								}
							}
						}
					}

					// Date property PeriodoVenda1Inicio, same == and != handling with a boxed
					// DateTime value; range operators add nothing.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda1Inicio" || e.Value.ToString() == "DateTime.Now")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty PeriodoVenda1Inicio value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A date sent as text throws InvalidCastException; only a
										// boxed DateTime unboxes.
										var tmpPeriodoVenda1Inicio1= (DateTime)valor;
										query = query.Where( r => r.PeriodoVenda1Inicio == tmpPeriodoVenda1Inicio1 );
										break;
									case "!=":
										var tmpPeriodoVenda1Inicio2= (DateTime)valor;
										query = query.Where( r => r.PeriodoVenda1Inicio != tmpPeriodoVenda1Inicio2 );
										break;
								}
							}
						}
					}

					// Date property PeriodoVenda2Fim, limited to == and != with a non-nullable
					// DateTime value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda2Fim" || e.Value.ToString() == "DateTime.Now")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty PeriodoVenda2Fim values are skipped before the cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpPeriodoVenda2Fim1= (DateTime)valor;
										query = query.Where( r => r.PeriodoVenda2Fim == tmpPeriodoVenda2Fim1 );
										break;
									case "!=":
										var tmpPeriodoVenda2Fim2= (DateTime)valor;
										// != keeps rows whose PeriodoVenda2Fim differs in any
										// part, including the time of day.
										query = query.Where( r => r.PeriodoVenda2Fim != tmpPeriodoVenda2Fim2 );
										break;
								}
							}
						}
					}

					// Date property PeriodoVenda2Inicio, same rules as the other PeriodoVenda
					// blocks: == and != only, value as a boxed DateTime.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PeriodoVenda2Inicio" || e.Value.ToString() == "DateTime.Now")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty PeriodoVenda2Inicio value leaves the property
								// unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpPeriodoVenda2Inicio1= (DateTime)valor;
										// The lambda captures this iteration's own DateTime local,
										// so a later reassignment of valor does not change it.
										query = query.Where( r => r.PeriodoVenda2Inicio == tmpPeriodoVenda2Inicio1 );
										break;
									case "!=":
										var tmpPeriodoVenda2Inicio2= (DateTime)valor;
										query = query.Where( r => r.PeriodoVenda2Inicio != tmpPeriodoVenda2Inicio2 );
										break;
								}
							}
						}
					}

					// Boolean property SomenteProdutosVenda, with == and != only and a boxed-bool
					// value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SomenteProdutosVenda" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty SomenteProdutosVenda values add nothing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A string "false" throws InvalidCastException here; only
										// a boxed bool unboxes.
										var tmpSomenteProdutosVenda1= (Boolean)valor;
										query = query.Where( r => r.SomenteProdutosVenda == tmpSomenteProdutosVenda1 );
										break;
									case "!=":
										var tmpSomenteProdutosVenda2= (Boolean)valor;
										query = query.Where( r => r.SomenteProdutosVenda != tmpSomenteProdutosVenda2 );
										break;
								}
							}
						}
					}

					// Decimal property SugestaoCompra with the six comparison operators; for
					// example Operator > with Value 0m keeps rows whose SugestaoCompra is above
					// zero.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SugestaoCompra" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty SugestaoCompra values are skipped before the Decimal
								// unboxing.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Unboxing to Decimal does not convert a boxed Int32 or
										// double; those throw InvalidCastException.
										var tmpSugestaoCompra1= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra == tmpSugestaoCompra1 );
										break;
									case "!=":
										var tmpSugestaoCompra2= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra != tmpSugestaoCompra2 );
										break;
									case "<":
										var tmpSugestaoCompra3= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra < tmpSugestaoCompra3 );
										break;
									case "<=":
										var tmpSugestaoCompra4= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra <= tmpSugestaoCompra4 );
										break;
									case ">":
										var tmpSugestaoCompra5= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra > tmpSugestaoCompra5 );
										break;
									case ">=":
										var tmpSugestaoCompra6= (Decimal)valor;
										query = query.Where( r => r.SugestaoCompra >= tmpSugestaoCompra6 );
										break;
								}
							}
						}
					}

					// Boolean property ValidarEstoqueMaximo, with == and != only and a boxed-bool
					// value.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValidarEstoqueMaximo" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty ValidarEstoqueMaximo value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// Value true with == keeps rows whose ValidarEstoqueMaximo
										// is true.
										var tmpValidarEstoqueMaximo1= (Boolean)valor;
										query = query.Where( r => r.ValidarEstoqueMaximo == tmpValidarEstoqueMaximo1 );
										break;
									case "!=":
										var tmpValidarEstoqueMaximo2= (Boolean)valor;
										query = query.Where( r => r.ValidarEstoqueMaximo != tmpValidarEstoqueMaximo2 );
										break;
								}
							}
						}
					}

					// Boolean property ValidarEstoqueMinimo, handled exactly like
					// ValidarEstoqueMaximo.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValidarEstoqueMinimo" || e.Value.ToString() == "false")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty ValidarEstoqueMinimo values leave the property unfiltered.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpValidarEstoqueMinimo1= (Boolean)valor;
										query = query.Where( r => r.ValidarEstoqueMinimo == tmpValidarEstoqueMinimo1 );
										break;
									case "!=":
										var tmpValidarEstoqueMinimo2= (Boolean)valor;
										// != with true keeps the rows where ValidarEstoqueMinimo
										// is false.
										query = query.Where( r => r.ValidarEstoqueMinimo != tmpValidarEstoqueMinimo2 );
										break;
								}
							}
						}
					}

					// Decimal property VendasPeriodo1 with the six comparison operators and a
					// boxed-Decimal value; the local names append the case number to the property
					// name, so tmpVendasPeriodo11 is the == local, not a value of 11.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VendasPeriodo1" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// An empty VendasPeriodo1 value adds no condition.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										var tmpVendasPeriodo11= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 == tmpVendasPeriodo11 );
										break;
									case "!=":
										var tmpVendasPeriodo12= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 != tmpVendasPeriodo12 );
										break;
									case "<":
										// Value 100m with < keeps VendasPeriodo1 strictly below
										// 100; <= 100m also keeps 100.
										var tmpVendasPeriodo13= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 < tmpVendasPeriodo13 );
										break;
									case "<=":
										var tmpVendasPeriodo14= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 <= tmpVendasPeriodo14 );
										break;
									case ">":
										var tmpVendasPeriodo15= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 > tmpVendasPeriodo15 );
										break;
									case ">=":
										var tmpVendasPeriodo16= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo1 >= tmpVendasPeriodo16 );
										break;
								}
							}
						}
					}

					// Decimal property VendasPeriodo2, the last block, with the same six operators
					// and boxed-Decimal rule. After it the ref parameter holds the fully composed
					// query, and nothing runs against the data until the caller enumerates it.
					foreach (var expressao in expressoesAnalistaDashBoardCompras.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VendasPeriodo2" || e.Value.ToString() == "0")))
					{
						index = expressoesAnalistaDashBoardCompras.Expressions.IndexOf(expressao);

						if (index+2 < expressoesAnalistaDashBoardCompras.Expressions.Count)
						{
							
							if (expressoesAnalistaDashBoardCompras.Expressions[index + 1].Name == "Operator" && expressoesAnalistaDashBoardCompras.Expressions[index + 2].Name == "Value")
							{
								operador = expressoesAnalistaDashBoardCompras.Expressions[index + 1].Value.ToString();

								valor = expressoesAnalistaDashBoardCompras.Expressions[index + 2].Value;

								// Empty VendasPeriodo2 values are skipped before the cast.
								if (valor.IsNullOrEmpty()) continue;
								switch (operador)
								{
									case "==":
										// A boxed Int32 or double throws InvalidCastException
										// here; only a boxed Decimal unboxes.
										var tmpVendasPeriodo21= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 == tmpVendasPeriodo21 );
										break;
									case "!=":
										var tmpVendasPeriodo22= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 != tmpVendasPeriodo22 );
										break;
									case "<":
										var tmpVendasPeriodo23= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 < tmpVendasPeriodo23 );
										break;
									case "<=":
										var tmpVendasPeriodo24= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 <= tmpVendasPeriodo24 );
										break;
									case ">":
										var tmpVendasPeriodo25= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 > tmpVendasPeriodo25 );
										break;
									case ">=":
										var tmpVendasPeriodo26= (Decimal)valor;
										query = query.Where( r => r.VendasPeriodo2 >= tmpVendasPeriodo26 );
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

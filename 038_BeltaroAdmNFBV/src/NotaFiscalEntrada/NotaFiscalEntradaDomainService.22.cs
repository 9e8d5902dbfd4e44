/*
 * Narrows an IQueryable of LnfNotaFiscalRelacionada rows using search criteria that arrive as flat
 * lists of Field, Operator and Value entries. Only searches whose EntityName is
 * "LnfNotaFiscalRelacionada" are read. For each supported property, the method finds every Field
 * entry naming it, reads the two entries after it and appends a matching Where clause. Text
 * properties also accept SQL-style Like patterns, which are turned into Contains, StartsWith or
 * EndsWith. Nothing runs against the data here: the caller's query variable is replaced through
 * the ref parameter and runs later, whenever the caller enumerates it.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Adm.NF.BV;
	using Beltaro.Tools;
	using Newtonsoft.Json;
	using Tools;
	using System.Linq.Expressions;
    using Beltaro.Data;

	public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
	{
        #region Methods

        /// <summary>
        /// Ignore keeps the domain service from treating this helper as a client-callable
        /// operation. The method only composes clauses, and each clause it adds is ANDed with the
        /// ones before. If a field appears several times, or in several matching searches, every
        /// occurrence adds another restriction. If no criterion matches, query is left unchanged.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalRelacionadaBusinessFilter (ref IQueryable<LnfNotaFiscalRelacionada> query, List<EntitySearch> entitySearchList) {
			// An empty list leaves the query unchanged. The list itself must not be null, because
			// Count is read before anything else.
			if (entitySearchList.Count > 0) {
				int idx;
				string Operator;
				object FilterValue;
				// Searches aimed at other entities are skipped. If two searches both target this
				// entity, their filters pile up on the same query.
				foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalRelacionada")) // Só executo o filtro caso exista um filtro disponível na consulta
				{
					// Expressions is read as triples: a "Field" entry whose Value is the property
					// name or column path, then an "Operator" entry, then a "Value" entry. Either
					// spelling of the field, property name or column path, selects this branch.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ChaveAcessoNf" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.CHAVE_ACESSO_NF"))) {
						// IndexOf gives the first position equal to se. From there, the operator
						// and value are found by fixed offsets of 1 and 2.
						idx = entitySearch.Expressions.IndexOf(se);
						// This guards against a Field entry sitting at the end of the list without
						// both of its companions. For example, with Count 5 a field at index 3 is
						// skipped because 3 + 2 is not below 5.
						if (idx + 2 < entitySearch.Expressions.Count) {
							// A triple that is out of order, such as Field followed directly by
							// Value, is ignored rather than misread.
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								// Criteria whose value IsNullOrEmpty reports as null or empty add
								// no clause. A blank search box therefore does not filter
								// everything out.
								if (!FilterValue.IsNullOrEmpty()) {
									// Like patterns are mapped by where the % sits. "%123%"
									// becomes Contains "123". "%123" becomes EndsWith "123".
									// "123%", or a value with no % at all, becomes StartsWith.
									// Every % is stripped, including inner ones, so "12%3" becomes
									// StartsWith "123".
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										// Right(1) and Left(1) examine the last and first
										// character. A lone "%" passes both checks and ends as
										// Contains with an empty string.
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										// FilterValue now holds the stripped text, so the string
										// casts in the switch below see a string even if the
										// original value had another type.
										FilterValue = Value;
									}

									// Operators the switch does not list, such as "<" on a text
									// field, fall through silently and add no clause. Each case
									// copies the value into its own local before building the
									// lambda. Operator and FilterValue are reused for every
									// criterion, and the queries are deferred, so capturing them
									// directly would make every clause see the last value
									// assigned.
									switch (Operator) {
										case "==":
											// For the equality and inequality cases the Value
											// entry must already be a string; any other type makes
											// this cast throw InvalidCastException.
											string tmpChaveAcessoNf = (string)FilterValue;
											query = query.Where(r => r.ChaveAcessoNf == tmpChaveAcessoNf);
											break;
										case "!=":
											string tmp2ChaveAcessoNf = (string)FilterValue;
											query = query.Where(r => r.ChaveAcessoNf != tmp2ChaveAcessoNf);
											break;
										case "Contains":
											string tmp7ChaveAcessoNf = (string)FilterValue;
											// The Contains, StartsWith and EndsWith cases only
											// receive values that came through the Like rewrite
											// above, or criteria sent with those operator names
											// directly.
											query = query.Where(r => r.ChaveAcessoNf.Contains(tmp7ChaveAcessoNf));
											break;
										case "StartsWith":
											string tmp8ChaveAcessoNf = (string)FilterValue;
											query = query.Where(r => r.ChaveAcessoNf.StartsWith(tmp8ChaveAcessoNf));
											break;
										case "EndsWith":
											string tmp9ChaveAcessoNf = (string)FilterValue;
											query = query.Where(r => r.ChaveAcessoNf.EndsWith(tmp9ChaveAcessoNf));
											break;
									}
								}
							}
						}
					}
					// This block is the same as the ChaveAcessoNf one, applied to CnpjEmitenteNf:
					// the same Like rewrite and the same five text operators.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjEmitenteNf" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.CNPJ_EMITENTE_NF"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										FilterValue = Value;
									}

									switch (Operator) {
										case "==":
											string tmpCnpjEmitenteNf = (string)FilterValue;
											query = query.Where(r => r.CnpjEmitenteNf == tmpCnpjEmitenteNf);
											break;
										case "!=":
											string tmp2CnpjEmitenteNf = (string)FilterValue;
											query = query.Where(r => r.CnpjEmitenteNf != tmp2CnpjEmitenteNf);
											break;
										case "Contains":
											string tmp7CnpjEmitenteNf = (string)FilterValue;
											query = query.Where(r => r.CnpjEmitenteNf.Contains(tmp7CnpjEmitenteNf));
											break;
										case "StartsWith":
											string tmp8CnpjEmitenteNf = (string)FilterValue;
											query = query.Where(r => r.CnpjEmitenteNf.StartsWith(tmp8CnpjEmitenteNf));
											break;
										case "EndsWith":
											string tmp9CnpjEmitenteNf = (string)FilterValue;
											query = query.Where(r => r.CnpjEmitenteNf.EndsWith(tmp9CnpjEmitenteNf));
											break;
									}
								}
							}
						}
					}
					// The date field supports only equality and inequality. A Like, range or other
					// operator on it adds no clause, because there is no Like rewrite and no
					// ordering case here.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEmissaoNf" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.DATA_EMISSAO_NF"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											// The Value entry must hold a boxed DateTime. Unboxing
											// to DateTime? accepts that, but throws for a string
											// such as a formatted date.
											DateTime? tmpDataEmissaoNf = (DateTime?)FilterValue;
											query = query.Where(r => r.DataEmissaoNf == tmpDataEmissaoNf);
											break;
										case "!=":
											DateTime? tmp2DataEmissaoNf = (DateTime?)FilterValue;
											query = query.Where(r => r.DataEmissaoNf != tmp2DataEmissaoNf);
											break;
									}
								}
							}
						}
					}
					// This is a long identifier, so all six comparison operators are available.
					// Like is not rewritten here, and text operators are ignored.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalEntrada" || e.Value.ToString() == "0"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											// Unboxing demands the exact type, so the Value must
											// be a boxed long. A boxed int, for example 5 rather
											// than 5L, throws InvalidCastException here.
											long tmpIdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada == tmpIdNotaFiscalEntrada);
											break;
										case "!=":
											long tmp2IdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada != tmp2IdNotaFiscalEntrada);
											break;
										case "<":
											long tmp3IdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada < tmp3IdNotaFiscalEntrada);
											break;
										case "<=":
											long tmp4IdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada <= tmp4IdNotaFiscalEntrada);
											break;
										case ">":
											long tmp5IdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada > tmp5IdNotaFiscalEntrada);
											break;
										case ">=":
											long tmp6IdNotaFiscalEntrada = (long)FilterValue;
											query = query.Where(r => r.IdNotaFiscalEntrada >= tmp6IdNotaFiscalEntrada);
											break;
									}
								}
							}
						}
					}
					// This block handles the same six comparisons as above, but over an int
					// column. The Value must therefore be a boxed int rather than a long.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscalRelacionada" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.ID_NOTA_FISCAL_RELACIONADA"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											// Here a boxed long fails the unboxing, the mirror
											// image of the IdNotaFiscalEntrada case.
											int tmpIdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada == tmpIdNotaFiscalRelacionada);
											break;
										case "!=":
											int tmp2IdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada != tmp2IdNotaFiscalRelacionada);
											break;
										case "<":
											int tmp3IdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada < tmp3IdNotaFiscalRelacionada);
											break;
										case "<=":
											int tmp4IdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada <= tmp4IdNotaFiscalRelacionada);
											break;
										case ">":
											int tmp5IdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada > tmp5IdNotaFiscalRelacionada);
											break;
										case ">=":
											int tmp6IdNotaFiscalRelacionada = (int)FilterValue;
											query = query.Where(r => r.IdNotaFiscalRelacionada >= tmp6IdNotaFiscalRelacionada);
											break;
									}
								}
							}
						}
					}
					// The column path names a related table, but the clause still compares the
					// IdPfj property of the row itself.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPfj" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.TBC_PFJ.ID_PFJ"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											// Unboxing to int? accepts a boxed int. The
											// IsNullOrEmpty check above means a null value never
											// reaches this point.
											int? tmpIdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj == tmpIdPfj);
											break;
										case "!=":
											int? tmp2IdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj != tmp2IdPfj);
											break;
										case "<":
											int? tmp3IdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj < tmp3IdPfj);
											break;
										case "<=":
											int? tmp4IdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj <= tmp4IdPfj);
											break;
										case ">":
											int? tmp5IdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj > tmp5IdPfj);
											break;
										case ">=":
											int? tmp6IdPfj = (int?)FilterValue;
											query = query.Where(r => r.IdPfj >= tmp6IdPfj);
											break;
									}
								}
							}
						}
					}
					// NumeroNf is compared as text, so ordering operators are not available and
					// numbers match by characters. For example, StartsWith "12" matches "120".
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NumeroNf" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.NUMERO_NF"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										FilterValue = Value;
									}

									switch (Operator) {
										case "==":
											string tmpNumeroNf = (string)FilterValue;
											query = query.Where(r => r.NumeroNf == tmpNumeroNf);
											break;
										case "!=":
											string tmp2NumeroNf = (string)FilterValue;
											query = query.Where(r => r.NumeroNf != tmp2NumeroNf);
											break;
										case "Contains":
											string tmp7NumeroNf = (string)FilterValue;
											query = query.Where(r => r.NumeroNf.Contains(tmp7NumeroNf));
											break;
										case "StartsWith":
											string tmp8NumeroNf = (string)FilterValue;
											query = query.Where(r => r.NumeroNf.StartsWith(tmp8NumeroNf));
											break;
										case "EndsWith":
											string tmp9NumeroNf = (string)FilterValue;
											query = query.Where(r => r.NumeroNf.EndsWith(tmp9NumeroNf));
											break;
									}
								}
							}
						}
					}
					// SerieNf gets the same text handling: the Like rewrite followed by the five
					// string operators.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SerieNf" || e.Value.ToString() == "LNF_NOTA_FISCAL_RELACIONADA.SERIE_NF"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										FilterValue = Value;
									}

									switch (Operator) {
										case "==":
											string tmpSerieNf = (string)FilterValue;
											query = query.Where(r => r.SerieNf == tmpSerieNf);
											break;
										case "!=":
											string tmp2SerieNf = (string)FilterValue;
											query = query.Where(r => r.SerieNf != tmp2SerieNf);
											break;
										case "Contains":
											string tmp7SerieNf = (string)FilterValue;
											query = query.Where(r => r.SerieNf.Contains(tmp7SerieNf));
											break;
										case "StartsWith":
											string tmp8SerieNf = (string)FilterValue;
											query = query.Where(r => r.SerieNf.StartsWith(tmp8SerieNf));
											break;
										case "EndsWith":
											string tmp9SerieNf = (string)FilterValue;
											query = query.Where(r => r.SerieNf.EndsWith(tmp9SerieNf));
											break;
									}
								}
							}
						}
					}
					// IdCondicaoPagamento is a nullable int compared with the six operators. The
					// Value must unbox to int.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCondicaoPagamento" || e.Value.ToString() == "0"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											int? tmpIdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento == tmpIdCondicaoPagamento);
											break;
										case "!=":
											int? tmp2IdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento != tmp2IdCondicaoPagamento);
											break;
										case "<":
											int? tmp3IdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento < tmp3IdCondicaoPagamento);
											break;
										case "<=":
											int? tmp4IdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento <= tmp4IdCondicaoPagamento);
											break;
										case ">":
											int? tmp5IdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento > tmp5IdCondicaoPagamento);
											break;
										case ">=":
											int? tmp6IdCondicaoPagamento = (int?)FilterValue;
											query = query.Where(r => r.IdCondicaoPagamento >= tmp6IdCondicaoPagamento);
											break;
									}
								}
							}
						}
					}
					// CodigoCondPagto is text: Like is rewritten, and only the five string
					// operators add a clause.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodigoCondPagto" || e.Value.ToString() == "''"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										FilterValue = Value;
									}

									switch (Operator) {
										case "==":
											string tmpCodigoCondPagto = (string)FilterValue;
											query = query.Where(r => r.CodigoCondPagto == tmpCodigoCondPagto);
											break;
										case "!=":
											string tmp2CodigoCondPagto = (string)FilterValue;
											query = query.Where(r => r.CodigoCondPagto != tmp2CodigoCondPagto);
											break;
										case "Contains":
											string tmp7CodigoCondPagto = (string)FilterValue;
											query = query.Where(r => r.CodigoCondPagto.Contains(tmp7CodigoCondPagto));
											break;
										case "StartsWith":
											string tmp8CodigoCondPagto = (string)FilterValue;
											query = query.Where(r => r.CodigoCondPagto.StartsWith(tmp8CodigoCondPagto));
											break;
										case "EndsWith":
											string tmp9CodigoCondPagto = (string)FilterValue;
											query = query.Where(r => r.CodigoCondPagto.EndsWith(tmp9CodigoCondPagto));
											break;
									}
								}
							}
						}
					}
					// DescCondicaoPgto uses the same text handling. For example, Like "%vista%"
					// becomes Contains "vista".
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCondicaoPgto" || e.Value.ToString() == "''"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									if (Operator == "Like") {
										string Value = FilterValue.ToString();
										if (Value.Right(1) == "%" && Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "Contains";
										} else if (Value.Left(1) == "%") {
											Value = Value.Replace("%", "");
											Operator = "EndsWith";
										} else {
											Value = Value.Replace("%", "");
											Operator = "StartsWith";
										}
										FilterValue = Value;
									}

									switch (Operator) {
										case "==":
											string tmpDescCondicaoPgto = (string)FilterValue;
											query = query.Where(r => r.DescCondicaoPgto == tmpDescCondicaoPgto);
											break;
										case "!=":
											string tmp2DescCondicaoPgto = (string)FilterValue;
											query = query.Where(r => r.DescCondicaoPgto != tmp2DescCondicaoPgto);
											break;
										case "Contains":
											string tmp7DescCondicaoPgto = (string)FilterValue;
											query = query.Where(r => r.DescCondicaoPgto.Contains(tmp7DescCondicaoPgto));
											break;
										case "StartsWith":
											string tmp8DescCondicaoPgto = (string)FilterValue;
											query = query.Where(r => r.DescCondicaoPgto.StartsWith(tmp8DescCondicaoPgto));
											break;
										case "EndsWith":
											string tmp9DescCondicaoPgto = (string)FilterValue;
											query = query.Where(r => r.DescCondicaoPgto.EndsWith(tmp9DescCondicaoPgto));
											break;
									}
								}
							}
						}
					}
					// IdUfEmissor is a nullable int taking the six comparisons. This is the last
					// field block, and after it the next matching search, if any, is processed.
					foreach (var se in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdUfEmissor" || e.Value.ToString() == "0"))) {
						idx = entitySearch.Expressions.IndexOf(se);
						if (idx + 2 < entitySearch.Expressions.Count) {
							if (entitySearch.Expressions[idx + 1].Name == "Operator" && entitySearch.Expressions[idx + 2].Name == "Value") {
								Operator = entitySearch.Expressions[idx + 1].Value.ToString();
								FilterValue = entitySearch.Expressions[idx + 2].Value;

								if (!FilterValue.IsNullOrEmpty()) {
									switch (Operator) {
										case "==":
											int? tmpIdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor == tmpIdUfEmissor);
											break;
										case "!=":
											int? tmp2IdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor != tmp2IdUfEmissor);
											break;
										case "<":
											int? tmp3IdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor < tmp3IdUfEmissor);
											break;
										case "<=":
											int? tmp4IdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor <= tmp4IdUfEmissor);
											break;
										case ">":
											int? tmp5IdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor > tmp5IdUfEmissor);
											break;
										case ">=":
											int? tmp6IdUfEmissor = (int?)FilterValue;
											query = query.Where(r => r.IdUfEmissor >= tmp6IdUfEmissor);
											break;
									}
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

/*
 * Narrows a query over FinMovimentacaoFinanceiraReceber records using a search description sent by
 * the client, as one part of a partial RIA Services domain service. The private filter method goes
 * through each EntitySearch aimed at this entity and reads its Expressions list as consecutive
 * Field, Operator, Value entries. For each of twelve properties it finds matching Field entries
 * and reads the two entries that follow. It rewrites a Like pattern into Contains, StartsWith or
 * EndsWith, and appends a Where clause to the query passed by ref, so recognised conditions pile
 * up as AND. Nothing is read from the data here; the composed query runs only when it is later
 * enumerated.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMovimentacaoFinanceiraReceberDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Appends one Where clause to query for each recognised Field, Operator, Value triple
        /// found in search groups named FinMovimentacaoFinanceiraReceber. Because query is passed
        /// by ref, the caller's variable ends up holding the narrowed query, and clauses from every
        /// block and every group combine as AND. A triple adds nothing in three cases: its operator
        /// is not handled for the property's type, IsNullOrEmpty reports its value as empty, or the
        /// entries after the Field are out of order.
        /// </summary>
        [Ignore]
        private void SetFinMovimentacaoFinanceiraReceberBusinessFilter(ref IQueryable<FinMovimentacaoFinanceiraReceber> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves query unchanged. The list itself must not be null, since Count
            // is read before anything else.
            if (entitySearchList.Count > 0)
            {
                // pos, op and value are shared by every loop below and overwritten for each
                // triple. For that reason no predicate captures them directly; each switch case
                // first copies value into its own local.
                int pos;
                string op;
                object value;

                // Search groups for other entities are ignored. Several groups naming this entity
                // are all applied in turn, so their conditions accumulate rather than replace one
                // another.
                foreach (var parent in entitySearchList.Where(e => e.EntityName == "FinMovimentacaoFinanceiraReceber"))
                {
                    // Selects Field entries naming Adquirente, plus any whose text is "null",
                    // which the other string-property loops also accept, so such an entry's
                    // condition is tried on each of those properties. ToString is called on every
                    // Field entry's Value, so a Field with a null Value throws
                    // NullReferenceException. The && keeps Operator and Value entries from
                    // reaching that call.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.Adquirente)}" || e.Value.ToString() == "null")))
                    {
                        // The Field's position is needed because the operator and value are not
                        // stored on it but in the next two entries of the same list. IndexOf
                        // returns the first entry equal to whereItem.
                        pos = parent.Expressions.IndexOf(whereItem);
						// Guards the two lookahead reads. With 5 expressions, a Field at pos 2
						// passes (4 < 5) but one at pos 3 is skipped (5 < 5 is false), which
						// avoids an ArgumentOutOfRangeException.
						if (pos + 2 < parent.Expressions.Count) {
							// The entries must be laid out exactly as Field, Operator, Value; any
							// other layout after a Field is skipped without error.
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								// The operator is compared as text, so the Operator entry's Value
								// must be non-null for ToString to succeed.
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								// continue moves on to the next Field entry, so an empty value
								// never produces a clause, even for an operator like != where an
								// empty comparison could be meaningful.
								if (value.IsNullOrEmpty()) continue;
								// Like is rewritten into a string method call, because the
								// predicates below have no SQL-style pattern operator. The branch
								// depends only on the Right(1) and Left(1) checks against %. Both
								// matching gives Contains, only Left(1) gives EndsWith, and
								// anything else gives StartsWith, including a value with no % at
								// all.
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										// Replace strips every %, so "%VISA%" becomes "VISA" and
										// the clause added below is Adquirente.Contains("VISA").
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										// Every branch removes all % signs, inner ones too, so a
										// pattern like "AB%CD%" is searched as the plain text
										// "ABCD" and its inner wildcard has no effect.
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									// value now holds a string even if the Value entry carried
									// another type, because ToString was applied above.
									value = stringResult;
								}
								// Only these five operators are handled for string properties;
								// ordering operators such as < or >= match no case and add no
								// clause.
								switch (op)
								{
									case "==":
										// The cast requires value to be a string, or it throws
										// InvalidCastException. Copying into a fresh local gives
										// the lambda a variable of its own, so later reassignments
										// of value cannot change this predicate when the deferred
										// query finally runs.
										var tmpAdquirente1 = (System.String)value;
										// Where returns a new query rather than modifying the old
										// one, so the result must be assigned back to query or the
										// clause is lost.
										query = query.Where(r => r.Adquirente == tmpAdquirente1);
										break;
									case "!=":
										var tmpAdquirente2 = (System.String)value;
										query = query.Where(r => r.Adquirente != tmpAdquirente2);
										break;
									case "Contains":
										var tmpAdquirente7 = (System.String)value;
										query = query.Where(r => r.Adquirente.Contains(tmpAdquirente7));
										break;
									case "StartsWith":
										var tmpAdquirente8 = (System.String)value;
										query = query.Where(r => r.Adquirente.StartsWith(tmpAdquirente8));
										break;
									case "EndsWith":
										var tmpAdquirente9 = (System.String)value;
										query = query.Where(r => r.Adquirente.EndsWith(tmpAdquirente9));
										break;
								}
							}
						}
                    }
                    // Same triple handling as the Adquirente block, applied to Bandeira. A Field
                    // entry whose text is "null" that was matched above is matched again here.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.Bandeira)}" || e.Value.ToString() == "null")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									value = stringResult;
								}
								switch (op)
								{
									case "==":
										var tmpBandeira1 = (System.String)value;
										// With an operator of != and a value of "X", only records
										// whose Bandeira differs from "X" remain in the query.
										query = query.Where(r => r.Bandeira == tmpBandeira1);
										break;
									case "!=":
										var tmpBandeira2 = (System.String)value;
										query = query.Where(r => r.Bandeira != tmpBandeira2);
										break;
									case "Contains":
										var tmpBandeira7 = (System.String)value;
										query = query.Where(r => r.Bandeira.Contains(tmpBandeira7));
										break;
									case "StartsWith":
										var tmpBandeira8 = (System.String)value;
										query = query.Where(r => r.Bandeira.StartsWith(tmpBandeira8));
										break;
									case "EndsWith":
										var tmpBandeira9 = (System.String)value;
										query = query.Where(r => r.Bandeira.EndsWith(tmpBandeira9));
										break;
								}
							}
						}
                    }
                    // Same triple handling, applied to DescTipoPgto. Clauses added here are ANDed
                    // with any added for Adquirente or Bandeira.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.DescTipoPgto)}" || e.Value.ToString() == "null")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									value = stringResult;
								}
								switch (op)
								{
									case "==":
										var tmpDescTipoPgto1 = (System.String)value;
										query = query.Where(r => r.DescTipoPgto == tmpDescTipoPgto1);
										break;
									case "!=":
										var tmpDescTipoPgto2 = (System.String)value;
										query = query.Where(r => r.DescTipoPgto != tmpDescTipoPgto2);
										break;
									case "Contains":
										var tmpDescTipoPgto7 = (System.String)value;
										query = query.Where(r => r.DescTipoPgto.Contains(tmpDescTipoPgto7));
										break;
									case "StartsWith":
										var tmpDescTipoPgto8 = (System.String)value;
										query = query.Where(r => r.DescTipoPgto.StartsWith(tmpDescTipoPgto8));
										break;
									case "EndsWith":
										var tmpDescTipoPgto9 = (System.String)value;
										query = query.Where(r => r.DescTipoPgto.EndsWith(tmpDescTipoPgto9));
										break;
								}
							}
						}
                    }
                    // IdCodTefBandeira is compared as a string, so codes are matched as text. For
                    // example, a StartsWith("12") clause also keeps "120" and "1299".
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.IdCodTefBandeira)}" || e.Value.ToString() == "null")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									value = stringResult;
								}
								switch (op)
								{
									case "==":
										var tmpIdCodTefBandeira1 = (System.String)value;
										query = query.Where(r => r.IdCodTefBandeira == tmpIdCodTefBandeira1);
										break;
									case "!=":
										var tmpIdCodTefBandeira2 = (System.String)value;
										query = query.Where(r => r.IdCodTefBandeira != tmpIdCodTefBandeira2);
										break;
									case "Contains":
										var tmpIdCodTefBandeira7 = (System.String)value;
										query = query.Where(r => r.IdCodTefBandeira.Contains(tmpIdCodTefBandeira7));
										break;
									case "StartsWith":
										var tmpIdCodTefBandeira8 = (System.String)value;
										query = query.Where(r => r.IdCodTefBandeira.StartsWith(tmpIdCodTefBandeira8));
										break;
									case "EndsWith":
										var tmpIdCodTefBandeira9 = (System.String)value;
										query = query.Where(r => r.IdCodTefBandeira.EndsWith(tmpIdCodTefBandeira9));
										break;
								}
							}
						}
                    }
                    // IndicaNaoCancelado is boolean. The alternate Field text accepted here is
                    // "true" instead of "null", and there is no Like rewrite, so a Like operator
                    // reaches the switch unchanged and adds nothing.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.IndicaNaoCancelado)}" || e.Value.ToString() == "true")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								// Only equality and inequality make sense for a boolean, so these
								// are the only two cases.
								switch (op)
								{
									case "==":
										// Unboxing needs a boxed bool. A Value holding the text
										// "true" would throw InvalidCastException instead of being
										// parsed.
										var tmpIndicaNaoCancelado1 = (System.Boolean)value;
										query = query.Where(r => r.IndicaNaoCancelado == tmpIndicaNaoCancelado1);
										break;
									case "!=":
										var tmpIndicaNaoCancelado2 = (System.Boolean)value;
										query = query.Where(r => r.IndicaNaoCancelado != tmpIndicaNaoCancelado2);
										break;
								}
							}
						}
                    }
                    // Same string handling as the earlier blocks, applied to LxCodTefRede,
                    // including the Like rewrite and the "null" alternate.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.LxCodTefRede)}" || e.Value.ToString() == "null")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									value = stringResult;
								}
								switch (op)
								{
									case "==":
										var tmpLxCodTefRede1 = (System.String)value;
										query = query.Where(r => r.LxCodTefRede == tmpLxCodTefRede1);
										break;
									case "!=":
										var tmpLxCodTefRede2 = (System.String)value;
										query = query.Where(r => r.LxCodTefRede != tmpLxCodTefRede2);
										break;
									case "Contains":
										var tmpLxCodTefRede7 = (System.String)value;
										query = query.Where(r => r.LxCodTefRede.Contains(tmpLxCodTefRede7));
										break;
									case "StartsWith":
										var tmpLxCodTefRede8 = (System.String)value;
										query = query.Where(r => r.LxCodTefRede.StartsWith(tmpLxCodTefRede8));
										break;
									case "EndsWith":
										var tmpLxCodTefRede9 = (System.String)value;
										query = query.Where(r => r.LxCodTefRede.EndsWith(tmpLxCodTefRede9));
										break;
								}
							}
						}
                    }
                    // LxIdTipoPgto is a nullable byte that also accepts the "null" alternate Field
                    // text. Unlike the string blocks it has no Like rewrite.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.LxIdTipoPgto)}" || e.Value.ToString() == "null")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								// Numeric properties also get the four ordering operators. Like,
								// Contains, StartsWith and EndsWith have no case here and add no
								// clause.
								switch (op)
								{
									case "==":
										// Unboxing to Byte? succeeds only for a boxed byte. A
										// boxed int such as 3 throws InvalidCastException, so the
										// Value entry must already carry the byte type.
										var tmpLxIdTipoPgto1 = (System.Byte?)value;
										query = query.Where(r => r.LxIdTipoPgto == tmpLxIdTipoPgto1);
										break;
									case "!=":
										var tmpLxIdTipoPgto2 = (System.Byte?)value;
										query = query.Where(r => r.LxIdTipoPgto != tmpLxIdTipoPgto2);
										break;
									case "<":
										var tmpLxIdTipoPgto3 = (System.Byte?)value;
										// In C# a lifted comparison with a null operand is false,
										// so a record whose LxIdTipoPgto is null fails <, <=, >
										// and >= alike.
										query = query.Where(r => r.LxIdTipoPgto < tmpLxIdTipoPgto3);
										break;
									case "<=":
										var tmpLxIdTipoPgto4 = (System.Byte?)value;
										query = query.Where(r => r.LxIdTipoPgto <= tmpLxIdTipoPgto4);
										break;
									case ">":
										var tmpLxIdTipoPgto5 = (System.Byte?)value;
										query = query.Where(r => r.LxIdTipoPgto > tmpLxIdTipoPgto5);
										break;
									case ">=":
										var tmpLxIdTipoPgto6 = (System.Byte?)value;
										query = query.Where(r => r.LxIdTipoPgto >= tmpLxIdTipoPgto6);
										break;
								}
							}
						}
                    }
                    // TotalQTParcelas is compared as a string, and its alternate Field text is
                    // "''". Matches are textual, so a StartsWith("1") clause keeps "1", "10" and
                    // "12". Ordering operators add nothing.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.TotalQTParcelas)}" || e.Value.ToString() == "''")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								if (op == "Like")
								{
									var stringResult = value.ToString();
									if (stringResult.Right(1) == "%" && stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "Contains";
									}
									else if (stringResult.Left(1) == "%")
									{
										stringResult = stringResult.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										stringResult = stringResult.Replace("%", "");
										op = "StartsWith";
									}
									value = stringResult;
								}
								// Same five string operators as the other text properties; after
								// the Like rewrite op is always one of the last three.
								switch (op)
								{
									case "==":
										var tmpTotalQTParcelas1 = (System.String)value;
										query = query.Where(r => r.TotalQTParcelas == tmpTotalQTParcelas1);
										break;
									case "!=":
										var tmpTotalQTParcelas2 = (System.String)value;
										query = query.Where(r => r.TotalQTParcelas != tmpTotalQTParcelas2);
										break;
									case "Contains":
										var tmpTotalQTParcelas7 = (System.String)value;
										query = query.Where(r => r.TotalQTParcelas.Contains(tmpTotalQTParcelas7));
										break;
									case "StartsWith":
										var tmpTotalQTParcelas8 = (System.String)value;
										query = query.Where(r => r.TotalQTParcelas.StartsWith(tmpTotalQTParcelas8));
										break;
									case "EndsWith":
										var tmpTotalQTParcelas9 = (System.String)value;
										query = query.Where(r => r.TotalQTParcelas.EndsWith(tmpTotalQTParcelas9));
										break;
								}
							}
						}
                    }
                    // The four money totals share this Decimal? handling, and all of them accept a
                    // Field whose text is "0". An entry with that text is therefore applied to
                    // each of ValorTotalAberto, ValorTotalBaixado, ValorTotalDoc and
                    // ValorTotalLiquido.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.ValorTotalAberto)}" || e.Value.ToString() == "0")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										// Unboxing to Decimal? requires a boxed decimal. A boxed
										// double 10.5 or a boxed int 10 throws
										// InvalidCastException.
										var tmpValorTotalAberto1 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalAberto == tmpValorTotalAberto1);
										break;
									case "!=":
										var tmpValorTotalAberto2 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalAberto != tmpValorTotalAberto2);
										break;
									case "<":
										var tmpValorTotalAberto3 = (System.Decimal?)value;
										// Two triples on the same property combine. For example,
										// >= 100 and < 500 on ValorTotalAberto give two Where
										// clauses that keep values from 100 up to, but not
										// including, 500.
										query = query.Where(r => r.ValorTotalAberto < tmpValorTotalAberto3);
										break;
									case "<=":
										var tmpValorTotalAberto4 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalAberto <= tmpValorTotalAberto4);
										break;
									case ">":
										var tmpValorTotalAberto5 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalAberto > tmpValorTotalAberto5);
										break;
									case ">=":
										var tmpValorTotalAberto6 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalAberto >= tmpValorTotalAberto6);
										break;
								}
							}
						}
                    }
                    // Same decimal handling, applied to ValorTotalBaixado. No Like rewrite, so
                    // text patterns add nothing.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.ValorTotalBaixado)}" || e.Value.ToString() == "0")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										var tmpValorTotalBaixado1 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado == tmpValorTotalBaixado1);
										break;
									case "!=":
										var tmpValorTotalBaixado2 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado != tmpValorTotalBaixado2);
										break;
									case "<":
										var tmpValorTotalBaixado3 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado < tmpValorTotalBaixado3);
										break;
									case "<=":
										var tmpValorTotalBaixado4 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado <= tmpValorTotalBaixado4);
										break;
									case ">":
										var tmpValorTotalBaixado5 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado > tmpValorTotalBaixado5);
										break;
									case ">=":
										var tmpValorTotalBaixado6 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalBaixado >= tmpValorTotalBaixado6);
										break;
								}
							}
						}
                    }
                    // Same decimal handling, applied to ValorTotalDoc. A null ValorTotalDoc fails
                    // every ordering comparison.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.ValorTotalDoc)}" || e.Value.ToString() == "0")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										var tmpValorTotalDoc1 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc == tmpValorTotalDoc1);
										break;
									case "!=":
										var tmpValorTotalDoc2 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc != tmpValorTotalDoc2);
										break;
									case "<":
										var tmpValorTotalDoc3 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc < tmpValorTotalDoc3);
										break;
									case "<=":
										var tmpValorTotalDoc4 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc <= tmpValorTotalDoc4);
										break;
									case ">":
										var tmpValorTotalDoc5 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc > tmpValorTotalDoc5);
										break;
									case ">=":
										var tmpValorTotalDoc6 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalDoc >= tmpValorTotalDoc6);
										break;
								}
							}
						}
                    }
                    // Last block. After it, query holds every clause gathered from all matching
                    // search groups, and nothing has been executed against the data yet.
                    foreach (var whereItem in parent.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == $"{nameof(FinMovimentacaoFinanceiraReceber.ValorTotalLiquido)}" || e.Value.ToString() == "0")))
                    {
                        pos = parent.Expressions.IndexOf(whereItem);
						if (pos + 2 < parent.Expressions.Count) {
							if (parent.Expressions[pos + 1].Name == "Operator" && parent.Expressions[pos + 2].Name == "Value")
							{
								op = parent.Expressions[pos + 1].Value.ToString();
								value = parent.Expressions[pos + 2].Value;
								if (value.IsNullOrEmpty()) continue;
								switch (op)
								{
									case "==":
										var tmpValorTotalLiquido1 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido == tmpValorTotalLiquido1);
										break;
									case "!=":
										var tmpValorTotalLiquido2 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido != tmpValorTotalLiquido2);
										break;
									case "<":
										var tmpValorTotalLiquido3 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido < tmpValorTotalLiquido3);
										break;
									case "<=":
										var tmpValorTotalLiquido4 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido <= tmpValorTotalLiquido4);
										break;
									case ">":
										var tmpValorTotalLiquido5 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido > tmpValorTotalLiquido5);
										break;
									case ">=":
										var tmpValorTotalLiquido6 = (System.Decimal?)value;
										query = query.Where(r => r.ValorTotalLiquido >= tmpValorTotalLiquido6);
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

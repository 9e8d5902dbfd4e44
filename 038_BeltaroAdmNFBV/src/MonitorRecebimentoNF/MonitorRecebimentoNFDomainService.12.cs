/*
 * Narrows a sequence of LnfNotaFiscalItemEntradaFinalidadeRepetida rows using criteria carried in
 * EntitySearch objects. In their Expressions list, each condition is encoded as three consecutive
 * entries named Field, Operator and Value. The helper walks every search aimed at that entity and,
 * for seven columns in turn, finds the matching Field entries, reads the two entries after each
 * one and appends a Where clause to the query. Each applied condition is chained onto the previous
 * result, so all of them must hold, and the caller sees the narrowed sequence through the ref
 * parameter. Nothing is filtered until the caller enumerates the query.
 */
namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region FilterHelpers
    public partial class MonitorRecebimentoNFDomainService
    {
        #region FilterLnfNotaFiscalItemEntradaFinalidadeRepetida

        /// <summary>
        /// Adiciona as expressões de filtro definidos estaticamente para os parametros: Field(CodCfopFinalidade,==,Value) AND Field(CodItemFiscalOpFin,==,Value) AND Field(DescItemFiscalOpFin,==,Value) AND Field(DescOperacaoFinalidadeCFOP,==,Value) AND Field(IdNotaEntradaItemOpFin,==,Value) AND Field(IdOperacaoFinalidadeCFOP,==,Value) AND Field(LxPendenciaFinalidadeCFOP,==,Value).
        /// </summary>
        [IgnoreAttribute]
		private void SetLnfNotaFiscalItemEntradaFinalidadeRepetidaBusinessFilter(ref IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> query, List<EntitySearch> entitySearchList)
		{
			// An empty list leaves query untouched, and searches for other entity names are
			// skipped below.
			if (entitySearchList.Count > 0)
			{

				// Only searches whose EntityName equals this exact string contribute; when several
				// searches match, their conditions are all applied, one after another.
				var entitySearch = entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaFinalidadeRepetida");

				foreach (var es in entitySearch)
				{

					// A Field entry matches when its value is this column name or the text null. A
					// null-named Field is therefore picked up by this block and by each of the six
					// blocks that follow, and its operator and value are tried against every one
					// of those columns.
					var searchExpression = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCfopFinalidade" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression)
					{
						// The triple is found by position: IndexOf gives the Field entry's place,
						// and the operator and value are expected in the next two slots.
						var index = es.Expressions.IndexOf(se);

						// Guards against a Field near the end of the list. For example, with 5
						// entries a Field at index 3 gives index + 2 = 5, which is not below 5, so
						// the Field is skipped instead of being read past the end.
						if (index + 2 < es.Expressions.Count)
						{
							// A Field whose next two entries are not named Operator and Value, in
							// that order, is ignored rather than misread.
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								// A value that IsNullOrEmpty reports as null or empty skips this
								// triple, so that condition adds no restriction at all.
								if (value.IsNullOrEmpty()) continue;

								// Like patterns become string methods according to where the %
								// signs sit: "%abc%" becomes Contains("abc"), "%abc" becomes
								// EndsWith("abc"), and "abc%" or plain "abc" becomes
								// StartsWith("abc").
								if (op == "Like")
								{
									string strValue = value.ToString();
									// Replace strips every %, inner ones included, so "a%b%"
									// becomes StartsWith("ab"). A lone "%" has a % at both ends
									// and becomes Contains(""), which every non-null value
									// satisfies.
									if (strValue.Right(1) == "%" && strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "Contains"; }
									else if (strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "EndsWith"; }
									else { strValue = strValue.Replace("%", ""); op = "StartsWith"; };

									value = strValue;
								}

								// Operators not listed here fall through with no filter added.
								switch (op)
								{
									// The cast runs once, into a local that the deferred Where
									// captures. A value that is not a string throws
									// InvalidCastException at this point, when the condition is
									// added, not later when the query is enumerated.
									case "==": { string tmpCodCfopFinalidade = (string)value; query = query.Where(r => r.CodCfopFinalidade == tmpCodCfopFinalidade); break; }
									case "!=": { string tmpCodCfopFinalidade = (string)value; query = query.Where(r => r.CodCfopFinalidade != tmpCodCfopFinalidade); break; }
									// Contains compares ordinally, while StartsWith and EndsWith
									// with a string argument compare using the current culture;
									// all three are case-sensitive.
									case "Contains": { string tmpCodCfopFinalidade = (string)value; query = query.Where(r => r.CodCfopFinalidade.Contains(tmpCodCfopFinalidade)); break; }
									case "StartsWith": { string tmpCodCfopFinalidade = (string)value; query = query.Where(r => r.CodCfopFinalidade.StartsWith(tmpCodCfopFinalidade)); break; }
									case "EndsWith": { string tmpCodCfopFinalidade = (string)value; query = query.Where(r => r.CodCfopFinalidade.EndsWith(tmpCodCfopFinalidade)); break; }
								}
							}
						}
					}

					// Same triple handling as the block above, repeated for CodItemFiscalOpFin; a
					// change to how triples are read has to be made in all seven blocks.
					var searchExpression2 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodItemFiscalOpFin" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression2)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (op == "Like")
								{
									string strValue = value.ToString();
									if (strValue.Right(1) == "%" && strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "Contains"; }
									else if (strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "EndsWith"; }
									else { strValue = strValue.Replace("%", ""); op = "StartsWith"; };

									value = strValue;
								}

								switch (op)
								{
									case "==": { string tmpCodItemFiscalOpFin = (string)value; query = query.Where(r => r.CodItemFiscalOpFin == tmpCodItemFiscalOpFin); break; }
									case "!=": { string tmpCodItemFiscalOpFin = (string)value; query = query.Where(r => r.CodItemFiscalOpFin != tmpCodItemFiscalOpFin); break; }
									case "Contains": { string tmpCodItemFiscalOpFin = (string)value; query = query.Where(r => r.CodItemFiscalOpFin.Contains(tmpCodItemFiscalOpFin)); break; }
									case "StartsWith": { string tmpCodItemFiscalOpFin = (string)value; query = query.Where(r => r.CodItemFiscalOpFin.StartsWith(tmpCodItemFiscalOpFin)); break; }
									case "EndsWith": { string tmpCodItemFiscalOpFin = (string)value; query = query.Where(r => r.CodItemFiscalOpFin.EndsWith(tmpCodItemFiscalOpFin)); break; }
								}
							}
						}
					}

					// Same string handling, including the Like conversion, for
					// DescItemFiscalOpFin.
					var searchExpression3 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescItemFiscalOpFin" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression3)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (op == "Like")
								{
									string strValue = value.ToString();
									if (strValue.Right(1) == "%" && strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "Contains"; }
									else if (strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "EndsWith"; }
									else { strValue = strValue.Replace("%", ""); op = "StartsWith"; };

									value = strValue;
								}

								switch (op)
								{
									case "==": { string tmpDescItemFiscalOpFin = (string)value; query = query.Where(r => r.DescItemFiscalOpFin == tmpDescItemFiscalOpFin); break; }
									case "!=": { string tmpDescItemFiscalOpFin = (string)value; query = query.Where(r => r.DescItemFiscalOpFin != tmpDescItemFiscalOpFin); break; }
									case "Contains": { string tmpDescItemFiscalOpFin = (string)value; query = query.Where(r => r.DescItemFiscalOpFin.Contains(tmpDescItemFiscalOpFin)); break; }
									case "StartsWith": { string tmpDescItemFiscalOpFin = (string)value; query = query.Where(r => r.DescItemFiscalOpFin.StartsWith(tmpDescItemFiscalOpFin)); break; }
									case "EndsWith": { string tmpDescItemFiscalOpFin = (string)value; query = query.Where(r => r.DescItemFiscalOpFin.EndsWith(tmpDescItemFiscalOpFin)); break; }
								}
							}
						}
					}

					// And again for DescOperacaoFinalidadeCFOP, the last of the four text columns.
					var searchExpression4 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescOperacaoFinalidadeCFOP" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression4)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;

								if (op == "Like")
								{
									string strValue = value.ToString();
									if (strValue.Right(1) == "%" && strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "Contains"; }
									else if (strValue.Left(1) == "%") { strValue = strValue.Replace("%", ""); op = "EndsWith"; }
									else { strValue = strValue.Replace("%", ""); op = "StartsWith"; };

									value = strValue;
								}

								switch (op)
								{
									case "==": { string tmpDescOperacaoFinalidadeCFOP = (string)value; query = query.Where(r => r.DescOperacaoFinalidadeCFOP == tmpDescOperacaoFinalidadeCFOP); break; }
									case "!=": { string tmpDescOperacaoFinalidadeCFOP = (string)value; query = query.Where(r => r.DescOperacaoFinalidadeCFOP != tmpDescOperacaoFinalidadeCFOP); break; }
									case "Contains": { string tmpDescOperacaoFinalidadeCFOP = (string)value; query = query.Where(r => r.DescOperacaoFinalidadeCFOP.Contains(tmpDescOperacaoFinalidadeCFOP)); break; }
									case "StartsWith": { string tmpDescOperacaoFinalidadeCFOP = (string)value; query = query.Where(r => r.DescOperacaoFinalidadeCFOP.StartsWith(tmpDescOperacaoFinalidadeCFOP)); break; }
									case "EndsWith": { string tmpDescOperacaoFinalidadeCFOP = (string)value; query = query.Where(r => r.DescOperacaoFinalidadeCFOP.EndsWith(tmpDescOperacaoFinalidadeCFOP)); break; }
								}
							}
						}
					}

					// This numeric key gets no Like conversion, and only equality and inequality
					// are accepted; any other operator adds nothing.
					var searchExpression5 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaEntradaItemOpFin" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression5)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;


								switch (op)
								{
									// Unboxing to long? succeeds only when value holds a boxed
									// long. A boxed int such as 5 throws InvalidCastException, so
									// this field's value has to arrive as a 64-bit number.
									case "==": { long? tmpIdNotaEntradaItemOpFin = (long?)value; query = query.Where(r => r.IdNotaEntradaItemOpFin == tmpIdNotaEntradaItemOpFin); break; }
									case "!=": { long? tmpIdNotaEntradaItemOpFin = (long?)value; query = query.Where(r => r.IdNotaEntradaItemOpFin != tmpIdNotaEntradaItemOpFin); break; }
								}
							}
						}
					}

					var searchExpression6 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdOperacaoFinalidadeCFOP" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression6)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;


								switch (op)
								{
									// The value is never null here, because of the IsNullOrEmpty
									// check. A row whose column is null therefore fails ==, passes
									// !=, and fails every ordering test.
									case "==": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP == tmpIdOperacaoFinalidadeCFOP); break; }
									case "!=": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP != tmpIdOperacaoFinalidadeCFOP); break; }
									// This integer column also accepts ordering operators; C#
									// lifted comparisons return false whenever either side is
									// null.
									case "<": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP < tmpIdOperacaoFinalidadeCFOP); break; }
									case "<=": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP <= tmpIdOperacaoFinalidadeCFOP); break; }
									case ">": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP > tmpIdOperacaoFinalidadeCFOP); break; }
									case ">=": { int? tmpIdOperacaoFinalidadeCFOP = (int?)value; query = query.Where(r => r.IdOperacaoFinalidadeCFOP >= tmpIdOperacaoFinalidadeCFOP); break; }
								}
							}
						}
					}

					var searchExpression7 = es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxPendenciaFinalidadeCFOP" || e.Value.ToString() == "null"));

					foreach (var se in searchExpression7)
					{
						var index = es.Expressions.IndexOf(se);

						if (index + 2 < es.Expressions.Count)
						{
							if (es.Expressions[index + 1].Name == "Operator" &&
								es.Expressions[index + 2].Name == "Value")
							{
								string op = es.Expressions[index + 1].Value.ToString();
								object value = es.Expressions[index + 2].Value;

								if (value.IsNullOrEmpty()) continue;


								switch (op)
								{
									// Both the short? column and the value are widened to int?
									// before comparing, which gives the same result as comparing
									// the shorts directly. The value itself must still be a boxed
									// short, or the cast throws.
									case "==": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP == (int?)tmpLxPendenciaFinalidadeCFOP); break; }
									case "!=": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP != (int?)tmpLxPendenciaFinalidadeCFOP); break; }
									case "<": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP < (int?)tmpLxPendenciaFinalidadeCFOP); break; }
									case "<=": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP <= (int?)tmpLxPendenciaFinalidadeCFOP); break; }
									case ">": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP > (int?)tmpLxPendenciaFinalidadeCFOP); break; }
									// Example: Operator ">=" with Value 2 keeps rows whose column
									// is 2 or higher and drops rows where it is null.
									case ">=": { short? tmpLxPendenciaFinalidadeCFOP = (short?)value; query = query.Where(r => (int?)r.LxPendenciaFinalidadeCFOP >= (int?)tmpLxPendenciaFinalidadeCFOP); break; }
								}
							}
						}
					}
				}
			}
		}
        #endregion
    }
    #endregion
}

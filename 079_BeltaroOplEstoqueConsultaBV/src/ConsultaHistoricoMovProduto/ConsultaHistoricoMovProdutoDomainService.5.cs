/*
 * Narrows an IQueryable of StkRomaneioItemOperacao using filter descriptions carried in a list of
 * EntitySearch objects, adding one Where clause for each recognized condition. Only searches whose
 * EntityName is StkRomaneioItemOperacao are read. Each one's Expressions list is scanned once per
 * supported property for Field entries, and each Field entry must be followed directly by an
 * Operator entry and then a Value entry. The operator text selects the comparison, and the value
 * is cast to the property's type and copied into a local that the lambda captures. The narrowed
 * query is written back through the ref parameter, all added clauses combine with AND, and because
 * the query is deferred nothing is executed here.
 */
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
    public partial class ConsultaHistoricoMovProdutoDomainService
    {
        /// <summary>
        /// The Ignore attribute from the domain services library keeps this private helper out of
        /// the set of operations the domain service exposes. query is passed by ref, so each added
        /// clause replaces the caller's variable at once. If a later cast throws, the clauses
        /// already added remain on the caller's query. entitySearchList must not be null, since
        /// Count is read before anything else.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemOperacaoBusinessFilter(ref IQueryable<StkRomaneioItemOperacao> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the body is skipped, no Where is appended, and query comes back
            // exactly as passed in.
            if (entitySearchList.Count > 0)
            {
                // index, operatorField and valueField are scratch values shared by every region
                // below. Each is overwritten at the start of each triple, so nothing from one
                // triple is read by the next. Because valueField keeps changing, no lambda
                // captures it; each case first copies it into its own typed local.
                int index;
                string operatorField;
                object valueField;

                // Searches for other entities in the same list are ignored here, and the
                // EntityName comparison is exact and case-sensitive. The filtered sequence is lazy
                // and is walked once by the foreach below. When several searches name this entity,
                // each of them adds its clauses, and all clauses end up ANDed on the same query.
                IEnumerable<EntitySearch> entitySearchsFiltered = entitySearchList.Where(e => e.EntityName == "StkRomaneioItemOperacao");

                // Each search runs through all regions in the fixed order below. Because every
                // clause is ANDed, that order changes only the sequence of Where calls and not
                // which rows remain, unless a cast throws part way.
                foreach (var entitySearch in entitySearchsFiltered)
                {
                    #region StkRomaneioItemOperacao.Ano

                    // A Field entry whose value is "0" is also matched here. Because the same rule
                    // appears in every int region below, one such entry is picked up by all of
                    // them. ToString is called on every Field value, so a Field entry with a null
                    // Value throws.
                    IEnumerable<EntitySearchExpression> entityFieldAno = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Ano" || e.Value.ToString() == "0"));

                    // Every Field entry picked by the filter is handled independently, so two Ano
                    // triples in one search add two clauses. For example, >= 2020 and <= 2022
                    // together keep Ano values 2020 through 2022.
                    foreach (var ano in entityFieldAno)
                    {
                        // The filtered sequence yields entries rather than positions, so the
                        // position is looked up again. IndexOf returns the first element equal to
                        // this entry, which matters only if the list holds entries that compare
                        // equal.
                        index = entitySearch.Expressions.IndexOf(ano);

                        // Makes sure both neighbours exist before they are indexed. With Count 3
                        // and index 0, 2 < 3 passes. With index 1 in the same list, 3 < 3 fails
                        // and the entry is skipped without error.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // The neighbours must be named exactly Operator and then Value. Any
                            // other order, or another entry in between, adds no clause and raises
                            // nothing.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                // The operator is taken as text and compared against the switch
                                // labels. A null Value on the Operator entry would throw at
                                // ToString.
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                // The value stays typed as object here. It is converted only
                                // inside the chosen case, where the cast's type matches the
                                // property being filtered.
                                valueField = entitySearch.Expressions[index + 2].Value;

                                // A value that IsNullOrEmpty reports as empty ends only this
                                // triple, and no clause is added for it. continue moves on to the
                                // next Field entry of the same region.
                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Labels are compared exactly. Any text other than the six
                                // symbols, including Like or a symbol padded with spaces, matches
                                // no case, and the triple is dropped silently.
                                switch (operatorField)
                                {
                                    // (int?) on an object is an unboxing conversion. It succeeds
                                    // for a boxed int and fails with InvalidCastException for a
                                    // boxed long, short, decimal or string, even when the number
                                    // would fit. Each case declares its own local, so the lambda
                                    // captures a value fixed for this triple rather than the
                                    // shared valueField.
                                    case "==": int? tmpAno1 = (int?)valueField; query = query.Where(r => r.Ano == tmpAno1); break;
                                    case "!=": int? tmpAno2 = (int?)valueField; query = query.Where(r => r.Ano != tmpAno2); break;
                                    case "<": int? tmpAno3 = (int?)valueField; query = query.Where(r => r.Ano < tmpAno3); break;
                                    case "<=": int? tmpAno4 = (int?)valueField; query = query.Where(r => r.Ano <= tmpAno4); break;
                                    case ">": int? tmpAno5 = (int?)valueField; query = query.Where(r => r.Ano > tmpAno5); break;
                                    // Trace: Expressions [Field Ano, Operator >=, Value 2020 boxed
                                    // as int] gives index 0 and passes 0 + 2 < 3. operatorField
                                    // becomes >=, 2020 is unboxed into tmpAno6, and Where(r =>
                                    // r.Ano >= 2020) is appended.
                                    case ">=": int? tmpAno6 = (int?)valueField; query = query.Where(r => r.Ano >= tmpAno6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.Dia

                    IEnumerable<EntitySearchExpression> entityFieldDia = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Dia" || e.Value.ToString() == "0"));

                    // Dia triples are found the same way as Ano triples. A search with both an Ano
                    // and a Dia triple adds one clause for each, and a row must satisfy both.
                    foreach (var dia in entityFieldDia)
                    {
                        // index is overwritten here, so the value left over from the Ano region is
                        // never used.
                        index = entitySearch.Expressions.IndexOf(dia);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Dia accepts the same six relational symbols as Ano; no
                                // string-style operator is handled for this field.
                                switch (operatorField)
                                {
                                    // Dia is compared as int?, so the Value must be a boxed int.
                                    // Value 15 with operator == appends Where(r => r.Dia == 15).
                                    case "==": int? tmpDia1 = (int?)valueField; query = query.Where(r => r.Dia == tmpDia1); break;
                                    case "!=": int? tmpDia2 = (int?)valueField; query = query.Where(r => r.Dia != tmpDia2); break;
                                    case "<": int? tmpDia3 = (int?)valueField; query = query.Where(r => r.Dia < tmpDia3); break;
                                    case "<=": int? tmpDia4 = (int?)valueField; query = query.Where(r => r.Dia <= tmpDia4); break;
                                    case ">": int? tmpDia5 = (int?)valueField; query = query.Where(r => r.Dia > tmpDia5); break;
                                    case ">=": int? tmpDia6 = (int?)valueField; query = query.Where(r => r.Dia >= tmpDia6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.IdItemOperacao

                    // Besides the property name, the Field text
                    // STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM also selects this property. Unlike in
                    // the int? regions, "0" is not an alternative here.
                    IEnumerable<EntitySearchExpression> entityFieldIdItemOperacao = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdItemOperacao" || e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"));

                    foreach (var idItemOperacao in entityFieldIdItemOperacao)
                    {
                        // Both spellings of the field name lead to the same handling below. A
                        // search that uses each spelling once therefore adds two clauses on
                        // IdItemOperacao.
                        index = entitySearch.Expressions.IndexOf(idItemOperacao);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Only the six relational symbols are handled for this identifier;
                                // any other operator adds nothing.
                                switch (operatorField)
                                {
                                    // The cast unboxes to non-nullable long, so only a boxed long
                                    // such as 42L passes. A Value boxed as int, such as 42, throws
                                    // InvalidCastException even though int widens to long in
                                    // ordinary code. A null reaching this cast would throw
                                    // NullReferenceException, unlike the int? casts.
                                    case "==": long tmpIdItemOperacao1 = (long)valueField; query = query.Where(r => r.IdItemOperacao == tmpIdItemOperacao1); break;
                                    case "!=": long tmpIdItemOperacao2 = (long)valueField; query = query.Where(r => r.IdItemOperacao != tmpIdItemOperacao2); break;
                                    case "<": long tmpIdItemOperacao3 = (long)valueField; query = query.Where(r => r.IdItemOperacao < tmpIdItemOperacao3); break;
                                    case "<=": long tmpIdItemOperacao4 = (long)valueField; query = query.Where(r => r.IdItemOperacao <= tmpIdItemOperacao4); break;
                                    case ">": long tmpIdItemOperacao5 = (long)valueField; query = query.Where(r => r.IdItemOperacao > tmpIdItemOperacao5); break;
                                    // Trace: [Field STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM,
                                    // Operator >=, Value 1000L] finds the Field at index 0 and
                                    // appends Where(r => r.IdItemOperacao >= 1000).
                                    case ">=": long tmpIdItemOperacao6 = (long)valueField; query = query.Where(r => r.IdItemOperacao >= tmpIdItemOperacao6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.Mes

                    IEnumerable<EntitySearchExpression> entityFieldMes = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Mes" || e.Value.ToString() == "0"));

                    // Mes is handled exactly like Ano and Dia, so a search holding Ano, Mes and
                    // Dia triples narrows on all three at once.
                    foreach (var mes in entityFieldMes)
                    {
                        index = entitySearch.Expressions.IndexOf(mes);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Mes is unboxed to int?. A Value boxed as int, such as 6,
                                    // appends Where(r => r.Mes == 6), while the string "6" throws
                                    // InvalidCastException.
                                    case "==": int? tmpMes1 = (int?)valueField; query = query.Where(r => r.Mes == tmpMes1); break;
                                    case "!=": int? tmpMes2 = (int?)valueField; query = query.Where(r => r.Mes != tmpMes2); break;
                                    case "<": int? tmpMes3 = (int?)valueField; query = query.Where(r => r.Mes < tmpMes3); break;
                                    case "<=": int? tmpMes4 = (int?)valueField; query = query.Where(r => r.Mes <= tmpMes4); break;
                                    case ">": int? tmpMes5 = (int?)valueField; query = query.Where(r => r.Mes > tmpMes5); break;
                                    // With operator >= and Value 7 the clause is r.Mes >= 7.
                                    // Combined with a <= 9 triple in the same search, it keeps Mes
                                    // values 7 through 9.
                                    case ">=": int? tmpMes6 = (int?)valueField; query = query.Where(r => r.Mes >= tmpMes6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.QtdeEntrada

                    // This follows the same triple rule as Ano, but a Field value of "0" does not
                    // match here.
                    IEnumerable<EntitySearchExpression> entityFieldQtdeEntrada = entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "QtdeEntrada");

                    foreach (var qtdeEntrada in entityFieldQtdeEntrada)
                    {
                        index = entitySearch.Expressions.IndexOf(qtdeEntrada);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                // For this decimal property the Value must already be a boxed
                                // decimal. It is converted only in the case selected below.
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Unboxing to non-nullable decimal accepts only a boxed
                                    // decimal. A 10 sent as int, or 10.0 sent as double, throws
                                    // InvalidCastException, while 10m appends Where(r =>
                                    // r.QtdeEntrada == 10). A null here would throw
                                    // NullReferenceException.
                                    case "==": decimal tmpQtdeEntrada1 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1); break;
                                    case "!=": decimal tmpQtdeEntrada2 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2); break;
                                    case "<": decimal tmpQtdeEntrada3 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3); break;
                                    case "<=": decimal tmpQtdeEntrada4 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4); break;
                                    case ">": decimal tmpQtdeEntrada5 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5); break;
                                    // Trace: [Field QtdeEntrada, Operator >=, Value 0.5m] appends
                                    // Where(r => r.QtdeEntrada >= 0.5). A search holding only this
                                    // triple adds nothing in any other region.
                                    case ">=": decimal tmpQtdeEntrada6 = (decimal)valueField; query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.QtdeSaida

                    // This follows the same triple rule as Ano, but a Field value of "0" does not
                    // match here.
                    IEnumerable<EntitySearchExpression> entityFieldQtdeSaida = entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "QtdeSaida");

                    // QtdeSaida and QtdeEntrada are filtered independently, so triples for both in
                    // one search add clauses on both properties.
                    foreach (var qtdeSaida in entityFieldQtdeSaida)
                    {
                        index = entitySearch.Expressions.IndexOf(qtdeSaida);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Trace: [Field QtdeSaida, Operator <, Value 100m] followed by
                                // [Field QtdeSaida, Operator >, Value 0m] in one search yields
                                // r.QtdeSaida < 100 and r.QtdeSaida > 0. Only values strictly
                                // between 0 and 100 remain.
                                switch (operatorField)
                                {
                                    // The same decimal unboxing rule as QtdeEntrada applies, so
                                    // the Value must be a boxed decimal. Value 3m with operator ==
                                    // appends Where(r => r.QtdeSaida == 3).
                                    case "==": decimal tmpQtdeSaida1 = (decimal)valueField; query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1); break;
                                    case "!=": decimal tmpQtdeSaida2 = (decimal)valueField; query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2); break;
                                    case "<": decimal tmpQtdeSaida3 = (decimal)valueField; query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3); break;
                                    case "<=": decimal tmpQtdeSaida4 = (decimal)valueField; query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4); break;
                                    case ">": decimal tmpQtdeSaida5 = (decimal)valueField; query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5); break;
                                    case ">=": decimal tmpQtdeSaida6 = (decimal)valueField; query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.ValorEntrada

                    // This follows the same triple rule as Ano, but a Field value of "0" does not
                    // match here.
                    IEnumerable<EntitySearchExpression> entityFieldValorEntrada = entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "ValorEntrada");

                    foreach (var valorEntrada in entityFieldValorEntrada)
                    {
                        index = entitySearch.Expressions.IndexOf(valorEntrada);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Unlike QtdeEntrada, the cast here is to decimal?, so the
                                    // local is nullable and the comparison is lifted. The Value
                                    // must still be a boxed decimal; a boxed int or double throws
                                    // InvalidCastException.
                                    case "==": decimal? tmpValorEntrada1 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada == tmpValorEntrada1); break;
                                    case "!=": decimal? tmpValorEntrada2 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada != tmpValorEntrada2); break;
                                    case "<": decimal? tmpValorEntrada3 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada < tmpValorEntrada3); break;
                                    case "<=": decimal? tmpValorEntrada4 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4); break;
                                    case ">": decimal? tmpValorEntrada5 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada > tmpValorEntrada5); break;
                                    // Trace: [Field ValorEntrada, Operator >=, Value 250.00m]
                                    // appends Where(r => r.ValorEntrada >= 250.00).
                                    case ">=": decimal? tmpValorEntrada6 = (decimal?)valueField; query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.ValorSaida

                    // This follows the same triple rule as Ano, but a Field value of "0" does not
                    // match here.
                    IEnumerable<EntitySearchExpression> entityFieldValorSaida = entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "ValorSaida");

                    // ValorSaida mirrors ValorEntrada, with the same decimal? unboxing and the
                    // same six operators.
                    foreach (var valorSaida in entityFieldValorSaida)
                    {
                        index = entitySearch.Expressions.IndexOf(valorSaida);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Value 0m with operator != appends Where(r => r.ValorSaida !=
                                    // 0). Any Value not boxed as decimal throws
                                    // InvalidCastException at this cast.
                                    case "==": decimal? tmpValorSaida1 = (decimal?)valueField; query = query.Where(r => r.ValorSaida == tmpValorSaida1); break;
                                    case "!=": decimal? tmpValorSaida2 = (decimal?)valueField; query = query.Where(r => r.ValorSaida != tmpValorSaida2); break;
                                    case "<": decimal? tmpValorSaida3 = (decimal?)valueField; query = query.Where(r => r.ValorSaida < tmpValorSaida3); break;
                                    case "<=": decimal? tmpValorSaida4 = (decimal?)valueField; query = query.Where(r => r.ValorSaida <= tmpValorSaida4); break;
                                    case ">": decimal? tmpValorSaida5 = (decimal?)valueField; query = query.Where(r => r.ValorSaida > tmpValorSaida5); break;
                                    case ">=": decimal? tmpValorSaida6 = (decimal?)valueField; query = query.Where(r => r.ValorSaida >= tmpValorSaida6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo05

                    // The attribute-identifier regions from here on use the same int? unboxing and
                    // six operators as Ano. They differ only in the property the clause compares.
                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo05 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo05" || e.Value.ToString() == "0"));

                    foreach (var filtroIdAtributo05 in entityFieldFiltroIdAtributo05)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo05);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Trace: [Field FiltroIdAtributo05, Operator ==, Value 12]
                                    // appends Where(r => r.FiltroIdAtributo05 == 12). A Value
                                    // boxed as long would throw InvalidCastException instead.
                                    case "==": int? tmpFiltroIdAtributo051 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 == tmpFiltroIdAtributo051); break;
                                    case "!=": int? tmpFiltroIdAtributo052 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 != tmpFiltroIdAtributo052); break;
                                    case "<": int? tmpFiltroIdAtributo053 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 < tmpFiltroIdAtributo053); break;
                                    case "<=": int? tmpFiltroIdAtributo054 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 <= tmpFiltroIdAtributo054); break;
                                    case ">": int? tmpFiltroIdAtributo055 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 > tmpFiltroIdAtributo055); break;
                                    case ">=": int? tmpFiltroIdAtributo056 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo05 >= tmpFiltroIdAtributo056); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo03

                    // FiltroIdAtributo03 and FiltroIdAtributo05 are separate properties, so a
                    // triple naming one adds nothing for the other.
                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo03 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo03" || e.Value.ToString() == "0"));

                    foreach (var filtroIdAtributo03 in entityFieldFiltroIdAtributo03)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo03);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Value 4 with == appends Where(r => r.FiltroIdAtributo03 ==
                                    // 4); with != the negated clause is appended instead.
                                    case "==": int? tmpFiltroIdAtributo031 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 == tmpFiltroIdAtributo031); break;
                                    case "!=": int? tmpFiltroIdAtributo032 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 != tmpFiltroIdAtributo032); break;
                                    case "<": int? tmpFiltroIdAtributo033 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 < tmpFiltroIdAtributo033); break;
                                    case "<=": int? tmpFiltroIdAtributo034 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 <= tmpFiltroIdAtributo034); break;
                                    case ">": int? tmpFiltroIdAtributo035 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 > tmpFiltroIdAtributo035); break;
                                    case ">=": int? tmpFiltroIdAtributo036 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo03 >= tmpFiltroIdAtributo036); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo04

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo04 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo04" || e.Value.ToString() == "0"));

                    // Multiple FiltroIdAtributo04 triples are all applied. For example, == 1 and
                    // == 2 together keep no row, because one value cannot equal both.
                    foreach (var filtroIdAtributo04 in entityFieldFiltroIdAtributo04)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo04);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // The cast unboxes to int?, so only a boxed int is accepted
                                    // for FiltroIdAtributo04.
                                    case "==": int? tmpFiltroIdAtributo041 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 == tmpFiltroIdAtributo041); break;
                                    case "!=": int? tmpFiltroIdAtributo042 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 != tmpFiltroIdAtributo042); break;
                                    case "<": int? tmpFiltroIdAtributo043 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 < tmpFiltroIdAtributo043); break;
                                    case "<=": int? tmpFiltroIdAtributo044 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 <= tmpFiltroIdAtributo044); break;
                                    case ">": int? tmpFiltroIdAtributo045 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 > tmpFiltroIdAtributo045); break;
                                    case ">=": int? tmpFiltroIdAtributo046 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo04 >= tmpFiltroIdAtributo046); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo01

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo01 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo01" || e.Value.ToString() == "0"));

                    foreach (var filtroIdAtributo01 in entityFieldFiltroIdAtributo01)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo01);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Trace: [Field FiltroIdAtributo01, Operator >, Value 0] appends
                                // Where(r => r.FiltroIdAtributo01 > 0).
                                switch (operatorField)
                                {
                                    case "==": int? tmpFiltroIdAtributo011 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 == tmpFiltroIdAtributo011); break;
                                    case "!=": int? tmpFiltroIdAtributo012 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 != tmpFiltroIdAtributo012); break;
                                    case "<": int? tmpFiltroIdAtributo013 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 < tmpFiltroIdAtributo013); break;
                                    case "<=": int? tmpFiltroIdAtributo014 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 <= tmpFiltroIdAtributo014); break;
                                    case ">": int? tmpFiltroIdAtributo015 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 > tmpFiltroIdAtributo015); break;
                                    case ">=": int? tmpFiltroIdAtributo016 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo01 >= tmpFiltroIdAtributo016); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo02

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo02 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo02" || e.Value.ToString() == "0"));

                    foreach (var filtroIdAtributo02 in entityFieldFiltroIdAtributo02)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo02);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // The same int? rule applies here. Value 7 with <= appends Where(r
                                // => r.FiltroIdAtributo02 <= 7).
                                switch (operatorField)
                                {
                                    case "==": int? tmpFiltroIdAtributo021 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 == tmpFiltroIdAtributo021); break;
                                    case "!=": int? tmpFiltroIdAtributo022 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 != tmpFiltroIdAtributo022); break;
                                    case "<": int? tmpFiltroIdAtributo023 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 < tmpFiltroIdAtributo023); break;
                                    case "<=": int? tmpFiltroIdAtributo024 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 <= tmpFiltroIdAtributo024); break;
                                    case ">": int? tmpFiltroIdAtributo025 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 > tmpFiltroIdAtributo025); break;
                                    case ">=": int? tmpFiltroIdAtributo026 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo02 >= tmpFiltroIdAtributo026); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdAtributo06

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdAtributo06 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdAtributo06" || e.Value.ToString() == "0"));

                    // FiltroIdAtributo06 is the last attribute region. A search may carry triples
                    // for any subset of the six attribute properties, and only those present add
                    // clauses.
                    foreach (var filtroIdAtributo06 in entityFieldFiltroIdAtributo06)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdAtributo06);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    case "==": int? tmpFiltroIdAtributo061 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 == tmpFiltroIdAtributo061); break;
                                    case "!=": int? tmpFiltroIdAtributo062 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 != tmpFiltroIdAtributo062); break;
                                    case "<": int? tmpFiltroIdAtributo063 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 < tmpFiltroIdAtributo063); break;
                                    case "<=": int? tmpFiltroIdAtributo064 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 <= tmpFiltroIdAtributo064); break;
                                    case ">": int? tmpFiltroIdAtributo065 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 > tmpFiltroIdAtributo065); break;
                                    case ">=": int? tmpFiltroIdAtributo066 = (int?)valueField; query = query.Where(r => r.FiltroIdAtributo06 >= tmpFiltroIdAtributo066); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdGpecon

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdGpecon = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdGpecon" || e.Value.ToString() == "0"));

                    foreach (var filtroIdGpecon in entityFieldFiltroIdGpecon)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdGpecon);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // FiltroIdGpecon uses the same int? unboxing. Value 3 with ==
                                    // appends Where(r => r.FiltroIdGpecon == 3).
                                    case "==": int? tmpFiltroIdGpecon1 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon == tmpFiltroIdGpecon1); break;
                                    case "!=": int? tmpFiltroIdGpecon2 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon != tmpFiltroIdGpecon2); break;
                                    case "<": int? tmpFiltroIdGpecon3 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon < tmpFiltroIdGpecon3); break;
                                    case "<=": int? tmpFiltroIdGpecon4 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon <= tmpFiltroIdGpecon4); break;
                                    case ">": int? tmpFiltroIdGpecon5 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon > tmpFiltroIdGpecon5); break;
                                    case ">=": int? tmpFiltroIdGpecon6 = (int?)valueField; query = query.Where(r => r.FiltroIdGpecon >= tmpFiltroIdGpecon6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdLoja

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdLoja = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdLoja" || e.Value.ToString() == "0"));

                    // A search holding both a FiltroIdLoja and a FiltroIdSku triple keeps only
                    // rows that match both, because each region appends its own Where.
                    foreach (var filtroIdLoja in entityFieldFiltroIdLoja)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdLoja);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Value 101 with == appends Where(r => r.FiltroIdLoja == 101).
                                    // The same number boxed as long throws InvalidCastException.
                                    case "==": int? tmpFiltroIdLoja1 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja == tmpFiltroIdLoja1); break;
                                    case "!=": int? tmpFiltroIdLoja2 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja != tmpFiltroIdLoja2); break;
                                    case "<": int? tmpFiltroIdLoja3 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja < tmpFiltroIdLoja3); break;
                                    case "<=": int? tmpFiltroIdLoja4 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja <= tmpFiltroIdLoja4); break;
                                    case ">": int? tmpFiltroIdLoja5 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja > tmpFiltroIdLoja5); break;
                                    case ">=": int? tmpFiltroIdLoja6 = (int?)valueField; query = query.Where(r => r.FiltroIdLoja >= tmpFiltroIdLoja6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdSku

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdSku = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdSku" || e.Value.ToString() == "0"));

                    foreach (var filtroIdSku in entityFieldFiltroIdSku)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdSku);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // FiltroIdSku is unboxed to int?, like FiltroIdLoja. Value 5
                                    // with != appends Where(r => r.FiltroIdSku != 5).
                                    case "==": int? tmpFiltroIdSku1 = (int?)valueField; query = query.Where(r => r.FiltroIdSku == tmpFiltroIdSku1); break;
                                    case "!=": int? tmpFiltroIdSku2 = (int?)valueField; query = query.Where(r => r.FiltroIdSku != tmpFiltroIdSku2); break;
                                    case "<": int? tmpFiltroIdSku3 = (int?)valueField; query = query.Where(r => r.FiltroIdSku < tmpFiltroIdSku3); break;
                                    case "<=": int? tmpFiltroIdSku4 = (int?)valueField; query = query.Where(r => r.FiltroIdSku <= tmpFiltroIdSku4); break;
                                    case ">": int? tmpFiltroIdSku5 = (int?)valueField; query = query.Where(r => r.FiltroIdSku > tmpFiltroIdSku5); break;
                                    case ">=": int? tmpFiltroIdSku6 = (int?)valueField; query = query.Where(r => r.FiltroIdSku >= tmpFiltroIdSku6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroIdOperacaoFinalidade

                    IEnumerable<EntitySearchExpression> entityFieldFiltroIdOperacaoFinalidade = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroIdOperacaoFinalidade" || e.Value.ToString() == "0"));

                    foreach (var filtroIdOperacaoFinalidade in entityFieldFiltroIdOperacaoFinalidade)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroIdOperacaoFinalidade);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Trace: [Field FiltroIdOperacaoFinalidade, Operator <, Value
                                    // 10] appends Where(r => r.FiltroIdOperacaoFinalidade < 10).
                                    case "==": int? tmpFiltroIdOperacaoFinalidade1 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade == tmpFiltroIdOperacaoFinalidade1); break;
                                    case "!=": int? tmpFiltroIdOperacaoFinalidade2 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade != tmpFiltroIdOperacaoFinalidade2); break;
                                    case "<": int? tmpFiltroIdOperacaoFinalidade3 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade < tmpFiltroIdOperacaoFinalidade3); break;
                                    case "<=": int? tmpFiltroIdOperacaoFinalidade4 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade <= tmpFiltroIdOperacaoFinalidade4); break;
                                    case ">": int? tmpFiltroIdOperacaoFinalidade5 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade > tmpFiltroIdOperacaoFinalidade5); break;
                                    case ">=": int? tmpFiltroIdOperacaoFinalidade6 = (int?)valueField; query = query.Where(r => r.FiltroIdOperacaoFinalidade >= tmpFiltroIdOperacaoFinalidade6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroNfNumero

                    // This follows the same triple rule as Ano, but a Field value of "0" does not
                    // match here.
                    IEnumerable<EntitySearchExpression> entityFieldFiltroNfNumero = entitySearch.Expressions.Where(e => e.Name == "Field" && e.Value.ToString() == "FiltroNfNumero");

                    foreach (var filtroNfNumero in entityFieldFiltroNfNumero)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroNfNumero);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // Unboxing to long? accepts only a boxed long. A number sent
                                    // as int, such as 12345, throws InvalidCastException, while
                                    // 12345L appends Where(r => r.FiltroNfNumero == 12345).
                                    case "==": long? tmpFiltroNfNumero1 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero == tmpFiltroNfNumero1); break;
                                    case "!=": long? tmpFiltroNfNumero2 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero != tmpFiltroNfNumero2); break;
                                    case "<": long? tmpFiltroNfNumero3 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero < tmpFiltroNfNumero3); break;
                                    case "<=": long? tmpFiltroNfNumero4 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero <= tmpFiltroNfNumero4); break;
                                    case ">": long? tmpFiltroNfNumero5 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero > tmpFiltroNfNumero5); break;
                                    // FiltroNfNumero and IdItemOperacao both take long values, but
                                    // this cast is to long?. A null object converts here to a null
                                    // local, where the IdItemOperacao cast would throw.
                                    case ">=": long? tmpFiltroNfNumero6 = (long?)valueField; query = query.Where(r => r.FiltroNfNumero >= tmpFiltroNfNumero6); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroNumeroDocumento

                    // This is the only string property in the method. A Field written as two
                    // single quotes '' is also routed here, the way "0" reaches the int? regions.
                    IEnumerable<EntitySearchExpression> entityFieldFiltroNumeroDocumento = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroNumeroDocumento" || e.Value.ToString() == "''"));

                    foreach (var filtroNumeroDocumento in entityFieldFiltroNumeroDocumento)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroNumeroDocumento);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                // Like has no switch label of its own. It is rewritten into
                                // Contains, EndsWith or StartsWith depending on where % appears,
                                // and valueField is replaced with the stripped text before the
                                // switch runs. Other operators reach the switch untouched.
                                if (operatorField == "Like")
                                {
                                    var tmp = valueField.ToString();
                                    // Contains requires % at both ends. This test comes before the
                                    // leading-% test, so that '%abc%' is not taken as EndsWith.
                                    if (tmp.Right(1) == "%" && tmp.Left(1) == "%")
                                    {
                                        // Replace removes every %, not just the outer two, so
                                        // '%12%3%' becomes Contains with '123'. A value of '%%'
                                        // ends up as Contains with an empty string.
                                        tmp = tmp.Replace("%", "");
                                        operatorField = "Contains";
                                    }
                                    else if (tmp.Left(1) == "%")
                                    {
                                        // Only the first character is %, as in '%123', which
                                        // becomes EndsWith with '123'.
                                        tmp = tmp.Replace("%", "");
                                        operatorField = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every remaining Like value lands here, including one
                                        // with no % at all. Both '123%' and '123' become
                                        // StartsWith with '123'.
                                        tmp = tmp.Replace("%", "");
                                        operatorField = "StartsWith";
                                    }
                                    // valueField now holds the stripped string, which the switch
                                    // reads back with (string).
                                    valueField = tmp;
                                }

                                // Only ==, != and the three method names are handled for this
                                // string field. <, <=, > and >= have no case here and add nothing.
                                switch (operatorField)
                                {
                                    // (string) is a reference cast, so a Value holding a boxed
                                    // number throws InvalidCastException. For a Like triple the
                                    // value is already a string after the rewrite above.
                                    case "==": string tmpFiltroNumeroDocumento1 = (string)valueField; query = query.Where(r => r.FiltroNumeroDocumento == tmpFiltroNumeroDocumento1); break;
                                    case "!=": string tmpFiltroNumeroDocumento2 = (string)valueField; query = query.Where(r => r.FiltroNumeroDocumento != tmpFiltroNumeroDocumento2); break;
                                    // Contains, StartsWith and EndsWith are recorded in the
                                    // expression tree. Their matching rules, such as case
                                    // sensitivity, are therefore decided by whatever provider
                                    // executes the query.
                                    case "Contains": string tmpFiltroNumeroDocumento7 = (string)valueField; query = query.Where(r => r.FiltroNumeroDocumento.Contains(tmpFiltroNumeroDocumento7)); break;
                                    case "StartsWith": string tmpFiltroNumeroDocumento8 = (string)valueField; query = query.Where(r => r.FiltroNumeroDocumento.StartsWith(tmpFiltroNumeroDocumento8)); break;
                                    case "EndsWith": string tmpFiltroNumeroDocumento9 = (string)valueField; query = query.Where(r => r.FiltroNumeroDocumento.EndsWith(tmpFiltroNumeroDocumento9)); break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region StkRomaneioItemOperacao.FiltroTipoMovimento

                    // Here the alternative Field text is "1" rather than "0". This is the only
                    // region that accepts "1", so such an entry is routed to FiltroTipoMovimento
                    // alone.
                    IEnumerable<EntitySearchExpression> entityFieldFiltroTipoMovimento = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroTipoMovimento" || e.Value.ToString() == "1"));

                    foreach (var filtroTipoMovimento in entityFieldFiltroTipoMovimento)
                    {
                        index = entitySearch.Expressions.IndexOf(filtroTipoMovimento);

                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operatorField = entitySearch.Expressions[index + 1].Value.ToString();
                                valueField = entitySearch.Expressions[index + 2].Value;

                                if (valueField.IsNullOrEmpty())
                                    continue;

                                switch (operatorField)
                                {
                                    // The cast unboxes to non-nullable int, so the Value must be a
                                    // boxed int. Value 2 with == appends Where(r =>
                                    // r.FiltroTipoMovimento == 2), while a boxed long throws
                                    // InvalidCastException and a null throws
                                    // NullReferenceException.
                                    case "==": int tmpFiltroTipoMovimento1 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento == tmpFiltroTipoMovimento1); break;
                                    case "!=": int tmpFiltroTipoMovimento2 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento != tmpFiltroTipoMovimento2); break;
                                    case "<": int tmpFiltroTipoMovimento3 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento < tmpFiltroTipoMovimento3); break;
                                    case "<=": int tmpFiltroTipoMovimento4 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento <= tmpFiltroTipoMovimento4); break;
                                    case ">": int tmpFiltroTipoMovimento5 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento > tmpFiltroTipoMovimento5); break;
                                    // After this last region the outer loop moves to the next
                                    // EntitySearch for this entity. When none remain, query holds
                                    // every clause added, and the method returns with no further
                                    // work.
                                    case ">=": int tmpFiltroTipoMovimento6 = (int)valueField; query = query.Where(r => r.FiltroTipoMovimento >= tmpFiltroTipoMovimento6); break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }
    }
}

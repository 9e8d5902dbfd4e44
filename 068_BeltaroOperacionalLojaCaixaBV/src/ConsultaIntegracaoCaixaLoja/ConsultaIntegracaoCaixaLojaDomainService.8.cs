/*
 * Narrows a query of LjvCaixaLancamentoLoja rows using a search description. The caller passes the
 * query by reference along with a list of EntitySearch objects. Only entries whose EntityName is
 * LjvCaixaLancamentoLoja are read, and each entry's Expressions list is scanned property by
 * property for consecutive Field, Operator and Value entries. Each such triple with a handled
 * operator and a non-empty value adds one Where clause to the query, so the filters combine with
 * AND. Because IQueryable.Where is deferred, nothing runs until the caller enumerates the result.
 * Date properties accept equality tests, numeric properties accept six comparisons, and text
 * properties accept equality plus a Like pattern rewritten into Contains, StartsWith or EndsWith.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Financeiro.BM;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Extended Pattern for query filters

        /// <summary>
        /// Appends filters to query for every recognised Field/Operator/Value triple under
        /// LjvCaixaLancamentoLoja searches. The ref parameter hands the narrowed query back to the
        /// caller. The Ignore attribute keeps this helper from being exposed as a domain operation.
        /// The list must not be null, because its Count is read first. Example: Expressions
        /// [Field=IdTerminal, Operator="&gt;=", Value=5] as the whole list yields query.Where(r
        /// =&gt; r.IdTerminal &gt;= 5).
        /// </summary>
        [Ignore()]
        private void SetLjvCaixaLancamentoLojaBusinessFilter(ref IQueryable<LjvCaixaLancamentoLoja> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The loops below would also add nothing in
            // that case, so this guard only skips their enumeration.
            if (entitySearchList.Count > 0)
            {
                //Search DataHoraAbertura
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvCaixaLancamentoLoja"))
                {
                    // Each property block rescans the whole Expressions list for Field entries
                    // naming this property. It accepts either the property name or a dotted column
                    // path, and every matching Field entry is processed in turn.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")))
                    {
                        // Only the position of the Field entry ties it to its operator and value,
                        // which are expected at index+1 and index+2. With three entries and the
                        // field at index 0, 0 + 2 < 3 holds. With the field at index 1, 1 + 2 < 3
                        // fails, so the triple is ignored instead of reading past the end.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            // Both names are checked as well as the position. A Field entry
                            // followed directly by another Field, or by Value then Operator,
                            // therefore adds no filter.
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                // The operator arrives as the text of the entry's Value, so the
                                // operator entry needs a non-null Value for ToString to succeed.
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value stays boxed as object until the operator is known,
                                // because each case casts it to the property's own type.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                // continue skips only this triple. Later Field entries for the
                                // same property, and all the other property blocks, are still
                                // processed.
                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Only equality and inequality are mapped for this date. Any other
                                // operator text matches no case, and with no default the query is
                                // left as it was.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Unboxing to DateTime? requires the value to be boxed as
                                        // a DateTime. A formatted date string would raise
                                        // InvalidCastException here rather than being parsed.
                                        var tmpDataHoraAbertura1 = (DateTime?)objValue;
                                        // Reassigning query layers this Where over earlier ones,
                                        // so filters combine with AND. The typed local gives the
                                        // lambda a DateTime? to compare against, which an object
                                        // could not provide.
                                        query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraAbertura2 = (DateTime?)objValue;
                                        // The code does no truncation to the day, so inequality is
                                        // tested against the full date-and-time value that was
                                        // supplied.
                                        query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                        break;
                                }
                            }
                        }
                    }

                    //Search DataHoraFechamento
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")))
                    {
                        // DataHoraFechamento follows the same pattern. A search that supplies
                        // equality triples for both the opening and closing moments produces two
                        // Where clauses, so a row must satisfy both.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                // As above, the entry right after the Field supplies the operator
                                // text.
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Range operators such as >= are not handled for this date. A
                                // closing-time range request therefore adds no bound through this
                                // block.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The value must be a boxed DateTime, exactly as for the
                                        // opening moment.
                                        var tmpDataHoraFechamento1 = (DateTime?)objValue;
                                        // Nullable equality is used, so the supplied value is
                                        // compared with the nullable DataHoraFechamento of each
                                        // row.
                                        query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraFechamento2 = (DateTime?)objValue;
                                        query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                        break;
                                }
                            }
                        }
                    }

                    //Search DataHoraLancamento
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraLancamento" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO")))
                    {
                        // The alias LJV_CAIXA_LANCAMENTO.DATA_HORA_LANCAMENTO has one path segment
                        // fewer than the two date aliases above. Either spelling of the field
                        // selects this block.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                // Operator text for the DataHoraLancamento triple.
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Again only == and != take effect, so a single exact moment can
                                // be matched or excluded, but no span.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Requires a boxed DateTime, like the other two date
                                        // properties.
                                        var tmpDataHoraLancamento1 = (DateTime?)objValue;
                                        query = query.Where(r => r.DataHoraLancamento == tmpDataHoraLancamento1);
                                        break;
                                    case "!=":
                                        var tmpDataHoraLancamento2 = (DateTime?)objValue;
                                        // Excludes rows whose DataHoraLancamento equals the
                                        // supplied value. Each qualifying triple adds one more
                                        // such exclusion.
                                        query = query.Where(r => r.DataHoraLancamento != tmpDataHoraLancamento2);
                                        break;
                                }
                            }
                        }
                    }

                    //Search IdCaixaCtrl
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCaixaCtrl" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")))
                    {
                        // IdCaixaCtrl is the first property in this method that accepts ordering
                        // operators as well as equality.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value entry sits two positions after the Field entry.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Six operators are mapped. Text such as "Like" or "<>" matches no
                                // case and adds nothing.
                                switch (strOperator)
                                {
                                    case "==":
                                        // IdCaixaCtrl is compared as Int64?, so the value must be
                                        // boxed as a long. A boxed int such as 5 would throw
                                        // InvalidCastException even though it fits, because
                                        // unboxing requires the exact type.
                                        var tmpIdCaixaCtrl1 = (Int64?)objValue;
                                        query = query.Where(r => r.IdCaixaCtrl == tmpIdCaixaCtrl1);
                                        break;
                                    case "!=":
                                        var tmpIdCaixaCtrl2 = (Int64?)objValue;
                                        query = query.Where(r => r.IdCaixaCtrl != tmpIdCaixaCtrl2);
                                        break;
                                    case "<":
                                        var tmpIdCaixaCtrl3 = (Int64?)objValue;
                                        // Ordering cases let a caller bound the id with two
                                        // triples, for example > 100 and <= 200. The successive
                                        // Where calls intersect them into 101 through 200.
                                        query = query.Where(r => r.IdCaixaCtrl < tmpIdCaixaCtrl3);
                                        break;
                                    case "<=":
                                        var tmpIdCaixaCtrl4 = (Int64?)objValue;
                                        query = query.Where(r => r.IdCaixaCtrl <= tmpIdCaixaCtrl4);
                                        break;
                                    case ">":
                                        var tmpIdCaixaCtrl5 = (Int64?)objValue;
                                        query = query.Where(r => r.IdCaixaCtrl > tmpIdCaixaCtrl5);
                                        break;
                                    case ">=":
                                        var tmpIdCaixaCtrl6 = (Int64?)objValue;
                                        query = query.Where(r => r.IdCaixaCtrl >= tmpIdCaixaCtrl6);
                                        break;
                                }
                            }
                        }
                    }

                    //Search IdTerminal
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminal" || e.Value.ToString() == "LJV_CAIXA_LANCAMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")))
                    {
                        // IdTerminal is matched by name or by a three-segment column path.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value paired with the IdTerminal Field entry.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // The same six comparisons as IdCaixaCtrl, but on an Int32?
                                // property.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The cast to Int32? needs a boxed int, so a boxed long
                                        // would raise InvalidCastException here. This differs from
                                        // IdCaixaCtrl, which needs the opposite.
                                        var tmpIdTerminal1 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminal == tmpIdTerminal1);
                                        break;
                                    case "!=":
                                        var tmpIdTerminal2 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminal != tmpIdTerminal2);
                                        break;
                                    case "<":
                                        var tmpIdTerminal3 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminal < tmpIdTerminal3);
                                        break;
                                    case "<=":
                                        var tmpIdTerminal4 = (Int32?)objValue;
                                        // Combined with a >= triple, this gives an inclusive
                                        // terminal range. For example, >= 3 and <= 7 keeps
                                        // terminals 3 through 7.
                                        query = query.Where(r => r.IdTerminal <= tmpIdTerminal4);
                                        break;
                                    case ">":
                                        var tmpIdTerminal5 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminal > tmpIdTerminal5);
                                        break;
                                    case ">=":
                                        var tmpIdTerminal6 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminal >= tmpIdTerminal6);
                                        break;
                                }
                            }
                        }
                    }

                    //Search IdCtrlConferencia
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCtrlConferencia" || e.Value.ToString() == "null")))
                    {
                        // Field entries for IdCtrlConferencia are collected here. Its operator
                        // table is the six-way numeric one also used for IdTerminal.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                // Operator text read from the entry after the Field.
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Unknown operators fall through without changing the query.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Requires a boxed int, because the cast target is Int32?.
                                        var tmpIdCtrlConferencia1 = (Int32?)objValue;
                                        query = query.Where(r => r.IdCtrlConferencia == tmpIdCtrlConferencia1);
                                        break;
                                    case "!=":
                                        var tmpIdCtrlConferencia2 = (Int32?)objValue;
                                        query = query.Where(r => r.IdCtrlConferencia != tmpIdCtrlConferencia2);
                                        break;
                                    case "<":
                                        var tmpIdCtrlConferencia3 = (Int32?)objValue;
                                        // Each ordering case captures its own typed local, so two
                                        // triples on this property each keep their own bound.
                                        query = query.Where(r => r.IdCtrlConferencia < tmpIdCtrlConferencia3);
                                        break;
                                    case "<=":
                                        var tmpIdCtrlConferencia4 = (Int32?)objValue;
                                        query = query.Where(r => r.IdCtrlConferencia <= tmpIdCtrlConferencia4);
                                        break;
                                    case ">":
                                        var tmpIdCtrlConferencia5 = (Int32?)objValue;
                                        query = query.Where(r => r.IdCtrlConferencia > tmpIdCtrlConferencia5);
                                        break;
                                    case ">=":
                                        var tmpIdCtrlConferencia6 = (Int32?)objValue;
                                        query = query.Where(r => r.IdCtrlConferencia >= tmpIdCtrlConferencia6);
                                        break;
                                }
                            }
                        }
                    }

                    //Search IdBeltaroConf
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0")))
                    {
                        // Same positional lookup, applied to IdBeltaroConf.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            // The name check guards against a Field entry followed immediately by
                            // another Field, which would otherwise be read as an operator.
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                // The operator for IdBeltaroConf.
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Six comparison operators are honoured for IdBeltaroConf.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Unlike the other numeric properties, IdBeltaroConf casts
                                        // to non-nullable Int32. The value must be a boxed int,
                                        // and the lambda compares against a plain Int32.
                                        var tmpIdBeltaroConf1 = (Int32)objValue;
                                        query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
                                        break;
                                    case "!=":
                                        var tmpIdBeltaroConf2 = (Int32)objValue;
                                        query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
                                        break;
                                    case "<":
                                        var tmpIdBeltaroConf3 = (Int32)objValue;
                                        query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
                                        break;
                                    case "<=":
                                        var tmpIdBeltaroConf4 = (Int32)objValue;
                                        // Paired with a >= triple, this keeps an inclusive span of
                                        // IdBeltaroConf values.
                                        query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
                                        break;
                                    case ">":
                                        var tmpIdBeltaroConf5 = (Int32)objValue;
                                        query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
                                        break;
                                    case ">=":
                                        var tmpIdBeltaroConf6 = (Int32)objValue;
                                        query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
                                        break;
                                }
                            }
                        }
                    }

                    //Search ObsConferencia
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObsConferencia" || e.Value.ToString() == "''")))
                    {
                        // ObsConferencia is the first text property. Besides equality, it accepts
                        // a Like pattern that is rewritten before the switch.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value may hold % wildcards when the operator is Like.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                // Empty values are skipped, so an empty Like pattern adds no
                                // filter.
                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Like is not applied directly. The % wildcards decide which
                                // string method replaces it, and the wildcard characters are then
                                // removed from the value.
                                if (strOperator == "Like")
                                {
                                    string val = objValue.ToString();
                                    // A value such as "%caixa%", for which Left(1) and Right(1)
                                    // both give "%", becomes Contains("caixa").
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        // A leading % without a trailing one, as in "%fim",
                                        // becomes EndsWith("fim").
                                        val = val.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern becomes StartsWith. "abc%" and plain
                                        // "abc" both give StartsWith("abc"). Replace removes inner
                                        // % too, so "a%b" gives StartsWith("ab").
                                        val = val.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    // The stripped string replaces the boxed value, so the String
                                    // casts below see the rewritten text. With == or != this block
                                    // is skipped and any % stays as a literal character.
                                    objValue = val;
                                }
                                // Operator text that already reads Contains, StartsWith or
                                // EndsWith also reaches the matching case directly. In that path
                                // the value keeps any % characters.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The (String) cast requires a string value, so a boxed
                                        // number here would throw InvalidCastException.
                                        var tmpObsConferencia1 = (String)objValue;
                                        query = query.Where(r => r.ObsConferencia == tmpObsConferencia1);
                                        break;
                                    case "!=":
                                        var tmpObsConferencia2 = (String)objValue;
                                        query = query.Where(r => r.ObsConferencia != tmpObsConferencia2);
                                        break;
                                    case "Contains":
                                        var tmpObsConferencia7 = (String)objValue;
                                        // Contains keeps rows whose ObsConferencia includes the
                                        // fragment anywhere.
                                        query = query.Where(r => r.ObsConferencia.Contains(tmpObsConferencia7));
                                        break;
                                    case "StartsWith":
                                        var tmpObsConferencia8 = (String)objValue;
                                        // StartsWith keeps rows whose ObsConferencia begins with
                                        // the fragment.
                                        query = query.Where(r => r.ObsConferencia.StartsWith(tmpObsConferencia8));
                                        break;
                                    case "EndsWith":
                                        var tmpObsConferencia9 = (String)objValue;
                                        // EndsWith keeps rows whose ObsConferencia finishes with
                                        // the fragment.
                                        query = query.Where(r => r.ObsConferencia.EndsWith(tmpObsConferencia9));
                                        break;
                                }
                            }
                        }
                    }

                    //Search ObsIntegracao
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObsIntegracao" || e.Value.ToString() == "''")))
                    {
                        // ObsIntegracao repeats the text handling used for ObsConferencia,
                        // including the Like rewrite.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value to compare against, possibly carrying % wildcards.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // The rewrite only happens for the exact operator text "Like".
                                // Other casings such as "like" match no case below and add
                                // nothing.
                                if (strOperator == "Like")
                                {
                                    string val = objValue.ToString();
                                    // "%erro%" becomes Contains("erro") on ObsIntegracao.
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        // "%ok" becomes EndsWith("ok").
                                        val = val.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any remaining form, with or without a trailing %,
                                        // becomes StartsWith on the value with every % removed.
                                        val = val.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    // From here on objValue is the cleaned string, not the
                                    // original pattern.
                                    objValue = val;
                                }
                                // The switch handles equality and the three substring forms for
                                // ObsIntegracao.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Plain equality keeps the value exactly as supplied, with
                                        // no wildcard handling.
                                        var tmpObsIntegracao1 = (String)objValue;
                                        query = query.Where(r => r.ObsIntegracao == tmpObsIntegracao1);
                                        break;
                                    case "!=":
                                        var tmpObsIntegracao2 = (String)objValue;
                                        query = query.Where(r => r.ObsIntegracao != tmpObsIntegracao2);
                                        break;
                                    case "Contains":
                                        var tmpObsIntegracao7 = (String)objValue;
                                        // Matches the fragment anywhere inside ObsIntegracao.
                                        query = query.Where(r => r.ObsIntegracao.Contains(tmpObsIntegracao7));
                                        break;
                                    case "StartsWith":
                                        var tmpObsIntegracao8 = (String)objValue;
                                        query = query.Where(r => r.ObsIntegracao.StartsWith(tmpObsIntegracao8));
                                        break;
                                    case "EndsWith":
                                        var tmpObsIntegracao9 = (String)objValue;
                                        // Matches rows whose ObsIntegracao ends with the fragment.
                                        query = query.Where(r => r.ObsIntegracao.EndsWith(tmpObsIntegracao9));
                                        break;
                                }
                            }
                        }
                    }

                    //Search IdTerminalCaixaLancamento
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminalCaixaLancamento" || e.Value.ToString() == "0")))
                    {
                        // IdTerminalCaixaLancamento is numeric and uses the six-way comparison
                        // table.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The value paired with this Field entry.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // No Like or substring handling applies to this numeric property.
                                switch (strOperator)
                                {
                                    case "==":
                                        // Requires a boxed int for the Int32? cast. A long or a
                                        // string would throw InvalidCastException.
                                        var tmpIdTerminalCaixaLancamento1 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminalCaixaLancamento == tmpIdTerminalCaixaLancamento1);
                                        break;
                                    case "!=":
                                        var tmpIdTerminalCaixaLancamento2 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminalCaixaLancamento != tmpIdTerminalCaixaLancamento2);
                                        break;
                                    case "<":
                                        var tmpIdTerminalCaixaLancamento3 = (Int32?)objValue;
                                        // The less-than case keeps rows below the supplied
                                        // terminal value.
                                        query = query.Where(r => r.IdTerminalCaixaLancamento < tmpIdTerminalCaixaLancamento3);
                                        break;
                                    case "<=":
                                        var tmpIdTerminalCaixaLancamento4 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminalCaixaLancamento <= tmpIdTerminalCaixaLancamento4);
                                        break;
                                    case ">":
                                        var tmpIdTerminalCaixaLancamento5 = (Int32?)objValue;
                                        query = query.Where(r => r.IdTerminalCaixaLancamento > tmpIdTerminalCaixaLancamento5);
                                        break;
                                    case ">=":
                                        var tmpIdTerminalCaixaLancamento6 = (Int32?)objValue;
                                        // The greater-or-equal case keeps rows at or above the
                                        // supplied value.
                                        query = query.Where(r => r.IdTerminalCaixaLancamento >= tmpIdTerminalCaixaLancamento6);
                                        break;
                                }
                            }
                        }
                    }

                    //Search DescTerminalCaixaLancamento
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTerminalCaixaLancamento" || e.Value.ToString() == "''")))
                    {
                        // DescTerminalCaixaLancamento is a text property, filtered with the same
                        // Like rewrite as the two observation properties.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The text or pattern to compare.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // A Like operator is turned into a string method according to
                                // where % appears.
                                if (strOperator == "Like")
                                {
                                    string val = objValue.ToString();
                                    // "%loja%" becomes Contains("loja").
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        // "%01" becomes EndsWith("01").
                                        val = val.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // "Caixa%" becomes StartsWith("Caixa"). A pattern without
                                        // any leading % falls here too.
                                        val = val.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    // The rewritten text replaces the original boxed value before
                                    // the cast.
                                    objValue = val;
                                }
                                // Five text cases are handled here, and any other operator adds
                                // nothing.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The cast needs a string value, since no conversion is
                                        // done.
                                        var tmpDescTerminalCaixaLancamento1 = (String)objValue;
                                        query = query.Where(r => r.DescTerminalCaixaLancamento == tmpDescTerminalCaixaLancamento1);
                                        break;
                                    case "!=":
                                        var tmpDescTerminalCaixaLancamento2 = (String)objValue;
                                        query = query.Where(r => r.DescTerminalCaixaLancamento != tmpDescTerminalCaixaLancamento2);
                                        break;
                                    case "Contains":
                                        var tmpDescTerminalCaixaLancamento7 = (String)objValue;
                                        // Contains on DescTerminalCaixaLancamento uses the
                                        // fragment with its % characters removed.
                                        query = query.Where(r => r.DescTerminalCaixaLancamento.Contains(tmpDescTerminalCaixaLancamento7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescTerminalCaixaLancamento8 = (String)objValue;
                                        query = query.Where(r => r.DescTerminalCaixaLancamento.StartsWith(tmpDescTerminalCaixaLancamento8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescTerminalCaixaLancamento9 = (String)objValue;
                                        // EndsWith on DescTerminalCaixaLancamento uses the
                                        // stripped fragment.
                                        query = query.Where(r => r.DescTerminalCaixaLancamento.EndsWith(tmpDescTerminalCaixaLancamento9));
                                        break;
                                }
                            }
                        }
                    }

                    //Search LxStatusConferenciaCtrl
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusConferenciaCtrl" || e.Value.ToString() == "0")))
                    {
                        // LxStatusConferenciaCtrl is the last property block and is compared as a
                        // nullable byte.
                        int indexOfEntitySearchExpression = entitySearch.Expressions.IndexOf(entitySearchExpression);
                        //Verify if position is valid
                        if (indexOfEntitySearchExpression + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[indexOfEntitySearchExpression + 1].Name == "Operator" && entitySearch.Expressions[indexOfEntitySearchExpression + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOfEntitySearchExpression + 1].Value.ToString();
                                // The status value paired with this Field entry.
                                object objValue = entitySearch.Expressions[indexOfEntitySearchExpression + 2].Value;

                                if (objValue.IsNullOrEmpty())
                                    continue;

                                // Six comparison operators apply to the byte status.
                                switch (strOperator)
                                {
                                    case "==":
                                        // The value must be boxed as a byte. A boxed int 1 would
                                        // throw InvalidCastException, because unboxing does not
                                        // widen or narrow.
                                        var tmpLxStatusConferenciaCtrl1 = (byte?)objValue;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl == tmpLxStatusConferenciaCtrl1);
                                        break;
                                    case "!=":
                                        var tmpLxStatusConferenciaCtrl2 = (byte?)objValue;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl != tmpLxStatusConferenciaCtrl2);
                                        break;
                                    case "<":
                                        var tmpLxStatusConferenciaCtrl3 = (byte?)objValue;
                                        // Ordering on the status lets a caller keep a band of
                                        // codes, for example > 0 and < 3 keeps 1 and 2.
                                        query = query.Where(r => r.LxStatusConferenciaCtrl < tmpLxStatusConferenciaCtrl3);
                                        break;
                                    case "<=":
                                        var tmpLxStatusConferenciaCtrl4 = (byte?)objValue;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl <= tmpLxStatusConferenciaCtrl4);
                                        break;
                                    case ">":
                                        var tmpLxStatusConferenciaCtrl5 = (byte?)objValue;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl > tmpLxStatusConferenciaCtrl5);
                                        break;
                                    case ">=":
                                        var tmpLxStatusConferenciaCtrl6 = (byte?)objValue;
                                        // This is the last filter the method can add. Once every
                                        // property block has run for every matching entity search,
                                        // the caller's query holds all the accumulated Where
                                        // clauses.
                                        query = query.Where(r => r.LxStatusConferenciaCtrl >= tmpLxStatusConferenciaCtrl6);
                                        break;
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

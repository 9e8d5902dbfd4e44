/*
 * Narrows an IQueryable of LjvAtendimentoPgtoLoja rows using search criteria sent as lists of
 * EntitySearch entries, each holding a flat run of expressions laid out as Field, Operator, Value
 * triplets. The single private method walks every entry named for this entity and then runs one
 * block per supported column, in a fixed order. Each block finds the Field expressions that name
 * its column, reads the two expressions after them as operator and value, and appends a matching
 * Where clause. The query is passed by ref, so every filter is added on top of the ones before it
 * and the caller receives one combined, still-unexecuted query. Date columns accept only equality
 * operators, numeric columns accept the six comparison operators, and text columns also accept a
 * Like pattern that is turned into Contains, StartsWith or EndsWith.
 */
using System.Linq;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;


    public partial class ConsultaIntegracaoCaixaLojaDomainService : DomainService
    {
        #region injected

        /// <summary>
        /// Ignore, from the RIA Services server namespace, keeps this helper from being exposed as
        /// a domain operation; it is only reached from inside the service. The caller must pass a
        /// non-null list, because Count is read before any other check, and a query that is already
        /// built over LjvAtendimentoPgtoLoja. No value is returned: the result is the caller's
        /// query variable, reassigned once for each filter that applies. If no triplet matches, the
        /// query is left as it came in.
        /// </summary>
        [Ignore]
        private void SetLjvAtendimentoPgtoLojaBusinessFilter(ref IQueryable<LjvAtendimentoPgtoLoja> query, List<EntitySearch> entitySearchList)
        {
            // These three locals are shared by every column block below and are overwritten for
            // each matched Field. Only the per-case tmp variables are captured by the deferred
            // Where lambdas, so the reuse here does not leak one filter's value into another.
            int indexOf;
            string sOperador;
            object valor;
            // An empty list skips all the work and leaves the query untouched.
            if (entitySearchList.Count > 0)
            {
                // Entries for other entity names are ignored, so one list can carry criteria for
                // several entities and each filter method takes only its own.
                foreach (EntitySearch item in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoPgtoLoja"))
                {
                    // A column can be named either by its property name or by its dotted table
                    // path, and both spellings reach the same filter. Every Field that matches is
                    // processed, so two triplets on DataHoraAbertura produce two Where clauses
                    // that are ANDed together.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")))
                    {
                        // The position of the Field expression is needed to find its Operator and
                        // Value, which are expected directly after it in the same list.
                        indexOf = item.Expressions.IndexOf(founded);
                        // Guards the reads at indexOf + 1 and indexOf + 2. In a list of 5
                        // expressions, a Field at index 3 fails because 5 is not less than 5, so a
                        // triplet cut off at the end of the list is skipped instead of throwing.
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            // Both neighbours must have the expected names; a Field followed by
                            // anything else is not treated as a criterion.
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                // The operator is compared as text against the case labels below,
                                // so it must match exactly, for example "<=" and not "=<".
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                // A missing value skips only this Field; the loop moves on to the
                                // next matching Field and the column blocks after it still run.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Date columns support only "==" and "!="; any other operator,
                                // including "<" or "Like", matches no case and adds no filter.
                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // This cast unboxes, so the Value must hold a boxed
                                        // DateTime; a date sent as a string throws
                                        // InvalidCastException here instead of being parsed.
                                        DateTime? tmpDataHoraAbertura1 = (Nullable<DateTime>)valor;
                                        // Assigning to the ref parameter chains the clause onto
                                        // the caller's query; the lambda captures the local
                                        // declared in this iteration, so later triplets cannot
                                        // change the value it compares with.
                                        query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura1);
                                        break;
                                    case "!=": // Diferente
                                        DateTime? tmpDataHoraAbertura2 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura2);
                                        break;
                                }
                            }
                        }
                    }

                    // Same triplet handling as above for the cancellation timestamp, again limited
                    // to equality and inequality.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraCancelamento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // As with the opening date, the boxed value must already
                                        // be a DateTime for the unboxing cast to work.
                                        DateTime? tmpDataHoraCancelamento1 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.DataHoraCancelamento == tmpDataHoraCancelamento1);
                                        break;
                                    case "!=": // Diferente
                                        DateTime? tmpDataHoraCancelamento2 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.DataHoraCancelamento != tmpDataHoraCancelamento2);
                                        break;
                                }
                            }
                        }
                    }

                    // Closing timestamp filter; like the other date columns it ignores ordering
                    // operators.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // An unsupported operator such as ">" on this column falls
                                        // out of the switch and leaves the query as it was.
                                        DateTime? tmpDataHoraFechamento1 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento1);
                                        break;
                                    case "!=": // Diferente
                                        DateTime? tmpDataHoraFechamento2 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento2);
                                        break;
                                }
                            }
                        }
                    }

                    // The cash-control id supports all six comparison operators, so range searches
                    // are possible here, unlike on the date columns.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCaixaCtrl" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Unboxing to Nullable<Int64> works only when the value
                                        // was boxed as a long; a boxed int in the Value throws
                                        // InvalidCastException rather than widening.
                                        Int64? tmpIdCaixaCtrl1 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl == tmpIdCaixaCtrl1);
                                        break;
                                    case "!=": // Diferente
                                        Int64? tmpIdCaixaCtrl2 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl != tmpIdCaixaCtrl2);
                                        break;
                                    // Two triplets can form a range: ">=" 100 followed later by
                                    // "<" 200 adds both clauses, leaving rows whose id is from 100
                                    // up to 199.
                                    case "<": // Menor
                                        Int64? tmpIdCaixaCtrl3 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl < tmpIdCaixaCtrl3);
                                        break;
                                    case "<=": // Menor ou igual
                                        Int64? tmpIdCaixaCtrl4 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl <= tmpIdCaixaCtrl4);
                                        break;
                                    case ">": // Maior
                                        Int64? tmpIdCaixaCtrl5 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl > tmpIdCaixaCtrl5);
                                        break;
                                    case ">=": // Maior ou igual
                                        Int64? tmpIdCaixaCtrl6 = (Nullable<Int64>)valor;
                                        query = query.Where(r => r.IdCaixaCtrl >= tmpIdCaixaCtrl6);
                                        break;
                                }
                            }
                        }
                    }

                    // Terminal id filter; the value must be boxed as an int, since the cast below
                    // unboxes to Nullable<Int32>.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminal" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Cases differ only in the comparison applied; each
                                        // declares its own local so the captured value is fixed
                                        // per clause.
                                        int? tmpIdTerminal1 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal == tmpIdTerminal1);
                                        break;
                                    case "!=": // Diferente
                                        int? tmpIdTerminal2 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal != tmpIdTerminal2);
                                        break;
                                    case "<": // Menor
                                        int? tmpIdTerminal3 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal < tmpIdTerminal3);
                                        break;
                                    case "<=": // Menor ou igual
                                        int? tmpIdTerminal4 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal <= tmpIdTerminal4);
                                        break;
                                    // Lifted nullable comparisons are used, so the comparison is
                                    // made against the column's nullable type without a separate
                                    // null check on the value, which was already rejected above.
                                    case ">": // Maior
                                        int? tmpIdTerminal5 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal > tmpIdTerminal5);
                                        break;
                                    case ">=": // Maior ou igual
                                        int? tmpIdTerminal6 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminal >= tmpIdTerminal6);
                                        break;
                                }
                            }
                        }
                    }

                    // Due-date filter, restricted like the other dates to "==" and "!=".
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Vencimento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VENCIMENTO")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Unboxing again requires a boxed DateTime in the Value.
                                        DateTime? tmpVencimento1 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.Vencimento == tmpVencimento1);
                                        break;
                                    case "!=": // Diferente
                                        DateTime? tmpVencimento2 = (Nullable<DateTime>)valor;
                                        query = query.Where(r => r.Vencimento != tmpVencimento2);
                                        break;
                                }
                            }
                        }
                    }

                    // Besides the property name, this block also accepts a Field whose text is
                    // "null" and applies this column's filter to it.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCtrlConferencia" || e.Value.ToString() == "null")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // The Value must be a boxed int for this cast to succeed.
                                        int? tmpIdCtrlConferencia1 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia == tmpIdCtrlConferencia1);
                                        break;
                                    case "!=": // Diferente
                                        int? tmpIdCtrlConferencia2 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia != tmpIdCtrlConferencia2);
                                        break;
                                    // The ordering cases behave as for IdTerminal; each added
                                    // clause narrows the result further.
                                    case "<": // Menor
                                        int? tmpIdCtrlConferencia3 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia < tmpIdCtrlConferencia3);
                                        break;
                                    case "<=": // Menor ou igual
                                        int? tmpIdCtrlConferencia4 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia <= tmpIdCtrlConferencia4);
                                        break;
                                    case ">": // Maior
                                        int? tmpIdCtrlConferencia5 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia > tmpIdCtrlConferencia5);
                                        break;
                                    case ">=": // Maior ou igual
                                        int? tmpIdCtrlConferencia6 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdCtrlConferencia >= tmpIdCtrlConferencia6);
                                        break;
                                }
                            }
                        }
                    }

                    // The column is compared as a plain int, and a Field whose text is "0" is also
                    // routed to this block.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Unlike the blocks above, this cast targets a
                                        // non-nullable Int32; a boxed int unboxes here, while a
                                        // boxed long or a string throws InvalidCastException.
                                        int tmpIdBeltaroConf1 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf1);
                                        break;
                                    case "!=": // Diferente
                                        int tmpIdBeltaroConf2 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf2);
                                        break;
                                    // With a non-nullable column and value, these comparisons are
                                    // ordinary int comparisons.
                                    case "<": // Menor
                                        int tmpIdBeltaroConf3 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf3);
                                        break;
                                    case "<=": // Menor ou igual
                                        int tmpIdBeltaroConf4 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf4);
                                        break;
                                    case ">": // Maior
                                        int tmpIdBeltaroConf5 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf5);
                                        break;
                                    case ">=": // Maior ou igual
                                        int tmpIdBeltaroConf6 = (Int32)valor;
                                        query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf6);
                                        break;
                                }
                            }
                        }
                    }

                    // Text column: besides equality it accepts a Like pattern, rewritten below
                    // into a string method call. A Field whose text is "''" is also handled here
                    // and in the next two text blocks.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObsConferencia" || e.Value.ToString() == "''")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                // The Like rewrite depends on this check, since valor.ToString()
                                // below would fail on a null value.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Like is never matched by the switch directly; this rewrite
                                // replaces it with one of the three string-method operators
                                // handled there.
                                if (sOperador == "Like")
                                {
                                    string sLike = valor.ToString();
                                    // A pattern such as "%abc%" has the percent sign at both ends
                                    // and becomes Contains with "abc". A pattern such as "%abc"
                                    // has it only at the start and becomes EndsWith with "abc".
                                    if (sLike.Right(1) == "%" && sLike.Left(1) == "%")
                                    {
                                        // Replace strips every percent sign, not only the outer
                                        // ones, so "%a%b%" searches for "ab".
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "Contains";
                                    }
                                    else if (sLike.Left(1) == "%")
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "EndsWith";
                                    }
                                    else
                                    {
                                        // A Like value with no leading percent sign always ends
                                        // here: "abc%" and "abc" both become StartsWith "abc", and
                                        // "a%b" becomes StartsWith "ab".
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "StartsWith";
                                    }
                                    // The cleaned text replaces the original value so the string
                                    // cases below read the pattern without its wildcards.
                                    valor = sLike;
                                }

                                // Only "==", "!=" and the three operators produced by the Like
                                // rewrite are handled; "Contains", "StartsWith" or "EndsWith" sent
                                // directly by the caller also reach their cases.
                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // The equality cases cast rather than convert, so a
                                        // non-string value such as a boxed number throws
                                        // InvalidCastException. Values that came through Like are
                                        // already strings.
                                        string tmpObsConferencia1 = (String)valor;
                                        query = query.Where(r => r.ObsConferencia == tmpObsConferencia1);
                                        break;
                                    case "!=": // Diferente
                                        string tmpObsConferencia2 = (String)valor;
                                        query = query.Where(r => r.ObsConferencia != tmpObsConferencia2);
                                        break;
                                    case "Contains": // Contem
                                        string tmpObsConferencia7 = (String)valor;
                                        // The string method is called on the column itself, so the
                                        // comparison and its case rules are those of whatever
                                        // executes the query.
                                        query = query.Where(r => r.ObsConferencia.Contains(tmpObsConferencia7));
                                        break;
                                    case "StartsWith": // Começa com
                                        string tmpObsConferencia8 = (String)valor;
                                        query = query.Where(r => r.ObsConferencia.StartsWith(tmpObsConferencia8));
                                        break;
                                    case "EndsWith": // Termina com
                                        string tmpObsConferencia9 = (String)valor;
                                        query = query.Where(r => r.ObsConferencia.EndsWith(tmpObsConferencia9));
                                        break;
                                }
                            }
                        }
                    }

                    // Integration remarks use the same Like rewrite and string cases as
                    // ObsConferencia, applied to the ObsIntegracao column.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ObsIntegracao" || e.Value.ToString() == "''")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                if (sOperador == "Like")
                                {
                                    // The same pattern rules apply: percent signs at both ends
                                    // give Contains, a leading one gives EndsWith, and anything
                                    // else gives StartsWith.
                                    string sLike = valor.ToString();
                                    if (sLike.Right(1) == "%" && sLike.Left(1) == "%")
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "Contains";
                                    }
                                    else if (sLike.Left(1) == "%")
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "EndsWith";
                                    }
                                    else
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "StartsWith";
                                    }
                                    // The stripped pattern replaces the value before the switch
                                    // reads it.
                                    valor = sLike;
                                }

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Exact match on the whole column text; "!=" below keeps
                                        // rows whose text differs.
                                        string tmpObsIntegracao1 = (String)valor;
                                        query = query.Where(r => r.ObsIntegracao == tmpObsIntegracao1);
                                        break;
                                    case "!=": // Diferente
                                        string tmpObsIntegracao2 = (String)valor;
                                        query = query.Where(r => r.ObsIntegracao != tmpObsIntegracao2);
                                        break;
                                    case "Contains": // Contem
                                        string tmpObsIntegracao7 = (String)valor;
                                        // Substring match built from a "%...%" Like pattern or
                                        // from a direct Contains operator.
                                        query = query.Where(r => r.ObsIntegracao.Contains(tmpObsIntegracao7));
                                        break;
                                    case "StartsWith": // Começa com
                                        string tmpObsIntegracao8 = (String)valor;
                                        query = query.Where(r => r.ObsIntegracao.StartsWith(tmpObsIntegracao8));
                                        break;
                                    case "EndsWith": // Termina com
                                        string tmpObsIntegracao9 = (String)valor;
                                        query = query.Where(r => r.ObsIntegracao.EndsWith(tmpObsIntegracao9));
                                        break;
                                }
                            }
                        }
                    }

                    // The attendance-terminal id accepts all six comparisons on a nullable int.
                    // Because "0" is also accepted by the IdBeltaroConf block and the status block
                    // below, a Field carrying "0" is filtered by each of these blocks, each
                    // casting the same value to its own type.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdTerminalAtendimento" || e.Value.ToString() == "0")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // Requires a boxed int; any other boxed numeric type makes
                                        // the unboxing cast throw.
                                        int? tmpIdTerminalAtendimento1 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento == tmpIdTerminalAtendimento1);
                                        break;
                                    case "!=": // Diferente
                                        int? tmpIdTerminalAtendimento2 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento != tmpIdTerminalAtendimento2);
                                        break;
                                    // As with IdTerminal, two triplets with "<" and ">" together
                                    // limit the results to an open range.
                                    case "<": // Menor
                                        int? tmpIdTerminalAtendimento3 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento < tmpIdTerminalAtendimento3);
                                        break;
                                    case "<=": // Menor ou igual
                                        int? tmpIdTerminalAtendimento4 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento <= tmpIdTerminalAtendimento4);
                                        break;
                                    case ">": // Maior
                                        int? tmpIdTerminalAtendimento5 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento > tmpIdTerminalAtendimento5);
                                        break;
                                    case ">=": // Maior ou igual
                                        int? tmpIdTerminalAtendimento6 = (Nullable<Int32>)valor;
                                        query = query.Where(r => r.IdTerminalAtendimento >= tmpIdTerminalAtendimento6);
                                        break;
                                }
                            }
                        }
                    }

                    // Terminal description filter with the same Like rewrite and string operators
                    // as the remark columns above.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTerminalAtendimento" || e.Value.ToString() == "''")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Converts a Like pattern before the switch; other operators pass
                                // through unchanged.
                                if (sOperador == "Like")
                                {
                                    string sLike = valor.ToString();
                                    // For "%term%" the checks on both ends succeed, so the search
                                    // becomes Contains with "term".
                                    if (sLike.Right(1) == "%" && sLike.Left(1) == "%")
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "Contains";
                                    }
                                    else if (sLike.Left(1) == "%")
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "EndsWith";
                                    }
                                    else
                                    {
                                        sLike = sLike.Replace("%", "");
                                        sOperador = "StartsWith";
                                    }
                                    valor = sLike;
                                }

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        string tmpDescTerminalAtendimento1 = (String)valor;
                                        // Equality compares the full description text with the
                                        // cleaned value.
                                        query = query.Where(r => r.DescTerminalAtendimento == tmpDescTerminalAtendimento1);
                                        break;
                                    case "!=": // Diferente
                                        string tmpDescTerminalAtendimento2 = (String)valor;
                                        query = query.Where(r => r.DescTerminalAtendimento != tmpDescTerminalAtendimento2);
                                        break;
                                    case "Contains": // Contem
                                        string tmpDescTerminalAtendimento7 = (String)valor;
                                        // Contains, StartsWith and EndsWith are chosen by the Like
                                        // rewrite or sent directly; any other text operator adds
                                        // nothing.
                                        query = query.Where(r => r.DescTerminalAtendimento.Contains(tmpDescTerminalAtendimento7));
                                        break;
                                    case "StartsWith": // Começa com
                                        string tmpDescTerminalAtendimento8 = (String)valor;
                                        query = query.Where(r => r.DescTerminalAtendimento.StartsWith(tmpDescTerminalAtendimento8));
                                        break;
                                    case "EndsWith": // Termina com
                                        string tmpDescTerminalAtendimento9 = (String)valor;
                                        query = query.Where(r => r.DescTerminalAtendimento.EndsWith(tmpDescTerminalAtendimento9));
                                        break;
                                }
                            }
                        }
                    }

                    // Status column compared as a nullable byte with the full set of ordering
                    // operators. It is the last block, so its clauses are appended after all the
                    // others.
                    foreach (EntitySearchExpression founded in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxStatusConferenciaCtrl" || e.Value.ToString() == "0")))
                    {
                        indexOf = item.Expressions.IndexOf(founded);
                        if (indexOf + 2 < item.Expressions.Count)
                        {
                            if (item.Expressions[indexOf + 1].Name == "Operator" && item.Expressions[indexOf + 2].Name == "Value")
                            {
                                sOperador = item.Expressions[indexOf + 1].Value.ToString();
                                valor = item.Expressions[indexOf + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (sOperador)
                                {
                                    case "==": // Igual
                                        // The value must be boxed as a byte for this cast; a
                                        // status sent as an int, as a number parsed from text
                                        // usually would be, throws InvalidCastException.
                                        byte? tmpLxStatusConferenciaCtrl1 = (Nullable<Byte>)valor;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl == tmpLxStatusConferenciaCtrl1);
                                        break;
                                    case "!=": // Diferente
                                        byte? tmpLxStatusConferenciaCtrl2 = (Nullable<Byte>)valor;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl != tmpLxStatusConferenciaCtrl2);
                                        break;
                                    // A "<" 2 triplet keeps rows whose status byte is 0 or 1; rows
                                    // with a null status drop out, because a lifted comparison
                                    // with null is false.
                                    case "<": // Menor
                                        byte? tmpLxStatusConferenciaCtrl3 = (Nullable<Byte>)valor;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl < tmpLxStatusConferenciaCtrl3);
                                        break;
                                    case "<=": // Menor ou igual
                                        byte? tmpLxStatusConferenciaCtrl4 = (Nullable<Byte>)valor;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl <= tmpLxStatusConferenciaCtrl4);
                                        break;
                                    case ">": // Maior
                                        byte? tmpLxStatusConferenciaCtrl5 = (Nullable<Byte>)valor;
                                        query = query.Where(r => r.LxStatusConferenciaCtrl > tmpLxStatusConferenciaCtrl5);
                                        break;
                                    case ">=": // Maior ou igual
                                        byte? tmpLxStatusConferenciaCtrl6 = (Nullable<Byte>)valor;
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

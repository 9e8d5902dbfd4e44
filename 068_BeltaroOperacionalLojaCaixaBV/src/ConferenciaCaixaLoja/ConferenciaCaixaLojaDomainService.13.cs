/*
 * Narrows a query of LjvAtendimentoPgtoLoja rows using search criteria that a client sends as
 * EntitySearch objects. Each EntitySearch named for this entity holds a flat list of expressions,
 * read as Field, Operator and Value triples. For each of thirteen known fields, the method finds
 * every matching Field entry, reads the two entries after it, and adds one Where clause for each
 * usable triple. The clauses are stacked on the same IQueryable, so all criteria combine with AND
 * and none of them runs until the caller enumerates the query. Date fields accept only equality
 * tests, numeric fields accept the six comparisons, and text fields also accept a SQL-style Like
 * pattern.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{	
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions;

	// Apply this attribute in order to enable client access
	// for every exposed query method within this domain service class.
	[EnableClientAccess()]

	[DomainIdentifier("ProcessorOverviewConferenciaCaixaLojaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
	{
        #region Filtro de Pesquisa
/// <summary>
/// IgnoreAttribute keeps this helper from being exposed as a domain operation, so clients cannot
/// call it directly. The query is passed by ref: every added filter replaces the caller's variable
/// with a longer Where chain, and the caller keeps that result. The list must not be null, because
/// its Count is read first. Entries whose EntityName is anything other than
/// "LjvAtendimentoPgtoLoja" are ignored, so one list can carry criteria for several entities at
/// once. When an entry holds several triples for the same field, each one adds its own clause.
/// </summary>
[IgnoreAttribute()]
        private void SetLjvAtendimentoPgtoLojaBusinessFilter(ref System.Linq.IQueryable<LjvAtendimentoPgtoLoja> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. The Where filter below would also skip it,
            // so this check only avoids starting the loop.
            if (entitySearchList.Count > 0)
            {
                //Filtro
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LjvAtendimentoPgtoLoja"))
                {
                    // indexOf is reused by every field block below. Each block overwrites it
                    // before reading it, so no value carries over from one field to the next.
                    int indexOf = 0;
                
                    //DataHoraAbertura                
                    var filtroDataHoraAbertura = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "DataHoraAbertura" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA" )).ToArray();
                    
                    // A Field entry matches when its Value text equals either the short property
                    // name or the longer dotted column path, so clients may name the field in
                    // either form. ToArray fixes the matches before the loop. Field entries with
                    // no matching name produce no filter.
                    foreach (EntitySearchExpression item in filtroDataHoraAbertura)
                    {
                        // IndexOf returns the first position in the list equal to item. The triple
                        // is then read by position: Operator at indexOf + 1 and Value at indexOf +
                        // 2.
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        // This bounds check guarantees that both following entries exist. For
                        // example, with a Count of 3 and the Field at position 0, position 2 is
                        // the last valid index and 2 < 3 passes. A Field at position 1 of that
                        // same list fails, because 3 < 3 is false, and it is skipped.
                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            // A Field entry that is not directly followed by an Operator and a
                            // Value is treated as malformed and ignored. The list is not searched
                            // further ahead for a matching operator.
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                // The operator is compared below as plain text such as "==" or
                                // "!=". The exact spelling and case must match, or no branch runs.
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                // The value stays an object here. Each branch unboxes it to the
                                // property's exact type, so the client must send a value boxed as
                                // that type.
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A value that IsNullOrEmpty reports as missing skips only this
                                // triple. Other triples for the same field, and all other fields,
                                // are still processed.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // Only equality and inequality are supported for this date field.
                                // Any other operator string, including "<" or ">", falls through
                                // without adding a filter and raises no error.
                                if (strOperator == "==")
                                {
                                    // Unboxing to DateTime? succeeds only when the value is a
                                    // boxed DateTime. A boxed value of any other type, such as a
                                    // string holding a date, throws InvalidCastException, which
                                    // ends the whole method.
                                    System.Nullable<System.DateTime> tmpDataHoraAbertura = (System.Nullable<System.DateTime>)value;
                                    // The lambda captures tmpDataHoraAbertura, which is declared
                                    // inside this block. Because the Where is executed later, each
                                    // clause must keep its own variable; a variable shared across
                                    // iterations would make every clause see only the last value
                                    // assigned.
                                    query = query.Where(r => r.DataHoraAbertura == tmpDataHoraAbertura);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.DateTime> tmpDataHoraAbertura = (System.Nullable<System.DateTime>)value;
                                    query = query.Where(r => r.DataHoraAbertura != tmpDataHoraAbertura);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //DataHoraCancelamento                
                    var filtroDataHoraCancelamento = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "DataHoraCancelamento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO" )).ToArray();
                    
                    // DataHoraCancelamento follows the same Field, Operator and Value pattern as
                    // DataHoraAbertura. It accepts its short name or its dotted path, which
                    // differs from the others by having no LJV_CAIXA_CTRL segment.
                    foreach (EntitySearchExpression item in filtroDataHoraCancelamento)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        // The same bounds rule applies: both entries after the Field must exist in
                        // the list, or this Field entry is skipped.
                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            // The operator and value are taken strictly from the next two
                            // positions, never from later in the list.
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A missing value skips this triple and lets the loop move on to
                                // the next DataHoraCancelamento entry.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // Like the other dates, this field supports only "==" and "!=";
                                // any other operator adds nothing.
                                if (strOperator == "==")
                                {
                                    // The value must be a boxed DateTime. Any other boxed type
                                    // throws when it is unboxed here.
                                    System.Nullable<System.DateTime> tmpDataHoraCancelamento = (System.Nullable<System.DateTime>)value;
                                    // When the value is a DateTime, a row passes only when its
                                    // DataHoraCancelamento equals it exactly, including the time
                                    // part, since no truncation to the day is applied.
                                    query = query.Where(r => r.DataHoraCancelamento == tmpDataHoraCancelamento);
                                }
                                else if (strOperator == "!=")
                                {
                                    // The != branch reuses the same unboxing rule, so a wrongly
                                    // typed value fails here just as it does for ==.
                                    System.Nullable<System.DateTime> tmpDataHoraCancelamento = (System.Nullable<System.DateTime>)value;
                                    query = query.Where(r => r.DataHoraCancelamento != tmpDataHoraCancelamento);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //DataHoraFechamento                
                    var filtroDataHoraFechamento = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "DataHoraFechamento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO" )).ToArray();
                    
                    // DataHoraFechamento uses the same two-operator date handling, matched either
                    // by its short name or by its dotted path through LJV_CAIXA_CTRL.
                    foreach (EntitySearchExpression item in filtroDataHoraFechamento)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        // A Field entry in one of the last two positions of the list has no
                        // complete triple and is ignored.
                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // An empty value does not clear an earlier DataHoraFechamento
                                // filter. It only skips this triple.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    System.Nullable<System.DateTime> tmpDataHoraFechamento = (System.Nullable<System.DateTime>)value;
                                    // Two "==" triples for this field with different dates add two
                                    // equality clauses joined by AND, which no row can satisfy at
                                    // the same time.
                                    query = query.Where(r => r.DataHoraFechamento == tmpDataHoraFechamento);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.DateTime> tmpDataHoraFechamento = (System.Nullable<System.DateTime>)value;
                                    // An inequality clause stacks with any earlier clause on the
                                    // same query. For example, "!= A" followed by "!= B" excludes
                                    // both dates.
                                    query = query.Where(r => r.DataHoraFechamento != tmpDataHoraFechamento);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //IdCaixaCtrl                
                    var filtroIdCaixaCtrl = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "IdCaixaCtrl" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL" )).ToArray();
                    
                    // IdCaixaCtrl is the first numeric field, and it supports all six comparison
                    // operators. Its value is handled as a nullable Int64.
                    foreach (EntitySearchExpression item in filtroIdCaixaCtrl)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        // The same position checks as the date fields guard the reads of the
                        // operator and the value.
                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // Null or empty values are skipped before any cast, so the
                                // unboxing below only ever receives an actual value.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // The comparison branches are tested in order, and at most one of
                                // them runs for each triple, since the operator text matches a
                                // single spelling.
                                if (strOperator == "==")
                                {
                                    // Unboxing requires a boxed Int64. A boxed Int32 of the same
                                    // number, such as 5, throws InvalidCastException, because
                                    // unboxing does not widen the value.
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    query = query.Where(r => r.IdCaixaCtrl == tmpIdCaixaCtrl);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    query = query.Where(r => r.IdCaixaCtrl != tmpIdCaixaCtrl);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    // A range takes two triples. For example, ">= 10" and "< 20"
                                    // add two clauses that together keep IdCaixaCtrl values 10
                                    // through 19.
                                    query = query.Where(r => r.IdCaixaCtrl < tmpIdCaixaCtrl);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    // "<=" keeps the boundary value itself. For example, "<= 20"
                                    // keeps 20, whereas "< 20" would exclude it.
                                    query = query.Where(r => r.IdCaixaCtrl <= tmpIdCaixaCtrl);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    query = query.Where(r => r.IdCaixaCtrl > tmpIdCaixaCtrl);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Nullable<System.Int64> tmpIdCaixaCtrl = (System.Nullable<System.Int64>)value;
                                    // Any operator outside the six handled here, such as "Like",
                                    // adds no filter for this numeric field.
                                    query = query.Where(r => r.IdCaixaCtrl >= tmpIdCaixaCtrl);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //IdTerminal                
                    var filtroIdTerminal = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "IdTerminal" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL" )).ToArray();
                    
                    // IdTerminal is numeric and nullable Int32. It accepts its short name or its
                    // dotted path through LJV_TERMINAL.
                    foreach (EntitySearchExpression item in filtroIdTerminal)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            // The triple must be contiguous. An extra entry between the Field and
                            // the Operator makes this check fail for that Field entry.
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A null or empty value for IdTerminal is ignored rather than
                                // turned into a test for a null terminal.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    // The value must be a boxed Int32. A boxed Int64 or a string
                                    // such as "3" throws when it is unboxed.
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminal == tmpIdTerminal);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminal != tmpIdTerminal);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    // The filter compares IdTerminal against the captured
                                    // tmpIdTerminal for each row. For example, "< 5" keeps the
                                    // terminals whose IdTerminal is below 5.
                                    query = query.Where(r => r.IdTerminal < tmpIdTerminal);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminal <= tmpIdTerminal);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminal > tmpIdTerminal);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminal = (System.Nullable<System.Int32>)value;
                                    // ">=" is the last branch. Operators that matched none of the
                                    // branches above leave the query as it was.
                                    query = query.Where(r => r.IdTerminal >= tmpIdTerminal);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //Vencimento                
                    var filtroVencimento = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "Vencimento" || e.Value.ToString() == "LJV_ATENDIMENTO_PGTO.VENCIMENTO" )).ToArray();
                    
                    // Vencimento is matched by its short name or the
                    // LJV_ATENDIMENTO_PGTO.VENCIMENTO path, and it is handled like the other date
                    // fields.
                    foreach (EntitySearchExpression item in filtroVencimento)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A missing Vencimento value skips just this triple.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // As with the other dates, only "==" and "!=" produce a filter.
                                // Range operators on Vencimento are silently ignored.
                                if (strOperator == "==")
                                {
                                    // The value must be a boxed DateTime, or the unboxing throws.
                                    System.Nullable<System.DateTime> tmpVencimento = (System.Nullable<System.DateTime>)value;
                                    query = query.Where(r => r.Vencimento == tmpVencimento);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.DateTime> tmpVencimento = (System.Nullable<System.DateTime>)value;
                                    query = query.Where(r => r.Vencimento != tmpVencimento);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //IdCtrlConferencia                
                    var filtroIdCtrlConferencia = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "IdCtrlConferencia" || e.Value.ToString() == "null" )).ToArray();
                    
                    // IdCtrlConferencia is numeric nullable Int32. Besides its short name, a Field
                    // whose Value text is "null" is also accepted as naming this field.
                    foreach (EntitySearchExpression item in filtroIdCtrlConferencia)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A null or empty value is skipped, so no filter for rows where
                                // IdCtrlConferencia is null can be built through this path.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    // The value must be a boxed Int32.
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdCtrlConferencia == tmpIdCtrlConferencia);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdCtrlConferencia != tmpIdCtrlConferencia);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    // For example, "< 100" keeps rows whose IdCtrlConferencia is
                                    // below 100.
                                    query = query.Where(r => r.IdCtrlConferencia < tmpIdCtrlConferencia);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdCtrlConferencia <= tmpIdCtrlConferencia);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdCtrlConferencia > tmpIdCtrlConferencia);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Nullable<System.Int32> tmpIdCtrlConferencia = (System.Nullable<System.Int32>)value;
                                    // Each accepted triple adds exactly one clause, so three
                                    // triples for this field produce three ANDed conditions.
                                    query = query.Where(r => r.IdCtrlConferencia >= tmpIdCtrlConferencia);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //IdBeltaroConf                
                    var filtroIdBeltaroConf = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "IdBeltaroConf" || e.Value.ToString() == "0" )).ToArray();
                    
                    // IdBeltaroConf is numeric. Besides its short name, a Field whose Value text
                    // is "0" is also accepted as naming this field.
                    foreach (EntitySearchExpression item in filtroIdBeltaroConf)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // This null check must stay before the casts below, because
                                // unboxing a null to a non-nullable Int32 would throw
                                // NullReferenceException.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    // IdBeltaroConf is compared as a non-nullable Int32, so the
                                    // value must be a boxed Int32. A null has already been skipped
                                    // above, so this cast never sees one.
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    query = query.Where(r => r.IdBeltaroConf == tmpIdBeltaroConf);
                                }
                                else if (strOperator == "!=")
                                {
                                    // The same unboxing rule holds for every operator branch of
                                    // this field.
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    query = query.Where(r => r.IdBeltaroConf != tmpIdBeltaroConf);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    // For example, a boxed 7 with "<" keeps the rows whose
                                    // IdBeltaroConf is 6 or lower.
                                    query = query.Where(r => r.IdBeltaroConf < tmpIdBeltaroConf);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    query = query.Where(r => r.IdBeltaroConf <= tmpIdBeltaroConf);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    query = query.Where(r => r.IdBeltaroConf > tmpIdBeltaroConf);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Int32 tmpIdBeltaroConf = (System.Int32)value;
                                    // The six comparison branches differ only in the operator used
                                    // inside the lambda.
                                    query = query.Where(r => r.IdBeltaroConf >= tmpIdBeltaroConf);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //ObsConferencia                
                    var filtroObsConferencia = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "ObsConferencia" || e.Value.ToString() == "''" )).ToArray();
                    
                    // ObsConferencia is a text field. Besides "==" and "!=", it accepts Contains,
                    // StartsWith and EndsWith, and a "Like" pattern that is rewritten into one of
                    // those three.
                    foreach (EntitySearchExpression item in filtroObsConferencia)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // An empty or null search text is skipped, so a bare Like pattern
                                // never filters the query.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // Like patterns are translated before the operator branches run.
                                // Both strOperator and value are overwritten, and the chain below
                                // then applies the rewritten form.
                                if (strOperator == "Like")
                                {
                                    // The value is turned into text with ToString here, so a
                                    // non-string value still works for Like. The other string
                                    // branches instead cast it, which requires an actual string.
                                    string str = value.ToString();
                                    // When both the Right(1) and Left(1) results are "%", the
                                    // pattern becomes a Contains test.
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        // Replace removes every "%", including ones in the middle.
                                        // For example, "%ab%c%" becomes "abc", which is searched
                                        // as a single contiguous substring.
                                        str = str.Replace("%","");
                                        strOperator = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%","");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Any other Like pattern, including one with no "%" at
                                        // all, becomes StartsWith after every "%" is removed. For
                                        // example, "abc%" and "abc" both become StartsWith "abc".
                                        str = str.Replace("%","");
                                        strOperator = "StartsWith";
                                    }
                                
                                    // Storing the stripped text in value makes the later string
                                    // casts succeed even when the original value was not a string.
                                    value = str;
                                }
                                
                                // This branch is reached only when the operator was "==" to begin
                                // with. A Like pattern never ends up as an equality test.
                                if (strOperator == "==")
                                {
                                    // Casting the object to string requires that the value
                                    // actually be a string. A boxed number sent with "==" throws
                                    // InvalidCastException here.
                                    System.String tmpObsConferencia = (System.String)value;
                                    query = query.Where(r => r.ObsConferencia == tmpObsConferencia);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.String tmpObsConferencia = (System.String)value;
                                    query = query.Where(r => r.ObsConferencia != tmpObsConferencia);
                                }
                                else if (strOperator == "Contains")
                                {
                                    System.String tmpObsConferencia = (System.String)value;
                                    // Contains is reached either from a Like pattern with "%" at
                                    // both ends or from a client that sends "Contains" directly as
                                    // the operator.
                                    query = query.Where(r => r.ObsConferencia.Contains(tmpObsConferencia));
                                }
                                else if (strOperator == "StartsWith")
                                {
                                    System.String tmpObsConferencia = (System.String)value;
                                    // StartsWith can also be sent directly. In that case the text
                                    // is used as is, and any "%" in it is treated as a literal
                                    // character.
                                    query = query.Where(r => r.ObsConferencia.StartsWith(tmpObsConferencia));
                                }
                                else if (strOperator == "EndsWith")
                                {
                                    System.String tmpObsConferencia = (System.String)value;
                                    // EndsWith keeps rows whose ObsConferencia ends with the
                                    // captured text.
                                    query = query.Where(r => r.ObsConferencia.EndsWith(tmpObsConferencia));
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //ObsIntegracao                
                    var filtroObsIntegracao = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "ObsIntegracao" || e.Value.ToString() == "''" )).ToArray();
                    
                    // ObsIntegracao follows the same text rules as ObsConferencia, including the
                    // Like translation, and is also accepted under the name "''".
                    foreach (EntitySearchExpression item in filtroObsIntegracao)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A missing value is skipped before the Like translation, so
                                // ToString below never runs on null.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // The Like rewrite works exactly as it does for ObsConferencia:
                                // the "%" positions choose the operator, and every "%" is removed.
                                if (strOperator == "Like")
                                {
                                    string str = value.ToString();
                                    // A single "%" counts as both ends. It becomes an empty string
                                    // tested with Contains.
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        str = str.Replace("%","");
                                        strOperator = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%","");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        str = str.Replace("%","");
                                        // For example, "abc%" becomes StartsWith "abc".
                                        strOperator = "StartsWith";
                                    }
                                
                                    value = str;
                                }
                                
                                if (strOperator == "==")
                                {
                                    // A plain "==" value must already be a string, or the cast
                                    // throws.
                                    System.String tmpObsIntegracao = (System.String)value;
                                    query = query.Where(r => r.ObsIntegracao == tmpObsIntegracao);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.String tmpObsIntegracao = (System.String)value;
                                    query = query.Where(r => r.ObsIntegracao != tmpObsIntegracao);
                                }
                                else if (strOperator == "Contains")
                                {
                                    System.String tmpObsIntegracao = (System.String)value;
                                    // The captured text must stay in its own local variable for
                                    // each clause, because the query is enumerated only after this
                                    // method returns.
                                    query = query.Where(r => r.ObsIntegracao.Contains(tmpObsIntegracao));
                                }
                                else if (strOperator == "StartsWith")
                                {
                                    System.String tmpObsIntegracao = (System.String)value;
                                    query = query.Where(r => r.ObsIntegracao.StartsWith(tmpObsIntegracao));
                                }
                                else if (strOperator == "EndsWith")
                                {
                                    System.String tmpObsIntegracao = (System.String)value;
                                    query = query.Where(r => r.ObsIntegracao.EndsWith(tmpObsIntegracao));
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //IdTerminalAtendimento                
                    var filtroIdTerminalAtendimento = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "IdTerminalAtendimento" || e.Value.ToString() == "0" )).ToArray();
                    
                    // IdTerminalAtendimento is numeric nullable Int32, and it is also accepted
                    // under the name "0".
                    foreach (EntitySearchExpression item in filtroIdTerminalAtendimento)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A null or empty value skips this triple only.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    // The value must be a boxed Int32 for the unboxing to succeed.
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminalAtendimento == tmpIdTerminalAtendimento);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminalAtendimento != tmpIdTerminalAtendimento);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    // For example, "< 10" with a boxed 10 keeps the values 0
                                    // through 9 and below.
                                    query = query.Where(r => r.IdTerminalAtendimento < tmpIdTerminalAtendimento);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminalAtendimento <= tmpIdTerminalAtendimento);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    query = query.Where(r => r.IdTerminalAtendimento > tmpIdTerminalAtendimento);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Nullable<System.Int32> tmpIdTerminalAtendimento = (System.Nullable<System.Int32>)value;
                                    // Clauses for this field stack with all earlier fields, so the
                                    // final query requires every condition to hold.
                                    query = query.Where(r => r.IdTerminalAtendimento >= tmpIdTerminalAtendimento);
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //DescTerminalAtendimento                
                    var filtroDescTerminalAtendimento = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "DescTerminalAtendimento" || e.Value.ToString() == "''" )).ToArray();
                    
                    // DescTerminalAtendimento is a text field with the same operators and Like
                    // handling as the other text fields, and it is also accepted under the name
                    // "''".
                    foreach (EntitySearchExpression item in filtroDescTerminalAtendimento)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A missing search text is skipped before the Like translation
                                // runs.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                // The rewrite sets strOperator to Contains, EndsWith or StartsWith
                                // so that the matching branch below adds the filter.
                                if (strOperator == "Like")
                                {
                                    string str = value.ToString();
                                    // For example, "%term%" becomes Contains "term".
                                    if (str.Right(1) == "%" && str.Left(1) == "%")
                                    {
                                        str = str.Replace("%","");
                                        strOperator = "Contains";
                                    }
                                    else if (str.Left(1) == "%")
                                    {
                                        str = str.Replace("%","");
                                        // For example, "%term" becomes EndsWith "term".
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        str = str.Replace("%","");
                                        // For example, "term%" becomes StartsWith "term".
                                        strOperator = "StartsWith";
                                    }
                                
                                    value = str;
                                }
                                
                                if (strOperator == "==")
                                {
                                    // An "==" or "!=" value must already be a string, since it is
                                    // cast directly without ToString.
                                    System.String tmpDescTerminalAtendimento = (System.String)value;
                                    query = query.Where(r => r.DescTerminalAtendimento == tmpDescTerminalAtendimento);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.String tmpDescTerminalAtendimento = (System.String)value;
                                    query = query.Where(r => r.DescTerminalAtendimento != tmpDescTerminalAtendimento);
                                }
                                else if (strOperator == "Contains")
                                {
                                    System.String tmpDescTerminalAtendimento = (System.String)value;
                                    // Contains keeps rows whose DescTerminalAtendimento includes
                                    // the captured text anywhere.
                                    query = query.Where(r => r.DescTerminalAtendimento.Contains(tmpDescTerminalAtendimento));
                                }
                                else if (strOperator == "StartsWith")
                                {
                                    System.String tmpDescTerminalAtendimento = (System.String)value;
                                    query = query.Where(r => r.DescTerminalAtendimento.StartsWith(tmpDescTerminalAtendimento));
                                }
                                else if (strOperator == "EndsWith")
                                {
                                    System.String tmpDescTerminalAtendimento = (System.String)value;
                                    // EndsWith is the last text operator. Anything unmatched adds
                                    // no filter.
                                    query = query.Where(r => r.DescTerminalAtendimento.EndsWith(tmpDescTerminalAtendimento));
                                }
                                
                                
                            }
                            
                        }
                    }                

                    //LxStatusConferenciaCtrl                
                    var filtroLxStatusConferenciaCtrl = entitySearch.Expressions.Where(e => e.Name == "Field" && (
							e.Value.ToString() == "LxStatusConferenciaCtrl" || e.Value.ToString() == "0" )).ToArray();
                    
                    // LxStatusConferenciaCtrl is numeric and stored as a nullable byte. It
                    // supports the six comparisons and is also accepted under the name "0".
                    foreach (EntitySearchExpression item in filtroLxStatusConferenciaCtrl)
                    {
                        indexOf = entitySearch.Expressions.IndexOf(item);

                        if (indexOf + 2 < entitySearch.Expressions.Count)
                        {
                            if(entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                            {
                                string strOperator = entitySearch.Expressions[indexOf + 1].Value.ToString();
                                object value = entitySearch.Expressions[indexOf + 2].Value;

                                // A null or empty value skips this triple only.
                                if (value.IsNullOrEmpty())
                                    continue;
                                
                                if (strOperator == "==")
                                {
                                    // Unboxing requires the value to be a boxed byte. A boxed
                                    // Int32 with the same number, such as 2, throws
                                    // InvalidCastException.
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    query = query.Where(r => r.LxStatusConferenciaCtrl == tmpLxStatusConferenciaCtrl);
                                }
                                else if (strOperator == "!=")
                                {
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    query = query.Where(r => r.LxStatusConferenciaCtrl != tmpLxStatusConferenciaCtrl);
                                }
                                else if (strOperator == "<")
                                {
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    // Byte values run from 0 to 255. For example, "< 3" keeps the
                                    // status values 0, 1 and 2.
                                    query = query.Where(r => r.LxStatusConferenciaCtrl < tmpLxStatusConferenciaCtrl);
                                }
                                else if (strOperator == "<=")
                                {
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    query = query.Where(r => r.LxStatusConferenciaCtrl <= tmpLxStatusConferenciaCtrl);
                                }
                                else if (strOperator == ">")
                                {
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    query = query.Where(r => r.LxStatusConferenciaCtrl > tmpLxStatusConferenciaCtrl);
                                }
                                else if (strOperator == ">=")
                                {
                                    System.Nullable<byte> tmpLxStatusConferenciaCtrl = (System.Nullable<byte>)value;
                                    // This is the last clause the method can add. The caller's
                                    // query variable now holds every filter that was built.
                                    query = query.Where(r => r.LxStatusConferenciaCtrl >= tmpLxStatusConferenciaCtrl);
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

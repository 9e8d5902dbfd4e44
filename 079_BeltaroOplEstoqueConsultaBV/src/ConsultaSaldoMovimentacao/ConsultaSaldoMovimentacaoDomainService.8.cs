#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
	using Beltaro.Business.Common;
	
	public partial class ConsultaSaldoMovimentacaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this helper out of the service's domain operations. The query is passed by
        /// ref and reassigned with each added Where, so the caller must pass a variable and read
        /// the filtered query from it afterwards. Nothing runs against the data here: Where on an
        /// IQueryable only extends the expression tree, which executes when the caller enumerates
        /// the query.
        /// </summary>
        [Ignore]
        private void SetStkRomaneioItemTipoDetalheBusinessFilter(ref System.Linq.IQueryable<StkRomaneioItemTipoDetalhe> query, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // An empty list leaves query exactly as it was passed in. A null list throws
            // NullReferenceException at this Count check, so callers must pass at least an empty
            // list.
            if (entitySearchList.Count > 0)
            {
                // All nine column blocks and every entry share these three scratch variables, and
                // each block rewrites them before reading them. None of them is captured by a
                // query lambda; the typed locals declared inside each switch case are captured
                // instead.
                int idxValue;
                string operatorValue;
                object tmp;
            
                // Entries for other entity names are skipped. When several entries, or several
                // triples, target the same column, every condition is still appended. For example,
                // Ano == 5 from one triple and Ano == 6 from another leave a query that matches no
                // rows.
                foreach (Beltaro.Tools.EntitySearch tmpFilter in entitySearchList.Where(e => e.EntityName == "StkRomaneioItemTipoDetalhe"))
                {
                    // Ano block. This filter calls ToString on the Value of every expression named
                    // Field, so a Field whose Value is null throws NullReferenceException while
                    // the loop is enumerated. Expressions is scanned once per column block, which
                    // means nine scans for each matching entry.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.Ano)) || (e.Value.ToString() == "0")))))
                    {   
                        // The triple is read by position: the Field sits at idxValue, its Operator
                        // at idxValue + 1 and its Value at idxValue + 2. Nothing else links the
                        // three expressions, so reordering them in the list breaks the match.
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        // Bounds guard. With Expressions [Field Ano, Operator >=] the count is 2,
                        // and 0 + 2 < 2 is false, so a triple cut short at the end of the list is
                        // skipped instead of the indexer throwing ArgumentOutOfRangeException.
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names. A Field followed by
                            // another Field, or by a Value with no Operator before it, adds no
                            // condition.
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                // The operator is kept as text and matched by the switch below. A
                                // null Value on the Operator expression throws
                                // NullReferenceException here.
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                // tmp stays a boxed object. Each switch case unboxes it into a new
                                // local of the column's exact type.
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                // When IsNullOrEmpty reports the value as empty, continue moves on
                                // to the next matching Field for this column, and the query gains
                                // nothing from this triple.
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                // Exactly six operator strings are recognised, compared with
                                // ordinal string equality. Any other text, such as "=" or "<>",
                                // matches no case and silently adds no condition. Example: Field
                                // Ano, Operator >=, Value 2020 reaches case ">=" and appends r.Ano
                                // >= 2020.
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // Unboxing to int? succeeds only when tmp holds a boxed int; a
                                    // boxed long, decimal or string throws InvalidCastException.
                                    // The value is copied into a per-case local because lambdas
                                    // capture variables, not values. tmp is declared outside the
                                    // loops, so a lambda that captured it would read whatever the
                                    // last iteration stored, once the deferred query finally runs.
                                    var tmpAno1 = (int?)tmp;
                                    // Assigning back to query chains this clause after the earlier
                                    // ones, so each condition narrows the result further.
                                    query = query.Where(r => r.Ano == tmpAno1);
                                    break;
                                    // In C# lifted-operator semantics, a row whose Ano is null
                                    // satisfies != 2020. A query provider that translates the
                                    // expression to SQL may handle that null differently.
                                    case "!=":
                                    var tmpAno2 = (int?)tmp;
                                    query = query.Where(r => r.Ano != tmpAno2);
                                    break;
                                    // The ordering comparisons are lifted too: a row whose Ano is
                                    // null fails <, <=, > and >= for any value.
                                    case "<":
                                    var tmpAno3 = (int?)tmp;
                                    query = query.Where(r => r.Ano < tmpAno3);
                                    break;
                                    case "<=":
                                    var tmpAno4 = (int?)tmp;
                                    query = query.Where(r => r.Ano <= tmpAno4);
                                    break;
                                    case ">":
                                    var tmpAno5 = (int?)tmp;
                                    query = query.Where(r => r.Ano > tmpAno5);
                                    break;
                                    case ">=":
                                    var tmpAno6 = (int?)tmp;
                                    query = query.Where(r => r.Ano >= tmpAno6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Coo block. It uses the same positional triple scan as Ano, and Coo is an
                    // int? column, so its value must again arrive as a boxed int.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.Coo)) || (e.Value.ToString() == "0")))))
                    {                       
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                // Same six operators as the Ano block; an unrecognised operator
                                // leaves the query unchanged for this triple.
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // A boxed long such as 10L is not converted by unboxing to
                                    // int?, and throws InvalidCastException at this cast.
                                    var tmpCoo1 = (int?)tmp;
                                    query = query.Where(r => r.Coo == tmpCoo1);
                                    break;
                                    case "!=":
                                    var tmpCoo2 = (int?)tmp;
                                    query = query.Where(r => r.Coo != tmpCoo2);
                                    break;
                                    case "<":
                                    var tmpCoo3 = (int?)tmp;
                                    query = query.Where(r => r.Coo < tmpCoo3);
                                    break;
                                    case "<=":
                                    var tmpCoo4 = (int?)tmp;
                                    query = query.Where(r => r.Coo <= tmpCoo4);
                                    break;
                                    case ">":
                                    var tmpCoo5 = (int?)tmp;
                                    query = query.Where(r => r.Coo > tmpCoo5);
                                    break;
                                    case ">=":
                                    var tmpCoo6 = (int?)tmp;
                                    // The captured local tmpCoo6 is fresh on every iteration, so
                                    // two >= triples for Coo keep their own values inside the
                                    // deferred query.
                                    query = query.Where(r => r.Coo >= tmpCoo6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Dia block, again an int? column. It accepts the same triple layout and the
                    // same six operators as the two blocks above.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.Dia)) || (e.Value.ToString() == "0")))))
                    {   
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // Unboxing here requires a boxed int, exactly as for Ano and
                                    // Coo.
                                    var tmpDia1 = (int?)tmp;
                                    query = query.Where(r => r.Dia == tmpDia1);
                                    break;
                                    case "!=":
                                    var tmpDia2 = (int?)tmp;
                                    query = query.Where(r => r.Dia != tmpDia2);
                                    break;
                                    case "<":
                                    var tmpDia3 = (int?)tmp;
                                    query = query.Where(r => r.Dia < tmpDia3);
                                    break;
                                    case "<=":
                                    var tmpDia4 = (int?)tmp;
                                    query = query.Where(r => r.Dia <= tmpDia4);
                                    break;
                                    case ">":
                                    var tmpDia5 = (int?)tmp;
                                    query = query.Where(r => r.Dia > tmpDia5);
                                    break;
                                    case ">=":
                                    var tmpDia6 = (int?)tmp;
                                    query = query.Where(r => r.Dia >= tmpDia6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // IdStkRomaneioItemDetalhe block. A Field whose text is the property name, or
                    // the text STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM, selects these comparisons,
                    // and both apply them to IdStkRomaneioItemDetalhe.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.IdStkRomaneioItemDetalhe)) || (e.Value.ToString() == "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM"))) ))
                    {   
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                // An empty value here skips the whole triple, so no identifier
                                // condition is added for it.
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // This cast is to non-nullable long, so tmp must be a boxed
                                    // long. A boxed int such as 42 is not widened by unboxing and
                                    // throws InvalidCastException.
                                    var tmpIdStkRomaneioItemDetalhe1 = (long)tmp;
                                    // The column is compared with a long local, so the clause
                                    // needs no null handling for the parameter side.
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe == tmpIdStkRomaneioItemDetalhe1);
                                    break;
                                    case "!=":
                                    var tmpIdStkRomaneioItemDetalhe2 = (long)tmp;
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe != tmpIdStkRomaneioItemDetalhe2);
                                    break;
                                    case "<":
                                    var tmpIdStkRomaneioItemDetalhe3 = (long)tmp;
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe < tmpIdStkRomaneioItemDetalhe3);
                                    break;
                                    case "<=":
                                    var tmpIdStkRomaneioItemDetalhe4 = (long)tmp;
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe <= tmpIdStkRomaneioItemDetalhe4);
                                    break;
                                    case ">":
                                    var tmpIdStkRomaneioItemDetalhe5 = (long)tmp;
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe > tmpIdStkRomaneioItemDetalhe5);
                                    break;
                                    case ">=":
                                    var tmpIdStkRomaneioItemDetalhe6 = (long)tmp;
                                    // Each case declares its own numbered local because all switch
                                    // sections share one scope, and two sections cannot declare
                                    // the same name.
                                    query = query.Where(r => r.IdStkRomaneioItemDetalhe >= tmpIdStkRomaneioItemDetalhe6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // Mes block, the fourth int? column. It follows the same rules as Ano for
                    // unboxing, nulls and operator matching.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.Mes)) || (e.Value.ToString() == "0")))))
                    {   
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // Example: Field Mes, Operator <=, Value 6 as a boxed int
                                    // reaches case "<=" and appends r.Mes <= 6. If the Value were
                                    // the string "6", the cast would throw instead.
                                    var tmpMes1 = (int?)tmp;
                                    query = query.Where(r => r.Mes == tmpMes1);
                                    break;
                                    case "!=":
                                    var tmpMes2 = (int?)tmp;
                                    query = query.Where(r => r.Mes != tmpMes2);
                                    break;
                                    case "<":
                                    var tmpMes3 = (int?)tmp;
                                    query = query.Where(r => r.Mes < tmpMes3);
                                    break;
                                    case "<=":
                                    var tmpMes4 = (int?)tmp;
                                    query = query.Where(r => r.Mes <= tmpMes4);
                                    break;
                                    case ">":
                                    var tmpMes5 = (int?)tmp;
                                    query = query.Where(r => r.Mes > tmpMes5);
                                    break;
                                    case ">=":
                                    var tmpMes6 = (int?)tmp;
                                    query = query.Where(r => r.Mes >= tmpMes6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // QtdeEntrada block. This column is a non-nullable decimal, so the value must
                    // arrive as a boxed decimal.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.QtdeEntrada)) || (e.Value.ToString() == "0")))))
                    {   
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                // Beyond a null value, whatever IsNullOrEmpty treats as empty is
                                // also skipped before any cast is attempted.
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // Unboxing to decimal requires a boxed decimal. A boxed double
                                    // 1.5 or a boxed int 2 throws InvalidCastException, so numeric
                                    // values for this column must be sent as decimal.
                                    var tmpQtdeEntrada1 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeEntrada == tmpQtdeEntrada1);
                                    break;
                                    case "!=":
                                    var tmpQtdeEntrada2 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeEntrada != tmpQtdeEntrada2);
                                    break;
                                    case "<":
                                    var tmpQtdeEntrada3 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeEntrada < tmpQtdeEntrada3);
                                    break;
                                    case "<=":
                                    var tmpQtdeEntrada4 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeEntrada <= tmpQtdeEntrada4);
                                    break;
                                    case ">":
                                    var tmpQtdeEntrada5 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeEntrada > tmpQtdeEntrada5);
                                    break;
                                    case ">=":
                                    var tmpQtdeEntrada6 = (decimal)tmp;
                                    // Example: Field QtdeEntrada, Operator >=, Value 10m appends
                                    // r.QtdeEntrada >= 10, which keeps rows whose QtdeEntrada is
                                    // 10 or more.
                                    query = query.Where(r => r.QtdeEntrada >= tmpQtdeEntrada6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // QtdeSaida block. It is also a non-nullable decimal column, with the same
                    // unboxing rule as QtdeEntrada.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.QtdeSaida)) || (e.Value.ToString() == "0")) ) ))
                    {   
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // A boxed decimal is required here as well; any other boxed
                                    // numeric type throws InvalidCastException.
                                    var tmpQtdeSaida1 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeSaida == tmpQtdeSaida1);
                                    break;
                                    case "!=":
                                    var tmpQtdeSaida2 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeSaida != tmpQtdeSaida2);
                                    break;
                                    case "<":
                                    var tmpQtdeSaida3 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeSaida < tmpQtdeSaida3);
                                    break;
                                    case "<=":
                                    var tmpQtdeSaida4 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeSaida <= tmpQtdeSaida4);
                                    break;
                                    case ">":
                                    var tmpQtdeSaida5 = (decimal)tmp;
                                    query = query.Where(r => r.QtdeSaida > tmpQtdeSaida5);
                                    break;
                                    case ">=":
                                    var tmpQtdeSaida6 = (decimal)tmp;
                                    // Combined with a QtdeSaida <= triple, this gives a range. For
                                    // example, >= 1 and <= 5 keep rows with QtdeSaida from 1
                                    // through 5.
                                    query = query.Where(r => r.QtdeSaida >= tmpQtdeSaida6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // ValorEntrada block. The column is decimal?, so the value is unboxed to
                    // decimal? and compared with lifted operators.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.ValorEntrada)) || (e.Value.ToString() == "0")))))
                    {
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // Unboxing to decimal? succeeds only for a boxed decimal; null
                                    // was already skipped by the emptiness check.
                                    var tmpValorEntrada1 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorEntrada == tmpValorEntrada1);
                                    break;
                                    case "!=":
                                    var tmpValorEntrada2 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorEntrada != tmpValorEntrada2);
                                    break;
                                    case "<":
                                    var tmpValorEntrada3 = (decimal?)tmp;
                                    // A row whose ValorEntrada is null fails <, <=, > and >= in C#
                                    // lifted semantics, whatever the value.
                                    query = query.Where(r => r.ValorEntrada < tmpValorEntrada3);
                                    break;
                                    case "<=":
                                    var tmpValorEntrada4 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorEntrada <= tmpValorEntrada4);
                                    break;
                                    case ">":
                                    var tmpValorEntrada5 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorEntrada > tmpValorEntrada5);
                                    break;
                                    case ">=":
                                    var tmpValorEntrada6 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorEntrada >= tmpValorEntrada6);
                                    break;
                                }
                            }
                        }
                    }
                    
                    // ValorSaida block, the last of the nine. It follows the same rules as
                    // ValorEntrada: a decimal? column and a boxed decimal value.
                    foreach (Beltaro.Tools.EntitySearchExpression tmpWord in tmpFilter.Expressions.Where(e => (e.Name == "Field" && ((e.Value.ToString() == nameof(StkRomaneioItemTipoDetalhe.ValorSaida)) || (e.Value.ToString() == "0")))))
                    {                      
                        idxValue = tmpFilter.Expressions.IndexOf(tmpWord);
                    
                        if (idxValue + 2 < tmpFilter.Expressions.Count)
                        {
                            if (tmpFilter.Expressions[idxValue + 1].Name == "Operator" && tmpFilter.Expressions[idxValue + 2].Name == "Value")
                            {
                                operatorValue = tmpFilter.Expressions[idxValue + 1].Value.ToString();
                                tmp = tmpFilter.Expressions[idxValue + 2].Value;
                                                
                                if (tmp.IsNullOrEmpty())
                                    continue;
                                                
                                switch (operatorValue)
                                {   
                                    case "==":
                                    // The cast needs a boxed decimal; a boxed double or int throws
                                    // InvalidCastException.
                                    var tmpValorSaida1 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorSaida == tmpValorSaida1);
                                    break;
                                    case "!=":
                                    var tmpValorSaida2 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorSaida != tmpValorSaida2);
                                    break;
                                    case "<":
                                    var tmpValorSaida3 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorSaida < tmpValorSaida3);
                                    break;
                                    case "<=":
                                    var tmpValorSaida4 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorSaida <= tmpValorSaida4);
                                    break;
                                    case ">":
                                    var tmpValorSaida5 = (decimal?)tmp;
                                    query = query.Where(r => r.ValorSaida > tmpValorSaida5);
                                    break;
                                    case ">=":
                                    var tmpValorSaida6 = (decimal?)tmp;
                                    // This is the last clause the method can add. After every
                                    // matching entry has been scanned, the caller's query variable
                                    // holds all appended conditions, still unexecuted.
                                    query = query.Where(r => r.ValorSaida >= tmpValorSaida6);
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

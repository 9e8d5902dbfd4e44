/*
 * Narrows an IQueryable of LnfNotaFiscalItemEntrada rows by reading a list of search descriptions
 * and adding a Where clause for each field condition it recognizes. Each EntitySearch whose
 * EntityName is that entity is scanned once per supported property. Inside a search, a condition
 * is a run of three consecutive expressions named Field, Operator and Value. The single method
 * writes the narrowed query back to the caller through ref, so every added clause narrows the same
 * query and all conditions combine as AND. The query is only composed here; rows are read when the
 * caller enumerates it later.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    #region  :: Business Vault :: 
    #region NotaFiscalConsignadoDomainService

    public partial class NotaFiscalConsignadoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// Adds the filters for LnfNotaFiscalItemEntrada to query and passes the narrowed query
		/// back through ref; the method returns nothing itself. The Ignore attribute keeps the
		/// domain service framework from publishing this private helper as an operation.
		/// entitySearchList must not be null, because its Count is read first. Property names,
		/// operator text and value types are matched exactly, so a condition that fits none of the
		/// cases below adds no clause and raises no error.
		/// </summary>
		[Ignore]
        private void SetLnfNotaFiscalItemEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntrada> query, List<EntitySearch> entitySearchList)
        { 
                // With an empty list nothing is added and the caller's query is left unchanged.
                // The filtered loop below would find no searches anyway, so this test only skips
                // the scan.
                if (entitySearchList.Count > 0)
                {
                    // Index, Operator and Value are shared by every per-field loop below and are
                    // overwritten for each condition read. They only carry data from the parsing
                    // step to the switch that follows it.
                    int Index;
                    string Operator;
                    // Value is typed object, so each switch case unboxes or casts it to the
                    // property's exact type. It is also the variable that the Like branches
                    // replace with the stripped string.
                    object Value;
                    // Only searches aimed at this entity are used. If several of them match, the
                    // filters from all of them are added to the same query and combine as AND.
                    // Every expression in such a search needs a non-null Value, because the Field
                    // predicates below call ToString on each one.
                    foreach (EntitySearch Search in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntrada"))
                    {
                        // Each loop picks the Field entries that name one property and reads the
                        // Operator and Value entries placed right after them. A Field whose text
                        // is exactly "false" also enters this loop, and its following pair is
                        // applied to CheckDetalhe. A Field holding the Boolean false converts to
                        // "False", which does not match.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CheckDetalhe" || e.Value.ToString() == "false")))
                        {
                            // IndexOf gives the position of the first element equal to Expression,
                            // and the Operator and Value lookups are measured from that position.
                            Index = Search.Expressions.IndexOf(Expression);
                            // Checks that both partners exist before indexing. With 5 expressions,
                            // a Field at index 2 passes (4 < 5), while a Field at index 3 fails (5
                            // < 5) and is skipped without error.
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                // The names must appear in exactly the order Field, Operator,
                                // Value with nothing between them. A triple in any other order
                                // adds no filter.
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    // The operator is compared as text, so it has to match a case
                                    // label character for character, such as "==" or "!=".
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									// Values that the IsNullOrEmpty extension reports as empty are
									// skipped. The continue moves on to the next matching Field of
									// this same property and leaves the query as it was.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    // For the Boolean property only equality and inequality are
                                    // handled. Any other operator text, Like included, falls
                                    // through the switch and adds nothing.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // This cast is an unboxing, so Value must hold a boxed
                                            // bool; the string "true" would throw
                                            // InvalidCastException here. The copy into a new local
                                            // matters: the lambda captures that local. If it
                                            // captured the shared Value variable instead, this
                                            // deferred filter would see whatever Value holds when
                                            // the query finally runs.
                                            var tmpCheckDetalhe1 = (Boolean)Value;
                                            // Where returns a new query rather than changing the
                                            // old one. Assigning the result back to the ref
                                            // parameter is what makes the condition reach the
                                            // caller.
                                            query = query.Where(r => r.CheckDetalhe == tmpCheckDetalhe1);
                                            break;
                                        case "!=":
                                            // A separate local per case gives each lambda its own
                                            // captured copy. Two CheckDetalhe conditions in one
                                            // search therefore keep their own values.
                                            var tmpCheckDetalhe2 = (Boolean)Value;
                                            query = query.Where(r => r.CheckDetalhe != tmpCheckDetalhe2);
                                            break;
                                    }
                                }
                            }
                        }
                        // A Field whose text is two single quotes ('') also enters this loop. The
                        // same marker opens the CodSku, DescSku, EntradaSaida, Erro and
                        // VersaoNFeImportacaoNfRelacionada loops too, so such a triple is applied
                        // once to each of those six string properties.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CnpjFilial" || e.Value.ToString() == "''")))
                        {
                            // Index is recomputed for every matched Field, so a search may hold
                            // several CnpjFilial triples. Each one adds its own clause.
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;
									
									// This check runs before the Like rewrite, so a Like with an
									// empty pattern is dropped instead of turning into a
									// StartsWith on an empty string.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    // Like is rewritten into one of the three string methods the
                                    // switch understands, based on where % appears. "%123%"
                                    // becomes Contains "123", "%123" becomes EndsWith "123", and
                                    // "123%" becomes StartsWith "123".
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        // Contains is chosen only when both the Right(1) and
                                        // Left(1) helper results equal "%". Otherwise only the
                                        // Left result decides between EndsWith and StartsWith.
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            // Replace removes every %, not only the outer ones, so
                                            // "%12%34%" becomes Contains "1234".
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            // This branch is reached only when the value starts
                                            // with % but does not end with it. "%0001" becomes
                                            // EndsWith "0001".
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            // The else branch also takes values with no % at all,
                                            // so Like "123" acts as StartsWith "123". A value with
                                            // % only in the middle, such as "12%34", becomes
                                            // StartsWith "1234".
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        // Value now holds the plain string and Operator the method
                                        // name, so the switch below handles Like through its
                                        // Contains, StartsWith and EndsWith cases.
                                        Value = tmpValue;
                                    }

                                    // For string properties the accepted operators are ==, !=,
                                    // Contains, StartsWith and EndsWith, with Like reaching them
                                    // through the rewrite above. Ordering operators such as < fall
                                    // through and add nothing.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // (String)Value is a reference cast, so Value must
                                            // already be a string. A boxed number would throw
                                            // InvalidCastException.
                                            var tmpCnpjFilial1 = (String)Value;
                                            query = query.Where(r => r.CnpjFilial == tmpCnpjFilial1);
                                            break;
                                        case "!=":
                                            var tmpCnpjFilial2 = (String)Value;
                                            query = query.Where(r => r.CnpjFilial != tmpCnpjFilial2);
                                            break;
                                        // Contains, StartsWith and EndsWith may also be sent
                                        // directly as operator text, skipping the % handling. Any
                                        // % kept in such a value is passed on unchanged.
                                        case "Contains":
                                            var tmpCnpjFilial7 = (String)Value;
                                            // These string methods are written inside an
                                            // expression tree. How they are evaluated, case
                                            // sensitivity included, depends on the provider that
                                            // runs the query.
                                            query = query.Where(r => r.CnpjFilial.Contains(tmpCnpjFilial7));
                                            break;
                                        case "StartsWith":
                                            var tmpCnpjFilial8 = (String)Value;
                                            query = query.Where(r => r.CnpjFilial.StartsWith(tmpCnpjFilial8));
                                            break;
                                        case "EndsWith":
                                            var tmpCnpjFilial9 = (String)Value;
                                            query = query.Where(r => r.CnpjFilial.EndsWith(tmpCnpjFilial9));
                                            break;
                                    }
                                }
                            }
                        }
                        // The CodSku loop follows the same Field, Operator, Value layout and also
                        // opens for a Field whose text is ''.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            // As in the other loops, Index must leave room for two more entries. A
                            // CodSku Field that is last, or second to last, is ignored.
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;
									
									// An empty CodSku value adds no filter, so an empty search box
									// does not turn into a match on blank codes.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    // With Operator "Like" and Value "ABC%", the steps below end
                                    // with Operator "StartsWith" and Value "ABC".
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        // Value "%ABC%" takes this branch and becomes Contains
                                        // "ABC". A lone "%" also passes both checks and becomes
                                        // Contains on an empty string.
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        // The stripped pattern replaces Value before the switch,
                                        // so the cast below always receives a string on the Like
                                        // path.
                                        Value = tmpValue;
                                    }

                                    switch (Operator)
                                    {
                                        case "==":
                                            // The case's own local keeps the CodSku value that was
                                            // read for this triple, even after Value is reused by
                                            // later loops.
                                            var tmpCodSku1 = (String)Value;
                                            query = query.Where(r => r.CodSku == tmpCodSku1);
                                            break;
                                        case "!=":
                                            var tmpCodSku2 = (String)Value;
                                            query = query.Where(r => r.CodSku != tmpCodSku2);
                                            break;
                                        case "Contains":
                                            var tmpCodSku7 = (String)Value;
                                            // Contains from a rewritten Like keeps rows whose
                                            // CodSku holds the pattern anywhere.
                                            query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                            break;
                                        case "StartsWith":
                                            var tmpCodSku8 = (String)Value;
                                            query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                            break;
                                        case "EndsWith":
                                            var tmpCodSku9 = (String)Value;
                                            query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                            break;
                                    }
                                }
                            }
                        }
                        // DataLimite also opens for a Field whose text is "null". For this date
                        // only == and != are handled, so a range such as a Value with ">=" adds
                        // nothing.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataLimite" || e.Value.ToString() == "null")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									// The skip test uses the same IsNullOrEmpty extension as the
									// other loops.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    // No Like rewrite exists for the date property, so a Like
                                    // operator falls through this switch.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to DateTime? accepts a boxed DateTime or
                                            // null. Value must arrive as a date object; date text
                                            // would throw InvalidCastException.
                                            var tmpDataLimite1 = (DateTime?)Value;
                                            // The comparison is between nullable dates, so the
                                            // captured local keeps the nullable type that
                                            // DataLimite uses.
                                            query = query.Where(r => r.DataLimite == tmpDataLimite1);
                                            break;
                                        case "!=":
                                            var tmpDataLimite2 = (DateTime?)Value;
                                            query = query.Where(r => r.DataLimite != tmpDataLimite2);
                                            break;
                                    }
                                }
                            }
                        }
                        // DescSku uses the same string rules as the fields above: it also opens
                        // for Field '', accepts ==, != and the three string methods, and rewrites
                        // Like.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    // Value is read without conversion, so its type comes from
                                    // whoever built the expression list.
                                    Value = Search.Expressions[Index + 2].Value;
									
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    // Like "%cabo" on DescSku becomes EndsWith "cabo" through the
                                    // branch below.
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        // After this assignment Operator is never "Like" when the
                                        // switch runs, so no case is needed for it.
                                        Value = tmpValue;
                                    }

                                    switch (Operator)
                                    {
                                        case "==":
                                            var tmpDescSku1 = (String)Value;
                                            // Equality on DescSku compares the whole text, with no
                                            // wildcard handling.
                                            query = query.Where(r => r.DescSku == tmpDescSku1);
                                            break;
                                        case "!=":
                                            var tmpDescSku2 = (String)Value;
                                            query = query.Where(r => r.DescSku != tmpDescSku2);
                                            break;
                                        case "Contains":
                                            var tmpDescSku7 = (String)Value;
                                            // Each string case appends one Where call, so two
                                            // DescSku triples produce two clauses that both must
                                            // hold.
                                            query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                            break;
                                        case "StartsWith":
                                            var tmpDescSku8 = (String)Value;
                                            query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                            break;
                                        case "EndsWith":
                                            var tmpDescSku9 = (String)Value;
                                            query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                            break;
                                    }
                                }
                            }
                        }
                        // DiasPendentes also opens for a Field whose text is "-1". It is the first
                        // property here that accepts the ordering operators <, <=, > and >=.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DiasPendentes" || e.Value.ToString() == "-1")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									// The empty check runs before the switch, so an ordering
									// operator with no value adds no filter.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    // Integer properties accept six comparison operators. With
                                    // Operator ">=" and Value 30, only rows whose DiasPendentes is
                                    // 30 or more remain.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to Int32? needs a boxed int or null. A
                                            // boxed long such as 30L, or the string "30", throws
                                            // InvalidCastException.
                                            var tmpDiasPendentes1 = (Int32?)Value;
                                            query = query.Where(r => r.DiasPendentes == tmpDiasPendentes1);
                                            break;
                                        case "!=":
                                            var tmpDiasPendentes2 = (Int32?)Value;
                                            query = query.Where(r => r.DiasPendentes != tmpDiasPendentes2);
                                            break;
                                        case "<":
                                            var tmpDiasPendentes3 = (Int32?)Value;
                                            // Two triples can form a range. "<" with 60 followed
                                            // by ">" with 10 adds two Where clauses that keep
                                            // values from 11 to 59.
                                            query = query.Where(r => r.DiasPendentes < tmpDiasPendentes3);
                                            break;
                                        case "<=":
                                            var tmpDiasPendentes4 = (Int32?)Value;
                                            query = query.Where(r => r.DiasPendentes <= tmpDiasPendentes4);
                                            break;
                                        case ">":
                                            var tmpDiasPendentes5 = (Int32?)Value;
                                            query = query.Where(r => r.DiasPendentes > tmpDiasPendentes5);
                                            break;
                                        case ">=":
                                            var tmpDiasPendentes6 = (Int32?)Value;
                                            query = query.Where(r => r.DiasPendentes >= tmpDiasPendentes6);
                                            break;
                                    }
                                }
                            }
                        }
                        // EntradaSaida follows the string pattern and also opens for Field ''.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "EntradaSaida" || e.Value.ToString() == "''")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    // A Like value on EntradaSaida is rewritten exactly as in the
                                    // other string loops before the switch.
                                    Value = Search.Expressions[Index + 2].Value;
									
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        // Value "%S%" becomes Contains "S", while "S%" falls to
                                        // the StartsWith branch.
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        Value = tmpValue;
                                    }

                                    switch (Operator)
                                    {
                                        case "==":
                                            // A cast to String on a value that is not a string
                                            // throws here, before the clause is added.
                                            var tmpEntradaSaida1 = (String)Value;
                                            query = query.Where(r => r.EntradaSaida == tmpEntradaSaida1);
                                            break;
                                        case "!=":
                                            var tmpEntradaSaida2 = (String)Value;
                                            query = query.Where(r => r.EntradaSaida != tmpEntradaSaida2);
                                            break;
                                        case "Contains":
                                            var tmpEntradaSaida7 = (String)Value;
                                            query = query.Where(r => r.EntradaSaida.Contains(tmpEntradaSaida7));
                                            break;
                                        case "StartsWith":
                                            var tmpEntradaSaida8 = (String)Value;
                                            query = query.Where(r => r.EntradaSaida.StartsWith(tmpEntradaSaida8));
                                            break;
                                        case "EndsWith":
                                            var tmpEntradaSaida9 = (String)Value;
                                            query = query.Where(r => r.EntradaSaida.EndsWith(tmpEntradaSaida9));
                                            break;
                                    }
                                }
                            }
                        }
                        // The Erro loop uses the same string rules as the other text fields and
                        // also opens for Field ''.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Erro" || e.Value.ToString() == "''")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;
									
									// An empty Erro value is skipped instead of being used to
									// match blank error text.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        // Only a pattern with % at both ends reaches Contains;
                                        // "%timeout" would become EndsWith "timeout".
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        Value = tmpValue;
                                    }

                                    switch (Operator)
                                    {
                                        case "==":
                                            var tmpErro1 = (String)Value;
                                            query = query.Where(r => r.Erro == tmpErro1);
                                            break;
                                        case "!=":
                                            var tmpErro2 = (String)Value;
                                            query = query.Where(r => r.Erro != tmpErro2);
                                            break;
                                        case "Contains":
                                            var tmpErro7 = (String)Value;
                                            // With Contains on Erro, rows whose Erro text includes
                                            // the pattern anywhere remain.
                                            query = query.Where(r => r.Erro.Contains(tmpErro7));
                                            break;
                                        case "StartsWith":
                                            var tmpErro8 = (String)Value;
                                            query = query.Where(r => r.Erro.StartsWith(tmpErro8));
                                            break;
                                        case "EndsWith":
                                            var tmpErro9 = (String)Value;
                                            query = query.Where(r => r.Erro.EndsWith(tmpErro9));
                                            break;
                                    }
                                }
                            }
                        }
                        // ExIdSku also opens for a Field whose text is "0". The same "0" marker
                        // opens ten loops in all: ExIdSku, IdNotaFiscal, QtdeDevolvida,
                        // QtdeDevolvidaSimbolica, QtdeRetornarDetalhe, QtdeVendida,
                        // SaldoARetornarFisico, SaldoARetornarFisicoComErro,
                        // SaldoDevolucaoSimbolica and SaldoDevolucaoSimbolicaComErro. Those loops
                        // cast the same Value to Int32?, Int64 or Decimal.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ExIdSku" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    // Like and the string method names have no case here, so they
                                    // add nothing for this integer property.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // As with DiasPendentes, Value must be a boxed int or
                                            // null for this unboxing to succeed.
                                            var tmpExIdSku1 = (Int32?)Value;
                                            query = query.Where(r => r.ExIdSku == tmpExIdSku1);
                                            break;
                                        case "!=":
                                            var tmpExIdSku2 = (Int32?)Value;
                                            query = query.Where(r => r.ExIdSku != tmpExIdSku2);
                                            break;
                                        case "<":
                                            var tmpExIdSku3 = (Int32?)Value;
                                            // "<" with Value 100 keeps rows whose ExIdSku is below
                                            // 100.
                                            query = query.Where(r => r.ExIdSku < tmpExIdSku3);
                                            break;
                                        case "<=":
                                            var tmpExIdSku4 = (Int32?)Value;
                                            query = query.Where(r => r.ExIdSku <= tmpExIdSku4);
                                            break;
                                        case ">":
                                            var tmpExIdSku5 = (Int32?)Value;
                                            query = query.Where(r => r.ExIdSku > tmpExIdSku5);
                                            break;
                                        case ">=":
                                            var tmpExIdSku6 = (Int32?)Value;
                                            query = query.Where(r => r.ExIdSku >= tmpExIdSku6);
                                            break;
                                    }
                                }
                            }
                        }
                        // IdNotaFiscal also opens for Field "0". Only == and != are handled, so
                        // ranges on this property add no clause.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdNotaFiscal" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to Int64 needs a boxed long. A boxed int
                                            // such as 5 throws InvalidCastException even though
                                            // the number would fit.
                                            var tmpIdNotaFiscal1 = (Int64)Value;
                                            // Equality on IdNotaFiscal with Value 1234L keeps only
                                            // the items whose IdNotaFiscal is 1234.
                                            query = query.Where(r => r.IdNotaFiscal == tmpIdNotaFiscal1);
                                            break;
                                        case "!=":
                                            var tmpIdNotaFiscal2 = (Int64)Value;
                                            query = query.Where(r => r.IdNotaFiscal != tmpIdNotaFiscal2);
                                            break;
                                    }
                                }
                            }
                        }
                        // QtdeDevolvida also opens for Field "0" and accepts all six comparison
                        // operators.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvida" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    // The quantity properties from here on use Decimal casts, so
                                    // their value rules differ from the integer loops above.
                                    switch (Operator)
                                    {
                                        case "==":
                                            // Unboxing to Decimal needs a boxed decimal. A boxed
                                            // double 2.5 or a boxed int 2 throws
                                            // InvalidCastException.
                                            var tmpQtdeDevolvida1 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvida == tmpQtdeDevolvida1);
                                            break;
                                        case "!=":
                                            var tmpQtdeDevolvida2 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvida != tmpQtdeDevolvida2);
                                            break;
                                        case "<":
                                            var tmpQtdeDevolvida3 = (Decimal)Value;
                                            // "<" with 2.5m keeps rows whose QtdeDevolvida is
                                            // below 2.5.
                                            query = query.Where(r => r.QtdeDevolvida < tmpQtdeDevolvida3);
                                            break;
                                        case "<=":
                                            var tmpQtdeDevolvida4 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvida <= tmpQtdeDevolvida4);
                                            break;
                                        case ">":
                                            var tmpQtdeDevolvida5 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvida > tmpQtdeDevolvida5);
                                            break;
                                        case ">=":
                                            var tmpQtdeDevolvida6 = (Decimal)Value;
                                            // ">=" with 0m keeps every row whose QtdeDevolvida is
                                            // zero or more.
                                            query = query.Where(r => r.QtdeDevolvida >= tmpQtdeDevolvida6);
                                            break;
                                    }
                                }
                            }
                        }
                        // QtdeDevolvidaSimbolica follows the same decimal pattern and also opens
                        // for Field "0".
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeDevolvidaSimbolica" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // The Decimal unboxing rule here matches the
                                            // QtdeDevolvida loop: Value must be a boxed decimal.
                                            var tmpQtdeDevolvidaSimbolica1 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica == tmpQtdeDevolvidaSimbolica1);
                                            break;
                                        case "!=":
                                            var tmpQtdeDevolvidaSimbolica2 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica != tmpQtdeDevolvidaSimbolica2);
                                            break;
                                        case "<":
                                            var tmpQtdeDevolvidaSimbolica3 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica < tmpQtdeDevolvidaSimbolica3);
                                            break;
                                        case "<=":
                                            var tmpQtdeDevolvidaSimbolica4 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica <= tmpQtdeDevolvidaSimbolica4);
                                            break;
                                        case ">":
                                            var tmpQtdeDevolvidaSimbolica5 = (Decimal)Value;
                                            // ">" with 0m keeps only rows with a positive
                                            // QtdeDevolvidaSimbolica.
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica > tmpQtdeDevolvidaSimbolica5);
                                            break;
                                        case ">=":
                                            var tmpQtdeDevolvidaSimbolica6 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeDevolvidaSimbolica >= tmpQtdeDevolvidaSimbolica6);
                                            break;
                                    }
                                }
                            }
                        }
                        // QtdeRetornarDetalhe is compared as Int32?, unlike the neighbouring
                        // quantity properties, which use Decimal.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeRetornarDetalhe" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // A boxed decimal Value throws InvalidCastException
                                            // here, because this property takes a boxed int or
                                            // null.
                                            var tmpQtdeRetornarDetalhe1 = (Int32?)Value;
                                            query = query.Where(r => r.QtdeRetornarDetalhe == tmpQtdeRetornarDetalhe1);
                                            break;
                                        case "!=":
                                            var tmpQtdeRetornarDetalhe2 = (Int32?)Value;
                                            query = query.Where(r => r.QtdeRetornarDetalhe != tmpQtdeRetornarDetalhe2);
                                            break;
                                        case "<":
                                            var tmpQtdeRetornarDetalhe3 = (Int32?)Value;
                                            query = query.Where(r => r.QtdeRetornarDetalhe < tmpQtdeRetornarDetalhe3);
                                            break;
                                        case "<=":
                                            var tmpQtdeRetornarDetalhe4 = (Int32?)Value;
                                            query = query.Where(r => r.QtdeRetornarDetalhe <= tmpQtdeRetornarDetalhe4);
                                            break;
                                        case ">":
                                            var tmpQtdeRetornarDetalhe5 = (Int32?)Value;
                                            query = query.Where(r => r.QtdeRetornarDetalhe > tmpQtdeRetornarDetalhe5);
                                            break;
                                        case ">=":
                                            var tmpQtdeRetornarDetalhe6 = (Int32?)Value;
                                            // ">=" with 1 keeps rows that still have at least one
                                            // unit in QtdeRetornarDetalhe.
                                            query = query.Where(r => r.QtdeRetornarDetalhe >= tmpQtdeRetornarDetalhe6);
                                            break;
                                    }
                                }
                            }
                        }
                        // QtdeVendida also opens for Field "0" and uses Decimal comparisons with
                        // all six operators.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeVendida" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // Value must be a boxed decimal; a string "3" is not
                                            // converted and throws InvalidCastException.
                                            var tmpQtdeVendida1 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeVendida == tmpQtdeVendida1);
                                            break;
                                        case "!=":
                                            var tmpQtdeVendida2 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeVendida != tmpQtdeVendida2);
                                            break;
                                        case "<":
                                            var tmpQtdeVendida3 = (Decimal)Value;
                                            // Operators "<" with 10m and ">=" with 5m in two
                                            // triples keep values from 5 up to, but not including,
                                            // 10.
                                            query = query.Where(r => r.QtdeVendida < tmpQtdeVendida3);
                                            break;
                                        case "<=":
                                            var tmpQtdeVendida4 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeVendida <= tmpQtdeVendida4);
                                            break;
                                        case ">":
                                            var tmpQtdeVendida5 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeVendida > tmpQtdeVendida5);
                                            break;
                                        case ">=":
                                            var tmpQtdeVendida6 = (Decimal)Value;
                                            query = query.Where(r => r.QtdeVendida >= tmpQtdeVendida6);
                                            break;
                                    }
                                }
                            }
                        }
                        // SaldoARetornarFisico follows the decimal pattern and also opens for
                        // Field "0".
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoARetornarFisico" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // Equality with 0m keeps rows whose
                                            // SaldoARetornarFisico is exactly zero.
                                            var tmpSaldoARetornarFisico1 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico == tmpSaldoARetornarFisico1);
                                            break;
                                        case "!=":
                                            var tmpSaldoARetornarFisico2 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico != tmpSaldoARetornarFisico2);
                                            break;
                                        case "<":
                                            var tmpSaldoARetornarFisico3 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico < tmpSaldoARetornarFisico3);
                                            break;
                                        case "<=":
                                            var tmpSaldoARetornarFisico4 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico <= tmpSaldoARetornarFisico4);
                                            break;
                                        case ">":
                                            var tmpSaldoARetornarFisico5 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico > tmpSaldoARetornarFisico5);
                                            // ">" with 0m keeps rows that still show a positive
                                            // SaldoARetornarFisico.
                                            break;
                                        case ">=":
                                            var tmpSaldoARetornarFisico6 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisico >= tmpSaldoARetornarFisico6);
                                            break;
                                    }
                                }
                            }
                        }
                        // SaldoARetornarFisicoComErro is filtered separately from
                        // SaldoARetornarFisico, so a condition on one never touches the other.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoARetornarFisicoComErro" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // The same Decimal unboxing rule applies: Value must
                                            // be a boxed decimal.
                                            var tmpSaldoARetornarFisicoComErro1 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro == tmpSaldoARetornarFisicoComErro1);
                                            break;
                                        case "!=":
                                            var tmpSaldoARetornarFisicoComErro2 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro != tmpSaldoARetornarFisicoComErro2);
                                            break;
                                        case "<":
                                            var tmpSaldoARetornarFisicoComErro3 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro < tmpSaldoARetornarFisicoComErro3);
                                            break;
                                        case "<=":
                                            var tmpSaldoARetornarFisicoComErro4 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro <= tmpSaldoARetornarFisicoComErro4);
                                            break;
                                        case ">":
                                            var tmpSaldoARetornarFisicoComErro5 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro > tmpSaldoARetornarFisicoComErro5);
                                            break;
                                        case ">=":
                                            var tmpSaldoARetornarFisicoComErro6 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoARetornarFisicoComErro >= tmpSaldoARetornarFisicoComErro6);
                                            break;
                                    }
                                }
                            }
                        }
                        // SaldoDevolucaoSimbolica also opens for Field "0" and accepts the six
                        // comparison operators.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoDevolucaoSimbolica" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // A boxed decimal is required here, as in the other
                                            // decimal loops.
                                            var tmpSaldoDevolucaoSimbolica1 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica == tmpSaldoDevolucaoSimbolica1);
                                            break;
                                        case "!=":
                                            var tmpSaldoDevolucaoSimbolica2 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica != tmpSaldoDevolucaoSimbolica2);
                                            break;
                                        case "<":
                                            var tmpSaldoDevolucaoSimbolica3 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica < tmpSaldoDevolucaoSimbolica3);
                                            break;
                                        case "<=":
                                            var tmpSaldoDevolucaoSimbolica4 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica <= tmpSaldoDevolucaoSimbolica4);
                                            break;
                                        case ">":
                                            var tmpSaldoDevolucaoSimbolica5 = (Decimal)Value;
                                            // ">" with 0m keeps rows with a positive
                                            // SaldoDevolucaoSimbolica.
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica > tmpSaldoDevolucaoSimbolica5);
                                            break;
                                        case ">=":
                                            var tmpSaldoDevolucaoSimbolica6 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolica >= tmpSaldoDevolucaoSimbolica6);
                                            break;
                                    }
                                }
                            }
                        }
                        // SaldoDevolucaoSimbolicaComErro is the last of the ten properties that
                        // open for Field "0".
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "SaldoDevolucaoSimbolicaComErro" || e.Value.ToString() == "0")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;

									if (Value.IsNullOrEmpty())
									{
										continue;
									}

                                    switch (Operator)
                                    {
                                        case "==":
                                            // The Decimal unboxing throws InvalidCastException for
                                            // any other boxed type.
                                            var tmpSaldoDevolucaoSimbolicaComErro1 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro == tmpSaldoDevolucaoSimbolicaComErro1);
                                            break;
                                        case "!=":
                                            var tmpSaldoDevolucaoSimbolicaComErro2 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro != tmpSaldoDevolucaoSimbolicaComErro2);
                                            break;
                                        case "<":
                                            var tmpSaldoDevolucaoSimbolicaComErro3 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro < tmpSaldoDevolucaoSimbolicaComErro3);
                                            break;
                                        case "<=":
                                            var tmpSaldoDevolucaoSimbolicaComErro4 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro <= tmpSaldoDevolucaoSimbolicaComErro4);
                                            break;
                                        case ">":
                                            var tmpSaldoDevolucaoSimbolicaComErro5 = (Decimal)Value;
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro > tmpSaldoDevolucaoSimbolicaComErro5);
                                            break;
                                        case ">=":
                                            var tmpSaldoDevolucaoSimbolicaComErro6 = (Decimal)Value;
                                            // ">=" with 1.5m keeps rows whose
                                            // SaldoDevolucaoSimbolicaComErro is 1.5 or more.
                                            query = query.Where(r => r.SaldoDevolucaoSimbolicaComErro >= tmpSaldoDevolucaoSimbolicaComErro6);
                                            break;
                                    }
                                }
                            }
                        }
                        // VersaoNFeImportacaoNfRelacionada is the last property handled. It
                        // follows the string pattern and also opens for Field ''.
                        foreach (EntitySearchExpression Expression in Search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "VersaoNFeImportacaoNfRelacionada" || e.Value.ToString() == "''")))
                        {
                            Index = Search.Expressions.IndexOf(Expression);
                            if (Index + 2 < Search.Expressions.Count)
                            {
                                if (Search.Expressions[Index + 1].Name == "Operator" && Search.Expressions[Index + 2].Name == "Value")
                                {
                                    Operator = Search.Expressions[Index + 1].Value.ToString();
                                    Value = Search.Expressions[Index + 2].Value;
									
									// An empty value is skipped here as well, so no clause is
									// added for a blank version text.
									if (Value.IsNullOrEmpty())
									{
										continue;
									}
                                    
                                    // Like "4%" becomes StartsWith "4" through the else branch
                                    // below.
                                    if (Operator == "Like")
                                    {
                                        string tmpValue = Value.ToString();
                                        if (tmpValue.Right(1) == "%" && tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            // A pattern with % at both ends, such as "%4.0%",
                                            // becomes Contains "4.0".
                                            Operator = "Contains";
                                        }
                                        else if (tmpValue.Left(1) == "%")
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "EndsWith";
                                        }
                                        else
                                        {
                                            tmpValue = tmpValue.Replace("%", "");
                                            Operator = "StartsWith";
                                        }
			
                                        // Value becomes the stripped text before the switch, as in
                                        // the other string loops.
                                        Value = tmpValue;
                                    }

                                    switch (Operator)
                                    {
                                        case "==":
                                            var tmpVersaoNFeImportacaoNfRelacionada1 = (String)Value;
                                            // Exact equality compares the whole version text.
                                            query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada == tmpVersaoNFeImportacaoNfRelacionada1);
                                            break;
                                        case "!=":
                                            var tmpVersaoNFeImportacaoNfRelacionada2 = (String)Value;
                                            query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada != tmpVersaoNFeImportacaoNfRelacionada2);
                                            break;
                                        case "Contains":
                                            var tmpVersaoNFeImportacaoNfRelacionada7 = (String)Value;
                                            query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.Contains(tmpVersaoNFeImportacaoNfRelacionada7));
                                            break;
                                        case "StartsWith":
                                            var tmpVersaoNFeImportacaoNfRelacionada8 = (String)Value;
                                            query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.StartsWith(tmpVersaoNFeImportacaoNfRelacionada8));
                                            break;
                                        case "EndsWith":
                                            var tmpVersaoNFeImportacaoNfRelacionada9 = (String)Value;
                                            // EndsWith is the last case of the last loop. Once
                                            // every matching search is processed, query holds all
                                            // the added clauses for the caller to run.
                                            query = query.Where(r => r.VersaoNFeImportacaoNfRelacionada.EndsWith(tmpVersaoNFeImportacaoNfRelacionada9));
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
    #endregion
}

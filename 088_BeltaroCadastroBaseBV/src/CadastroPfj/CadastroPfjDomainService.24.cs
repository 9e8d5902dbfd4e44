/*
 * Narrows a TbcFilial query using search criteria sent by the client for the CadastroPfj domain
 * service. The criteria arrive as EntitySearch entries whose Expressions list is flat: each
 * condition is a Field entry followed by an Operator entry and then a Value entry.
 * SetTbcFilialBusinessFilter scans that list once for each supported TbcFilial property, reads
 * each well-formed triple, converts the value to the property's type and appends a matching Where
 * clause. Every clause is chained onto the same query passed by reference, so all recognised
 * conditions combine with AND and nothing runs here; the caller executes the narrowed query later.
 * A condition adds no clause if its layout breaks the triple pattern, if its operator does not
 * suit the property's type, or if its value is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    // Uma implementação do DomínioService contendo operações CRUD com o banco de dados para as entidades da classe Cadastro Pessoa Física/Jurídica
    [EnableClientAccess]
    [ 
        DomainIdentifier(
            "ProcessorOverviewCadastroPfjDomainService", 
            CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Applies each recognised TbcFilial condition from entitySearchList to query and returns
        /// the narrowed query through the ref parameter. Where returns a new IQueryable rather than
        /// changing the old one, so without ref the caller would keep the unfiltered query. Each
        /// supported property has its own loop and its own set of operators: integer properties
        /// take ==, !=, &lt;, &lt;=, &gt; and &gt;=; string properties take ==, != and Like
        /// (rewritten into Contains, StartsWith or EndsWith); boolean properties take only == and
        /// !=. [Ignore] keeps RIA Services from exposing this helper as a domain operation.
        /// </summary>
        [Ignore]
        private void SetTbcFilialBusinessFilter(ref IQueryable<TbcFilial> query, List<EntitySearch> entitySearchList)
        {
            // With an empty list the method leaves query untouched. The list itself must not be
            // null, because .Count is read before any other check.
            if (entitySearchList.Count > 0)
            {
               // Only searches addressed to TbcFilial are considered; entries for other entity
               // names add nothing here. If several TbcFilial searches are present, the conditions
               // from all of them are applied to the same query, so they accumulate rather than
               // replace one another.
               foreach (var search in entitySearchList.Where(e => e.EntityName == "TbcFilial"))
               {
                   // Picks out Field entries that name BandeiraRede or that hold the text 0, which
                   // this loop accepts as a second match. Two integer loops further down also
                   // accept 0, so a Field entry holding 0 is processed once by each of them.
                   // Value.ToString() is called on every entry whose Name is Field, so those
                   // entries need a Value.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "BandeiraRede" || e.Value.ToString() == "0")))
                   {
                       // Finds the position of the Field entry in the flat list so that the
                       // Operator and Value after it can be read by position. Example: for [Field
                       // BandeiraRede, Operator >=, Value 10], index is 0, the operator is at 1
                       // and the value is at 2. IndexOf returns the first position that compares
                       // equal, and the triple starting there is the one read.
                       int index = search.Expressions.IndexOf(expression);
                       // Both following entries must exist. With Count 3 and the Field at 0, 0 + 2
                       // < 3 passes. With Count 2 the check fails and the entry is skipped, rather
                       // than the indexer throwing ArgumentOutOfRangeException.
                       if (index + 2 < search.Expressions.Count)
                       {
                           // Confirms the layout really is Field, Operator, Value. A Field
                           // followed by another Field, or by a Value with no Operator before it,
                           // adds no clause.
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               // The operator is read as text and matched by the case-sensitive
                               // switch below. Any spelling not listed there, such as Like or a
                               // lower-case variant, adds no clause for this property.
                               string op = search.Expressions[index + 1].Value.ToString();
                               // value stays typed as object here; each switch case casts it to
                               // the column's type.
                               var value = search.Expressions[index + 2].Value;

                               // A condition whose value IsNullOrEmpty reports as null or empty is
                               // dropped before any cast is attempted.
                               if (value.IsNullOrEmpty())
                               {
                                   // continue moves on to the next matching Field entry in this
                                   // loop; clauses already appended stay on the query.
                                   continue;
                               }

                               // Each case chains one more Where, so two conditions on the same
                               // property combine with AND. For example, >= 10 followed by < 20
                               // keeps only rows whose BandeiraRede is at least 10 and below 20.
                               switch (op)
                               {
                                    case "==":
                                        // The cast unboxes the object into the column's type, so
                                        // the stored Value must be a boxed int; a boxed long, or
                                        // the text 10, makes the cast throw InvalidCastException.
                                        // The local is declared inside this iteration, so each
                                        // Where captures its own typed value and later iterations
                                        // cannot change it.
                                        int? tmpBandeiraRede1 = (int?) value;
                                        // This only builds the expression; no rows are read until
                                        // the caller enumerates query.
                                        query = query.Where(r => r.BandeiraRede == (tmpBandeiraRede1));
                                        break;

                                    case "!=":
                                        int? tmpBandeiraRede2 = (int?) value;
                                        query = query.Where(r => r.BandeiraRede != (tmpBandeiraRede2));
                                        break;

                                    // The ordering operators exist only in the numeric loops; the
                                    // string and boolean loops below have no such cases.
                                    case "<":
                                        int? tmpBandeiraRede3 = (int?) value;
                                        query = query.Where(r => r.BandeiraRede < (tmpBandeiraRede3));
                                        break;

                                    case "<=":
                                        int? tmpBandeiraRede4 = (int?) value;
                                        query = query.Where(r => r.BandeiraRede <= (tmpBandeiraRede4));
                                        break;

                                    case ">":
                                        int? tmpBandeiraRede5 = (int?) value;
                                        query = query.Where(r => r.BandeiraRede > (tmpBandeiraRede5));
                                        break;

                                    case ">=":
                                        int? tmpBandeiraRede6 = (int?) value;
                                        query = query.Where(r => r.BandeiraRede >= (tmpBandeiraRede6));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // Handles CodBandeiraRede and also accepts a Field entry whose text is two
                   // single quotes. Each of the Cod and Desc string loops below accepts that same
                   // alternative, but the Logradouro loop does not, so such an entry is evaluated
                   // once per string loop that accepts it.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodBandeiraRede" || e.Value.ToString() == "''")))
                   {
                       // Same triple lookup as in the BandeiraRede loop: the Operator is at index
                       // + 1 and the Value at index + 2.
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               // A SQL-style Like value is rewritten into a string method before
                               // the switch, because the switch has no Like case of its own. The
                               // position of the % signs decides which method is used.
                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   // Right(1) and Left(1) give the last and first characters. A %
                                   // at both ends means a substring match, so %01% becomes
                                   // Contains with 01.
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       // Replace removes every %, not just the outer ones, so a
                                       // value such as %a%b% searches for ab.
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       // A leading % with no trailing one means a suffix match, so
                                       // %01 becomes EndsWith with 01.
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       // Everything else becomes a prefix match, including a value
                                       // with no % at all. Both 01% and plain 01 become StartsWith
                                       // with 01, and a%b becomes StartsWith with ab.
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   // value now holds the stripped text, which the string cases
                                   // below cast back from object.
                                   value = value2;
                               }
                               

                               // Operators other than these five, such as <, add no clause for a
                               // string property. After the rewrite above, Like never reaches this
                               // switch.
                               switch (op)
                               {
                                    case "==":
                                        // For == and != the Value must already be a string; a
                                        // boxed number would make this cast throw
                                        // InvalidCastException. After a Like rewrite the value is
                                        // always a string.
                                        string tmpCodBandeiraRede1 = (string) value;
                                        query = query.Where(r => r.CodBandeiraRede == (tmpCodBandeiraRede1));
                                        break;

                                    case "!=":
                                        string tmpCodBandeiraRede2 = (string) value;
                                        query = query.Where(r => r.CodBandeiraRede != (tmpCodBandeiraRede2));
                                        break;

                                    case "Contains":
                                        string tmpCodBandeiraRede7 = (string) value;
                                        // Contains, StartsWith and EndsWith become method calls on
                                        // the column inside the expression. How they match,
                                        // including case sensitivity, depends on the query
                                        // provider that finally runs the query.
                                        query = query.Where(r => r.CodBandeiraRede.Contains(tmpCodBandeiraRede7));
                                        break;

                                    case "StartsWith":
                                        string tmpCodBandeiraRede8 = (string) value;
                                        query = query.Where(r => r.CodBandeiraRede.StartsWith(tmpCodBandeiraRede8));
                                        break;

                                    case "EndsWith":
                                        string tmpCodBandeiraRede9 = (string) value;
                                        query = query.Where(r => r.CodBandeiraRede.EndsWith(tmpCodBandeiraRede9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // CodCanalVenda is handled the same way as CodBandeiraRede. Its second accepted
                   // field name is the text two single quotes, Like is rewritten according to
                   // where the % signs sit, and only ==, !=, Contains, StartsWith and EndsWith add
                   // clauses.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodCanalVenda" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               // An empty value ends this condition here, before the Like rewrite
                               // would strip % signs from it.
                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               // Example: Like with %10 becomes EndsWith with 10, so only rows
                               // whose CodCanalVenda ends in 10 are kept.
                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               // A Like whose value was 5% arrives here as StartsWith with 5.
                               switch (op)
                               {
                                    case "==":
                                        string tmpCodCanalVenda1 = (string) value;
                                        query = query.Where(r => r.CodCanalVenda == (tmpCodCanalVenda1));
                                        break;

                                    case "!=":
                                        string tmpCodCanalVenda2 = (string) value;
                                        query = query.Where(r => r.CodCanalVenda != (tmpCodCanalVenda2));
                                        break;

                                    case "Contains":
                                        string tmpCodCanalVenda7 = (string) value;
                                        query = query.Where(r => r.CodCanalVenda.Contains(tmpCodCanalVenda7));
                                        break;

                                    case "StartsWith":
                                        string tmpCodCanalVenda8 = (string) value;
                                        query = query.Where(r => r.CodCanalVenda.StartsWith(tmpCodCanalVenda8));
                                        break;

                                    case "EndsWith":
                                        string tmpCodCanalVenda9 = (string) value;
                                        query = query.Where(r => r.CodCanalVenda.EndsWith(tmpCodCanalVenda9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // The CodDeposito loop has the same structure as the other Cod string loops.
                   // Its conditions are ANDed with any clauses already appended for earlier
                   // properties.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodDeposito" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               // Example trace: for the value %A% both the first and last
                               // characters are %, so op becomes Contains and the value becomes A.
                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               // Ordering operators sent for CodDeposito add no clause, because
                               // only equality and the three text-match cases are listed.
                               switch (op)
                               {
                                    case "==":
                                        string tmpCodDeposito1 = (string) value;
                                        query = query.Where(r => r.CodDeposito == (tmpCodDeposito1));
                                        break;

                                    case "!=":
                                        string tmpCodDeposito2 = (string) value;
                                        query = query.Where(r => r.CodDeposito != (tmpCodDeposito2));
                                        break;

                                    case "Contains":
                                        string tmpCodDeposito7 = (string) value;
                                        query = query.Where(r => r.CodDeposito.Contains(tmpCodDeposito7));
                                        break;

                                    case "StartsWith":
                                        string tmpCodDeposito8 = (string) value;
                                        query = query.Where(r => r.CodDeposito.StartsWith(tmpCodDeposito8));
                                        break;

                                    case "EndsWith":
                                        string tmpCodDeposito9 = (string) value;
                                        query = query.Where(r => r.CodDeposito.EndsWith(tmpCodDeposito9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // The CodRegiaoComercial loop uses the same accepted field names and operator
                   // set as the other Cod string loops.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodRegiaoComercial" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   // A value like %X% becomes Contains with X, and X% or plain X
                                   // becomes StartsWith with X.
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               // Two triples for this property, such as StartsWith 1 and EndsWith
                               // 9, both apply, so only values that start with 1 and end with 9
                               // remain.
                               switch (op)
                               {
                                    case "==":
                                        string tmpCodRegiaoComercial1 = (string) value;
                                        query = query.Where(r => r.CodRegiaoComercial == (tmpCodRegiaoComercial1));
                                        break;

                                    case "!=":
                                        string tmpCodRegiaoComercial2 = (string) value;
                                        query = query.Where(r => r.CodRegiaoComercial != (tmpCodRegiaoComercial2));
                                        break;

                                    case "Contains":
                                        string tmpCodRegiaoComercial7 = (string) value;
                                        query = query.Where(r => r.CodRegiaoComercial.Contains(tmpCodRegiaoComercial7));
                                        break;

                                    case "StartsWith":
                                        string tmpCodRegiaoComercial8 = (string) value;
                                        query = query.Where(r => r.CodRegiaoComercial.StartsWith(tmpCodRegiaoComercial8));
                                        break;

                                    case "EndsWith":
                                        string tmpCodRegiaoComercial9 = (string) value;
                                        query = query.Where(r => r.CodRegiaoComercial.EndsWith(tmpCodRegiaoComercial9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // CtrlStkLocalizacao is a boolean property. The loop also matches a Field entry
                   // whose text is false, a second name shared by all the boolean loops below.
                   // Only == and != are handled, so <, Like and the other operators add no clause.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CtrlStkLocalizacao" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               // Boolean fields have no Like rewrite; the value goes straight to
                               // the switch.
                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               

                               switch (op)
                               {
                                    case "==":
                                        // Unboxing to bool requires a boxed bool. The text true or
                                        // a boxed int 1 would throw InvalidCastException.
                                        bool tmpCtrlStkLocalizacao1 = (bool) value;
                                        query = query.Where(r => r.CtrlStkLocalizacao == (tmpCtrlStkLocalizacao1));
                                        break;

                                    case "!=":
                                        bool tmpCtrlStkLocalizacao2 = (bool) value;
                                        query = query.Where(r => r.CtrlStkLocalizacao != (tmpCtrlStkLocalizacao2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // CtrlStkLote follows the same boolean pattern as CtrlStkLocalizacao and has
                   // the same alternative name false. A Field entry holding false is therefore
                   // evaluated by this loop, by the previous one and by each later boolean loop.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CtrlStkLote" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               

                               switch (op)
                               {
                                    case "==":
                                        // Example: == with true keeps only rows whose CtrlStkLote
                                        // is true, while != with true keeps rows where it is
                                        // false.
                                        bool tmpCtrlStkLote1 = (bool) value;
                                        query = query.Where(r => r.CtrlStkLote == (tmpCtrlStkLote1));
                                        break;

                                    case "!=":
                                        bool tmpCtrlStkLote2 = (bool) value;
                                        query = query.Where(r => r.CtrlStkLote != (tmpCtrlStkLote2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // DescBandeiraRede is a string property handled with the Like rewrite and the
                   // five string operators. It shares the two-single-quotes alternative name with
                   // the Cod loops above.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescBandeiraRede" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   // Example: Like with Abc% has % only as its last character, so
                                   // it falls through to StartsWith with Abc.
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               switch (op)
                               {
                                    case "==":
                                        string tmpDescBandeiraRede1 = (string) value;
                                        query = query.Where(r => r.DescBandeiraRede == (tmpDescBandeiraRede1));
                                        break;

                                    case "!=":
                                        string tmpDescBandeiraRede2 = (string) value;
                                        query = query.Where(r => r.DescBandeiraRede != (tmpDescBandeiraRede2));
                                        break;

                                    case "Contains":
                                        string tmpDescBandeiraRede7 = (string) value;
                                        // The Contains value is passed as it stands. Any % that
                                        // sat in the middle was already removed, so no wildcard
                                        // survives into the match.
                                        query = query.Where(r => r.DescBandeiraRede.Contains(tmpDescBandeiraRede7));
                                        break;

                                    case "StartsWith":
                                        string tmpDescBandeiraRede8 = (string) value;
                                        query = query.Where(r => r.DescBandeiraRede.StartsWith(tmpDescBandeiraRede8));
                                        break;

                                    case "EndsWith":
                                        string tmpDescBandeiraRede9 = (string) value;
                                        query = query.Where(r => r.DescBandeiraRede.EndsWith(tmpDescBandeiraRede9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // DescCanalVenda follows the same rules as DescBandeiraRede. Stacking two
                   // conditions, such as StartsWith A and EndsWith Z, keeps only values that
                   // satisfy both.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCanalVenda" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       // A value with % only in the middle, such as A%Z, ends here
                                       // as StartsWith with AZ.
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               switch (op)
                               {
                                    case "==":
                                        string tmpDescCanalVenda1 = (string) value;
                                        query = query.Where(r => r.DescCanalVenda == (tmpDescCanalVenda1));
                                        break;

                                    case "!=":
                                        string tmpDescCanalVenda2 = (string) value;
                                        query = query.Where(r => r.DescCanalVenda != (tmpDescCanalVenda2));
                                        break;

                                    case "Contains":
                                        string tmpDescCanalVenda7 = (string) value;
                                        query = query.Where(r => r.DescCanalVenda.Contains(tmpDescCanalVenda7));
                                        break;

                                    case "StartsWith":
                                        string tmpDescCanalVenda8 = (string) value;
                                        query = query.Where(r => r.DescCanalVenda.StartsWith(tmpDescCanalVenda8));
                                        break;

                                    case "EndsWith":
                                        string tmpDescCanalVenda9 = (string) value;
                                        query = query.Where(r => r.DescCanalVenda.EndsWith(tmpDescCanalVenda9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // DescRegiaoComercial is the last of the string loops that accept the
                   // two-single-quotes alternative name.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescRegiaoComercial" || e.Value.ToString() == "''")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   // Example: for %xyz the first character is % and the last is z,
                                   // so op becomes EndsWith with xyz.
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               switch (op)
                               {
                                    case "==":
                                        string tmpDescRegiaoComercial1 = (string) value;
                                        query = query.Where(r => r.DescRegiaoComercial == (tmpDescRegiaoComercial1));
                                        break;

                                    case "!=":
                                        string tmpDescRegiaoComercial2 = (string) value;
                                        query = query.Where(r => r.DescRegiaoComercial != (tmpDescRegiaoComercial2));
                                        break;

                                    case "Contains":
                                        string tmpDescRegiaoComercial7 = (string) value;
                                        query = query.Where(r => r.DescRegiaoComercial.Contains(tmpDescRegiaoComercial7));
                                        break;

                                    case "StartsWith":
                                        string tmpDescRegiaoComercial8 = (string) value;
                                        query = query.Where(r => r.DescRegiaoComercial.StartsWith(tmpDescRegiaoComercial8));
                                        break;

                                    case "EndsWith":
                                        string tmpDescRegiaoComercial9 = (string) value;
                                        query = query.Where(r => r.DescRegiaoComercial.EndsWith(tmpDescRegiaoComercial9));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IdFilialPfj is a non-nullable int. Its alternative name is the dotted path
                   // TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ rather than a shared token, so a Field
                   // entry using that path is handled only here.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdFilialPfj" || e.Value.ToString() == "TBC_PFJ.TBC_FILIAL_LISTA.ID_FILIAL_PFJ")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               // Like and the other text operators are not listed and add nothing
                               // for this numeric property.
                               switch (op)
                               {
                                    case "==":
                                        // The cast is to plain int rather than int?, and unboxing
                                        // needs exactly a boxed int; a boxed long or decimal
                                        // throws InvalidCastException.
                                        int tmpIdFilialPfj1 = (int) value;
                                        query = query.Where(r => r.IdFilialPfj == (tmpIdFilialPfj1));
                                        break;

                                    case "!=":
                                        int tmpIdFilialPfj2 = (int) value;
                                        query = query.Where(r => r.IdFilialPfj != (tmpIdFilialPfj2));
                                        break;

                                    case "<":
                                        int tmpIdFilialPfj3 = (int) value;
                                        // Example: < 100 keeps rows whose IdFilialPfj is 99 or
                                        // lower.
                                        query = query.Where(r => r.IdFilialPfj < (tmpIdFilialPfj3));
                                        break;

                                    case "<=":
                                        int tmpIdFilialPfj4 = (int) value;
                                        query = query.Where(r => r.IdFilialPfj <= (tmpIdFilialPfj4));
                                        break;

                                    case ">":
                                        int tmpIdFilialPfj5 = (int) value;
                                        query = query.Where(r => r.IdFilialPfj > (tmpIdFilialPfj5));
                                        break;

                                    case ">=":
                                        int tmpIdFilialPfj6 = (int) value;
                                        query = query.Where(r => r.IdFilialPfj >= (tmpIdFilialPfj6));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IdLjvCanalVenda is an int? column and supports the six numeric operators. It
                   // shares the alternative name 0 with BandeiraRede and IdRegiaoComercial.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLjvCanalVenda" || e.Value.ToString() == "0")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        // (int?) accepts a boxed int and produces a nullable that
                                        // holds it.
                                        int? tmpIdLjvCanalVenda1 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda == (tmpIdLjvCanalVenda1));
                                        break;

                                    case "!=":
                                        int? tmpIdLjvCanalVenda2 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda != (tmpIdLjvCanalVenda2));
                                        break;

                                    case "<":
                                        int? tmpIdLjvCanalVenda3 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda < (tmpIdLjvCanalVenda3));
                                        break;

                                    case "<=":
                                        int? tmpIdLjvCanalVenda4 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda <= (tmpIdLjvCanalVenda4));
                                        break;

                                    case ">":
                                        int? tmpIdLjvCanalVenda5 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda > (tmpIdLjvCanalVenda5));
                                        break;

                                    case ">=":
                                        int? tmpIdLjvCanalVenda6 = (int?) value;
                                        query = query.Where(r => r.IdLjvCanalVenda >= (tmpIdLjvCanalVenda6));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IdRegiaoComercial uses the same nullable-int handling and operator set as
                   // IdLjvCanalVenda.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdRegiaoComercial" || e.Value.ToString() == "0")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        int? tmpIdRegiaoComercial1 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial == (tmpIdRegiaoComercial1));
                                        break;

                                    case "!=":
                                        int? tmpIdRegiaoComercial2 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial != (tmpIdRegiaoComercial2));
                                        break;

                                    case "<":
                                        int? tmpIdRegiaoComercial3 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial < (tmpIdRegiaoComercial3));
                                        break;

                                    // Example: <= 5 combined with >= 2 from a second triple keeps
                                    // IdRegiaoComercial values 2 through 5.
                                    case "<=":
                                        int? tmpIdRegiaoComercial4 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial <= (tmpIdRegiaoComercial4));
                                        break;

                                    case ">":
                                        int? tmpIdRegiaoComercial5 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial > (tmpIdRegiaoComercial5));
                                        break;

                                    case ">=":
                                        int? tmpIdRegiaoComercial6 = (int?) value;
                                        query = query.Where(r => r.IdRegiaoComercial >= (tmpIdRegiaoComercial6));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IncluiDeposito is a bool? column. It is cast through (bool?) so the
                   // comparison is between two nullable values. Only == and != are handled, and
                   // the alternative name false is shared with the other boolean loops.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IncluiDeposito" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        bool? tmpIncluiDeposito1 = (bool?) value;
                                        // Example: == with false keeps rows whose IncluiDeposito
                                        // is false.
                                        query = query.Where(r => r.IncluiDeposito == (tmpIncluiDeposito1));
                                        break;

                                    case "!=":
                                        bool? tmpIncluiDeposito2 = (bool?) value;
                                        query = query.Where(r => r.IncluiDeposito != (tmpIncluiDeposito2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IncluiLoja uses the same nullable-bool handling as IncluiDeposito.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IncluiLoja" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        // A boxed bool unboxes into bool?; a value of another
                                        // type, such as the text true, throws
                                        // InvalidCastException.
                                        bool? tmpIncluiLoja1 = (bool?) value;
                                        query = query.Where(r => r.IncluiLoja == (tmpIncluiLoja1));
                                        break;

                                    case "!=":
                                        bool? tmpIncluiLoja2 = (bool?) value;
                                        query = query.Where(r => r.IncluiLoja != (tmpIncluiLoja2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IndicaEcommerce is a non-nullable bool, so the cast is (bool); otherwise the
                   // loop follows the boolean pattern above.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaEcommerce" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        bool tmpIndicaEcommerce1 = (bool) value;
                                        query = query.Where(r => r.IndicaEcommerce == (tmpIndicaEcommerce1));
                                        break;

                                    case "!=":
                                        bool tmpIndicaEcommerce2 = (bool) value;
                                        query = query.Where(r => r.IndicaEcommerce != (tmpIndicaEcommerce2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // IndicaFranquia is the last boolean loop, and like the others it also accepts
                   // false as an alternative field name.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaFranquia" || e.Value.ToString() == "false")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               switch (op)
                               {
                                    case "==":
                                        // Example: != false keeps rows where IndicaFranquia is
                                        // true.
                                        bool tmpIndicaFranquia1 = (bool) value;
                                        query = query.Where(r => r.IndicaFranquia == (tmpIndicaFranquia1));
                                        break;

                                    case "!=":
                                        bool tmpIndicaFranquia2 = (bool) value;
                                        query = query.Where(r => r.IndicaFranquia != (tmpIndicaFranquia2));
                                        break;
                               }

                               

                               
                           }
                       }
                   }

                   // Logradouro is a string property whose alternative name is the dotted path
                   // TBC_PFJ.LOGRADOURO, not the two-single-quotes token. It is the one string
                   // loop that a Field holding two single quotes does not reach.
                   foreach (EntitySearchExpression expression in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Logradouro" || e.Value.ToString() == "TBC_PFJ.LOGRADOURO")))
                   {
                       int index = search.Expressions.IndexOf(expression);
                       if (index + 2 < search.Expressions.Count)
                       {
                           if (search.Expressions[index + 1].Name == "Operator" && search.Expressions[index + 2].Name == "Value")
                           {
                               string op = search.Expressions[index + 1].Value.ToString();
                               var value = search.Expressions[index + 2].Value;

                               if (value.IsNullOrEmpty())
                               {
                                   continue;
                               }

                               // The Like rewrite works as in the other string loops: % at both
                               // ends gives Contains, a leading % alone gives EndsWith, and
                               // anything else gives StartsWith, with every % removed.
                               if (op == "Like")
                               {
                                   string value2 = value.ToString();
                                   if (value2.Right(1) == "%" && value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "Contains";
                                   }
                                   else if (value2.Left(1) == "%")
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "EndsWith";
                                   }
                                   else
                                   {
                                       value2 = value2.Replace("%", "");
                                       op = "StartsWith";
                                   }
                                   value = value2;
                               }
                               

                               // This is the last property checked. After it, the next TbcFilial
                               // search, if there is one, adds its own conditions to the same
                               // query.
                               switch (op)
                               {
                                    case "==":
                                        string tmpLogradouro1 = (string) value;
                                        query = query.Where(r => r.Logradouro == (tmpLogradouro1));
                                        break;

                                    case "!=":
                                        string tmpLogradouro2 = (string) value;
                                        query = query.Where(r => r.Logradouro != (tmpLogradouro2));
                                        break;

                                    case "Contains":
                                        string tmpLogradouro7 = (string) value;
                                        // Example: Like %xyz% reaches this case as Contains with
                                        // xyz and keeps rows whose Logradouro includes that text
                                        // anywhere.
                                        query = query.Where(r => r.Logradouro.Contains(tmpLogradouro7));
                                        break;

                                    case "StartsWith":
                                        string tmpLogradouro8 = (string) value;
                                        query = query.Where(r => r.Logradouro.StartsWith(tmpLogradouro8));
                                        break;

                                    case "EndsWith":
                                        string tmpLogradouro9 = (string) value;
                                        query = query.Where(r => r.Logradouro.EndsWith(tmpLogradouro9));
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

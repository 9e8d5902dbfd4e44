/*
 * Narrows LINQ queries over CriticasSKU and LogPedido rows using a flat list of search
 * expressions. Each filter method picks the EntitySearch entries named for its entity and scans
 * their Expressions for Field items naming a known column. For each such Field it reads the
 * Operator and Value items that follow and appends a Where clause to the query passed by
 * reference. String columns accept equality, inequality and SQL-style Like patterns, which are
 * mapped to Contains, StartsWith or EndsWith; numeric columns accept the six comparison operators.
 * Every added clause stacks on the caller's query, so a row must meet all recognised conditions at
 * once.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Tools;
    using Beltaro.Operacional.ArtigoPreco.BV;
    using Beltaro.Operacional.BM;
    using Beltaro.Documento.BM;
    using Beltaro.Administrativo.BM;

    using System.Linq.Expressions;

	public partial class PedidoCompraProdutoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The domain-service Ignore attribute keeps this method from being exposed as an
        /// operation. The query comes back through the ref parameter with zero or more Where
        /// clauses added for CodSku, QtdePedido, DescProblema and IdGalralioPedido.
        /// </summary>
        [Ignore]
        void SetCriticasSKUBusinessFilter(ref IQueryable<CriticasSKU> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched. A null list throws NullReferenceException
            // here, because Count is read before any other check.
            if (entitySearchList.Count > 0)
            {
                // These scratch variables are shared by every column block below and are
                // overwritten for each matching Field, so no operator or value carries over from
                // one triple to the next.
                int index;
                string op;
                object value;
                string tmpString;

                // General filter
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "CriticasSKU"))
                {
                    #region Campo - CodSku
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // The Field must be followed by two more items. For a Field at index 5 the
                        // list needs at least 8 items, so that positions 6 and 7 exist to hold the
                        // Operator and the Value. A Field near the end of the list is skipped
                        // without error.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    // An empty value drops only this triple: continue moves on to
                                    // the next matching Field, and clauses already added to the
                                    // query stay in place.
                                    continue;
                                }

                                // Check operator
                                if (op == "Like")
                                {
                                    // Like patterns are rewritten into one of three string
                                    // methods, chosen only by where '%' appears at the start and
                                    // end of the text.
                                    tmpString = value.ToString();

                                    // A value wildcarded at both ends means a substring match:
                                    // when Left(1) and Right(1) both return '%', the text with
                                    // every '%' removed is tested with Contains.
                                    if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
                                    {
                                        // Replace strips every '%', including inner ones, so inner
                                        // wildcards disappear as well. A value 'a%b' wrapped in
                                        // '%' on both ends searches for the literal text 'ab'.
                                        tmpString = tmpString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpString.Left(1) == "%")
                                    {
                                        // A '%' only at the start means the text must end the
                                        // column value, so the operator becomes EndsWith.
                                        tmpString = tmpString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value falls through to StartsWith,
                                        // whether it has a trailing '%' or no wildcard at all. A
                                        // Like value without wildcards therefore matches as a
                                        // prefix, not exactly.
                                        tmpString = tmpString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    // The stripped text replaces the original value, so the switch
                                    // below sees a plain string together with the rewritten
                                    // operator.
                                    value = tmpString;
                                }

                                // Operators with no case here, such as '<' on this text column or
                                // any unknown name, add no clause and leave the query as it was. A
                                // client may also send Contains, StartsWith or EndsWith directly;
                                // that skips the Like rewrite and keeps any '%' in the value.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            // This cast needs the Value item to hold a string; any
                                            // other boxed type throws InvalidCastException.
                                            // Copying into a local gives the lambda a fixed value
                                            // to capture for this clause.
                                            string tmpCodSku1 = (string)value;
																							
																							// Assigning back through the ref parameter hands the
																							// narrowed query to the caller. Each Where chains
																							// onto the earlier ones, so the conditions combine
																							// with AND.
																							query = query.Where(r => r.CodSku == tmpCodSku1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpCodSku2 = (string)value;
																							
																							query = query.Where(r => r.CodSku != tmpCodSku2);
                                            break;
                                        }
                                    // This case is reached either from a Like value wrapped in '%'
                                    // on both sides or from a client sending Contains as the
                                    // operator.
                                    case "Contains":
                                        {
                                            string tmpCodSku7 = (string)value;
																							
																							query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpCodSku8 = (string)value;
																							
																							// A Like value without wildcards also lands here, so
																							// 'AB' matches CodSku 'ABC' as well as 'AB'.
																							query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpCodSku9 = (string)value;
																							
																							// EndsWith comes only from a Like value whose
																							// Left(1) is '%' and whose Right(1) is not, or from
																							// the operator sent by name.
																							query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion
                    #region Campo - QtdePedido
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdePedido" || e.Value.ToString() == "0")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // A Field whose value is "0" is also taken as QtdePedido. The same rule
                        // sends "0" to IdGalralioPedido below, so one such triple can filter both
                        // fields.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    // As above, an empty quantity value is ignored rather than
                                    // compared.
                                    continue;
                                }

                                // Quantity filters get no Like rewrite. Only the six comparison
                                // operators add a clause; Like or Contains sent for this column is
                                // ignored.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            // Unboxing with (decimal) requires the Value item to
                                            // hold exactly a boxed decimal. A boxed int or double,
                                            // or a string such as '10', throws
                                            // InvalidCastException instead of being converted.
                                            decimal tmpQtdePedido1 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido == tmpQtdePedido1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            decimal tmpQtdePedido2 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido != tmpQtdePedido2);
                                            break;
                                        }
                                    // This is a strict less-than: with a value of 10, a row with
                                    // QtdePedido 10 is excluded while 9.5 passes. The <= case
                                    // below keeps the 10.
                                    case "<":
                                        {
                                            decimal tmpQtdePedido3 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido < tmpQtdePedido3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            decimal tmpQtdePedido4 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido <= tmpQtdePedido4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            decimal tmpQtdePedido5 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido > tmpQtdePedido5);
                                            break;
                                        }
                                    // With a value of 0, this keeps every row whose quantity is
                                    // zero or positive.
                                    case ">=":
                                        {
                                            decimal tmpQtdePedido6 = (decimal)value;

                                            query = query.Where(r => r.QtdePedido >= tmpQtdePedido6);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion
                    #region Campo - DescProblema
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescProblema" || e.Value.ToString() == "''")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // This block follows the CodSku logic. A Field whose value is the
                        // two-character text '' is taken by both blocks, so a single such triple
                        // filters CodSku and DescProblema with the same operator and value.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    // An empty description value is skipped the same way, and
                                    // earlier clauses remain in place.
                                    continue;
                                }

                                // Check operator
                                if (op == "Like")
                                {
                                    tmpString = value.ToString();

                                    // The Like mapping matches CodSku: '%' at both ends gives
                                    // Contains, a leading '%' only gives EndsWith, and anything
                                    // else gives StartsWith.
                                    if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpString.Left(1) == "%")
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    value = tmpString;
                                }

                                // Only ==, !=, Contains, StartsWith and EndsWith narrow the
                                // description; any other operator leaves the query unchanged.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            // This needs a string Value unless the Like branch
                                            // already turned the value into one; other boxed types
                                            // throw InvalidCastException.
                                            string tmpDescProblema1 = (string)value;
																							
																							query = query.Where(r => r.DescProblema == tmpDescProblema1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpDescProblema2 = (string)value;
																							
																							query = query.Where(r => r.DescProblema != tmpDescProblema2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            string tmpDescProblema7 = (string)value;
																							
																							// Since every '%' is stripped before this point, a
																							// Like search cannot ask for a literal percent sign
																							// inside DescProblema.
																							query = query.Where(r => r.DescProblema.Contains(tmpDescProblema7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpDescProblema8 = (string)value;
																							
																							query = query.Where(r => r.DescProblema.StartsWith(tmpDescProblema8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpDescProblema9 = (string)value;
																							
																							query = query.Where(r => r.DescProblema.EndsWith(tmpDescProblema9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion
                    #region Campo - IdGalralioPedido
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // A Field of '0' reaches this block as well as the QtdePedido block, so
                        // both blocks read the same operator and Value.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The order id takes only the six comparison operators; Like and
                                // the string operators add nothing here.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            // The (int) unbox needs a boxed int; a boxed long,
                                            // decimal or string throws InvalidCastException.
                                            int tmpIdGalralioPedido1 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int tmpIdGalralioPedido2 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int tmpIdGalralioPedido3 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int tmpIdGalralioPedido4 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int tmpIdGalralioPedido5 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido5);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            int tmpIdGalralioPedido6 = (int)value;

                                            // With a value of 100, this keeps orders whose id is
                                            // 100 or higher, whereas the > case above drops 100
                                            // itself.
                                            query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido6);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
        }

        /// <summary>
        /// Builds LogPedido filters the same way as the CriticasSKU method, but it handles only two
        /// columns: the text column Produto and the integer IdGalralioPedido. It is likewise
        /// excluded from exposure by Ignore and returns its result through the ref query.
        /// </summary>
        [Ignore]
        void SetLogPedidoBusinessFilter(ref IQueryable<LogPedido> query, List<EntitySearch> entitySearchList)
        {
            // The same empty-list shortcut applies: with zero entries, the query is left
            // unchanged.
            if (entitySearchList.Count > 0)
            {
                int index;
                string op;
                object value;
                string tmpString;

                // General filter
                foreach (EntitySearch es in entitySearchList.Where(e => e.EntityName == "LogPedido"))
                {
                    #region Campo - Produto
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Produto" || e.Value.ToString() == "''")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // Here a Field of '' is taken only by the Produto block, because this
                        // method handles no other text column.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    // An empty Produto value is skipped, and the loop continues
                                    // with the next matching Field of this EntitySearch.
                                    continue;
                                }

                                // Check operator
                                if (op == "Like")
                                {
                                    tmpString = value.ToString();

                                    // A Like on Produto is mapped exactly as for CodSku. For
                                    // example, a value with '%' only at the start becomes EndsWith
                                    // on the text left after every '%' is removed.
                                    if (tmpString.Right(1) == "%" && tmpString.Left(1) == "%")
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "Contains";
                                    }
                                    else if (tmpString.Left(1) == "%")
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "EndsWith";
                                    }
                                    else
                                    {
                                        tmpString = tmpString.Replace("%", "");
                                        op = "StartsWith";
                                    }

                                    // From here the value is a string even if the client sent
                                    // another type, so the casts below cannot fail for Like input.
                                    value = tmpString;
                                }

                                // Operators without a matching case fall through the switch, and
                                // no clause is added.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            string tmpProduto1 = (string)value;
																							
																							query = query.Where(r => r.Produto == tmpProduto1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            string tmpProduto2 = (string)value;
																							
																							query = query.Where(r => r.Produto != tmpProduto2);
                                            break;
                                        }
                                    case "Contains":
                                        {
                                            // String operators sent without Like still need a
                                            // string Value; a boxed number would throw at this
                                            // cast.
                                            string tmpProduto7 = (string)value;
																							
																							query = query.Where(r => r.Produto.Contains(tmpProduto7));
                                            break;
                                        }
                                    case "StartsWith":
                                        {
                                            string tmpProduto8 = (string)value;
																							
																							query = query.Where(r => r.Produto.StartsWith(tmpProduto8));
                                            break;
                                        }
                                    case "EndsWith":
                                        {
                                            string tmpProduto9 = (string)value;
																							
																							query = query.Where(r => r.Produto.EndsWith(tmpProduto9));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    #endregion
                    #region Campo - IdGalralioPedido
                    // Expression '='
                    foreach (EntitySearchExpression ese in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                    {
                        // Gets Operator and Value in sequence
                        index = es.Expressions.IndexOf(ese);

                        // A Field of "0" is also read as IdGalralioPedido here, with the same Operator
                        // and Value layout check.
                        if (index + 2 < es.Expressions.Count)
                        {
                            // Verify format 'Expression Operator Value'
                            if (es.Expressions[index + 1].Name == "Operator" && es.Expressions[index + 2].Name == "Value")
                            {
                                // Get op
                                op = es.Expressions[index + 1].Value.ToString();

                                // Get value
                                value = es.Expressions[index + 2].Value;

                                // Value cannot be null
                                if (value.IsNullOrEmpty())
                                {
                                    // Empty id values are ignored, so a partly filled search row
                                    // does not restrict the log.
                                    continue;
                                }

                                // Only comparison operators apply; this integer column has no Like
                                // branch.
                                switch ((string)op)
                                {
                                    case "==":
                                        {
                                            // Unboxing to int throws InvalidCastException for any
                                            // other boxed type, including decimal.
                                            int tmpIdGalralioPedido1 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido1);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            int tmpIdGalralioPedido2 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido2);
                                            break;
                                        }
                                    case "<":
                                        {
                                            int tmpIdGalralioPedido3 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido3);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            int tmpIdGalralioPedido4 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido4);
                                            break;
                                        }
                                    case ">":
                                        {
                                            int tmpIdGalralioPedido5 = (int)value;

                                            query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido5);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            int tmpIdGalralioPedido6 = (int)value;

                                            // Clauses from both column blocks, and from every
                                            // LogPedido EntitySearch, are chained onto the same
                                            // query, so a row must satisfy all of them.
                                            query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido6);
                                            break;
                                        }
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

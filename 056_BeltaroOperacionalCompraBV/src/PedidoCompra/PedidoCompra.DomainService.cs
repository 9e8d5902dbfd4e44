/*
 * Narrows Entity Framework queries for CriticasSKU and LogPedido rows using search criteria sent
 * as EntitySearch lists. Each method reads the entries whose EntityName matches its entity and
 * scans their Expressions for Field, Operator and Value items laid out in that order. For each
 * complete triple that names a known field, it appends a Where clause. The query arrives by ref
 * and each clause wraps the previous one, so all criteria combine with AND and the caller sees the
 * narrowed query. String fields turn a Like operator with % wildcards into Contains, StartsWith or
 * EndsWith, while numeric fields accept only comparison operators. Both methods carry [Ignore], so
 * the domain service does not expose them as operations.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Business Filters

        /// <summary>
        /// Handles four fields in four separate passes over the same expressions: CodSku and
        /// DescProblema as strings, QtdePedido as decimal and IdGalralioPedido as int. Clauses are
        /// therefore added field by field, not in the order the criteria appear in the list.
        /// </summary>
        [Ignore]
        private void SetCriticasSKUBusinessFilter(ref IQueryable<CriticasSKU> query, List<EntitySearch> entitySearchList)
        {
            // With no criteria at all, the caller's query is left exactly as it came in.
            if (entitySearchList.Count > 0)
            {
                // Every EntitySearch named CriticasSKU is applied, so two such entries in the list
                // both narrow the query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "CriticasSKU"))
                {
                    // Besides the field name, a Field whose value is the literal text '' is also
                    // taken here and again by the DescProblema pass, so one such criterion filters
                    // both string columns.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // The Operator and Value are found by position, and they must sit
                        // immediately after the Field.
                        int index = entitySearch.Expressions.IndexOf(expression);
                        // Skips a Field too close to the end to have both followers. For example,
                        // with 5 expressions a Field at index 3 gives 3 + 2 = 5, which is not
                        // below 5, so it is ignored.
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        // A triple that is out of order, such as a Field followed by another
                        // Field, adds no clause.
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        // The operator is read as text and may be rewritten below when it is Like.
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        // A value for which IsNullOrEmpty() is true means no filter on this field,
                        // not a match on null or empty.
                        if (valor.IsNullOrEmpty())
                            continue;
                        // Like patterns are turned into string methods that the query provider can
                        // translate. Every % is removed, not just the ones at the ends.
                        if (operador == "Like")
                        {
                            string valorString = valor.ToString();
                            // For example, '%ABC%' becomes Contains 'ABC', '%ABC' becomes EndsWith
                            // 'ABC', and 'ABC%' or plain 'ABC' both fall through to StartsWith
                            // 'ABC'.
                            if (valorString.Right(1) == "%" && valorString.Left(1) == "%")
                            {
                                // Inner wildcards vanish as well, so 'A%B' searched as '%A%B%'
                                // becomes Contains 'AB'.
                                valorString = valorString.Replace("%", "");
                                operador = "Contains";
                            }
                            else if (valorString.Left(1) == "%")
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "EndsWith";
                            }
                            else
                            {
                                // This branch also catches a pattern with no % at all, so Like
                                // without wildcards behaves as StartsWith rather than an exact
                                // match.
                                valorString = valorString.Replace("%", "");
                                operador = "StartsWith";
                            }
                            // valor now holds the cleaned string, and the string casts in the
                            // switch depend on that.
                            valor = valorString;
                        }
                        // An operator with no case here, such as '<' on a text field, adds nothing
                        // and raises no error.
                        switch (operador)
                        {
                            // Each case copies the cast value into its own local so the lambda
                            // captures a typed value. The (string) cast throws
                            // InvalidCastException if Value holds some other object.
                            case "==": { string tmpCodSku = (string)valor; query = query.Where(r => r.CodSku == tmpCodSku); break; }
                            case "!=": { string tmpCodSku = (string)valor; query = query.Where(r => r.CodSku != tmpCodSku); break; }
                            case "Contains": { string tmpCodSku = (string)valor; query = query.Where(r => r.CodSku.Contains(tmpCodSku)); break; }
                            case "StartsWith": { string tmpCodSku = (string)valor; query = query.Where(r => r.CodSku.StartsWith(tmpCodSku)); break; }
                            case "EndsWith": { string tmpCodSku = (string)valor; query = query.Where(r => r.CodSku.EndsWith(tmpCodSku)); break; }
                        }
                    }


                    // A Field whose value is "0" is also matched here and in the IdGalralioPedido loop,
                    // so one such criterion is applied to both numeric fields.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdePedido" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        if (valor.IsNullOrEmpty())
                            continue;
                        // Only comparison operators are mapped here. Like has no case, so a
                        // pattern on this numeric field is ignored.
                        switch (operador)
                        {
                            // (decimal)valor is an unboxing cast, so Value must hold a boxed
                            // decimal. A boxed int such as 5, rather than 5m, throws
                            // InvalidCastException instead of converting.
                            case "==": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido == tmpQtdePedido); break; }
                            case "!=": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido != tmpQtdePedido); break; }
                            case "<": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido < tmpQtdePedido); break; }
                            case "<=": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido <= tmpQtdePedido); break; }
                            case ">": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido > tmpQtdePedido); break; }
                            case ">=": { decimal tmpQtdePedido = (decimal)valor; query = query.Where(r => r.QtdePedido >= tmpQtdePedido); break; }
                        }
                    }


                    // Runs the same lookup and Like translation as the CodSku pass, now against
                    // DescProblema. The '' Field taken by the CodSku pass is applied here a second
                    // time.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescProblema" || e.Value.ToString() == "''")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        if (valor.IsNullOrEmpty())
                            continue;
                        // The same wildcard rules apply, so '%erro' searches DescProblema with
                        // EndsWith 'erro'.
                        if (operador == "Like")
                        {
                            string valorString = valor.ToString();
                            if (valorString.Right(1) == "%" && valorString.Left(1) == "%")
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "Contains";
                            }
                            else if (valorString.Left(1) == "%")
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "EndsWith";
                            }
                            else
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "StartsWith";
                            }
                            valor = valorString;
                        }
                        switch (operador)
                        {
                            case "==": { string tmpDescProblema = (string)valor; query = query.Where(r => r.DescProblema == tmpDescProblema); break; }
                            case "!=": { string tmpDescProblema = (string)valor; query = query.Where(r => r.DescProblema != tmpDescProblema); break; }
                            case "Contains": { string tmpDescProblema = (string)valor; query = query.Where(r => r.DescProblema.Contains(tmpDescProblema)); break; }
                            case "StartsWith": { string tmpDescProblema = (string)valor; query = query.Where(r => r.DescProblema.StartsWith(tmpDescProblema)); break; }
                            case "EndsWith": { string tmpDescProblema = (string)valor; query = query.Where(r => r.DescProblema.EndsWith(tmpDescProblema)); break; }
                        }
                    }


                    // Mirrors the QtdePedido pass for the int column. Together with that pass, a
                    // Field of '0' yields a clause on each of the two columns.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        if (valor.IsNullOrEmpty())
                            continue;
                        // Only comparison operators add a clause, and any other operator leaves
                        // the query unchanged.
                        switch (operador)
                        {
                            // (int)valor needs exactly a boxed int, so a long or decimal value
                            // throws InvalidCastException.
                            case "==": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido); break; }
                            case "!=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido); break; }
                            case "<": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido); break; }
                            case "<=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido); break; }
                            case ">": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido); break; }
                            case ">=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido); break; }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same scheme for LogPedido, limited to the string field Produto and the int
        /// field IdGalralioPedido.
        /// </summary>
        [Ignore]
        private void SetLogPedidoBusinessFilter(ref IQueryable<LogPedido> query, List<EntitySearch> entitySearchList)
        {
            // An empty criteria list leaves the caller's query unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only entries named LogPedido apply here, so one list can carry criteria for
                // several entities and each filter method picks out its own.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LogPedido"))
                {
                    // A Field whose value is '' also lands in this pass, as in the CriticasSKU
                    // string passes.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Produto" || e.Value.ToString() == "''")))
                    {
                        // Operator and Value must follow the Field directly, and the bounds check
                        // below drops a triple cut off at the end of the list.
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        if (valor.IsNullOrEmpty())
                            continue;
                        // Wildcards are translated as in the CriticasSKU method, so '%ABC'
                        // searches Produto with EndsWith 'ABC', and 'ABC' with no % becomes
                        // StartsWith.
                        if (operador == "Like")
                        {
                            string valorString = valor.ToString();
                            if (valorString.Right(1) == "%" && valorString.Left(1) == "%")
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "Contains";
                            }
                            else if (valorString.Left(1) == "%")
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "EndsWith";
                            }
                            else
                            {
                                valorString = valorString.Replace("%", "");
                                operador = "StartsWith";
                            }
                            valor = valorString;
                        }
                        // Operators without a case, such as '>', add no clause to a text field.
                        switch (operador)
                        {
                            // The (string) cast requires Value to be a string, or it throws
                            // InvalidCastException.
                            case "==": { string tmpProduto = (string)valor; query = query.Where(r => r.Produto == tmpProduto); break; }
                            case "!=": { string tmpProduto = (string)valor; query = query.Where(r => r.Produto != tmpProduto); break; }
                            case "Contains": { string tmpProduto = (string)valor; query = query.Where(r => r.Produto.Contains(tmpProduto)); break; }
                            case "StartsWith": { string tmpProduto = (string)valor; query = query.Where(r => r.Produto.StartsWith(tmpProduto)); break; }
                            case "EndsWith": { string tmpProduto = (string)valor; query = query.Where(r => r.Produto.EndsWith(tmpProduto)); break; }
                        }
                    }


                    // Matches IdGalralioPedido or a Field of '0'. As in the CriticasSKU method,
                    // each comparison needs Value to be a boxed int.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(expression);
                        if (index + 2 >= entitySearch.Expressions.Count)
                            continue;
                        if (entitySearch.Expressions[index + 1].Name != "Operator" || entitySearch.Expressions[index + 2].Name != "Value")
                            continue;
                        string operador = entitySearch.Expressions[index + 1].Value.ToString();
                        object valor = entitySearch.Expressions[index + 2].Value;
                        if (valor.IsNullOrEmpty())
                            continue;
                        // Like has no case here, so a wildcard pattern on this identifier is
                        // ignored.
                        switch (operador)
                        {
                            case "==": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido); break; }
                            case "!=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido); break; }
                            case "<": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido); break; }
                            case "<=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido); break; }
                            case ">": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido); break; }
                            case ">=": { int tmpIdGalralioPedido = (int)valor; query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido); break; }
                        }
                    }
                }
            }
        }

        #endregion
    }
}

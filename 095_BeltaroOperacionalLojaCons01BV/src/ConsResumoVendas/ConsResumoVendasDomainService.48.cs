/*
 * Narrows a query over VResumoVendas_DevolucaoPorTerminal rows using a flat list of search
 * expressions, as one part of a partial domain service class. The caller passes the query by
 * reference. The filter method reads each EntitySearch aimed at this entity, finds
 * Field/Operator/Value triples in its expression list and appends a Where clause for each triple
 * it recognises, so all matched conditions combine with AND. The two text fields accept equality,
 * inequality and Like patterns, which are turned into Contains, StartsWith or EndsWith. The five
 * decimal fields accept equality and ordering comparisons, and triples that are malformed, carry
 * an empty value or use an unlisted operator leave the query unchanged.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;

    public partial class ConsResumoVendasDomainService :
        DomainService, IDataServiceContext
    {

        #region VResumoVendas_DevolucaoPorTerminal filters

        /// <summary>
        /// The Ignore attribute keeps RIA Services from exposing this helper as a domain operation.
        /// The query is passed by ref because each Where returns a new IQueryable, so the caller
        /// sees the narrowed query only through the reassigned argument. Nothing runs against the
        /// data here, since each Where only extends the expression that runs later when the query
        /// is enumerated.
        /// </summary>
        [IgnoreAttribute()]
        private void SetVResumoVendas_DevolucaoPorTerminalBusinessFilter(ref IQueryable<VResumoVendas_DevolucaoPorTerminal> query, List<EntitySearch> entitySearchList)
        {

            // A null list throws here, and an empty list returns the query as it came. Only
            // searches whose EntityName equals this view's name are read, so searches for other
            // entities in the same list are ignored.
            if (entitySearchList.Count > 0)
            {
                //roda cada search entregue 
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal"))
                {
                    // These are declared once per search and reused by every field loop below.
                    // Each loop overwrites them before use, so no value carries over from one
                    // field to the next, but they are shared by all the loops.
                    int index;
                    string operador;
                    object valor;

                    //Filtros para os campos CHAR e VARCHAR
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        // Expressions is read as a flat sequence in which a Field item is followed
                        // by its Operator and Value items, for example Field=CodSku,
                        // Operator=Like, Value=%abc%. The selection above also takes a Field whose
                        // value is '', and the DescSku loop repeats that test, so such a triple is
                        // applied to both CodSku and DescSku. The position found here is used to
                        // read the two neighbouring items.
                        index = entitySearch.Expressions.IndexOf(search);
                        // This guards the tail of the list. With 5 items, a Field at index 3 gives
                        // 3 + 2 = 5, which is not below 5, so it is skipped instead of reading
                        // past the end. A triple whose neighbours are not named Operator and Value
                        // in that order is also skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                // An empty value drops only this triple, and the loop moves on to
                                // the next matching Field item.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                #region Like
                                // A Like pattern is rewritten into a string method that the query
                                // can express. The value then becomes the pattern with its % signs
                                // removed.
                                if (operador == "Like")
                                {
                                    string texto = valor.ToString();

                                    // When both Right(1) and Left(1) give %, "%abc%" becomes
                                    // Contains "abc". Replace strips every %, including any in the
                                    // middle, so "%a%b%" searches for the contiguous text "ab".
                                    if (texto.Right(1) == "%" && texto.Left(1) == "%")
                                    {
                                        texto = texto.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (texto.Left(1) == "%")
                                    {
                                        // A leading % alone means the pattern is anchored at the
                                        // end, so "%abc" becomes EndsWith "abc".
                                        texto = texto.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other pattern lands here. Both "abc%" and "abc"
                                        // with no % become StartsWith "abc", so a Like value
                                        // without wildcards matches by prefix, not by exact
                                        // equality.
                                        texto = texto.Replace("%", "");
                                        operador = "StartsWith";
                                    }

                                    valor = texto;
                                }
                                #endregion

                                // An operator with no case here, such as "<" on a text field, adds
                                // no filter and raises no error.
                                switch (operador)
                                {
                                    case "==":
                                        // The cast requires valor to be a string, and any other
                                        // type throws InvalidCastException. The lambda captures
                                        // this per-iteration local instead of valor. Because the
                                        // Where is evaluated later, capturing the shared valor
                                        // would read whatever it held last, after the other field
                                        // loops had reassigned it.
                                        var tmpCodSku1 = (String)valor;
                                        query = query.Where(r => r.CodSku == tmpCodSku1);
                                        break;
                                    case "!=":
                                        var tmpCodSku2 = (String)valor;
                                        query = query.Where(r => r.CodSku != tmpCodSku2);
                                        break;
                                    case "Contains":
                                        var tmpCodSku7 = (String)valor;
                                        // A Contains of "abc" keeps rows whose CodSku has "abc"
                                        // anywhere in it. The StartsWith and EndsWith cases below
                                        // anchor the same text at the start or the end.
                                        query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpCodSku8 = (String)valor;
                                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpCodSku9 = (String)valor;
                                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos CHAR e VARCHAR
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
                    {
                        // This is the same triple lookup for DescSku. A Field with value '' that
                        // already filtered CodSku above is applied again here with the same
                        // operator and value.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                // As with CodSku, an empty value skips this triple before any cast
                                // can fail on it.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                #region Like
                                // The % rewriting is identical to the CodSku branch: "%x%" becomes
                                // Contains, a leading % alone becomes EndsWith, and anything else
                                // becomes StartsWith, with every % removed.
                                if (operador == "Like")
                                {
                                    string texto = valor.ToString();

                                    if (texto.Right(1) == "%" && texto.Left(1) == "%")
                                    {
                                        texto = texto.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (texto.Left(1) == "%")
                                    {
                                        texto = texto.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        texto = texto.Replace("%", "");
                                        operador = "StartsWith";
                                    }

                                    valor = texto;
                                }
                                #endregion

                                // Only the five listed operators apply to DescSku. Each match adds
                                // one more Where, so two DescSku triples must both hold for a row
                                // to remain.
                                switch (operador)
                                {
                                    case "==":
                                        // A non-string value makes this cast throw. The separate
                                        // local keeps the captured value fixed for the deferred
                                        // query.
                                        var tmpDescSku1 = (String)valor;
                                        query = query.Where(r => r.DescSku == tmpDescSku1);
                                        break;
                                    case "!=":
                                        var tmpDescSku2 = (String)valor;
                                        query = query.Where(r => r.DescSku != tmpDescSku2);
                                        break;
                                    case "Contains":
                                        var tmpDescSku7 = (String)valor;
                                        query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                        break;
                                    case "StartsWith":
                                        var tmpDescSku8 = (String)valor;
                                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                        break;
                                    case "EndsWith":
                                        var tmpDescSku9 = (String)valor;
                                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos DECIMAL
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoBruto" || e.Value.ToString() == "0")))
                    {
                        // This loop begins the decimal fields. Its selection also takes a Field
                        // whose value is "0", and all five decimal loops repeat that test. Such a
                        // triple therefore filters PrecoBruto, QtdeItens, ValorBruto, ValorLiquido
                        // and Volume alike.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                // There is no Like handling for decimal fields. A "Like" operator
                                // reaches the switch unchanged, matches no case and adds nothing.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // The unboxing cast to Decimal? succeeds only when valor
                                        // holds a boxed decimal. A boxed int, a double or a string
                                        // such as "10" throws InvalidCastException, so callers
                                        // must send decimal values.
                                        var tmpPrecoBruto1 = (Decimal?)valor;
                                        query = query.Where(r => r.PrecoBruto == tmpPrecoBruto1);
                                        break;
                                    case "!=":
                                        var tmpPrecoBruto2 = (Decimal?)valor;
                                        query = query.Where(r => r.PrecoBruto != tmpPrecoBruto2);
                                        break;
                                    case "<":
                                        var tmpPrecoBruto3 = (Decimal?)valor;
                                        // With value 10, "<" keeps rows whose PrecoBruto is below
                                        // 10. Since each triple adds its own Where, the pair >= 5
                                        // and < 10 on this field yields the range from 5 up to but
                                        // not including 10.
                                        query = query.Where(r => r.PrecoBruto < tmpPrecoBruto3);
                                        break;
                                    case "<=":
                                        var tmpPrecoBruto4 = (Decimal?)valor;
                                        query = query.Where(r => r.PrecoBruto <= tmpPrecoBruto4);
                                        break;
                                    case ">":
                                        var tmpPrecoBruto5 = (Decimal?)valor;
                                        query = query.Where(r => r.PrecoBruto > tmpPrecoBruto5);
                                        break;
                                    case ">=":
                                        var tmpPrecoBruto6 = (Decimal?)valor;
                                        query = query.Where(r => r.PrecoBruto >= tmpPrecoBruto6);
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos DECIMAL
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeItens" || e.Value.ToString() == "0")))
                    {
                        // This applies the same triple lookup and six comparison operators to
                        // QtdeItens, under the same decimal-only cast rule.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                // An empty value skips this triple and leaves QtdeItens unfiltered
                                // by it.
                                if (valor.IsNullOrEmpty())
                                    continue;

                                switch (operador)
                                {
                                    case "==":
                                        // The local is captured by the deferred Where, so a later
                                        // reassignment of valor in the following loops cannot
                                        // change this comparison.
                                        var tmpQtdeItens1 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens == tmpQtdeItens1);
                                        break;
                                    case "!=":
                                        var tmpQtdeItens2 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens != tmpQtdeItens2);
                                        break;
                                    case "<":
                                        var tmpQtdeItens3 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens < tmpQtdeItens3);
                                        break;
                                    case "<=":
                                        var tmpQtdeItens4 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens <= tmpQtdeItens4);
                                        break;
                                    case ">":
                                        var tmpQtdeItens5 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens > tmpQtdeItens5);
                                        break;
                                    case ">=":
                                        var tmpQtdeItens6 = (Decimal?)valor;
                                        query = query.Where(r => r.QtdeItens >= tmpQtdeItens6);
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos DECIMAL
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorBruto" || e.Value.ToString() == "0")))
                    {
                        // This loop applies the same comparison filters to ValorBruto. A "0" Field
                        // triple reaches this loop as well as the other decimal ones.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // Operators outside the six comparisons, including the text-only
                                // Contains, StartsWith and EndsWith, fall through without adding a
                                // condition.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpValorBruto1 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto == tmpValorBruto1);
                                        break;
                                    case "!=":
                                        var tmpValorBruto2 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto != tmpValorBruto2);
                                        break;
                                    case "<":
                                        var tmpValorBruto3 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto < tmpValorBruto3);
                                        break;
                                    case "<=":
                                        var tmpValorBruto4 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto <= tmpValorBruto4);
                                        break;
                                    case ">":
                                        var tmpValorBruto5 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto > tmpValorBruto5);
                                        break;
                                    case ">=":
                                        var tmpValorBruto6 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorBruto >= tmpValorBruto6);
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos DECIMAL
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                    {
                        // This loop applies the same comparison filters to ValorLiquido, reading
                        // the Operator and Value items that follow the matched Field item.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // As in the other decimal loops, valor must already be a boxed
                                // decimal, or the cast in the chosen case throws.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpValorLiquido1 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido == tmpValorLiquido1);
                                        break;
                                    case "!=":
                                        var tmpValorLiquido2 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido != tmpValorLiquido2);
                                        break;
                                    case "<":
                                        var tmpValorLiquido3 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido < tmpValorLiquido3);
                                        break;
                                    case "<=":
                                        var tmpValorLiquido4 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido <= tmpValorLiquido4);
                                        break;
                                    case ">":
                                        var tmpValorLiquido5 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido > tmpValorLiquido5);
                                        break;
                                    case ">=":
                                        var tmpValorLiquido6 = (Decimal?)valor;
                                        query = query.Where(r => r.ValorLiquido >= tmpValorLiquido6);
                                        break;
                                }
                            }
                    }

                    //Filtros para os campos DECIMAL
                    foreach (var search in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Volume" || e.Value.ToString() == "0")))
                    {
                        // Volume is the last field checked. After this loop the query carries one
                        // Where for every recognised triple found across all matching searches.
                        index = entitySearch.Expressions.IndexOf(search);
                        if (index + 2 < entitySearch.Expressions.Count)
                            if (entitySearch.Expressions[index + 1].Name == "Operator" && entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                operador = entitySearch.Expressions[index + 1].Value.ToString();
                                valor = entitySearch.Expressions[index + 2].Value;

                                if (valor.IsNullOrEmpty())
                                    continue;

                                // An operator that matches none of these cases leaves Volume
                                // unfiltered, and the method ends without reporting it.
                                switch (operador)
                                {
                                    case "==":
                                        var tmpVolume1 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume == tmpVolume1);
                                        break;
                                    case "!=":
                                        var tmpVolume2 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume != tmpVolume2);
                                        break;
                                    case "<":
                                        var tmpVolume3 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume < tmpVolume3);
                                        break;
                                    case "<=":
                                        var tmpVolume4 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume <= tmpVolume4);
                                        break;
                                    case ">":
                                        var tmpVolume5 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume > tmpVolume5);
                                        break;
                                    case ">=":
                                        var tmpVolume6 = (Decimal?)valor;
                                        query = query.Where(r => r.Volume >= tmpVolume6);
                                        break;
                                }
                            }
                    }


                }
            }
        }
        #endregion VResumoVendas_DevolucaoPorTerminal filters
    }
}

/*
 * Narrows a query of DigitacaoRapidaSKU rows using the search criteria sent with a request, as one
 * part of the partial PedidoCompraDomainService. Each EntitySearch aimed at DigitacaoRapidaSKU
 * holds a flat list of expressions read as Field, Operator, Value triples. For each supported
 * property, the code finds the matching Field entries, reads the two entries after each one, and
 * appends a Where clause to the query passed by ref. String properties accept ==, != and a Like
 * operator whose % wildcards become Contains, StartsWith or EndsWith. Numeric properties take the
 * six comparisons, and dates take only equality and inequality. Nothing runs against the data
 * here: the caller's query is replaced by a longer, still-deferred query whose Where clauses all
 * combine as a logical AND.
 */
using System;
using System.Collections.Generic;
// Start -- Extension Method Import -- 
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Tools;
// End -- Extension Method Import -- 
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext   
    {
      /// <summary>
      /// The Ignore attribute keeps WCF RIA Services from treating this method as a domain
      /// operation, so only other code in the partial class can call it. The query is passed by ref
      /// because each Where returns a new IQueryable; without ref, the caller would keep the
      /// unfiltered query. An empty entitySearchList leaves the query unchanged. A null list throws
      /// at the Count check. Entries with any other EntityName are skipped, and several matching
      /// entries all add their filters to the same query.
      /// </summary>
      [Ignore()]
      private void SetDigitacaoRapidaSKUBusinessFilter(ref IQueryable<DigitacaoRapidaSKU> query, List<EntitySearch> entitySearchList)
      {
        //Verificar se o entitySearchList possui pelo menos uma entidade do tipo DigitacaoRapidaSKU
        if (entitySearchList.Count > 0)
        {
          // Every region below scans the whole expression list of this entry independently. A
          // criterion on one property therefore never blocks or consumes a criterion on another,
          // and two criteria on the same property both apply.
          foreach (EntitySearch entSearch in entitySearchList.Where(e => e.EntityName == "DigitacaoRapidaSKU"))
          {
            #region FiltroDescrSKU
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''")))
            {
              // IndexOf locates the Field entry inside the flat list, so that the operator and
              // value can be read from the two positions after it. It returns the first element
              // that compares equal to entSearchExp.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              // Guards the reads at index + 1 and index + 2. For example, with a list of 5
              // expressions and a Field at position 3, 3 + 2 = 5 is not below 5, so that trailing,
              // incomplete criterion is ignored instead of throwing.
              if (index + 2 < entSearch.Expressions.Count)
              {
                // Only a well-formed Field, Operator, Value sequence is accepted. Any other shape
                // after the Field means the entry is skipped without adding a filter.
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  // The operator arrives as an object and is compared as text, for example "==",
                  // ">=" or "Like". The switch below matches it exactly, so spelling and case must
                  // agree.
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  // The value stays as object at this point. Each case below casts it to the
                  // property's exact type, so the sender must box the matching type.
                  var value = entSearch.Expressions[index + 2].Value;
                  // A null or empty value ends processing of this Field only; the loop moves on to
                  // the next matching Field, and the query keeps every filter added so far.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // Like is not applied directly. It is rewritten to one of the string methods
                  // that the switch understands, based on where the % wildcards sit in the text.
                  if (ope == "Like")
                  {
                    var valueStr = value.ToString();
                    // Wildcards at both ends mean a substring search. For example, "%parafuso%"
                    // becomes "parafuso" and the operator becomes Contains.
                    if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")     //IndexOf()
                    {
                      // Replace removes every %, not only the ones at the ends, so a % in the
                      // middle of the pattern disappears too rather than acting as a wildcard.
                      valueStr = valueStr.Replace("%", "");
                      ope = "Contains";
                    }
                    else if (valueStr.Left(1) == "%")     //EndsWith()
                    {
                      // A leading % without a trailing one becomes a suffix match. For example,
                      // "%XL" becomes EndsWith with "XL".
                      valueStr = valueStr.Replace("%", "");
                      ope = "EndsWith";
                    }
                    else                                 //StartsWith()
                    {
                      // Every remaining Like pattern ends up as a prefix match. This includes a
                      // text with a trailing % only and a text with no % at all: "ABC%" and "ABC"
                      // both become StartsWith "ABC".
                      valueStr = valueStr.Replace("%", "");
                      ope = "StartsWith";
                    }
                    // After the rewrite the value is always a string, so the string casts in the
                    // switch succeed for every Like input.
                    value = valueStr;
                  }
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    // The switch has no default. An operator it does not list, such as "<" on this
                    // text property, adds no filter and raises no error.
                    case "==":
                      {
                        // The value is copied into a typed local inside the case block, so the
                        // lambda captures a string for this iteration rather than the shared
                        // object. The explicit cast throws InvalidCastException if a non-string
                        // was sent with == or !=.
                        string tmpDescSku = (string)value;
                        // Each Where wraps the previous query, so this condition is ANDed with all
                        // filters added before it, including those from earlier regions.
                        query = query.Where(r => r.DescSku == tmpDescSku);
                      }
                      break;
                    case "!=":
                      {
                        string tmpDescSku = (string)value;
                        query = query.Where(r => r.DescSku != tmpDescSku);
                      }
                      break;
                    case "Contains":
                      {
                        string tmpDescSku = (string)value;
                        // Keeps rows whose DescSku contains the pattern anywhere. Whatever the
                        // provider does with case and collation applies here, because the
                        // comparison is translated as part of the expression tree.
                        query = query.Where(r => r.DescSku.Contains(tmpDescSku));
                      }
                      break;
                    case "StartsWith":
                      {
                        string tmpDescSku = (string)value;
                        // Reached both from a pattern like "ABC%" and from a plain Like value with
                        // no %, as well as from an explicit StartsWith operator.
                        query = query.Where(r => r.DescSku.StartsWith(tmpDescSku));
                      }
                      break;
                    case "EndsWith":
                      {
                        string tmpDescSku = (string)value;
                        // Reached from a pattern with only a leading %, or from an explicit
                        // EndsWith operator sent by the client.
                        query = query.Where(r => r.DescSku.EndsWith(tmpDescSku));
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroCodSKU
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
            {
              // The CodSku criteria follow the same Field, Operator, Value reading and the same
              // Like rewrite as DescSku. Their filters stack on top of any DescSku filters already
              // added.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // Like on CodSku is converted here as well, so the string cases below never see
                  // the literal "Like" operator.
                  if (ope == "Like")
                  {
                    var valueStr = value.ToString();
                    // For example, "%12%" becomes Contains "12" and keeps codes such as "A120" and
                    // "0125".
                    if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")     //IndexOf()
                    {
                      valueStr = valueStr.Replace("%", "");
                      ope = "Contains";
                    }
                    else if (valueStr.Left(1) == "%")     //EndsWith()
                    {
                      valueStr = valueStr.Replace("%", "");
                      ope = "EndsWith";
                    }
                    else                                 //StartsWith()
                    {
                      // A pattern such as "AB%C" has no leading % and so goes to StartsWith.
                      // Because every % is removed, the search text becomes "ABC".
                      valueStr = valueStr.Replace("%", "");
                      ope = "StartsWith";
                    }
                    value = valueStr;
                  }
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    // The same five string operators are handled as for DescSku. Any other
                    // operator text leaves the CodSku filter out.
                    case "==":
                      {
                        // The cast requires a string. For == and != this holds only if the client
                        // boxed a string, since no Like rewrite ran.
                        string tmpCodSku = (string)value;
                        query = query.Where(r => r.CodSku == tmpCodSku);
                      }
                      break;
                    case "!=":
                      {
                        string tmpCodSku = (string)value;
                        query = query.Where(r => r.CodSku != tmpCodSku);
                      }
                      break;
                    case "Contains":
                      {
                        string tmpCodSku = (string)value;
                        query = query.Where(r => r.CodSku.Contains(tmpCodSku));
                      }
                      break;
                    case "StartsWith":
                      {
                        string tmpCodSku = (string)value;
                        query = query.Where(r => r.CodSku.StartsWith(tmpCodSku));
                      }
                      break;
                    case "EndsWith":
                      {
                        string tmpCodSku = (string)value;
                        query = query.Where(r => r.CodSku.EndsWith(tmpCodSku));
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroIdSKU
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "0")))
            {
              // IdSku is an integer property, so there is no Like rewrite and no substring
              // operators. The six ordering and equality comparisons are handled instead.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  // A missing value skips this IdSku criterion only; comparisons on other
                  // properties are still applied.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    // Equality on the integer key keeps at most the rows carrying that exact
                    // IdSku.
                    case "==":
                      {
                        // Unboxing with (int) needs the boxed value to be exactly an int. A long,
                        // short or decimal holding the same number throws InvalidCastException.
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku == tmpIdSku);
                      }
                      break;
                    case "!=":
                      {
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku != tmpIdSku);
                      }
                      break;
                    // Example: "<" with 50 keeps IdSku 49 and below and drops 50.
                    case "<":
                      {
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku < tmpIdSku);
                      }
                      break;
                    case "<=":
                      {
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku <= tmpIdSku);
                      }
                      break;
                    case ">":
                      {
                        // Example: ">" with 50 keeps IdSku 51 and above. Combined with a "<" 60
                        // criterion on the same property, the two ANDed filters leave 51 to 59.
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku > tmpIdSku);
                      }
                      break;
                    case ">=":
                      {
                        int tmpIdSku = (int)value;
                        query = query.Where(r => r.IdSku >= tmpIdSku);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroQtdePedido
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdePedido" || e.Value.ToString() == "0")))
            {
              // QtdePedido is compared as decimal with the six comparison operators. Like and the
              // string operators are not recognised here and add nothing.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  // A missing quantity value skips only this criterion.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // Unboxing with (decimal) requires a boxed decimal. A boxed int or double,
                        // even one like 10, throws InvalidCastException rather than converting.
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido == tmpQtdePedido);
                      }
                      break;
                    case "!=":
                      {
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido != tmpQtdePedido);
                      }
                      break;
                    case "<":
                      {
                        // Example: "<" with 10.5 keeps quantities up to 10.49 and so on, and
                        // excludes 10.5 itself.
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido < tmpQtdePedido);
                      }
                      break;
                    case "<=":
                      {
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido <= tmpQtdePedido);
                      }
                      break;
                    case ">":
                      {
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido > tmpQtdePedido);
                      }
                      break;
                    case ">=":
                      {
                        decimal tmpQtdePedido = (decimal)value;
                        query = query.Where(r => r.QtdePedido >= tmpQtdePedido);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroDataEntregaLimite
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaLimite" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE")))
            {
              // DataEntregaLimite supports only == and !=. An ordering operator such as ">=" on
              // this date falls through the switch and leaves the query unfiltered for this
              // criterion.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  // A missing date value skips this criterion.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // The boxed value must be a DateTime. Equality compares the full value
                        // including the time of day, so a date at midnight does not match a stored
                        // value with a later time on the same day.
                        DateTime tmpDataEntregaLimite = (DateTime)value;
                        query = query.Where(r => r.DataEntregaLimite == tmpDataEntregaLimite);
                      }
                      break;
                    case "!=":
                      {
                        DateTime tmpDataEntregaLimite = (DateTime)value;
                        // != keeps every row whose limit date differs from the given DateTime,
                        // including those on the same day at another time.
                        query = query.Where(r => r.DataEntregaLimite != tmpDataEntregaLimite);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroDataEntregaOriginal
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaOriginal" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL")))
            {
              // DataEntregaOriginal is handled exactly like DataEntregaLimite: only == and != on a
              // boxed DateTime are applied.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // The match is an exact DateTime equality, so the value sent must carry
                        // the same time part as the stored one to match.
                        DateTime tmpDataEntregaOriginal = (DateTime)value;
                        query = query.Where(r => r.DataEntregaOriginal == tmpDataEntregaOriginal);
                      }
                      break;
                    case "!=":
                      {
                        DateTime tmpDataEntregaOriginal = (DateTime)value;
                        query = query.Where(r => r.DataEntregaOriginal != tmpDataEntregaOriginal);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroPrecoUnitarioBruto
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitarioBruto" || e.Value.ToString() == "0")))
            {
              // PrecoUnitarioBruto is a decimal property with the six comparisons. Its criteria
              // are ANDed with any quantity or date filters added above.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // The (decimal) unboxing fails for any other boxed numeric type, so the
                        // caller must send a decimal.
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        query = query.Where(r => r.PrecoUnitarioBruto == tmpPrecoUnitarioBruto);
                      }
                      break;
                    case "!=":
                      {
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        query = query.Where(r => r.PrecoUnitarioBruto != tmpPrecoUnitarioBruto);
                      }
                      break;
                    case "<":
                      {
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        query = query.Where(r => r.PrecoUnitarioBruto < tmpPrecoUnitarioBruto);
                      }
                      break;
                    case "<=":
                      {
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        query = query.Where(r => r.PrecoUnitarioBruto <= tmpPrecoUnitarioBruto);
                      }
                      break;
                    case ">":
                      {
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        // Example: ">" with 0 keeps only rows whose gross unit price is positive.
                        query = query.Where(r => r.PrecoUnitarioBruto > tmpPrecoUnitarioBruto);
                      }
                      break;
                    case ">=":
                      {
                        decimal tmpPrecoUnitarioBruto = (decimal)value;
                        query = query.Where(r => r.PrecoUnitarioBruto >= tmpPrecoUnitarioBruto);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroValorPedidoBruto
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorPedidoBruto" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO")))
            {
              // ValorPedidoBruto uses the same six decimal comparisons as PrecoUnitarioBruto,
              // applied to the gross order value.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // The value must be a boxed decimal for this unboxing to succeed.
                        decimal tmpValorPedidoBruto = (decimal)value;
                        query = query.Where(r => r.ValorPedidoBruto == tmpValorPedidoBruto);
                      }
                      break;
                    case "!=":
                      {
                        decimal tmpValorPedidoBruto = (decimal)value;
                        query = query.Where(r => r.ValorPedidoBruto != tmpValorPedidoBruto);
                      }
                      break;
                    case "<":
                      {
                        decimal tmpValorPedidoBruto = (decimal)value;
                        query = query.Where(r => r.ValorPedidoBruto < tmpValorPedidoBruto);
                      }
                      break;
                    case "<=":
                      {
                        decimal tmpValorPedidoBruto = (decimal)value;
                        query = query.Where(r => r.ValorPedidoBruto <= tmpValorPedidoBruto);
                      }
                      break;
                    case ">":
                      {
                        decimal tmpValorPedidoBruto = (decimal)value;
                        // Example: ">" with 1000 followed by "<=" with 5000 on the same property
                        // leaves values in the range above 1000 up to 5000.
                        query = query.Where(r => r.ValorPedidoBruto > tmpValorPedidoBruto);
                      }
                      break;
                    case ">=":
                      {
                        decimal tmpValorPedidoBruto = (decimal)value;
                        query = query.Where(r => r.ValorPedidoBruto >= tmpValorPedidoBruto);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroDescCondPagamento
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCondicaoPgto" || e.Value.ToString() == "''")))
            {
              // DescCondicaoPgto is a text property with the same Like rewrite and five string
              // operators as DescSku.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // The Like rewrite is repeated for this property, so a pattern sent for the
                  // payment condition text is turned into Contains, StartsWith or EndsWith.
                  if (ope == "Like")
                  {
                    var valueStr = value.ToString();
                    // For example, "%30 dias%" becomes Contains "30 dias".
                    if (valueStr.Right(1) == "%" && valueStr.Left(1) == "%")     //IndexOf()
                    {
                      valueStr = valueStr.Replace("%", "");
                      ope = "Contains";
                    }
                    else if (valueStr.Left(1) == "%")     //EndsWith()
                    {
                      valueStr = valueStr.Replace("%", "");
                      ope = "EndsWith";
                    }
                    else                                 //StartsWith()
                    {
                      valueStr = valueStr.Replace("%", "");
                      ope = "StartsWith";
                    }
                    value = valueStr;
                  }
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    // Exact text comparison; after the Like handling, only a string sent with ==
                    // or != reaches this cast.
                    case "==":
                      {
                        string tmpDescCondicaoPgto = (string)value;
                        query = query.Where(r => r.DescCondicaoPgto == tmpDescCondicaoPgto);
                      }
                      break;
                    case "!=":
                      {
                        string tmpDescCondicaoPgto = (string)value;
                        query = query.Where(r => r.DescCondicaoPgto != tmpDescCondicaoPgto);
                      }
                      break;
                    case "Contains":
                      {
                        string tmpDescCondicaoPgto = (string)value;
                        // Keeps rows whose DescCondicaoPgto contains the search text anywhere.
                        query = query.Where(r => r.DescCondicaoPgto.Contains(tmpDescCondicaoPgto));
                      }
                      break;
                    case "StartsWith":
                      {
                        string tmpDescCondicaoPgto = (string)value;
                        query = query.Where(r => r.DescCondicaoPgto.StartsWith(tmpDescCondicaoPgto));
                      }
                      break;
                    case "EndsWith":
                      {
                        string tmpDescCondicaoPgto = (string)value;
                        query = query.Where(r => r.DescCondicaoPgto.EndsWith(tmpDescCondicaoPgto));
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroIdGalralioPedido
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0")))
            {
              // IdGalralioPedido takes the six comparison operators against an int. The boxed value
              // must be exactly an int.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              // Guards against a trailing IdGalralioPedido Field that has no Operator and Value
              // after it.
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  // A missing identifier value skips only this criterion.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // Example: "<" with 100 keeps rows whose IdGalralioPedido is 99 or lower.
                        int tmpIdGalralioPedido = (int)value;
                        query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido);
                      }
                      break;
                    case "!=":
                      {
                        int tmpIdGalralioPedido = (int)value;
                        query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido);
                      }
                      break;
                    case "<":
                      {
                        int tmpIdGalralioPedido = (int)value;
                        query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido);
                      }
                      break;
                    case "<=":
                      {
                        int tmpIdGalralioPedido = (int)value;
                        query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido);
                      }
                      break;
                    case ">":
                      {
                        int tmpIdGalralioPedido = (int)value;
                        // Example: ">" with 100 keeps IdGalralioPedido 101 and above.
                        query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido);
                      }
                      break;
                    case ">=":
                      {
                        int tmpIdGalralioPedido = (int)value;
                        // ">=" with 100 includes 100 itself, unlike ">".
                        query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroQtdeMinCompra
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMinCompra" || e.Value.ToString() == "0")))
            {
              // QtdeMinCompra is a nullable decimal, so both the cast and the comparisons work on
              // decimal? values.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  // The value check means the compared value is never null here. Only the row's
                  // QtdeMinCompra can be null.
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // Unboxing to decimal? accepts a boxed decimal. A boxed int or double
                        // throws InvalidCastException.
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra == tmpQtdeMinCompra);
                      }
                      break;
                    case "!=":
                      {
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra != tmpQtdeMinCompra);
                      }
                      break;
                    case "<":
                      {
                        // Under C# lifted-operator rules, a row whose QtdeMinCompra is null fails
                        // <, <=, > and >=. A database provider may translate null comparisons by
                        // its own rules.
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra < tmpQtdeMinCompra);
                      }
                      break;
                    case "<=":
                      {
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra <= tmpQtdeMinCompra);
                      }
                      break;
                    case ">":
                      {
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra > tmpQtdeMinCompra);
                      }
                      break;
                    case ">=":
                      {
                        decimal? tmpQtdeMinCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMinCompra >= tmpQtdeMinCompra);
                      }
                      break;
                  }
                }
              }
            }
            #endregion
            #region FiltroQtdeMultiploCompra
            //Verificar os campos da DigitacaoRapidaSKU que estão no filtro
            foreach (EntitySearchExpression entSearchExp in entSearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMultiploCompra" || e.Value.ToString() == "0")))
            {
              // QtdeMultiploCompra follows the same nullable decimal handling as QtdeMinCompra,
              // with the six comparison operators.
              int index = entSearch.Expressions.IndexOf(entSearchExp);
              if (index + 2 < entSearch.Expressions.Count)
              {
                if (entSearch.Expressions[index + 1].Name == "Operator" && entSearch.Expressions[index + 2].Name == "Value")
                {
                  var ope = entSearch.Expressions[index + 1].Value.ToString();
                  var value = entSearch.Expressions[index + 2].Value;
                  if (value.IsNullOrEmpty()) continue; //Caso em que os parâmetros são inválidos
                  // OBS: Mesmo que este método seja otimizado de novo, esta parte continua necessária
                  switch (ope)
                  {
                    case "==":
                      {
                        // The cast requires a boxed decimal; the result is a decimal? that is not
                        // null.
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMultiploCompra == tmpQtdeMultiploCompra);
                      }
                      break;
                    case "!=":
                      {
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        // Under C# lifted-operator rules, null != 5 is true, so in memory rows
                        // with a null QtdeMultiploCompra pass this filter. A SQL translation can
                        // treat them differently.
                        query = query.Where(r => r.QtdeMultiploCompra != tmpQtdeMultiploCompra);
                      }
                      break;
                    case "<":
                      {
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMultiploCompra < tmpQtdeMultiploCompra);
                      }
                      break;
                    case "<=":
                      {
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMultiploCompra <= tmpQtdeMultiploCompra);
                      }
                      break;
                    case ">":
                      {
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        query = query.Where(r => r.QtdeMultiploCompra > tmpQtdeMultiploCompra);
                      }
                      break;
                    case ">=":
                      {
                        decimal? tmpQtdeMultiploCompra = (decimal?)value;
                        // This is the last filter added for the entry. The loop then moves to the
                        // next DigitacaoRapidaSKU entry, and the caller receives the accumulated
                        // query.
                        query = query.Where(r => r.QtdeMultiploCompra >= tmpQtdeMultiploCompra);
                      }
                      break;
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

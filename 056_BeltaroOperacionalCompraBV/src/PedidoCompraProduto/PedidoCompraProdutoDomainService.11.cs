/*
 * Narrows a DigitacaoRapidaSKU query using search criteria that arrive as flat lists of Field,
 * Operator and Value expressions. The method walks each search aimed at this entity and handles
 * the supported columns one after another. For each column it finds Field entries naming that
 * column or one of its aliases, reads the Operator and Value that must follow, and appends a
 * matching Where clause. Text columns first turn a Like pattern into Contains, StartsWith or
 * EndsWith. Every filter is chained onto the same query, so all applied conditions must hold
 * together, and the caller gets the narrowed query back through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;
using System.Net.Http;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Data;
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Defining declaration of the partial hook; the implementing declaration that follows
		/// supplies its body, and without a body the compiler drops every call to it.
		/// </summary>
		partial void SetDigitacaoRapidaSKUBusinessFilter(ref IQueryable<DigitacaoRapidaSKU> query, List<EntitySearch> entitySearchList);
		[Ignore]
		partial void SetDigitacaoRapidaSKUBusinessFilter(ref IQueryable<DigitacaoRapidaSKU> query, List<EntitySearch> entitySearchList)
        {
              // With an empty list there is nothing to apply, and the query is returned exactly as
              // it came in.
              if(entitySearchList.Count > 0)
              {
                  // Only searches whose EntityName is exactly "DigitacaoRapidaSKU" are used.
                  // Searches aimed at other entities in the same list are ignored by this method.
                  IEnumerable<EntitySearch> entitySearchListBusiness = entitySearchList.Where(e => e.EntityName == "DigitacaoRapidaSKU");

                  foreach (EntitySearch entitySearch in entitySearchListBusiness)
                  {
                      // These three locals are reused by every column block below, so each block
                      // overwrites them before reading them. The switch cases copy value into
                      // fresh locals before capturing it, so later overwrites cannot affect a
                      // Where clause that was already added.
                      int indexEntity;
                      string oper;
                      object value;
                      // The literal '' is accepted as a field name alongside DescSku. A Field with
                      // that value is also taken by the CodSku and DescCondicaoPgto blocks, so the
                      // same text operand filters all three text columns.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescSku" || e.Value.ToString() == "''"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList)
                      {
                           // The position of the matching Field is needed because its Operator and
                           // Value are not attached to it; they are simply the next two entries in
                           // the same Expressions sequence.
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          // Requires room for two entries after the Field. For example, with Count
                          // 3 a Field at index 0 passes (2 < 3), but a Field at index 1 fails (3 <
                          // 3) and is skipped with no filter.
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              // The triple must be exactly Field, Operator, Value in that order.
                              // Any other shape, such as a Field followed directly by a Value,
                              // adds no filter for this entry.
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   // The operator is compared as text below, so it must match one
                                   // of the case labels exactly, including case.
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  // A Value for which IsNullOrEmpty reports true adds no
                                  // condition; continue moves on to the next matching Field rather
                                  // than leaving the column block.
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  // Like is not one of the switch labels, so it is rewritten here
                                  // into one of the three string methods the switch does handle,
                                  // with the pattern markers stripped from the operand.
                                  if(oper == "Like")
                                  {
                                      string likeValue = value.ToString();
                                      // Worked cases: "%abc%" has % at both ends and becomes
                                      // Contains "abc"; "%abc" becomes EndsWith "abc"; "abc%" and
                                      // a plain "abc" both reach the last branch and become
                                      // StartsWith "abc".
                                      if(likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                      {
                                          // Replace removes every %, including any inside the
                                          // text, so "%a%b%" becomes Contains "ab" rather than a
                                          // two-part match.
                                          likeValue = likeValue.Replace("%", "");
                    oper = "Contains";
                                      }
                                      else if(likeValue.Left(1) == "%")
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "EndsWith";
                                      }
                                      else
                                      {
                                          // This branch is also reached when the pattern has no %
                                          // at all, so a Like without wildcards acts as a prefix
                                          // match, not an exact one.
                                          likeValue = likeValue.Replace("%", "");
                    oper = "StartsWith";
                                      }
                                      // The stripped pattern replaces the original operand, so the
                                      // string cast in the switch sees plain text.
                                      value = likeValue;
                                  }
                                  // Only the operators listed as cases change the query. Any other
                                  // operator text, such as "<" on this text column, falls through
                                  // the switch and silently adds no filter.
                                  switch (oper)
                                  {
                                      case "==":
				// The cast unboxes the operand, so the Value must hold a string. Each case
				// declares its own local, which gives every lambda its own captured copy, fixed at
				// the moment the Where is added.
				var tmpDescSku1 = (string)value;
				// Each Where wraps the current query, so several matching triples for the same
				// column, such as == "A" and != "B", must all hold at once.
				query = query.Where(r => r.DescSku == tmpDescSku1);
                                         break;
                                      case "!=":
				var tmpDescSku2 = (string)value;
				query = query.Where(r => r.DescSku != tmpDescSku2);
                                         break;
                                      case "Contains":
				var tmpDescSku7 = (string)value;
				// The queryable provider decides how Contains is carried out against the data
				// store; this code only builds the expression.
				query = query.Where(r => r.DescSku.Contains(tmpDescSku7));
                                         break;
                                      case "StartsWith":
				var tmpDescSku8 = (string)value;
				query = query.Where(r => r.DescSku.StartsWith(tmpDescSku8));
                                         break;
                                      case "EndsWith":
				var tmpDescSku9 = (string)value;
				query = query.Where(r => r.DescSku.EndsWith(tmpDescSku9));
                                         break;
                                  }
                              }    
                          }
                      }
                      // Same shape as the DescSku block, but for CodSku. Because '' is also
                      // accepted here, a Field written as '' filters CodSku with the same operand
                      // it applied to DescSku.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList4 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList4)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      // As in the other blocks, a blank Value skips only this
                                      // Field entry, and later Field entries for the same column
                                      // are still processed.
                                      continue;
                                  }
                                  // The Like rewrite is repeated for CodSku, with the same results
                                  // as the worked examples in the DescSku block.
                                  if(oper == "Like")
                                  {
                                      string likeValue = value.ToString();
                                      if(likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "Contains";
                                      }
                                      else if(likeValue.Left(1) == "%")
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "EndsWith";
                                      }
                                      else
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "StartsWith";
                                      }
                                      value = likeValue;
                                  }
                                  // CodSku supports the same five operators as DescSku; comparison
                                  // operators on text are not handled.
                                  switch (oper)
                                  {
                                      case "==":
				var tmpCodSku1 = (string)value;
				query = query.Where(r => r.CodSku == tmpCodSku1);
                                         break;
                                      case "!=":
				var tmpCodSku2 = (string)value;
				query = query.Where(r => r.CodSku != tmpCodSku2);
                                         break;
                                      case "Contains":
				var tmpCodSku7 = (string)value;
				query = query.Where(r => r.CodSku.Contains(tmpCodSku7));
                                         break;
                                      case "StartsWith":
				var tmpCodSku8 = (string)value;
				query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8));
                                         break;
                                      case "EndsWith":
				var tmpCodSku9 = (string)value;
				query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9));
                                         break;
                                  }
                              }    
                          }
                      }
                      // Numeric Field lookups also accept the literal `0` as a field name. A Field
                      // with that value is taken by every block that accepts `0` (IdSku,
                      // QtdePedido, PrecoUnitarioBruto, IdGalralioPedido, QtdeMinCompra,
                      // QtdeMultiploCompra), and the same operand is applied to each of those
                      // columns.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList3 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdSku" || e.Value.ToString() == "0"));
                      // Numeric blocks have no Like handling. Their switch offers equality and the
                      // four ordering comparisons instead.
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList3)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  // Any operator outside ==, !=, <, <=, > and >=, including Like,
                                  // leaves the query unchanged for this Field.
                                  switch (oper)
                                  {
                                      case "==":
				// This is an unboxing cast, so the Value must be a boxed int. A boxed long or a
				// numeric string cannot be unboxed to int and throws InvalidCastException when the
				// case runs.
				var tmpIdSku1 = (int)value;
				query = query.Where(r => r.IdSku == tmpIdSku1);
                                         break;
                                      case "!=":
				var tmpIdSku2 = (int)value;
				query = query.Where(r => r.IdSku != tmpIdSku2);
                                         break;
                                      case "<":
				var tmpIdSku3 = (int)value;
				// The ordering cases build strict or inclusive bounds. For example, the triples >
				// 10 and <= 20 together keep rows with IdSku from 11 to 20.
				query = query.Where(r => r.IdSku < tmpIdSku3);
                                         break;
                                      case "<=":
				var tmpIdSku4 = (int)value;
				query = query.Where(r => r.IdSku <= tmpIdSku4);
                                         break;
                                      case ">":
				var tmpIdSku5 = (int)value;
				query = query.Where(r => r.IdSku > tmpIdSku5);
                                         break;
                                      case ">=":
				var tmpIdSku6 = (int)value;
				query = query.Where(r => r.IdSku >= tmpIdSku6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // QtdePedido is matched by name or by the literal 0, just like IdSku, so a 0
                      // Field reaches this block too, but here its operand is unboxed as a
                      // decimal.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList5 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdePedido" || e.Value.ToString() == "0"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList5)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				// The operand must be a boxed decimal; a boxed int or double cannot be unboxed to
				// decimal.
				var tmpQtdePedido1 = (decimal)value;
				query = query.Where(r => r.QtdePedido == tmpQtdePedido1);
                                         break;
                                      case "!=":
				var tmpQtdePedido2 = (decimal)value;
				query = query.Where(r => r.QtdePedido != tmpQtdePedido2);
                                         break;
                                      case "<":
				var tmpQtdePedido3 = (decimal)value;
				query = query.Where(r => r.QtdePedido < tmpQtdePedido3);
                                         break;
                                      case "<=":
				var tmpQtdePedido4 = (decimal)value;
				query = query.Where(r => r.QtdePedido <= tmpQtdePedido4);
                                         break;
                                      case ">":
				var tmpQtdePedido5 = (decimal)value;
				query = query.Where(r => r.QtdePedido > tmpQtdePedido5);
                                         break;
                                      case ">=":
				var tmpQtdePedido6 = (decimal)value;
				query = query.Where(r => r.QtdePedido >= tmpQtdePedido6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // Date columns accept a qualified column-style name as their alias instead
                      // of 0, so a 0 Field never reaches this block.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList2 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaLimite" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_LIMITE"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList2)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  // Only exact equality and inequality are handled for this date,
                                  // so a range such as >= a start date adds no filter.
                                  switch (oper)
                                  {
                                      case "==":
				// The operand must be a boxed DateTime. Equality compares the full value, time of
				// day included, so a date-only operand matches only rows stored with that same
				// time.
				var tmpDataEntregaLimite1 = (DateTime)value;
				query = query.Where(r => r.DataEntregaLimite == tmpDataEntregaLimite1);
                                         break;
                                      case "!=":
				var tmpDataEntregaLimite2 = (DateTime)value;
				query = query.Where(r => r.DataEntregaLimite != tmpDataEntregaLimite2);
                                         break;
                                  }
                              }    
                          }
                      }
                      // Same structure as the DataEntregaLimite block, applied to
                      // DataEntregaOriginal with its own qualified alias.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList6 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaOriginal" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.DATA_ENTREGA_ORIGINAL"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList6)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  // As with the other date column, operators other than == and !=
                                  // fall through and are ignored.
                                  switch (oper)
                                  {
                                      case "==":
				var tmpDataEntregaOriginal1 = (DateTime)value;
				query = query.Where(r => r.DataEntregaOriginal == tmpDataEntregaOriginal1);
                                         break;
                                      case "!=":
				var tmpDataEntregaOriginal2 = (DateTime)value;
				query = query.Where(r => r.DataEntregaOriginal != tmpDataEntregaOriginal2);
                                         break;
                                  }
                              }    
                          }
                      }
                      // PrecoUnitarioBruto takes the 0 alias as well, so the same 0 triple that
                      // filtered IdSku and QtdePedido is applied here with a decimal unboxing
                      // cast.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList7 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitarioBruto" || e.Value.ToString() == "0"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList7)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				var tmpPrecoUnitarioBruto1 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto == tmpPrecoUnitarioBruto1);
                                         break;
                                      case "!=":
				var tmpPrecoUnitarioBruto2 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto != tmpPrecoUnitarioBruto2);
                                         break;
                                      case "<":
				var tmpPrecoUnitarioBruto3 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto < tmpPrecoUnitarioBruto3);
                                         break;
                                      case "<=":
				var tmpPrecoUnitarioBruto4 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto <= tmpPrecoUnitarioBruto4);
                                         break;
                                      case ">":
				var tmpPrecoUnitarioBruto5 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto > tmpPrecoUnitarioBruto5);
                                         break;
                                      case ">=":
				var tmpPrecoUnitarioBruto6 = (decimal)value;
				query = query.Where(r => r.PrecoUnitarioBruto >= tmpPrecoUnitarioBruto6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // Unlike the other decimal columns, ValorPedidoBruto is aliased only by its
                      // qualified column name, so a 0 Field does not filter it.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList8 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorPedidoBruto" || e.Value.ToString() == "GALRALIO_PEDIDO_ITEM.VALOR_PEDIDO_BRUTO"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList8)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				// The operand must be a boxed decimal, matching the other decimal columns.
				var tmpValorPedidoBruto1 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto == tmpValorPedidoBruto1);
                                         break;
                                      case "!=":
				var tmpValorPedidoBruto2 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto != tmpValorPedidoBruto2);
                                         break;
                                      case "<":
				var tmpValorPedidoBruto3 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto < tmpValorPedidoBruto3);
                                         break;
                                      case "<=":
				var tmpValorPedidoBruto4 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto <= tmpValorPedidoBruto4);
                                         break;
                                      case ">":
				var tmpValorPedidoBruto5 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto > tmpValorPedidoBruto5);
                                         break;
                                      case ">=":
				var tmpValorPedidoBruto6 = (decimal)value;
				query = query.Where(r => r.ValorPedidoBruto >= tmpValorPedidoBruto6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // DescCondicaoPgto is the third text column that accepts the '' alias, so it
                      // receives the same text filter as DescSku and CodSku when a Field is
                      // written that way.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList9 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescCondicaoPgto" || e.Value.ToString() == "''"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList9)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  // The Like rewrite follows the same rules as the DescSku block,
                                  // including removal of any inner % characters.
                                  if(oper == "Like")
                                  {
                                      string likeValue = value.ToString();
                                      if(likeValue.Right(1) == "%" && likeValue.Left(1) == "%")
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "Contains";
                                      }
                                      else if(likeValue.Left(1) == "%")
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "EndsWith";
                                      }
                                      else
                                      {
                                          likeValue = likeValue.Replace("%", "");
                    oper = "StartsWith";
                                      }
                                      value = likeValue;
                                  }
                                  // Operators are checked after the Like rewrite, so Like arrives
                                  // here as Contains, StartsWith or EndsWith.
                                  switch (oper)
                                  {
                                      case "==":
				var tmpDescCondicaoPgto1 = (string)value;
				query = query.Where(r => r.DescCondicaoPgto == tmpDescCondicaoPgto1);
                                         break;
                                      case "!=":
				var tmpDescCondicaoPgto2 = (string)value;
				query = query.Where(r => r.DescCondicaoPgto != tmpDescCondicaoPgto2);
                                         break;
                                      case "Contains":
				var tmpDescCondicaoPgto7 = (string)value;
				query = query.Where(r => r.DescCondicaoPgto.Contains(tmpDescCondicaoPgto7));
                                         break;
                                      case "StartsWith":
				var tmpDescCondicaoPgto8 = (string)value;
				query = query.Where(r => r.DescCondicaoPgto.StartsWith(tmpDescCondicaoPgto8));
                                         break;
                                      case "EndsWith":
				var tmpDescCondicaoPgto9 = (string)value;
				query = query.Where(r => r.DescCondicaoPgto.EndsWith(tmpDescCondicaoPgto9));
                                         break;
                                  }
                              }    
                          }
                      }
                      // IdGalralioPedido is an int column on the 0 alias, so a 0 triple also
                      // reaches this block. Here the operand must be a boxed int, whereas the
                      // decimal blocks need a boxed decimal.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList10 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdGalralioPedido" || e.Value.ToString() == "0"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList10)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				// The same unboxing rule as for IdSku applies: only a boxed int is accepted.
				var tmpIdGalralioPedido1 = (int)value;
				query = query.Where(r => r.IdGalralioPedido == tmpIdGalralioPedido1);
                                         break;
                                      case "!=":
				var tmpIdGalralioPedido2 = (int)value;
				query = query.Where(r => r.IdGalralioPedido != tmpIdGalralioPedido2);
                                         break;
                                      case "<":
				var tmpIdGalralioPedido3 = (int)value;
				query = query.Where(r => r.IdGalralioPedido < tmpIdGalralioPedido3);
                                         break;
                                      case "<=":
				var tmpIdGalralioPedido4 = (int)value;
				query = query.Where(r => r.IdGalralioPedido <= tmpIdGalralioPedido4);
                                         break;
                                      case ">":
				var tmpIdGalralioPedido5 = (int)value;
				query = query.Where(r => r.IdGalralioPedido > tmpIdGalralioPedido5);
                                         break;
                                      case ">=":
				var tmpIdGalralioPedido6 = (int)value;
				query = query.Where(r => r.IdGalralioPedido >= tmpIdGalralioPedido6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // QtdeMinCompra is a nullable column, so the operand is unboxed to decimal?
                      // to give both sides of the comparison the same type.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList11 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMinCompra" || e.Value.ToString() == "0"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList11)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				// Unboxing a boxed decimal into decimal? is allowed, so the same decimal operands
				// used by the other columns fit here.
				var tmpQtdeMinCompra1 = (decimal?)value;
				query = query.Where(r => r.QtdeMinCompra == tmpQtdeMinCompra1);
                                         break;
                                      case "!=":
				var tmpQtdeMinCompra2 = (decimal?)value;
				query = query.Where(r => r.QtdeMinCompra != tmpQtdeMinCompra2);
                                         break;
                                      case "<":
				var tmpQtdeMinCompra3 = (decimal?)value;
				// Under lifted-operator rules, an ordering comparison against a null QtdeMinCompra
				// is false, so rows with no value drop out of any <, <=, > or >= filter.
				query = query.Where(r => r.QtdeMinCompra < tmpQtdeMinCompra3);
                                         break;
                                      case "<=":
				var tmpQtdeMinCompra4 = (decimal?)value;
				query = query.Where(r => r.QtdeMinCompra <= tmpQtdeMinCompra4);
                                         break;
                                      case ">":
				var tmpQtdeMinCompra5 = (decimal?)value;
				query = query.Where(r => r.QtdeMinCompra > tmpQtdeMinCompra5);
                                         break;
                                      case ">=":
				var tmpQtdeMinCompra6 = (decimal?)value;
				query = query.Where(r => r.QtdeMinCompra >= tmpQtdeMinCompra6);
                                         break;
                                  }
                              }    
                          }
                      }
                      // QtdeMultiploCompra is the last block on the 0 alias and follows the same
                      // nullable-decimal handling as QtdeMinCompra.
                      IEnumerable<EntitySearchExpression> entitySearchExpresList12 = entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeMultiploCompra" || e.Value.ToString() == "0"));
                      foreach (EntitySearchExpression entitySearchExpres in entitySearchExpresList12)
                      {
                           indexEntity = entitySearch.Expressions.IndexOf(entitySearchExpres);
                          if(indexEntity + 2 < entitySearch.Expressions.Count)
                          {
                              if(entitySearch.Expressions[indexEntity + 1].Name == "Operator" && entitySearch.Expressions[indexEntity + 2].Name == "Value")
                              {
                                   oper = entitySearch.Expressions[indexEntity + 1].Value.ToString();
                                   value = entitySearch.Expressions[indexEntity + 2].Value;
                                  if(value.IsNullOrEmpty())
                                  {
                                      continue;
                                  }
                                  switch (oper)
                                  {
                                      case "==":
				// The operand is unboxed to decimal?, the same as for QtdeMinCompra.
				var tmpQtdeMultiploCompra1 = (decimal?)value;
				query = query.Where(r => r.QtdeMultiploCompra == tmpQtdeMultiploCompra1);
                                         break;
                                      case "!=":
				var tmpQtdeMultiploCompra2 = (decimal?)value;
				query = query.Where(r => r.QtdeMultiploCompra != tmpQtdeMultiploCompra2);
                                         break;
                                      case "<":
				var tmpQtdeMultiploCompra3 = (decimal?)value;
				query = query.Where(r => r.QtdeMultiploCompra < tmpQtdeMultiploCompra3);
                                         break;
                                      case "<=":
				var tmpQtdeMultiploCompra4 = (decimal?)value;
				query = query.Where(r => r.QtdeMultiploCompra <= tmpQtdeMultiploCompra4);
                                         break;
                                      case ">":
				var tmpQtdeMultiploCompra5 = (decimal?)value;
				query = query.Where(r => r.QtdeMultiploCompra > tmpQtdeMultiploCompra5);
                                         break;
                                      case ">=":
				var tmpQtdeMultiploCompra6 = (decimal?)value;
				// This is the last column handled. After this block the outer loop moves on to the
				// next matching search, and its conditions are added to the same query.
				query = query.Where(r => r.QtdeMultiploCompra >= tmpQtdeMultiploCompra6);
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

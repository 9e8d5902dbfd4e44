/*
 * Builds a narrowed GalralioPedido query from client search entries, one region per column. For
 * each entry of that entity, every region scans the expression list for a Field item that names
 * its column or matches an alternate literal. It then reads the Operator and Value items that
 * follow, unboxes the value to the column's type, and appends one Where. Nothing runs against the
 * data here: the composed IQueryable goes back through the ref parameter, and all conditions run
 * together only when the caller enumerates it. The locals nIndex, strOperator and oVal are shared
 * by every region and are rewritten by each triple before use.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data;
    using System.Web.Mvc;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Common;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Narrows the order query by the "GalralioPedido" search entries. Each entry holds a flat list
        /// of expressions read in triples: a "Field" item, then an "Operator" item, then a "Value"
        /// item. Every triple that matches adds one more Where to the query, so all matched
        /// conditions are combined with AND. The query is passed by ref because each Where returns
        /// a new IQueryable, and the caller must receive the narrowed one.
        /// </summary>
        [Ignore]
        private void SetGalralioPedidoBusinessFilter(ref IQueryable<GalralioPedido> query, List<EntitySearch> entitySearchList)
        {
            // This guard only skips an empty list, and an empty list would also fall through the
            // foreach below with no effect. A null list is not handled. Reading Count on null
            // throws NullReferenceException, so callers must pass at least an empty list.
            if (entitySearchList.Count > 0)
            {
                // These three locals are declared once and reused by every region and every
                // triple, each of which overwrites them before reading them. None of them is
                // captured by a Where lambda. Each switch case first copies oVal into its own
                // local, so a value set here cannot change a filter that an earlier triple already
                // added.
                int nIndex;
                string strOperator;
                object oVal;

                // Only entries for the "GalralioPedido" entity are read here. Entries for other
                // entities pass through untouched. Each entry is scanned once per field region
                // below, so one entry can filter several fields.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedido"))
                {
                    #region AplicarStatusItens

                    // The && short-circuits, so ToString runs only on Field items and never on the
                    // Operator and Value items between them. A Field item whose Value is null
                    // would still throw here. Besides the column name, the literal false is
                    // accepted as a Field value. The ErroEnsemble region accepts the same literal,
                    // so one triple whose Field holds false is applied to both Boolean columns, in
                    // file order.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "AplicarStatusItens" || e.Value.ToString() == "false")))
                    {
                        // IndexOf finds the matched Field item's position so that its two
                        // neighbours can be read by index. It returns the first item in the list
                        // that is equal to this one under the type's equality. So if a later Field
                        // item compares equal to an earlier one, both resolve to the earlier
                        // position and the earlier triple is applied twice.
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        // Bounds check before reading two items ahead. With Count 6 and the Field
                        // item at index 3, 5 < 6 passes and indexes 4 and 5 are read. With the
                        // Field item at index 4, 6 < 6 fails, and the incomplete trailing Field
                        // item is skipped quietly instead of raising ArgumentOutOfRangeException
                        // on the indexer.
                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            // The names are checked as well as the positions. A Field item
                            // followed by anything other than exactly Operator and then Value adds
                            // no filter. Order matters too: Value before Operator is rejected, and
                            // so is a Field item followed directly by another Field item.
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                // The operator text is matched against exact, case-sensitive
                                // switch labels. So "=" or "eq" matches no case and the triple is
                                // dropped without error. ToString on a null operator value would
                                // throw before the switch is reached.
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                // When IsNullOrEmpty reports the value as empty, continue moves to
                                // the next matching Field item of this same region, not to the
                                // next region, and no Where is added. A triple with no value
                                // therefore behaves as if it had not been sent. This check comes
                                // before the cast, so an empty value never reaches an unboxing
                                // that could throw.
                                if (oVal.IsNullOrEmpty()) continue;

                                // Only == and != are handled for this Boolean column. Ordering or
                                // text operators fall through the switch, which has no default, so
                                // the triple leaves the query unchanged.
                                switch (strOperator)
                                {
                                    // The unboxing cast needs oVal to hold a boxed bool. A string
                                    // such as "true" throws InvalidCastException here. The value
                                    // is copied into a local declared inside the loop body, so the
                                    // lambda captures that copy and not oVal, which the next
                                    // triple overwrites before the deferred query runs. All case
                                    // sections of one switch share a scope in C#, which is why
                                    // each case uses its own numbered name.
                                    case "==": bool tmpAplicarStatusItens1 = (bool)oVal; query = query.Where(r => r.AplicarStatusItens == (tmpAplicarStatusItens1)); break;
                                    case "!=": bool tmpAplicarStatusItens2 = (bool)oVal; query = query.Where(r => r.AplicarStatusItens != (tmpAplicarStatusItens2)); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region CodSku

                    // This String region also accepts the literal '' as a Field value. The
                    // DigitacaoSKU region accepts the same literal, so a triple whose Field item
                    // holds '' filters both SKU columns with the same operator and text, one Where
                    // each.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                // Like is rewritten into one of the string methods that the switch
                                // below handles, using % at either end to choose which. The value
                                // is read through ToString, so a non-string Like value becomes
                                // text here. The == and != cases below do not get that conversion
                                // and need a real string.
                                if (strOperator == "Like")
                                {
                                    string val = oVal.ToString();
                                    // Both ends are tested first. Without this order, %ABC% would
                                    // fall into the EndsWith branch, which also sees a leading %.
                                    // With it, %ABC% becomes Contains with ABC.
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        // Replace removes every %, not only the ones at the ends.
                                        // So %A%B% becomes Contains with AB: an inner % is not
                                        // kept as a wildcard and simply vanishes from the text
                                        // searched for.
                                        val = val.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        // Only a value with a leading % and no trailing % gets
                                        // here. For example, %ABC becomes EndsWith with ABC.
                                        val = val.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        // Every other Like value lands here, including one with no
                                        // % at all. ABC% and ABC both become StartsWith with ABC,
                                        // and A%BC becomes StartsWith with ABC because the inner %
                                        // is removed.
                                        val = val.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    // The stripped text replaces oVal, so the string cast in the
                                    // switch succeeds and the chosen method receives text with no
                                    // % in it.
                                    oVal = val;
                                }

                                // Besides == and !=, this switch accepts Contains, StartsWith and
                                // EndsWith, whether they come from the Like rewrite above or are
                                // sent directly as the operator. A direct one keeps any %
                                // characters, because stripping happens only for Like. There are
                                // no ordering cases, so < or > on this column add nothing.
                                switch (strOperator)
                                {
                                    // The cast to string needs the value to already be a string. A
                                    // boxed number sent with == or != throws InvalidCastException,
                                    // unlike the Like path, which converts through ToString first.
                                    case "==": string tmpCodSku1 = (string)oVal;  query = query.Where(r => r.CodSku == tmpCodSku1); break;
                                    case "!=": string tmpCodSku2 = (string)oVal;  query = query.Where(r => r.CodSku != tmpCodSku2); break;
                                    // Each string method is called on r.CodSku inside the
                                    // expression tree, so the query provider decides how the text
                                    // match runs when the query is enumerated. This code only
                                    // records which method to call and with what text.
                                    case "Contains": string tmpCodSku7 = (string)oVal;  query = query.Where(r => r.CodSku.Contains(tmpCodSku7)); break;
                                    case "StartsWith": string tmpCodSku8 = (string)oVal;  query = query.Where(r => r.CodSku.StartsWith(tmpCodSku8)); break;
                                    case "EndsWith": string tmpCodSku9 = (string)oVal;  query = query.Where(r => r.CodSku.EndsWith(tmpCodSku9)); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region CriticasQtdInseridos:Numeric

                    // Numeric regions all have one shape: the same triple lookup, then six
                    // comparison cases. This one also accepts the literal 0 as a Field value, as
                    // does every other Numeric region and the Integer regions HistoricoIdSku and
                    // Linha. So a Field item holding 0 has its triple applied to all of those
                    // columns in turn, and a boxed decimal would then fail the int unboxing in the
                    // Integer ones.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdInseridos" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        // The cast unboxes to decimal?, which succeeds only for a
                                        // boxed decimal. A boxed int or double, or a numeric
                                        // string, throws InvalidCastException, so callers must
                                        // send decimal values. Example: 5m with > keeps rows whose
                                        // CriticasQtdInseridos is above 5. A row where the column
                                        // is null fails the lifted C# comparison, which is false
                                        // for <, <=, > and >= whenever either side is null.
                                        decimal? tmpCriticasQtdInseridos1 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos == (tmpCriticasQtdInseridos1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpCriticasQtdInseridos2 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos != (tmpCriticasQtdInseridos2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpCriticasQtdInseridos3 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos < (tmpCriticasQtdInseridos3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpCriticasQtdInseridos4 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos <= (tmpCriticasQtdInseridos4)); 
                                        break;
                                    case ">":
                                        decimal? tmpCriticasQtdInseridos5 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos > (tmpCriticasQtdInseridos5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpCriticasQtdInseridos6 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdInseridos >= (tmpCriticasQtdInseridos6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region CriticasQtdProblemas:Numeric

                    // Same shape as the region above, applied to CriticasQtdProblemas with
                    // decimal? values. Each matched triple adds its own Where, so two triples for
                    // this column give a range. For example, >= 1m and then <= 9m keep only rows
                    // whose value lies from 1 to 9 inclusive.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdProblemas" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpCriticasQtdProblemas1 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas == (tmpCriticasQtdProblemas1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpCriticasQtdProblemas2 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas != (tmpCriticasQtdProblemas2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpCriticasQtdProblemas3 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas < (tmpCriticasQtdProblemas3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpCriticasQtdProblemas4 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas <= (tmpCriticasQtdProblemas4)); 
                                        break;
                                    case ">":
                                        decimal? tmpCriticasQtdProblemas5 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas > (tmpCriticasQtdProblemas5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpCriticasQtdProblemas6 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdProblemas >= (tmpCriticasQtdProblemas6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region CriticasQtdTotal:Numeric

                    // CriticasQtdTotal is compared as decimal?, like the two columns before it. No
                    // link between these three columns is checked: each triple is applied on its
                    // own. Triples from different GalralioPedido entries are ANDed as well,
                    // because every entry narrows the same query variable.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CriticasQtdTotal" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpCriticasQtdTotal1 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal == (tmpCriticasQtdTotal1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpCriticasQtdTotal2 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal != (tmpCriticasQtdTotal2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpCriticasQtdTotal3 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal < (tmpCriticasQtdTotal3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpCriticasQtdTotal4 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal <= (tmpCriticasQtdTotal4)); 
                                        break;
                                    case ">":
                                        decimal? tmpCriticasQtdTotal5 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal > (tmpCriticasQtdTotal5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpCriticasQtdTotal6 =(decimal?)oVal;
                                        query = query.Where(r => r.CriticasQtdTotal >= (tmpCriticasQtdTotal6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region DataEntregaLimite:DateTime

                    // DateTime regions handle only == and !=. Range operators such as < or >= on
                    // DataEntregaLimite reach no case and add nothing. The alternate Field literal
                    // here is null, which the other four DateTime regions accept as well.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaLimite" || e.Value.ToString() == "null")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // The unboxing to DateTime? needs a boxed DateTime. A date
                                    // sent as text throws InvalidCastException. == compares the
                                    // whole value, including the time part, so a value at midnight
                                    // matches only rows whose stored value is exactly that
                                    // instant.
                                    case "==": System.Nullable<DateTime> tmpDataEntregaLimite1 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DataEntregaLimite == tmpDataEntregaLimite1); break;
                                    case "!=": System.Nullable<DateTime> tmpDataEntregaLimite2 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DataEntregaLimite != tmpDataEntregaLimite2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region DataEntregaOriginal:DateTime

                    // DataEntregaOriginal follows the DateTime pattern. A Field item holding null
                    // is picked up here and also by the DataEntregaLimite, DigitacaoData,
                    // HistoricoDataFinal and HistoricoDataInicial regions. Its triple is therefore
                    // applied to all five date columns, one Where per column.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DataEntregaOriginal" || e.Value.ToString() == "null")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": System.Nullable<DateTime> tmpDataEntregaOriginal1 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DataEntregaOriginal == tmpDataEntregaOriginal1); break;
                                    case "!=": System.Nullable<DateTime> tmpDataEntregaOriginal2 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DataEntregaOriginal != tmpDataEntregaOriginal2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region DigitacaoData:DateTime

                    // DigitacaoData again supports only equality and inequality. A != triple keeps
                    // every row whose value differs from the given instant. In an in-memory
                    // comparison, rows with a null column are kept too, because a lifted !=
                    // between null and a value is true.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoData" || e.Value.ToString() == "null")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": System.Nullable<DateTime> tmpDigitacaoData1 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DigitacaoData == tmpDigitacaoData1); break;
                                    case "!=": System.Nullable<DateTime> tmpDigitacaoData2 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.DigitacaoData != tmpDigitacaoData2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region DigitacaoQtd:Numeric

                    // DigitacaoQtd is compared through a non-nullable decimal local, unlike most
                    // Numeric columns here. The rule for the value does not change: it must be a
                    // boxed decimal, and an empty value is skipped before the cast.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoQtd" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        // Unboxing a boxed decimal straight to decimal works. A
                                        // boxed int such as 3 throws InvalidCastException, even
                                        // though the number would fit, because unboxing requires
                                        // the exact boxed type.
                                        decimal tmpDigitacaoQtd1 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd == (tmpDigitacaoQtd1)); 
                                        break;
                                    case "!=": 
                                        decimal tmpDigitacaoQtd2 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd != (tmpDigitacaoQtd2)); 
                                        break;
                                    case "<": 
                                        decimal tmpDigitacaoQtd3 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd < (tmpDigitacaoQtd3)); 
                                        break;
                                    case "<=": 
                                        decimal tmpDigitacaoQtd4 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd <= (tmpDigitacaoQtd4)); 
                                        break;
                                    case ">":
                                        decimal tmpDigitacaoQtd5 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd > (tmpDigitacaoQtd5)); 
                                        break;
                                    case ">=": 
                                        decimal tmpDigitacaoQtd6 =(decimal)oVal;
                                        query = query.Where(r => r.DigitacaoQtd >= (tmpDigitacaoQtd6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region DigitacaoSKU:String

                    // DigitacaoSKU repeats the CodSku logic line for line, including the Like
                    // rewrite. A change to how one of the two string columns is filtered has to be
                    // made in both regions to keep them matching.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DigitacaoSKU" || e.Value.ToString() == "''")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                // Same rewrite as for CodSku. ABC% gives StartsWith with ABC, %ABC
                                // gives EndsWith with ABC, %ABC% gives Contains with ABC, and
                                // plain ABC also gives StartsWith with ABC.
                                if (strOperator == "Like")
                                {
                                    string val = oVal.ToString();
                                    if (val.Right(1) == "%" && val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "Contains";
                                    }
                                    else if (val.Left(1) == "%")
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "EndsWith";
                                    }
                                    else
                                    {
                                        val = val.Replace("%", "");
                                        strOperator = "StartsWith";
                                    }
                                    oVal = val;
                                }

                                // Any operator other than the five listed adds no filter for
                                // DigitacaoSKU. A direct Contains keeps its text unchanged, %
                                // included.
                                switch (strOperator)
                                {
                                    case "==": string tmpDigitacaoSKU1 = (string)oVal;  query = query.Where(r => r.DigitacaoSKU == tmpDigitacaoSKU1); break;
                                    case "!=": string tmpDigitacaoSKU2 = (string)oVal;  query = query.Where(r => r.DigitacaoSKU != tmpDigitacaoSKU2); break;
                                    case "Contains": string tmpDigitacaoSKU7 = (string)oVal;  query = query.Where(r => r.DigitacaoSKU.Contains(tmpDigitacaoSKU7)); break;
                                    case "StartsWith": string tmpDigitacaoSKU8 = (string)oVal;  query = query.Where(r => r.DigitacaoSKU.StartsWith(tmpDigitacaoSKU8)); break;
                                    case "EndsWith": string tmpDigitacaoSKU9 = (string)oVal;  query = query.Where(r => r.DigitacaoSKU.EndsWith(tmpDigitacaoSKU9)); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoCompras:Numeric

                    // HistoricoCompras uses decimal? values. For example, <= with 0m keeps rows
                    // whose HistoricoCompras is 0 or negative, and drops rows where it is null.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoCompras" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoCompras1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras == (tmpHistoricoCompras1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoCompras2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras != (tmpHistoricoCompras2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoCompras3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras < (tmpHistoricoCompras3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoCompras4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras <= (tmpHistoricoCompras4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoCompras5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras > (tmpHistoricoCompras5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoCompras6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoCompras >= (tmpHistoricoCompras6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoDataFinal:DateTime

                    // HistoricoDataFinal has no range cases, so through this method a triple on
                    // this column can only ask for an exact instant or exclude one.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDataFinal" || e.Value.ToString() == "null")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": System.Nullable<DateTime> tmpHistoricoDataFinal1 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.HistoricoDataFinal == tmpHistoricoDataFinal1); break;
                                    case "!=": System.Nullable<DateTime> tmpHistoricoDataFinal2 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.HistoricoDataFinal != tmpHistoricoDataFinal2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoDataInicial:DateTime

                    // HistoricoDataInicial has the same shape. Two == triples with different dates
                    // for this column exclude every row, since each adds its own Where and no row
                    // can equal both dates.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDataInicial" || e.Value.ToString() == "null")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": System.Nullable<DateTime> tmpHistoricoDataInicial1 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.HistoricoDataInicial == tmpHistoricoDataInicial1); break;
                                    case "!=": System.Nullable<DateTime> tmpHistoricoDataInicial2 = (System.Nullable<DateTime>)oVal; query = query.Where(r => r.HistoricoDataInicial != tmpHistoricoDataInicial2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoDevolucoes:Numeric

                    // HistoricoDevolucoes is compared as decimal?. An == triple with 0m keeps only
                    // rows whose value is exactly 0, not rows where it is null, because a lifted
                    // == between null and 0 is false.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoDevolucoes" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoDevolucoes1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes == (tmpHistoricoDevolucoes1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoDevolucoes2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes != (tmpHistoricoDevolucoes2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoDevolucoes3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes < (tmpHistoricoDevolucoes3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoDevolucoes4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes <= (tmpHistoricoDevolucoes4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoDevolucoes5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes > (tmpHistoricoDevolucoes5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoDevolucoes6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoDevolucoes >= (tmpHistoricoDevolucoes6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoEmbalagem:Numeric

                    // For HistoricoEmbalagem the six comparison operators are the whole supported
                    // set. Like, Contains or any other text operator sent for this numeric column
                    // reaches no case and is ignored.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoEmbalagem" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoEmbalagem1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem == (tmpHistoricoEmbalagem1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoEmbalagem2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem != (tmpHistoricoEmbalagem2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoEmbalagem3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem < (tmpHistoricoEmbalagem3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoEmbalagem4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem <= (tmpHistoricoEmbalagem4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoEmbalagem5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem > (tmpHistoricoEmbalagem5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoEmbalagem6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEmbalagem >= (tmpHistoricoEmbalagem6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoEstoqueAtual:Numeric

                    // HistoricoEstoqueAtual follows the decimal? pattern. The value is only
                    // unboxed, never parsed or rounded, so the comparison uses the decimal exactly
                    // as it was sent, scale included.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoEstoqueAtual" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoEstoqueAtual1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual == (tmpHistoricoEstoqueAtual1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoEstoqueAtual2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual != (tmpHistoricoEstoqueAtual2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoEstoqueAtual3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual < (tmpHistoricoEstoqueAtual3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoEstoqueAtual4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual <= (tmpHistoricoEstoqueAtual4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoEstoqueAtual5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual > (tmpHistoricoEstoqueAtual5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoEstoqueAtual6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoEstoqueAtual >= (tmpHistoricoEstoqueAtual6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoIdSku:Integer

                    // Integer region: values are unboxed to int?, so 5m sent for HistoricoIdSku
                    // throws InvalidCastException while a boxed int 5 works. This region accepts
                    // the literal 0 as its Field value too. A 0-Field triple whose value is a
                    // decimal is accepted by the Numeric regions before it and then fails at this
                    // cast.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoIdSku" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // Because query is a ref parameter, each assignment here
                                    // updates the caller's variable at once. If a later cast in
                                    // this method throws, the caller's query already carries the
                                    // Where clauses added before that point.
                                    case "==": int? tmpHistoricoIdSku1 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku == tmpHistoricoIdSku1); break;
                                    case "!=": int? tmpHistoricoIdSku2 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku != tmpHistoricoIdSku2); break;
                                    case "<": int? tmpHistoricoIdSku3 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku < tmpHistoricoIdSku3); break;
                                    case "<=": int? tmpHistoricoIdSku4 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku <= tmpHistoricoIdSku4); break;
                                    case ">": int? tmpHistoricoIdSku5 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku > tmpHistoricoIdSku5); break;
                                    case ">=": int? tmpHistoricoIdSku6 = (int?)oVal; query = query.Where(r => r.HistoricoIdSku >= tmpHistoricoIdSku6); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoMultiplo:Numeric

                    // HistoricoMultiplo is compared as decimal?. For example, > 1m keeps rows
                    // whose value is 1.5 or 2, and drops rows with 1 or with a null value.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoMultiplo" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoMultiplo1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo == (tmpHistoricoMultiplo1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoMultiplo2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo != (tmpHistoricoMultiplo2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoMultiplo3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo < (tmpHistoricoMultiplo3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoMultiplo4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo <= (tmpHistoricoMultiplo4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoMultiplo5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo > (tmpHistoricoMultiplo5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoMultiplo6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoMultiplo >= (tmpHistoricoMultiplo6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoPendente:Numeric

                    // HistoricoPendente uses decimal? and the six comparisons. Empty values and
                    // incomplete triples are skipped by the same checks as in every other region.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoPendente" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoPendente1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente == (tmpHistoricoPendente1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoPendente2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente != (tmpHistoricoPendente2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoPendente3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente < (tmpHistoricoPendente3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoPendente4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente <= (tmpHistoricoPendente4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoPendente5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente > (tmpHistoricoPendente5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoPendente6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoPendente >= (tmpHistoricoPendente6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region HistoricoVendas:Numeric

                    // HistoricoVendas as decimal?. Two triples, > 10m and < 100m, narrow the
                    // result to rows strictly between those values: 11 and 99.5 stay, 10 and 100
                    // go.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "HistoricoVendas" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpHistoricoVendas1 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas == (tmpHistoricoVendas1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpHistoricoVendas2 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas != (tmpHistoricoVendas2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpHistoricoVendas3 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas < (tmpHistoricoVendas3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpHistoricoVendas4 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas <= (tmpHistoricoVendas4)); 
                                        break;
                                    case ">":
                                        decimal? tmpHistoricoVendas5 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas > (tmpHistoricoVendas5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpHistoricoVendas6 =(decimal?)oVal;
                                        query = query.Where(r => r.HistoricoVendas >= (tmpHistoricoVendas6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region IdLjvCanalVenda:Integer

                    // Unlike the other Integer regions, IdLjvCanalVenda does not accept 0 as its
                    // alternate Field literal. It takes a longer dotted text instead, so a Field
                    // item holding 0 never reaches this region. Values are unboxed to int?.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdLjvCanalVenda" || e.Value.ToString() == "GALRALIO_PEDIDO.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // r.IdLjvCanalVenda is compared as int?. For example, == 3
                                    // keeps rows with 3 and drops rows where the column is null,
                                    // and >= 3 keeps 3, 4 and above.
                                    case "==": int? tmpIdLjvCanalVenda1 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda == tmpIdLjvCanalVenda1); break;
                                    case "!=": int? tmpIdLjvCanalVenda2 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda != tmpIdLjvCanalVenda2); break;
                                    case "<": int? tmpIdLjvCanalVenda3 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda < tmpIdLjvCanalVenda3); break;
                                    case "<=": int? tmpIdLjvCanalVenda4 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda <= tmpIdLjvCanalVenda4); break;
                                    case ">": int? tmpIdLjvCanalVenda5 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda > tmpIdLjvCanalVenda5); break;
                                    case ">=": int? tmpIdLjvCanalVenda6 = (int?)oVal; query = query.Where(r => r.IdLjvCanalVenda >= tmpIdLjvCanalVenda6); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region QtdeLiquido:Numeric

                    // QtdeLiquido is compared as decimal? and also accepts the 0 Field literal. A
                    // 0-Field triple that got this far has already been applied to every earlier
                    // Numeric column.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeLiquido" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpQtdeLiquido1 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido == (tmpQtdeLiquido1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpQtdeLiquido2 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido != (tmpQtdeLiquido2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpQtdeLiquido3 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido < (tmpQtdeLiquido3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpQtdeLiquido4 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido <= (tmpQtdeLiquido4)); 
                                        break;
                                    case ">":
                                        decimal? tmpQtdeLiquido5 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido > (tmpQtdeLiquido5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpQtdeLiquido6 =(decimal?)oVal;
                                        query = query.Where(r => r.QtdeLiquido >= (tmpQtdeLiquido6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region QtdeTotalCancelar:Numeric

                    // QtdeTotalCancelar uses a non-nullable decimal local, as do DigitacaoQtd,
                    // ValorTotalCancelado and ValorTotalCancelar. The value must still be a boxed
                    // decimal.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "QtdeTotalCancelar" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        // For example, == 0m keeps rows where nothing is recorded
                                        // for QtdeTotalCancelar, with 0 read as a plain decimal
                                        // and not as null.
                                        decimal tmpQtdeTotalCancelar1 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar == (tmpQtdeTotalCancelar1)); 
                                        break;
                                    case "!=": 
                                        decimal tmpQtdeTotalCancelar2 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar != (tmpQtdeTotalCancelar2)); 
                                        break;
                                    case "<": 
                                        decimal tmpQtdeTotalCancelar3 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar < (tmpQtdeTotalCancelar3)); 
                                        break;
                                    case "<=": 
                                        decimal tmpQtdeTotalCancelar4 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar <= (tmpQtdeTotalCancelar4)); 
                                        break;
                                    case ">":
                                        decimal tmpQtdeTotalCancelar5 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar > (tmpQtdeTotalCancelar5)); 
                                        break;
                                    case ">=": 
                                        decimal tmpQtdeTotalCancelar6 =(decimal)oVal;
                                        query = query.Where(r => r.QtdeTotalCancelar >= (tmpQtdeTotalCancelar6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorLiquido:Numeric

                    // ValorLiquido is compared as decimal?. For example, >= 100.50m keeps 100.50
                    // and 200 and drops 100.49, since decimal comparison is exact.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorLiquido" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal? tmpValorLiquido1 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido == (tmpValorLiquido1)); 
                                        break;
                                    case "!=": 
                                        decimal? tmpValorLiquido2 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido != (tmpValorLiquido2)); 
                                        break;
                                    case "<": 
                                        decimal? tmpValorLiquido3 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido < (tmpValorLiquido3)); 
                                        break;
                                    case "<=": 
                                        decimal? tmpValorLiquido4 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido <= (tmpValorLiquido4)); 
                                        break;
                                    case ">":
                                        decimal? tmpValorLiquido5 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido > (tmpValorLiquido5)); 
                                        break;
                                    case ">=": 
                                        decimal? tmpValorLiquido6 =(decimal?)oVal;
                                        query = query.Where(r => r.ValorLiquido >= (tmpValorLiquido6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorTotalCancelado:Numeric

                    // ValorTotalCancelado uses a non-nullable decimal local. Operators outside the
                    // six listed, such as Like, leave the query unchanged.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalCancelado" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal tmpValorTotalCancelado1 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado == (tmpValorTotalCancelado1)); 
                                        break;
                                    case "!=": 
                                        decimal tmpValorTotalCancelado2 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado != (tmpValorTotalCancelado2)); 
                                        break;
                                    case "<": 
                                        decimal tmpValorTotalCancelado3 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado < (tmpValorTotalCancelado3)); 
                                        break;
                                    case "<=": 
                                        decimal tmpValorTotalCancelado4 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado <= (tmpValorTotalCancelado4)); 
                                        break;
                                    case ">":
                                        decimal tmpValorTotalCancelado5 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado > (tmpValorTotalCancelado5)); 
                                        break;
                                    case ">=": 
                                        decimal tmpValorTotalCancelado6 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelado >= (tmpValorTotalCancelado6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region ValorTotalCancelar:Numeric

                    // ValorTotalCancelar is the last Numeric region. It has the same cast rule,
                    // and it also accepts the 0 Field literal shared by the earlier numeric
                    // columns.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ValorTotalCancelar" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    case "==": 
                                        decimal tmpValorTotalCancelar1 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar == (tmpValorTotalCancelar1)); 
                                        break;
                                    case "!=": 
                                        decimal tmpValorTotalCancelar2 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar != (tmpValorTotalCancelar2)); 
                                        break;
                                    case "<": 
                                        decimal tmpValorTotalCancelar3 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar < (tmpValorTotalCancelar3)); 
                                        break;
                                    case "<=": 
                                        decimal tmpValorTotalCancelar4 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar <= (tmpValorTotalCancelar4)); 
                                        break;
                                    case ">":
                                        decimal tmpValorTotalCancelar5 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar > (tmpValorTotalCancelar5)); 
                                        break;
                                    case ">=": 
                                        decimal tmpValorTotalCancelar6 =(decimal)oVal;
                                        query = query.Where(r => r.ValorTotalCancelar >= (tmpValorTotalCancelar6)); 
                                        break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region ErroEnsemble:Boolean

                    // The ErroEnsemble Boolean region accepts the literal false as a Field value,
                    // just as AplicarStatusItens does. For example, != with true keeps rows where
                    // ErroEnsemble is false.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ErroEnsemble" || e.Value.ToString() == "false")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // The unboxing needs a boxed bool. Text such as "false" or a
                                    // number such as 0 throws InvalidCastException. Only == and !=
                                    // are handled.
                                    case "==": bool tmpErroEnsemble1 = (bool)oVal; query = query.Where(r => r.ErroEnsemble == tmpErroEnsemble1); break;
                                    case "!=": bool tmpErroEnsemble2 = (bool)oVal; query = query.Where(r => r.ErroEnsemble != tmpErroEnsemble2); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Linha:Integer

                    // Linha is compared as a plain int and accepts the 0 Field literal too, so a
                    // 0-Field triple with a decimal value fails its cast here as well.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Linha" || e.Value.ToString() == "0")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // For example, < 10 keeps rows whose Linha is below 10. A
                                    // boxed long or decimal value throws, because the unboxing
                                    // must match int exactly.
                                    case "==": int tmpLinha1 = (int)oVal; query = query.Where(r => r.Linha == tmpLinha1); break;
                                    case "!=": int tmpLinha2 = (int)oVal; query = query.Where(r => r.Linha != tmpLinha2); break;
                                    case "<": int tmpLinha3 = (int)oVal; query = query.Where(r => r.Linha < tmpLinha3); break;
                                    case "<=": int tmpLinha4 = (int)oVal; query = query.Where(r => r.Linha <= tmpLinha4); break;
                                    case ">": int tmpLinha5 = (int)oVal; query = query.Where(r => r.Linha > tmpLinha5); break;
                                    case ">=": int tmpLinha6 = (int)oVal; query = query.Where(r => r.Linha >= tmpLinha6); break;
                                }
                            }
                        }
                    }

                    #endregion

                    #region Remanejamento:Boolean

                    // The Remanejamento region's alternate Field literal is a longer expression
                    // text. Only an exact string match on it counts, with no trimming or case
                    // folding. Values must be boxed bool.
                    foreach (EntitySearchExpression entitySearchExpression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "Remanejamento" || e.Value.ToString() == "GALRALIO_PEDIDO.GALRALIO_PEDIDO_ITEM_LISTA.Count(f => f.ID_LOJA_SORTIMENTO_SKU <> null) > 0 ?  true : false")))
                    {
                        nIndex = entitySearch.Expressions.IndexOf(entitySearchExpression);

                        if ((nIndex + 2) < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nIndex + 1].Name == "Operator" && entitySearch.Expressions[nIndex + 2].Name == "Value")
                            {
                                strOperator = entitySearch.Expressions[nIndex + 1].Value.ToString();
                                oVal = entitySearch.Expressions[nIndex + 2].Value;
                                if (oVal.IsNullOrEmpty()) continue;

                                switch (strOperator)
                                {
                                    // After this last region the outer loop moves to the next
                                    // GalralioPedido entry and runs its expression list through
                                    // every region again, in the same order.
                                    case "==": bool tmpRemanejamento1 = (bool)oVal; query = query.Where(r => r.Remanejamento == tmpRemanejamento1); break;
                                    case "!=": bool tmpRemanejamento2 = (bool)oVal; query = query.Where(r => r.Remanejamento != tmpRemanejamento2); break;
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

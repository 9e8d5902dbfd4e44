/*
 * Narrows the receipt monitor's entity queries by turning client-supplied search criteria into
 * LINQ Where clauses. Each of the three private methods scans the EntitySearch list for its own
 * entity name and finds Field expressions that name a supported property. It then reads the
 * Operator and Value expressions that must sit directly after each Field. Every recognised
 * operator chains one more Where onto the query passed by ref, so several criteria combine as a
 * logical AND and the caller sees the narrowed query. A criterion with an unknown operator,
 * missing neighbours or a value that IsNullOrEmpty flags leaves the query unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Adm.Proxy;
using Beltaro.Documento.BM;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Ensemble.Component;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public partial class MonitorRecebimentoNFDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Métodos

        /// <summary>
        /// Filters entrance note items on the short LxPendencia property using ==, !=, &lt;, &lt;=,
        /// &gt; or &gt;=. A Field can name the property or carry the longer expression text listed
        /// below; both are applied to LxPendencia. [Ignore] keeps the domain service from exposing
        /// this helper as a domain operation.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemEntradaBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntrada> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query untouched; the loops would also do nothing, so this
            // only skips the enumeration.
            if (entitySearchList.Count > 0)
            {
                // Only searches aimed at this entity apply. If several entries share the name,
                // each one adds its own criteria.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntrada"))
                {
                    // The Field's text must equal one of the two accepted identifiers exactly,
                    // since it is an ordinal string comparison after ToString.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxPendencia" || e.Value.ToString() == "((LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 1 || LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 4 || LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO = 8) ?  ((LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ITEM_FISCAL  is null && LNF_NOTA_FISCAL_ITEM_ENTRADA.EX_ID_ITEM_FISCAL  is null) ? (short) 8 :  (LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_ITEM_FISCAL <> null ? (short)6 :  ((LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Sum(g => g.QTDE_ITEM) <> entity0.QTDE_ITEM) ? (short)7 :  (LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Count(g => g.EX_ID_GALRALIO_PEDIDO_ITEM  is null) > 0 ? (short)3 : (short)6) ) ) ) : (short)6)")))
                    {
                        // IndexOf locates this Field in the full expression list so its neighbours
                        // can be read: the operator is expected at the next position and the value
                        // at the one after.
                        int nextIndex = entitySearch.Expressions.IndexOf(expression);
                        // Example: with Field, Operator, Value at positions 0, 1, 2 in a list of
                        // 3, 0 + 2 < 3 holds. A Field in either of the last two positions is
                        // skipped instead of reading past the end.
                        if (nextIndex + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names, otherwise the triple
                            // is treated as malformed and adds no filter.
                            if (entitySearch.Expressions[nextIndex + 1].Name == "Operator" && entitySearch.Expressions[nextIndex + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[nextIndex + 1].Value.ToString();
                                object valor = entitySearch.Expressions[nextIndex + 2].Value;
                                // A value that IsNullOrEmpty flags means "no criterion": the loop
                                // moves on to the next matching Field without touching the query.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // The switch has no default, so any operator outside the listed
                                // cases adds nothing.
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Unboxing needs the value to be a boxed short; a
                                            // boxed int or long here raises InvalidCastException.
                                            // Copying it to a local gives the lambda a fixed
                                            // captured variable.
                                            short tmpLxPendencia = (short)valor;

                                            // Chaining onto the ref query means this condition is
                                            // ANDed with every filter applied before it.
                                            query = query.Where(r => r.LxPendencia == tmpLxPendencia);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            short tmpLxPendencia = (short)valor;

                                            query = query.Where(r => r.LxPendencia != tmpLxPendencia);
                                            break;
                                        }

                                    case "<":
                                        {
                                            short tmpLxPendencia = (short)valor;

                                            query = query.Where(r => r.LxPendencia < tmpLxPendencia);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            short tmpLxPendencia = (short)valor;

                                            query = query.Where(r => r.LxPendencia <= tmpLxPendencia);
                                            break;
                                        }

                                    case ">":
                                        {
                                            short tmpLxPendencia = (short)valor;

                                            query = query.Where(r => r.LxPendencia > tmpLxPendencia);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            short tmpLxPendencia = (short)valor;

                                            query = query.Where(r => r.LxPendencia >= tmpLxPendencia);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters receipt line items on three properties, each handled by its own pass over the
        /// same expression list. CodSku is a string supporting ==, !=, Like, Contains, StartsWith
        /// and EndsWith. IndicaAlterado and IndicaAlteradoNumSerie are bools supporting only == and
        /// !=. [Ignore] keeps the domain service from exposing this helper.
        /// </summary>
        [Ignore]
        private void SetLnfNotaFiscalItemEntradaRomaneioBusinessFilter(ref IQueryable<LnfNotaFiscalItemEntradaRomaneio> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaRomaneio"))
                {
                    // The SKU field may be named CodSku or by the text '' exactly as written.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodSku" || e.Value.ToString() == "''")))
                    {
                        int nextIndex = entitySearch.Expressions.IndexOf(expression);
                        if (nextIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nextIndex + 1].Name == "Operator" && entitySearch.Expressions[nextIndex + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[nextIndex + 1].Value.ToString();
                                object valor = entitySearch.Expressions[nextIndex + 2].Value;
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Like is rewritten into a string method based on where % appears,
                                // and the pattern is stripped of its wildcards.
                                if (operador == "Like")
                                {
                                    var valorLike = valor.ToString();
                                    // Example: "%ABC%" starts and ends with %, so it becomes
                                    // Contains "ABC"; "%ABC" becomes EndsWith "ABC"; "ABC%"
                                    // becomes StartsWith "ABC".
                                    if (valorLike.Right(1) == "%" && valorLike.Left(1) == "%")
                                    {
                                        // Replace removes every %, interior ones included, so
                                        // "%A%B%" searches for the plain text "AB".
                                        valorLike = valorLike.Replace("%", "");
                                        operador = "Contains";
                                    }
                                    else if (valorLike.Left(1) == "%")
                                    {
                                        valorLike = valorLike.Replace("%", "");
                                        operador = "EndsWith";
                                    }
                                    else
                                    {
                                        // Reached whenever there is no leading %, so a pattern
                                        // with no wildcard at all, such as "ABC", is also treated
                                        // as StartsWith rather than equality.
                                        valorLike = valorLike.Replace("%", "");
                                        operador = "StartsWith";
                                    }

                                    // Storing the stripped pattern back in valor lets the string
                                    // cases below read it like any other value.
                                    valor = valorLike;
                                }
                                // Contains, StartsWith and EndsWith are reached either through the
                                // Like rewrite above or when the client sends those operator names
                                // directly.
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // The cast requires a string value; a Like pattern
                                            // always is one after the rewrite, but == and != take
                                            // the raw value as sent.
                                            string tmpCodSku = (String)valor;

                                            query = query.Where(r => r.CodSku == tmpCodSku);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            string tmpCodSku = (String)valor;

                                            query = query.Where(r => r.CodSku != tmpCodSku);
                                            break;
                                        }

                                    case "Contains":
                                        {
                                            string tmpCodSku = (String)valor;

                                            query = query.Where(r => r.CodSku.Contains(tmpCodSku));
                                            break;
                                        }

                                    case "StartsWith":
                                        {
                                            string tmpCodSku = (String)valor;

                                            query = query.Where(r => r.CodSku.StartsWith(tmpCodSku));
                                            break;
                                        }

                                    case "EndsWith":
                                        {
                                            string tmpCodSku = (String)valor;

                                            query = query.Where(r => r.CodSku.EndsWith(tmpCodSku));
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // Second pass over the same expressions, for IndicaAlterado. The Field text
                    // may be the property name or "false".
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaAlterado" || e.Value.ToString() == "false")))
                    {
                        int nextIndex = entitySearch.Expressions.IndexOf(expression);
                        if (nextIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nextIndex + 1].Name == "Operator" && entitySearch.Expressions[nextIndex + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[nextIndex + 1].Value.ToString();
                                object valor = entitySearch.Expressions[nextIndex + 2].Value;
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                // Only equality operators make sense for a bool, so any other
                                // operator is ignored.
                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Unboxing requires a boxed bool; a string such as
                                            // "true" would raise InvalidCastException.
                                            bool tmpIndicaAlterado = (bool)valor;

                                            query = query.Where(r => r.IndicaAlterado == tmpIndicaAlterado);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            bool tmpIndicaAlterado = (bool)valor;

                                            query = query.Where(r => r.IndicaAlterado != tmpIndicaAlterado);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                    // Third pass, for IndicaAlteradoNumSerie, with the same accepted operators and
                    // the same "false" alternative Field text.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IndicaAlteradoNumSerie" || e.Value.ToString() == "false")))
                    {
                        int nextIndex = entitySearch.Expressions.IndexOf(expression);
                        if (nextIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nextIndex + 1].Name == "Operator" && entitySearch.Expressions[nextIndex + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[nextIndex + 1].Value.ToString();
                                object valor = entitySearch.Expressions[nextIndex + 2].Value;
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // As above, the value must be a boxed bool for the
                                            // unboxing to succeed.
                                            bool tmpIndicaAlteradoNumSerie = (bool)valor;

                                            query = query.Where(r => r.IndicaAlteradoNumSerie == tmpIndicaAlteradoNumSerie);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            bool tmpIndicaAlteradoNumSerie = (bool)valor;

                                            query = query.Where(r => r.IndicaAlteradoNumSerie != tmpIndicaAlteradoNumSerie);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters suppliers on IdPfjEmissor with the six comparison operators. Unlike the other
        /// two methods, the query here is an IEnumerable, so each Where is a deferred LINQ to
        /// Objects filter evaluated in memory when the caller enumerates. [Ignore] keeps the domain
        /// service from exposing this helper.
        /// </summary>
        [Ignore]
        private void SetTbcFornecedorBusinessFilter(ref IEnumerable<TbcFornecedor> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "TbcFornecedor"))
                {
                    // The Field may name the property IdPfjEmissor or the column path
                    // TBC_PFJ.ID_PFJ.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdPfjEmissor" || e.Value.ToString() == "TBC_PFJ.ID_PFJ")))
                    {
                        int nextIndex = entitySearch.Expressions.IndexOf(expression);
                        if (nextIndex + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[nextIndex + 1].Name == "Operator" && entitySearch.Expressions[nextIndex + 2].Name == "Value")
                            {
                                string operador = entitySearch.Expressions[nextIndex + 1].Value.ToString();
                                object valor = entitySearch.Expressions[nextIndex + 2].Value;
                                // Same skip rule as the other filters: an IsNullOrEmpty value adds
                                // no condition.
                                if (valor.IsNullOrEmpty())
                                {
                                    continue;
                                }

                                switch (operador)
                                {
                                    case "==":
                                        {
                                            // Unboxing to int? accepts a boxed int or a null
                                            // reference; a boxed long or short throws
                                            // InvalidCastException.
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            // Lifted equality: with a non-null value, suppliers
                                            // whose IdPfjEmissor is null never match here.
                                            query = query.Where(r => r.IdPfjEmissor == tmpIdPfjEmissor);
                                            break;
                                        }

                                    case "!=":
                                        {
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            // With a non-null value, suppliers with a null
                                            // IdPfjEmissor do pass this filter, since null != 5 is
                                            // true for lifted operators.
                                            query = query.Where(r => r.IdPfjEmissor != tmpIdPfjEmissor);
                                            break;
                                        }

                                    case "<":
                                        {
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            // Lifted relational comparisons return false whenever
                                            // either side is null, so suppliers with a null
                                            // IdPfjEmissor drop out of <, <=, > and >= filters.
                                            query = query.Where(r => r.IdPfjEmissor < tmpIdPfjEmissor);
                                            break;
                                        }

                                    case "<=":
                                        {
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            query = query.Where(r => r.IdPfjEmissor <= tmpIdPfjEmissor);
                                            break;
                                        }

                                    case ">":
                                        {
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            query = query.Where(r => r.IdPfjEmissor > tmpIdPfjEmissor);
                                            break;
                                        }

                                    case ">=":
                                        {
                                            int? tmpIdPfjEmissor = (int?)valor;

                                            query = query.Where(r => r.IdPfjEmissor >= tmpIdPfjEmissor);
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
    }
}

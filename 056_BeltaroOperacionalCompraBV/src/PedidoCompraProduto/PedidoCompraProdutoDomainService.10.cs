/*
 * Narrows LINQ queries over three entity sets using search criteria held as flat lists of named
 * expressions. Each method takes the EntitySearch entries for its own entity and finds Field
 * entries that name one property. It reads the two entries after each Field as the operator and
 * the value, and chains a Where onto the query passed by reference. Nothing runs here: the
 * caller's query variable is replaced with a longer deferred query, which the caller executes
 * later. The three methods share the same parsing steps and differ only in entity, property and
 * accepted operators.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using System.Data.SqlClient;
using System.Data.Entity.Validation;
using System.Data.Entity;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Net.Http;
using Newtonsoft.Json;
using Beltaro.Documento.BM;
using System.Net.Http.Headers;


namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
        #region Business - Policy

        #region GalralioPedidoItem

        #region SolicitarCancelamento

        /// <summary>
        /// Narrows a GalralioPedidoItem query in place from the client's search criteria. Each
        /// criterion is a flat run of three expressions: Field, Operator, Value. Only "==" and "!="
        /// are applied; any other operator leaves the query unchanged. Several matching triples are
        /// ANDed, since each Where is chained onto the previous query.
        /// </summary>
        [Ignore]
        private void SetGalralioPedidoItemBusinessFilter(ref IQueryable<GalralioPedidoItem> query, List<EntitySearch> entitySearchList)
        {
            // An empty list leaves the query as it is, and a null list throws
            // NullReferenceException on Count.
            if (entitySearchList.Count > 0)
            {
                // Entity names are compared exactly and case-sensitively, so criteria for other
                // entities in the same list pass through untouched.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "GalralioPedidoItem"))
                {
                    // A Field entry matches when its value text is the property name or the
                    // literal "false". Every Value must be non-null, because ToString on a null
                    // Value throws while this sequence is enumerated.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "SolicitarCancelamento" || e.Value.ToString() == "false")))
                    {
                        // The Field's position is looked up so its Operator and Value can be read
                        // at the next two positions.
                        int index = entitySearch.Expressions.IndexOf(item);
                        // Two entries must follow the Field. With 5 expressions, a Field at index
                        // 3 gives 5 < 5, which is false, so that trailing criterion is silently
                        // skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            // Both neighbours must carry the expected names in this order. A Value
                            // before its Operator, or any other entry between them, drops the
                            // criterion.
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operatorValue = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;

                                // A value the IsNullOrEmpty extension reports as empty skips only
                                // this criterion, and the loop moves on to the next matching
                                // Field.
                                if (value.IsNullOrEmpty())
                                    continue;

                                // Operators are matched as exact strings, so anything else, such
                                // as "=" or "<>", falls through without adding a filter.
                                switch (operatorValue)
                                {
                                    case "==":
                                        // The value must already be a boxed bool, and unboxing a
                                        // string "true" or an int throws InvalidCastException.
                                        // Each case declares its own local name because all switch
                                        // sections share one scope, and that local is what the
                                        // lambda captures into the expression tree.
                                        bool tmpSolicitarCancelamento1 = (bool)value;
                                        // Assigning back to the ref parameter chains conditions,
                                        // so an "==" true criterion plus an "==" false criterion
                                        // together yield an empty result.
                                        query = query.Where(r => r.SolicitarCancelamento == tmpSolicitarCancelamento1);
                                        break;
                                    case "!=":
                                        bool tmpSolicitarCancelamento2 = (bool)value;
                                        query = query.Where(r => r.SolicitarCancelamento != tmpSolicitarCancelamento2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion SolicitarCancelamento

        #endregion GalralioPedidoItem

        #region LogPedidoItem

        #region IdGalralioPedidoItem

        /// <summary>
        /// Same Field/Operator/Value parsing as the item filter, applied to
        /// LogPedidoItem.IdGalralioPedidoItem with all six comparison operators. Unknown operators
        /// are ignored.
        /// </summary>
        [Ignore]
        private void SetLogPedidoItemBusinessFilter(ref IQueryable<LogPedidoItem> query, List<EntitySearch> entitySearchList)
        {
            // The entry checks match the item filter; only the entity name, the property and the
            // operator set differ.
            if (entitySearchList.Count > 0)
            {
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LogPedidoItem"))
                {
                    // Here the Field text may be the property name or the literal "0".
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdGalralioPedidoItem" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operatorValue = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;

                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    case "==":
                                        // Unboxing requires a boxed int, so a long or a numeric
                                        // string in Value throws InvalidCastException instead of
                                        // converting.
                                        int tmpIdGalralioPedidoItem1 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem == tmpIdGalralioPedidoItem1);
                                        break;
                                    case "!=":
                                        int tmpIdGalralioPedidoItem2 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem != tmpIdGalralioPedidoItem2);
                                        break;
                                    case "<":
                                        int tmpIdGalralioPedidoItem3 = (int)value;
                                        // For example, "<" with Value 10 keeps rows whose
                                        // IdGalralioPedidoItem is below 10, and a later ">="
                                        // criterion of 5 narrows that to ids 5 through 9.
                                        query = query.Where(r => r.IdGalralioPedidoItem < tmpIdGalralioPedidoItem3);
                                        break;
                                    case "<=":
                                        int tmpIdGalralioPedidoItem4 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem <= tmpIdGalralioPedidoItem4);
                                        break;
                                    case ">":
                                        int tmpIdGalralioPedidoItem5 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem > tmpIdGalralioPedidoItem5);
                                        break;
                                    case ">=":
                                        int tmpIdGalralioPedidoItem6 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem >= tmpIdGalralioPedidoItem6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion IdGalralioPedidoItem

        #endregion LogPedidoItem

        #region LogPedidoItemMovimentacao

        #region IdGalralioPedidoItem

        /// <summary>
        /// Applies the same parsing to LogPedidoItemMovimentacao, again on IdGalralioPedidoItem
        /// with all six comparison operators. The [Ignore] attribute keeps RIA Services from
        /// exposing this method as a domain operation.
        /// </summary>
        [Ignore]
        private void SetLogPedidoItemMovimentacaoBusinessFilter(ref IQueryable<LogPedidoItemMovimentacao> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only entries named exactly "LogPedidoItemMovimentacao" apply here, so
                // LogPedidoItem criteria in the same list have no effect on this query.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "LogPedidoItemMovimentacao"))
                {
                    // As in the other log filter, a Field valued "0" is treated like one naming
                    // IdGalralioPedidoItem.
                    foreach (var item in entitySearch.Expressions.Where(e => e.Name == "Field" &&
                        (e.Value.ToString() == "IdGalralioPedidoItem" || e.Value.ToString() == "0")))
                    {
                        int index = entitySearch.Expressions.IndexOf(item);
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == "Operator" &&
                                entitySearch.Expressions[index + 2].Name == "Value")
                            {
                                string operatorValue = entitySearch.Expressions[index + 1].Value.ToString();
                                object value = entitySearch.Expressions[index + 2].Value;

                                // Empty values drop just this criterion; other matching Fields in
                                // the same search are still applied.
                                if (value.IsNullOrEmpty())
                                    continue;

                                switch (operatorValue)
                                {
                                    case "==":
                                        // The same unboxing rule holds: Value must be a boxed int
                                        // or the cast throws.
                                        int tmpIdGalralioPedidoItem1 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem == tmpIdGalralioPedidoItem1);
                                        break;
                                    case "!=":
                                        int tmpIdGalralioPedidoItem2 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem != tmpIdGalralioPedidoItem2);
                                        break;
                                    case "<":
                                        int tmpIdGalralioPedidoItem3 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem < tmpIdGalralioPedidoItem3);
                                        break;
                                    case "<=":
                                        int tmpIdGalralioPedidoItem4 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem <= tmpIdGalralioPedidoItem4);
                                        break;
                                    case ">":
                                        int tmpIdGalralioPedidoItem5 = (int)value;
                                        query = query.Where(r => r.IdGalralioPedidoItem > tmpIdGalralioPedidoItem5);
                                        break;
                                    case ">=":
                                        int tmpIdGalralioPedidoItem6 = (int)value;
                                        // For example, ">=" with Value 0 keeps rows whose id is
                                        // zero or more and removes any with negative ids.
                                        query = query.Where(r => r.IdGalralioPedidoItem >= tmpIdGalralioPedidoItem6);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion IdGalralioPedidoItem

        #endregion LogPedidoItemMovimentacao

        #endregion Business - Policy
    }
}

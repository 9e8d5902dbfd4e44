/*
 * Narrows a query of StkRomaneioItem rows by unit-price conditions taken from a list of search
 * descriptions. Each search for StkRomaneioItem is scanned for Field entries naming the unit
 * price, by property name or by its SQL expression text, and the next two entries are read as
 * operator and value. Each match appends a Where comparison; because the query is passed by ref,
 * successive conditions stack as AND.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.DynamicData;
using System.Data;
using System.Data.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Claims;
using System.Web.ApplicationServices;
using System.Transactions;
using Beltaro.Tools;
using ServerIgnoreAttribute = System.ServiceModel.DomainServices.Server.IgnoreAttribute;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada {
    public partial class RomaneioNfEntradaDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// ServerIgnore keeps this helper from being exposed as a domain service operation.
        /// </summary>
        [ServerIgnore]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList) {
            // An empty list leaves the query untouched; a null list would throw here.
            if (entitySearchList.Count > 0) {
                foreach (EntitySearch entity in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem")) {
                    // Field names must match exactly, so the SQL text must agree character for
                    // character. ToList snapshots the matches before looping, and a Field entry
                    // with a null Value throws on ToString.
                    foreach (var expression in entity.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")).ToList()) {

                        // IndexOf gives the first position equal to this entry, which anchors the
                        // Operator and Value lookups.
                        var indexOfField = entity.Expressions.IndexOf(expression);
                        // The Field, Operator, Value triple must fit in the list: a Field at index
                        // 3 of 5 entries gives 3 + 2 = 5, not below 5, so it is skipped.
                        if (indexOfField + 2 < entity.Expressions.Count) {
                            if (entity.Expressions[indexOfField + 1].Name == "Operator" && entity.Expressions[indexOfField + 2].Name == "Value") {
                                var operatorCondition = entity.Expressions[indexOfField + 1].Value.ToString();
                                var valueCondition = entity.Expressions[indexOfField + 2].Value;
                                // Values rejected by IsNullOrEmpty add no filter; continue moves
                                // on to the next Field entry.
                                if (valueCondition.IsNullOrEmpty()) {
                                    continue;
                                }
                                switch (operatorCondition) {
                                    case "==":
                                        // Unboxing to decimal? succeeds only for a boxed decimal
                                        // or null; any other boxed type throws
                                        // InvalidCastException. The local copy is what the lambda
                                        // captures.
                                        var tmpPrecoUnitario1 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                                        break;

                                    case "!=":
                                        var tmpPrecoUnitario2 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                                        break;

                                    case "<":
                                        var tmpPrecoUnitario3 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                                        break;

                                    case "<=":
                                        var tmpPrecoUnitario4 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                                        break;

                                    case ">":
                                        var tmpPrecoUnitario5 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                                        break;

                                    case ">=":
                                        var tmpPrecoUnitario6 = (decimal?)valueCondition;
                                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
                                        break;

                                    // Operators outside the six listed leave the query unchanged.
                                    default:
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

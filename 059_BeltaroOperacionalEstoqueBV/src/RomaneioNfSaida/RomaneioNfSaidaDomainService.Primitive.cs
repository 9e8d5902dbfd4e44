/*
 * Narrows a StkRomaneioItem query using client search criteria for two properties, PrecoUnitario
 * and ProblemaImportarArquivo. A search is a flat list of expressions in which a Field entry is
 * expected to be followed by an Operator entry and then a Value entry. The method finds each
 * matching Field, reads the two entries after it, and replaces the caller's query with a further
 * Where clause. Each recognised triple adds its own Where, so several criteria combine as a
 * logical AND. Entries for other entities or other fields are not touched here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Data.Entity;
using System.ComponentModel.Composition;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV;
using Beltaro.Documento.BM;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewRomaneioNfSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, IgnoreAttribute keeps this method from being exposed as a domain
        /// operation. The query is passed by ref so the caller's variable ends up holding the
        /// filtered query.
        /// </summary>
        [IgnoreAttribute()]
        private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
        {
            if (entitySearchList.Count > 0)
            {
                // Only search entries for StkRomaneioItem are considered, and a list with no such
                // entry leaves the query unchanged.
                foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
                {
                    // A field can be named either by its property name or by the SQL formula text
                    // behind the computed unit price; either form filters on PrecoUnitario.
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")))
                    {
                        // The field's position is used to read the operator and value entries that
                        // come right after it.
                        int indexExpression = entitySearch.Expressions.IndexOf(expression);
                        // Guards the two look-ahead reads; for example, with Count 5 a Field at
                        // index 2 passes (4 < 5), but a Field at index 3 is skipped (5 is not <
                        // 5).
                        if ((indexExpression + 2) < entitySearch.Expressions.Count)
                        {
                            // A Field not followed by Operator and then Value is malformed and
                            // adds no filter.
                            if ((entitySearch.Expressions[indexExpression + 1].Name == "Operator") && (entitySearch.Expressions[indexExpression + 2].Name == "Value"))
                            {
                                var operatorString = entitySearch.Expressions[indexExpression + 1].Value.ToString();
                                var valueObj = entitySearch.Expressions[indexExpression + 2].Value;
                                // A null or empty value drops this criterion instead of filtering
                                // on null.
                                if (valueObj.IsNullOrEmpty())
                                    continue;
                                // Operator strings not listed below add no filter.
                                switch (operatorString)
                                {
                                    case "==":
                                        {
                                            // The unboxing cast needs a boxed decimal or null; a
                                            // boxed value of another numeric type throws
                                            // InvalidCastException.
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            // Because the lambda captures a local, Entity
                                            // Framework can send the value to the database as a
                                            // query parameter.
                                            query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario);
                                            break;
                                        }
                                    case "<":
                                        {
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario);
                                            break;
                                        }
                                    case ">":
                                        {
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            var tmpPrecoUnitario = (decimal?)valueObj;
                                            query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario);
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // Second pass for the boolean flag, matched either by property name or by the
                    // literal text "false".
                    foreach (EntitySearchExpression expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "ProblemaImportarArquivo" || e.Value.ToString() == "false")))
                    {
                        int indexExpression = entitySearch.Expressions.IndexOf(expression);
                        if ((indexExpression + 2) < entitySearch.Expressions.Count)
                        {
                            if ((entitySearch.Expressions[indexExpression + 1].Name == "Operator") && (entitySearch.Expressions[indexExpression + 2].Name == "Value"))
                            {
                                var operatorString = entitySearch.Expressions[indexExpression + 1].Value.ToString();
                                var valueObj = entitySearch.Expressions[indexExpression + 2].Value;
                                // As in the price pass, a criterion with an empty value is
                                // skipped.
                                if (valueObj.IsNullOrEmpty())
                                    continue;
                                switch (operatorString)
                                {
                                    case "==":
                                        {
                                            // The value has to be a boxed bool; a null would
                                            // already have been skipped above.
                                            var tmpProblemaImportarArquivo = (bool)valueObj;
                                            query = query.Where(r => r.ProblemaImportarArquivo == tmpProblemaImportarArquivo);
                                            break;
                                        }
                                    // Only equality and inequality are handled for the flag, so
                                    // ordering operators add no filter.
                                    case "!=":
                                        {
                                            var tmpProblemaImportarArquivo = (bool)valueObj;
                                            query = query.Where(r => r.ProblemaImportarArquivo != tmpProblemaImportarArquivo);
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
}

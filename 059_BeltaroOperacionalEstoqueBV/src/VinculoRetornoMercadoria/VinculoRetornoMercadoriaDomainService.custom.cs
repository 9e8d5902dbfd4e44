/*
 * Narrows a query of StkRomaneioItem rows by unit-price conditions carried in a list of search
 * descriptors. Each descriptor for that entity is scanned for a field entry naming the price,
 * either by property name or by its database expression, followed by an operator entry and a value
 * entry. Every matching triple adds one Where clause to the caller's query through the ref
 * parameter, so several conditions combine as AND.
 */
namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.Composition.Hosting;
    using System.Reflection.Emit;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.Documento.BM;
    using Beltaro.Operacional.BM;

    public partial class VinculoRetornoMercadoriaDomainService : DomainService, Beltaro.Data.IDataServiceContext {

      /// <summary>
      /// The Ignore attribute keeps RIA Services from exposing this helper as a client-callable
      /// domain operation.
      /// </summary>
      [Ignore]
      private void SetStkRomaneioItemBusinessFilter(ref IQueryable<StkRomaneioItem> query, List<EntitySearch> entitySearchList)
      {
        if(entitySearchList.Count > 0)
        {
          foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioItem"))
          {
            // Either form of the price field name, the property name or the column expression, is
            // handled alike.
            foreach (var expression in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "PrecoUnitario" || e.Value.ToString() == "((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM - (STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM) + (STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM  is null ? 0 : STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM)) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))")))
            {
              var indexOf = entitySearch.Expressions.IndexOf(expression);
              // Guards the lookahead to the operator and value entries: with 5 expressions and the
              // field at index 2, 2+2<5 holds and indexes 3 and 4 exist; with the field at index 3
              // the entry is skipped.
              if (indexOf + 2 < entitySearch.Expressions.Count)
              {
                if (entitySearch.Expressions[indexOf + 1].Name == "Operator" && entitySearch.Expressions[indexOf + 2].Name == "Value")
                {
                  var subName = entitySearch.Expressions[indexOf + 1].Value.ToString();
                  var subValue = entitySearch.Expressions[indexOf + 2].Value;
                  // A null or empty value adds no filter at all rather than comparing the price
                  // against null.
                  if (!subValue.IsNullOrEmpty())
                  {
                    // Operators other than the six listed fall through and leave the query
                    // unchanged.
                    switch (subName)
                    {
                      case "==":
                        // Each case casts into its own local so the lambda captures a fixed
                        // decimal? value; the value must be castable to decimal? here.
                        decimal? tmpPrecoUnitario1 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario == tmpPrecoUnitario1);
                        break;
                      case "!=":
                        decimal? tmpPrecoUnitario2 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario != tmpPrecoUnitario2);
                        break;
                      case "<":
                        decimal? tmpPrecoUnitario3 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario < tmpPrecoUnitario3);
                        break;
                      case "<=":
                        decimal? tmpPrecoUnitario4 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario <= tmpPrecoUnitario4);
                        break;
                      case ">":
                        decimal? tmpPrecoUnitario5 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario > tmpPrecoUnitario5);
                        break;
                      case ">=":
                        decimal? tmpPrecoUnitario6 = (decimal?)subValue;
                        query = query.Where(r => r.PrecoUnitario >= tmpPrecoUnitario6);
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

/*
 * Narrows a LogPedidoItem query using search expressions laid out as Field, Operator, Value
 * triples. Each recognised IdGalralioPedidoItem comparison adds a Where clause. The query is
 * passed by ref, so each clause is chained onto the caller's query and several triples combine
 * with AND.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
	using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;

    public partial class PedidoCompraDomainService
    {
    	/// <summary>
		/// Construir o filtro business para a query de LogPedidoItem a partir da lista de entity searchs.
		/// </summary>
		/// <param name="query">Query que será incrementada com o filtro business</param>
		/// <param name="entitySearchList">Lista que contém os entity searchs</param>
		[Ignore]
        private void SetLogPedidoItemBusinessFilter(ref IQueryable<LogPedidoItem> query, List<EntitySearch> entitySearchList)
        {
			if (entitySearchList.Count > 0)
			{
				// Only search entries named LogPedidoItem are read; entries for other entities
				// leave the query untouched.
				foreach (var entity in entitySearchList.Where(e => e.EntityName == "LogPedidoItem"))
				{
					// A Field expression whose value is either IdGalralioPedidoItem or 0 starts a
					// triple, and the two expressions after it are read as its operator and value.
					foreach (var expression in entity.Expressions.Where(e => e.Name == "Field" &&
						(e.Value.ToString() == "IdGalralioPedidoItem" ||
						e.Value.ToString() == "0")))
					{
						var indexField = entity.Expressions.IndexOf(expression);

						// Makes sure both following slots exist: with 5 expressions and the field
						// at index 3, 3 + 2 < 5 is false and the triple is skipped.
						if (indexField + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[indexField + 1].Name == "Operator" &&
								entity.Expressions[indexField + 2].Name == "Value")
							{
								var comparador = entity.Expressions[indexField + 1].Value.ToString();
								var value = entity.Expressions[indexField + 2].Value;

								// An empty value skips only this triple, and the loop moves on to
								// the next matching field.
								if (value.IsNullOrEmpty()) continue;

								// An operator outside the six cases below adds no filter.
								switch (comparador)
								{
									case "==":
										// This is an unboxing cast, so the value must be a boxed
										// Int32; a long or string value throws
										// InvalidCastException.
										var tmpIdGalralioPedidoItem1 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem == tmpIdGalralioPedidoItem1);
										break;
									case "!=":
										var tmpIdGalralioPedidoItem2 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem != tmpIdGalralioPedidoItem2);
										break;
									// Range comparisons on the id, e.g. "<" with 100 keeps rows
									// whose IdGalralioPedidoItem is 99 or lower.
									case "<":
										var tmpIdGalralioPedidoItem3 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem < tmpIdGalralioPedidoItem3);
										break;
									case "<=":
										var tmpIdGalralioPedidoItem4 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem <= tmpIdGalralioPedidoItem4);
										break;
									case ">":
										var tmpIdGalralioPedidoItem5 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem > tmpIdGalralioPedidoItem5);
										break;
									case ">=":
										var tmpIdGalralioPedidoItem6 = (Int32)value;
										query = query.Where(r => r.IdGalralioPedidoItem >= tmpIdGalralioPedidoItem6);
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
#pragma warning restore 1591

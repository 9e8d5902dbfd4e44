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
		/// Construir o filtro business para a query de GalralioPedidoItem a partir da lista de entity searchs.
		/// </summary>
		/// <param name="query">Query que será incrementada com o filtro business</param>
		/// <param name="entitySearchList">Lista que contém os entity searchs</param>
		[Ignore]
        private void SetGalralioPedidoItemBusinessFilter(ref IQueryable<GalralioPedidoItem> query, List<EntitySearch> entitySearchList)
        {
			// An empty list leaves the query unchanged. Each matching triple adds another Where,
			// so several filters combine with AND.
			if (entitySearchList.Count > 0)
			{
				// Only searches addressed to GalralioPedidoItem apply here. Searches for other entities
				// are ignored.
				foreach (var entity in entitySearchList.Where(e => e.EntityName == "GalralioPedidoItem"))
				{
					foreach (var expression in entity.Expressions.Where(e => e.Name == "Field" &&
						(e.Value.ToString() == "SolicitarCancelamento" ||
						e.Value.ToString() == "false")))
					{
						// A filter is read as three consecutive expressions: Field, then Operator,
						// then Value. The position of the Field entry locates the other two.
						var indexField = entity.Expressions.IndexOf(expression);

						// Both following entries must exist. For a Field at index 3, the list
						// needs at least 6 entries.
						if (indexField + 2 < entity.Expressions.Count)
						{
							if (entity.Expressions[indexField + 1].Name == "Operator" &&
								entity.Expressions[indexField + 2].Name == "Value")
							{
								var comparador = entity.Expressions[indexField + 1].Value.ToString();
								var value = entity.Expressions[indexField + 2].Value;

								// A missing or empty value skips this triple instead of filtering
								// on it.
								if (value.IsNullOrEmpty()) continue;

								// Only equality and inequality are meaningful for a flag. Any
								// other operator adds no filter.
								switch (comparador)
								{
									case "==":
										// The value must already be a boxed Boolean. Any other
										// type makes the unboxing cast throw.
										var tmpSolicitarCancelamento1 = (Boolean)value;
										query = query.Where(r => r.SolicitarCancelamento == tmpSolicitarCancelamento1);
										break;
									case "!=":
										var tmpSolicitarCancelamento2 = (Boolean)value;
										query = query.Where(r => r.SolicitarCancelamento != tmpSolicitarCancelamento2);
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

/*
 * Loads an order's child collections on demand from the domain service passed in as context.
 * FillDetails covers seven child kinds. For each kind it checks the viewNames filter, then
 * rebuilds the caller's search list with a clause that limits rows to this order's
 * IdGalralioPedido. It queries only when that collection is still null or empty, using the paged
 * query when take is above zero. Order items and payment-condition simulations then get
 * FillDetails called on them with the caller's original arguments, so the loading goes one level
 * further down for those two kinds.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using System.Security.Principal;
using Beltaro.Documento.BM;
using System.Web;
using System.Data.Entity.Validation;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
  /// <summary>
  /// Nova Entidade Dom√≠nio do m√≥dulo Operacional
  /// </summary>
  public partial class GalralioPedido : Beltaro.Data.Entity
  {
    /// <summary>
    /// Obt√©m as entidades filha que comp√µem a entidade atual.
    /// </summary>
    /// <param name="context">Contexto do Domain Service.</param>
    /// <param name="serializedEntitySearch">Serializa√ß√£o de List&lt;EntitySearch&gt;.</param>
    /// <param name="jEntitySearch">JSON de List&lt;EntitySearch&gt;.</param>
    /// <param name="viewNames">Lista de nomes das entidades a serem consideradas no filtro do serializedEntitySearch.</param>
    /// <param name="take">Quantidade m√°xima de registros a serem retornados. Parametro opcional, ser√° desconsiderado quando o valor for 0.</param>
    public virtual void FillDetails(PedidoCompraProdutoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
    {
      // A null viewNames loads every child kind. Otherwise a kind is loaded only when its exact
      // name is in the array, so passing an empty array skips them all.
      if (viewNames == null || viewNames.Contains("GalralioPedidoItem"))
      {
        // The caller's search string is deserialized again here rather than shared between blocks.
        // That keeps the parent clause added below from carrying over into the searches for the
        // other child kinds.
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        // The new EntitySearch targets the child view by name. This name must match what the query
        // methods on the domain service expect.
        var pEs = new EntitySearch("GalralioPedidoItem");
        // These three expressions build the clause IdGalralioPedido == this order's id. It is appended
        // after any caller-supplied searches, so both apply to the query.
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        // The list now holds the caller's searches plus this order's clause. It is turned back
        // into a string because the context query methods take the search in serialized form.
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        // A collection that is already filled is kept as it is and never re-queried. It is not
        // checked against the current search or take, so refreshing it means clearing it first.
        if (this.GalralioPedidoItemList == null || this.GalralioPedidoItemList.Count() == 0)
        {
          // With take = 20, the paged call starts at offset 0 and returns at most 20 rows. With
          // take = 0 or a negative value, the unpaged query returns every matching row.
          if (take > 0)
            GalralioPedidoItemList = context.GetPagedGalralioPedidoItem(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            GalralioPedidoItemList = context.GetGalralioPedidoItemByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }

        // This loop also runs when the items were filled before this call, so those existing items
        // still have their own details loaded.
        foreach (var item in GalralioPedidoItemList)
        {
          // The original serializedEntitySearch is passed on, not the version that includes this
          // order's clause. Each child adds its own parent filter inside its FillDetails.
          item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
        }
      }

      // The quick-entry SKU block follows the same pattern: copy the caller's search, filter on
      // this order's id, and load only if the list is empty. There is no recursion into its rows.
      if (viewNames == null || viewNames.Contains("DigitacaoRapidaSKU"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("DigitacaoRapidaSKU");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        // The null-or-empty check means a prefilled DigitacaoRapidaSKUList is left exactly as it
        // was supplied.
        if (this.DigitacaoRapidaSKUList == null || this.DigitacaoRapidaSKUList.Count() == 0)
        {
          if (take > 0)
            DigitacaoRapidaSKUList = context.GetPagedDigitacaoRapidaSKU(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            DigitacaoRapidaSKUList = context.GetDigitacaoRapidaSKUByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }
      }

      // The SKU critiques block uses the same filter on IdGalralioPedido and the same choice
      // between the paged query and the no-associations query.
      if (viewNames == null || viewNames.Contains("CriticasSKU"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("CriticasSKU");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        // take again decides the call here. A positive value limits the load to the first take
        // rows; anything else loads all matching critiques.
        if (this.CriticasSKUList == null || this.CriticasSKUList.Count() == 0)
        {
          if (take > 0)
            CriticasSKUList = context.GetPagedCriticasSKU(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            CriticasSKUList = context.GetCriticasSKUByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }
      }

      // The order log block loads the log rows for this order under the same conditions as the
      // other kinds. Its rows are not expanded further.
      if (viewNames == null || viewNames.Contains("LogPedido"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("LogPedido");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        if (this.LogPedidoList == null || this.LogPedidoList.Count() == 0)
        {
          if (take > 0)
            LogPedidoList = context.GetPagedLogPedido(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            LogPedidoList = context.GetLogPedidoByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }
      }

      // The log movement block is loaded separately from LogPedido, with its own search copy and
      // its own emptiness check. Asking for one of the two log views does not load the other.
      if (viewNames == null || viewNames.Contains("LogPedidoMovimentacao"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("LogPedidoMovimentacao");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        if (this.LogPedidoMovimentacaoList == null || this.LogPedidoMovimentacaoList.Count() == 0)
        {
          if (take > 0)
            LogPedidoMovimentacaoList = context.GetPagedLogPedidoMovimentacao(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            LogPedidoMovimentacaoList = context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }
      }

      // The payment-condition simulation block is the second block that recurses into its children
      // after loading them.
      if (viewNames == null || viewNames.Contains("SimulacaoCondicaoPagamento"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("SimulacaoCondicaoPagamento");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        if (this.SimulacaoCondicaoPagamentoList == null || this.SimulacaoCondicaoPagamentoList.Count() == 0)
        {
          if (take > 0)
            SimulacaoCondicaoPagamentoList = context.GetPagedSimulacaoCondicaoPagamento(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            SimulacaoCondicaoPagamentoList = context.GetSimulacaoCondicaoPagamentoByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }

        // As with the order items, each simulation receives the caller's original search,
        // viewNames and take. The same view filter and page size therefore apply at the next level
        // down.
        foreach (var item in SimulacaoCondicaoPagamentoList)
        {
          item.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
        }
      }

      // The map block is the last kind handled here. Its list is loaded with the same filter on
      // this order's id and is not expanded further.
      if (viewNames == null || viewNames.Contains("MapaPedidoCompraProduto"))
      {
        var eSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        var pEs = new EntitySearch("MapaPedidoCompraProduto");
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, nameof(IdGalralioPedido)));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
        pEs.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConstantValue, IdGalralioPedido));
        eSearch.Add(pEs);
        var pSerializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(eSearch);

        // If this list already holds rows, the query is skipped, just as for the other
        // collections.
        if (this.MapaPedidoCompraProdutoList == null || this.MapaPedidoCompraProdutoList.Count() == 0)
        {
          if (take > 0)
            MapaPedidoCompraProdutoList = context.GetPagedMapaPedidoCompraProduto(pSerializedEntitySearch, 0, take, jEntitySearch).ToArray();
          else
            MapaPedidoCompraProdutoList = context.GetMapaPedidoCompraProdutoByEntitySearchNoAssociations(pSerializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
        }
      }
    }
  }
}

/*
 * Serves read-only queries over five order views: the order, its items, deliveries, logs and
 * payments. Each view has one projection, one search builder and one authorization guard. Public
 * entry points call the guard first, then project the whole set, look up one row by key, count a
 * search, or project a filtered set; the order search also loads each order's four child lists.
 * All guards share the IsSecure flag on the service instance, so the first check that passes lets
 * later calls on that instance skip theirs. The four ParentComposition types add nothing to their
 * bases; their searches rewrite the type name in the filter, run the base search and copy each row
 * into the derived type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    /// <summary>The LjvPedidoItem rows as the screens read them from the order's side (same columns and keys as LjvPedidoItem).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvPedidoItemParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItemParentComposition")]
    public partial class LjvPedidoItemParentComposition : LjvPedidoItem
    {
    }

    /// <summary>The LjvPedidoEntrega rows as the screens read them from the order's side (same columns and keys as LjvPedidoEntrega).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvPedidoEntregaParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntregaParentComposition")]
    public partial class LjvPedidoEntregaParentComposition : LjvPedidoEntrega
    {
    }

    /// <summary>The LjvPedidoLog rows as the screens read them from the order's side (same columns and keys as LjvPedidoLog).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvPedidoLogParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLogParentComposition")]
    public partial class LjvPedidoLogParentComposition : LjvPedidoLog
    {
    }

    /// <summary>The LjvPedidoPgto rows as the screens read them from the order's side (same columns and keys as LjvPedidoPgto).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvPedidoPgtoParentComposition")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgtoParentComposition")]
    public partial class LjvPedidoPgtoParentComposition : LjvPedidoPgto
    {
    }

    // The queries of the order views: each view is projected from its BeltaroOperacional set; a search (List of EntitySearch
    // serialized, plus the optional JSON filter) becomes an Entity SQL clause over the view's data keys, applied to the set.
    public partial class ConsultaPedidoCompraDomainService
    {
        /// <summary>
        /// Maps each LJV_PEDIDO row to an LjvPedido field by field. The result stays an IQueryable,
        /// so the Select becomes part of the database query, and a filter applied to the source
        /// before it, as in the search and key lookup, runs on the server.
        /// </summary>
        private static IQueryable<LjvPedido> ProjectLjvPedido(IQueryable<LJV_PEDIDO> source)
        {
            return source.Select(e => new LjvPedido
            {
                IdPedido = e.ID_PEDIDO, IdLoja = e.ID_LOJA, CodLoja = e.COD_LOJA, NumeroPedido = e.NUMERO_PEDIDO, DataPedido = e.DATA_PEDIDO,
                IdCrmPfj = e.ID_CRM_PFJ, NomeClienteVarejo = e.NOME_CLIENTE_VAREJO, CpfCnpj = e.CPF_CNPJ, QtdeLiquidaTotal = e.QTDE_LIQUIDA_TOTAL,
                QtdeEntregarTotal = e.QTDE_ENTREGAR_TOTAL, ValorTotalBruto = e.VALOR_TOTAL_BRUTO, ValorDesconto = e.VALOR_DESCONTO,
                ValorTotalLiquido = e.VALOR_TOTAL_LIQUIDO, LxTipoPedido = e.LX_TIPO_PEDIDO, LxStatusPedido = e.LX_STATUS_PEDIDO,
                LxPedidoOrigem = e.LX_PEDIDO_ORIGEM, ChannelId = e.CHANNEL_ID, AtualizadoPdv = e.ATUALIZADO_PDV, AtualizadoOms = e.ATUALIZADO_OMS,
                IndicaPronto = e.INDICA_PRONTO, IndicaEncerrado = e.INDICA_ENCERRADO, DataAtualizacaoStatus = e.DATA_ATUALIZACAO_STATUS
            });
        }

        /// <summary>
        /// Builds the filtered LJV_PEDIDO set for a search without reading anything; the caller's
        /// Count, ToList or enumeration runs it.
        /// </summary>
        private IQueryable<LJV_PEDIDO> SearchLjvPedido(string serializedEntitySearch, string jEntitySearch)
        {
            // A null or empty string means no field filters and starts from an empty list;
            // otherwise the string is deserialized into the list.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // typeof(LjvPedido) is the view whose data keys the field names are mapped to; each
            // other Search method passes its own view type here.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvPedido), true);
            // Writes the clause into expression with the alias it and adds its values to
            // parameters. The JSON step below adds to the same parameter list, so both parts are
            // bound together by the one Where call.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The parts are joined with And: if the field filters give A and the JSON gives B,
                // the clause is "A And B". With no field filters it is just B, and an empty JSON
                // result leaves A unchanged.
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<LJV_PEDIDO> source = DbContext.LJV_PEDIDO;
            // The string Where is only applied to a non-empty clause, so a search with no filters
            // at all returns the whole LJV_PEDIDO set.
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }

        /// <summary>
        /// Runs the LjvPedido query authorization unless it may be skipped, and throws
        /// DomainException with the result's ErrorMessage when the result is not Allowed.
        /// </summary>
        private void AuthorizeLjvPedidoQuery(string operationName)
        {
            // The check is skipped when IsSecure is already set, or when the service context's
            // current operation carries exactly this name. It runs when the authorization or
            // service context is missing, and when the method is reached from inside another
            // operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new LjvPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is shared by all five guards on this instance, so after this line later
                // calls skip the order, item, delivery, log and payment checks alike.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The only order method exposed as a domain query. The methods marked Ignore are not
        /// exposed as domain operations and are reached only by direct calls.
        /// </summary>
        [LjvPedidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvPedido> GetLjvPedido()
        {
            AuthorizeLjvPedidoQuery("GetLjvPedido");
            // Returns the whole set unfiltered; query options the caller adds compose onto this
            // IQueryable before it runs.
            return ProjectLjvPedido(DbContext.LJV_PEDIDO);
        }

        /// <summary>
        /// Builds the same query as GetLjvPedido; only the operation name given to the guard
        /// differs, and no child lists are filled.
        /// </summary>
        [LjvPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoNoAssociations()
        {
            AuthorizeLjvPedidoQuery("GetLjvPedidoNoAssociations");
            return ProjectLjvPedido(DbContext.LJV_PEDIDO);
        }

        /// <summary>
        /// This method has no authorization attribute, so the guard call is its only check.
        /// </summary>
        [Ignore]
        public int GetLjvPedidoCounting(string serializedEntitySearch)
        {
            AuthorizeLjvPedidoQuery("GetLjvPedidoCounting");
            // The JSON filter is passed as empty, so the count covers the field filters only and
            // can differ from a search given the same string plus a jEntitySearch.
            return SearchLjvPedido(serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// The only search here that fills child lists. The orders are read in one query, then each
        /// one costs four more. For example, 10 matching orders take 1 + 4 × 10 = 41 queries.
        /// </summary>
        [LjvPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoQuery("GetLjvPedidoByEntitySearch");
            var result = ProjectLjvPedido(SearchLjvPedido(serializedEntitySearch, jEntitySearch));
            // The result is an in-memory list wrapped as IQueryable, so any operator a caller adds
            // after this runs in memory, not in the database.
            var list = result.ToList(); list.ForEach(r => FillLjvPedidoDetails(r)); return list.AsQueryable();
        }

        /// <summary>
        /// Stays a deferred database query with empty child lists, for callers that need only the
        /// order's own fields.
        /// </summary>
        [LjvPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoQuery("GetLjvPedidoByEntitySearchNoAssociations");
            return ProjectLjvPedido(SearchLjvPedido(serializedEntitySearch, jEntitySearch));
        }

        [LjvPedidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public LjvPedido GetLjvPedidoByKey(long idPedido)
        {
            AuthorizeLjvPedidoQuery("GetLjvPedidoByKey");
            // FirstOrDefault gives null when no order has this ID_PEDIDO.
            return ProjectLjvPedido(DbContext.LJV_PEDIDO.Where(e => e.ID_PEDIDO == idPedido)).FirstOrDefault();
        }

        /// <summary>
        /// CodSku, DescSku and IdSku are read through the PRD_SKU_PRODUTO navigation and IdPedido
        /// through LJV_PEDIDO, not from columns of the item row itself.
        /// </summary>
        private static IQueryable<LjvPedidoItem> ProjectLjvPedidoItem(IQueryable<LJV_PEDIDO_ITEM> source)
        {
            return source.Select(e => new LjvPedidoItem
            {
                CodBarra = e.COD_BARRA, CodSku = e.PRD_SKU_PRODUTO.COD_SKU, DescontoItem = e.DESCONTO_ITEM, DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                DocumentoOrigem = e.DOCUMENTO_ORIGEM, IdMotivoCancelamento = e.ID_MOTIVO_CANCELAMENTO, IdMotivoDesconto = e.ID_MOTIVO_DESCONTO,
                IdPedido = e.LJV_PEDIDO.ID_PEDIDO, IdPedidoItem = e.ID_PEDIDO_ITEM, IdSeqEntrega = e.ID_SEQ_ENTREGA, IdSku = e.PRD_SKU_PRODUTO.ID_SKU,
                IndicaEmbrulhaPresente = e.INDICA_EMBRULHA_PRESENTE, ItemCancelado = e.ITEM_CANCELADO, LxTipoAtendimento = e.LX_TIPO_ATENDIMENTO,
                LxTipoItem = e.LX_TIPO_ITEM, NumeroSerie = e.NUMERO_SERIE, PrecoBrutoItem = e.PRECO_BRUTO_ITEM, QtdeEntregarItem = e.QTDE_ENTREGAR_ITEM,
                QtdeLiquidaItem = e.QTDE_LIQUIDA_ITEM, SeqItem = e.SEQ_ITEM, UrlImagem = e.URL_IMAGEM, UrlSite = e.URL_SITE, ValorItem = e.VALOR_ITEM
            });
        }

        /// <summary>
        /// Same steps as SearchLjvPedido, with field names mapped against LjvPedidoItem and the
        /// clause applied to LJV_PEDIDO_ITEM.
        /// </summary>
        private IQueryable<LJV_PEDIDO_ITEM> SearchLjvPedidoItem(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvPedidoItem), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<LJV_PEDIDO_ITEM> source = DbContext.LJV_PEDIDO_ITEM;
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }

        /// <summary>
        /// Same skip rule and shared IsSecure flag as AuthorizeLjvPedidoQuery, with the item check.
        /// </summary>
        private void AuthorizeLjvPedidoItemQuery(string operationName)
        {
            // Example: while GetLjvPedidoItemParentCompositionByEntitySearchNoAssociations is the
            // operation being served, its inner call passes
            // GetLjvPedidoItemByEntitySearchNoAssociations here. The names differ, so the check
            // runs unless IsSecure is already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new LjvPedidoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItem()
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItem");
            // Returns the whole item set; the caller's query options compose onto it.
            return ProjectLjvPedidoItem(DbContext.LJV_PEDIDO_ITEM);
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemNoAssociations()
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItemNoAssociations");
            return ProjectLjvPedidoItem(DbContext.LJV_PEDIDO_ITEM);
        }

        [Ignore]
        public int GetLjvPedidoItemCounting(string serializedEntitySearch)
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItemCounting");
            // As with the order count, only the field filters apply, because the JSON filter is
            // always empty here.
            return SearchLjvPedidoItem(serializedEntitySearch, "").Count();
        }

        /// <summary>
        /// Unlike the order search, this returns the deferred query and fills nothing. It differs
        /// from the NoAssociations variant only in the operation name given to the guard.
        /// </summary>
        [LjvPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItemByEntitySearch");
            var result = ProjectLjvPedidoItem(SearchLjvPedidoItem(serializedEntitySearch, jEntitySearch));
            return result;
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoItem> GetLjvPedidoItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItemByEntitySearchNoAssociations");
            return ProjectLjvPedidoItem(SearchLjvPedidoItem(serializedEntitySearch, jEntitySearch));
        }

        [LjvPedidoItemQueryCustomAuthorizationAuto()]
        [Ignore]
        public LjvPedidoItem GetLjvPedidoItemByKey(long idPedidoItem)
        {
            AuthorizeLjvPedidoItemQuery("GetLjvPedidoItemByKey");
            // FirstOrDefault gives null when no item has this ID_PEDIDO_ITEM.
            return ProjectLjvPedidoItem(DbContext.LJV_PEDIDO_ITEM.Where(e => e.ID_PEDIDO_ITEM == idPedidoItem)).FirstOrDefault();
        }

        /// <summary>The LjvPedidoItem search read as LjvPedidoItemParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvPedidoItemParentComposition> GetLjvPedidoItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The caller's filter may name the ParentComposition type. Replacing that with
            // LjvPedidoItem lets the field mapping resolve against the base view. A null search is
            // passed on as null.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("LjvPedidoItemParentComposition", "LjvPedidoItem");
            // There is no attribute here; authorization happens inside the called search under
            // that method's own name. Rows are read into memory first, then each is copied into a
            // new LjvPedidoItemParentComposition.
            return GetLjvPedidoItemByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new LjvPedidoItemParentComposition())).AsQueryable();
        }

        /// <summary>
        /// The nullable casts type ATUALIZADO_OMS and VALOR_FRETE as bool? and decimal? in the
        /// projection. IdPedido is read through the LJV_PEDIDO navigation.
        /// </summary>
        private static IQueryable<LjvPedidoEntrega> ProjectLjvPedidoEntrega(IQueryable<LJV_PEDIDO_ENTREGA> source)
        {
            return source.Select(e => new LjvPedidoEntrega
            {
                AtualizadoOms = (System.Nullable<bool>)e.ATUALIZADO_OMS, CodPedidoExterno = e.COD_PEDIDO_EXTERNO, IdFulfillment = e.ID_FULFILLMENT,
                IdLocation = e.ID_LOCATION, IdPedido = e.LJV_PEDIDO.ID_PEDIDO, IdPedidoEntrega = e.ID_PEDIDO_ENTREGA, ValorFrete = (System.Nullable<decimal>)e.VALOR_FRETE
            });
        }

        /// <summary>
        /// Same steps as SearchLjvPedido, mapped against LjvPedidoEntrega and applied to
        /// LJV_PEDIDO_ENTREGA.
        /// </summary>
        private IQueryable<LJV_PEDIDO_ENTREGA> SearchLjvPedidoEntrega(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvPedidoEntrega), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<LJV_PEDIDO_ENTREGA> source = DbContext.LJV_PEDIDO_ENTREGA;
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }

        /// <summary>
        /// Same skip rule and shared IsSecure flag as the other guards, with the delivery check.
        /// </summary>
        private void AuthorizeLjvPedidoEntregaQuery(string operationName)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// This view has no plain Get or Counting method; reads go through the two searches, the
        /// key lookup or the ParentComposition search.
        /// </summary>
        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoEntregaQuery("GetLjvPedidoEntregaByEntitySearch");
            // Deferred like the item search; no child data is loaded.
            var result = ProjectLjvPedidoEntrega(SearchLjvPedidoEntrega(serializedEntitySearch, jEntitySearch));
            return result;
        }

        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoEntrega> GetLjvPedidoEntregaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoEntregaQuery("GetLjvPedidoEntregaByEntitySearchNoAssociations");
            return ProjectLjvPedidoEntrega(SearchLjvPedidoEntrega(serializedEntitySearch, jEntitySearch));
        }

        [LjvPedidoEntregaQueryCustomAuthorizationAuto()]
        [Ignore]
        public LjvPedidoEntrega GetLjvPedidoEntregaByKey(long idPedidoEntrega)
        {
            AuthorizeLjvPedidoEntregaQuery("GetLjvPedidoEntregaByKey");
            // FirstOrDefault gives null when no delivery has this ID_PEDIDO_ENTREGA.
            return ProjectLjvPedidoEntrega(DbContext.LJV_PEDIDO_ENTREGA.Where(e => e.ID_PEDIDO_ENTREGA == idPedidoEntrega)).FirstOrDefault();
        }

        /// <summary>The LjvPedidoEntrega search read as LjvPedidoEntregaParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvPedidoEntregaParentComposition> GetLjvPedidoEntregaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Maps the ParentComposition type name back to LjvPedidoEntrega so the filter's fields
            // resolve against the base view.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("LjvPedidoEntregaParentComposition", "LjvPedidoEntrega");
            // Materializes the deliveries, then copies each into a new
            // LjvPedidoEntregaParentComposition.
            return GetLjvPedidoEntregaByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new LjvPedidoEntregaParentComposition())).AsQueryable();
        }

        /// <summary>
        /// IdPedido comes through the LJV_PEDIDO navigation; the other three fields are the log
        /// row's own columns.
        /// </summary>
        private static IQueryable<LjvPedidoLog> ProjectLjvPedidoLog(IQueryable<LJV_PEDIDO_LOG> source)
        {
            return source.Select(e => new LjvPedidoLog
            {
                DataHora = e.DATA_HORA, Descricao = e.DESCRICAO, IdPedido = e.LJV_PEDIDO.ID_PEDIDO, IdPedidoLog = e.ID_PEDIDO_LOG
            });
        }

        /// <summary>
        /// Same steps as SearchLjvPedido, mapped against LjvPedidoLog and applied to
        /// LJV_PEDIDO_LOG.
        /// </summary>
        private IQueryable<LJV_PEDIDO_LOG> SearchLjvPedidoLog(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvPedidoLog), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<LJV_PEDIDO_LOG> source = DbContext.LJV_PEDIDO_LOG;
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }

        /// <summary>
        /// Same skip rule and shared IsSecure flag as the other guards, with the log check.
        /// </summary>
        private void AuthorizeLjvPedidoLogQuery(string operationName)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new LjvPedidoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Like the delivery view, logs have no plain Get or Counting method. This search applies
        /// no ordering, unlike the log list filled for an order.
        /// </summary>
        [LjvPedidoLogQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoLogQuery("GetLjvPedidoLogByEntitySearch");
            var result = ProjectLjvPedidoLog(SearchLjvPedidoLog(serializedEntitySearch, jEntitySearch));
            return result;
        }

        [LjvPedidoLogQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoLog> GetLjvPedidoLogByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoLogQuery("GetLjvPedidoLogByEntitySearchNoAssociations");
            return ProjectLjvPedidoLog(SearchLjvPedidoLog(serializedEntitySearch, jEntitySearch));
        }

        [LjvPedidoLogQueryCustomAuthorizationAuto()]
        [Ignore]
        public LjvPedidoLog GetLjvPedidoLogByKey(long idPedidoLog)
        {
            AuthorizeLjvPedidoLogQuery("GetLjvPedidoLogByKey");
            // FirstOrDefault gives null when no log has this ID_PEDIDO_LOG.
            return ProjectLjvPedidoLog(DbContext.LJV_PEDIDO_LOG.Where(e => e.ID_PEDIDO_LOG == idPedidoLog)).FirstOrDefault();
        }

        /// <summary>The LjvPedidoLog search read as LjvPedidoLogParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvPedidoLogParentComposition> GetLjvPedidoLogParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Maps the ParentComposition type name back to LjvPedidoLog before the search runs.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("LjvPedidoLogParentComposition", "LjvPedidoLog");
            // Materializes the logs, then copies each into a new LjvPedidoLogParentComposition.
            return GetLjvPedidoLogByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new LjvPedidoLogParentComposition())).AsQueryable();
        }

        /// <summary>
        /// IdPedido comes through the LJV_PEDIDO navigation; the rest are the payment row's own
        /// columns.
        /// </summary>
        private static IQueryable<LjvPedidoPgto> ProjectLjvPedidoPgto(IQueryable<LJV_PEDIDO_PGTO> source)
        {
            return source.Select(e => new LjvPedidoPgto
            {
                IdPedidoPgto = e.ID_PEDIDO_PGTO, IdPedido = e.LJV_PEDIDO.ID_PEDIDO, LxIdTipoPgto = e.LX_ID_TIPO_PGTO, IdAdmCartao = e.ID_ADM_CARTAO,
                Parcela = e.PARCELA, ParcelasCartao = e.PARCELAS_CARTAO, Valor = e.VALOR, Vencimento = e.VENCIMENTO, NumeroTitulo = e.NUMERO_TITULO,
                NsuTef = e.NSU_TEF, LxFormaPagamento = e.LX_FORMA_PAGAMENTO, DataPagamento = e.DATA_PAGAMENTO
            });
        }

        /// <summary>
        /// Same steps as SearchLjvPedido, mapped against LjvPedidoPgto and applied to
        /// LJV_PEDIDO_PGTO.
        /// </summary>
        private IQueryable<LJV_PEDIDO_PGTO> SearchLjvPedidoPgto(string serializedEntitySearch, string jEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LjvPedidoPgto), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            IQueryable<LJV_PEDIDO_PGTO> source = DbContext.LJV_PEDIDO_PGTO;
            if (!expression.IsNullOrEmpty())
                source = source.Where(expression, parameters.ToArray());
            return source;
        }

        /// <summary>
        /// Same skip rule and shared IsSecure flag as the other guards, with the payment check.
        /// </summary>
        private void AuthorizeLjvPedidoPgtoQuery(string operationName)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Exposed as a domain query like GetLjvPedido and GetLjvPedidoItem; the other payment
        /// methods are marked Ignore.
        /// </summary>
        [LjvPedidoPgtoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgto()
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgto");
            return ProjectLjvPedidoPgto(DbContext.LJV_PEDIDO_PGTO);
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoNoAssociations()
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgtoNoAssociations");
            return ProjectLjvPedidoPgto(DbContext.LJV_PEDIDO_PGTO);
        }

        [Ignore]
        public int GetLjvPedidoPgtoCounting(string serializedEntitySearch)
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgtoCounting");
            // Counts with the field filters only; the JSON filter is always empty here.
            return SearchLjvPedidoPgto(serializedEntitySearch, "").Count();
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgtoByEntitySearch");
            // Deferred query; nothing is read until the caller enumerates it.
            var result = ProjectLjvPedidoPgto(SearchLjvPedidoPgto(serializedEntitySearch, jEntitySearch));
            return result;
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvPedidoPgto> GetLjvPedidoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgtoByEntitySearchNoAssociations");
            return ProjectLjvPedidoPgto(SearchLjvPedidoPgto(serializedEntitySearch, jEntitySearch));
        }

        [LjvPedidoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public LjvPedidoPgto GetLjvPedidoPgtoByKey(long idPedidoPgto)
        {
            AuthorizeLjvPedidoPgtoQuery("GetLjvPedidoPgtoByKey");
            // FirstOrDefault gives null when no payment has this ID_PEDIDO_PGTO.
            return ProjectLjvPedidoPgto(DbContext.LJV_PEDIDO_PGTO.Where(e => e.ID_PEDIDO_PGTO == idPedidoPgto)).FirstOrDefault();
        }

        /// <summary>The LjvPedidoPgto search read as LjvPedidoPgtoParentComposition rows.</summary>
        [Ignore]
        public IQueryable<LjvPedidoPgtoParentComposition> GetLjvPedidoPgtoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Maps the ParentComposition type name back to LjvPedidoPgto before the search runs.
            string search = serializedEntitySearch == null ? null : serializedEntitySearch.Replace("LjvPedidoPgtoParentComposition", "LjvPedidoPgto");
            // Materializes the payments, then copies each into a new
            // LjvPedidoPgtoParentComposition.
            return GetLjvPedidoPgtoByEntitySearchNoAssociations(search, jEntitySearch).ToList().Select(r => CopyView(r, new LjvPedidoPgtoParentComposition())).AsQueryable();
        }

        /// <summary>Loads the order's items, deliveries, logs and payments into its lists.</summary>
        private void FillLjvPedidoDetails(LjvPedido pedido)
        {
            // The key is read once and used by all four filters. Each filter runs at once through
            // ToList, so the lists are complete when this returns.
            var id = pedido.IdPedido;
            // Each list is assigned, not appended to, so calling this again for the same order
            // gives the same lists rather than duplicates.
            pedido.LjvPedidoItemList = ProjectLjvPedidoItem(DbContext.LJV_PEDIDO_ITEM.Where(e => e.LJV_PEDIDO.ID_PEDIDO == id)).ToList();
            pedido.LjvPedidoEntregaList = ProjectLjvPedidoEntrega(DbContext.LJV_PEDIDO_ENTREGA.Where(e => e.LJV_PEDIDO.ID_PEDIDO == id)).ToList();
            // Logs are ordered newest first by DataHora inside the query. The other three lists
            // carry no ordering.
            pedido.LjvPedidoLogList = ProjectLjvPedidoLog(DbContext.LJV_PEDIDO_LOG.Where(e => e.LJV_PEDIDO.ID_PEDIDO == id)).OrderByDescending(l => l.DataHora).ToList();
            pedido.LjvPedidoPgtoList = ProjectLjvPedidoPgto(DbContext.LJV_PEDIDO_PGTO.Where(e => e.LJV_PEDIDO.ID_PEDIDO == id)).ToList();
        }

        /// <summary>
        /// Copies each public property of S that can be read and written and takes no index from
        /// source to target, then returns target. Since T derives from S, every such property
        /// exists on target. The copy is shallow: a reference value such as a list ends up shared
        /// by both objects. Properties declared only on T keep whatever the new object holds.
        /// </summary>
        private static T CopyView<S, T>(S source, T target) where T : S
        {
            foreach (var p in typeof(S).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(target, p.GetValue(source));
            return target;
        }
    }
}

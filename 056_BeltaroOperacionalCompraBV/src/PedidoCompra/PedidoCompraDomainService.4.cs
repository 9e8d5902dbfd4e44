/*
 * Builds filtered, projected IQueryable lookups for the purchase-order domain service. Each full
 * lookup method starts from a serialized EntitySearch and may add one property/value condition to
 * it. It turns the result into a filter string with ObjectParameter values, applies that to one
 * DbContext table and projects the rows into a LookUp type. The GetAll… and …ByEntitySearch
 * wrappers call the same path with empty strings: the first drops every filter source, the second
 * drops only the single value. Some lookups then switch to a distinct-values mode chosen by
 * propertyName, and two pass the built query by ref to a hook on GalralioPedido or
 * GalralioPedidoItem.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using static Beltaro.Data.DbContextExtensions;
using Beltaro.Data;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class PedidoCompraDomainService
    {
        
        /// <summary>
        /// Payment-condition lookup over LNF_CONDICAO_PAGAMENTO. IdFilialPfj, IdLoja, IdFornecedor,
        /// IdGpecon, IdSku and LxCondPagtoStatusFiltro are filled with constant 0, because the
        /// projection takes no column for them. The [Ignore] attribute from the RIA Services server
        /// library keeps the method out of the domain service's generated operations.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With a null or empty serializedEntitySearch, the search starts fresh with no
            // expressions and points at LNF_CONDICAO_PAGAMENTO. A deserialized search keeps its
            // own EdmEntityName and any expressions it already carries.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            // EntityName is overwritten unconditionally, so a deserialized search is relabelled
            // with this lookup's type name whatever it held before.
            entitySearch.EntityName = "LookUpLnfCondicaoPagamento";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise it stays null. The …ByEntitySearch wrappers therefore never
            // add a field condition, because they pass an empty value.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               // The "&&" joiner is added only when earlier expressions exist, so a search with
               // none begins directly with the Field entry. For example, a search arriving with 3
               // expressions gets "&&" as the 4th, then Field, Operator and Value, for 7 in total.
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string value containing % is compared with Like; the % stays inside the
                // value itself. For example, "30%" gives Like, while "30" or the number 30 gives
                // ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                // The entries are appended in Condition, Field, Operator, Value order after
                // whatever the search already held.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // The filter text and its parameter list start empty and are filled together by
            // GetEntityQueryExpression: the text through ref, the parameters by adding to the
            // list.
            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            // When neither the search nor the single value produced expressions, this block is
            // skipped and entityFilters stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                // ReplaceFieldToFilterDataKey receives the lookup type and true. It returns a list
                // that replaces the local one, so GetEntityQueryExpression works on the returned
                // list, not the original.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamento), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // An empty filter becomes the literal "true", so Where still gets a predicate and
            // every row matches. GetAll… calls always reach this case, since they supply no search
            // and no value.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // The filter string and its parameter array go together into the string-based Where.
            // Then Select maps table columns onto the lookup's properties, including the
            // activation dates and status fields that the …Item variant lacks.
            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamento
            {
                IdFilialPfj = 0,
                IdLoja = 0,
                IdFornecedor = 0,
                IdGpecon = 0,
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdSku = 0,
                DataAtivar = entity.DATA_ATIVAR,
                DataDesativar = entity.DATA_DESATIVAR,
                LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS,
                UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS,
                LxCondPagtoStatusFiltro = 0

            });

            // The query is passed by ref, so GalralioPedido.OnLookingUpLookUpLnfCondicaoPagamento can
            // replace it entirely; the result returned is whatever the hook leaves in query.
            GalralioPedido.OnLookingUpLookUpLnfCondicaoPagamento(ref query, propertyName, entitySearch);

            return query;
        }

        /// <summary>
        /// Passes three empty strings, so no search, no single value and no distinct mode apply;
        /// the filter falls back to "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetAllLookUpPrdSkuProdutoHistorico()
        {
            // The result is whatever GetLookUpPrdSkuProdutoHistorico builds with no filter input.
            return this.GetLookUpPrdSkuProdutoHistorico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The value argument is empty, so only the deserialized EntitySearch narrows the rows.
        /// propertyName is still forwarded to the target method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistoricoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoHistorico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// No filter input at all; since the empty propertyName is not DescStatus or
        /// IdPedidoStatus, the result has one row per order.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoAux> GetAllLookUpGalralioPedidoAux()
        {
            return this.GetLookUpGalralioPedidoAux(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// propertyName is forwarded, so opening this for DescStatus or IdPedidoStatus switches the
        /// target into its distinct-per-status mode even without a value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAuxByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoAux(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Order-status lookup built from GALRALIO_PEDIDO through its status navigation, one row per
        /// order unless a distinct-values mode applies.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAux(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, the lookup starts from GALRALIO_PEDIDO with no
            // expressions. The filter-building steps that follow match the payment-condition
            // lookup above.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO" };
            entitySearch.EntityName = "LookUpGalralioPedidoAux";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // As elsewhere, a string with % such as "ABER%" is compared with Like; anything
                // else uses ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoAux), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // An empty filter is replaced by "true", so every order is read.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // DescStatus and IdPedidoStatus come through the GALRALIO_PEDIDO_STATUS navigation of
            // each order, while IdGalralioPedido is the order's own key.
            var query = this.DbContext.GALRALIO_PEDIDO.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpGalralioPedidoAux
            {
                DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS,
                IdPedidoStatus = entity.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS,
                IdGalralioPedido = entity.ID_GALRALIO_PEDIDO

            });

            // Distinct-values mode: when the lookup is opened for DescStatus or IdPedidoStatus,
            // IdGalralioPedido is forced to 0 so that Distinct collapses all orders sharing a status
            // into one row per status; leaving the order id in would return one row per order.
            if (propertyName.InList(new string[] { "DescStatus", "IdPedidoStatus" }))
            {
                // For example, orders 1, 2 and 3 with status 5 and order 4 with status 6 become
                // two rows: (status 5, id 0) and (status 6, id 0).
                query = query.Select(r => new LookUpGalralioPedidoAux
                {
                    DescStatus = r.DescStatus,
                    IdPedidoStatus = r.IdPedidoStatus,
                    IdGalralioPedido = 0
                }).Distinct();
            }

            // Unlike the payment-condition lookups, this one is returned without passing through a
            // hook.
            return query;
        }

        /// <summary>
        /// Empty arguments: no filter and no distinct mode, so there is one row per
        /// LCF_OPERACAO_FINALIDADE record.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return this.GetLookUpLcfOperacaoFinalidadeItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// A propertyName of DescOperacao turns on the target's distinct-per-operation mode.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidadeItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets LCF_OPERACAO_FINALIDADE. The filter is built the same way
            // as in the other lookups.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidadeItem";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value holding % is matched with Like, any other value with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidadeItem), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // With no expressions the filter is "true" and every operation-purpose record is read.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // DescOperacao and DescFinalidade are read through the LCF_OPERACAO and LCF_FINALIDADE
            // navigations, and InativoOperacaoFinalidade comes from INATIVO.
            var query = this.DbContext.LCF_OPERACAO_FINALIDADE.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidadeItem
            {
                DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                InativoOperacaoFinalidade = entity.INATIVO

            });

            // When the lookup is opened for DescOperacao, every other property is set to "", 0 or
            // false, so Distinct compares only DescOperacao. For example, three purposes under the
            // same operation description collapse into one row.
            if (propertyName.InList(new string[] { "DescOperacao" }))
            {
                query = query.Select(r => new LookUpLcfOperacaoFinalidadeItem
                {
                    DescOperacaoFinalidade = "",
                    LxTipoOperacao = 0,
                    DescOperacao = r.DescOperacao,
                    DescFinalidade = "",
                    IdOperacaoFinalidade = 0,
                    InativoOperacaoFinalidade = false
                }).Distinct();
            }

            // Returned as built, with no hook.
            return query;
        }

        /// <summary>
        /// No filter input, so every row reaches the item product lookup unfiltered by this path.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return this.GetLookUpPrdSkuProdutoItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Only the EntitySearch filters; propertyName is forwarded unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// No filter input and an empty propertyName, so there is one row per STK_DEPOSITO record
        /// with no distinct mode.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            return this.GetLookUpStkDepositoItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Opening this for IdFilialPfj switches the target to one row per branch.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkDepositoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets STK_DEPOSITO; the filter is built the same way as in the
            // other lookups.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "STK_DEPOSITO" };
            entitySearch.EntityName = "LookUpStkDepositoItem";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for a string containing %, == for any other value.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkDepositoItem), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // An empty filter becomes "true", so every deposit is read.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // IdFilialPfj is read through the TBC_FILIAL navigation and IdLoja through LJV_LOJA;
            // the other properties are deposit columns.
            var query = this.DbContext.STK_DEPOSITO.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpStkDepositoItem
            {
                CodDeposito = entity.COD_DEPOSITO,
                DescDeposito = entity.DESC_DEPOSITO,
                IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                IdLoja = entity.LJV_LOJA.ID_LOJA,
                IdStkDeposito = entity.ID_STK_DEPOSITO

            });

            // In IdFilialPfj mode only the branch id is kept, IdLoja is null and the rest are ""
            // or 0, so Distinct yields one row per branch. For example, deposits 10 and 11 in
            // branch 3 and deposit 12 in branch 4 give two rows.
            if (propertyName.InList(new string[] { "IdFilialPfj" }))
            {
                query = query.Select(r => new LookUpStkDepositoItem
                {
                    CodDeposito = "",
                    DescDeposito = "",
                    IdFilialPfj = r.IdFilialPfj,
                    IdLoja = null,
                    IdStkDeposito = 0
                }).Distinct();
            }

            // Returned without a hook.
            return query;
        }

        /// <summary>
        /// Empty arguments, so every GALRALIO_PEDIDO_STATUS row is returned with the filter "true".
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return this.GetLookUpGalralioPedidoStatusItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Filters only by the deserialized search; since this lookup has no distinct mode,
        /// propertyName changes nothing here.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoStatusItem(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Status lookup read directly from GALRALIO_PEDIDO_STATUS; there is no distinct-values mode and
        /// no hook, so propertyName only affects the field filter.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, the lookup starts from GALRALIO_PEDIDO_STATUS with no
            // expressions.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" };
            entitySearch.EntityName = "LookUpGalralioPedidoStatusItem";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string containing %; otherwise ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpGalralioPedidoStatusItem), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // An empty filter falls back to "true", matching every status row.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // Each status row maps one to one, including INDICA_STATUS_ITEM and
            // INDICA_STATUS_PEDIDO, with no navigation reads.
            var query = this.DbContext.GALRALIO_PEDIDO_STATUS.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpGalralioPedidoStatusItem
            {
                DescStatus = entity.DESC_STATUS,
                IdPedidoStatus = entity.ID_PEDIDO_STATUS,
                InativoStatus = entity.INATIVO,
                IndicaStatusItem = entity.INDICA_STATUS_ITEM,
                IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO,
                LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO

            });

            return query;
        }

        /// <summary>
        /// Empty arguments, so all payment conditions pass the filter before the GalralioPedidoItem
        /// hook sees the query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            return this.GetLookUpLnfCondicaoPagamentoItem(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The value is empty, so only the EntitySearch filters; propertyName still reaches the
        /// hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfCondicaoPagamentoItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The search is built as in the order-level payment-condition lookup but labelled
            // LookUpLnfCondicaoPagamentoItem, so ReplaceFieldToFilterDataKey later receives this
            // item type.
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? serializedEntitySearch.StringToObject<EntitySearch>() : new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
            entitySearch.EntityName = "LookUpLnfCondicaoPagamentoItem";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : serializedPropertyValue.StringToObject<object>();
            if (!propertyValue.IsNullOrEmpty())
            {
               if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A % inside a string value selects Like, anything else ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            var entityFilters = string.Empty;
            var entityFilterParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLnfCondicaoPagamentoItem), true);
                entitySearchList.GetEntityQueryExpression(ref entityFilters, entityFilterParameters);
            }

            // An empty filter is replaced by "true", so every payment condition is read.
            if (entityFilters.IsNullOrEmpty())
                entityFilters = "true";

            // This item variant projects only code, description and id from the table;
            // IdFilialPfj, IdLoja, IdFornecedor, IdGpecon and IdSku are constant 0, and there are
            // no date or status fields.
            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(entityFilters, entityFilterParameters.ToArray()).Select(entity => new LookUpLnfCondicaoPagamentoItem
            {
                IdFilialPfj = 0,
                IdLoja = 0,
                IdFornecedor = 0,
                IdGpecon = 0,
                CodigoCondPagto = entity.CODIGO_COND_PAGTO,
                DescCondicaoPgto = entity.DESC_CONDICAO_PGTO,
                IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO,
                IdSku = 0

            });

            // The query is passed by ref, so
            // GalralioPedidoItem.OnLookingUpLookUpLnfCondicaoPagamentoItem may replace it; the result
            // is the query as the hook leaves it.
            GalralioPedidoItem.OnLookingUpLookUpLnfCondicaoPagamentoItem(ref query, propertyName, entitySearch);

            // The returned query is the one left in query after the hook call.
            return query;
        }

        /// <summary>
        /// No filter input reaches GetLookUpPrdSkuProdutoItemDigitacao: no search, no value and an
        /// empty propertyName.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetAllLookUpPrdSkuProdutoItemDigitacao()
        {
            return this.GetLookUpPrdSkuProdutoItemDigitacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The value is empty, so only the EntitySearch narrows the result; propertyName is
        /// forwarded.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoItemDigitacao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Calls the typing-screen payment-condition lookup with three empty strings, so neither a
        /// search, a value nor a propertyName shapes the query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetAllLookUpLnfCondicaoPagamentoItemDigitacao()
        {
            return this.GetLookUpLnfCondicaoPagamentoItemDigitacao(string.Empty, string.Empty, string.Empty);
        }

    }
}

/*
 * Builds the lookup queries a purchase-order domain service offers for payment conditions, order
 * statuses, operation purposes and deposits. Each three-argument lookup starts from an optional
 * serialized EntitySearch and adds an optional single field test from a property name and
 * serialized value. It then turns the search into a string predicate with ObjectParameters, runs
 * it on a DbContext entity set and projects the rows into the lookup type. Some lookups then
 * collapse rows to distinct values of one property, and the payment-condition lookups pass the
 * query by ref to a hook before returning it. The GetAll and ByEntitySearch wrappers call the
 * three-argument method of the same lookup with empty strings in place of the missing inputs.
 * Every result is an unexecuted IQueryable, so filtering and projection run only when the caller
 * enumerates it.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.ArtigoPreco.BV;



namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class  PedidoCompraProdutoDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// Gets payment conditions for the order lookup: the search and single-field filter become
		/// a predicate on LNF_CONDICAO_PAGAMENTO, rows are projected with several ids fixed at
		/// zero, and the order hook gets the last say over the query.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one names the table this method queries, so later
            // filter building works against LNF_CONDICAO_PAGAMENTO; a client-sent search keeps
            // whatever expressions it already holds.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten in both branches, so a name carried inside a deserialized
            // search never reaches the filter building.
            objetoBusca.EntityName = "LookUpLnfCondicaoPagamento";
            // The value is deserialized only when both the property name and the serialized value
            // are present; if either is missing it stays null and no single-field test is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Expressions form one flat list, so a Condition "&&" goes in before the new test
                // only when earlier expressions exist; with an empty search the list starts
                // directly with Field. Example: a search already filtering CodigoCondPagto plus
                // propertyName DescCondicaoPgto yields Field, Operator, Value, Condition &&, Field
                // DescCondicaoPgto, Operator, Value.
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "Like" is chosen only for a string containing "%": "AV%" gives Like, "AV" gives
                // ==, and a non-string value such as 5 gives == even if its text would contain a
                // percent sign.
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // constraint and objParams start empty and are filled together by
            // GetEntityQueryExpression, the first through ref and the second by adding to the
            // list, so each parameter must match a placeholder in the constraint text.
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // With no expressions the filter building is skipped and constraint stays empty.
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                // ReplaceFieldToFilterDataKey takes a list of searches, hence the one-element
                // list; its result, not objetoBusca, produces the constraint.
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpLnfCondicaoPagamento));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            // An empty constraint becomes "true" so the string Where still gets a predicate, one
            // that keeps every row; the GetAll path, with no search and no value, always lands
            // here.
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // The projected ids IdFilialPfj, IdLoja, IdFornecedor, IdGpecon, IdSku and
            // LxCondPagtoStatusFiltro are constants of zero, not columns, so filtering on them
            // after projection matches either every row or none.
            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpLnfCondicaoPagamento { IdFilialPfj = 0, IdLoja = 0, IdFornecedor = 0, IdGpecon = 0, CodigoCondPagto = entity.CODIGO_COND_PAGTO, DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, IdSku = 0, DataAtivar = entity.DATA_ATIVAR, DataDesativar = entity.DATA_DESATIVAR, LxCondPagtoStatus = entity.LX_COND_PAGTO_STATUS, UtilizaEmCompras = entity.UTILIZA_EM_COMPRAS, LxCondPagtoStatusFiltro = 0 });
            
			// query goes by ref so the hook can replace it; what comes back here is whatever query
			// the hook leaves, along with propertyName and the final search object it was given.
			GalralioPedido.OnLookingUpLookUpLnfCondicaoPagamento(ref query, propertyName, objetoBusca);

            return query;
        }
		/// <summary>
		/// Returns every payment history SKU lookup row: three empty strings mean no search, no
		/// value and no distinct step.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetAllLookUpPrdSkuProdutoHistorico()
        {
            return this.GetLookUpPrdSkuProdutoHistorico(string.Empty, string.Empty, string.Empty);
        }
		/// <summary>
		/// Only the deserialized search filters here, since the value is empty; propertyName is
		/// still passed on and can still steer any property-specific handling in the called method.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoHistorico> GetLookUpPrdSkuProdutoHistoricoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoHistorico(propertyName, string.Empty, serializedEntitySearch);
        }
		/// <summary>
		/// No search and no value, so the constraint becomes "true" and no distinct step runs,
		/// giving one row per order.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoAux> GetAllLookUpGalralioPedidoAux()
        {
            return this.GetLookUpGalralioPedidoAux(string.Empty, string.Empty, string.Empty);
        }
		/// <summary>
		/// propertyName still flows through, so a call with "DescStatus" or "IdPedidoStatus"
		/// returns distinct statuses even though no value filter is applied.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAuxByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoAux(propertyName, string.Empty, serializedEntitySearch);
        }
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoAux> GetLookUpGalralioPedidoAux(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names GALRALIO_PEDIDO, the order table, although the lookup returns
            // status fields per order.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // As in the other lookups, the entity name is fixed to the lookup type after the
            // search is chosen.
            objetoBusca.EntityName = "LookUpGalralioPedidoAux";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                // typeof(LookUpGalralioPedidoAux) is passed so the filter is built against this
                // lookup's own type.
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpGalralioPedidoAux));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // Status fields are read through the GALRALIO_PEDIDO_STATUS navigation, so the query joins
            // the status table for every order row before any distinct step.
            var query = DbContext.GALRALIO_PEDIDO.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpGalralioPedidoAux { DescStatus = entity.GALRALIO_PEDIDO_STATUS.DESC_STATUS, IdPedidoStatus = entity.GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS, IdGalralioPedido = entity.ID_GALRALIO_PEDIDO });
            // For DescStatus or IdPedidoStatus, every other member is fixed so Distinct collapses
            // rows to one per status. Leaving IdGalralioPedido unzeroed would keep one row per order,
            // because each order id is unique.
            if (propertyName.InList(new [] { "DescStatus", "IdPedidoStatus" }))
            {
                // Example: orders 10 and 11 both in status 2 project to (2, its description, 0)
                // twice, and Distinct leaves one row.
                query = query.Select(r => new LookUpGalralioPedidoAux
                {
                    DescStatus = r.DescStatus,
                    IdPedidoStatus = r.IdPedidoStatus,
                    
                    IdGalralioPedido = 0,
                }).Distinct();
            }
            // Unlike the payment-condition lookups, no hook runs before returning.
            return query;
        }
		[Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return this.GetLookUpLcfOperacaoFinalidadeItem(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfOperacaoFinalidadeItem(propertyName, string.Empty, serializedEntitySearch);
        }
		/// <summary>
		/// Gets operation-purpose rows from LCF_OPERACAO_FINALIDADE, projected with operation and
		/// purpose descriptions, collapsing to distinct operations when the lookup is for
		/// DescOperacao.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names LCF_OPERACAO_FINALIDADE, the set queried below.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            objetoBusca.EntityName = "LookUpLcfOperacaoFinalidadeItem";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpLcfOperacaoFinalidadeItem));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // DescOperacao and DescFinalidade come through the LCF_OPERACAO and LCF_FINALIDADE
            // navigations, so each row reads its related operation and purpose;
            // InativoOperacaoFinalidade maps the INATIVO column.
            var query = DbContext.LCF_OPERACAO_FINALIDADE.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpLcfOperacaoFinalidadeItem { DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, LxTipoOperacao = entity.LX_TIPO_OPERACAO, DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO, DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE, IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, InativoOperacaoFinalidade = entity.INATIVO });
            // Only "DescOperacao" triggers the collapse; every other member is set to a constant
            // ("", 0, false), so rows sharing an operation description become equal. Example:
            // three purposes under one operation give one row. A lookup on DescFinalidade or any
            // other name keeps one row per purpose.
            if (propertyName.InList(new [] { "DescOperacao" }))
            {
                query = query.Select(r => new LookUpLcfOperacaoFinalidadeItem
                {
                    DescOperacaoFinalidade = "",
                    LxTipoOperacao = default(byte),
                    DescOperacao = r.DescOperacao,
                    DescFinalidade = "",
                    IdOperacaoFinalidade = 0,
                    InativoOperacaoFinalidade = false,
                }).Distinct();
            }
            return query;
        }
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return this.GetLookUpPrdSkuProdutoItem(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoItem(propertyName, string.Empty, serializedEntitySearch);
        }
		[Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            return this.GetLookUpStkDepositoItem(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpStkDepositoItem(propertyName, string.Empty, serializedEntitySearch);
        }
		/// <summary>
		/// Gets deposits from STK_DEPOSITO with their branch and store ids, collapsing to distinct
		/// branches when the lookup is for IdFilialPfj.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search names STK_DEPOSITO, the set queried below.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "STK_DEPOSITO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            objetoBusca.EntityName = "LookUpStkDepositoItem";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpStkDepositoItem));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // IdFilialPfj and IdLoja are read through the TBC_FILIAL and LJV_LOJA navigations,
            // while code, description and id come from the deposit row itself.
            var query = DbContext.STK_DEPOSITO.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpStkDepositoItem { CodDeposito = entity.COD_DEPOSITO, DescDeposito = entity.DESC_DEPOSITO, IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ, IdLoja = entity.LJV_LOJA.ID_LOJA, IdStkDeposito = entity.ID_STK_DEPOSITO });
            // Only "IdFilialPfj" collapses rows: codes and descriptions become "", IdLoja becomes
            // null and IdStkDeposito 0. Example: deposits 1 and 2 in branch 7 give one row with
            // IdFilialPfj 7.
            if (propertyName.InList(new [] { "IdFilialPfj" }))
            {
                query = query.Select(r => new LookUpStkDepositoItem
                {
                    CodDeposito = "",
                    DescDeposito = "",
                    IdFilialPfj = r.IdFilialPfj,
                    
                    IdLoja = default(Nullable<int>),
                    IdStkDeposito = 0,
                }).Distinct();
            }
            return query;
        }
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return this.GetLookUpGalralioPedidoStatusItem(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpGalralioPedidoStatusItem(propertyName, string.Empty, serializedEntitySearch);
        }
		/// <summary>
		/// Gets order statuses straight from GALRALIO_PEDIDO_STATUS with no distinct step and no
		/// hook, so every property name yields one row per matching status row.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default entity name must match the GALRALIO_PEDIDO_STATUS set queried below.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "GALRALIO_PEDIDO_STATUS" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            objetoBusca.EntityName = "LookUpGalralioPedidoStatusItem";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpGalralioPedidoStatusItem));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // Flags such as IndicaStatusItem and IndicaStatusPedido are copied as stored, so
            // callers filter on them through the search rather than here.
            var query = DbContext.GALRALIO_PEDIDO_STATUS.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpGalralioPedidoStatusItem { DescStatus = entity.DESC_STATUS, IdPedidoStatus = entity.ID_PEDIDO_STATUS, InativoStatus = entity.INATIVO, IndicaStatusItem = entity.INDICA_STATUS_ITEM, IndicaStatusPedido = entity.INDICA_STATUS_PEDIDO, LxStatusGalralioPedido = entity.LX_STATUS_GALRALIO_PEDIDO });
            return query;
        }
		/// <summary>
		/// Item-level payment-condition lookup with no search and no value, so every
		/// LNF_CONDICAO_PAGAMENTO row is projected and then handed to the item hook.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            return this.GetLookUpLnfCondicaoPagamentoItem(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfCondicaoPagamentoItem(propertyName, string.Empty, serializedEntitySearch);
        }
		[Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Uses the same table as the order-level payment lookup; only the lookup type name
            // written on the next line and the projected members differ.
            var objetoBusca = (serializedEntitySearch.IsNullOrEmpty()) ? new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            objetoBusca.EntityName = "LookUpLnfCondicaoPagamentoItem";
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (objetoBusca.Expressions.Count > 0)
                    objetoBusca.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                objetoBusca.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ?
                    "Like" : "=="));
                objetoBusca.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var constraint = string.Empty;
            var objParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (objetoBusca.Expressions.Count > 0)
            {
                var lstEntitySearchs = new List<EntitySearch>();
                lstEntitySearchs.Add(objetoBusca);
                var dataFiltered = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearchs, typeof(LookUpLnfCondicaoPagamentoItem));
                dataFiltered.GetEntityQueryExpression(ref constraint, objParams);
            }
            if (constraint.IsNullOrEmpty())
                constraint = "true";

            // Same zero-valued ids as the order-level lookup, but without the activation dates,
            // status and purchase-use columns.
            var query = DbContext.LNF_CONDICAO_PAGAMENTO.Where(constraint, objParams.ToArray())
				.Select(entity => new LookUpLnfCondicaoPagamentoItem { IdFilialPfj = 0, IdLoja = 0, IdFornecedor = 0, IdGpecon = 0, CodigoCondPagto = entity.CODIGO_COND_PAGTO, DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, IdSku = 0 });
            
			// As in the purchase-order variant, the item hook may replace the query after
			// projection. Here it receives the item lookup type and is called on GalralioPedidoItem.
			GalralioPedidoItem.OnLookingUpLookUpLnfCondicaoPagamentoItem(ref query, propertyName, objetoBusca);

            // Returns the query as the item hook left it.
            return query;
        }
		/// <summary>
		/// Typed SKU item lookup with no search and no value.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetAllLookUpPrdSkuProdutoItemDigitacao()
        {
            return this.GetLookUpPrdSkuProdutoItemDigitacao(string.Empty, string.Empty, string.Empty);
        }
		[Ignore()]
        public IQueryable<LookUpPrdSkuProdutoItemDigitacao> GetLookUpPrdSkuProdutoItemDigitacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdSkuProdutoItemDigitacao(propertyName, string.Empty, serializedEntitySearch);
        }
		/// <summary>
		/// Typed payment-condition item lookup with no search and no value; the three-argument
		/// method decides which rows and hooks apply.
		/// </summary>
		[Ignore()]
        public IQueryable<LookUpLnfCondicaoPagamentoItemDigitacao> GetAllLookUpLnfCondicaoPagamentoItemDigitacao()
        {
            return this.GetLookUpLnfCondicaoPagamentoItemDigitacao(string.Empty, string.Empty, string.Empty);
        }
    }
}

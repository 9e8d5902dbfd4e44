/*
 * Answers stock-movement valuation searches over romaneio items and the two consolidated views,
 * StkRomaneioItemConsolProd and StkRomaneioItemConsolLoja. A search arrives in one of three forms:
 * a serialized EntitySearch list, a cache id (from AddEntitySearchId) that resolves to such a
 * string, or an example entity that is read and serialized. All forms then reach the
 * ByEntitySearch methods. Those methods check authorization once per instance through IsSecure,
 * drop the fields listed by GetExcludedFilters, build an Entity SQL filter with parameters, and
 * pass it to the entity type's OnSearchingReplacement. GetStkRomaneioItemByKey is a one-condition
 * search built the same way.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    
    public partial class ConsultaMovEstoqueValorizacaoDomainService
        : DomainService, IDataServiceContext
    {
        /// <summary>Remove os filtros especificados antes de rodar a consulta</summary>
        /// <returns>List<string> - GUID do filtro que não será aplicado na consulta</returns>
        private List<string> GetExcludedFilters()
        {
            // A new list is built on every call, and all four search methods below call this.
            // Entries take the form "EntityName|x", where x is either a property name or the text
            // of the expression that computes that property.
            var listOfExcludedFilters = new List<string>();
        
            // Calculated columns come in pairs: the property name, then the expression that
            // produces it. Both are listed, so a filter is excluded whether it names the property
            // or the expression, for example CustoGerencial or its null-to-zero CUSTO_GERENCIAL
            // expression.
            listOfExcludedFilters.Add("StkRomaneioItem|CustoGerencial");
            listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL");
            listOfExcludedFilters.Add("StkRomaneioItem|CustoMedio");
            listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO");
            listOfExcludedFilters.Add("StkRomaneioItem|CustoMedioTotal");
            // The total is the unit cost times the stock balance, with each side taken as 0 when
            // null. For example, an average cost of 5.50 with QTDE_SALDO 10 gives 55; a missing
            // balance gives 0.
            listOfExcludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) *  (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO )");
            listOfExcludedFilters.Add("StkRomaneioItem|CustoMedioTotPorVendas");
            // This value is non-zero only when LX_FATOR_STK_MOV_QTDE is -1. It is then the average
            // cost times the quantity, with a null or zero quantity taken as 1, cut to two
            // decimals by Floor(x*100)/100. For example, a cost of 10.3333 and quantity 3 give
            // 30.9999, then 3099.99, then 3099, then 30.99.
            listOfExcludedFilters.Add("StkRomaneioItem|Math.Floor((STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE =  -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ?  (decimal)0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  =  null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : (decimal)0) * 100) / 100");
            listOfExcludedFilters.Add("StkRomaneioItem|QtdeRomaneioItem");
            // The signed quantity is the raw quantity times the movement factor. For example,
            // quantity 4 with factor -1 gives -4.
            listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
            listOfExcludedFilters.Add("StkRomaneioItem|CustoMedioGerencialTotal");
            listOfExcludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO  is null ? 0 : STK_ROMANEIO_ITEM.STK_CUSTO.QTDE_SALDO)");
            listOfExcludedFilters.Add("StkRomaneioItem|CustoMedioGerencialTotPorVendas");
            // This uses the same rule as CustoMedioTotPorVendas but with CUSTO_GERENCIAL and
            // without the two-decimal Floor step, so with factor -1, a cost of 10.3333 and
            // quantity 3 the result stays 30.9999.
            listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE = -1 ? ((STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL  is null ? (decimal) 0 : (decimal) STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL) * (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0 ? (decimal) 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) : 0");
            listOfExcludedFilters.Add("StkRomaneioItem|TipoCusto");
            // TipoCusto maps to the constant 0, and that constant text is excluded together with
            // the property name.
            listOfExcludedFilters.Add("StkRomaneioItem|0");
            listOfExcludedFilters.Add("StkRomaneioItem|ValorTotalFatorMov");
            // The value is VALOR_ROMANEIO_ITEM times LX_FATOR_STK_MOV_VALOR, or 0 when the value
            // is null.
            listOfExcludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? 0 :((decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  *  STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR ))");
            listOfExcludedFilters.Add("StkRomaneioItem|ValorUnitario");
            // The unit value divides the item value by the quantity. A null or zero quantity is
            // replaced by 1, so the division never divides by zero; a value of 90 with quantity 0
            // yields 90.
            listOfExcludedFilters.Add("StkRomaneioItem|((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM=0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))");
            listOfExcludedFilters.Add("StkRomaneioItem|Ordem");
            // Ordem is a nested conditional that yields 1, 2, 3 or 4. The first condition that
            // holds decides the result, checking the operation id first and then the ranges of the
            // operation-purpose id.
            listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO .ID_OPERACAO = 1000 ? 1 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE >= 1000000 &&  STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE < 2000000 ? 2 : (STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE = 4999950 ? 3  : 4 ))");
            listOfExcludedFilters.Add("StkRomaneioItem|Markup");
            // Markup returns 0 when the average cost is null or 0, which avoids a division by
            // zero. Otherwise it is the unit value divided by the average cost. For example, a
            // value of 120 for 2 units with a cost of 40 gives 60 / 40 = 1.5.
            listOfExcludedFilters.Add("StkRomaneioItem|(STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO  is null ? (decimal)0 : STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO ) = 0 ?  0 : (((STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM  is null ? (decimal)0 : (decimal)STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM) / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  is null || STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM = 0  ?  (decimal)1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM)) / STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO)");
            // The entity model supplies the STK_ROMANEIO_ITEM columns whose filtering is disabled.
            // Only the four columns tested below can add entries, and any other name in that array
            // is ignored here.
            string[] filteringDisabled = GetEDM().GetFilteringDisabledList("STK_ROMANEIO_ITEM");
            // When nothing is disabled, the four checks below are skipped and only the fixed
            // entries remain.
            if(filteringDisabled.Length > 0)
            {
                // Each column is tested on its own, and a match adds both the property name and
                // the column path. This keeps exclusion working for either spelling of the field
                // in the search.
                if (filteringDisabled.Contains("STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")) //STK_ROMANEIO_ITEM
                {
                    // The key property joins the exclusions only when the model disables filtering
                    // on ID_STK_ROMANEIO_ITEM.
                    listOfExcludedFilters.Add("StkRomaneioItem|IdStkRomaneioItem");
                    listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM");
                }
                if (filteringDisabled.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")) //STK_ROMANEIO_ITEM
                {
                    listOfExcludedFilters.Add("StkRomaneioItem|LxFatorStkMovQtde");
                    listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
                }
                if (filteringDisabled.Contains("STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")) //STK_ROMANEIO_ITEM
                {
                    listOfExcludedFilters.Add("StkRomaneioItem|LxFatorStkMovValor");
                    listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR");
                }
                if (filteringDisabled.Contains("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")) //STK_ROMANEIO_ITEM
                {
                    listOfExcludedFilters.Add("StkRomaneioItem|ValorRomaneioItem");
                    listOfExcludedFilters.Add("StkRomaneioItem|STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM");
                }
            }
            // The consolidated-by-product view maps both CustoMedioEntrada and CustoMedioSaida to
            // the same CUSTO_MEDIO path. The list therefore holds that expression twice under the
            // same prefix.
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|CustoMedioEntrada");
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO");
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|CustoMedioSaida");
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO");
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|QtdeRomaneioItem");
            listOfExcludedFilters.Add("StkRomaneioItemConsolProd|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
            // The consolidated-by-store view excludes the same three fields as the product view,
            // under its own prefix.
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|QtdeRomaneioItem");
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE");
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|CustoMedioEntrada");
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO");
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|CustoMedioSaida");
            listOfExcludedFilters.Add("StkRomaneioItemConsolLoja|STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO");

            // The caller receives the list and passes it straight to
            // EntitySearch.AdjustExcludedFilters.
            return listOfExcludedFilters;
        }

        //Métodos Cache da EntitySearch
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition in the web cache under the id's string form,
            // with the third argument 8 passed unchanged to WebCacheHelper. The ByEntitySearchId
            // methods later read the definition back with the same key.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Evicts the cached definition under the same string key that AddEntitySearchId used;
        /// later lookups by this id get no definition back.
        /// </summary>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchId(Guid entitySearchId)
        {
            // The `as string` cast gives null when the key is absent or the cached object is not a
            // string. That null is passed on unchanged rather than raising an error here.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text is handed to the string-based search, so a cached search and a
            // direct call go through the same path.
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // If the cache lookup produced null, the ConsolProd search below sees an empty
            // definition and keeps only the jEntitySearch filter, which defaults to empty. The
            // filter then becomes "true".
            return GetStkRomaneioItemConsolProdByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearchId(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This is the store-view counterpart; as in the product view, an absent cache entry
            // leads to an unfiltered search.
            return GetStkRomaneioItemConsolLojaByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This uses the same cache lookup as GetStkRomaneioItemByEntitySearchId but routes to
            // the NoAssociations variant of the search.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The lookup is the same, and the result goes to the product-view NoAssociations
            // search, whose body matches the plain one except for the operation name it checks.
            return GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The lookup is the same, and the result goes to the store-view NoAssociations search.
            return GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExample(StkRomaneioItem entity)
        {
            // The example entity is turned into EntitySearch conditions. They are serialized so
            // the by-example path reuses the string-based search instead of building a query
            // itself.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing produces the same string form the cache stores, so ByExample,
            // ByEntitySearchId and direct calls all feed one parser.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByExample(StkRomaneioItemConsolProd entity)
        {
            // The product-view example follows the same read-then-serialize route, so
            // authorization and exclusions still apply inside the search method.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemConsolProdByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByExample(StkRomaneioItemConsolLoja entity)
        {
            // The store view follows the same route. An example whose fields give no conditions
            // ends with an unfiltered "true" search.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemConsolLojaByEntitySearch(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByExampleNoAssociations(StkRomaneioItem entity)
        {
            // The conversion is the same as GetStkRomaneioItemByExample, and only the target
            // search method differs.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByExampleNoAssociations(StkRomaneioItemConsolProd entity)
        {
            // The conversion is the same as the product-view ByExample, routed to the
            // NoAssociations search.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        // IQuery -> ExpressionTree -> Query
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByExampleNoAssociations(StkRomaneioItemConsolLoja entity)
        {
            // The conversion is the same as the store-view ByExample, routed to the NoAssociations
            // search.
            List<EntitySearch> queryableEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            return GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [IgnoreAttribute()]
        /// <summary>Retorna a instância da entidade StkRomaneioItem pela chave primária</summary>
        /// <returns>Entidade StkRomaneioItem retornada</returns>
        /// <param name="idStkRomaneioItem"></param>
        public StkRomaneioItem GetStkRomaneioItemByKey(long idStkRomaneioItem)
        {
            // The key lookup is expressed as a one-element search list, so it goes through the
            // same serialize-and-parse path as every other query.
            List<EntitySearch> queryableEntitySearch = new List<EntitySearch>();
            EntitySearch baseEntitySearch = new EntitySearch("StkRomaneioItem");
            // A condition is the three expressions Field, Operator and Value, added in that order:
            // IdStkRomaneioItem == idStkRomaneioItem.
            baseEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneioItem"));
            baseEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            baseEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneioItem));

            queryableEntitySearch.Add(baseEntitySearch);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryableEntitySearch);
            // The NoAssociations search is used, and FirstOrDefault returns null when no row has
            // the key. The identity Select does not change the rows.
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// The attribute sits on the method, and the same authorization class is also invoked by
        /// hand inside the body for calls that do not enter through this operation.
        /// </summary>
        [StkRomaneioItemConsolProdQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Validar autorização pela expressão de autorização se não estiver vindo de Page.GetData ou já chamado GetData (IsSecure)
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemConsolProdByEntitySearch")))
            {
                // Authorization runs unless this exact operation is the service entry point (the
                // framework has already checked it) or an earlier call set IsSecure. Internal calls
                // from the cache-id and by-example wrappers are checked here too.
                AuthorizationResult authorized = new StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal stops the search before any parsing and surfaces the authorization
                // message as a DomainException.
                if (authorized != AuthorizationResult.Allowed) throw new DomainException(authorized.ErrorMessage);

                // IsSecure is set on the service instance, so every later search method on this
                // instance skips the check, including those guarded by a different attribute.
                IsSecure = true;
            }

            // An empty serialized definition becomes an empty list, not a parse attempt, so the
            // search can still run on the JSON filter alone or match every row.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> lOParameter = new List<ObjectParameter>();

            // The return value of AdjustExcludedFilters is not kept, so any effect it has must be
            // on lEntitySearch itself. That effect happens before the field-to-key replacement,
            // which reads the same list.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            // The replacement is resolved against StkRomaneioItemConsolProd, and from here on only
            // the adjusted list is used.
            List<EntitySearch> lEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(StkRomaneioItemConsolProd));

            // Monta a definição da consulta
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchAdjusted, ref entitySql, lOParameter);

            // Verifica se a consulta antiga apresenta um JSON, que representa a consulta antiga
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Recupera no JSON a consulta e remonta em uma string a expressão, subistituindo os pametros pela referencia no
                string lQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lOParameter);

                // Concatena o filtro para não apresentar erros ora quando não existir filtro, ora quando existir
                if (!lQueryExpression.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? String.Empty : " And ") + lQueryExpression;

            }

            // Falling back to "true" keeps the where-text valid when neither the search list nor
            // the JSON adds a condition; the query then matches all rows.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // The entity type gets the context, the Entity SQL text, the shared parameter list
            // (which the JSON step may have added to) and the adjusted search. The result passes
            // through an identity Select.
            return StkRomaneioItemConsolProd.OnSearchingReplacement(DbContext, entitySql, lOParameter, lEntitySearchAdjusted).Select(entity => entity);
        }


        [StkRomaneioItemConsolLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Validar autorização pela expressão de autorização se não estiver vindo de Page.GetData ou já chamado GetData (IsSecure)
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemConsolLojaByEntitySearch")))
            {
                // The store-view search uses the same flow as the product-view search above,
                // checked with the store-view authorization class and the store-view operation
                // name.
                AuthorizationResult authorized = new StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed) throw new DomainException(authorized.ErrorMessage);

                // Once this is set, a later product-view call on the same instance skips its own
                // check as well.
                IsSecure = true;
            }

            // An empty or null-tested definition gives an empty search list, exactly as in the
            // product view.
            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> lOParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            // Field-to-key replacement here is resolved against StkRomaneioItemConsolLoja, the
            // only type difference from the product-view body.
            List<EntitySearch> lEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(StkRomaneioItemConsolLoja));

            // Monta a definição da consulta
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchAdjusted, ref entitySql, lOParameter);

            // Verifica se a consulta antiga apresenta um JSON, que representa a consulta antiga
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Recupera no JSON a consulta e remonta em uma string a expressão, subistituindo os pametros pela referencia no
                string lQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lOParameter);

                // Concatena o filtro para não apresentar erros ora quando não existir filtro, ora quando existir
                if (!lQueryExpression.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? String.Empty : " And ") + lQueryExpression;

            }

            // The same "true" fallback applies, so a store-view search with no conditions returns
            // every row.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // The store view runs through StkRomaneioItemConsolLoja.OnSearchingReplacement, with
            // the same argument order as the product view.
            return StkRomaneioItemConsolLoja.OnSearchingReplacement(DbContext, entitySql, lOParameter, lEntitySearchAdjusted).Select(entity => entity);
        }


        /// <summary>
        /// The NoAssociations product search repeats the ByEntitySearch body line for line, so any
        /// change to one should be made in the other.
        /// </summary>
        [StkRomaneioItemConsolProdQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolProd> GetStkRomaneioItemConsolProdByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Validar autorização pela expressão de autorização se não estiver vindo de Page.GetData ou já chamado GetData (IsSecure)
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemConsolProdByEntitySearchNoAssociations")))
            {
                AuthorizationResult authorized = new StkRomaneioItemConsolProdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed) throw new DomainException(authorized.ErrorMessage);

                // Like the other three methods, this sets the per-instance flag that exempts all
                // later searches.
                IsSecure = true;
            }

            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> lOParameter = new List<ObjectParameter>();

            // The same exclusion list is built again and applied, which keeps the NoAssociations
            // results filtered on the same terms as the plain search.
            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            List<EntitySearch> lEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(StkRomaneioItemConsolProd));

            // Monta a definição da consulta
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchAdjusted, ref entitySql, lOParameter);

            // Verifica se a consulta antiga apresenta um JSON, que representa a consulta antiga
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Recupera no JSON a consulta e remonta em uma string a expressão, subistituindo os pametros pela referencia no
                string lQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lOParameter);

                // Concatena o filtro para não apresentar erros ora quando não existir filtro, ora quando existir
                if (!lQueryExpression.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? String.Empty : " And ") + lQueryExpression;

            }

            // An empty filter becomes "true", as in the other search methods.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // The same product-view OnSearchingReplacement call is made with no
            // association-specific argument.
            return StkRomaneioItemConsolProd.OnSearchingReplacement(DbContext, entitySql, lOParameter, lEntitySearchAdjusted).Select(entity => entity);
        }


        /// <summary>
        /// The NoAssociations store search mirrors GetStkRomaneioItemConsolLojaByEntitySearch and
        /// must be kept in step with it.
        /// </summary>
        [StkRomaneioItemConsolLojaQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IEnumerable<StkRomaneioItemConsolLoja> GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Validar autorização pela expressão de autorização se não estiver vindo de Page.GetData ou já chamado GetData (IsSecure)
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetStkRomaneioItemConsolLojaByEntitySearchNoAssociations")))
            {
                AuthorizationResult authorized = new StkRomaneioItemConsolLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorized != AuthorizationResult.Allowed) throw new DomainException(authorized.ErrorMessage);

                // The flag is shared with the other three search methods on this service instance.
                IsSecure = true;
            }

            List<EntitySearch> lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySql = string.Empty;
            List<ObjectParameter> lOParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            // Replacement uses StkRomaneioItemConsolLoja, matching the store-view type returned.
            List<EntitySearch> lEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(StkRomaneioItemConsolLoja));

            // Monta a definição da consulta
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchAdjusted, ref entitySql, lOParameter);

            // Verifica se a consulta antiga apresenta um JSON, que representa a consulta antiga
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Recupera no JSON a consulta e remonta em uma string a expressão, subistituindo os pametros pela referencia no
                string lQueryExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lOParameter);

                // Concatena o filtro para não apresentar erros ora quando não existir filtro, ora quando existir
                if (!lQueryExpression.IsNullOrEmpty())
                    entitySql += (entitySql.IsNullOrEmpty() ? String.Empty : " And ") + lQueryExpression;

            }

            // The same "true" fallback applies.
            if (entitySql.IsNullOrEmpty()) entitySql = "true";

            // The rows come from the store-view replacement query, exactly as in the plain store
            // search.
            return StkRomaneioItemConsolLoja.OnSearchingReplacement(DbContext, entitySql, lOParameter, lEntitySearchAdjusted).Select(entity => entity);
        }
    }
}

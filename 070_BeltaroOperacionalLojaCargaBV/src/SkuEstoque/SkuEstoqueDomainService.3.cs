/*
 * Builds queries over stock-balance SKU rows, store bank lots, stock balances and stock-balance
 * categories from EntitySearch criteria, which can arrive as a cache id, an example entity, a
 * primary key or a serialized string. The cache-id and by-example methods reduce their input to
 * serialized criteria and pass it to the matching ByEntitySearch method. The by-key methods build
 * one equality criterion and take the first row of the no-associations query. The StkSaldoSku
 * ByEntitySearch methods deserialize the criteria and remove fields whose filtering is disabled,
 * using GetExcludedFilters. They then turn the rest into a parameterized condition on
 * STK_SALDO_SKU and project the rows into StkSaldoSku objects.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
        #region Filters

        
        /// <summary>
        /// Retorna a lista de campos cujo filtro esta desabilitado.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // The list is built again on every call from the current EDM settings. Each disabled
            // column adds two entries, "Entity|Property" and "Entity|TABLE.COLUMN", so a field is
            // listed under both its property name and its column name.
            List<string> excludedFilters = new List<string>();


            // For STK_SALDO_SKU only the ID_STK_SALDO_SKU column is checked. Any other column that
            // appears in the disabled list is ignored here.
            var filterStkSaldoSkuIdStkSaldoSku = GetEDM().GetFilteringDisabledList("STK_SALDO_SKU");

            // An empty disabled list skips every Contains test for this table and adds nothing.
            if (filterStkSaldoSkuIdStkSaldoSku.Length > 0)
            {
                if (filterStkSaldoSkuIdStkSaldoSku.Contains("STK_SALDO_SKU.ID_STK_SALDO_SKU"))
                {
                    excludedFilters.Add("StkSaldoSku|IdStkSaldoSku");
                    excludedFilters.Add("StkSaldoSku|STK_SALDO_SKU.ID_STK_SALDO_SKU");
                }
            }
            // For LJV_LOTE_BANCO_LOJA, each of the eleven columns below is tested on its own. For
            // example, a disabled list holding DATA_HORA_REGISTRO and TABELA adds four entries:
            // two for DataHoraRegistro and two for Tabela.
            var filterLjvLoteBancoLojaIdLoteBancoLoja = GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA");

            if (filterLjvLoteBancoLojaIdLoteBancoLoja.Length > 0)
            {
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|DataHoraRegistro");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.DATA_HORA_REGISTRO");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID1");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID2");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveGuid3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_GUID3");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt1");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT1");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt2");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT2");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|FiltroChaveInt3");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.FILTRO_CHAVE_INT3");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|IdLoteBancoLoja");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.ID_LOTE_BANCO_LOJA");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|LxTipoOperacao");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.LX_TIPO_OPERACAO");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.NUMERO_LOTE"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|NumeroLote");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.NUMERO_LOTE");
                }
                if (filterLjvLoteBancoLojaIdLoteBancoLoja.Contains("LJV_LOTE_BANCO_LOJA.TABELA"))
                {
                    excludedFilters.Add("LjvLoteBancoLoja|Tabela");
                    excludedFilters.Add("LjvLoteBancoLoja|LJV_LOTE_BANCO_LOJA.TABELA");
                }
            }
            // These two entries are added on every call, whatever the EDM reports. StkSaldo's
            // QtdeEstoque filter is therefore always in the excluded list, and its column form is
            // written as STK_SALDO_SKU.QTDE_ESTOQUE.
            excludedFilters.Add("StkSaldo|QtdeEstoque");
            excludedFilters.Add("StkSaldo|STK_SALDO_SKU.QTDE_ESTOQUE");
            return excludedFilters;
        }
        #endregion
        /// <summary>
        /// Retorna os dados a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByEntitySearchId(Guid entitySearchId)
        {
            // The cached value is used as a pair. Index 0 is passed as the serialized criteria and
            // index 1 as the second criteria string, jEntitySearch, which is appended as an extra
            // condition.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoSkuByEntitySearch(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetStkSaldoSkuByEntitySearchId, but it delegates to the
            // no-associations query.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoSkuByEntitySearchNoAssociations(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            // Uses the same cached pair layout, with index 0 as the criteria and index 1 as the
            // extra condition, for the LjvLoteBancoLoja query.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearch(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Cache-based counterpart that delegates to the no-associations LjvLoteBancoLoja
            // query.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.StkSaldo> GetStkSaldoByEntitySearchId(Guid entitySearchId)
        {
            // Same two-part cache lookup, forwarded to the StkSaldo query.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoByEntitySearch(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IQueryable<BM.StkSaldo> GetStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same two-part cache lookup, forwarded to the StkSaldo no-associations query.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetStkSaldoByEntitySearchNoAssociations(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IEnumerable<BM.CatStkSaldo> GetCatStkSaldoByEntitySearchId(Guid entitySearchId)
        {
            // Unlike the other cache-based methods, this one returns IEnumerable rather than
            // IQueryable. Callers can enumerate the result but cannot be sure of composing further
            // query operators onto it.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatStkSaldoByEntitySearch(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto EntitySearch serializado armazenado em cache.
        /// </summary>
        [Ignore]
        public IEnumerable<BM.CatStkSaldo> GetCatStkSaldoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup, forwarded to the CatStkSaldo no-associations method. Its return
            // type is also IEnumerable.
            var entitySearchAndJEntitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetCatStkSaldoByEntitySearchNoAssociations(entitySearchAndJEntitySearch[0], entitySearchAndJEntitySearch[1]);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto a partir do query by example.
        /// </summary>
    	[Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByExample(BM.Sku.StkSaldoSku entity)
        {
            // The example entity's values are read into an EntitySearch list. The list is
            // serialized here and deserialized again inside GetStkSaldoSkuByEntitySearch, so
            // example queries go through the same exclusion and condition-building steps as string
            // queries. No second argument is passed, so jEntitySearch keeps its default "" and no
            // extra condition is added.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkSaldoSkuByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto a partir do query by example.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByExampleNoAssociations(BM.Sku.StkSaldoSku entity) 
        {                    
            // Same round trip as GetStkSaldoSkuByExample, but it targets the no-associations
            // query.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto a partir do query by example.
        /// </summary>
    	[Ignore]
        public IQueryable<BM.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(BM.Sku.LjvLoteBancoLoja entity)
        {
            // Turns the LjvLoteBancoLoja example into serialized criteria so that the regular
            // EntitySearch path handles filtering. No extra condition is passed.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvLoteBancoLojaByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto a partir do query by example.
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(BM.Sku.LjvLoteBancoLoja entity) 
        {                    
            // Same example-to-criteria conversion, forwarded to the no-associations
            // LjvLoteBancoLoja query.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto a partir do query by example.
        /// </summary>
    	[Ignore]
        public IQueryable<BM.StkSaldo> GetStkSaldoByExample(BM.StkSaldo entity)
        {
            // Turns the StkSaldo example into serialized criteria. Any QtdeEstoque value on the
            // example falls under the always-excluded StkSaldo entry from GetExcludedFilters.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkSaldoByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto a partir do query by example.
        /// </summary>
        [Ignore]
        public IQueryable<BM.StkSaldo> GetStkSaldoByExampleNoAssociations(BM.StkSaldo entity) 
        {                    
            // Same StkSaldo example conversion, forwarded to the no-associations query.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetStkSaldoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna os dados a partir de um objeto a partir do query by example.
        /// </summary>
    	[Ignore]
        public IQueryable<BM.CatStkSaldo> GetCatStkSaldoByExample(BM.CatStkSaldo entity)
        {
            // Turns the CatStkSaldo example into serialized criteria and hands it to the
            // CatStkSaldo EntitySearch method.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetCatStkSaldoByEntitySearch(serializedEntitySearch);
        }
    
        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto a partir do query by example.
        /// </summary>
        [Ignore]
        public IQueryable<BM.CatStkSaldo> GetCatStkSaldoByExampleNoAssociations(BM.CatStkSaldo entity) 
        {                    
            // Same CatStkSaldo example conversion, forwarded to the no-associations method.
            var list = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
            return GetCatStkSaldoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
		/// <summary>
        /// Retorna o objeto a partir da sua chave primaria
        /// </summary>
        [Ignore]
        public BM.Sku.StkSaldoSku GetStkSaldoSkuByKey(int idStkSaldoSku)
        {

    	// The key lookup builds one EntitySearch with three expressions in order: Left for the
    	// property name, Condition for the operator and Right for the value. For example,
    	// idStkSaldoSku 42 gives the criterion IdStkSaldoSku == 42, and it still goes through the
    	// excluded-filter step like any user query.
    	var criteriaEntitySearch = new List<EntitySearch>();
        var es = new EntitySearch("StkSaldoSku");
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdStkSaldoSku"));
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idStkSaldoSku));
        criteriaEntitySearch.Add(es);
        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(criteriaEntitySearch);
        // FirstOrDefault runs the query at this point and returns null when no row matches. The
        // no-associations variant is used for the lookup.
        return (from r in GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }
    
        
		/// <summary>
        /// Retorna o objeto a partir da sua chave primaria
        /// </summary>
        [Ignore]
        public BM.Sku.LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {

    	// Same three-expression equality criterion, built on IdLoteBancoLoja with a long key. For
    	// example, 7 gives IdLoteBancoLoja == 7.
    	var criteriaEntitySearch = new List<EntitySearch>();
        var es = new EntitySearch("LjvLoteBancoLoja");
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Left, "IdLoteBancoLoja"));
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
        es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Right, idLoteBancoLoja));
        criteriaEntitySearch.Add(es);
        var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(criteriaEntitySearch);
        // Runs the query immediately and yields null if no lot has the key.
        return (from r in GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
        }
    
        /// <summary>
        /// Retorna os dados a partir de um objeto a partir do serializador do entitysearch
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty criteria list. That list produces an empty
            // condition, which later becomes "true", so the query returns every STK_SALDO_SKU row.
            var userQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var searchCondition = String.Empty;
            // One parameter list is shared by both condition builders below. The parameters they
            // add all end up in the single array passed to Where.
            var parameters = new List<ObjectParameter>();

            // Excluded filters are applied before field names are mapped. The list is rebuilt for
            // each call from the current EDM settings.
            EntitySearch.AdjustExcludedFilters(userQuery, GetExcludedFilters());
            // Field names are mapped against BM.Sku.StkSaldoSku. From here on the method uses the
            // returned list rather than userQuery.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(userQuery, typeof(BM.Sku.StkSaldoSku));
            // searchCondition is passed by ref and filled with the condition text, while the
            // parameters it needs are appended to the shared list.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref searchCondition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second criteria string is translated against the EDM, adding its own
                // parameters to the same list.
                var adhoc = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // " And " is added only when both parts exist. For example, "A" plus "B" gives "A
                // And B", while "" plus "B" gives just "B". An empty translation leaves the
                // condition unchanged.
                if (!adhoc.IsNullOrEmpty()) searchCondition = searchCondition + (searchCondition.IsNullOrEmpty() ? "" : " And ") + adhoc;
            }

            // Where needs predicate text, so "true" stands for "no filter" and every row passes.
            if (searchCondition.IsNullOrEmpty()) searchCondition = "true";
            // The condition is applied to the STK_SALDO_SKU set with the collected parameters. The
            // projection reads IdSku through the PRD_SKU_PRODUTO navigation property, so each row
            // must reach that related product for IdSku to be filled.
            var _IGenericQueryableEntity = from entity0 in DbContext.STK_SALDO_SKU.Where(searchCondition, parameters.ToArray())
                select new BM.Sku.StkSaldoSku
                {
                    IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU,
                    IdStkSaldoSku = entity0.ID_STK_SALDO_SKU
                };
            // The query is returned unexecuted and runs only when a caller enumerates it, so
            // callers can add further operators first.
            return _IGenericQueryableEntity;
        }

        /// <summary>
        /// Retorna os dados sem associações a partir de um objeto a partir do serializador do entitysearch
        /// </summary>
        [Ignore]
        public IQueryable<BM.Sku.StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This body builds the same condition and the same projection as
            // GetStkSaldoSkuByEntitySearch, including the PRD_SKU_PRODUTO navigation. A change to
            // the filtering or projection in one of the two methods has to be made in the other to
            // keep their results equal.
            var userQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var searchCondition = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Uses the same exclusion, mapping and ref-based condition building as the method
            // above, so the key and example lookups that call this method follow the same rules.
            EntitySearch.AdjustExcludedFilters(userQuery, GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(userQuery, typeof(BM.Sku.StkSaldoSku));
            DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref searchCondition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var adhoc = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joins the extra condition with " And " only when both parts are non-empty,
                // exactly as in the associated variant.
                if (!adhoc.IsNullOrEmpty()) searchCondition = searchCondition + (searchCondition.IsNullOrEmpty() ? "" : " And ") + adhoc;
            }

            // With no criteria at all, the text "true" lets every row through.
            if (searchCondition.IsNullOrEmpty()) searchCondition = "true";
            var _IGenericQueryableEntity = from entity0 in DbContext.STK_SALDO_SKU.Where(searchCondition, parameters.ToArray())
                select new BM.Sku.StkSaldoSku
                {
                    // IdSku is still read through PRD_SKU_PRODUTO here, just as in the associated
                    // variant.
                    IdSku = entity0.PRD_SKU_PRODUTO.ID_SKU,
                    IdStkSaldoSku = entity0.ID_STK_SALDO_SKU
                };
            // Returned as a deferred query. GetStkSaldoSkuByKey calls FirstOrDefault on it, which
            // executes it and takes at most one row.
            return _IGenericQueryableEntity;
        }
    }
}

// The lookups of the screen's filters and the per-branch balance that its controllers call (missing from the first commit;
// written like the lookups of ConsultaSaldoEstoqueDomainService and ConsultaSaldo of this service).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    public partial class ConsultaSaldoEstoqueDataDomainService
    {
        /// <summary>
        /// Saldo de estoque de cada SKU (ou só do SKU informado) somado em todos os depósitos de uma filial até a data informada
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public static List<SaldoEstoqueData> ConsultaSaldoFilial(int idFilial, int? idSku, DateTime dataEstoque)
        {
            // The method is static, so it opens its own BeltaroOperacional instead of using the
            // service's DbContext. Nothing reaches the database until the ToList below runs the
            // grouped query.
            var conn = new BeltaroOperacional();
            // Same rule as ConsultaSaldo: movements up to the date (inclusive) with a status above 1, quantity times factor.
            var query = from romaneioItem in conn.STK_ROMANEIO_ITEM
                        where romaneioItem.STK_DEPOSITO.ID_FILIAL_PFJ == idFilial && (idSku == null || romaneioItem.ID_SKU == idSku)
                            && romaneioItem.STK_ROMANEIO.DATA_STK_MOV <= dataEstoque && romaneioItem.LX_STATUS_ROMANEIO > 1
                        group romaneioItem by romaneioItem.ID_SKU into saldo
                        select new SaldoEstoqueData { IdSku = saldo.Key, QtdeEstoque = saldo.Sum(r => r.QTDE_ROMANEIO_ITEM * (decimal)r.LX_FATOR_STK_MOV_QTDE) };
            // Grouping by ID_SKU alone merges the branch's warehouses: a SKU with quantity 10 at
            // factor 1 in one warehouse and 3 at factor -1 in another gives one row with
            // QtdeEstoque 7. With idSku null, every SKU that has a qualifying item gets a row. A
            // SKU with none gets no row rather than a zero, and no match at all gives an empty
            // list.
            return query.ToList();
        }

        /// <summary>
        /// Ignore, used on each lookup here, keeps the domain service from exposing the method as a
        /// client operation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // Passes three empty strings, so no property condition is added. A search without
            // expressions leaves the clause at "true", which returns every warehouse.
            return this.GetLookUpStkDeposito(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is passed empty, so no property condition is built and only the caller's
            // serialized search filters. propertyName has no effect on this path.
            return this.GetLookUpStkDeposito(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDeposito(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller's search is read as one EntitySearch; without one, a fresh search on
            // STK_DEPOSITO is used. EntityName is overwritten in both cases, so field names are
            // read as LookUpStkDeposito's.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "STK_DEPOSITO" };
            entSearch.EntityName = "LookUpStkDeposito";
            // The single-property value is read only when both the name and the serialized value
            // are given. Otherwise it stays null and the block below is skipped.
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                // The && connector is added only after existing expressions, so a search that was
                // empty gets a bare Field/Operator/Value triple.
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string holding % becomes a Like pattern, and anything else an equality: "01%"
                // matches codes starting with 01, while 7 or "01" must match exactly.
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Only a search with expressions is translated. ReplaceFieldToFilterDataKey swaps the
            // view's field names for their data keys through typeof(LookUpStkDeposito) before the
            // Entity SQL text and its parameters are built.
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpStkDeposito), true), ref whereClause, parameters);
            // An empty clause becomes "true", so the dynamic Where still gets a valid predicate
            // and keeps every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The query stays deferred: the filter and the four-column projection run in the
            // database when the caller enumerates it.
            return DbContext.STK_DEPOSITO.Where(whereClause, parameters.ToArray()).Select(e => new LookUpStkDeposito
            {
                CodDeposito = e.COD_DEPOSITO,
                DescDeposito = e.DESC_DEPOSITO,
                IdStkDeposito = e.ID_STK_DEPOSITO,
                IdLoja = e.ID_LOJA
            });
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Empty name, value and search, as in the warehouse lookup.
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Empty value, so only the caller's search narrows the branches.
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as GetLookUpStkDeposito, here over TBC_FILIAL with LookUpTbcFilial's
            // field names.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entSearch.EntityName = "LookUpTbcFilial";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpTbcFilial), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Projects code, key and name of each branch, deferred like the warehouse lookup.
            return DbContext.TBC_FILIAL.Where(whereClause, parameters.ToArray()).Select(e => new LookUpTbcFilial
            {
                CodigoFilial = e.CODIGO_FILIAL,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                NomeFilial = e.NOME_FILIAL
            });
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Empty name, value and search, as in the other GetAll lookups.
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Empty value, so only the caller's search narrows the stores.
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps again over LJV_LOJA. The % rule and the "true" fallback behave as in the
            // warehouse lookup.
            var entSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            entSearch.EntityName = "LookUpLjvLoja";
            var value = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!value.IsNullOrEmpty())
            {
                if (entSearch.Expressions.Count > 0)
                    entSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entSearch.Expressions.Add(new EntitySearchExpression("Operator", value is string && ((string)value).Contains("%") ? "Like" : "=="));
                entSearch.Expressions.Add(new EntitySearchExpression("Value", value));
            }
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entSearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entSearch }, typeof(LookUpLjvLoja), true), ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Besides code, description and key, each store carries its branch key IdFilialPfj.
            return DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select(e => new LookUpLjvLoja
            {
                CodLoja = e.COD_LOJA,
                DescLoja = e.DESC_LOJA,
                IdLoja = e.ID_LOJA,
                IdFilialPfj = e.ID_FILIAL_PFJ
            });
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Empty name, value and search handed to GetLookUpTbcGrupoEconomico, following the
            // other GetAll lookups.
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes the caller's search with an empty value, like the other ByEntitySearch
            // lookups.
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace Beltaro.Operacional.Loja.Carga.BV.Vendedor
{
    public partial class VendedorDomainService : DomainService, IDataServiceContext
    {
        #region "LjvLoteBancoLoja"

        /// <summary>
        /// Returns an enumerable of all entities requested by the client, according to a filter, ordering, etc.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //Deserializa o filtro
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The filter text is built up by reference, and its parameters go into this list,
            // which is passed as an array to Where.
            var entityFilter = string.Empty;
            var arguments = new List<ObjectParameter>();

            // These steps must run in this order. Excluded filters are adjusted first, then fields
            // are mapped to their filter data keys, and only after that is the Entity SQL text
            // built from the final list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            entitySearch.GetEntityQueryExpression(ref entityFilter, arguments);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression adds its parameters to the same arguments list as the
                // serialized search. That way all placeholders in the combined filter resolve from
                // one array.
                var otherfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, arguments);
                // The extra filter is joined with " And " only when both parts are non-empty. This
                // avoids a leading connector or an empty clause.
                if (!otherfilter.IsNullOrEmpty())
                    entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + otherfilter;
            }

            // An empty filter becomes "true" so that the Entity SQL Where always gets a valid
            // predicate and every row matches when no criteria are sent.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // The query must be ordered before Skip and Take, because Entity Framework rejects
            // Skip on an unordered query. Ordering by ID_LOTE_BANCO_LOJA also keeps the pages
            // stable between calls.
            var result = from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, arguments.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)

                          select new LjvLoteBancoLoja()
                          {
                              // Each column is copied into the client-side LjvLoteBancoLoja shape.
                              // A new column has to be added here before clients can see it.
                              DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                              FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                              FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                              FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                              FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                              FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                              FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                              IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                              LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                              NumeroLote = entity0.NUMERO_LOTE,
                              Tabela = entity0.TABELA                          };

            // Paging runs in the database after ordering. For example, skip 40 and take 20 return
            // the 41st to 60th batch by id. A take of 0 returns an empty set.
            return result.Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns the number of entities requested by the client, according to a filter.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            //Deserializa o filtro
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The filter text and its parameters are collected here in the same way as in the
            // paged query.
            var entityFilter = string.Empty;
            var arguments = new List<ObjectParameter>();

            // This uses the same exclusion and key mapping as the paged query, so the same
            // serialized search selects the same rows in both.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            entitySearch.GetEntityQueryExpression(ref entityFilter, arguments);

            // With no criteria the filter becomes "true", so every row is counted.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            // The query projects a constant so that only the number of matching rows is computed,
            // with no entity columns materialized.
            return (from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, arguments.ToArray())
                    
                      select 1).Count();
        }

        #endregion

        #region "CatVendedor"

        /// <summary>
        /// Updates a Vendedor.
        /// </summary>
        [Update]
        public void UpdateCatVendedor(CatVendedor entity)
        {
            // The operation kind tells ApplyChanges which change to register on the shared
            // DbContext. No parent entity is passed.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a Vendedor into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatVendedor(CatVendedor entity)
        {
            // The entity is registered as an insert on the shared DbContext.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a Vendedor from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatVendedor(CatVendedor entity)
        {
            // The entity is registered as a delete on the shared DbContext.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "CatMetaCenario"

        /// <summary>
        /// Updates a MetaCenario.
        /// </summary>
        [Update]
        public void UpdateCatMetaCenario(CatMetaCenario entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a MetaCenario into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatMetaCenario(CatMetaCenario entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a MetaCenario from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatMetaCenario(CatMetaCenario entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "CatMetaValor"

        /// <summary>
        /// Updates a MetaValor.
        /// </summary>
        [Update]
        public void UpdateCatMetaValor(CatMetaValor entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a MetaValor into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatMetaValor(CatMetaValor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a MetaValor from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatMetaValor(CatMetaValor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "CatMetaPeriodo"

        /// <summary>
        /// Updates a MetaPeriodo.
        /// </summary>
        [Update]
        public void UpdateCatMetaPeriodo(CatMetaPeriodo entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a MetaPeriodo into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatMetaPeriodo(CatMetaPeriodo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a MetaPeriodo from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatMetaPeriodo(CatMetaPeriodo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "CatMetaVendedor"

        /// <summary>
        /// Updates a MetaVendedor.
        /// </summary>
        [Update]
        public void UpdateCatMetaVendedor(CatMetaVendedor entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a MetaVendedor into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatMetaVendedor(CatMetaVendedor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a MetaVendedor from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatMetaVendedor(CatMetaVendedor entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "LjvLoteBancoLoja"

        /// <summary>
        /// Updates a LoteBancoLoja.
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a LoteBancoLoja into the persistence store.
        /// </summary>
        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a LoteBancoLoja from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion

        #region "CatVendedorLoja"

        /// <summary>
        /// Updates a VendedorLoja.
        /// </summary>
        [Update]
        public void UpdateCatVendedorLoja(CatVendedorLoja entity)
        {
            // This uses the same pattern as the CatVendedor update, with no parent entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Inserts a VendedorLoja into the persistence store.
        /// </summary>
        [Insert]
        public void InsertCatVendedorLoja(CatVendedorLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Deletes a VendedorLoja from the persistence store.
        /// </summary>
        [Delete]
        public void DeleteCatVendedorLoja(CatVendedorLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        #endregion
    }
}

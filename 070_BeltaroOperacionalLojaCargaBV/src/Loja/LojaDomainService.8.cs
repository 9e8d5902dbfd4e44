/*
 * Serves filtered, paged reads and matching counts for two entity sets, and routes insert, update
 * and delete calls for several entity types into the shared DbContext. Each read turns a
 * serialized list of EntitySearch filters into an Entity SQL predicate with an ObjectParameter
 * list. The paged reads can also AND in a second predicate built from jEntitySearch; the counting
 * methods do not. Write methods hand the entity and the operation kind to ApplyChanges, and
 * StkDeposito also passes its parent CatLoja. DataFilter is read lazily from the current HTTP
 * request's items.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace Beltaro.Operacional.Loja.Carga.BV.Loja
{
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class LojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred query that runs only when the caller enumerates it. Rows are ordered
        /// by ID_LOTE_BANCO_LOJA before Skip and Take, which LINQ to Entities needs for paging and
        /// which keeps pages stable. For example, skip 40 and take 20 yield the 41st to 60th rows
        /// by id.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Consulta

            // A null or empty serialized string means no filters. Any other string is deserialized
            // into the filter list.
            var entityFilters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The three steps run in sequence on the same list. Excluded filters are adjusted
            // first, then field names are mapped for LjvLoteBancoLoja, and only then are the
            // predicate text and its parameters written into query and parameters.
            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFilters, ref query, parameters);

            #endregion
            #region JEntitySearch

            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                // The jEntitySearch text becomes an Entity SQL fragment. Its parameters go into
                // the same list, so one array carries every placeholder used by the combined
                // predicate.
                string queryFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                // An empty fragment leaves the query unchanged. Otherwise the fragment is joined
                // with " And ", with no separator when there is no base predicate.
                if (!string.IsNullOrEmpty(queryFilter))
                    query = query + (query.IsNullOrEmpty() ? "" : " And ") + queryFilter;
            }
            // With no filter at all, the predicate is the literal true, so Where still receives
            // valid Entity SQL and returns every row.
            if (query.IsNullOrEmpty()) query = "true";

            #endregion
            // Each database row is copied into LjvLoteBancoLoja field by field. A new column
            // reaches callers only if it is also added to this initializer.
            var entities = DbContext.LJV_LOTE_BANCO_LOJA.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(entity0 => new LjvLoteBancoLoja
            {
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
                Tabela = entity0.TABELA,
            }).Skip(skip).Take(take);

            return entities;

        }
        /// <summary>
        /// Counts rows matching the same base filters as the paged read but accepts no
        /// jEntitySearch. When a caller pages with jEntitySearch, this total can be larger than the
        /// number of rows that paging can return.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            #region Consulta

            var entityFilters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFilters, ref query, parameters);

            #endregion
            if (query.IsNullOrEmpty()) query = "true";
            // Each row is projected to the constant 1, so only a count is requested. Count runs
            // the query immediately, unlike the paged method.
            var entities = DbContext.LJV_LOTE_BANCO_LOJA.Where(query, parameters.ToArray()).Select(entity => 1);

            return entities.Count();

        }
        /// <summary>
        /// Follows the same flow as GetPagedLjvLoteBancoLoja, applied to LJV_CANAL_VENDA_LOJA and
        /// ordered by ID_CANAL_VENDA_LOJA for stable pages.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetPagedLjvCanalVendaLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Consulta

            var entityFilters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvCanalVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFilters, ref query, parameters);

            #endregion
            #region JEntitySearch

            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                string queryFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                if (!string.IsNullOrEmpty(queryFilter))
                    query = query + (query.IsNullOrEmpty() ? "" : " And ") + queryFilter;
            }
            if (query.IsNullOrEmpty()) query = "true";

            #endregion
            var entities = DbContext.LJV_CANAL_VENDA_LOJA.Where(query, parameters.ToArray()).OrderBy(entity0 => entity0.ID_CANAL_VENDA_LOJA).Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
            }).Skip(skip).Take(take);

            return entities;

        }
        /// <summary>
        /// Counting counterpart of GetPagedLjvCanalVendaLoja. It likewise ignores any jEntitySearch
        /// predicate.
        /// </summary>
        [Ignore]
        public int GetLjvCanalVendaLojaCounting(string serializedEntitySearch)
        {
            #region Consulta

            var entityFilters = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvCanalVendaLoja), true);
            DbContextExtensions.GetEntityQueryExpression(entityFilters, ref query, parameters);

            #endregion
            if (query.IsNullOrEmpty()) query = "true";
            var entities = DbContext.LJV_CANAL_VENDA_LOJA.Where(query, parameters.ToArray()).Select(entity => 1);

            return entities.Count();

        }
        /// <summary>
        /// CatLoja writes pass null as the last ApplyChanges argument. StkDeposito writes pass
        /// their CatLoja there instead.
        /// </summary>
        [Update]
        public void UpdateCatLoja(CatLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertCatLoja(CatLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteCatLoja(CatLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        [Update]
        public void UpdateStkDeposito(StkDeposito entity)
        {
            // The update is applied unless the change set marks this deposit's CatLoja for
            // deletion. A null CatLoja or a null ChangeSet also lets it through, and the
            // short-circuit order keeps GetChangeOperation from being called on either null. For
            // example, a deposit whose CatLoja is deleted in the same submit is skipped here.
            if (entity.CatLoja.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.CatLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.CatLoja);
            }
        }

        [Insert]
        public void InsertStkDeposito(StkDeposito entity)
        {
            // This is the same parent-delete guard as UpdateStkDeposito, here for inserts: an
            // insert is dropped when its CatLoja is being deleted in the same change set.
            if (entity.CatLoja.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.CatLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.CatLoja);
            }
        }

        [Delete]
        public void DeleteStkDeposito(StkDeposito entity)
        {
            // This is the same guard for deletes: a deposit is not deleted on its own here when
            // its CatLoja is marked for deletion in the same change set.
            if (entity.CatLoja.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.CatLoja) != System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.CatLoja);
            }
        }
        /// <summary>
        /// LjvLoteBancoLoja writes, like the GeoRegiaoMembro, GeoCep and LjvCanalVendaLoja ones
        /// below, pass no parent and have no guard.
        /// </summary>
        [Update]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        /// <summary>
        /// GeoRegiaoMembro writes go straight to ApplyChanges with the matching ChangeOperation.
        /// </summary>
        [Update]
        public void UpdateGeoRegiaoMembro(GeoRegiaoMembro entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertGeoRegiaoMembro(GeoRegiaoMembro entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteGeoRegiaoMembro(GeoRegiaoMembro entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        /// <summary>
        /// GeoCep writes follow the same pattern, with no parent entity passed.
        /// </summary>
        [Update]
        public void UpdateGeoCep(GeoCep entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertGeoCep(GeoCep entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteGeoCep(GeoCep entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
        /// <summary>
        /// LjvCanalVendaLoja writes pair with the paged read and count above for the same entity
        /// type.
        /// </summary>
        [Update]
        public void UpdateLjvCanalVendaLoja(LjvCanalVendaLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertLjvCanalVendaLoja(LjvCanalVendaLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeleteLjvCanalVendaLoja(LjvCanalVendaLoja entity)
        {
            entity.ApplyChanges(DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The value is cached per service instance. The first read takes the object stored under
        /// the key SharedDataFilter in the current request's Items, and later reads reuse it.
        /// </summary>
        public DataFilter DataFilter
        {
            get
            {
                // If the item is missing or is not a DataFilter, the field stays null and the
                // lookup repeats on the next read.
                if (_DataFilter == null)
                    _DataFilter = HttpContext.Current.Items["SharedDataFilter"] as DataFilter;

                return _DataFilter;
            }
        }

    }
}

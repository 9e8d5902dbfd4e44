/*
 * Pages and counts LjvLoteBancoLoja rows matching serialized search criteria, and hands inserts,
 * updates and deletes of several entity types to the DbContext. The paging and counting methods
 * take the same steps: deserialize a list of EntitySearch, apply the excluded filters, swap field
 * names for the entity's filter data keys, then build an Entity SQL predicate plus
 * ObjectParameters for the string-based Where. Only the paging method also merges a predicate from
 * jEntitySearch. The change methods pass the entity to ApplyChanges with the ChangeOperation that
 * matches their attribute.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {

        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // An empty serialized string yields an empty criteria list, so no predicate is built
            // and the filter later becomes "true".
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are replaced, so the replacement
            // only sees the criteria that remain.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> realSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch , typeof(LjvLoteBancoLoja));
            // Fills filter and parameters by ref; "it" is the Entity SQL alias for the current
            // row, which the string Where expects.
            DbContextExtensions.GetEntityQueryExpression(realSearch, ref filter, parameters, "", "it");
            IQueryable<LjvLoteBancoLoja> ret;

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression is translated against the model from GetEDM, and any parameters
                // it needs go into the same list, so one array serves both predicates.
                string searchFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!searchFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + searchFilter;
            }
            
            // With no criteria at all, "true" keeps the Where string valid and matches every row.
            if (filter.IsNullOrEmpty()) filter = "true";
            // Ordering by ID_LOTE_BANCO_LOJA before Skip and Take keeps pages consistent; for
            // example, skip 20 and take 10 return the 21st to 30th rows in ID order. Columns are
            // projected one by one onto the LjvLoteBancoLoja properties.
            ret = (from entity0 in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA)
                    select new LjvLoteBancoLoja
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
                        Tabela = entity0.TABELA

                    }).Skip(skip).Take(take);
            // The query is deferred, so the database is hit only when the caller enumerates the
            // result.
            return ret;
        }

        [Ignore()]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
      // Builds the filter the same way as the paging method, but jEntitySearch is not part of this
      // count.
      List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> realSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch , typeof(LjvLoteBancoLoja));
            DbContextExtensions.GetEntityQueryExpression(realSearch, ref filter, parameters, "", "it");
            if (filter.IsNullOrEmpty()) filter = "true";
            // Selecting the constant 1 and calling Count executes the query at once and returns
            // the number of matching rows.
            return (from entity in DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray())
                    select 1).Count();
        }

        [Ignore()]
        public int GetStkSaldoCounting(string serializedEntitySearch)
        {
            return 1;
        }

    [Ignore()]
    public int GetCatStkSaldoCounting(string serializedEntitySearch)
    {
      return 1;
    }

        [Update()]
        public void UpdateStkSaldoSku(StkSaldoSku entity)
        {
            // ChangeOperation.Update tells ApplyChanges how to treat the entity in DbContext; the
            // sibling methods differ only in the operation passed.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertStkSaldoSku(StkSaldoSku entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteStkSaldoSku(StkSaldoSku entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update()]
        public void UpdateStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }

        [Insert()]
        public void InsertStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }

        [Delete()]
        public void DeleteStkSaldo(StkSaldo entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }

        [Update()]
        public void UpdateCatStkSaldo(CatStkSaldo entity)
        {
        }

        [Insert()]
        public void InsertCatStkSaldo(CatStkSaldo entity)
        {
        }

        [Delete()]
        public void DeleteCatStkSaldo(CatStkSaldo entity)
        {
        }
    }
}

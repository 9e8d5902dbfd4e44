/*
 * Turns a serialized list of search criteria, plus an optional second expression, into an Entity
 * SQL predicate with bound parameters, and runs it against DbContext tables to return ordered
 * pages projected into lighter types, each paged read paired with a method that counts matching
 * rows. The predicate always uses the alias "it", so every fragment must share it. The read for
 * StkSaldoSku also passes its query through SetStkSaldoSkuBusinessFilter before paging. Insert,
 * update and delete operations hand each entity to its ApplyChanges method along with the shared
 * DbContext and the matching ChangeOperation.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// Representa o 'repositório de negócio' de EstoqueCalculo.
    /// </summary>
    public partial class EstoqueCalculoDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// IgnoreAttribute keeps RIA Services from exposing this as a domain query, so it is
        /// reached only by direct calls. The returned IQueryable is deferred and runs when it is
        /// enumerated.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade> GetPagedLcfOperacaoFinalidade(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // An empty search string skips deserialization and gives an empty criteria list, so
            // the predicate built below stays empty and later becomes "true".
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are applied first so that the rewrite and the expression build both
            // work on the adjusted criteria.
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            // The rewrite is keyed to the projected type LcfOperacaoFinalidade rather than the
            // table type, with the third argument set to true.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade), true);
            // GetEntityQueryExpression receives filter by ref and the parameters list, and builds
            // on the alias "it", which is the default alias ObjectQuery uses in Where predicates.
            this.DbContext.GetEntityQueryExpression(newEntitySearch, ref filter, parameters, string.Empty, "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameters list is passed here, so both parts of the predicate end up
                // in the one array handed to Where.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // With filter "A" and jFilter "B" the result is "A And B". With an empty filter
                // and jFilter "B" it is just "B", with no leading And. An empty jFilter leaves
                // filter unchanged.
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // Where needs a predicate text, so the Entity SQL literal true stands in when there
            // are no criteria and keeps every row.
            if (filter.IsNullOrEmpty())
                filter = "true";

			// LINQ to Entities accepts Skip only on sorted input, so the OrderBy on
			// ID_OPERACAO_FINALIDADE has to come before it. With skip 20 and take 10, the query
			// returns rows 21 to 30 in ID order. Only the two projected columns are read.
			return this.DbContext.LCF_OPERACAO_FINALIDADE
                .Where(filter, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_OPERACAO_FINALIDADE)
                .Select(entity0 => new LcfOperacaoFinalidade
                {
                    DescOperacaoFinalidade = entity0.DESC_OPERACAO_FINALIDADE,
                    IdOperacaoFinalidade = entity0.ID_OPERACAO_FINALIDADE
                })
                .Skip(skip)
                .Take(take);
        }

        /// <summary>
        /// Builds the same predicate as the paged read, but takes no second expression.
        /// </summary>
        [IgnoreAttribute()]
        public int GetLcfOperacaoFinalidadeCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade), true);
            this.DbContext.GetEntityQueryExpression(newEntitySearch, ref filter, parameters, string.Empty, "it");
            if (filter.IsNullOrEmpty())
                filter = "true";

			// Projecting each row to a constant keeps the count from materializing entities. Count
			// runs the query at once and returns the number of matching rows.
			return this.DbContext.LCF_OPERACAO_FINALIDADE
                .Where(filter, parameters.ToArray())
                .Select(entity => ((int?)(1)))
                .Count();
        }

        /// <summary>
        /// Follows the same predicate steps as GetPagedLcfOperacaoFinalidade, with StkSaldoSku as
        /// the target type, and also runs the business filter before paging.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku> GetPagedStkSaldoSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku), true);
            this.DbContext.GetEntityQueryExpression(newEntitySearch, ref filter, parameters, string.Empty, "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            if (filter.IsNullOrEmpty())
                filter = "true";

			// The query stays an IQueryable, so SetStkSaldoSkuBusinessFilter can compose more
			// operators onto it before anything runs.
			var query = this.DbContext.STK_SALDO_SKU
                .Where(filter, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_STK_SALDO_SKU)
                .Select(entity0 => new StkSaldoSku
                {
                    DataAjuste = entity0.DATA_AJUSTE,
                    IdSku = entity0.ID_SKU,
                    IdStkDeposito = entity0.ID_STK_DEPOSITO,
                    IdStkSaldoSku = entity0.ID_STK_SALDO_SKU
                });
            // The business filter receives the ordered query by ref, before Skip and Take, so it
            // narrows the full set. It gets the deserialized entitySearchs, not the rewritten
            // newEntitySearch.
            SetStkSaldoSkuBusinessFilter(ref query, entitySearchs);
            // Ordering again by the projected IdStkSaldoSku gives Skip sorted input no matter what
            // operators the business filter appended. Skip and Take then cut the page from the
            // filtered set.
            return query.OrderBy(entity1 => entity1.IdStkSaldoSku).Skip(skip).Take(take);
        }

        /// <summary>
        /// Builds the count from the serialized criteria alone; the second expression and
        /// SetStkSaldoSkuBusinessFilter play no part in it.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkSaldoSkuCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku), true);
            this.DbContext.GetEntityQueryExpression(newEntitySearch, ref filter, parameters, string.Empty, "it");
            if (filter.IsNullOrEmpty())
                filter = "true";

			// As in GetLcfOperacaoFinalidadeCounting, a constant projection followed by Count asks
			// the database for the number of rows matching the predicate.
			return this.DbContext.STK_SALDO_SKU
                .Where(filter, parameters.ToArray())
                .Select(entity => ((int?)(1)))
                .Count();
        }

        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento> GetPagedLjvAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento> query = new List<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento>();
            return query;
        }

        [IgnoreAttribute()]
        public int GetLjvAtendimentoCounting(string serializedEntitySearch)
        {
			return 1;
        }

        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem> GetPagedLjvAtendimentoItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem> query = new List<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem>();
            return query;
        }

        [IgnoreAttribute()]
        public int GetLjvAtendimentoItemCounting(string serializedEntitySearch)
        {
			return 1;
        }

        [IgnoreAttribute()]
        public IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem> query = new List<Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem>();
            return query;
        }

        [IgnoreAttribute()]
        public int GetStkRomaneioItemCounting(string serializedEntitySearch)
        {
			return 1;
        }

        /// <summary>
        /// UpdateAttribute, InsertAttribute and DeleteAttribute register these methods as the RIA
        /// Services change operations for their entity type, and the framework calls them while it
        /// processes a submitted change set.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateTbcFilial(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.TbcFilial entity)
        {
            // The entity's own ApplyChanges is given the shared DbContext, the change kind, and
            // null for its other arguments. None of these operation methods saves changes itself.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Same call as the update, with ChangeOperation.Insert.
        /// </summary>
        [InsertAttribute()]
        public void InsertTbcFilial(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.TbcFilial entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Same call, with ChangeOperation.Delete.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteTbcFilial(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.TbcFilial entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// LjvLoja follows the TbcFilial pattern: one call to ApplyChanges per operation, differing
        /// only in the ChangeOperation value.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoja(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        public void InsertLjvLoja(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        public void DeleteLjvLoja(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvLoja entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// MvdDocumentoTipo uses the same three-operation pattern against the shared DbContext.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateMvdDocumentoTipo(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.MvdDocumentoTipo entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        public void InsertMvdDocumentoTipo(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.MvdDocumentoTipo entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        public void DeleteMvdDocumentoTipo(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.MvdDocumentoTipo entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// These change operations go with the paged and counted LcfOperacaoFinalidade reads above,
        /// and pass the projected type to ApplyChanges.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLcfOperacaoFinalidade(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        public void InsertLcfOperacaoFinalidade(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        public void DeleteLcfOperacaoFinalidade(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LcfOperacaoFinalidade entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The StkSaldoSku change operations take the projected type that GetPagedStkSaldoSku
        /// returns and hand it to ApplyChanges.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateStkSaldoSku(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        public void InsertStkSaldoSku(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        public void DeleteStkSaldoSku(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkSaldoSku entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        [UpdateAttribute()]
        public void UpdateLjvAtendimento(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento entity)
        {
        }

        [InsertAttribute()]
        public void InsertLjvAtendimento(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento entity)
        {
        }

        [DeleteAttribute()]
        public void DeleteLjvAtendimento(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento entity)
        {
        }

        [UpdateAttribute()]
        public void UpdateLjvAtendimentoItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem entity)
        {
        }

        [InsertAttribute()]
        public void InsertLjvAtendimentoItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem entity)
        {
        }

        [DeleteAttribute()]
        public void DeleteLjvAtendimentoItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimentoItem entity)
        {
        }

        [UpdateAttribute()]
        public void UpdateStkRomaneioItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem entity)
        {
        }

        [InsertAttribute()]
        public void InsertStkRomaneioItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem entity)
        {
        }

        [DeleteAttribute()]
        public void DeleteStkRomaneioItem(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.StkRomaneioItem entity)
        {
        }

        /// <summary>
        /// LjEtlProcessoCalculaEstoque has only change operations here, each passing its
        /// ChangeOperation to ApplyChanges.
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjEtlProcessoCalculaEstoque(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjEtlProcessoCalculaEstoque entity)
        {
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [InsertAttribute()]
        public void InsertLjEtlProcessoCalculaEstoque(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjEtlProcessoCalculaEstoque entity)
        {
			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [DeleteAttribute()]
        public void DeleteLjEtlProcessoCalculaEstoque(Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjEtlProcessoCalculaEstoque entity)
        {
            // Delete goes through ApplyChanges like the other operations, with
            // ChangeOperation.Delete and the shared DbContext.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
    }
}
#pragma warning restore 1591

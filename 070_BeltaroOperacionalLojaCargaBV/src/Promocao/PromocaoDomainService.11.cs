/*
 * Builds queryable lists of promotion media rows for the domain service. Each method turns a
 * serialized search list and an optional J-expression into one Entity SQL filter string with
 * parameters, and applies it to DOC_MULTIMIDIA_TABELA. It then keeps rows of one fixed table
 * identifier, groups them by key and takes the smallest URL per group. Both methods follow the
 * same steps and end by handing the query to SetDocMultimidiaPromocaoBusinessFilter.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Server reference - PromocaoDomainService
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        #region ICRUDMethods

        /// <summary>
        /// Returns a deferred query: nothing runs against the database until the caller enumerates
        /// the result.
        /// </summary>
        [Ignore()]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty or null serialized search gives an empty list, so the query still builds
            // with no search criteria.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before the key replacement and expression building, so
            // those steps work on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaPromocao), true);
            // Fills filterQuery and adds to objectParameterList through the ref argument and the
            // shared list. The same list later receives the J-expression parameters, so every
            // parameter reaches the single Where call.
            DbContextExtensions.GetEntityQueryExpression(es, ref filterQuery, objectParameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters created for the J-expression are appended to the same list the first
                // expression used.
                var complementoExpressao = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameterList);
                // The joiner is added only when text already exists. With filterQuery "A" and a
                // complement "X" the result is "A And X"; with an empty filterQuery it is just
                // "X".
                if (!complementoExpressao.IsNullOrEmpty())
                    filterQuery += string.Concat((filterQuery.IsNullOrEmpty()) ? "" : " And ", complementoExpressao);
            }
            // Where needs a non-empty predicate, so "true" stands in when no criteria exist and
            // every row passes.
            if (filterQuery.IsNullOrEmpty())
                filterQuery = "true";

            // Groups by ID_CHAVE, UID_CHAVE and UID_TABELA, so each key appears once. Min over URL
            // keeps the smallest string, so a group holding "b.jpg" and "a.jpg" yields "a.jpg".
            var q1 = this.DbContext
                         .DOC_MULTIMIDIA_TABELA
                         .Where(filterQuery, objectParameterList.ToArray())
                         .Select(entity0 => new { entity0, entity0Al1 = entity0.DOC_MULTIMIDIA })
                         .Where(x => x.entity0.UID_TABELA == new Guid("CC22DD2A-91EE-47B5-96B8-336B8E823E32"))
                         .GroupBy(x => new { IdChave = x.entity0.ID_CHAVE, UidChave = x.entity0.UID_CHAVE, UidTabela = x.entity0.UID_TABELA }, x => x.entity0)
                         .Select(rg0 => new DocMultimidiaPromocao()
                         {
                             IdChave = rg0.Key.IdChave,
                             UidChave = rg0.Key.UidChave,
                             UidTabela = rg0.Key.UidTabela,
                             Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL),
                         });

            // Passed by ref, so the business filter can replace q1 with a further composed query
            // before it is returned.
            this.SetDocMultimidiaPromocaoBusinessFilter(ref q1, entitySearch);

            return q1;
        }

        /// <summary>
        /// Builds the same filter, grouping and projection as
        /// GetDocMultimidiaPromocaoByEntitySearch.
        /// </summary>
        [Ignore()]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search becomes an empty list here too.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameterList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var es = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(DocMultimidiaPromocao), true);
            DbContextExtensions.GetEntityQueryExpression(es, ref filterQuery, objectParameterList);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var complementoExpressao = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameterList);
                if (!complementoExpressao.IsNullOrEmpty())
                    filterQuery += string.Concat((filterQuery.IsNullOrEmpty()) ? "" : " And ", complementoExpressao);
            }
            if (filterQuery.IsNullOrEmpty())
                filterQuery = "true";

            // Uses the same fixed table identifier and the same rule of taking the smallest URL
            // for each key.
            var q1 = this.DbContext
                         .DOC_MULTIMIDIA_TABELA
                         .Where(filterQuery, objectParameterList.ToArray())
                         .Select(entity0 => new { entity0, entity0Al1 = entity0.DOC_MULTIMIDIA })
                         .Where(x => x.entity0.UID_TABELA == new Guid("CC22DD2A-91EE-47B5-96B8-336B8E823E32"))
                         .GroupBy(x => new { IdChave = x.entity0.ID_CHAVE, UidChave = x.entity0.UID_CHAVE, UidTabela = x.entity0.UID_TABELA }, x => x.entity0)
                         .Select(rg0 => new DocMultimidiaPromocao()
                         {
                             IdChave = rg0.Key.IdChave,
                             UidChave = rg0.Key.UidChave,
                             UidTabela = rg0.Key.UidTabela,
                             Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL),
                         });
            // The business filter gets the deserialized entitySearch list.
            this.SetDocMultimidiaPromocaoBusinessFilter(ref q1, entitySearch);

            return q1;
        }
        #endregion
    }
}

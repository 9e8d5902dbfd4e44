// Query methods of CadastroReferenciaCruzadaUFxIBSCBSDomainService that its generated files call but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Federado.BM;

    public partial class CadastroReferenciaCruzadaUFxIBSCBSDomainService
    {

        /// <summary>
        /// Checks authorization unless the service is already secure, then builds an Entity SQL
        /// filter from the serialized search list plus an optional jEntitySearch expression. It
        /// projects the matching LCF_RT_ALIQ_UF rows, with both state relations, into LcfRtAliqUf.
        /// Only the query is composed here; it runs when the caller enumerates it.
        /// </summary>
        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When the current operation is this method, the domain service pipeline has already
            // applied the Query attribute above. Any other route checks explicitly here: a call
            // from GetLcfRtAliqUf, paging, counting, or a call with no context.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfRtAliqUfByEntitySearch"))
            {
                var authResult = new LcfRtAliqUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // IsSecure is set once the check passes, so later searches on this instance, and
                // attribute checks that find this service, are allowed without validating again.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list, meaning no search conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The service's excluded filters are applied to the search list before it is
            // translated.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Property names of the view are swapped for the FilterDataKey paths declared on
            // LcfRtAliqUf, such as LCF_RT_ALIQ_UF.ALIQUOTA_IBS, so the filter addresses entity
            // columns.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfRtAliqUf), true);
            // The filter text is built through ref, and its parameters are appended to the same
            // list that the jEntitySearch translation adds to below.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated with the same parameters list, so both parts
                // of the filter share one parameter set.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // " And " joins the two parts only when a filter already exists. For example, "a"
                // plus "b" gives "a And b", while an empty filter plus "b" gives just "b".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // With no condition at all, the filter becomes "true", so Where still gets a valid
            // predicate and returns every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_RT_ALIQ_UF.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfRtAliqUf
                        {
                            // IdUf is coalesced to 0 when a row has no origin state, because the
                            // view's IdUf is a non-nullable short. The destination fields from
                            // GEO_UNIDADE_FEDERACAO1 stay nullable.
                            IdRtAliqUf = (int)item.entity0.ID_RT_ALIQ_UF,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF ?? default(short),
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            IdUf1 = (short?)item.entity0.GEO_UNIDADE_FEDERACAO1.ID_UF,
                            SiglaUf1 = (string)item.entity0.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                            DescUf1 = (string)item.entity0.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                            AliquotaIbs = (decimal)item.entity0.ALIQUOTA_IBS,
                            AliquotaCbs = (decimal)item.entity0.ALIQUOTA_CBS,
                            VigenciaDe = (DateTime?)item.entity0.VIGENCIA_DE,
                            VigenciaAte = (DateTime?)item.entity0.VIGENCIA_ATE,
                            IdBeltaroLocal = (int?)item.entity0.ID_BELTARO_LOCAL,
                            Inativo = (bool)item.entity0.INATIVO
                        };
            return result;
        }

        /// <summary>
        /// Same authorization, filter building and projection as GetLcfRtAliqUfByEntitySearch, both
        /// state relations included. Only the operation name compared in the check differs.
        /// </summary>
        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfRtAliqUfByEntitySearchNoAssociations"))
            {
                var authResult = new LcfRtAliqUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfRtAliqUf), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_RT_ALIQ_UF.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfRtAliqUf
                        {
                            IdRtAliqUf = (int)item.entity0.ID_RT_ALIQ_UF,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF ?? default(short),
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            IdUf1 = (short?)item.entity0.GEO_UNIDADE_FEDERACAO1.ID_UF,
                            SiglaUf1 = (string)item.entity0.GEO_UNIDADE_FEDERACAO1.SIGLA_UF,
                            DescUf1 = (string)item.entity0.GEO_UNIDADE_FEDERACAO1.DESC_UF,
                            AliquotaIbs = (decimal)item.entity0.ALIQUOTA_IBS,
                            AliquotaCbs = (decimal)item.entity0.ALIQUOTA_CBS,
                            VigenciaDe = (DateTime?)item.entity0.VIGENCIA_DE,
                            VigenciaAte = (DateTime?)item.entity0.VIGENCIA_ATE,
                            IdBeltaroLocal = (int?)item.entity0.ID_BELTARO_LOCAL,
                            Inativo = (bool)item.entity0.INATIVO
                        };
            return result;
        }

        /// <summary>
        /// This is the only method here exposed as a query; the others are marked Ignore. Its
        /// operation name differs from the search's, so the inner call checks authorization again
        /// unless IsSecure is already set. An empty search returns all rows.
        /// </summary>
        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfRtAliqUf> GetLcfRtAliqUf()
        {
            return this.GetLcfRtAliqUfByEntitySearch(string.Empty);
        }

        /// <summary>
        /// Returns every row through the NoAssociations search.
        /// </summary>
        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRtAliqUf> GetLcfRtAliqUfNoAssociations()
        {
            return this.GetLcfRtAliqUfByEntitySearchNoAssociations(string.Empty);
        }

        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRtAliqUf> GetPagedLcfRtAliqUf(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdRtAliqUf gives paging a fixed order. For example, skip 20 and take 10
            // returns the 21st to 30th rows by ascending id.
            return this.GetLcfRtAliqUfByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdRtAliqUf).Skip(skip).Take(take);
        }

        [LcfRtAliqUfQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfRtAliqUfCounting(string serializedEntitySearch)
        {
            // Count is applied to the composed query, so it runs in the database. No jEntitySearch
            // is taken here, so only the serialized search narrows the count.
            return this.GetLcfRtAliqUfByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}

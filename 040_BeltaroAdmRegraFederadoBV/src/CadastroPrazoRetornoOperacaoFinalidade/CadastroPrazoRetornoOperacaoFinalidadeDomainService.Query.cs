// Query methods of CadastroPrazoRetornoOperacaoFinalidadeDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade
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

    public partial class CadastroPrazoRetornoOperacaoFinalidadeDomainService
    {

        /// <summary>
        /// Builds the query for the screen's rows. It checks authorization if needed, combines the
        /// serialized search and optional jEntitySearch into one Entity SQL filter over
        /// LCF_OPERACAO_PRAZO_RETORNO, projects the rows into the view, then passes the projection
        /// to SetLcfOperacaoPrazoRetornoBusinessFilter. The IQueryable stays deferred for callers.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute is run explicitly only when IsSecure is false and no matching
            // operation context exists. After it passes, IsSecure is set, so later calls on this
            // service instance skip the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoPrazoRetornoByEntitySearch"))
            {
                var authResult = new LcfOperacaoPrazoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // An empty string yields an empty list, and the filter then becomes "true" below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps view property names to the FilterDataKey paths of LcfOperacaoPrazoRetorno.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoPrazoRetorno), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares the parameters list so both filter parts bind into one array.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // Joins with " And " only when both parts exist; "A" plus "B" gives "A And B".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // "true" keeps every row when no condition was produced.
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_OPERACAO_PRAZO_RETORNO.Where(filter, parameters.ToArray());
            // IdOperacaoFinalidade falls back to 0 when the purpose row is absent, while IdUf is
            // left as short? with no fallback, so a row without a state projects IdUf as null.
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoPrazoRetorno
                        {
                            IdOperacaoPrazoRetorno = (int)item.entity0.ID_OPERACAO_PRAZO_RETORNO,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF,
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            PrazoRetorno = (int?)item.entity0.PRAZO_RETORNO
                        };
            // The business filter receives the deserialized search list, not the field-mapped one,
            // and can replace the query through ref. It therefore runs after the Entity SQL filter
            // and the projection.
            SetLcfOperacaoPrazoRetornoBusinessFilter(ref result, entitySearch);
            return result;
        }

        /// <summary>
        /// Same body as GetLcfOperacaoPrazoRetornoByEntitySearch apart from the operation name
        /// checked, so it also reads the related tables and applies the business filter.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Because this compares its own operation name, calls routed from other operations
            // with IsSecure false still run the attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations"))
            {
                var authResult = new LcfOperacaoPrazoRetornoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfOperacaoPrazoRetorno), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_OPERACAO_PRAZO_RETORNO.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfOperacaoPrazoRetorno
                        {
                            IdOperacaoPrazoRetorno = (int)item.entity0.ID_OPERACAO_PRAZO_RETORNO,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF,
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            PrazoRetorno = (int?)item.entity0.PRAZO_RETORNO
                        };
            // OnSavingChanges in LcfOperacaoPrazoRetorno reaches this filter too, since it calls
            // this method to find the highest id.
            SetLcfOperacaoPrazoRetornoBusinessFilter(ref result, entitySearch);
            return result;
        }

        /// <summary>
        /// This is the exposed query. An empty search returns all rows that pass the business
        /// filter.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetorno()
        {
            return this.GetLcfOperacaoPrazoRetornoByEntitySearch(string.Empty);
        }

        /// <summary>
        /// Unfiltered call of the NoAssociations variant.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoPrazoRetorno> GetLcfOperacaoPrazoRetornoNoAssociations()
        {
            return this.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// Sorting by IdOperacaoPrazoRetorno before Skip is needed for LINQ to Entities paging and
        /// keeps pages stable. For example, skip 0 and take 50 return the first 50 ids.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfOperacaoPrazoRetorno> GetPagedLcfOperacaoPrazoRetorno(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLcfOperacaoPrazoRetornoByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdOperacaoPrazoRetorno).Skip(skip).Take(take);
        }

        /// <summary>
        /// The count has no jEntitySearch parameter, so it is based only on the serialized search
        /// plus the business filter.
        /// </summary>
        [LcfOperacaoPrazoRetornoQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfOperacaoPrazoRetornoCounting(string serializedEntitySearch)
        {
            // Count runs the query on the database.
            return this.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}

// Query methods of CfopOperacaoEntradaDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada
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

    public partial class CfopOperacaoEntradaDomainService
    {

        /// <summary>
        /// Runs in four stages: it checks authorization, turns the serialized search into an Entity
        /// SQL filter with parameters, applies an optional JSON filter, and projects each
        /// LCF_CFOP_OPERACAO_ENTRADA row into the view. It returns an IQueryable, so the database
        /// is only hit when the caller enumerates it or counts it. The paged and plain variants
        /// below build on this.
        /// </summary>
        [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check is skipped in two cases. One is a service already marked
            // IsSecure. The other is a call that arrives as this very domain operation with both
            // contexts set, where the attribute on the method is evaluated for the request
            // instead. A call from another method, such as GetLcfCfopOperacaoEntrada or
            // GetPagedLcfCfopOperacaoEntrada, still goes through Authorize here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCfopOperacaoEntradaByEntitySearch"))
            {
                var result = new LcfCfopOperacaoEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // After one successful check the service instance counts as secure. Later calls on
                // it, and the attribute's own IsSecure test, then return Allowed without
                // validating again.
                this.IsSecure = true;
            }
            // A null or empty search string gives an empty list. Unless the JSON search adds
            // something, the filter then stays empty and becomes "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // View property names in the search are replaced by their FilterDataKey columns. This
            // lets the generated filter address the EF entity and not the view.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCfopOperacaoEntrada), true);
            // Fills filter with the Entity SQL text and appends one ObjectParameter to parameters
            // for each value used.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search shares the same parameters list, so its parameters are added
                // next to the ones built above. For example, a filter "A" and a JSON filter "B"
                // give "A And B"; with no filter, the result is just "B".
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // Where needs some predicate text, so "true" is used when there are no conditions and
            // every row is returned.
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_CFOP_OPERACAO_ENTRADA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfCfopOperacaoEntrada
                        {
                            // Only the nullable casts followed by ?? default guard values from
                            // related rows. If LCF_CODIGO_FISCAL_OPERACAO or
                            // LCF_OPERACAO_FINALIDADE is missing, IdCfop and IdOperacaoFinalidade
                            // become 0 and Inativo becomes false, while the string fields stay
                            // null.
                            CodCfop = (string)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                            DescCfop = (string)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                            DescCfopOperacaoEntrada = (string)item.entity0.DESC_CFOP_OPERACAO_ENTRADA,
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            IdCfop = (short?)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP ?? default(short),
                            IdCfopOperacaoEntrada = (int)item.entity0.ID_CFOP_OPERACAO_ENTRADA,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            Inativo = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INATIVO ?? default(bool)
                        };
        }

        /// <summary>
        /// The body matches GetLcfCfopOperacaoEntradaByEntitySearch, including the projection. Only
        /// the operation name tested in the security check differs.
        /// </summary>
        [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations"))
            {
                var result = new LcfCfopOperacaoEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfCfopOperacaoEntrada), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_CFOP_OPERACAO_ENTRADA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfCfopOperacaoEntrada
                        {
                            CodCfop = (string)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                            DescCfop = (string)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                            DescCfopOperacaoEntrada = (string)item.entity0.DESC_CFOP_OPERACAO_ENTRADA,
                            DescOperacaoFinalidade = (string)item.entity0.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                            IdCfop = (short?)item.entity0.LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP ?? default(short),
                            IdCfopOperacaoEntrada = (int)item.entity0.ID_CFOP_OPERACAO_ENTRADA,
                            IdOperacaoFinalidade = (int?)item.entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE ?? default(int),
                            Inativo = (bool?)item.entity0.LCF_OPERACAO_FINALIDADE.INATIVO ?? default(bool)
                        };
        }

            /// <summary>
            /// Of this file's methods, only this one is a client-visible query, since the others
            /// carry Ignore. It passes an empty search, so it returns every row.
            /// </summary>
            [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntrada()
        {
            return this.GetLcfCfopOperacaoEntradaByEntitySearch(string.Empty);
        }

        [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCfopOperacaoEntrada> GetLcfCfopOperacaoEntradaNoAssociations()
        {
            return this.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(string.Empty);
        }
            /// <summary>
            /// Ordering by IdCfopOperacaoEntrada keeps the pages stable between calls. For example,
            /// skip 20 with take 10 returns the 21st to 30th rows in key order.
            /// </summary>
            [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfCfopOperacaoEntrada> GetPagedLcfCfopOperacaoEntrada(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLcfCfopOperacaoEntradaByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdCfopOperacaoEntrada).Skip(skip).Take(take);
        }

        /// <summary>
        /// The count applies only the serialized search, because no JSON search is passed to the
        /// NoAssociations query.
        /// </summary>
        [LcfCfopOperacaoEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfCfopOperacaoEntradaCounting(string serializedEntitySearch)
        {
            return this.GetLcfCfopOperacaoEntradaByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}

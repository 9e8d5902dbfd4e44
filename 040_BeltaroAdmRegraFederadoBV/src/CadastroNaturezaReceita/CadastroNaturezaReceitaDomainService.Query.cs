// Query methods of CadastroNaturezaReceitaDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita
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

    public partial class CadastroNaturezaReceitaDomainService
    {

        /// <summary>
        /// Builds the query for the screen's rows. It checks authorization if needed, turns the
        /// serialized search plus the optional jEntitySearch expression into one Entity SQL filter
        /// with parameters, and projects matching LCF_NATUREZA_RECEITA rows into the view. The
        /// result is a deferred IQueryable, so callers can still add ordering, paging or Count
        /// before it runs.
        /// </summary>
        [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute is run by hand when IsSecure is false and the current operation is
            // missing or is not this one. Setting IsSecure afterwards makes nested calls on the
            // same service instance skip the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfNaturezaReceitaByEntitySearch"))
            {
                var result = new LcfNaturezaReceitaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            // An empty string gives an empty search list, which adds no conditions.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted on the raw list before its fields are mapped, so the
            // mapping only sees the adjusted conditions.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Replaces view property names with the FilterDataKey column paths declared on
            // LcfNaturezaReceita.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNaturezaReceita), true);
            // Writes the Entity SQL predicate into filter and appends its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parameters list so the expression's parameters are added alongside
                // the ones the search already produced.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // The two parts are joined with " And ". For example, "A" and "B" give "A And B";
                // if filter is still empty, the result is just "B".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // A search with no conditions becomes "true", so Where gets a valid predicate that
            // keeps every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Filtering is done with the string-based Where over the EF set, binding the collected
            // ObjectParameters by position in the array.
            var query = DbContext.LCF_NATUREZA_RECEITA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfNaturezaReceita
                        {
                            // Related rows are reached through navigation properties. Numeric ids
                            // are cast to short? and fall back to 0 when the related row is
                            // absent, while the code and description strings stay null.
                            CodImposto = (string)item.entity0.LCF_IMPOSTO.COD_IMPOSTO,
                            CodModalidadeBase = (string)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                            CodNaturezaReceita = (string)item.entity0.COD_NATUREZA_RECEITA,
                            CodSituacaoTributaria = (string)item.entity0.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                            DescImposto = (string)item.entity0.LCF_IMPOSTO.DESC_IMPOSTO,
                            DescModalidadeBase = (string)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                            DescNaturezaReceita = (string)item.entity0.DESC_NATUREZA_RECEITA,
                            DescSituacaoTributaria = (string)item.entity0.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                            IdImposto = (short?)item.entity0.LCF_IMPOSTO.ID_IMPOSTO ?? default(short),
                            IdImpostoCst = (short?)item.entity0.LCF_IMPOSTO_CST.ID_IMPOSTO_CST ?? default(short),
                            IdImpostoModalidadeBase = (short?)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE ?? default(short),
                            IdNaturezaReceita = (int)item.entity0.ID_NATUREZA_RECEITA
                        };
        }

        /// <summary>
        /// Its body matches GetLcfNaturezaReceitaByEntitySearch except for the operation name
        /// compared in the authorization check, so it returns the same projection, including the
        /// related tables.
        /// </summary>
        [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This compares its own operation name, so a direct call from
            // GetLcfNaturezaReceitaByEntitySearch with IsSecure false still runs the attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfNaturezaReceitaByEntitySearchNoAssociations"))
            {
                var result = new LcfNaturezaReceitaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfNaturezaReceita), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_NATUREZA_RECEITA.Where(filter, parameters.ToArray());
            return from item in query.Select(entity0 => new { entity0 })
                        select new LcfNaturezaReceita
                        {
                            CodImposto = (string)item.entity0.LCF_IMPOSTO.COD_IMPOSTO,
                            CodModalidadeBase = (string)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE,
                            CodNaturezaReceita = (string)item.entity0.COD_NATUREZA_RECEITA,
                            CodSituacaoTributaria = (string)item.entity0.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA,
                            DescImposto = (string)item.entity0.LCF_IMPOSTO.DESC_IMPOSTO,
                            DescModalidadeBase = (string)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE,
                            DescNaturezaReceita = (string)item.entity0.DESC_NATUREZA_RECEITA,
                            DescSituacaoTributaria = (string)item.entity0.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA,
                            IdImposto = (short?)item.entity0.LCF_IMPOSTO.ID_IMPOSTO ?? default(short),
                            IdImpostoCst = (short?)item.entity0.LCF_IMPOSTO_CST.ID_IMPOSTO_CST ?? default(short),
                            IdImpostoModalidadeBase = (short?)item.entity0.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE ?? default(short),
                            IdNaturezaReceita = (int)item.entity0.ID_NATUREZA_RECEITA
                        };
        }

            /// <summary>
            /// This is the exposed query operation. Passing an empty search makes the filter
            /// "true", so every row is returned, with the attribute still checked inside the call.
            /// </summary>
            [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceita()
        {
            return this.GetLcfNaturezaReceitaByEntitySearch(string.Empty);
        }

        /// <summary>
        /// Unfiltered call of the NoAssociations variant.
        /// </summary>
        [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNaturezaReceita> GetLcfNaturezaReceitaNoAssociations()
        {
            return this.GetLcfNaturezaReceitaByEntitySearchNoAssociations(string.Empty);
        }
            /// <summary>
            /// Ordering by IdNaturezaReceita comes before Skip because LINQ to Entities only pages
            /// sorted input. For example, skip 20 and take 10 return the 21st to 30th rows in id
            /// order.
            /// </summary>
            [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfNaturezaReceita> GetPagedLcfNaturezaReceita(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLcfNaturezaReceitaByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdNaturezaReceita).Skip(skip).Take(take);
        }

        /// <summary>
        /// Counts through the NoAssociations variant and takes no jEntitySearch, so the count
        /// reflects only the serialized search.
        /// </summary>
        [LcfNaturezaReceitaQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfNaturezaReceitaCounting(string serializedEntitySearch)
        {
            // Count makes the query run on the database and return a single number.
            return this.GetLcfNaturezaReceitaByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}

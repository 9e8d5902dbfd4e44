// Query methods of RegraCfopDomainService that its generated file and its controller call but the first commit does not
// hold: the entity search over the module's EF context, projected into the view (the shape of the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class RegraCfopDomainService
    {
        /// <summary>
        /// Returns the rules that match the serialized criteria and the client expression, with
        /// names taken from the joined lookup tables. It passes its own name so that the shared
        /// search can tell whether the framework is already running this very operation and, if so,
        /// skip its own permission check.
        /// </summary>
        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLcfRegraCfop(serializedEntitySearch, jEntitySearch, "GetLcfRegraCfopByEntitySearch");
        }

        /// <summary>
        /// Runs the same search and projection as the method above. Only the operation name handed
        /// to the permission check differs.
        /// </summary>
        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLcfRegraCfop(serializedEntitySearch, jEntitySearch, "GetLcfRegraCfopByEntitySearchNoAssociations");
        }

        /// <summary>
        /// This is the one query here exposed to clients; the others carry Ignore. With both
        /// searches empty the filter falls back to "true", so every rule is returned.
        /// </summary>
        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfop()
        {
            return this.SearchLcfRegraCfop(string.Empty, string.Empty, "GetLcfRegraCfop");
        }

        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRegraCfop> GetLcfRegraCfopNoAssociations()
        {
            return this.SearchLcfRegraCfop(string.Empty, string.Empty, "GetLcfRegraCfopNoAssociations");
        }

        /// <summary>
        /// Ordering by IdRegraCfop before Skip is needed because LINQ to Entities refuses to page
        /// an unsorted query. With skip 20 and take 10 this returns the 21st to 30th rules in key
        /// order. It goes through GetLcfRegraCfopByEntitySearch, whose operation name differs from
        /// this one, so the permission check runs there unless IsSecure is already set.
        /// </summary>
        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfRegraCfop> GetPagedLcfRegraCfop(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            return this.GetLcfRegraCfopByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdRegraCfop).Skip(skip).Take(take);
        }

        /// <summary>
        /// The client expression is left at its default "", so only the serialized criteria filter.
        /// The count runs in the database because the query is still deferred.
        /// </summary>
        [LcfRegraCfopQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfRegraCfopCounting(string serializedEntitySearch)
        {
            return this.GetLcfRegraCfopByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }

        /// <summary>The rules that match the serialized search and the client's search, checked against the query permission unless the framework already ran operation.</summary>
        private IQueryable<LcfRegraCfop> SearchLcfRegraCfop(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // The attribute is run by hand unless this instance already passed it (IsSecure) or
            // the service context says the operation now executing is exactly the named one. A
            // call from another operation, or with no context at all, is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authResult = new LcfRegraCfopQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws DomainException with the attribute's message before any query
                // is built.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Later searches on the same service instance then skip the check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty criteria list, so the filter can then come
            // only from the client expression.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are first mapped to their FilterDataKey paths on LcfRegraCfop. They are
            // then turned into Entity SQL text appended to filter through ref, and their values
            // are added to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfRegraCfop), true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client expression is translated against the same parameters list, so the
                // parameters from both sources reach one Where call.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // For criteria "a" and expression "b" the filter becomes "a And b"; with no
                // criteria it is just "b".
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // Where needs some predicate text, and "true" keeps every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The projection stays deferred, so callers' OrderBy, Skip, Take and Count compose
            // into one database query. Navigations ending in 1 or 2 are further references to the
            // same lookup table; for example, LCF_FINALIDADE1 supplies the item-fiscal purpose's
            // description.
            return DbContext.LCF_REGRA_CFOP.Where(filter, parameters.ToArray()).Select(e => new LcfRegraCfop
                {
                    IdRegraCfop = e.ID_REGRA_CFOP,
                    IdPais = e.ID_PAIS,
                    IdOperacao = e.ID_OPERACAO,
                    IdFinalidade = e.ID_FINALIDADE,
                    IdFinalidadeItemFiscal = e.ID_FINALIDADE_ITEM_FISCAL,
                    IdIndicadorFiscalPfj = e.ID_INDICADOR_FISCAL_PFJ,
                    IdIndicadorFiscalPfjFilial = e.ID_INDICADOR_FISCAL_FILIAL,
                    IdRegimeTributario = e.ID_REGIME_TRIBUTARIO_PFJ,
                    IdRegimeTributarioFilial = e.ID_REGIME_TRIBUTARIO_FILIAL,
                    IdCfop = e.ID_CFOP_UF_INTERNO,
                    IdCfopIE = e.ID_CFOP_UF_INTERESTADUAL,
                    IdCfopEX = e.ID_CFOP_UF_EXTERIOR,
                    DataInicioVigencia = e.DATA_INICIO_VIGENCIA,
                    DataFinalVigencia = e.DATA_FINAL_VIGENCIA,
                    Pontuacao = e.PONTUACAO,
                    Inativo = e.INATIVO,
                    SiglaPais = e.GEO_PAIS.SIGLA_PAIS,
                    DescPais = e.GEO_PAIS.DESC_PAIS,
                    DescOperacao = e.LCF_OPERACAO.DESC_OPERACAO,
                    DescFinalidade = e.LCF_FINALIDADE.DESC_FINALIDADE,
                    DescFinalidadeItemFiscal = e.LCF_FINALIDADE1.DESC_FINALIDADE,
                    DescIndicadorFiscalPfj = e.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ,
                    DescIndicadorFiscalPfjFilial = e.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ,
                    CodRegimeTributacao = e.LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacao = e.LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO,
                    CodRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.COD_REGIME_TRIBUTACAO,
                    DescRegimeTributacaoFilial = e.LCF_REGIME_TRIBUTARIO1.DESC_REGIME_TRIBUTACAO,
                    CodCfop = e.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP,
                    DescCfop = e.LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP,
                    CodCfopIE = e.LCF_CODIGO_FISCAL_OPERACAO1.COD_CFOP,
                    DescCfopIE = e.LCF_CODIGO_FISCAL_OPERACAO1.DESC_CFOP,
                    CodCfopEX = e.LCF_CODIGO_FISCAL_OPERACAO2.COD_CFOP,
                    DescCfopEX = e.LCF_CODIGO_FISCAL_OPERACAO2.DESC_CFOP
                });
        }
    }
}

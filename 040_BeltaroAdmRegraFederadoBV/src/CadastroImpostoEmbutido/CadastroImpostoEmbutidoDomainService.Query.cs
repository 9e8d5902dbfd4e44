// Query methods of CadastroImpostoEmbutidoDomainService that its generated file calls but the first commit does not hold: the entity search
// over the module's EF context, projected into the view (the same generated shape as the module's other services).
namespace Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido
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

    public partial class CadastroImpostoEmbutidoDomainService
    {

        /// <summary>
        /// The attribute's authorization is repeated by hand inside the body when the method is not
        /// reached as its own service operation.
        /// </summary>
        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A manual check runs unless the instance is already marked secure, or the call is the
            // operation with this exact name and both contexts are set. For example,
            // GetPagedLcfImpostoEmbutido reaching this method fails the name test and so
            // authorizes here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoEmbutidoByEntitySearch"))
            {
                var authResult = new LcfImpostoEmbutidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Once the check passes, IsSecure stays true on this service instance, so later
                // nested query calls skip the check.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty criteria list, which leaves the filter empty
            // at first.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are replaced, so the exclusions are
            // matched against the criteria as received.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // This swaps view property names for their FilterDataKey paths on LcfImpostoEmbutido,
            // which are the names the entity query expression is built from.
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoEmbutido), true);
            // The filter text and the parameters list are both filled in by this call. filter is
            // passed by ref because it is reassigned.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON criteria write into the same parameters list, so one array carries the
                // values for both parts of the filter.
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            // With no criteria at all, the literal "true" gives Where a predicate that matches
            // every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The string-based Where only builds the query. Nothing runs until the returned
            // IQueryable is enumerated.
            var query = DbContext.LCF_IMPOSTO_EMBUTIDO.Where(filter, parameters.ToArray());
            // The projection reads through three navigations. IdUf is coalesced to default(short),
            // so a row with no GEO_UNIDADE_FEDERACAO yields IdUf 0, while the other UF and
            // classification fields come out as null.
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfImpostoEmbutido
                        {
                            IdImpostoEmbutido = (int)item.entity0.ID_IMPOSTO_EMBUTIDO,
                            IdClassifFiscal = (short?)item.entity0.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                            CodClassifFiscal = (string)item.entity0.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                            DescClassifFiscal = (string)item.entity0.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                            CodExTipi = (string)item.entity0.LCF_CLASSIF_FISCAL.COD_EX_TIPI,
                            IdClassifFiscalServico = (short?)item.entity0.CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                            CodClassifFiscalServico = (string)item.entity0.CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                            DescClassifFiscalServico = (string)item.entity0.CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF ?? default(short),
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            DataInicioVigencia = (DateTime?)item.entity0.DATA_INICIO_VIGENCIA,
                            AliquotaOrigemNacional = (decimal)item.entity0.ALIQUOTA_ORIGEM_NACIONAL,
                            AliquotaOrigemImportado = (decimal)item.entity0.ALIQUOTA_ORIGEM_IMPORTADO,
                            AliquotaEstadual = (decimal)item.entity0.ALIQUOTA_ESTADUAL,
                            AliquotaMunicipal = (decimal)item.entity0.ALIQUOTA_MUNICIPAL,
                            Versao = (string)item.entity0.VERSAO,
                            DataUltimaAtualizacao = (DateTime?)item.entity0.DATA_ULTIMA_ATUALIZACAO,
                            ChaveIbpt = (string)item.entity0.CHAVE_IBPT,
                            Fonte = (string)item.entity0.FONTE
                        };
            // The result is returned as an IQueryable, so callers can still compose ordering,
            // paging or a count before it runs.
            return result;
        }

        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The steps and projection are identical to GetLcfImpostoEmbutidoByEntitySearch. Only
            // the operation name compared in this authorization check differs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoEmbutidoByEntitySearchNoAssociations"))
            {
                var authResult = new LcfImpostoEmbutidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filteredEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfImpostoEmbutido), true);
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExpressionFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jExpressionFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            var query = DbContext.LCF_IMPOSTO_EMBUTIDO.Where(filter, parameters.ToArray());
            var result = from item in query.Select(entity0 => new { entity0 })
                        select new LcfImpostoEmbutido
                        {
                            IdImpostoEmbutido = (int)item.entity0.ID_IMPOSTO_EMBUTIDO,
                            IdClassifFiscal = (short?)item.entity0.LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL,
                            CodClassifFiscal = (string)item.entity0.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL,
                            DescClassifFiscal = (string)item.entity0.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL,
                            CodExTipi = (string)item.entity0.LCF_CLASSIF_FISCAL.COD_EX_TIPI,
                            IdClassifFiscalServico = (short?)item.entity0.CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL,
                            CodClassifFiscalServico = (string)item.entity0.CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL,
                            DescClassifFiscalServico = (string)item.entity0.CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL,
                            IdUf = (short?)item.entity0.GEO_UNIDADE_FEDERACAO.ID_UF ?? default(short),
                            SiglaUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                            DescUf = (string)item.entity0.GEO_UNIDADE_FEDERACAO.DESC_UF,
                            DataInicioVigencia = (DateTime?)item.entity0.DATA_INICIO_VIGENCIA,
                            AliquotaOrigemNacional = (decimal)item.entity0.ALIQUOTA_ORIGEM_NACIONAL,
                            AliquotaOrigemImportado = (decimal)item.entity0.ALIQUOTA_ORIGEM_IMPORTADO,
                            AliquotaEstadual = (decimal)item.entity0.ALIQUOTA_ESTADUAL,
                            AliquotaMunicipal = (decimal)item.entity0.ALIQUOTA_MUNICIPAL,
                            Versao = (string)item.entity0.VERSAO,
                            DataUltimaAtualizacao = (DateTime?)item.entity0.DATA_ULTIMA_ATUALIZACAO,
                            ChaveIbpt = (string)item.entity0.CHAVE_IBPT,
                            Fonte = (string)item.entity0.FONTE
                        };
            return result;
        }

        /// <summary>
        /// Of the methods shown, this is the only one exposed as a query rather than marked
        /// [Ignore]. Passing an empty search returns every row through the filter "true".
        /// </summary>
        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutido()
        {
            return this.GetLcfImpostoEmbutidoByEntitySearch(string.Empty);
        }

        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoEmbutido> GetLcfImpostoEmbutidoNoAssociations()
        {
            // An empty search string here likewise gives the unfiltered variant.
            return this.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(string.Empty);
        }

        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LcfImpostoEmbutido> GetPagedLcfImpostoEmbutido(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by IdImpostoEmbutido before Skip and Take keeps pages stable. For example,
            // skip 20 and take 10 returns the 21st through 30th rows by Id among those matching
            // the criteria.
            return this.GetLcfImpostoEmbutidoByEntitySearch(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdImpostoEmbutido).Skip(skip).Take(take);
        }

        [LcfImpostoEmbutidoQueryCustomAuthorizationAuto()]
        [Ignore]
        public int GetLcfImpostoEmbutidoCounting(string serializedEntitySearch)
        {
            // Count() runs the query immediately and returns how many rows match
            // serializedEntitySearch. jEntitySearch keeps its empty default in this call.
            return this.GetLcfImpostoEmbutidoByEntitySearchNoAssociations(serializedEntitySearch).Count();
        }
    }
}

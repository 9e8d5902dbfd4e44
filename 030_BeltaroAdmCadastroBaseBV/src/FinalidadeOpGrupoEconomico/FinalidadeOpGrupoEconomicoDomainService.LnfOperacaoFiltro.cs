/*
 * Queries the economic group's operation filters in LNF_OPERACAO_FILTRO, adding the description
 * and operation type of the linked LCF_OPERACAO_FINALIDADE row. The plain, no-association,
 * entity-search and paged queries all end in GetLnfOperacaoFiltroByEntitySearchNoAssociations.
 * That method authorizes once per instance and builds its condition through
 * DomainServiceSearch.Where.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    // The queries of the group's operation filters (LNF_OPERACAO_FILTRO with its operation purpose) that the
    // generated service's pieces do not hold.
    public partial class FinalidadeOpGrupoEconomicoDomainService
    {
        [Query(HasSideEffects = false)]
        [LnfOperacaoFiltroQueryCustomAuthorizationAuto()]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltro()
        {
            return GetLnfOperacaoFiltroByEntitySearchNoAssociations(string.Empty);
        }

        /// <summary>
        /// This method has no authorization attribute of its own, but the shared method below still
        /// runs the check if it has not passed yet.
        /// </summary>
        [Ignore]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroNoAssociations()
        {
            return GetLnfOperacaoFiltroByEntitySearchNoAssociations(string.Empty);
        }

        [Ignore]
        [LnfOperacaoFiltroQueryCustomAuthorizationAuto()]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLnfOperacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        [LnfOperacaoFiltroQueryCustomAuthorizationAuto()]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped once IsSecure is set, or when an authorization context exists
            // and the current service operation's name starts with GetLnfOperacaoFiltro.
            if (!IsSecure && (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !this.ServiceContext.Operation.Name.StartsWith("GetLnfOperacaoFiltro")))
            {
                DomainServiceSearch.Authorize(new LnfOperacaoFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this));
                IsSecure = true;
            }
            var parameters = new List<ObjectParameter>();
            var where = DomainServiceSearch.Where(serializedEntitySearch, jEntitySearch, typeof(LnfOperacaoFiltro), GetExcludedFilters(), GetEDM(), parameters);
            // The two purpose fields are read through the LCF_OPERACAO_FINALIDADE navigation,
            // which LINQ to Entities turns into a join in the same SQL query.
            return DbContext.LNF_OPERACAO_FILTRO.Where(where, parameters.ToArray()).Select(entity => new LnfOperacaoFiltro
            {
                IdOperacaoFiltro = entity.ID_OPERACAO_FILTRO,
                IdGpecon = entity.ID_GPECON,
                IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,
                DescOperacaoFinalidade = entity.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LxTipoOperacao = entity.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
            });
        }

        /// <summary>A page of the filters (ordered by their key): skip rows, then take rows.</summary>
        [Ignore]
        [LnfOperacaoFiltroQueryCustomAuthorizationAuto()]
        public IQueryable<LnfOperacaoFiltro> GetPagedLnfOperacaoFiltro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities needs an ordering before Skip, and ordering by IdOperacaoFiltro
            // also keeps pages stable. For example, skip 20 and take 10 returns the 21st to 30th
            // filters by that key.
            return GetLnfOperacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdOperacaoFiltro).Skip(skip).Take(take);
        }
    }
}

/*
 * Two query operations that each check authorization, turn a serialized search list and an
 * optional second expression into one string filter with bound parameters, run it against a table
 * and project each row into a transport object carrying its parent PFJ id. Both follow the same
 * fixed sequence, and both read and set the instance's IsSecure flag, so a successful check in one
 * stops the other from checking again on the same service instance. The results remain IQueryable,
 * so the filter and projection run only when a caller enumerates them.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.CadastroBase.BM;
    using System.Data.Entity;

    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        #region Métodos de Acesso a Dados
        [IgnoreAttribute()]
        [TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAuto]
        public IQueryable<TbcPfjTelefoneTransportadora> GetTbcPfjTelefoneTransportadoraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check is skipped when IsSecure is already set, or when an
            // authorization context exists and the current service operation is this method by
            // name. Any other case, such as a call made from inside a different operation, runs
            // the check here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetTbcPfjTelefoneTransportadoraByEntitySearch"))))
            {
                AuthorizationResult result = new TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Set only after an Allowed result; later secured calls on this instance then skip
                // their own checks.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, which contributes no conditions.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted before field names are mapped to filter keys for this
            // result type.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefoneTransportadora), true);

            // Writes the filter text through ref and adds its parameters to the shared list.
            filters.GetEntityQueryExpression(ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed on, so parameters from both sources end up in
                // one array for the query.
                var conditionsFof_JEntitySearch = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                // Joined with " And ": a filter "a" with conditions "b" gives "a And b"; an empty
                // filter gives just "b".
                if (!conditionsFof_JEntitySearch.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + conditionsFof_JEntitySearch;
            }

            // With no conditions at all, the predicate "true" lets every row through.
            if (filter.IsNullOrEmpty())
                filter = "true";

            var query = this.DbContext.TBC_PFJ_TELEFONE.Where(filter, parameters.ToArray());

            // Each row is paired with its TBC_PFJ navigation, so IdPfj comes from the parent
            // record rather than from the phone row.
            return from entity0 in query
                   select new 
                   { 
                       entity0 = entity0,
                       entity0Al1 = entity0.TBC_PFJ
                    } 
                    into x
                    select new TbcPfjTelefoneTransportadora
                    {
                        Ddd = x.entity0.DDD,
                        Ddi = x.entity0.DDI,
                        IdPfj = x.entity0Al1.ID_PFJ,
                        IdPfjTelefone = x.entity0.ID_PFJ_TELEFONE,
                        Inativo = x.entity0.INATIVO,
                        LxTipoTelefone = x.entity0.LX_TIPO_TELEFONE,
                        ObsTelefone = x.entity0.OBS_TELEFONE,
                        Ramal = x.entity0.RAMAL,
                        Telefone = x.entity0.TELEFONE,
                    };
        }

        /// <summary>
        /// Runs the same pipeline as the phone query over electronic addresses, including the
        /// TBC_PFJ navigation used for IdPfj.
        /// </summary>
        [IgnoreAttribute()]
        [TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAuto]
        public IQueryable<TbcPfjEndEletronicoTransportadora> GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the phone query, matched against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "GetTbcPfjEndEletronicoTransportadoraByEntitySearchNoAssociations"))))
            {
                AuthorizationResult result = new TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters come first, then field names are mapped to keys for
            // TbcPfjEndEletronicoTransportadora.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronicoTransportadora), true);

            filters.GetEntityQueryExpression(ref filter, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var conditionsFof_JEntitySearch = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);

                if (!conditionsFof_JEntitySearch.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + conditionsFof_JEntitySearch;
            }

            // An empty combined filter becomes "true", so every electronic address row is
            // returned.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Parameters go in as an array, in the order in which both filter sources added them.
            var query = this.DbContext.TBC_PFJ_END_ELETRONICO.Where(filter, parameters.ToArray());

            return from entity0 in query
                   select new 
                   { 
                       entity0 = entity0,
                       entity0Al1 = entity0.TBC_PFJ
                    } 
                    into x
                    select new TbcPfjEndEletronicoTransportadora
                    {
                        // Every field except IdPfj is copied from the address row.
                        EnderecoEletronico = x.entity0.ENDERECO_ELETRONICO,
                        IdPfj = x.entity0Al1.ID_PFJ,
                        IdPfjEndEletronico = x.entity0.ID_PFJ_END_ELETRONICO,
                        Inativo = x.entity0.INATIVO,
                        LxTipoEndEletronico = x.entity0.LX_TIPO_END_ELETRONICO,
                        ObsEndEletronico = x.entity0.OBS_END_ELETRONICO,
                    };
        }

        #endregion

    }
}

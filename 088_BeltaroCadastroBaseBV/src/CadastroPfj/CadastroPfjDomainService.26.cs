using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        #region Query

        /// <summary>
        /// Retorna as informações dos telefones da transportadora, com paginação
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros para a pesquisa</param>
        /// <param name="skip">Registros para pular</param>
        /// <param name="take">Quantidade de registros que serão buscados</param>
        /// <param name="jEntitySearch">Parametros de busca na clausula where enviados pelo client em json</param>
        /// <returns>Lista das informações dos telefones da transportadora</returns>
        [TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<TbcPfjTelefoneTransportadora> GetPagedTbcPfjTelefoneTransportadora(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // validação de segurança para autorizar via método
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedTbcPfjTelefoneTransportadora"))
            {
                var validationResult = new TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // The attribute check runs here only when the call did not arrive as the service
                // operation itself, so internal callers still pass through the same permission
                // rule; any result other than Allowed aborts with its message.
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);

                // Marks the instance as already authorized so later calls on the same instance
                // skip this check.
                this.IsSecure = true;
            }
            // Desserializando a entidade que contém os parâmetros de busca.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string query = string.Empty;
            var objectParameterList = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters must be adjusted before field names are mapped to filter keys,
            // since the mapping works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchSubstitute = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefoneTransportadora), true);
            // Builds an Entity SQL predicate over the alias "it" and appends its values to
            // objectParameterList; the same list is passed to Where, so placeholders and
            // parameters must stay in step.
            DbContextExtensions.GetEntityQueryExpression(entitySearchSubstitute, ref query, objectParameterList, "", "it", 0);
            
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The client JSON filter adds its own parameters to the same list, so its
                // placeholders continue after those of the search entity.
                var whereJson = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameterList);
                if (!whereJson.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + whereJson;
            }
            // Where needs a predicate; with no filters at all "true" returns every row instead of
            // failing on an empty string.
            if (query.IsNullOrEmpty()) query = "true";

            // Execução de busca
            return (from entity in DbContext.TBC_PFJ_TELEFONE.Where(query, objectParameterList.ToArray())
                    let entityAl1 = entity.TBC_PFJ
                    orderby entity.ID_PFJ_TELEFONE
                    select new TbcPfjTelefoneTransportadora()
                    {
                        // Ordering by ID_PFJ_TELEFONE before Skip/Take keeps pages stable: with
                        // skip 20 and take 10, rows 21 to 30 by id are returned.
                        Ddd = entity.DDD,
                        Ddi = entity.DDI,
                        IdPfj = entityAl1.ID_PFJ,
                        IdPfjTelefone = entity.ID_PFJ_TELEFONE,
                        Inativo = entity.INATIVO,
                        LxTipoTelefone = entity.LX_TIPO_TELEFONE,
                        ObsTelefone = entity.OBS_TELEFONE,
                        Ramal = entity.RAMAL,
                        Telefone = entity.TELEFONE
                    })
                    .Skip(skip)
                    .Take(take);
        }


        /// <summary>
        /// Método auxiliar para atender a regra de paginação do bridge.net
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros para a pesquisa</param>
        /// <returns>Quantidade de registro conforme a entidade de busca TbcPfjEndEletronicoTransportadora</returns>
        [IgnoreAttribute]
        public int GetTbcPfjEndEletronicoTransportadoraCounting(string serializedEntitySearch)
        {
            // Desserializando a entidade que contém os parâmetros de busca.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Counts with the same filter steps as the paged query, but without the client JSON
            // filter.
            string query = string.Empty;
            var objectParameterList = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchSubstitute = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjEndEletronicoTransportadora), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchSubstitute, ref query, objectParameterList, "", "it", 0);

            // With no filters, "true" counts every electronic-address row.
            if (query.IsNullOrEmpty()) query = "true";

            // Execução de busca
            return (from entity in DbContext.TBC_PFJ_END_ELETRONICO.Where(query, objectParameterList.ToArray())
                    let entityAl1 = entity.TBC_PFJ
                    select 1)
                        .Count();
        }

        /// <summary>
        /// Método auxiliar para atender a regra de paginação do bridge.net
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetros para a pesquisa</param>
        /// <returns>Quantidade de registro conforme a entidade de busca TbcPfjTelefoneTransportadora</returns>
        [IgnoreAttribute]
        public int GetTbcPfjTelefoneTransportadoraCounting(string serializedEntitySearch)
        {
            // Desserializando a entidade que contém os parâmetros de busca.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Must apply the same filters as GetPagedTbcPfjTelefoneTransportadora so the total
            // matches the pages, yet the JSON filter is not applied here.
            string query = string.Empty;
            var objectParameterList = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchSubstitute = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcPfjTelefoneTransportadora), true);
            DbContextExtensions.GetEntityQueryExpression(entitySearchSubstitute, ref query, objectParameterList, "", "it", 0);

            // With no filters, "true" counts every phone row.
            if (query.IsNullOrEmpty()) query = "true";

            // Execução de busca
            return (from entity in DbContext.TBC_PFJ_TELEFONE.Where(query, objectParameterList.ToArray())
                    let entityAl1 = entity.TBC_PFJ
                    select 1)
                        .Count();
        }

        #endregion Query
    }
}

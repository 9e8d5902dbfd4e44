#region JDA

// Código gerado por Assistente de Domínio de Negócio no dia 06/07/2018 14:10:43 com base no(nos) metadados
// 		Arquivo de Proxy: _Generated/ConsResumoVendasDomainService.cs
// 		Descrição: Base do serviço de domínio manual
//      Modelo de dados: BeltaroOperacionalModel
// 		Origem: Assistente de Código

#endregion

#region befDomainUsing

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

#endregion

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {
        #region Query Operations

        #region GetVResumoVendasFiltroByEntitySearchNoAssociations
        
        #region befSearchingQueryImplementedAttribute
        
        /// <summary>
        /// Runs a filtered search over VResumoVendasFiltro rows, with a permission check guarding
        /// it. The first call on an instance checks access through the authorization attribute and
        /// then sets IsSecure, the flag that makes later calls on the same instance skip the check.
        /// The search criteria arrive in two optional forms: a serialized list of EntitySearch
        /// items and a separate expression string. Both are turned into Entity SQL text, joined
        /// with " And ", and bound through one shared list of ObjectParameter values. That
        /// condition, the parameters and the original search list are then handed to
        /// VResumoVendasFiltro.OnSearchingReplacement, and its results are returned.
        /// </summary>
        [VResumoVendasFiltroQueryCustomAuthorizationAuto]
        
        #endregion
        [IgnoreAttribute()]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            #region Verificação de segurança

            // IsSecure is state on the service instance. Once any call has passed the check below,
            // later calls on the same instance skip authorization entirely.
            if (!IsSecure) {
                if (
                    AuthorizationContext != null &&
                    ServiceContext != null &&
                    ServiceContext.Operation != null &&
                    ServiceContext.Operation.Name == "GetVResumoVendasFiltroByEntitySearchNoAssociations"
                ) {
                    
                } else {
                    // Runs the same authorization attribute that decorates this method, directly
                    // against this service. Any result other than Allowed stops the query with a
                    // DomainException that carries the attribute's error message.
                    AuthorizationResult securityResult = new VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityResult != AuthorizationResult.Allowed)
                        throw new DomainException(securityResult.ErrorMessage);
                    // This is set only after a successful check, so a failed or thrown
                    // authorization leaves the flag false and the next call checks again.
                    IsSecure = true;
                }
            }
            #endregion
            #region Conversão de EntitySearch

            // A null or empty serialized value yields an empty list rather than a deserialization
            // attempt. An empty list then flows through every later step and contributes no filter
            // text.
            List<Beltaro.Tools.EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Returns the property names that the search list refers to. An empty array is treated
            // below as if every property were referenced.
            var aEsFilterValidProperties = Beltaro.Tools.EntitySearch.GetValidProperties(lstEntitySearch);
            // Each property below gets a pair of meta conditions. The Contains value is
            // _trueMetaCondition when no valid properties exist or when the property is named in
            // the search, and _falseMetaCondition otherwise. The notContains value is always the
            // opposite.
            var bEsCodCanalVenda_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodCanalVenda_notContains = bEsCodCanalVenda_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsCodCatalogo_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodCatalogo_notContains = bEsCodCatalogo_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsCodLoja_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodLoja_notContains = bEsCodLoja_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsCodOperador_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodOperador_notContains = bEsCodOperador_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsCodSku_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodSku_notContains = bEsCodSku_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsCodVendedor_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var bEsCodVendedor_notContains = bEsCodVendedor_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsDataAtendimento_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var bEsDataAtendimento_notContains = bEsDataAtendimento_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsDescCanalVenda_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var bEsDescCanalVenda_notContains = bEsDescCanalVenda_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsDescCatalogo_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("DescCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            var bEsDescCatalogo_notContains = bEsDescCatalogo_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsDescLoja_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var bEsDescLoja_notContains = bEsDescLoja_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsDescSku_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            var bEsDescSku_notContains = bEsDescSku_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdBandeiraRede_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdBandeiraRede_notContains = bEsIdBandeiraRede_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdCatalogo_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdCatalogo_notContains = bEsIdCatalogo_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdLjvCanalVenda_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdLjvCanalVenda_notContains = bEsIdLjvCanalVenda_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdLoja_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdLoja_notContains = bEsIdLoja_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdOperador_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdOperador_notContains = bEsIdOperador_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdSku_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdSku_notContains = bEsIdSku_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIdVendedor_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIdVendedor_notContains = bEsIdVendedor_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIndicaParametroUpsellAtivo_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IndicaParametroUpsellAtivo") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIndicaParametroUpsellAtivo_notContains = bEsIndicaParametroUpsellAtivo_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsIndicaVendaAGranel_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("IndicaVendaAGranel") ? _trueMetaCondition : _falseMetaCondition;
            var bEsIndicaVendaAGranel_notContains = bEsIndicaVendaAGranel_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsNomeOperador_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            var bEsNomeOperador_notContains = bEsNomeOperador_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            var bEsNomeVendedor_Contains = aEsFilterValidProperties.Length == 0 || aEsFilterValidProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var bEsNomeVendedor_notContains = bEsNomeVendedor_Contains == _trueMetaCondition ? _falseMetaCondition : _trueMetaCondition;
            #endregion
            #region Consulta e Filtragem
            // filtersCondition starts empty and is filled by reference. queryParams is shared by
            // both filter sources so that all parameters reach the final query together.
            string filtersCondition = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // This must run before the field replacement on the next line, so that the replacement
            // and the condition text see the adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters()); // Ajusta os filtros excluidos por relacionamento ocultos na consulta
            // Maps the search fields to the filter data keys of VResumoVendasFiltro. The result is
            // a separate value used only to build the condition; the unmapped lstEntitySearch is
            // what goes to OnSearchingReplacement later.
            var tempEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(VResumoVendasFiltro));
            // Writes the Entity SQL predicate into filtersCondition and adds its parameter objects
            // to queryParams.
            DbContextExtensions.GetEntityQueryExpression(tempEntitySearch, ref filtersCondition, queryParams);

            
            // The second filter source is optional. It is converted against the entity data model,
            // and any parameters it needs are added to the same queryParams list.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string entityFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                // The expression filter is joined with " And " only when text already exists. For
                // example, "A" plus "B" gives "A And B", while an empty first condition plus "B"
                // gives just "B".
                if(!entityFilter.IsNullOrEmpty())
                    filtersCondition += (filtersCondition.IsNullOrEmpty() ? "" : " And ") + entityFilter;
            }

            // When neither source produced a condition, "true" is used so the predicate is still
            // valid and matches every row.
            if (filtersCondition.IsNullOrEmpty())
                filtersCondition = "true";
            // The condition text, the accumulated parameters and the original search list are
            // passed together. The Select is an identity projection that exposes the result as
            // IEnumerable<VResumoVendasFiltro>.
            IEnumerable<VResumoVendasFiltro> queryVResumoVendasFiltro = VResumoVendasFiltro.OnSearchingReplacement(DbContext, filtersCondition, queryParams, lstEntitySearch).Select(entity0 => entity0);
            #endregion
            #region Retorno

            // The sequence is returned exactly as OnSearchingReplacement produced it, with no
            // further filtering, paging or ordering in this method.
            return queryVResumoVendasFiltro;
            #endregion
        } 
        #endregion

        #endregion
    }
}

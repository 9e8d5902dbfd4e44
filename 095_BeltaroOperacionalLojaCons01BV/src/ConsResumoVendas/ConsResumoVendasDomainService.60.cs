namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    /// <summary>
    /// Serviço de domínio que disponibiliza as consultas de resumo de vendas
    /// </summary>
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region VResumoVendas_Venda

        /// <summary>
        /// Realiza a busca do resumo de vendas a partir dos filtros fornecidos
        /// </summary>
        /// <returns>Resumo de vendas filtrado.</returns>
        [VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetPagedVResumoVendas_Venda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Authorization runs here only when the call is not already marked secure and did not
            // arrive as the "GetPagedVResumoVendas_Venda" operation with an authorization context.
            // In that case the attribute on the method has not checked it, so the same attribute
            // is invoked by hand. A denied result throws before any filter is read.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Venda"))))
            {
                AuthorizationResult result = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // This marks the service instance as authorized, so later calls on the same
                // instance skip this check entirely.
                this.IsSecure = true;
            }

            // Converte a lista de EntitySearch da string para um objeto do tipo EntitySearch
            var list = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Ajuste para possibilitar buscar nos campos da entidade principal, que são homônimos à entidade principal
            var vResumoVendas_Venda = list.FirstOrDefault(e => e.EntityName == "VResumoVendas_Venda");
            // Without a "VResumoVendas_Venda" entry, "VResumoVendasFiltro" entries keep their own
            // name and metadata and are passed on unchanged.
            if (vResumoVendas_Venda != null)
            {
                // ToArray snapshots the matches before they are renamed, so changing EntityName
                // does not alter the sequence being iterated. Every matching entry is retargeted,
                // and the first main-entity entry is the source of the metadata.
                foreach (var filter in list.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // All five fields are copied together, so the entry resolves as a field of the
                    // main entity throughout the expression translation.
                    filter.EntityName = vResumoVendas_Venda.EntityName;
                    filter.SubQueryInfo = vResumoVendas_Venda.SubQueryInfo;
                    filter.EdmEntityName = vResumoVendas_Venda.EdmEntityName;
                    filter.EdmParentEntityName = vResumoVendas_Venda.EdmParentEntityName;
                    filter.BaseEntityNames = vResumoVendas_Venda.BaseEntityNames;
                }
            }

            // Recupera a string de filtro
            string entityFilterExpression = String.Empty;
            // This one list collects the parameters from both the grid filter translation and the
            // jExpression translation, so their parameters end up side by side for the same query.
            List<ObjectParameter> entityFilterParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Realiza o tratamento de campos excluídos do filtro
            EntitySearch.AdjustExcludedFilters(list, GetExcludedFilters());

            // Realiza o tratamento de campos do tipo flag do grid para o filtro
            var expressionFilterSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(VResumoVendas_Venda), true);

            // Realiza a tradução dos campos informado no filtro de busca para expressoes SQL
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
                expressionFilterSearch, 
                ref entityFilterExpression, 
                entityFilterParameters, 
                "", 
                "it"
                );

            // Tratamento da busca via jExpression 
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jExpression is appended to the grid filter with " And ". When the grid
                // produced nothing, it becomes the whole expression. An empty translation leaves
                // the grid filter as it was.
                var jEntityFilterExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityFilterParameters);
                if (!jEntityFilterExpression.IsNullOrEmpty())
                    entityFilterExpression = String.Concat(entityFilterExpression, entityFilterExpression.IsNullOrEmpty() ? "" : " And ", jEntityFilterExpression);
            }

            // Tratamento para Filtro sem where, garantindo que sempre trará todas as linhas
            if (entityFilterExpression.IsNullOrEmpty())
                entityFilterExpression = "true";

            // Realiza a busca dos dados na context, invocando o metodo replacement
            IQueryable<VResumoVendas_Venda> vResumoVendas_VendaRequest = from entity0 in VResumoVendas_Venda.OnSearchingReplacement(this.DbContext, entityFilterExpression, entityFilterParameters, list)
                                                                    select entity0;

            // Retorna o resultado
            return vResumoVendas_VendaRequest.Skip(skip).Take(take);
        }

        #endregion

        #region VResumoVendas_Cancelamento

        /// <summary>
        /// Realiza a busca do resumo de cancelamentos a partir dos filtros fornecidos
        /// </summary>
        /// <returns>Resumo de cancelamentos filtrado.</returns>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetPagedVResumoVendas_Cancelamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // This is the same rule as the sales query, keyed to the
            // "GetPagedVResumoVendas_Cancelamento" operation name and its own authorization
            // attribute. A denied result throws, and success marks the instance as secure.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Cancelamento"))))
            {
                AuthorizationResult result = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // Converte a lista de EntitySearch da string para um objeto do tipo EntitySearch
            var list = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Ajuste para possibilitar buscar nos campos da entidade principal, que são homônimos à entidade principal
            var vResumoVendas_Cancelamento = list.FirstOrDefault(e => e.EntityName == "VResumoVendas_Cancelamento");
            // Without a "VResumoVendas_Cancelamento" entry, "VResumoVendasFiltro" entries are left
            // as sent.
            if (vResumoVendas_Cancelamento != null)
            {
                // The ToArray snapshot lets the loop rename entries in place. Each entry takes the
                // metadata of the first cancellation entry.
                foreach (var filter in list.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    filter.EntityName = vResumoVendas_Cancelamento.EntityName;
                    filter.SubQueryInfo = vResumoVendas_Cancelamento.SubQueryInfo;
                    filter.EdmEntityName = vResumoVendas_Cancelamento.EdmEntityName;
                    filter.EdmParentEntityName = vResumoVendas_Cancelamento.EdmParentEntityName;
                    filter.BaseEntityNames = vResumoVendas_Cancelamento.BaseEntityNames;
                }
            }

            // Recupera a string de filtro
            string entityFilterExpression = String.Empty;
            // This list is shared by the grid filter and jExpression translations, so both add
            // parameters to the same collection for a single query.
            List<ObjectParameter> entityFilterParameters = new System.Collections.Generic.List<ObjectParameter>();

            // Realiza o tratamento de campos excluídos do filtro
            EntitySearch.AdjustExcludedFilters(list, GetExcludedFilters());

            // Realiza o tratamento de campos do tipo flag do grid para o filtro
            var expressionFilterSearch = EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(VResumoVendas_Cancelamento), true);

            // Realiza a tradução dos campos informado no filtro de busca para expressoes SQL
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(
                expressionFilterSearch, 
                ref entityFilterExpression, 
                entityFilterParameters, 
                "", 
                "it"
                );

            // Tratamento da busca via jExpression 
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // When both filters are present they are joined with " And ", so a row must
                // satisfy both. An empty jExpression result keeps the grid filter unchanged.
                var jEntityFilterExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, entityFilterParameters);
                if (!jEntityFilterExpression.IsNullOrEmpty())
                    entityFilterExpression = String.Concat(entityFilterExpression, entityFilterExpression.IsNullOrEmpty() ? "" : " And ", jEntityFilterExpression);
            }

            // Tratamento para Filtro sem where, garantindo que sempre trará todas as linhas
            if (entityFilterExpression.IsNullOrEmpty())
                entityFilterExpression = "true";

            // Realiza a busca dos dados na context, invocando o metodo replacement
            IQueryable<VResumoVendas_Cancelamento> vResumoVendas_CancelamentoRequest = from entity0 in VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext, entityFilterExpression, entityFilterParameters, list)
                                                                    select entity0;

            // Retorna o resultado
            return vResumoVendas_CancelamentoRequest.OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoCancelamento).Skip(skip).Take(take);
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    public partial class FiltroOperacaoFinalidadeDomainService : DomainService, IDataServiceContext
    {        
        #region Métodos para LNF_OPERACAO_FILTRO_W
            /// <summary>
            /// Retorna onúmero de registros que respeitam as condições de filtro e ordenação
            /// </summary> 
            /// <param name="serializedEntitySearch">Filtro a ser considerado na busca dos registros..</param>
            /// <returns>Retorna o número registros encontrados.</returns>
            [Ignore()]
            public int GetLnfOperacaoFiltroWCounting(String serializedEntitySearch)
            {
                /*
                 * A partir da string no parametro serializedEntitySearch, crio um objeto dinâmico.
                 * Ao final, a string desse objeto é inserida na query na clausula WHERE
                 *  
                 */
         
                List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                //Variável que irá conter a expressão de filtragem da consulta
                string whereCondition = string.Empty;
                //Lista que conterá os parâmetros de restrição da consulta
                List<ObjectParameter> parameterValues = new List<ObjectParameter>();
         
                // Excluded filters are adjusted while fields still carry their screen names,
                // before they are mapped to entity keys.
                EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
                /*Substituo os campos por seu respectivo mapeamento. Exemplo: Na tela o campo "Codigo" seria substituido por "LNF_OPERACAO_FILTRO_W.Codigo"   */
                List<EntitySearch> processedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfOperacaoFiltroW), true);
                //Utiliza o mapeamento de informações para os campos
         
                //Criando expressão de filtragem de campos da consulta
                //Ex.: LNF_OPERACAO_FILTRO_W.Codigo == 1 AND LNF_OPERACAO_FILTRO_W.Descricao = "descrição teste"
                DbContextExtensions.GetEntityQueryExpression(processedSearch, ref whereCondition, parameterValues, "", "it", 0);
                            
                // A null or empty search yields no condition. "true" keeps the Where clause valid,
                // so every row is counted.
                if (whereCondition.IsNullOrEmpty())
                    whereCondition = "true";
         
                //Obtém a lista de objetos de acordo com filtros e ordenações
                return DbContext.LNF_OPERACAO_FILTRO_W.Where(whereCondition, parameterValues.ToArray()).Select(entity => 1).Count();
            }
            
            /// <summary>
            /// Alterar objeto.
            /// </summary>
            /// <param name="entity">Objeto a ser alterado.</param>
            [LnfOperacaoFiltroWUpdateCustomAuthorizationAuto()]
            [Update()]
            public void UpdateLnfOperacaoFiltroW(LnfOperacaoFiltroW entity)
            {
                // The check runs by hand only when nothing has set IsSecure yet and the call did
                // not arrive as the UpdateLnfOperacaoFiltroW operation with both an authorization
                // and a service context present. A direct call, or one made while another
                // operation is running, is checked here.
                if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null || ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "UpdateLnfOperacaoFiltroW")))
                {
                    // A new instance of the attribute decorating this method is asked to authorize
                    // this service, so the manual path applies the same rule as the declared one.
                    AuthorizationResult result = new LnfOperacaoFiltroWUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws before ApplyChanges, so a denied call
                    // stages nothing.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    
        			// While IsSecure stays true, later insert, update or delete calls on this
        			// service instance skip the authorization check entirely.
        			IsSecure = true;
                }
            
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
            }

            /// <summary>
            /// Cadastrar objeto.
            /// </summary>
            /// <param name="entity">Objeto a ser cadastrado.</param>
            [LnfOperacaoFiltroWInsertCustomAuthorizationAuto()]
            [Insert()]
            public void InsertLnfOperacaoFiltroW(LnfOperacaoFiltroW entity)
            {
                // Same rule as the update guard, keyed to the InsertLnfOperacaoFiltroW operation
                // name.
                if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null || ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "InsertLnfOperacaoFiltroW")))
                {
                    AuthorizationResult result = new LnfOperacaoFiltroWInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    
        			IsSecure = true;
                }
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
            }

            /// <summary>
            /// Remover objeto.
            /// </summary>
            /// <param name="entity">Objeto a ser removido.</param>   
            [LnfOperacaoFiltroWDeleteCustomAuthorizationAuto()]
            [Delete()]
            public void DeleteLnfOperacaoFiltroW(LnfOperacaoFiltroW entity)
            {
                // Same rule as the update guard, keyed to the DeleteLnfOperacaoFiltroW operation
                // name.
                if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null || ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "DeleteLnfOperacaoFiltroW")))
                {
                    AuthorizationResult result = new LnfOperacaoFiltroWDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    
        			IsSecure = true;
                }
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
            }
        #endregion
    }
}

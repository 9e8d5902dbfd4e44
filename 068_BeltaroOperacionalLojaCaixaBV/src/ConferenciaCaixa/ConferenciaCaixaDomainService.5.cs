using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obtém a lista ConferenciaCaixaLancamento que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {

            // The check is skipped only when IsSecure is already true or when the framework is
            // dispatching this same operation with its attribute. The operation name in the string
            // must match the method name exactly, or the check would run twice.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoByEntitySearch"))
            {
                AuthorizationResult authorizationResultForGetConferenciaCaixaLancamentoByEntitySearch = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaCaixaLancamentoByEntitySearch != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaCaixaLancamentoByEntitySearch.ErrorMessage);
                // Setting IsSecure marks the whole service instance as authorized, not just this
                // method.
                this.IsSecure = true;
            }
            // The search list is parsed and then discarded. A malformed JSON string can still
            // throw here, even though the result is always an empty list.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaCaixaLancamento> result = new List<ConferenciaCaixaLancamento>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista Filtros que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [FiltrosQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<Filtros> GetFiltrosByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {        
            // Authorization runs here only when the call is not already marked secure and is not
            // the framework-dispatched operation with this exact name. In that dispatched case the
            // attribute on the method is relied on instead. Calling this method directly from
            // other server code therefore triggers the check explicitly.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFiltrosByEntitySearchNoAssociations"))
            {
                // A new attribute instance is evaluated against this service, so the same rules
                // apply as on the framework path. Any result other than Allowed throws, and its
                // ErrorMessage is passed to the caller.
                AuthorizationResult authorizationResultForGetFiltrosByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetFiltrosByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetFiltrosByEntitySearchNoAssociations.ErrorMessage);
                // Once set, IsSecure skips the explicit check for every later query on this
                // service instance, including other methods.
                this.IsSecure = true;
            }

            #region Create expression for custom query
            // A null or empty string gives an empty list, which then yields no EntitySearch
            // conditions. Malformed JSON fails here, after authorization has already passed.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> listOfObjectParameterEntity = new List<ObjectParameter>();

            // Excluded filters are adjusted before the field names are mapped, so any filter
            // removed here never reaches the query text.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // This maps the caller's field names to the data keys of Filtros. The unmapped
            // listEntitySearch is still what gets passed to SetFiltrosBusinessFilter below.
            List<EntitySearch> listEntitySearchMapped = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(Filtros), true);
            // "it" is the EntitySQL alias for the row in the Where clause. Changing it would break
            // every field reference in the generated text. The starting parameter index is 0, so
            // the JLinq step below must continue from the names already in the list.
            listEntitySearchMapped.GetEntityQueryExpression(ref entityQueryExpression, listOfObjectParameterEntity, "", "it", 0);

            // The JLinq filter is optional. When it yields text, that text is joined to the
            // EntitySearch expression with " And ", so both must match. Example: "it.A = @p0" and
            // "it.B = @p1" become "it.A = @p0 And it.B = @p1".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters created here are added to the same list as those from the
                // EntitySearch expression, so their names must not clash. Keep this step after
                // GetEntityQueryExpression, which fills the list first.
                string entityQueryJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listOfObjectParameterEntity);
                if (!entityQueryJExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? string.Empty : " And ") + entityQueryJExpression;
            }

            // The Where call needs a valid predicate even when no filter was given. "true" then
            // selects every LJV_LOJA row, so an empty or null search returns all stores instead of
            // none.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            #endregion

            // The EntitySQL text and its parameters are applied in the database, not in memory, so
            // listOfObjectParameterEntity must hold every parameter named in
            // entityQueryExpression. The projected Filtros rows always carry the same constants,
            // and only Id comes from the store row.
            IQueryable<Filtros> ret = DbContext.LJV_LOJA
                .Where(entityQueryExpression, listOfObjectParameterEntity.ToArray())
                .Select(entity0 => new Filtros()
                {
                     DataFinal = new DateTime?(),
                     DataInicial = new DateTime?(),
                     Id = entity0.ID_LOJA,
                     IdBandeiraRede = 0,
                     TipoConferenciaCaixa = 1,
                     TipoConferenciaCaixaName = "Fechar Movimento",
                     IndicaIntegracaoFinanceira = true
                 });
            // The business filter is applied to the IQueryable before it is returned, so it is
            // composed into the same database query. It receives the original, unmapped search
            // list.
            SetFiltrosBusinessFilter(ref ret, listEntitySearch);
            return ret;
        }

        /// <summary>
        /// Obtém a lista ConferenciaFiliais que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaFiliaisQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaFiliais> GetConferenciaFiliaisByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule as above. The string must equal this method's own name for
            // the framework path to bypass the explicit check.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaFiliaisByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetConferenciaFiliaisByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaFiliaisByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaFiliaisByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            // The parse result is not used. The method always returns an empty list after
            // authorization succeeds.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaFiliais> result = new List<ConferenciaFiliais>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista ConferenciaFiliaisAtendimento que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule. The name literal must follow the method if it is renamed.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaFiliaisAtendimentoByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaFiliaisAtendimento> result = new List<ConferenciaFiliaisAtendimento>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista ConferenciaValores que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaValoresQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaValores> GetConferenciaValoresByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule. The name literal must follow the method if it is renamed.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaValoresByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetConferenciaValoresByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaValoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaValoresByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaValoresByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaValores> result = new List<ConferenciaValores>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista FiltrosLojas que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [FiltrosLojasQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<FiltrosLojas> GetFiltrosLojasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule. The name literal must follow the method if it is renamed.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFiltrosLojasByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetFiltrosLojasByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.FiltrosLojasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetFiltrosLojasByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetFiltrosLojasByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<FiltrosLojas> result = new List<FiltrosLojas>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista TotalPorPagamento que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [TotalPorPagamentoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<TotalPorPagamento> GetTotalPorPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule. The name literal must follow the method if it is renamed.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTotalPorPagamentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetTotalPorPagamentoByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.TotalPorPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetTotalPorPagamentoByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetTotalPorPagamentoByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<TotalPorPagamento> result = new List<TotalPorPagamento>();
            
            return result;
        }

        /// <summary>
        /// Obtém a lista ConferenciaCaixas que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaCaixasQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaCaixas> GetConferenciaCaixasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same authorization rule. The name literal must follow the method if it is renamed.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaCaixasByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetConferenciaCaixasByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaCaixasByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaCaixasByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaCaixas> result = new List<ConferenciaCaixas>();
            
            return result;
        }
        /// <summary>
        /// Obtém a lista ConferenciaCaixaLancamento que atendem aos parâmetros especificados.
        /// Para Pesquisa com Enum os campos de Enum <see cref="EntityFilter.NameEnumPrefix"/> utilize o NameEnumPrefix no serializedEntitySearch precedendo o campo
        /// </summary>
        /// <param name="serializedEntitySearch">JSON com a lista de EntitySearch a serem aplicados por consulta especificada no construtor do EntitySearch</param>
        /// <param name="jEntitySearch">Filtro na estrutura do JLinq a ser convertido em EntitySQL e aplicado a query SQL</param>
        [ConferenciaCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IEnumerable<ConferenciaCaixaLancamento> GetConferenciaCaixaLancamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This uses the same ConferenciaCaixaLancamento authorization attribute as
            // GetConferenciaCaixaLancamentoByEntitySearch, but the operation name differs. Each
            // method's literal must match its own name.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResultForGetConferenciaCaixaLancamentoByEntitySearchNoAssociations = new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResultForGetConferenciaCaixaLancamentoByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResultForGetConferenciaCaixaLancamentoByEntitySearchNoAssociations.ErrorMessage);
                this.IsSecure = true;
            }
            // The parse result is not used. An empty result is returned regardless of the filters.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ConferenciaCaixaLancamento> result = new List<ConferenciaCaixaLancamento>();
            
            return result;
        }
    }
}

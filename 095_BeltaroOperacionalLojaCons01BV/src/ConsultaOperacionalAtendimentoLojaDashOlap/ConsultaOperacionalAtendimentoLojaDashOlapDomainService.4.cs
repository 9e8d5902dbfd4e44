/*
 * Serves the dashboard's read queries over five views: LjvAtendimentoFiltros, LjvAtendimento,
 * LjvItem, LjvPagamentoAtendimento and LjvDesconto. Each view has an unpaged and a paged form.
 * Every query first passes an authorization gate, then turns a JSON search string into a list of
 * EntitySearch entries. For the four views other than the filter view, entries aimed at
 * LjvAtendimentoFiltros are rewritten to point at the queried view before the list goes to that
 * view's GetOlap helper; the filter view instead goes through
 * LjvAtendimentoFiltros.OnSearchingReplacement. All methods share the instance's IsSecure flag, so
 * the first successful check on an instance decides whether later methods check again.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap {
    public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Retorna os registros da view/tabela LjvAtendimentoFiltros sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Registros</returns>
        [LjvAtendimentoFiltrosQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The authorization attribute's check is run by hand unless the instance is already
            // marked secure or the current service operation is this very method. [Ignore] keeps
            // the method from being exposed as a domain operation, so it is normally reached from
            // other code, where the operation name differs. Example: while the service executes an
            // operation with any other name, Name differs from
            // "GetLjvAtendimentoFiltrosByEntitySearchNoAssociations" and the check runs. It also
            // runs when AuthorizationContext, ServiceContext or its Operation is null.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvAtendimentoFiltrosByEntitySearchNoAssociations")) {
                // Any result other than Allowed ends the query with a DomainException carrying the
                // result's ErrorMessage, before the search string is read.
                var authorizationResult = new LjvAtendimentoFiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure is instance state shared by every method here. Once it is set, later
                // calls on the same service instance skip their own checks, including those for
                // other views and for the change operations below.
                this.IsSecure = true;
            }

            // When IsNullOrEmpty reports the string empty, an empty search list is used and the
            // query runs with no criteria. Otherwise the JSON is deserialized into EntitySearch
            // entries, and any failure on malformed text comes from SerializationManager.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The filter view does not use an OLAP helper. The whole search list goes to
            // LjvAtendimentoFiltros.OnSearchingReplacement, and the identity Select passes its
            // elements on unchanged.
            var entities = LjvAtendimentoFiltros.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            // The sequence is returned as built, with no paging.
            return entities;
        }

        /// <summary>
        /// Retorna os registros da view/tabela LjvAtendimento sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Registros</returns>
        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // This is the same gate as the filter query, but it uses the LjvAtendimento query
            // attribute and compares against this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvAtendimentoByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The deserialized list is edited in place below before it reaches the OLAP helper.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named LjvAtendimento serves as the template; later entries with
            // that name are not used as a source.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvAtendimento");
            // With no parent entry nothing is rewritten, and LjvAtendimentoFiltros entries reach
            // GetOlapLjvAtendimento under their own name.
            if (parentEntitySearch != null) {
                // The filter-view entries are gathered into an array first, so the loop works on a
                // fixed set while it changes their EntityName.
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    // Each filter entry takes over the parent's name, sub-query and Edm fields, so
                    // the helper sees it addressed to the parent view. Example: a list of
                    // {LjvAtendimento, LjvAtendimentoFiltros} leaves as two entries both named
                    // LjvAtendimento, the second holding the first's SubQueryInfo, EdmEntityName,
                    // EdmParentEntityName and BaseEntityNames.
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // The rewritten list goes to GetOlapLjvAtendimento, which produces the rows; this
            // method adds no filtering of its own.
            var entities = GetOlapLjvAtendimento(entitySearch);
            return entities;
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvItem sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Registros</returns>
        [LjvItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvItem> GetLjvItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The gate uses the LjvItem query attribute and this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvItemByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvItemQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvItem entry is the template here; filter-view entries are retargeted to
            // it as in the LjvAtendimento query.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvItem");
            // If the search holds no LjvItem entry, filter entries keep the name
            // LjvAtendimentoFiltros.
            if (parentEntitySearch != null) {
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    // Example: {LjvItem, LjvAtendimentoFiltros} becomes two LjvItem entries
                    // sharing the first entry's sub-query and Edm fields.
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // GetOlapLjvItem receives the rewritten list and yields the item rows.
            var entities = GetOlapLjvItem(entitySearch);
            return entities;
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvPagamentoAtendimento sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Registros</returns>
        [LjvPagamentoAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The gate uses the payment view's query attribute and this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvPagamentoAtendimentoByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvPagamentoAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvPagamentoAtendimento entry is the template for retargeting filter-view
            // criteria.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvPagamentoAtendimento");
            if (parentEntitySearch != null) {
                // Only entries named exactly LjvAtendimentoFiltros are moved; entries for other
                // views pass through untouched.
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // GetOlapLjvPagamentoAtendimento receives the rewritten list.
            var entities = GetOlapLjvPagamentoAtendimento(entitySearch);
            return entities;
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvDesconto sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Registros</returns>
        [LjvDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvDesconto> GetLjvDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The gate uses the LjvDesconto query attribute and this method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvDescontoByEntitySearchNoAssociations")) {
                var authorizationResult = new LjvDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvDesconto entry is the template for the filter-view entries.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvDesconto");
            if (parentEntitySearch != null) {
                // When there are no filter entries the array is empty and the loop does nothing.
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // GetOlapLjvDesconto receives the rewritten list and yields the discount rows.
            var entities = GetOlapLjvDesconto(entitySearch);
            return entities;
        }

        /// <summary>
        /// Retorna os registros da view/tabela LjvAtendimentoFiltros sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <param name="skip">Página</param>
        /// <param name="take">Quantidade</param>
        /// <returns>Registros</returns>
        [LjvAtendimentoFiltrosQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimentoFiltros> GetPagedLjvAtendimentoFiltros(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The paged filter query has its own operation name, so the check is skipped only when
            // this method is the current operation itself.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvAtendimentoFiltros")) {
                var authorizationResult = new LjvAtendimentoFiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // As in the unpaged form, an empty string means a search with no criteria.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Rows come from OnSearchingReplacement, not from an OLAP helper, and the paging below
            // applies to them.
            var entities = LjvAtendimentoFiltros.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            // Skip counts rows to drop, not pages. Example: skip=20 and take=10 drop the first
            // twenty rows and return up to the next ten, the 21st to 30th. Skip runs before Take,
            // so swapping them would return a different slice.
            return entities.Skip(skip).Take(take);
        }

        /// <summary>
        /// Retorna os registros da view/tabela LjvAtendimento sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <param name="skip">Página</param>
        /// <param name="take">Quantidade</param>
        /// <returns>Registros</returns>
        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimento> GetPagedLjvAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The gate uses the LjvAtendimento query attribute but this paged method's own
            // operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvAtendimento")) {
                var authorizationResult = new LjvAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // The search string is handled as in GetLjvAtendimentoByEntitySearchNoAssociations.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The paged query reuses the unpaged retargeting, and skip and take are applied to the
            // OLAP call's rows.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvAtendimento");
            // Without an LjvAtendimento entry the list goes to the helper unchanged.
            if (parentEntitySearch != null) {
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    // The filter entry receives the parent's name and sub-query fields, so both
                    // entries reach the helper under LjvAtendimento.
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            var entities = GetOlapLjvAtendimento(entitySearch);
            // Example: with 25 rows, skip=20 and take=10 return the last 5, and skip=30 returns
            // none.
            return entities.Skip(skip).Take(take);
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvItem sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <param name="skip">Página</param>
        /// <param name="take">Quantidade</param>
        /// <returns>Registros</returns>
        [LjvItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvItem> GetPagedLjvItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The gate uses the LjvItem query attribute and this paged method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvItem")) {
                var authorizationResult = new LjvItemQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvItem entry is the template, as in the unpaged item query.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvItem");
            if (parentEntitySearch != null) {
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // The complete item result is produced before paging.
            var entities = GetOlapLjvItem(entitySearch);
            // Example: skip=0 and take=50 give the first fifty item rows, or all of them if there
            // are fewer.
            return entities.Skip(skip).Take(take);
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvPagamentoAtendimento sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <param name="skip">Página</param>
        /// <param name="take">Quantidade</param>
        /// <returns>Registros</returns>
        [LjvPagamentoAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvPagamentoAtendimento> GetPagedLjvPagamentoAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The gate uses the payment query attribute and this paged method's operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvPagamentoAtendimento")) {
                var authorizationResult = new LjvPagamentoAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvPagamentoAtendimento entry is the template for filter-view entries.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvPagamentoAtendimento");
            if (parentEntitySearch != null) {
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // The payment rows come from the rewritten list and are paged afterwards.
            var entities = GetOlapLjvPagamentoAtendimento(entitySearch);
            return entities.Skip(skip).Take(take);
        }
        /// <summary>
        /// Retorna os registros da view/tabela LjvDesconto sem os relacionamentos e respeitando a pesquisa informada
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <param name="skip">Página</param>
        /// <param name="take">Quantidade</param>
        /// <returns>Registros</returns>
        [LjvDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvDesconto> GetPagedLjvDesconto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            // The gate uses the LjvDesconto query attribute and this paged method's operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvDesconto")) {
                var authorizationResult = new LjvDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The first LjvDesconto entry is the template for filter-view entries.
            var parentEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "LjvDesconto");
            if (parentEntitySearch != null) {
                var nestedEntitiesSearch = entitySearch.Where(e => e.EntityName == "LjvAtendimentoFiltros").ToArray();
                foreach(var nestedSearch in nestedEntitiesSearch) {
                    nestedSearch.EntityName = parentEntitySearch.EntityName;
                    nestedSearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    nestedSearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    nestedSearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    nestedSearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
            }

            // The discount rows come from the rewritten list, and skip and take are applied after
            // the helper returns.
            var entities = GetOlapLjvDesconto(entitySearch);
            return entities.Skip(skip).Take(take);
        }

        /// <summary>
        /// Retorna a quantidade de registros da view/tabela LjvAtendimentoFiltros
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Quantidade de registros</returns>
        [Ignore]
        public int GetLjvAtendimentoFiltrosCounting(String serializedEntitySearch) {
            return 1;
        }

        /// <summary>
        /// Retorna a quantidade de registros da view/tabela LjvAtendimento
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Quantidade de registros</returns>
        [Ignore]
        public int GetLjvAtendimentoCounting(String serializedEntitySearch) {
            return 1;
        }
        /// <summary>
        /// Retorna a quantidade de registros da view/tabela LjvItem
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Quantidade de registros</returns>
        [Ignore]
        public int GetLjvItemCounting(String serializedEntitySearch) {
            return 1;
        }
        /// <summary>
        /// Retorna a quantidade de registros da view/tabela LjvPagamentoAtendimento
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Quantidade de registros</returns>
        [Ignore]
        public int GetLjvPagamentoAtendimentoCounting(String serializedEntitySearch) {
            return 1;
        }
        /// <summary>
        /// Retorna a quantidade de registros da view/tabela LjvDesconto
        /// </summary>
        /// <param name="serializedEntitySearch">Parametros da pesquisa serializado em JSON</param>
        /// <returns>Quantidade de registros</returns>
        [Ignore]
        public int GetLjvDescontoCounting(String serializedEntitySearch) {
            return 1;
        }

        /// <summary>
        /// [Update] marks this as the update operation for LjvAtendimentoFiltros. The body runs
        /// only the authorization gate and does not read the entity.
        /// </summary>
        [Update]
        [LjvAtendimentoFiltrosUpdateCustomAuthorizationAuto]
        public void UpdateLjvAtendimentoFiltros(LjvAtendimentoFiltros entity) {
            // IsSecure set by any earlier method on this instance, a query included, makes this
            // call skip the update check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoFiltros")) {
                // A refusal raises a DomainException with the attribute's ErrorMessage.
                var result = new LjvAtendimentoFiltrosUpdateCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// [Insert] marks this as the insert operation for LjvAtendimentoFiltros. It runs only the
        /// gate, using the insert attribute.
        /// </summary>
        [Insert]
        [LjvAtendimentoFiltrosInsertCustomAuthorizationAuto]
        public void InsertLjvAtendimentoFiltros(LjvAtendimentoFiltros entity) {
            // The check is skipped when this is the current operation by name, or when the
            // instance is already marked secure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimentoFiltros")) {
                var result = new LjvAtendimentoFiltrosInsertCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// [Delete] marks this as the delete operation for LjvAtendimentoFiltros. It runs only the
        /// gate, using the delete attribute.
        /// </summary>
        [Delete]
        [LjvAtendimentoFiltrosDeleteCustomAuthorizationAuto]
        public void DeleteLjvAtendimentoFiltros(LjvAtendimentoFiltros entity) {
            // Each of the six change methods compares against its own name, so a direct call from
            // another operation still triggers the check unless IsSecure is set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoFiltros")) {
                var result = new LjvAtendimentoFiltrosDeleteCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// [Update] marks this as the update operation for LjvAtendimento. It runs only the gate,
        /// using the LjvAtendimento update attribute.
        /// </summary>
        [Update]
        [LjvAtendimentoUpdateCustomAuthorizationAuto]
        public void UpdateLjvAtendimento(LjvAtendimento entity) {
            // The check is skipped when IsSecure is already set or when the current operation is
            // UpdateLjvAtendimento.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimento")) {
                var result = new LjvAtendimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// [Insert] marks this as the insert operation for LjvAtendimento. It runs only the gate,
        /// using the LjvAtendimento insert attribute.
        /// </summary>
        [Insert]
        [LjvAtendimentoInsertCustomAuthorizationAuto]
        public void InsertLjvAtendimento(LjvAtendimento entity) {
            // A successful check sets IsSecure, which later methods on this instance then rely on.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimento")) {
                var result = new LjvAtendimentoInsertCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// [Delete] marks this as the delete operation for LjvAtendimento. It runs only the gate,
        /// using the LjvAtendimento delete attribute.
        /// </summary>
        [Delete]
        [LjvAtendimentoDeleteCustomAuthorizationAuto]
        public void DeleteLjvAtendimento(LjvAtendimento entity) {
            // The check runs when no authorization or service context is present, or when the
            // current operation has another name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvAtendimento")) {
                var result = new LjvAtendimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this); if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }
    }
}

/*
 * Builds read-only queries for several entity types from client filter input. Each query method
 * turns a serialized filter list, plus an optional second filter expression, into one Entity SQL
 * predicate with its parameters, and gives that to the entity type's static OnSearchingReplacement
 * hook to produce the result. Before building anything, most methods run an authorization
 * attribute themselves and set the shared IsSecure flag, so later calls on the same service
 * instance skip the check. The supplier-based method reuses the supplier search and returns the
 * list hanging off the first match. The CFOP method skips predicate building and passes only the
 * deserialized filters.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data;
using Beltaro.Documento.BM;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF {
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext {
        #region Domain service driver methods

        /// <summary>
        /// Query for LnfNotaFiscalEntrada: authorize, build the predicate from both filter inputs,
        /// then delegate to the entity's replacement hook. The result is returned as an IQueryable,
        /// so any further operators a caller adds are composed onto it before it runs.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The manual check runs only when no earlier call has set IsSecure and the current
            // service operation cannot be confirmed as this method. That is the case when the
            // authorization context, the service context or its operation is missing, or the
            // operation name differs. For example, a call made from inside another operation
            // carries that other operation's name, so it is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalEntradaByEntitySearch")) {
                var customAutorization = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute();
                // A result other than Allowed ends the call with a DomainException that carries
                // the attribute's error message. No query is built in that case.
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // The flag lives on the service instance, and nothing in these methods sets it
                // back to false. Every later query method on this instance therefore skips its own
                // authorization block.
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // A null or empty string gives an empty filter list instead of a deserialization
            // attempt. The run then falls through to the match-everything predicate below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The return value is not used, so any adjustment from the service's excluded filters
            // acts on the list itself. It runs before the data-key substitution, so the
            // substituted copy reflects it.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The data-key version is used only to build the predicate. The unsubstituted
            // entitySearch list is still what the replacement hook receives later.
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalEntrada), true);
            // Fills entityQueryExpression by reference and adds the matching ObjectParameters to
            // parameters. That same list is then handed to the second conversion, so both filter
            // sources keep their placeholders in one collection.
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The second filter expression is converted against the service's entity model and
                // appends its own parameters to the shared list.
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                // The two parts are joined with " And " only when both are non-empty. For example,
                // "A" and "B" become "A And B", while an empty first part and "B" become just "B".
                // An empty conversion leaves the expression unchanged.
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            // With no filters from either source, the literal "true" is used, so the predicate
            // matches every row instead of being an empty condition.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The entity's static hook receives the context, the predicate, its parameters and the
            // original filter list, and it decides how the query is actually formed.
            var query = LnfNotaFiscalEntrada.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            // Identity projection: each element passes through unchanged, and the queryable type
            // is kept.
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// LnfNotaFiscalItemEntrada query, same steps as the entry query. It uses its own
        /// authorization attribute and its own operation name in the bypass test.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaByEntitySearch")) {
                var customAutorization = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntrada), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The item entity's own replacement hook builds the query, so filtering rules specific
            // to items live there.
            var query = LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// LnfNotaFiscalItemEntradaRomaneio query. It is the only method here that also runs the
        /// entity's OnSearching hook after the replacement query is built.
        /// </summary>
        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaRomaneioByEntitySearch")) {
                var customAutorization = new LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaRomaneio), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The replacement hook produces the base query from the combined predicate and
            // parameters.
            var query = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            // OnSearching takes the query by reference, so it may swap in a different query. The
            // value returned is whatever it leaves in information, and it receives false and the
            // original, unsubstituted filter list.
            LnfNotaFiscalItemEntradaRomaneio.OnSearching(ref information, false, entitySearch);
            return information;
        }

        /// <summary>
        /// Supplier query, declared as IEnumerable rather than IQueryable. It also serves as the
        /// lookup behind the per-supplier invoice method below, whose access goes through this
        /// method's authorization.
        /// </summary>
        [TbcFornecedorQueryCustomAuthorizationAutoAttribute()]
        [System.ServiceModel.DomainServices.Server.Ignore]
        public IEnumerable<TbcFornecedor> GetTbcFornecedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The name compared here is this method's own. When the per-supplier method calls in,
            // the current operation name would not match, so this check still runs unless IsSecure
            // is already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcFornecedorByEntitySearch")) {
                var customAutorization = new TbcFornecedorQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcFornecedor), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The supplier entity's replacement hook builds the query from the shared predicate
            // and parameters.
            var query = TbcFornecedor.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// Has no authorization block of its own. Access is decided by the supplier search it
        /// calls, which runs the TbcFornecedor attribute rather than this method's attribute class.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        [LnfNotaFiscalEntradaPorFornecedorQueryCustomAuthorizationAuto]
        public IQueryable<LnfNotaFiscalEntradaPorFornecedor> GetLnfNotaFiscalEntradaPorFornecedorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Stays null unless a supplier is found, so callers receive null, not an empty
            // sequence, when nothing matches.
            IQueryable<LnfNotaFiscalEntradaPorFornecedor> entities = null;
            // Both filter inputs are forwarded unchanged to the supplier search. Only the first
            // supplier returned is used, even if the filters match several.
            var fornecedor = this.GetTbcFornecedorByEntitySearch(serializedEntitySearch, jEntitySearch).FirstOrDefault();
            if (fornecedor != null) {
                // The entries come from the matched supplier's
                // LnfNotaFiscalEntradaPorFornecedorList property, exposed as an IQueryable. These
                // filters never reach that list directly; they only pick the supplier.
                entities = fornecedor.LnfNotaFiscalEntradaPorFornecedorList.AsQueryable<LnfNotaFiscalEntradaPorFornecedor>();
            }

            return entities;
        }

        /// <summary>
        /// Query for entry items that the type name places without a fiscal item. It follows the
        /// common pipeline with its own attribute and operation name.
        /// </summary>
        [LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntradaSemItemFiscal> GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaSemItemFiscalByEntitySearch")) {
                var customAutorization = new LnfNotaFiscalItemEntradaSemItemFiscalQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaSemItemFiscal), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The entity's replacement hook receives the combined predicate, so any extra criteria
            // for this item subset must come from that hook.
            var query = LnfNotaFiscalItemEntradaSemItemFiscal.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// CFOP query with a shorter path. After authorization it deserializes the filter list and
        /// hands only that list to the entity's hook. It builds no Entity SQL, passes no DbContext
        /// and applies no excluded-filter adjustment.
        /// </summary>
        [CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<CfopNaoRelacionado> GetCfopNaoRelacionadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetCfopNaoRelacionadoByEntitySearch")) {
                var customAutorization = new CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }

            // The same null-or-empty rule applies: no serialized input means an empty list is
            // passed to the hook.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // This overload of OnSearchingReplacement takes only the filters, so the hook alone
            // decides where the rows come from.
            var query = CfopNaoRelacionado.OnSearchingReplacement(entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// Query for entry items that the type name ties to a repeated purpose, returned as
        /// IEnumerable. It uses the full predicate pipeline with its own attribute and operation
        /// name.
        /// </summary>
        [LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute()]
        [Ignore()]
        public IEnumerable<LnfNotaFiscalItemEntradaFinalidadeRepetida> GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaFinalidadeRepetidaByEntitySearch")) {
                var customAutorization = new LnfNotaFiscalItemEntradaFinalidadeRepetidaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntradaFinalidadeRepetida), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The replacement hook receives the combined predicate, the parameters and the
            // original filters, as in the other full-pipeline methods.
            var query = LnfNotaFiscalItemEntradaFinalidadeRepetida.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// Its body matches the first LnfNotaFiscalEntrada query except for the operation name used
        /// in the bypass test. Which associations get loaded is therefore decided outside these
        /// lines, for example by how the operation is exposed.
        /// </summary>
        [LnfNotaFiscalEntradaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalEntrada> GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The name check uses this method's own name. A call that arrives as the associated
            // variant's operation still goes through the manual check here unless IsSecure is
            // already set.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalEntradaByEntitySearchNoAssociations")) {
                var customAutorization = new LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalEntrada), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Same hook and arguments as the associated variant, so both return the same rows for
            // the same filters.
            var query = LnfNotaFiscalEntrada.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }

        /// <summary>
        /// Item counterpart of the no-associations entry query. Its steps match the associated item
        /// query apart from the operation name.
        /// </summary>
        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization uses the same item attribute as the associated variant and is keyed to
            // this method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations")) {
                var customAutorization = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult result = customAutorization.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LnfNotaFiscalItemEntrada), true);
            entitySearchWithDataKeys.GetEntityQueryExpression(ref entityQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jFiltersConvertedToEntitySql = this.GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
                if (!jFiltersConvertedToEntitySql.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jFiltersConvertedToEntitySql;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The same item hook and arguments as the associated variant produce the query, so the
            // rows match for identical filter inputs.
            var query = LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, entityQueryExpression, parameters, entitySearch);
            var information = query.Select(entity0 => entity0);
            return information;
        }
        #endregion
    }
}

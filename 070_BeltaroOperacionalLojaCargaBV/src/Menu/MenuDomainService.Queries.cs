/*
 * Serves three authorization views (menu module, transaction, transaction-menu) as filtered
 * IQueryable results, and each view has a pair of entity-search methods with identical bodies.
 * Each method checks authorization once per service instance, then builds its filter. It
 * deserializes a list of EntitySearch, applies the excluded filters and the data-key field
 * mapping, turns the list into a query string with ObjectParameters, and may append a second
 * expression translated against the EDM. An empty filter becomes "true", so every row is returned.
 * The parameterless methods and the EntitySearch overloads only convert their arguments and call
 * these string-based methods.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
    // The entity-search queries of the menu, transaction and menu-transaction views that the service's by-example, by-key
    // and by-search-id queries call (no part held them), written like GetTcsModuloAutorizacaoByEntitySearch.
    public partial class MenuDomainService
    {
        /// <summary>
        /// The attribute applies the view's authorization when the framework invokes this method as
        /// an operation, and the body runs the same attribute by hand when it is reached another
        /// way. The method returns a deferred query, so the database is read only when the caller
        /// enumerates it, but authorization and filter building happen at call time.
        /// </summary>
        [TcsModuloMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // && binds tighter than ||, so the check runs when IsSecure is false and either there
            // is no AuthorizationContext, or a current operation exists whose name differs from
            // this method (for example, the GetTcsModuloMenuAutorizacao wrapper). When the running
            // operation is this method, the check is left to its attribute. When ServiceContext is
            // null but an AuthorizationContext exists, no check is made here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloMenuAutorizacaoByEntitySearch"))
            {
                // A new attribute instance is evaluated against this service, so the rule is the
                // same one the method's attribute declares. Any result other than Allowed stops
                // the call with a DomainException carrying its message.
                AuthorizationResult authResult = new TcsModuloMenuAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // IsSecure is shared by the whole service instance, so once one check passes,
                // later calls to any of these methods on the same instance skip their checks.
                IsSecure = true;
            }

            // A null or empty string yields an empty list, which makes the filter empty and later
            // "true". Otherwise the string must deserialize to List<EntitySearch>, and a malformed
            // string fails here before any query is built.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The excluded filters are applied to the deserialized list before the field mapping.
            // ReplaceFieldToFilterDataKey returns a new list, and only that list is turned into
            // the expression.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // The mapping is resolved against the projected type, so the filter can be written in
            // terms of TcsModuloMenuAutorizacao members rather than the database columns.
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloMenuAutorizacao));
            // The expression comes back through the ref string and the parameters are collected in
            // the list, so the expression text and its ObjectParameters stay paired.
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The translator receives the same parameter list that already holds the
                // entity-search parameters, so one array is passed to Where for both parts of the
                // expression.
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined only when both are non-empty. For example, "A" and "B"
                // give "A And B", an empty first part with "B" gives just "B", and an empty
                // translation leaves the first part unchanged.
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            // When neither source produced a condition, "true" keeps Where valid and matches every
            // row.
            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The string expression is applied to the database set before the projection, so the
            // filter names the stored entity's members. The Select then copies only the listed
            // columns into new TcsModuloMenuAutorizacao objects, and any other member keeps its
            // default value.
            return DbContext.TCS_MODULO_MENU_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsModuloMenuAutorizacao
                {
                    DescModuloMenu = entity0.DESC_MODULO_MENU,
                    Icone = entity0.ICONE,
                    IdModuloMenu = entity0.ID_MODULO_MENU,
                    LxCorFundo = entity0.LX_COR_FUNDO,
                    NomeCurto = entity0.NOME_CURTO,
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO
                });
        }

        /// <summary>
        /// The body matches GetTcsModuloMenuAutorizacaoByEntitySearch line for line, apart from the
        /// operation name in the check, so it returns the same rows and the same six projected
        /// fields. A change to one of these two methods must be made to the other.
        /// </summary>
        [TcsModuloMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This compares against this method's own name, so a call coming from
            // GetTcsModuloMenuAutorizacaoNoAssociations or from the EntitySearch overload runs the
            // check here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new TcsModuloMenuAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsModuloMenuAutorizacao));
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            return DbContext.TCS_MODULO_MENU_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsModuloMenuAutorizacao
                {
                    DescModuloMenu = entity0.DESC_MODULO_MENU,
                    Icone = entity0.ICONE,
                    IdModuloMenu = entity0.ID_MODULO_MENU,
                    LxCorFundo = entity0.LX_COR_FUNDO,
                    NomeCurto = entity0.NOME_CURTO,
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO
                });
        }

        /// <summary>
        /// This is the same pipeline for transactions, using the TcsTransacaoAutorizacao attribute,
        /// data-key mapping and set. The check, the " And " join and the "true" default behave
        /// exactly as in the menu-module methods.
        /// </summary>
        [TcsTransacaoAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The authorization name guard is this method's name. Calls from
            // GetTcsTransacaoAutorizacao arrive under that wrapper's operation name, so they are
            // checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsTransacaoAutorizacaoByEntitySearch"))
            {
                AuthorizationResult authResult = new TcsTransacaoAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsTransacaoAutorizacao));
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The projection fills nine transaction columns, including Inativo. Inactive rows are
            // not removed here, so a caller that wants only active rows has to put that condition
            // in the search.
            return DbContext.TCS_TRANSACAO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsTransacaoAutorizacao
                {
                    ClasseNome = entity0.CLASSE_NOME,
                    CodTransacao = entity0.COD_TRANSACAO,
                    DescTransacao = entity0.DESC_TRANSACAO,
                    Icone = entity0.ICONE,
                    IdTransacao = entity0.ID_TRANSACAO,
                    Inativo = entity0.INATIVO,
                    LxCorFundo = entity0.LX_COR_FUNDO,
                    LxTipoTransacao = entity0.LX_TIPO_TRANSACAO,
                    NomeCurto = entity0.NOME_CURTO
                });
        }

        /// <summary>
        /// This has the same body as GetTcsTransacaoAutorizacaoByEntitySearch except for the
        /// operation name in the guard, so changes to the filtering or the projection belong in
        /// both.
        /// </summary>
        [TcsTransacaoAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new TcsTransacaoAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsTransacaoAutorizacao));
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            return DbContext.TCS_TRANSACAO_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsTransacaoAutorizacao
                {
                    ClasseNome = entity0.CLASSE_NOME,
                    CodTransacao = entity0.COD_TRANSACAO,
                    DescTransacao = entity0.DESC_TRANSACAO,
                    Icone = entity0.ICONE,
                    IdTransacao = entity0.ID_TRANSACAO,
                    Inativo = entity0.INATIVO,
                    LxCorFundo = entity0.LX_COR_FUNDO,
                    LxTipoTransacao = entity0.LX_TIPO_TRANSACAO,
                    NomeCurto = entity0.NOME_CURTO
                });
        }

        /// <summary>
        /// This is the transaction-menu view's pipeline. Its projection fills only the id, Inativo
        /// and OrdemNavegacao, so the result has no transaction or menu-module values.
        /// </summary>
        [TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs unless this exact operation is executing or IsSecure was already set
            // by an earlier check on the instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsTransacaoMenuAutorizacaoByEntitySearch"))
            {
                AuthorizationResult authResult = new TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsTransacaoMenuAutorizacao));
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // Here too the filter string is evaluated against the TCS_TRANSACAO_MENU_AUTORIZACAO
            // set itself, before the three-column projection.
            return DbContext.TCS_TRANSACAO_MENU_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsTransacaoMenuAutorizacao
                {
                    IdTcsTransacaoMenuAutorizacao = entity0.ID_TCS_TRANSACAO_MENU_AUTORIZACAO,
                    Inativo = entity0.INATIVO,
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO
                });
        }

        /// <summary>
        /// This mirrors GetTcsTransacaoMenuAutorizacaoByEntitySearch, and the two differ only in
        /// the name in the authorization guard.
        /// </summary>
        [TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authResult = new TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                IsSecure = true;
            }

            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsTransacaoMenuAutorizacao));
            DbContextExtensions.GetEntityQueryExpression(newList, ref entityQueryExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jLinkExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jLinkExpression.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jLinkExpression;
            }

            if (entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";

            // The projection matches the sibling method's, so both return the same shape for the
            // same search.
            return DbContext.TCS_TRANSACAO_MENU_AUTORIZACAO
                .Where(entityQueryExpression, parameters.ToArray())
                .Select(entity0 => new TcsTransacaoMenuAutorizacao
                {
                    IdTcsTransacaoMenuAutorizacao = entity0.ID_TCS_TRANSACAO_MENU_AUTORIZACAO,
                    Inativo = entity0.INATIVO,
                    OrdemNavegacao = entity0.ORDEM_NAVEGACAO
                });
        }

            /// <summary>All the TcsModuloMenuAutorizacao rows (the by-search query without a filter).</summary>
        [TcsModuloMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacao()
        {
            // string.Empty is typed string, so this call binds to the string overload rather than
            // the EntitySearch one. Both arguments are empty, so the filter becomes "true".
            // Because the executing operation is this wrapper, the name guard in the called method
            // runs the authorization check.
            return GetTcsModuloMenuAutorizacaoByEntitySearch(string.Empty, string.Empty);
        }

        /// <summary>All the TcsModuloMenuAutorizacao rows (the by-search query without a filter).</summary>
        [TcsModuloMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoNoAssociations()
        {
            // With no search and no extra expression, this returns every row of the NoAssociations
            // variant, after the same one-time authorization.
            return GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All the TcsTransacaoAutorizacao rows (the by-search query without a filter).</summary>
        [TcsTransacaoAutorizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacao()
        {
            // This passes empty search strings to the transaction search, which then matches every
            // row once the check succeeds.
            return GetTcsTransacaoAutorizacaoByEntitySearch(string.Empty, string.Empty);
        }

        /// <summary>All the TcsTransacaoAutorizacao rows (the by-search query without a filter).</summary>
        [TcsTransacaoAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoNoAssociations()
        {
            // An empty search and an empty extra expression turn into the "true" filter inside the
            // called method.
            return GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>All the TcsTransacaoMenuAutorizacao rows (the by-search query without a filter).</summary>
        [TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacao()
        {
            // The called method's guard sees a different operation name, so the transaction-menu
            // authorization is applied before the unfiltered query is returned.
            return GetTcsTransacaoMenuAutorizacaoByEntitySearch(string.Empty, string.Empty);
        }

        /// <summary>All the TcsTransacaoMenuAutorizacao rows (the by-search query without a filter).</summary>
        [TcsTransacaoMenuAutorizacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoNoAssociations()
        {
            // The string overload is chosen because both arguments are strings, and it yields all
            // rows of the three projected columns.
            return GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(string.Empty, string.Empty);
        }

        /// <summary>The by-search query of TcsModuloAutorizacao for a search the feed parsed (its one EntitySearch, or none).</summary>
        [Ignore]
        public IQueryable<TcsModuloAutorizacao> GetTcsModuloAutorizacaoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            // A single parsed search is wrapped in a list and serialized again, because the string
            // overload of the same name accepts only the serialized form and deserializes it
            // straight back. A null search becomes an empty list, and the jEntitySearch expression
            // is passed through unchanged.
            return GetTcsModuloAutorizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch == null ? new List<EntitySearch>() : new List<EntitySearch> { entitySearch }), jEntitySearch);
        }

        /// <summary>The by-search query of TcsModuloMenuAutorizacao for a search the feed parsed (its one EntitySearch, or none).</summary>
        [Ignore]
        public IQueryable<TcsModuloMenuAutorizacao> GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            // This goes from object to string and back to object. Passing a null literal directly
            // as the first argument would be ambiguous between the two overloads, which is why a
            // typed EntitySearch reaches this one.
            return GetTcsModuloMenuAutorizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch == null ? new List<EntitySearch>() : new List<EntitySearch> { entitySearch }), jEntitySearch);
        }

        /// <summary>The by-search query of TcsTransacaoAutorizacao for a search the feed parsed (its one EntitySearch, or none).</summary>
        [Ignore]
        public IQueryable<TcsTransacaoAutorizacao> GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            // The same wrap-and-serialize step feeds the transaction search, so the resulting
            // filter and authorization are those of the string-based method.
            return GetTcsTransacaoAutorizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch == null ? new List<EntitySearch>() : new List<EntitySearch> { entitySearch }), jEntitySearch);
        }

        /// <summary>The by-search query of TcsTransacaoMenuAutorizacao for a search the feed parsed (its one EntitySearch, or none).</summary>
        [Ignore]
        public IQueryable<TcsTransacaoMenuAutorizacao> GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "")
        {
            // The single EntitySearch, or an empty list when it is null, is serialized and handed
            // to the transaction-menu string overload together with the extra expression.
            return GetTcsTransacaoMenuAutorizacaoByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch == null ? new List<EntitySearch>() : new List<EntitySearch> { entitySearch }), jEntitySearch);
        }

}
}

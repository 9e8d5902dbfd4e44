/*
 * Four search queries over ListaNotasEmitidas and ListaNotasOrigem follow one sequence. Each first
 * gates the call through the matching authorization attribute, unless IsSecure is already set or
 * the current service operation has this method's name. It then deserializes a list of
 * EntitySearch filters and turns it into an Entity SQL predicate plus an ObjectParameter list,
 * optionally ANDs on a predicate converted from a JExpression string, and hands both to the entity
 * type's OnSearchingReplacement. IsSecure is instance state, so once one method passes the check,
 * later calls on the same instance skip it.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
        #region Outros membros

        /// <summary>
        /// Both inputs may be null or empty; then no filter or JExpression predicate is built, and
        /// OnSearchingReplacement receives "true".
        /// </summary>
        [ListaNotasEmitidasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only when IsSecure is false and the call is not the current
            // service operation of this same name with an authorization context present, so a
            // direct call from other code on the instance still goes through the attribute.
            if (!this.IsSecure && !(((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetListaNotasEmitidasByEntitySearch")))
            {
                ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute authorizeAutoAttribute = new ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute();
                // Authorize receives this service instance; any result other than Allowed aborts
                // with a DomainException carrying the result's message.
                var authorizeResult = authorizeAutoAttribute.Authorize(this);
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                // Setting the flag makes later search calls on this instance skip authorization,
                // including the searches for the other entity type.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty filter list instead of a deserialization call,
            // so the later steps work on an empty list.
            var arrayEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string jeexp, entityExp;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parsedout;

            // entityExp must start empty, because GetEntityQueryExpression appends to it by ref
            // and the join below tests it for emptiness.
            entityExp = "";
            // One list gathers the parameters from both the filter list and the JExpression, and
            // it travels with the predicate into OnSearchingReplacement.
            parsedout = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted in place before field replacement, so both the
            // replacement and the expression builder see the adjusted list.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(arrayEntitySearch, GetExcludedFilters());
            // Fields are mapped against typeof(ListaNotasEmitidas). OnSearchingReplacement later
            // receives the adjusted arrayEntitySearch, not this replaced list.
            var arrayReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(arrayEntitySearch, typeof(ListaNotasEmitidas), true);
            // "it" is passed as the row alias that the built predicate refers to.
            DbContextExtensions.GetEntityQueryExpression(arrayReplace, ref entityExp, parsedout, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jeexp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parsedout);
                // Joining example: filters that yield A and a JExpression that yields B produce "A
                // And B". With no filter predicate the result is just B, and an empty conversion
                // leaves entityExp unchanged.
                if (!jeexp.IsNullOrEmpty())
                    entityExp += ((entityExp.IsNullOrEmpty()) ? "" : " And ") + jeexp;
            }

            // When neither source yields a predicate, entityExp becomes "true", so
            // OnSearchingReplacement always receives a non-empty expression.
            if (entityExp.IsNullOrEmpty())
                entityExp = "true";

            // The select is an identity projection; the rows come from whatever
            // OnSearchingReplacement builds from the predicate, the parameters and the filter
            // list.
            var query = (from entity0 in ListaNotasEmitidas.OnSearchingReplacement(DbContext, entityExp, parsedout, arrayEntitySearch)
                         select entity0);

            // The result is typed as IEnumerable, unlike the ListaNotasOrigem searches, which
            // return IQueryable.
            return query;
        }
        /// <summary>
        /// Follows the same sequence as the ListaNotasEmitidas search, with authorization, field
        /// mapping and query source all bound to ListaNotasOrigem.
        /// </summary>
        [ListaNotasOrigemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Only a current operation named GetListaNotasOrigemByEntitySearch bypasses the
            // explicit check, as does an instance already marked secure.
            if (!this.IsSecure && !(((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetListaNotasOrigemByEntitySearch")))
            {
                ListaNotasOrigemQueryCustomAuthorizationAutoAttribute authorizeAutoAttribute = new ListaNotasOrigemQueryCustomAuthorizationAutoAttribute();
                var authorizeResult = authorizeAutoAttribute.Authorize(this);
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                // This is the same IsSecure flag that the other three searches read and set.
                this.IsSecure = true;
            }

            var arrayEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string jeexp, entityExp;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parsedout;

            entityExp = "";
            parsedout = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(arrayEntitySearch, GetExcludedFilters());
            // Mapping against ListaNotasOrigem resolves the filters against that entity's fields.
            var arrayReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(arrayEntitySearch, typeof(ListaNotasOrigem), true);
            DbContextExtensions.GetEntityQueryExpression(arrayReplace, ref entityExp, parsedout, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jeexp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parsedout);
                // The JExpression predicate is added with " And ", so it narrows the filter
                // predicate rather than widening it.
                if (!jeexp.IsNullOrEmpty())
                    entityExp += ((entityExp.IsNullOrEmpty()) ? "" : " And ") + jeexp;
            }

            if (entityExp.IsNullOrEmpty())
                entityExp = "true";

            // The original filter list goes along with the predicate, matching the
            // ListaNotasEmitidas search.
            var query = (from entity0 in ListaNotasOrigem.OnSearchingReplacement(DbContext, entityExp, parsedout, arrayEntitySearch)
                         select entity0);

            // Returned as IQueryable, so callers can add further query operators to it.
            return query;
        }
        /// <summary>
        /// The body matches GetListaNotasEmitidasByEntitySearch except for the operation name
        /// compared in the gate, so both build the same query from the same input.
        /// </summary>
        [ListaNotasEmitidasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check is skipped only when the current operation name is
            // GetListaNotasEmitidasByEntitySearchNoAssociations.
            if (!this.IsSecure && !(((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetListaNotasEmitidasByEntitySearchNoAssociations")))
            {
                ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute authorizeAutoAttribute = new ListaNotasEmitidasQueryCustomAuthorizationAutoAttribute();
                var authorizeResult = authorizeAutoAttribute.Authorize(this);
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                // This sets the shared IsSecure flag, exactly as the other searches do.
                this.IsSecure = true;
            }

            var arrayEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string jeexp, entityExp;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parsedout;

            entityExp = "";
            parsedout = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(arrayEntitySearch, GetExcludedFilters());
            // The mapping uses the same entity type as the associated variant, so filter fields
            // resolve identically.
            var arrayReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(arrayEntitySearch, typeof(ListaNotasEmitidas), true);
            DbContextExtensions.GetEntityQueryExpression(arrayReplace, ref entityExp, parsedout, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jeexp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parsedout);
                if (!jeexp.IsNullOrEmpty())
                    entityExp += ((entityExp.IsNullOrEmpty()) ? "" : " And ") + jeexp;
            }

            // "true" again guarantees a non-empty predicate when no filter applies.
            if (entityExp.IsNullOrEmpty())
                entityExp = "true";

            var query = (from entity0 in ListaNotasEmitidas.OnSearchingReplacement(DbContext, entityExp, parsedout, arrayEntitySearch)
                         select entity0);

            // Result is IEnumerable, like the other ListaNotasEmitidas search.
            return query;
        }
        /// <summary>
        /// The body matches GetListaNotasOrigemByEntitySearch apart from the operation name checked
        /// in the authorization gate.
        /// </summary>
        [ListaNotasOrigemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Here the operation name that bypasses the explicit check is
            // GetListaNotasOrigemByEntitySearchNoAssociations.
            if (!this.IsSecure && !(((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && (this.ServiceContext.Operation.Name == "GetListaNotasOrigemByEntitySearchNoAssociations")))
            {
                ListaNotasOrigemQueryCustomAuthorizationAutoAttribute authorizeAutoAttribute = new ListaNotasOrigemQueryCustomAuthorizationAutoAttribute();
                var authorizeResult = authorizeAutoAttribute.Authorize(this);
                if (authorizeResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizeResult.ErrorMessage);
                this.IsSecure = true;
            }

            var arrayEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string jeexp, entityExp;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parsedout;

            entityExp = "";
            parsedout = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(arrayEntitySearch, GetExcludedFilters());
            // Fields are mapped against typeof(ListaNotasOrigem), the same type as in the
            // associated variant.
            var arrayReplace = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(arrayEntitySearch, typeof(ListaNotasOrigem), true);
            DbContextExtensions.GetEntityQueryExpression(arrayReplace, ref entityExp, parsedout, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jeexp = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parsedout);
                if (!jeexp.IsNullOrEmpty())
                    entityExp += ((entityExp.IsNullOrEmpty()) ? "" : " And ") + jeexp;
            }

            // An empty combined expression becomes "true", as in the other three searches.
            if (entityExp.IsNullOrEmpty())
                entityExp = "true";

            var query = (from entity0 in ListaNotasOrigem.OnSearchingReplacement(DbContext, entityExp, parsedout, arrayEntitySearch)
                         select entity0);

            // Returned as IQueryable, matching GetListaNotasOrigemByEntitySearch.
            return query;
        }
        #endregion Outros membros
    }
}

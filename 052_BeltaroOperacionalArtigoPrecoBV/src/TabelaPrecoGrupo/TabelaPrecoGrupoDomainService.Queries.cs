/*
 * Builds queries over price-table store rows (PrdTabelaPrecoLoja) and price-table groups
 * (PrdTabelaPrecoGrupo) from a serialized EntitySearch list plus an optional JSON filter. Both
 * store searches run the same steps. First comes an authorization check, unless the service is
 * already marked secure or is dispatching that very operation. Then the search list is
 * deserialized, its excluded filters are adjusted and its fields are mapped onto the view's data
 * keys. The result is one Entity SQL predicate with its ObjectParameters, which
 * PrdTabelaPrecoLoja.OnSearchingReplacement runs against DbContext. The group search gets its
 * groups from its NoAssociations variant, loads all their store rows in one query and attaches
 * them in memory. IsSecure is state shared across calls on one service instance: once it is true,
 * later calls skip the check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    public partial class TabelaPrecoGrupoDomainService
    {
        /// <summary>
        /// Searches PrdTabelaPrecoLoja: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdTabelaPrecoLoja.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdTabelaPrecoLojaQueryCustomAuthorizationAuto]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs here only when IsSecure is false and the service is not
            // dispatching the operation of this exact name: AuthorizationContext, ServiceContext
            // or Operation is missing, or the operation name differs. A call made directly from
            // another method or a controller falls into this branch.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdTabelaPrecoLojaByEntitySearch"))
            {
                var authorizationResult = new PrdTabelaPrecoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result ends the query with the attribute's own error message, wrapped
                // in a DomainException, before any data is read.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // From here on, every later query on this service instance skips the check,
                // including queries on other entities that test IsSecure the same way.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty list, so no typed filters are built and,
            // without a JSON filter, the predicate falls back to 'true' below.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // lstEntitySearch, after this adjustment, feeds the data-key mapping and is also
            // passed unmapped to OnSearchingReplacement at the end.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Only the mapped copy esLst is turned into Entity SQL, so the predicate uses the
            // view's data-key fields rather than the names the caller sent.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdTabelaPrecoLoja), true);
            // The predicate text is written into expression through ref and its values are added
            // to parameters; 'it' is the Entity SQL row alias the text refers to.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON part is translated against the EDM and adds its values to the same
                // parameters list, so one list binds both halves of the predicate.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // With typed part X and JSON part Y, the result is 'X And Y'. An empty typed part
                // gives Y alone, and an empty Y leaves X unchanged.
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // No filters at all become the literal predicate 'true', which matches every row.
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdTabelaPrecoLoja.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches PrdTabelaPrecoLoja: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdTabelaPrecoLoja.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdTabelaPrecoLojaQueryCustomAuthorizationAuto]
        public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same steps as GetPrdTabelaPrecoLojaByEntitySearch; only the operation name compared
            // in the authorization test differs.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdTabelaPrecoLojaByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdTabelaPrecoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdTabelaPrecoLoja), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdTabelaPrecoLoja.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    public partial class TabelaPrecoGrupoDomainService
    {
        /// <summary>The groups of the search with their stores (PrdTabelaPrecoLojaList) loaded.</summary>
        [PrdTabelaPrecoGrupoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The groups are materialized first so their ids can go into a single Contains (IN)
            // query for the stores, instead of one query per group.
            List<PrdTabelaPrecoGrupo> grupos = GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            List<int> ids = grupos.Select(g => g.IdGrupoTabPreco).ToList();
            // One round trip for the stores of every found group, projected into
            // PrdTabelaPrecoLoja. No groups gives an empty ids list and no stores.
            List<PrdTabelaPrecoLoja> lojas = PrdTabelaPrecoLoja.Project(DbContext.PRD_TABELA_PRECO_LOJA.Where(l => ids.Contains(l.ID_GRUPO_TAB_PRECO))).ToList();
            foreach (var grupo in grupos)
            {
                // The match runs in memory. For groups 1 and 2 and stores with group ids 1, 1 and
                // 2, group 1 gets two stores and group 2 gets one; a group without stores gets an
                // empty list.
                var filhos = lojas.Where(l => l.IdGrupoTabPreco == grupo.IdGrupoTabPreco).ToList();
                // Each store points back at the same in-memory group object that holds it in its
                // list.
                filhos.ForEach(l => l.PrdTabelaPrecoGrupo = grupo);
                grupo.PrdTabelaPrecoLojaList = filhos;
            }
            // An in-memory queryable: further LINQ on the result runs over these objects, not in
            // the database.
            return grupos.AsQueryable();
        }
    }
}

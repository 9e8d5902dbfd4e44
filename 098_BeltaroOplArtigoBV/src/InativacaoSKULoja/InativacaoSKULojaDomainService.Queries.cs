/*
 * Each query method checks authorization, turns the caller's search arguments into an Entity SQL
 * predicate through GetSearchExpression, and projects LJV_LOJA or PRD_SKU_LOJA rows into the
 * LjvLoja, PrdSkuLoja or PrdSkuLojaParentComposition views. The instance flag IsSecure is shared
 * state: the first check that passes sets it, and later calls on the same service instance skip
 * the check. The parameterless getters and GetPagedPrdSkuLoja add no logic of their own; they call
 * the search methods with no filter or add paging. Results are IQueryable, so the database runs
 * nothing until the caller enumerates them.
 */
namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    // Queries of the InativacaoSKULoja screen: the stores (LJV_LOJA) and their SKU rows (PRD_SKU_LOJA),
    // projected onto the views the screen publishes.
    public partial class InativacaoSKULojaDomainService
    {
        [Ignore]
        [LjvLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The explicit check is skipped when IsSecure is already set, or when the service
            // context names this very method as the running operation, where the attribute on the
            // method is left to apply. Any other path runs the attribute's Authorize here, for
            // example a call from another method or a call with no context.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLojaByEntitySearch"))
            {
                var authorizationResult = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws DomainException with that result's message,
                // and no query is built.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // After one pass the flag stays set on this instance, so GetLjvLoja calling into
                // this method checks once, not twice.
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            // GetSearchExpression fills parameters itself. The expression is "true" when nothing
            // filters, so the Where below always receives a valid predicate.
            var expression = GetSearchExpression(typeof(LjvLoja), serializedEntitySearch, jEntitySearch, out parameters);
            // This is the Entity SQL overload of Where, with the ObjectParameters the expression
            // refers to.
            return from entity0 in DbContext.LJV_LOJA.Where(expression, parameters.ToArray())
                   select new LjvLoja
                   {
                       IdLoja = entity0.ID_LOJA,
                       CodLoja = entity0.COD_LOJA,
                       DescLoja = entity0.DESC_LOJA,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdGpecon = entity0.ID_GPECON,
                       Inativo = entity0.INATIVO
                   };
        }

        [Ignore]
        [LjvLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same rule as GetLjvLojaByEntitySearch, keyed on this method's own operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvLojaByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LjvLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(LjvLoja), serializedEntitySearch, jEntitySearch, out parameters);
            // The projection is field for field the same as GetLjvLojaByEntitySearch; the two
            // methods differ only in the operation name the check compares.
            return from entity0 in DbContext.LJV_LOJA.Where(expression, parameters.ToArray())
                   select new LjvLoja
                   {
                       IdLoja = entity0.ID_LOJA,
                       CodLoja = entity0.COD_LOJA,
                       DescLoja = entity0.DESC_LOJA,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdGpecon = entity0.ID_GPECON,
                       Inativo = entity0.INATIVO
                   };
        }

        [Ignore]
        [PrdSkuLojaQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same authorization rule, using the PrdSkuLoja attribute and this method's operation
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuLojaByEntitySearch"))
            {
                var authorizationResult = new PrdSkuLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(PrdSkuLoja), serializedEntitySearch, jEntitySearch, out parameters);
            // CodSku and DescSku are read through the PRD_SKU_PRODUTO navigation, so the query
            // joins the SKU product table for each row.
            return from entity0 in DbContext.PRD_SKU_LOJA.Where(expression, parameters.ToArray())
                   select new PrdSkuLoja
                   {
                       IdSkuLoja = entity0.ID_SKU_LOJA,
                       IdLoja = entity0.ID_LOJA,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       RefSkuLoja = entity0.REF_SKU_LOJA,
                       DescSkuLoja = entity0.DESC_SKU_LOJA,
                       DataRegistro = entity0.DATA_REGISTRO,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdGpecon = entity0.ID_GPECON,
                       Inativo = entity0.INATIVO
                   };
        }

        [Ignore]
        [PrdSkuLojaQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // Same rule again, keyed on the NoAssociations operation name.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuLojaByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(PrdSkuLoja), serializedEntitySearch, jEntitySearch, out parameters);
            // The projection matches GetPrdSkuLojaByEntitySearch; GetPagedPrdSkuLoja pages over
            // this method.
            return from entity0 in DbContext.PRD_SKU_LOJA.Where(expression, parameters.ToArray())
                   select new PrdSkuLoja
                   {
                       IdSkuLoja = entity0.ID_SKU_LOJA,
                       IdLoja = entity0.ID_LOJA,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       RefSkuLoja = entity0.REF_SKU_LOJA,
                       DescSkuLoja = entity0.DESC_SKU_LOJA,
                       DataRegistro = entity0.DATA_REGISTRO,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdGpecon = entity0.ID_GPECON,
                       Inativo = entity0.INATIVO
                   };
        }

        [Ignore]
        [PrdSkuLojaQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuLojaParentComposition> GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // This query is authorized with the PrdSkuLoja attribute, because it reads
            // PRD_SKU_LOJA rows.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuLojaParentCompositionByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetSearchExpression(typeof(PrdSkuLojaParentComposition), serializedEntitySearch, jEntitySearch, out parameters);
            // The rows are the same as PrdSkuLoja plus CodLoja and DescLoja, read through the
            // LJV_LOJA navigation, so each SKU row also carries its store's code and description.
            return from entity0 in DbContext.PRD_SKU_LOJA.Where(expression, parameters.ToArray())
                   select new PrdSkuLojaParentComposition
                   {
                       IdSkuLoja = entity0.ID_SKU_LOJA,
                       IdLoja = entity0.ID_LOJA,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       RefSkuLoja = entity0.REF_SKU_LOJA,
                       DescSkuLoja = entity0.DESC_SKU_LOJA,
                       DataRegistro = entity0.DATA_REGISTRO,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       IdGpecon = entity0.ID_GPECON,
                       Inativo = entity0.INATIVO,
                       CodLoja = entity0.LJV_LOJA.COD_LOJA,
                       DescLoja = entity0.LJV_LOJA.DESC_LOJA
                   };
        }

        /// <summary>
        /// Null and "" give GetSearchExpression nothing to filter, so it returns "true" and every
        /// row comes back. The running operation name differs from the inner method's, so the
        /// explicit check runs there unless IsSecure is already set.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLoja() { return GetLjvLojaByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations() { return GetLjvLojaByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuLoja> GetPrdSkuLoja() { return GetPrdSkuLojaByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<PrdSkuLoja> GetPrdSkuLojaNoAssociations() { return GetPrdSkuLojaByEntitySearchNoAssociations(null, ""); }

        /// <summary>One page of SKU rows, ordered by key so skip/take is stable.</summary>
        [Ignore]
        public IQueryable<PrdSkuLoja> GetPagedPrdSkuLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // LINQ to Entities needs an ordering before Skip, and ordering on the key keeps pages
            // from overlapping. For example, skip 20 and take 10 return the 21st to 30th rows by
            // IdSkuLoja.
            return GetPrdSkuLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdSkuLoja).Skip(skip).Take(take);
        }

        // Turns the serialized List of EntitySearch (and the optional JSON filter) into an Entity SQL
        // clause over the view's data keys; "true" when nothing filters.
        private string GetSearchExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, out List<ObjectParameter> parameters)
        {
            // A null or empty string gives an empty search list, so only the JSON filter, if any,
            // can restrict rows.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            parameters = new List<ObjectParameter>();
            // The list is changed in place against the service's excluded filters before any
            // mapping happens.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Screen field names are replaced by the view type's data keys, so the clauses refer
            // to entity columns.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, viewType, true);
            // Clauses are written over the alias "it", the alias the Entity SQL Where uses for the
            // current row. Their parameters are added to the shared list.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is converted against the EDM into the same parameter list, so
                // its parameters sit alongside those already added.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // An empty conversion adds nothing. Otherwise the JSON filter is joined with " And
                // ", or stands alone when the list gave no clause.
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // With no clause at all, "true" makes the Where keep every row.
            return expression.IsNullOrEmpty() ? "true" : expression;
        }
    }
}

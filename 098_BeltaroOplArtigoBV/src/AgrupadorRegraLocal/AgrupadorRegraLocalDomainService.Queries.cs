/*
 * Builds the read queries of the grouping screen over the Entity Framework context that the domain
 * service creates. Each public query first runs the same authorization gate. It then turns its
 * serialized EntitySearch list and optional JSON filter into an Entity SQL WHERE clause through
 * one of the two private builders, and projects the matching rows into a view type. Grouping
 * queries read LCF_AGRUPADOR_REGRA_LOCAL, while the SKU and parent-composition queries read
 * LCF_AGRUPADOR_REGRA_LOCAL_PRD and flatten referenced rows through navigation properties. Results
 * are IQueryable, so nothing reaches the database until the caller enumerates, pages or counts
 * them.
 */
namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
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

    // Queries of the AgrupadorRegraLocal screen: the grouping (LCF_AGRUPADOR_REGRA_LOCAL) and its
    // SKUs (LCF_AGRUPADOR_REGRA_LOCAL_PRD), projected onto the views the screen publishes.
    public partial class AgrupadorRegraLocalDomainService
    {
        [Ignore]
        [LcfAgrupadorRegraLocalQueryCustomAuthorizationAuto]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The explicit check runs only when the instance is not yet marked secure and the call
            // did not arrive as the RIA operation of exactly this name. A missing
            // AuthorizationContext or ServiceContext, as in a direct server-side call, always
            // forces the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraLocalByEntitySearch"))
            {
                var authorizationResult = new LcfAgrupadorRegraLocalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result becomes a DomainException carrying the attribute's message. On
                // success IsSecure is set, so every later query or write on this same instance
                // skips its gate.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            // The builder fills parameters with the ObjectParameters its clause refers to, so the
            // clause and this list must reach Where together.
            var expression = GetLcfAgrupadorRegraLocalExpression(serializedEntitySearch, jEntitySearch, out parameters);
            // Where takes the Entity SQL string with the alias "it" the builder used, and the
            // select becomes a LINQ projection in the same SQL statement. DescGrupoEconomico and
            // the brand columns are read through the TBC_GRUPO_ECONOMICO and TBC_BANDEIRA_REDE
            // navigations.
            return from entity0 in DbContext.LCF_AGRUPADOR_REGRA_LOCAL.Where(expression, parameters.ToArray())
                   select new LcfAgrupadorRegraLocal
                   {
                       IdLcfAgrupadorRegraLocal = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL,
                       CodAgrupadorRegraLocal = entity0.COD_AGRUPADOR_REGRA_LOCAL,
                       DescAgrupadorRegraLocal = entity0.DESC_AGRUPADOR_REGRA_LOCAL,
                       ObsAgrupadorRegraLocal = entity0.OBS_AGRUPADOR_REGRA_LOCAL,
                       IndicaPadraoBeltaro = entity0.INDICA_PADRAO_BELTARO,
                       Inativo = entity0.INATIVO,
                       LxTipoAgrupadorRegraLocal = entity0.LX_TIPO_AGRUPADOR_REGRA_LOCAL,
                       IdGpecon = entity0.ID_GPECON,
                       DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       CodBandeiraRede = entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                       DescBandeiraRede = entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE
                   };
        }

        /// <summary>
        /// Gives the same rows and columns as GetLcfAgrupadorRegraLocalByEntitySearch. Only the
        /// operation name compared in the gate differs, so a RIA call to either method counts as
        /// its own operation.
        /// </summary>
        [Ignore]
        [LcfAgrupadorRegraLocalQueryCustomAuthorizationAuto]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LcfAgrupadorRegraLocalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetLcfAgrupadorRegraLocalExpression(serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.LCF_AGRUPADOR_REGRA_LOCAL.Where(expression, parameters.ToArray())
                   select new LcfAgrupadorRegraLocal
                   {
                       IdLcfAgrupadorRegraLocal = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL,
                       CodAgrupadorRegraLocal = entity0.COD_AGRUPADOR_REGRA_LOCAL,
                       DescAgrupadorRegraLocal = entity0.DESC_AGRUPADOR_REGRA_LOCAL,
                       ObsAgrupadorRegraLocal = entity0.OBS_AGRUPADOR_REGRA_LOCAL,
                       IndicaPadraoBeltaro = entity0.INDICA_PADRAO_BELTARO,
                       Inativo = entity0.INATIVO,
                       LxTipoAgrupadorRegraLocal = entity0.LX_TIPO_AGRUPADOR_REGRA_LOCAL,
                       IdGpecon = entity0.ID_GPECON,
                       DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                       IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                       CodBandeiraRede = entity0.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                       DescBandeiraRede = entity0.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE
                   };
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_LOCAL_PRD with the SKU builder, so filter field names are
        /// mapped with LcfAgrupadorRegraLocalPrd. CodSku and DescSku come from the referenced
        /// PRD_SKU_PRODUTO row.
        /// </summary>
        [Ignore]
        [LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAuto]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearch(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraLocalPrdByEntitySearch"))
            {
                var authorizationResult = new LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetLcfAgrupadorRegraLocalPrdExpression(serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(expression, parameters.ToArray())
                   select new LcfAgrupadorRegraLocalPrd
                   {
                       IdLcfAgrupadorRegraLocalPrd = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD,
                       IdLcfAgrupadorRegraLocal = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdGpecon = entity0.ID_GPECON
                   };
        }

        /// <summary>
        /// Same filter and projection as the SKU query above; only the operation name checked by
        /// the gate differs.
        /// </summary>
        [Ignore]
        [LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAuto]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetLcfAgrupadorRegraLocalPrdExpression(serializedEntitySearch, jEntitySearch, out parameters);
            return from entity0 in DbContext.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(expression, parameters.ToArray())
                   select new LcfAgrupadorRegraLocalPrd
                   {
                       IdLcfAgrupadorRegraLocalPrd = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD,
                       IdLcfAgrupadorRegraLocal = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdGpecon = entity0.ID_GPECON
                   };
        }

        /// <summary>All groupings / all their SKUs (no filter).</summary>
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocal() { return GetLcfAgrupadorRegraLocalByEntitySearch(null, ""); }

        /// <summary>
        /// Passes null and "" to the wrapped query, whose builder then returns "true". The wrapped
        /// query's authorization gate still runs.
        /// </summary>
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocal> GetLcfAgrupadorRegraLocalNoAssociations() { return GetLcfAgrupadorRegraLocalByEntitySearchNoAssociations(null, ""); }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrd() { return GetLcfAgrupadorRegraLocalPrdByEntitySearch(null, ""); }

        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetLcfAgrupadorRegraLocalPrdNoAssociations() { return GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(null, ""); }

        /// <summary>
        /// The grouping's SKUs with the grouping's own columns alongside (the flat view the feed and
        /// the export read), filtered like the SKU view.
        /// </summary>
        [Ignore]
        [LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAuto]
        public IQueryable<LcfAgrupadorRegraLocalPrdParentComposition> GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The gate uses the SKU query attribute, and the clause comes from the SKU builder, so
            // filter field names are mapped with LcfAgrupadorRegraLocalPrd and not with this
            // composition type.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfAgrupadorRegraLocalPrdParentCompositionByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<ObjectParameter> parameters;
            var expression = GetLcfAgrupadorRegraLocalPrdExpression(serializedEntitySearch, jEntitySearch, out parameters);
            // Grouping columns are read through each SKU row's LCF_AGRUPADOR_REGRA_LOCAL
            // navigation, so every result row repeats its grouping's values. A grouping with no
            // SKU rows produces no row here.
            return from entity0 in DbContext.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(expression, parameters.ToArray())
                   select new LcfAgrupadorRegraLocalPrdParentComposition
                   {
                       IdLcfAgrupadorRegraLocalPrd = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD,
                       IdLcfAgrupadorRegraLocal = entity0.ID_LCF_AGRUPADOR_REGRA_LOCAL,
                       IdSku = entity0.ID_SKU,
                       CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU,
                       DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU,
                       IdGpecon = entity0.ID_GPECON,
                       CodAgrupadorRegraLocal = entity0.LCF_AGRUPADOR_REGRA_LOCAL.COD_AGRUPADOR_REGRA_LOCAL,
                       DescAgrupadorRegraLocal = entity0.LCF_AGRUPADOR_REGRA_LOCAL.DESC_AGRUPADOR_REGRA_LOCAL,
                       ObsAgrupadorRegraLocal = entity0.LCF_AGRUPADOR_REGRA_LOCAL.OBS_AGRUPADOR_REGRA_LOCAL,
                       IndicaPadraoBeltaro = entity0.LCF_AGRUPADOR_REGRA_LOCAL.INDICA_PADRAO_BELTARO,
                       Inativo = entity0.LCF_AGRUPADOR_REGRA_LOCAL.INATIVO,
                       LxTipoAgrupadorRegraLocal = entity0.LCF_AGRUPADOR_REGRA_LOCAL.LX_TIPO_AGRUPADOR_REGRA_LOCAL,
                       IdBandeiraRede = entity0.LCF_AGRUPADOR_REGRA_LOCAL.ID_BANDEIRA_REDE,
                       CodBandeiraRede = entity0.LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                       DescBandeiraRede = entity0.LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE,
                       DescGrupoEconomico = entity0.LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
                   };
        }

        /// <summary>One page of a grouping's SKUs, ordered by key so skip/take is stable.</summary>
        [Ignore]
        public IQueryable<LcfAgrupadorRegraLocalPrd> GetPagedLcfAgrupadorRegraLocalPrd(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // OrderBy comes before Skip because LINQ to Entities only accepts Skip on a sorted
            // query. For example, skip 40 and take 20 return the rows in positions 41 to 60 by
            // IdLcfAgrupadorRegraLocalPrd.
            return GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdLcfAgrupadorRegraLocalPrd).Skip(skip).Take(take);
        }

        // Turns the serialized List of EntitySearch (and the optional JSON filter) into an Entity SQL
        // clause over the view's data keys; "true" when nothing filters.
        private string GetLcfAgrupadorRegraLocalExpression(string serializedEntitySearch, string jEntitySearch, out List<ObjectParameter> parameters)
        {
            // A null or empty search string gives an empty list without any deserialization, so
            // only the JSON filter can still narrow the result.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            parameters = new List<ObjectParameter>();
            // The filtering-disabled columns, in both property and data-key form, are handed to
            // AdjustExcludedFilters before any field is mapped.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Field names of the view are mapped to their data-key form using
            // LcfAgrupadorRegraLocal as the map.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LcfAgrupadorRegraLocal), true);
            // The clause uses the alias "it", which is the default alias of an ObjectQuery and so
            // matches the Where call in the queries. New parameters are appended to the list the
            // caller receives.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is converted against the same EDM and adds its parameters to the
                // same list, so both parts share one parameter set.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with And. A search clause A and a JSON clause B give "A
                // And B", and B alone stays "B".
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            return expression.IsNullOrEmpty() ? "true" : expression;
        }

        // Turns the serialized List of EntitySearch (and the optional JSON filter) into an Entity SQL
        // clause over the view's data keys; "true" when nothing filters.
        private string GetLcfAgrupadorRegraLocalPrdExpression(string serializedEntitySearch, string jEntitySearch, out List<ObjectParameter> parameters)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // Identical to the grouping builder except that field names are mapped with
            // LcfAgrupadorRegraLocalPrd.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LcfAgrupadorRegraLocalPrd), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            return expression.IsNullOrEmpty() ? "true" : expression;
        }
    }
}

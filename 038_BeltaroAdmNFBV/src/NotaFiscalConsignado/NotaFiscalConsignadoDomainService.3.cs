/*
 * Answers search queries for LnfNotaFiscalItemEntrada, LnfNotaFiscalItemEntradaFiltro,
 * LnfNotaFiscalItemEntradaTotais, ListaNotasEmitidas and ListaNotasOrigem. Each by-example method
 * reads a sample entity into a list of EntitySearch conditions, serializes that list and passes it
 * to the matching by-entity-search method with an empty jEntitySearch. The four by-entity-search
 * methods here first authorize the caller, then deserialize the conditions and build a where text
 * with its ObjectParameter list. They append any translated jEntitySearch clause and hand the text
 * and parameters to the entity's OnSearchingReplacement. IsSecure is shared instance state: once
 * one of these methods authorizes, later calls to them on the same instance skip their checks.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado {
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext {

        #region Queries


        #region by example

        /// <summary>
        /// Runs the sample through GetLnfNotaFiscalItemEntradaByEntitySearch, so the query gets
        /// that method's authorization, filter rewriting and where-text building; the empty second
        /// argument skips the jEntitySearch step.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExample(LnfNotaFiscalItemEntrada entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            // The conditions go through a string because the by-entity-search methods accept only
            // serialized input, which they read back with the same SerializationManager type.
            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetLnfNotaFiscalItemEntradaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same round trip, aimed at the NoAssociations filter method, which returns an IEnumerable
        /// rather than an IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByExampleNoAssociations(LnfNotaFiscalItemEntradaFiltro entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Uses the NoAssociations variant, which authorizes and builds the where text in the same
        /// way as GetLnfNotaFiscalItemEntradaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByExampleNoAssociations(LnfNotaFiscalItemEntrada entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Whatever authorization and filtering the result has comes from
        /// GetListaNotasEmitidasByEntitySearch; this wrapper only converts the sample into
        /// conditions.
        /// </summary>
        [Ignore]
        public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByExample(ListaNotasEmitidas entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetListaNotasEmitidasByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same conversion for ListaNotasOrigem; the empty jEntitySearch means only the sample's
        /// own values shape the search.
        /// </summary>
        [Ignore]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByExample(ListaNotasOrigem entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetListaNotasOrigemByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IEnumerable<ListaNotasEmitidas> GetListaNotasEmitidasByExampleNoAssociations(ListaNotasEmitidas entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetListaNotasEmitidasByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<ListaNotasOrigem> GetListaNotasOrigemByExampleNoAssociations(ListaNotasOrigem entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetListaNotasOrigemByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// The totals wrappers follow the same pattern: sample to EntitySearch list, serialize,
        /// delegate with no extra expression.
        /// </summary>
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByExample(LnfNotaFiscalItemEntradaTotais entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetLnfNotaFiscalItemEntradaTotaisByEntitySearch(serializedEntitySearch, "");
        }

        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaTotais> GetLnfNotaFiscalItemEntradaTotaisByExampleNoAssociations(LnfNotaFiscalItemEntradaTotais entity) {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
            return this.GetLnfNotaFiscalItemEntradaTotaisByEntitySearchNoAssociations(serializedEntitySearch, "");
        }
        #endregion by example

        #region by entity search

        /// <summary>
        /// The attribute declares the authorization rule, and the method body invokes it explicitly
        /// unless it is the called operation, for which the framework has already checked it.
        /// </summary>
        [LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization runs when IsSecure is still false and the current service operation is
            // not this method itself. When another operation calls in, the name differs and the
            // check runs here. Setting IsSecure afterwards stops nested query calls in the same
            // request from authorizing again.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaFiltroByEntitySearch"))) {
                // When AuthorizationContext is null the name test is skipped, so the check runs
                // even for the directly invoked operation. A new attribute instance is evaluated
                // against this service, and any result other than Allowed throws DomainException
                // with its ErrorMessage before IsSecure is set.
                AuthorizationResult r = new LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed) throw new DomainException(r.ErrorMessage);
                this.IsSecure = true;
            }
            // An empty string gives an empty condition list, which leads to a where text of "true"
            // unless jEntitySearch adds a clause.
            List<EntitySearch> entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string whereText = string.Empty;
            // whereText and parameters are filled in place: GetEntityQueryExpression writes the
            // text through ref, and both it and JExpressionToEntitySql receive this same list,
            // which then goes to OnSearchingReplacement with the text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are applied to entityList before the field-to-key replacement. The
            // returned list feeds only the where text, while OnSearchingReplacement is still given
            // entityList.
            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            List<EntitySearch> modifiedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LnfNotaFiscalItemEntradaFiltro), isDbFilter: true);

            DbContextExtensions.GetEntityQueryExpression(modifiedEntityList, ref whereText, parameters, "");

            // Example: if GetEntityQueryExpression produced A and jEntitySearch translates to B,
            // whereText becomes "A And B"; with A empty it is just "B", and an empty translation
            // leaves A unchanged.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    whereText += (whereText.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
            }

            // With no clause from either source the text becomes "true", so the search always
            // receives a non-empty where clause, one that matches every row.
            if (whereText.IsNullOrEmpty())
                whereText = "true";

            // The identity Select passes on exactly what OnSearchingReplacement yields for the
            // DbContext, where text, parameters and the original entityList.
            IEnumerable<LnfNotaFiscalItemEntradaFiltro> result = LnfNotaFiscalItemEntradaFiltro.OnSearchingReplacement(this.DbContext, whereText, parameters, entityList).Select(entity0 => entity0);
            return result;
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization runs unless this method is the operation being invoked or an earlier
            // check has set IsSecure. Calls coming from other methods, such as the by-example
            // wrappers, run it here.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaByEntitySearch"))) {
                // A failure throws before any condition is read. Success sets IsSecure, so later
                // calls to the other query methods on this instance skip their checks.
                AuthorizationResult r = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed) throw new DomainException(r.ErrorMessage);
                this.IsSecure = true;
            }
            // Conditions are deserialized only after authorization has passed.
            List<EntitySearch> entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // Trata a inclusão de filtro
            EntitySearch e0 = entityList.FirstOrDefault(e => e.EntityName == "LnfNotaFiscalItemEntrada");
            // Only the first LnfNotaFiscalItemEntrada entry serves as the template; without one,
            // the LnfNotaFiscalItemEntradaFiltro entries are left as they are.
            if (e0 != null) {
                // ToArray fixes the matching entries before any is renamed. Example: entries
                // [LnfNotaFiscalItemEntrada, LnfNotaFiscalItemEntradaFiltro,
                // LnfNotaFiscalItemEntradaFiltro] end up as three entries named
                // LnfNotaFiscalItemEntrada, and the last two carry the first one's SubQueryInfo,
                // EDM names and BaseEntityNames.
                foreach (EntitySearch e1 in entityList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaFiltro").ToArray()) {
                    e1.EntityName = e0.EntityName;
                    e1.SubQueryInfo = e0.SubQueryInfo;
                    e1.EdmEntityName = e0.EdmEntityName;
                    e1.EdmParentEntityName = e0.EdmParentEntityName;
                    e1.BaseEntityNames = e0.BaseEntityNames;
                }
            }

            string whereText = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Runs after the renaming, so the excluded-filter adjustment sees the former filter
            // entries under the main entity name.
            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            // The renamed entries reach ReplaceFieldToFilterDataKey together with
            // LnfNotaFiscalItemEntrada as the type, not the filter type.
            List<EntitySearch> modifiedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LnfNotaFiscalItemEntrada), isDbFilter: true);

            DbContextExtensions.GetEntityQueryExpression(modifiedEntityList, ref whereText, parameters, "");

            // Same joining rule as the filter method: " And " is inserted only when both parts are
            // non-empty.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    whereText += (whereText.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
            }

            if (whereText.IsNullOrEmpty())
                whereText = "true";

            // OnSearchingReplacement gets entityList after the renaming but without the
            // field-to-key rewrite, which only shaped whereText.
            IQueryable<LnfNotaFiscalItemEntrada> result = LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, whereText, parameters, entityList).Select(entity0 => entity0);
            return result;
        }

        [LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<LnfNotaFiscalItemEntradaFiltro> GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Keyed to this method's own operation name. It evaluates the same attribute type as
            // GetLnfNotaFiscalItemEntradaFiltroByEntitySearch, so both filter methods apply one
            // authorization rule.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaFiltroByEntitySearchNoAssociations"))) {
                AuthorizationResult r = new LnfNotaFiscalItemEntradaFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed) throw new DomainException(r.ErrorMessage);
                this.IsSecure = true;
            }
            // This variant does no entity-name merging: filter conditions stay under
            // LnfNotaFiscalItemEntradaFiltro.
            List<EntitySearch> entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string whereText = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            // Keys are resolved against LnfNotaFiscalItemEntradaFiltro, matching the type the
            // search returns.
            List<EntitySearch> modifiedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LnfNotaFiscalItemEntradaFiltro), isDbFilter: true);

            DbContextExtensions.GetEntityQueryExpression(modifiedEntityList, ref whereText, parameters, "");

            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    whereText += (whereText.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
            }

            // Same fallback: no conditions and no expression give "true".
            if (whereText.IsNullOrEmpty())
                whereText = "true";

            // Apart from the operation name in the check, the body matches
            // GetLnfNotaFiscalItemEntradaFiltroByEntitySearch, so the two return the same rows for
            // the same input.
            IEnumerable<LnfNotaFiscalItemEntradaFiltro> result = LnfNotaFiscalItemEntradaFiltro.OnSearchingReplacement(this.DbContext, whereText, parameters, entityList).Select(entity0 => entity0);
            return result;
        }

        [LnfNotaFiscalItemEntradaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntrada> GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Authorization is checked once per service instance. The operation name must match
            // this method exactly, so renaming the method without updating the string makes the
            // check run here even when the framework has already applied the attribute.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLnfNotaFiscalItemEntradaByEntitySearchNoAssociations"))) {
                // A failure here aborts before deserialization; success lets any later query on
                // this instance bypass its own check.
                AuthorizationResult r = new LnfNotaFiscalItemEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (r != AuthorizationResult.Allowed) throw new DomainException(r.ErrorMessage);
                this.IsSecure = true;
            }

            // An empty string gives no conditions, and the merge below then does nothing.
            List<EntitySearch> entityList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // Trata a inclusão de filtro
            EntitySearch e0 = entityList.FirstOrDefault(e => e.EntityName == "LnfNotaFiscalItemEntrada");
            // The same merge as in GetLnfNotaFiscalItemEntradaByEntitySearch: filter entries take
            // over the first main entry's names and SubQueryInfo, so both methods treat filter
            // conditions as conditions on LnfNotaFiscalItemEntrada.
            if (e0 != null) {
                foreach (EntitySearch e1 in entityList.Where(e => e.EntityName == "LnfNotaFiscalItemEntradaFiltro").ToArray()) {
                    e1.EntityName = e0.EntityName;
                    e1.SubQueryInfo = e0.SubQueryInfo;
                    e1.EdmEntityName = e0.EdmEntityName;
                    e1.EdmParentEntityName = e0.EdmParentEntityName;
                    e1.BaseEntityNames = e0.BaseEntityNames;
                }
            }

            string whereText = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entityList, GetExcludedFilters());
            // The field-to-key replacement uses LnfNotaFiscalItemEntrada, as in the variant with
            // associations.
            List<EntitySearch> modifiedEntityList = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LnfNotaFiscalItemEntrada), isDbFilter: true);

            DbContextExtensions.GetEntityQueryExpression(modifiedEntityList, ref whereText, parameters, "");

            // JExpressionToEntitySql reads the model from GetEDM and adds its values to the shared
            // parameters list.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string jExpressionEntitySql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jExpressionEntitySql.IsNullOrEmpty())
                    whereText += (whereText.IsNullOrEmpty() ? "" : " And ") + jExpressionEntitySql;
            }

            if (whereText.IsNullOrEmpty())
                whereText = "true";

            // The result stays an IQueryable, so callers can compose further operators on it.
            IQueryable<LnfNotaFiscalItemEntrada> result = LnfNotaFiscalItemEntrada.OnSearchingReplacement(this.DbContext, whereText, parameters, entityList).Select(entity0 => entity0);
            return result;
        }
        #endregion by entity search

        #endregion Queries
    }
}

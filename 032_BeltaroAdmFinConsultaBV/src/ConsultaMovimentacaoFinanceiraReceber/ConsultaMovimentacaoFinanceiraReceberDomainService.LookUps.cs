/*
 * Serves look-up queries and a save entry for the receivables movement service. Each look-up has
 * three entry points. The GetAll form passes everything empty, and the ByEntitySearch form passes
 * a property name and a serialized search but no value. Both call the main method. The main method
 * deserializes or creates an EntitySearch and appends a Field/Operator/Value condition when both a
 * property and a value are given. It then turns the expressions into a filter string plus
 * ObjectParameters, falls back to "true", and projects the filtered table rows into the look-up
 * type as a deferred IQueryable. SaveEntities passes the change-set entries to Submit.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    /// <summary>
    /// The look-up queries and the save entry that the screen's controller calls and the service lacked, written like
    /// the service's generated look-ups (customer, branch and financial account; the entry points of the document
    /// summary look-up).
    /// </summary>
    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService
    {
        /// <summary>
        /// Lookup query: LookUpTbcPfj.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // With every argument empty, no expression is built, the filter becomes "true", and
            // every TBC_PFJ row is returned.
            return this.GetLookUpTbcPfj(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup query: LookUpTbcPfj.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value argument is empty, so propertyName adds no condition. Only the expressions
            // already inside the serialized search filter the rows.
            return this.GetLookUpTbcPfj(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup query: LookUpTbcPfj.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A new search gets EdmEntityName TBC_PFJ. A deserialized search keeps whatever
            // EdmEntityName it carried.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_PFJ"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Overwritten in both branches, so the search is always named after this look-up type.
            entitySearch.EntityName = "LookUpTbcPfj";
            // A value is deserialized only when both a property name and a serialized value are
            // present. Otherwise no extra condition is added.
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                // "&&" is inserted only between conditions, so a search with no prior expressions
                // starts directly with Field.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: the string "AB%" selects Like. The value 42, or "AB", selects ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> objParamsQueryFilter = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                // Maps property names to the column keys declared on LookUpTbcPfj. The query is
                // built only when expressions exist, because an empty search needs no translation.
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpTbcPfj), true);
                // Fills filter through ref and adds the parameters to the list. The filter
                // references those parameters, so the two must be passed together.
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }

            // "true" keeps Where valid when no condition was built, and it matches every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The string filter is applied to TBC_PFJ before the projection. Nothing runs against
            // the database until the result is enumerated.
            return DbContext.TBC_PFJ.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpTbcPfj
            {
                CodigoPfj = entity.CODIGO_PFJ,
                IdPfj = entity.ID_PFJ,
                NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO
            });
        }

        /// <summary>
        /// Lookup query: LookUpTbcFilial.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return this.GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup query: LookUpTbcFilial.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup query: LookUpTbcFilial.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps as the customer look-up, using TBC_FILIAL for a new search and
            // LookUpTbcFilial keys for translation.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilial";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> objParamsQueryFilter = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }

            if (filter.IsNullOrEmpty())
                filter = "true";
            // Only the code, id and name columns are projected; the head-office and inactive flags
            // are not part of this row shape.
            return DbContext.TBC_FILIAL.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpTbcFilial
            {
                CodigoFilial = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                NomeFilial = entity.NOME_FILIAL
            });
        }

        /// <summary>
        /// Lookup query: LookUpFinConta.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return this.GetLookUpFinConta(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup query: LookUpFinConta.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpFinConta(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Lookup query: LookUpFinConta.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinConta> GetLookUpFinConta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same steps again against FIN_CONTA. A deserialized search keeps its own
            // EdmEntityName.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_CONTA"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinConta";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            List<ObjectParameter> objParamsQueryFilter = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpFinConta), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }

            if (filter.IsNullOrEmpty())
                filter = "true";
            // LxContaTipo is read through the FIN_CONTA_TIPO navigation, which matches that
            // property's FilterDataKey path.
            return DbContext.FIN_CONTA.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpFinConta
            {
                ContaFinanceira = entity.CONTA_FINANCEIRA,
                DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                IdContaFinanceira = entity.ID_CONTA_FINANCEIRA
            });
        }

        /// <summary>
        /// Lookup query: LookUpMvdDocumentoMovResumo.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo()
        {
            // Passes only empty strings, so the document summary look-up gets no added condition
            // from this entry.
            return this.GetLookUpMvdDocumentoMovResumo(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup query: LookUpMvdDocumentoMovResumo.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // As with the other ByEntitySearch forms, the value is empty and only the serialized
            // search's expressions filter.
            return this.GetLookUpMvdDocumentoMovResumo(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Applies the change set through the service's operations; the view is not updatable, so the service declares
        /// none and any entry is refused.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null rather than an empty list, so callers must handle both
            // outcomes.
            if (changeSetEntries.Count == 0)
                return null;
            // Every entry is wrapped in one ChangeSet and handed to Submit in a single call.
            this.Submit(new ChangeSet(changeSetEntries));
            // Whenever Submit returns, the result is a fresh empty list, so no key mappings reach
            // the caller.
            return new List<DataKeyMapping>();
        }
    }
}

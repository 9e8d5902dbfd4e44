/*
 * Builds filtered, deferred queries over the CRM_FAIXA_RENDA and CRM_TIPO_CLIENTE sets from two
 * optional inputs: a serialized list of EntitySearch filters and a second expression string. Each
 * method deserializes the list, adjusts it against GetExcludedFilters, maps its fields to data
 * keys, and turns it into an Entity SQL predicate plus an ObjectParameter list. It then appends
 * the translated second expression with " And ", and falls back to "true" when nothing is left.
 * The predicate filters the DbContext set, the related TBC_BANDEIRA_REDE entity is read, and rows
 * are projected into the CrmFaixaRenda or CrmTipoCliente type.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    // Implements application logic using the BeltaroOperacional context. Esta partial class contem operacoes especificas de CRUD do dominio
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns CrmFaixaRenda rows matching both search inputs, taking IdBandeiraRede from the
        /// related TBC_BANDEIRA_REDE entity.
        /// </summary>
        [Ignore]
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized string yields an empty filter list, so only
            // jEntitySearch, if given, narrows the rows.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySql = string.Empty;
            List<ObjectParameter> lstObjectParameter = new List<ObjectParameter>();

            // Runs before ReplaceFieldToFilterDataKey, so any change it makes to lstEntitySearch
            // is seen by the field mapping.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> lstAdjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(CrmFaixaRenda), true);

            // Fills entitySql through ref and adds the matching parameters to lstObjectParameter;
            // "it" is the alias the predicate uses for the current row.
            DbContextExtensions.GetEntityQueryExpression(lstAdjustedEntitySearch, ref entitySql, lstObjectParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameter list, so parameters from both inputs end up in one
                // array for the Where call.
                var sqlEntity = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstObjectParameter);
                if (!sqlEntity.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + sqlEntity;
            }

            // With no filters from either input, "true" keeps the Where call valid and matches
            // every row.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";
			// add filters 
            var crmFaixaRendas = this.DbContext.CRM_FAIXA_RENDA.Where(entitySql, lstObjectParameter.ToArray());
            // Join entity TBC_BANDEIRA_REDE
            var leftKey0 = crmFaixaRendas.Select(o => new { entity0 = o, entity0Al1 = o.TBC_BANDEIRA_REDE });

            // Assigned once below; the block braces add no condition.
            IQueryable<CrmFaixaRenda> result = null;
            {
                // The projection runs in the query, so only these six columns are read.
                result = leftKey0.Select(o => new CrmFaixaRenda
                {
                    DescFaixaRenda = o.entity0.DESC_FAIXA_RENDA,
                    IdBandeiraRede = o.entity0Al1.ID_BANDEIRA_REDE,
                    IdCrmFaixaRenda = o.entity0.ID_CRM_FAIXA_RENDA,
                    IdBeltaro = o.entity0.ID_BELTARO,
                    ValorAte = o.entity0.VALOR_ATE,
                    ValorDe = o.entity0.VALOR_DE,
                });
            }
            // Nothing has run yet; the query executes when the caller enumerates it.
            return result;
        }
        /// <summary>
        /// Builds the same query as GetCrmFaixaRendaByEntitySearch, statement for statement,
        /// including the read of TBC_BANDEIRA_REDE for IdBandeiraRede.
        /// </summary>
        [Ignore]
        public IQueryable<CrmFaixaRenda> GetCrmFaixaRendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Empty or null input gives an empty list, as in the method above.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySql = string.Empty;
            List<ObjectParameter> lstObjectParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> lstAdjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(CrmFaixaRenda), true);

            // Same ref-based fill of entitySql and parameters as above.
            DbContextExtensions.GetEntityQueryExpression(lstAdjustedEntitySearch, ref entitySql, lstObjectParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares lstObjectParameter so both parts' parameters reach the Where call
                // together.
                var sqlEntity = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstObjectParameter);
                if (!sqlEntity.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + sqlEntity;
            }

            // Falls back to "true" so an unfiltered call still forms a valid predicate.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";
			// add filters 
            var crmFaixaRendas = this.DbContext.CRM_FAIXA_RENDA.Where(entitySql, lstObjectParameter.ToArray());
            // Join entity TBC_BANDEIRA_REDE
            var leftKey0 = crmFaixaRendas.Select(o => new { entity0 = o, entity0Al1 = o.TBC_BANDEIRA_REDE });

            IQueryable<CrmFaixaRenda> result = null;
            {
                result = leftKey0.Select(o => new CrmFaixaRenda
                {
                    DescFaixaRenda = o.entity0.DESC_FAIXA_RENDA,
                    IdBandeiraRede = o.entity0Al1.ID_BANDEIRA_REDE,
                    IdCrmFaixaRenda = o.entity0.ID_CRM_FAIXA_RENDA,
                    IdBeltaro = o.entity0.ID_BELTARO,
                    ValorAte = o.entity0.VALOR_ATE,
                    ValorDe = o.entity0.VALOR_DE,
                });
            }
            // Returned unexecuted, like the first method.
            return result;
        }
        /// <summary>
        /// Same pipeline applied to CRM_TIPO_CLIENTE, projecting into CrmTipoCliente.
        /// </summary>
        [Ignore]
        public IQueryable<CrmTipoCliente> GetCrmTipoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitySql = string.Empty;
            List<ObjectParameter> lstObjectParameter = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // typeof(CrmTipoCliente) makes the field mapping use this type's fields, not
            // CrmFaixaRenda's.
            List<EntitySearch> lstAdjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(CrmTipoCliente), true);

            DbContextExtensions.GetEntityQueryExpression(lstAdjustedEntitySearch, ref entitySql, lstObjectParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Parameters from the second expression join those already collected for the
                // first.
                var sqlEntity = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, lstObjectParameter);
                if (!sqlEntity.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + sqlEntity;
            }

            // Keeps the predicate non-empty when neither input filters anything.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";
			// add filters 
            var crmTipoClientes = this.DbContext.CRM_TIPO_CLIENTE.Where(entitySql, lstObjectParameter.ToArray());
            // Join entity TBC_BANDEIRA_REDE
            var leftKey0 = crmTipoClientes.Select(o => new { entity0 = o, entity0Al1 = o.TBC_BANDEIRA_REDE });

            IQueryable<CrmTipoCliente> result = null;
            {
                // Projects four fields; IdBandeiraRede again comes through the TBC_BANDEIRA_REDE
                // navigation rather than a column on the row.
                result = leftKey0.Select(o => new CrmTipoCliente
                {
                    DescTipoCliente = o.entity0.DESC_TIPO_CLIENTE,
                    IdBandeiraRede = o.entity0Al1.ID_BANDEIRA_REDE,
                    IdCrmTipoCliente = o.entity0.ID_CRM_TIPO_CLIENTE,
                    IdBeltaro = o.entity0.ID_BELTARO,
                });
            }
            // Deferred query; enumeration by the caller triggers execution.
            return result;
        }
    }
}

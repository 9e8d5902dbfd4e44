// ClienteDomainService members missing from the first commit (the module's controllers and the service's own methods call them), written
// in the generated shape of the module's services: the EntitySearch queries of its views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    public partial class ClienteDomainService
    {
        /// <summary>
        /// CrmSubtipoCliente rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string means no EntitySearch filters; any other value must
            // deserialize into a List<EntitySearch>.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            // One parameter list collects the placeholders from both the EntitySearch predicate
            // and the JavaScript expression. This keeps the combined string and the array passed
            // to Where in step.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Search field names are replaced by the filter data keys of CrmSubtipoCliente, so the
            // predicate refers to the mapped columns.
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmSubtipoCliente));
            // Writes the predicate into queryExpression through ref and adds its parameters; the
            // expression stays empty when there is nothing to filter.
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted expression is joined with " And " only when a predicate already
                // exists. Predicate P and converted Q give "P And Q"; Q alone stays "Q".
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            // With neither part present, the predicate becomes "true", so Where keeps every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // The query is deferred and runs only when enumerated. The ids of related records are
            // read through navigation properties such as TBC_BANDEIRA_REDE.
            return this.DbContext.CRM_SUBTIPO_CLIENTE.Where(queryExpression, parameters.ToArray()).Select(entity0 => new CrmSubtipoCliente
            {
                DescSubtipoCliente = (string)entity0.DESC_SUBTIPO_CLIENTE,
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCrmSubtipoCliente = (int)entity0.ID_CRM_SUBTIPO_CLIENTE,
                IdCrmTipoCliente = (int)entity0.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE,
                IdBeltaro = (int)entity0.ID_BELTARO
            });
        }

        /// <summary>
        /// CrmSubtipoCliente rows matching the serialized EntitySearch list and the additional JavaScript expression (all rows when both are empty).
        /// </summary>
        [Ignore]
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same filter assembly and projection as GetCrmSubtipoClienteByEntitySearch, including
            // the related ids read through navigation properties.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            var filtered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CrmSubtipoCliente));
            DbContextExtensions.GetEntityQueryExpression(filtered, ref queryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string sqlAdditional = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!sqlAdditional.IsNullOrEmpty())
                    queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + sqlAdditional;
            }
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            return this.DbContext.CRM_SUBTIPO_CLIENTE.Where(queryExpression, parameters.ToArray()).Select(entity0 => new CrmSubtipoCliente
            {
                DescSubtipoCliente = (string)entity0.DESC_SUBTIPO_CLIENTE,
                IdBandeiraRede = (int)entity0.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdCrmSubtipoCliente = (int)entity0.ID_CRM_SUBTIPO_CLIENTE,
                IdCrmTipoCliente = (int)entity0.CRM_TIPO_CLIENTE.ID_CRM_TIPO_CLIENTE,
                IdBeltaro = (int)entity0.ID_BELTARO
            });
        }

        /// <summary>All CrmSubtipoCliente rows (the query the screen and its controller read).</summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoCliente()
        {
            // A null search and an empty expression fall through to the "true" predicate, so every
            // CrmSubtipoCliente row is returned.
            return GetCrmSubtipoClienteByEntitySearch(null, "");
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations. Like
        /// GetCrmSubtipoCliente, it returns every row.
        /// </summary>
        [Ignore]
        public IQueryable<CrmSubtipoCliente> GetCrmSubtipoClienteNoAssociations()
        {
            return GetCrmSubtipoClienteByEntitySearchNoAssociations(null, "");
        }
    }
}

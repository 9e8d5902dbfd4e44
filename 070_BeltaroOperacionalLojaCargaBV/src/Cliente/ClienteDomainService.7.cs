/*
 * Three query builders that read CRM customer segment and customer classification rows for the
 * domain service, each returning a deferred IQueryable of a flat DTO. Each turns a serialized list
 * of EntitySearch criteria into an Entity SQL where-clause plus an ObjectParameter list,
 * optionally appends a clause translated from a JSON expression, and applies the combined text to
 * the DbContext set. The projection reads the key of the related TBC_BANDEIRA_REDE row into
 * IdBandeiraRede. Both classification methods build the same filter and project the same four
 * fields.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method out of the exposed domain
        /// operations, so only server code calls it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<CrmSegmentoCliente> GetCrmSegmentoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string becomes an empty criteria list, so only the JSON expression,
            // if any, will filter.
            var lEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var sWhere = string.Empty;
            var lObjectParameter = new List<ObjectParameter>();
            // The return value is not used, so this call's effect must come through the list it is
            // given or other state.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());

            // The DTO type is passed so criteria written against DTO field names can be mapped to
            // data keys before the clause is built.
            var lEntitySearchM = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmSegmentoCliente));

            // Fills sWhere through ref and adds one ObjectParameter per value it binds. Both steps
            // write into the same parameter list, so every placeholder ends up in the one array
            // passed to Where.
            DbContextExtensions.GetEntityQueryExpression(lEntitySearchM, ref sWhere, lObjectParameter);

            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The translator receives the model and the shared parameter list, so its
                // parameters must not collide with those already added.
                var strASE = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lObjectParameter);
                // Joins with And only when a clause already exists, for example "A" plus "B" gives
                // "A And B", and "" plus "B" gives "B".
                if (!String.IsNullOrEmpty(strASE))
                    sWhere += (String.IsNullOrEmpty(sWhere) ? "" : " And ") + strASE;
            }

            // Where cannot take an empty predicate, and "true" makes the query return every row.
            if (String.IsNullOrEmpty(sWhere))
                sWhere = "true";
            
            // The first projection carries the navigation property so the second can read its key
            // inside the same store query rather than loading it per row.
            var result = DbContext.CRM_SEGMENTO_CLIENTE
				.Where(sWhere, lObjectParameter.ToArray()).Select(entity0 => new
				{
					entity0,
					TBC_BANDEIRA_REDE = entity0.TBC_BANDEIRA_REDE
				})
                .Select(item => new CrmSegmentoCliente { 
                    DescSegmentoCliente = item.entity0.DESC_SEGMENTO_CLIENTE, 
                    IdBandeiraRede = item.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                    IdCrmSegmentoCliente = item.entity0.ID_CRM_SEGMENTO_CLIENTE, 
                    IdBeltaro = item.entity0.ID_BELTARO
                });

            // Nothing has run yet, and callers can still add filters, ordering or paging, which
            // are translated into the same database query.
            return result;
        
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same null-to-empty rule as the segment query. Only the entity set and the projected
            // fields differ.
            var lEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);  
            var sWhere = string.Empty;
            var lObjectParameter = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());

            // Keys are mapped against CrmClassificacaoCliente, matching the DTO this method
            // returns.
            var lEntitySearchM = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmClassificacaoCliente));

            DbContextExtensions.GetEntityQueryExpression(lEntitySearchM, ref sWhere, lObjectParameter);

            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                var strASE = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lObjectParameter);
                if (!String.IsNullOrEmpty(strASE))
                    sWhere += (String.IsNullOrEmpty(sWhere) ? "" : " And ") + strASE;
            }

            // With no criteria and no JSON expression this yields every classification row.
            if (String.IsNullOrEmpty(sWhere))
                sWhere = "true";
            
            // IdBandeiraRede comes from the related TBC_BANDEIRA_REDE row, read in the same query.
            var result = DbContext.CRM_CLASSIFICACAO_CLIENTE
				.Where(sWhere, lObjectParameter.ToArray()).Select(entity0 => new
				{
					entity0,
					TBC_BANDEIRA_REDE = entity0.TBC_BANDEIRA_REDE
				})
                .Select(item => new CrmClassificacaoCliente { 
                    DescClassificacaoCliente = item.entity0.DESC_CLASSIFICACAO_CLIENTE, 
                    IdBandeiraRede = item.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                    IdCrmClassificacaoCliente = item.entity0.ID_CRM_CLASSIFICACAO_CLIENTE, 
                    IdBeltaro = item.entity0.ID_BELTARO
                });

            return result;
        
        }

        [System.ServiceModel.DomainServices.Server.Ignore()]
        public IQueryable<CrmClassificacaoCliente> GetCrmClassificacaoClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same parsing and filter steps as GetCrmClassificacaoClienteByEntitySearch. The
            // projection below includes the same related key.
            var lEntitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var sWhere = string.Empty;
            var lObjectParameter = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, this.GetExcludedFilters());

            var lEntitySearchM = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(CrmClassificacaoCliente));

            DbContextExtensions.GetEntityQueryExpression(lEntitySearchM, ref sWhere, lObjectParameter);

            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                var strASE = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lObjectParameter);
                if (!String.IsNullOrEmpty(strASE))
                    sWhere += (String.IsNullOrEmpty(sWhere) ? "" : " And ") + strASE;
            }

            // An empty clause is again replaced so the unfiltered set is returned.
            if (String.IsNullOrEmpty(sWhere))
                sWhere = "true";
            
            var result = DbContext.CRM_CLASSIFICACAO_CLIENTE
				.Where(sWhere, lObjectParameter.ToArray()).Select(entity0 => new
				{
					entity0,
					TBC_BANDEIRA_REDE = entity0.TBC_BANDEIRA_REDE
				})
                .Select(item => new CrmClassificacaoCliente { 
                    DescClassificacaoCliente = item.entity0.DESC_CLASSIFICACAO_CLIENTE, 
                    IdBandeiraRede = item.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE, 
                    IdCrmClassificacaoCliente = item.entity0.ID_CRM_CLASSIFICACAO_CLIENTE, 
                    IdBeltaro = item.entity0.ID_BELTARO
                });

            // Returned deferred, like the other two methods.
            return result;
        
        }
    }
}

#pragma warning restore 1591

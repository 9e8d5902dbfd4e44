/*
 * Builds a filtered query over VResumoVendas_Kit rows from a serialized list of search criteria
 * and an optional second filter expression. The method checks authorization when needed,
 * deserializes the criteria, and makes any "VResumoVendasFiltro" criteria apply to the kit entity.
 * It then turns the criteria into an Entity SQL filter string with its parameters and passes both
 * to VResumoVendas_Kit.OnSearchingReplacement, whose query is returned.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// Domain Service that offers operations for the 'ConsResumoVendas' model.
    /// </summary>
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Uses EntitySearch to produce queries for VResumoVendas_Kits.
        /// </summary>
        [VResumoVendas_KitQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs only while the instance is not yet marked secure and the call is not
            // the hosted GetVResumoVendas_KitByEntitySearch operation, including when any of the
            // contexts is null.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_KitByEntitySearch"))
            {
                var securityResult = new VResumoVendas_KitQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (securityResult != AuthorizationResult.Allowed)
                    throw new DomainException(securityResult.ErrorMessage);
                // Marking the instance secure lets later calls on the same service instance skip
                // the check.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty list, so every later step sees no criteria.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The first kit entry supplies the metadata; without one, filter-entity criteria are
            // left unchanged.
            var entitySearchParent = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");
            if (entitySearchParent != null)
            {
                // Copying name, subquery and EDM metadata makes the filter-entity criteria
                // translate as criteria on the kit entity.
                foreach (var subEntity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    subEntity.EntityName = entitySearchParent.EntityName;
                    subEntity.SubQueryInfo = entitySearchParent.SubQueryInfo;
                    subEntity.EdmEntityName = entitySearchParent.EdmEntityName;
                    subEntity.EdmParentEntityName = entitySearchParent.EdmParentEntityName;
                    subEntity.BaseEntityNames = entitySearchParent.BaseEntityNames;
                }
            }

            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
                validProperties = new[] { "CodKit","CustoMercadoriaVendida","DescKit","IdKit","IndicaKit","Markup","Participacao","PrecoMedio","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume","QtdeItemVendaVolumeMenosDevolucaoVolume","QtdeKitDevolucao","QtdeKitVenda","QtdeKitVendaMenosDevolucao","ValorBrutoVenda","ValorCustoMedioUnitario","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDevolucao","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao","CmvDevolucao" };
            }
            else
            {
                var validPropertyList = new List<string>();
                string[] excludedProperties = new [] { "CodLoja","CodOperador","CodVendedor","DataAtendimento","DescLoja","IdCatalogo","IdLoja","IdOperador","IdVendedor","NomeOperador","NomeVendedor" };
                foreach (var validProp in validProperties)
                {
                    if (!excludedProperties.Contains(validProp))
                        validPropertyList.Add(validProp);
                }
                validProperties = validPropertyList.ToArray();
            }

            string tmpFilter = string.Empty;
            List<ObjectParameter> _tmpFilterParameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before translation, so the generated SQL reflects
            // them.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var after1ReplaceFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Kit), true);
            // Conditions are written against the alias "it" into tmpFilter, and their values are
            // added to _tmpFilterParameters.
            DbContextExtensions.GetEntityQueryExpression(after1ReplaceFieldToFilterDataKey, ref tmpFilter, _tmpFilterParameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression is translated against the EDM into the same parameter list,
                // and a non-empty result is joined to any existing filter with " And ".
                var jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _tmpFilterParameters);
                if (!jExpressionSql.IsNullOrEmpty())
                    tmpFilter += (tmpFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }

            // With no conditions at all, "true" stands in as the filter, so a predicate that
            // matches every row is always passed on.
            if(tmpFilter.IsNullOrEmpty())
                tmpFilter = "true";


            // The replacement receives the DbContext, the final filter, its parameters and the
            // adjusted criteria, and its query becomes the result.
            var before36SearchingReplacement = VResumoVendas_Kit.OnSearchingReplacement(DbContext, tmpFilter, _tmpFilterParameters, entitySearch);

            var after37SearchingReplacement = before36SearchingReplacement.Select(entity0 => entity0);
            return after37SearchingReplacement;
        }
    }
}

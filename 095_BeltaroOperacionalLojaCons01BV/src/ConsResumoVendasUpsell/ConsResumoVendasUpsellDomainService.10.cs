/*
 * Builds a filtered query over VResumoVendas_Data. It authorizes the caller once per instance,
 * then turns a serialized list of search criteria and an optional JSON-style expression into one
 * Entity SQL filter with parameters. That filter and the criteria go to the entity's search
 * replacement, which produces the IQueryable. Criteria aimed at VResumoVendasFiltro are first
 * rewritten to the principal entity. The IsSecure flag is shared state: once it is set, later
 * calls on the same instance skip the attribute check.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Operacional.BM;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Public Queries


        [VResumoVendas_DataQueryCustomAuthorizationAuto]
		[Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch(string serializedEntitySearch,string jEntitySearch="")
        {
            // The check runs when the instance is not yet secured and the call does not arrive as
            // the hosted operation of the same name. A direct call, or a call from another
            // operation, is authorized here by the same attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_DataByEntitySearch"))
            {
                var authorization = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                // Marks the instance so repeated calls do not re-run the check.
                IsSecure = true;
            }

			// Null or empty input gives an empty list, so later steps see no criteria instead of
			// failing.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first criterion for VResumoVendas_Data serves as the template.
            var principalEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
            if (principalEntitySearch != null)
            {
                // ToArray snapshots the matches before their EntityName is changed inside the
                // loop.
                foreach (var subQueryEntitySearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Copying the names and subquery data makes the filter-entity criteria apply
                    // to the principal entity's columns.
                    subQueryEntitySearch.EntityName = principalEntitySearch.EntityName;
                    subQueryEntitySearch.SubQueryInfo = principalEntitySearch.SubQueryInfo;
                    subQueryEntitySearch.EdmEntityName = principalEntitySearch.EdmEntityName;
                    subQueryEntitySearch.EdmParentEntityName = principalEntitySearch.EdmParentEntityName;
                    subQueryEntitySearch.BaseEntityNames = principalEntitySearch.BaseEntityNames;
                }
            }

            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
				validProperties=new [] { "CustoMercadoriaVendida", "DataAtendimento", "Markup", "MesAno", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni" };
            }
			else
			{
				var fistValidProperties = new List<string>();
				var keysValidsInFront = new[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };

				foreach (var propertyKey in validProperties)
				{
					if (!keysValidsInFront.Contains(propertyKey))
						fistValidProperties.Add(propertyKey);
				}
				validProperties = fistValidProperties.ToArray();
			}

            var strFilter = string.Empty;
            var objParams = new List<ObjectParameter>();

            // Excluded filters are adjusted before field names are mapped to the data keys of
            // VResumoVendas_Data.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Data), true);

            // Fills strFilter with the expression text and adds its values to objParams.
            entitySearchList.GetEntityQueryExpression(ref strFilter, objParams);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same EDM and parameter list, so both filter parts share one parameter
                // set. Parts "A" and "B" become "A And B".
                var jfiltro = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objParams);
                if (!jfiltro.IsNullOrEmpty())
                    strFilter += (strFilter.IsNullOrEmpty() ? "" : " And ") + jfiltro;
            }

            // An empty filter becomes the Entity SQL literal true, which matches every row.
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";

            // The replacement receives the original criteria list as well as the built filter and
            // parameters.
            var result = VResumoVendas_Data.OnSearchingReplacement(this.DbContext, strFilter, objParams, entitySearch).Select(entity0 => entity0);



            return result;
        }


        #endregion
    }
}
#pragma warning restore 1591

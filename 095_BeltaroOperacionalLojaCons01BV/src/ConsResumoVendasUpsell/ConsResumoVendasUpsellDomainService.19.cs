/*
 * Builds a filtered query over the monthly sales summary view for domain-service clients. The
 * method first runs the view's authorization attribute when needed, then reads serialized search
 * criteria and points filter-entity entries at the view. It turns those criteria and an optional
 * JSON expression into one Entity SQL predicate, with one shared parameter list. It then passes
 * the predicate, parameters and criteria to the view's search hook.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    using System.Transactions;
    using System.Xml.XPath;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    
	/// <summary>
	/// Domain Service para Processador Overview
	/// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasUpsellDomainService", CodeProcessor = typeof(Tools.MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute authorizationAttribute = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute();

            // Authorization runs only when the instance is not yet marked secure and either there
            // is no authorization context or the current operation is not this method.
            if ((!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetVResumoVendas_MesAnoByEntitySearch"))))
			{
                AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
                // Any result other than Allowed stops the query with the attribute's error
                // message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marking the instance secure makes later calls on the same service instance skip
                // this check.
                this.IsSecure = true;
            }
			
            // A null or empty string gives an empty criteria list, so the query ends up
            // unfiltered.
            List<EntitySearch> searchListEntidade0 = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            EntitySearch searchListEntidade0Item0 = searchListEntidade0.FirstOrDefault(e => e.EntityName == "VResumoVendas_MesAno");
            // The redirect below happens only when the criteria include an entry for the view
            // itself, since its names and metadata are copied onto each filter entry.
            if (searchListEntidade0Item0 != null)
            {
                // The ToArray snapshot lets the loop rename entries without changing the sequence
                // it is reading.
                foreach (EntitySearch searchItemListagem in searchListEntidade0.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    searchItemListagem.EntityName = searchListEntidade0Item0.EntityName;
                    searchItemListagem.SubQueryInfo = searchListEntidade0Item0.SubQueryInfo;
                    searchItemListagem.EdmEntityName = searchListEntidade0Item0.EdmEntityName;
                    searchItemListagem.EdmParentEntityName = searchListEntidade0Item0.EdmParentEntityName;
                    searchItemListagem.BaseEntityNames = searchListEntidade0Item0.BaseEntityNames;
                }
            }

            string[] entity0Validators = EntitySearch.GetValidProperties(searchListEntidade0);
            if (entity0Validators.Length == 0)
            {
                entity0Validators = new string[] { "DiasVendas", "MesAno", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "TicketMedio", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorValeOmni" };
            }
            else
            {
                List<string> validatorProperties = new List<string>();
                string[] filterProperties = new string[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor" };
                foreach (string validatorProperty in entity0Validators)
                {
                    if (!filterProperties.Contains(validatorProperty))
                        validatorProperties.Add(validatorProperty);
                }

                entity0Validators = validatorProperties.ToArray();
            }
            
            string entity0EntityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The service's excluded-filter list is applied before any criteria are turned into
            // Entity SQL.
            EntitySearch.AdjustExcludedFilters(searchListEntidade0, GetExcludedFilters());
            // Substitui campos de filtro de qualificação (FilterDataKey) pelos campos da tabela principal na listagem.
            List<EntitySearch> searchListEntidade0AdjustedForQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchListEntidade0, typeof(VResumoVendas_MesAno), true);

            // Writes the criteria as a predicate over the alias "it" into entity0EntityQuery and
            // adds their values to the shared parameters list.
            DbContextExtensions.GetEntityQueryExpression(searchListEntidade0AdjustedForQuery, ref entity0EntityQuery, parameters, "", "it", 0);

            // Processa o filtro passado em formato JSON (EntityFilterHelper.JExpressionToEntitySql()).
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression adds its values to the same parameters list, so the
                // parameters from both clauses reach the query together.
                string propertyQueryString = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // The JSON clause is joined with And. If the criteria produced nothing, it stands
                // alone without a leading And.
                if (!propertyQueryString.IsNullOrEmpty())
                    entity0EntityQuery += (entity0EntityQuery.IsNullOrEmpty() ? "" : " And ") + propertyQueryString;
            }

			// With no criteria and no JSON filter, the predicate "true" matches every row.
			if (entity0EntityQuery.IsNullOrEmpty())
				entity0EntityQuery = "true";
            
            // The hook receives the predicate, its parameters and the original criteria list. The
            // Select keeps each row unchanged.
            IQueryable<VResumoVendas_MesAno> entity0Query = VResumoVendas_MesAno.OnSearchingReplacement(this.DbContext, entity0EntityQuery, parameters, searchListEntidade0).Select(entity0 => entity0);
            return entity0Query;
        }
    }
}

#pragma warning restore 1591

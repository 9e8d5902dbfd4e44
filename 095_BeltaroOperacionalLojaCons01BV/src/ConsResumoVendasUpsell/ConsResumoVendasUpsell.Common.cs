using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;
using System.ServiceModel;
using System.Data.Entity;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// 'ConsResumoVendasUpsellDomainService' contains methods that expose CRUD functionality for the 
    /// 'ProcessorOverview' domain service.  Use the Add, Remove, Update, and Query methods to add client  
    /// functionality that incorporate custom application logic.
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns all the entities based on a dynamic filter that performs a projection.
        /// </summary>
        /// <param name="serializedEntitySearch">An entity search serialized into an xml string.</param>
        /// <param name="skip">An Int32 representing the number of records to skip.</param>
        /// <param name="take">An Int32 representing the number of records to take.</param>
        /// <param name="jEntitySearch">An Jexpression entity projection result.</param>
        /// <returns>The identification key and entity values.</returns>
        /// <exception cref="System.ServiceModel.DomainServices.Server.DomainException">Raised when any domain service exception occurs.</exception>
        [IgnoreAttribute()]
        [VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAuto()]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetPagedVResumoVendas_DevolucaoPorDia(
                                                                                    string serializedEntitySearch,
                                                                                    int skip,
                                                                                    int take,
                                                                                    string jEntitySearch = "")
        {
            #region Authorization
            // The attribute check runs only when the framework has not already run it for this
            // operation: when there is no authorization or service context, or the current
            // operation is a different one (for example a call from another service method).
            // IsSecure stops it from running twice on the same instance.
            if (this.IsSecure == false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                ServiceContext.Operation.Name != "GetPagedVResumoVendas_DevolucaoPorDia"))
            {
                //If the attribute requires authorization, initialize security
                VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute qcaAttributeAuthorizationAuto =
                    new VResumoVendas_DevolucaoPorDiaQueryCustomAuthorizationAutoAttribute();
                // Any result other than Allowed aborts the query with a DomainException carrying
                // the authorization message, before any filter is parsed.
                AuthorizationResult authorization = qcaAttributeAuthorizationAuto.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                // Set only after a successful check, so later calls on this instance skip the
                // attribute check.
                this.IsSecure = true;
            }
            #endregion

            // A null or empty search string yields an empty list, so the method then returns the
            // unfiltered view.
            List<EntitySearch> entitySearchOnSearching = ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // Filters sent against the shared filter entity are retargeted onto this view only
            // when the client also sent a search for the view itself; without it they keep their
            // original entity name.
            EntitySearch entitySearchGenerated = entitySearchOnSearching.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorDia");
            if (entitySearchGenerated != null)
            {
                //Synchronize filter entities
                foreach (EntitySearch es in entitySearchOnSearching.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Copying the name, subquery and EDM mapping makes the filter entries generate
                    // predicates against this view's columns.
                    es.EntityName = entitySearchGenerated.EntityName;
                    es.SubQueryInfo = entitySearchGenerated.SubQueryInfo;
                    es.EdmEntityName = entitySearchGenerated.EdmEntityName;
                    es.EdmParentEntityName = entitySearchGenerated.EdmParentEntityName;
                    es.BaseEntityNames = entitySearchGenerated.BaseEntityNames;
                }
            }

            // Built up by reference below; stays empty when no filter produces a predicate.
            string entityCommandText = string.Empty;
            List<ObjectParameter> listOfParameters = new List<ObjectParameter>();

            //Adjust Excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchOnSearching, this.GetExcludedFilters());

            // Filters are rewritten to the view's data-key fields before the Entity SQL predicate
            // is generated from them.
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchOnSearching, typeof(VResumoVendas_DevolucaoPorDia), true);
            //Execute search job.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataKeys, ref entityCommandText, listOfParameters, "", "it", 0);

            //OnSearching replace original query and return new command text with parameter list.
            //Analyze if there's a jexpression parameter and convert into a entity framework filter and analyze if entitysearch is not empty, case empty the filter will not be replaced.
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                // The expression filter appends its own parameters to the same list, so parameter
                // names from both sources share one collection.
                string filter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, listOfParameters);
                if (filter.IsNullOrEmpty() == false)
                    entityCommandText = entityCommandText + (entityCommandText.IsNullOrEmpty() == true ? "" : " And ") + filter;
            }
            // "true" keeps the WHERE clause valid when neither source produced a predicate, e.g.
            // no filters and an empty expression.
            if (entityCommandText.IsNullOrEmpty())
                entityCommandText = "true";

            // The combined Entity SQL text and its parameter list are handed to the entity's own
            // OnSearchingReplacement along with the unmodified search list, so that method builds
            // the actual query; only the requested page (skip and take) of it is returned.
            return (VResumoVendas_DevolucaoPorDia.OnSearchingReplacement(DbContext, entityCommandText, listOfParameters, entitySearchOnSearching)).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).ThenBy(entity0 => entity0.CodSku).ThenBy(entity0 => entity0.DataAtendimento).Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns all the entities based on a dynamic filter that performs a projection.
        /// </summary>
        /// <param name="serializedEntitySearch">An entity search serialized into an xml string.</param>
        /// <param name="skip">An Int32 representing the number of records to skip.</param>
        /// <param name="take">An Int32 representing the number of records to take.</param>
        /// <param name="jEntitySearch">An Jexpression entity projection result.</param>
        /// <returns>The identification key and entity values.</returns>
        /// <exception cref="System.ServiceModel.DomainServices.Server.DomainException">Raised when any domain service exception occurs.</exception>
        [IgnoreAttribute()]
        [VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAuto()]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetPagedVResumoVendas_DevolucaoPorTerminal(
                                                                                    string serializedEntitySearch,
                                                                                    int skip,
                                                                                    int take,
                                                                                    string jEntitySearch = "")
        {
            #region Authorization
            // Same rule as the per-day query: the attribute check runs only when the framework did
            // not already authorize this exact operation, and IsSecure prevents a repeat on the
            // same instance.
            if (this.IsSecure == false && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                ServiceContext.Operation.Name != "GetPagedVResumoVendas_DevolucaoPorTerminal"))
            {
                //If the attribute requires authorization, initialize security
                VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute qcaAttributeAuthorizationAuto =
                    new VResumoVendas_DevolucaoPorTerminalQueryCustomAuthorizationAutoAttribute();
                // A result other than Allowed raises a DomainException before the filters are
                // read.
                AuthorizationResult authorization = qcaAttributeAuthorizationAuto.Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);

                this.IsSecure = true;
            }
            #endregion

            // Null or empty input gives an empty filter list and hence no predicate from this
            // source.
            List<EntitySearch> entitySearchOnSearching = ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            // The shared filter entries are retargeted only if a search for this terminal view is
            // present.
            EntitySearch entitySearchGenerated = entitySearchOnSearching.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorTerminal");
            if (entitySearchGenerated != null)
            {
                //Synchronize filter entities
                foreach (EntitySearch es in entitySearchOnSearching.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // After this copy the filter entries generate predicates against the terminal
                    // view's mapping.
                    es.EntityName = entitySearchGenerated.EntityName;
                    es.SubQueryInfo = entitySearchGenerated.SubQueryInfo;
                    es.EdmEntityName = entitySearchGenerated.EdmEntityName;
                    es.EdmParentEntityName = entitySearchGenerated.EdmParentEntityName;
                    es.BaseEntityNames = entitySearchGenerated.BaseEntityNames;
                }
            }

            string entityCommandText = string.Empty;
            List<ObjectParameter> listOfParameters = new List<ObjectParameter>();

            //Adjust Excluded filters
            EntitySearch.AdjustExcludedFilters(entitySearchOnSearching, this.GetExcludedFilters());

            // Filters are mapped to the terminal view's data-key fields before the predicate text
            // is generated.
            List<EntitySearch> entitySearchWithDataKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchOnSearching, typeof(VResumoVendas_DevolucaoPorTerminal), true);
            //Execute search job.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithDataKeys, ref entityCommandText, listOfParameters, "", "it", 0);

            //OnSearching replace original query and return new command text with parameter list.
            //Analyze if there's a jexpression parameter and convert into a entity framework filter and analyze if entitysearch is not empty, case empty the filter will not be replaced.
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                // The expression filter's parameters go into the same list; its predicate is
                // joined with " And " only when earlier text exists.
                string filter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, listOfParameters);
                if (filter.IsNullOrEmpty() == false)
                    entityCommandText = entityCommandText + (entityCommandText.IsNullOrEmpty() == true ? "" : " And ") + filter;
            }
            // "true" keeps the query valid when no predicate was generated.
            if (entityCommandText.IsNullOrEmpty())
                entityCommandText = "true";

            // The entity's OnSearchingReplacement builds the query from the text, parameters and
            // original search list; only the requested page (skip and take) of it is returned.
            return (VResumoVendas_DevolucaoPorTerminal.OnSearchingReplacement(DbContext, entityCommandText, listOfParameters, entitySearchOnSearching)).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoDevolucao).ThenBy(entity0 => entity0.CodSku).ThenBy(entity0 => entity0.CodTerminal).Skip(skip).Take(take);
        }
    }
}

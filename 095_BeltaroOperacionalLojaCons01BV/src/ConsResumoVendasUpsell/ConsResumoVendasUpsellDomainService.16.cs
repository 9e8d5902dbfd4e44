/*
 * Builds filterable queries over two sales-summary views, sales and cancellations, from a
 * serialized list of search criteria plus an optional extra expression string. Each method first
 * runs its query authorization attribute when it is not being run as its own named operation. It
 * then deserializes the criteria and folds any "VResumoVendasFiltro" entries into the root view's
 * entry. Next it turns the criteria into an Entity SQL predicate with a shared parameter list,
 * appends the extra expression, and hands both to the entity's OnSearchingReplacement. Both
 * methods share the instance flag IsSecure, so one successful authorization skips the manual check
 * for later calls on the same service instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        #region GetVResumoVendas_VendaByEntitySearch
        /// <summary>
        /// The attribute guards the query, and IgnoreAttribute keeps the method out of the domain
        /// service's exposed operations, so the body repeats the authorization check itself.
        /// </summary>
        [VResumoVendas_VendaQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs unless IsSecure is already set and the current operation is
            // exactly this method. A missing authorization context, service context or operation,
            // or a different operation name, all force it.
            if ((!this.IsSecure
                        && ((object)(base.AuthorizationContext) == null
                        || (object)(base.ServiceContext) == null
                        || (object)(base.ServiceContext.Operation) == null
                        || (base.ServiceContext.Operation.Name != "GetVResumoVendas_VendaByEntitySearch"))))
            {
                // The attribute is created and evaluated directly against this service. Any result
                // other than Allowed becomes a DomainException carrying the attribute's message.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // Setting the flag makes every later call on this instance skip the check,
                // including calls to the cancellation query.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty list. That leaves no criteria, the predicate
            // stays empty and becomes "true" further down.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named for the view is used if the list holds several.
            EntitySearch rootEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Venda");

            if (rootEntity != null)
            {
                // The matches are copied to an array before renaming. An entry renamed inside the
                // loop therefore cannot change which entries the Where selects.
                foreach (EntitySearch fullTextEntity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // After these copies the full-text filter entries carry the view's own name
                    // and metadata, so the later steps build their conditions against this view.
                    fullTextEntity.EntityName = rootEntity.EntityName;
                    fullTextEntity.SubQueryInfo = rootEntity.SubQueryInfo;
                    fullTextEntity.EdmEntityName = rootEntity.EdmEntityName;
                    fullTextEntity.EdmParentEntityName = rootEntity.EdmParentEntityName;
                    fullTextEntity.BaseEntityNames = rootEntity.BaseEntityNames;
                }
            }
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            string[] calculatedProperties = new[]
            {
                "LxTipoAtendimentoName"
            };
            for (int i = 0; i < validProperties.Length; i++)
            {
                if (calculatedProperties.Contains(validProperties[i]))
                validProperties[i] = (validProperties[i] + "#").Left("Name#");
            }

            string jSelect = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusions are applied to the criteria before the field-to-key replacement and
            // before the expression is built, so excluded filters never reach the predicate.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Venda), true);
            // The predicate is written into jSelect by reference using the alias "it", and any
            // values it needs are appended to parameters.
            entitySearchFinal.GetEntityQueryExpression(ref jSelect, parameters, "", "it");


            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in, so values from the criteria and from the
                // extra expression end up in one collection for the final query.
                var jExpressionString = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // For example, a criteria predicate P and an extra expression E give "P And E".
                // With no criteria predicate, E is used alone with no leading "And".
                if (!jExpressionString.IsNullOrEmpty())
                    jSelect += (jSelect.IsNullOrEmpty() ? "" : " And ") + jExpressionString;
            }
            // "true" is used when neither source produced a condition, so the query matches every
            // row of the view.
            if (jSelect.IsNullOrEmpty())
                jSelect = "true";
            // The result is returned as an IQueryable, so callers can keep composing on it.
            IQueryable<VResumoVendas_Venda> query = VResumoVendas_Venda.OnSearchingReplacement(DbContext, jSelect, parameters, entitySearch).Select(entity0 => entity0);
            
            return query;
        }
        #endregion

        #region GetVResumoVendas_CancelamentoByEntitySearch
        /// <summary>
        /// Same flow as the sales query, applied to the cancellation view and its own authorization
        /// attribute.
        /// </summary>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation name compared here must match this method's name, or the manual
            // authorization runs on every call.
            if ((!this.IsSecure
                        && ((object)(base.AuthorizationContext) == null
                        || (object)(base.ServiceContext) == null
                        || (object)(base.ServiceContext.Operation) == null
                        || (base.ServiceContext.Operation.Name != "GetVResumoVendas_CancelamentoByEntitySearch"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The root entry is looked up under the cancellation view's name. The
            // "VResumoVendasFiltro" entries are renamed to it, just as in the sales query.
            EntitySearch rootEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Cancelamento");

            if (rootEntity != null)
            {
                foreach (EntitySearch fullTextEntity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    fullTextEntity.EntityName = rootEntity.EntityName;
                    fullTextEntity.SubQueryInfo = rootEntity.SubQueryInfo;
                    fullTextEntity.EdmEntityName = rootEntity.EdmEntityName;
                    fullTextEntity.EdmParentEntityName = rootEntity.EdmParentEntityName;
                    fullTextEntity.BaseEntityNames = rootEntity.BaseEntityNames;
                }
            }
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
                validProperties = new string[]
                {
                    "DescMotivoCancelamento"
                    ,"IdMotivoCancelamento"
                    ,"QtdeCupons"
                    ,"TicketMedio"
                    ,"ValorLiquido"
                };
            }
            else
            {
                List<string> removingValidProperties = new List<string>();
                string[] unUsedValidProperties = new[]
                {
                    "CodCanalVenda"
                    ,"CodLoja"
                    ,"DataAtendimento"
                    ,"DescCanalVenda"
                    ,"DescLoja"
                    ,"IdBandeiraRede"
                    ,"IdLjvCanalVenda"
                    ,"IdLoja"
                };
                foreach (string validProperty in validProperties)
                {
                    if (!unUsedValidProperties.Contains(validProperty))
                        removingValidProperties.Add(validProperty);
                }
                validProperties = removingValidProperties.ToArray();
            }

            string jSelect = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Same ordering as the sales query: exclusions, then key replacement against
            // VResumoVendas_Cancelamento, then predicate building.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> entitySearchFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Cancelamento), true);
            entitySearchFinal.GetEntityQueryExpression(ref jSelect, parameters, "", "it");


            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is joined with " And " onto any predicate built from the
                // criteria.
                var jExpressionString = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!jExpressionString.IsNullOrEmpty())
                    jSelect += (jSelect.IsNullOrEmpty() ? "" : " And ") + jExpressionString;
            }
            // With no conditions at all, "true" returns every cancellation row.
            if (jSelect.IsNullOrEmpty())
                jSelect = "true";
            IQueryable<VResumoVendas_Cancelamento> query = VResumoVendas_Cancelamento.OnSearchingReplacement(DbContext, jSelect, parameters, entitySearch).Select(entity0 => entity0);
            
            return query;
        }
        #endregion
    }
}

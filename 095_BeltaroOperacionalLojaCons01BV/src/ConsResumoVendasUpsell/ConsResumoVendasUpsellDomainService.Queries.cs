/*
 * Builds the authorized, filtered queries behind the payment tabs of the upsell sales summary,
 * plus the lookups for sales channel, store and catalogue and the EDM property list. Each tab
 * search follows the same path: an authorization check unless IsSecure already holds, then
 * BuildTabFilter turns the serialized searches and the optional J expression into Entity SQL text
 * with one shared ObjectParameter list. The view's OnSearchingReplacement then runs that text, and
 * the tab's business filter narrows the result. The ByEntitySearch, GetPaged and parameterless
 * getters all funnel into the tab's NoAssociations method, so each tab's check and filtering sit
 * in one place. Lookups go through LookUpCondition instead. IsSecure is instance state: once a
 * check passes, later calls on the same service instance skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// The upsell sales summary service's searches that its pieces call and no piece holds (the payment tabs, the sales and
    /// cancellation tabs' NoAssociations searches, the paged reads of five tabs, the lookups and the model's property list), written like the tabs it has: the header
    /// filters retargeted to the tab, the excluded filters adjusted, the fields replaced by their FilterDataKeys, the view's
    /// OnSearchingReplacement and the tab's business filter.
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService
    {
        /// <summary>
        /// Turns the client's searches into one filter text for a tab view. Searches made on the
        /// header record VResumoVendasFiltro are retargeted in place to the tab's entity and EDM
        /// names, so after the field-to-FilterDataKey replacement they resolve against the tab's
        /// source. If the list holds no search named for the tab, header searches keep their own
        /// names. The out list is the same adjusted list that OnSearchingReplacement and the
        /// business filter receive afterwards.
        /// </summary>
        private void BuildTabFilter(string tabName, System.Type viewType, string serializedEntitySearch, string jEntitySearch, out List<EntitySearch> entitySearchList, out string filterText, out List<ObjectParameter> filterParameters)
        {
            // A null or empty string gives an empty list, which ends as the filter text "true", so
            // the tab returns every row its business filter allows.
            entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first search named after the tab serves as the template for the target
            // names; further searches with that name are still turned into filter text.
            var tabSearch = entitySearchList.FirstOrDefault(e => e.EntityName == tabName);
            if (tabSearch != null)
            {
                // ToArray fixes the set of header searches before any of them is renamed.
                foreach (var headerSearch in entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    headerSearch.EntityName = tabSearch.EntityName;
                    headerSearch.SubQueryInfo = tabSearch.SubQueryInfo;
                    headerSearch.EdmEntityName = tabSearch.EdmEntityName;
                    headerSearch.EdmParentEntityName = tabSearch.EdmParentEntityName;
                    // The subquery info and base names are copied along with the entity names, so
                    // each retargeted search carries the tab's whole target description.
                    headerSearch.BaseEntityNames = tabSearch.BaseEntityNames;
                }
            }
            // Both outputs start empty, so GetEntityQueryExpression appends to fresh text and the
            // J translation later adds to the same parameter list.
            filterText = string.Empty;
            filterParameters = new List<ObjectParameter>();
            // The order follows the calls: excluded filters are adjusted on the list first, then
            // fields are replaced by the view's FilterDataKeys, and only the replaced list becomes
            // filter text.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            var filterDataKeyList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType);
            DbContextExtensions.GetEntityQueryExpression(filterDataKeyList, ref filterText, filterParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression is translated against the EDM into the same parameter list, so
                // its parameters sit beside those of the structured searches in one Where call.
                var jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, filterParameters);
                // With structured text A and J text B the result is "A And B"; with no structured
                // text it is just B.
                if (!jFilter.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // Where(string) needs a predicate, so an empty filter becomes the always-true text.
            if (filterText.IsNullOrEmpty())
                filterText = "true";
        }

        /// <summary>
        /// Only forwards, so authorization and filtering both happen in the NoAssociations method.
        /// </summary>
        [VResumoVendas_TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [VResumoVendas_TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs when no earlier check on this instance passed and the call
            // is not the service operation of this exact name, for example when it is reached from
            // the ByEntitySearch or GetPaged wrapper or a parameterless getter. A denied result
            // throws DomainException with its message; success sets IsSecure, so nested calls skip
            // the check.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new VResumoVendas_TipoPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList;
            string filterText;
            List<ObjectParameter> filterParameters;
            BuildTabFilter("VResumoVendas_TipoPagamento", typeof(VResumoVendas_TipoPagamento), serializedEntitySearch, jEntitySearch, out entitySearchList, out filterText, out filterParameters);
            // The view turns the filter text and parameters into its own query. The business
            // filter comes after it and gets the query by ref, so it can replace the query and not
            // only add to it.
            IQueryable<VResumoVendas_TipoPagamento> query = VResumoVendas_TipoPagamento.OnSearchingReplacement(DbContext, filterText, filterParameters, entitySearchList);
            SetVResumoVendas_TipoPagamentoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>The tab's page as the other tabs' GetPaged methods give it: the requested page (skip and take) of the filtered aggregation.</summary>
        [VResumoVendas_TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetPagedVResumoVendas_TipoPagamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Skip and Take in LINQ to Entities need an ordered query, so the rows are ordered by
            // channel code, then payment type id, before the page is cut. Example: skip 20 and
            // take 10 return the 21st to 30th rows in that order.
            return GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.LxIdTipoPgto).Skip(skip).Take(take);
        }

        [VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard as the summary tab, checked against this method's own operation name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList;
            string filterText;
            List<ObjectParameter> filterParameters;
            BuildTabFilter("VResumoVendas_TipoPagamentoDetalhado", typeof(VResumoVendas_TipoPagamentoDetalhado), serializedEntitySearch, jEntitySearch, out entitySearchList, out filterText, out filterParameters);
            IQueryable<VResumoVendas_TipoPagamentoDetalhado> query = VResumoVendas_TipoPagamentoDetalhado.OnSearchingReplacement(DbContext, filterText, filterParameters, entitySearchList);
            SetVResumoVendas_TipoPagamentoDetalhadoBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>The tab's page as the other tabs' GetPaged methods give it: the requested page (skip and take) of the filtered aggregation.</summary>
        [VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetPagedVResumoVendas_TipoPagamentoDetalhado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // IdCondicaoPagamento is a third key, so rows of one channel and payment type that
            // split by payment condition keep a fixed order across pages.
            return GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.LxIdTipoPgto).ThenBy(entity0 => entity0.IdCondicaoPagamento).Skip(skip).Take(take);
        }

        [VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same guard, named for the per-terminal tab's operation.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations"))
            {
                AuthorizationResult authorizationResult = new VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList;
            string filterText;
            List<ObjectParameter> filterParameters;
            BuildTabFilter("VResumoVendas_TipoPagamentoPorTerminal", typeof(VResumoVendas_TipoPagamentoPorTerminal), serializedEntitySearch, jEntitySearch, out entitySearchList, out filterText, out filterParameters);
            IQueryable<VResumoVendas_TipoPagamentoPorTerminal> query = VResumoVendas_TipoPagamentoPorTerminal.OnSearchingReplacement(DbContext, filterText, filterParameters, entitySearchList);
            SetVResumoVendas_TipoPagamentoPorTerminalBusinessFilter(ref query, entitySearchList);
            return query;
        }

        /// <summary>The tab's page as the other tabs' GetPaged methods give it: the requested page (skip and take) of the filtered aggregation.</summary>
        [VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetPagedVResumoVendas_TipoPagamentoPorTerminal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordered by channel, terminal, operator and then payment description before the page
            // is cut.
            return GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdTerminal).ThenBy(entity0 => entity0.IdOperador).ThenBy(entity0 => entity0.DescTipoPgto).Skip(skip).Take(take);
        }

        [VResumoVendas_TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamento()
        {
            // A null search becomes an empty list in BuildTabFilter, so this returns every row the
            // business filter allows, after the same authorization.
            return GetVResumoVendas_TipoPagamentoByEntitySearch(null);
        }

        [VResumoVendas_TipoPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoNoAssociations()
        {
            // Skips the forwarding wrapper but gives the same rows as the call above.
            return GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(null);
        }

        [VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhado()
        {
            return GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(null);
        }

        [VResumoVendas_TipoPagamentoDetalhadoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoNoAssociations()
        {
            return GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(null);
        }

        [VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminal()
        {
            return GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(null);
        }

        [VResumoVendas_TipoPagamentoPorTerminalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalNoAssociations()
        {
            return GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(null);
        }

        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetAllLookUpLjvCanalVenda() { return this.GetLookUpLjvCanalVenda(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVendaByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpLjvCanalVenda(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLjvCanalVenda> GetLookUpLjvCanalVenda(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            string condition;
            // LookUpCondition fills condition and returns the parameters it names, and both must
            // go to the same Where call.
            var parameters = LookUpCondition("LJV_CANAL_VENDA", "LookUpLjvCanalVenda", typeof(LookUpLjvCanalVenda), propertyName, serializedPropertyValue, serializedEntitySearch, out condition);
            // The projection copies only the code, description and id into the lookup type.
            return this.DbContext.LJV_CANAL_VENDA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvCanalVenda { CodCanalVenda = entity.COD_CANAL_VENDA, DescCanalVenda = entity.DESC_CANAL_VENDA, IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA });
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() { return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            string condition;
            var parameters = LookUpCondition("LJV_LOJA", "LookUpLjvLoja", typeof(LookUpLjvLoja), propertyName, serializedPropertyValue, serializedEntitySearch, out condition);
            // Same shape as the channel lookup, over stores.
            return this.DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA });
        }

        [Ignore]
        public IQueryable<LookUpPrdCatalogo> GetAllLookUpPrdCatalogo() { return this.GetLookUpPrdCatalogo(string.Empty, string.Empty, string.Empty); }

        [Ignore]
        public IQueryable<LookUpPrdCatalogo> GetLookUpPrdCatalogoByEntitySearch(string propertyName, string serializedEntitySearch) { return this.GetLookUpPrdCatalogo(propertyName, string.Empty, serializedEntitySearch); }

        [Ignore]
        public IQueryable<LookUpPrdCatalogo> GetLookUpPrdCatalogo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            string condition;
            var parameters = LookUpCondition("PRD_CATALOGO", "LookUpPrdCatalogo", typeof(LookUpPrdCatalogo), propertyName, serializedPropertyValue, serializedEntitySearch, out condition);
            // Code and description come from the related CATALOGO_ATRIBUTO row; the remaining
            // fields come from PRD_CATALOGO itself.
            return this.DbContext.PRD_CATALOGO.Where(condition, parameters.ToArray()).Select(entity => new LookUpPrdCatalogo { CodCatalogo = entity.CATALOGO_ATRIBUTO.COD_ATRIBUTO, DescCatalogo = entity.CATALOGO_ATRIBUTO.DESC_ATRIBUTO, DataInicialCatalogo = entity.DATA_INICIAL_CATALOGO, DataFinalCatalogo = entity.DATA_FINAL_CATALOGO, IdBandeiraRede = entity.ID_BANDEIRA_REDE, IdCatalogoAtributo = entity.ID_CATALOGO_ATRIBUTO, Inativo = entity.INATIVO, IndicaCatalogoLook = entity.INDICA_CATALOGO_LOOK });
        }

        /// <summary>The lookups' filter text: the search (one EntitySearch) and, when given, the value of one property, on the lookup's FilterDataKeys.</summary>
        private List<ObjectParameter> LookUpCondition(string edmEntityName, string lookUpName, Type lookUpType, string propertyName, string serializedPropertyValue, string serializedEntitySearch, out string condition)
        {
            // Without a serialized search, a new one is created that carries only the EDM entity
            // name; a given search keeps its own EDM name.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = edmEntityName };
            // The entity name is always set to the lookup's name, overriding whatever the
            // serialized search carried.
            entitySearch.EntityName = lookUpName;
            // The value is deserialized only when both a property name and a value string are
            // given; otherwise it stays null and no property condition is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Existing expressions are joined with "&&", so the property condition narrows
                // them rather than replacing them.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % compares with Like, and anything else compares with ==.
                // Example: "ABC%" gives Like, while "ABC" or the number 7 gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            condition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // With no expressions the helper is not called and the condition becomes "true", as it
            // does for the GetAll methods.
            if (entitySearch.Expressions.Count > 0)
                DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, lookUpType), ref condition, parameters);
            if (condition.IsNullOrEmpty()) condition = "true";
            return parameters;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns the EDM's metadata properties for the named entity below the given parent
            // path, as the helper reads them.
            return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
        }
    }
}

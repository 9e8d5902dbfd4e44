/*
 * Builds two filtered, read-only queries over sales-summary views: one for sales figures and one
 * for cancellations. Each public method first runs its own authorization attribute once and
 * records success in the instance's IsSecure flag. That flag is shared by every query on the same
 * service instance. Each method then deserializes a list of EntitySearch criteria and points the
 * generic "VResumoVendasFiltro" sub-filters at its own entity. It turns the criteria, plus an
 * optional J expression, into one Entity SQL filter string with a shared ObjectParameter list, and
 * hands both to the entity's OnSearchingReplacement on DbContext. The returned IQueryable is not
 * run here.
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
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
{
    /// <summary>
    /// Returns the sales rows matching the serialized criteria and the optional J expression. The
    /// authorization gate runs before anything is deserialized, so a caller that fails
    /// authorization never reaches the parsing or query-building code.
    /// </summary>
    [VResumoVendas_VendaQueryCustomAuthorizationAuto]
    [IgnoreAttribute()]
    public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
    {
        // Authorization runs only once per service instance. It runs when there is no
        // authorization context, or when this is not the operation actually invoked (the attribute
        // checks that case), such as a call from another operation. Setting IsSecure
        // below makes any later query on the same instance skip this check.
        if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetVResumoVendas_VendaByEntitySearch"))))
        {
            AuthorizationResult authorizationResult = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed throws before IsSecure is set, so a failed check
            // leaves the instance unmarked and the next query on it authorizes again.
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            // Set only after a successful check; from here on, every ...ByEntitySearch query on
            // this instance skips its own attribute check.
            this.IsSecure = true;
        }
        // A null or empty string yields an empty list. There is then no main search, nothing to
        // rewrite and no structured filter, so the query is limited only by the J expression, or
        // by "true" when that is empty too.
        List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        // If several entries name this entity, only the first one supplies the metadata copied
        // onto the sub-filters.
        EntitySearch mainEntitySearch = entitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_Venda");
        if (mainEntitySearch != null)
        {
            // Ajusta os dados dos subfiltros :
            foreach (EntitySearch filter in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
            {
                // Each sub-filter takes over the main search's entity name and EDM and sub-query
                // metadata, so the later query-building steps treat it as a condition on
                // VResumoVendas_Venda. The ToArray above fixes the set of filters before their
                // EntityName is changed. When no main search exists, sub-filters keep the name
                // "VResumoVendasFiltro".
                filter.EntityName = mainEntitySearch.EntityName;
                filter.SubQueryInfo = mainEntitySearch.SubQueryInfo;
                filter.EdmEntityName = mainEntitySearch.EdmEntityName;
                filter.EdmParentEntityName = mainEntitySearch.EdmParentEntityName;
                filter.BaseEntityNames = mainEntitySearch.BaseEntityNames;
            }
        }
        // Ajustando campos agrupados ... 
        string[] validProperties = EntitySearch.GetValidProperties(entitySearches);
        // Grouped fields are requested under a "Name" form and reduced to their base name.
        // Appending "#" marks the end of the string, so the "Name#" passed to Left can match only
        // a trailing "Name". For example, "LxTipoAtendimentoName" becomes
        // "LxTipoAtendimentoName#", is cut at "Name#" and leaves "LxTipoAtendimento".
        string[] groupedProperties = new string[]{"LxTipoAtendimentoName"};
        for (int i = 0; i < validProperties.Length; i++)
        {
            if (groupedProperties.Contains( validProperties[i]))
                validProperties[i] = (validProperties[i] + "#").Left("Name#");
        }
        bool[] trueMeta = (validProperties.Length == 0 || validProperties.Contains("CodigoPfj")) ? _trueMetaCondition : _falseMetaCondition;
        bool[] falseMeta = (validProperties.Length == 0 || validProperties.Contains("CodigoPfj")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdCrmPfj")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdCrmPfj")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IndicaUpSell")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IndicaUpSell")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("LxTipoAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("LxTipoAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("NomeCliente")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("NomeCliente")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("NumeroAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("NumeroAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
        // Both values are built up by the helpers below: entityFilter is passed by ref and
        // filterParameters is appended to. Both the structured criteria and the J expression add
        // to the same parameter list, so their parameter names share one query.
        string entityFilter = string.Empty;
        List<ObjectParameter> filterParameters = new List<ObjectParameter>();
        // Runs on the original list before the filter-key replacement, so exclusions from
        // GetExcludedFilters are applied to the criteria that feed both the filter string and
        // OnSearchingReplacement.
        EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
        // Replace properties which are just a filter key with their filter key
        List<EntitySearch> entitySearchesWithFilterKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Venda), true);
        // Writes the Entity SQL condition for the filter-key criteria into entityFilter and adds
        // the parameters it references. With an empty list it adds no condition.
        DbContextExtensions.GetEntityQueryExpression(entitySearchesWithFilterKeys, ref entityFilter, filterParameters);
        // Montando expressão em J
        if (!jEntitySearch.IsNullOrEmpty())
        {
            // Translated against this service's EDM. Any parameters the J expression needs go into
            // the same filterParameters list already used by the structured filter.
            string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
            // Joins the two parts with " And " only when both exist. For example, structured "A"
            // plus J "B" gives "A And B", while an empty structured filter plus "B" gives just
            // "B".
            if (!jExpressionFilter.IsNullOrEmpty()) entityFilter += ((entityFilter.IsNullOrEmpty()) ? "" : " And ") + jExpressionFilter;
        }
        // An empty condition becomes the literal "true", so OnSearchingReplacement always gets a
        // valid predicate and returns all rows.
        if (entityFilter.IsNullOrEmpty())
            entityFilter = "true";
        // Receives the original entitySearches, not the filter-key version, along with the built
        // filter and parameters. The identity Select adds no filtering and keeps the result typed
        // as IQueryable<VResumoVendas_Venda>, so the query is still composable and unexecuted when
        // returned.
        IQueryable<VResumoVendas_Venda> toReturn = VResumoVendas_Venda.OnSearchingReplacement(this.DbContext, entityFilter, filterParameters, entitySearches).Select<VResumoVendas_Venda, VResumoVendas_Venda>(entity0 => entity0);
        return toReturn;
    }
    
    /// <summary>
    /// Returns the cancellation rows matching the serialized criteria and the optional J
    /// expression. It follows the same authorize, deserialize, re-target, build-filter path as the
    /// sales query. It differs only in how the requested property list is adjusted.
    /// </summary>
    [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto]
    [IgnoreAttribute()]
    public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
    {
        // Same once-per-instance rule: skipped once IsSecure is set, and enforced when this
        // operation is not the one invoked or there is no authorization context.
        if (!this.IsSecure && ((this.AuthorizationContext == null) || !((this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetVResumoVendas_CancelamentoByEntitySearch"))))
        {
            AuthorizationResult authorizationResult = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authorizationResult != AuthorizationResult.Allowed)
            {
                throw new DomainException(authorizationResult.ErrorMessage);
            }
            this.IsSecure = true;
        }
        // As in the sales query, a null or empty string gives an empty list, and the filter then
        // falls back to the J expression or "true".
        List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        EntitySearch mainEntitySearch = entitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_Cancelamento");
        if (mainEntitySearch != null)
        {
            // Ajusta os dados dos subfiltros :
            foreach (EntitySearch filter in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
            {
                // Sub-filters named "VResumoVendasFiltro" are retargeted to
                // VResumoVendas_Cancelamento here. This is the same list shape the sales query
                // uses, pointed at a different entity.
                filter.EntityName = mainEntitySearch.EntityName;
                filter.SubQueryInfo = mainEntitySearch.SubQueryInfo;
                filter.EdmEntityName = mainEntitySearch.EdmEntityName;
                filter.EdmParentEntityName = mainEntitySearch.EdmParentEntityName;
                filter.BaseEntityNames = mainEntitySearch.BaseEntityNames;
            }
        }
        string[] validProperties = EntitySearch.GetValidProperties(entitySearches);
        if (validProperties.Length == 0)
        {
            // With no requested properties, these five cancellation measures are used as the
            // property list.
            validProperties = new string[]{"DescMotivoCancelamento", "IdMotivoCancelamento", "QtdeCupons", "TicketMedio", "ValorLiquido"};
        }
        else
        {
            List<string> properties = new List<string>();
            // Requested properties in this hidden set are dropped while their order is kept. For
            // example, ["CodLoja", "QtdeCupons", "IdLoja"] becomes ["QtdeCupons"]. If every
            // requested name is hidden, the list ends up empty and is not replaced by the defaults
            // above.
            string[] hiddenProperties = new string[]{"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
            foreach (var property in validProperties)
            {
                if (!hiddenProperties.Contains(property))
                    properties.Add(property);
            }
            validProperties = properties.ToArray();
        }
        bool[] trueMeta = (validProperties.Length == 0 || validProperties.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
        bool[] falseMeta = (validProperties.Length == 0 || validProperties.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("DescMotivoCancelamento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("DescMotivoCancelamento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("IdMotivoCancelamento")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("IdMotivoCancelamento")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeCupons")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("QtdeCupons")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
        trueMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition;
        falseMeta = (validProperties.Length == 0 || validProperties.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition;
        string entityFilter = string.Empty;
        List<ObjectParameter> filterParameters = new List<ObjectParameter>();
        // Exclusions are applied to the full criteria list before the filter-key replacement, as
        // in the sales query.
        EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());
        // Replace properties which are just a filter key with their filter key
        List<EntitySearch> entitySearchesWithFilterKeys = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Cancelamento), true);
        // Builds the structured Entity SQL condition and its parameters from the filter-key
        // criteria.
        DbContextExtensions.GetEntityQueryExpression(entitySearchesWithFilterKeys, ref entityFilter, filterParameters);
        // Montando expressão em J
        if (!jEntitySearch.IsNullOrEmpty())
        {
            string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
            // Appended with " And " only when a structured condition already exists, so the result
            // never starts with a dangling conjunction.
            if (!jExpressionFilter.IsNullOrEmpty()) entityFilter += ((entityFilter.IsNullOrEmpty()) ? "" : " And ") + jExpressionFilter;
        }
        // Falls back to "true" so that no criteria and no J expression select every cancellation
        // row.
        if (entityFilter.IsNullOrEmpty())
            entityFilter = "true";
        // As in the sales query, OnSearchingReplacement gets the unreplaced entitySearches. The
        // identity Select returns the deferred query with its element type unchanged.
        IQueryable<VResumoVendas_Cancelamento> toReturn = VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext, entityFilter, filterParameters, entitySearches).Select<VResumoVendas_Cancelamento, VResumoVendas_Cancelamento>(entity0 => entity0);
        return toReturn;
    }
}
}

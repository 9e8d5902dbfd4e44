/*
 * Builds the filtered query behind the per-salesperson sales summary view. The caller passes a
 * serialized list of search criteria and, optionally, an extra filter in expression form. The
 * method first runs the custom authorization check when it is needed. It then points filter
 * entries sent under "VResumoVendasFiltro" at the main "VResumoVendas_Vendedor" search. Next it
 * works out which properties were requested, merges both filter sources into one Entity SQL
 * predicate with shared parameters, and returns the query from
 * VResumoVendas_Vendedor.OnSearchingReplacement. The IsSecure flag on the service is read and set
 * here, so authorization succeeds at most once per instance.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Retorna os registros da pesquisa baseada no EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisa do request</param>
        /// <param name="jEntitySearch">Parâmetro opcional de filtro adicional</param>
        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit authorization runs only when the instance is not yet marked secure and
            // the current operation is not this method's own domain operation. A missing
            // AuthorizationContext, ServiceContext or Operation also counts as not being that
            // operation. So a call from other server code, or a call made under a different
            // operation name, always goes through the check below.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_VendedorByEntitySearchNoAssociations"))
            {
                // A new instance of the same attribute that decorates the method is created and
                // evaluated against this service. This applies the same rule on the direct-call
                // path as on the framework path.
                var resultSecurity = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed stops the query. The denial
                // message is raised to the caller as a DomainException.
                if (resultSecurity != AuthorizationResult.Allowed)
                    throw new DomainException(resultSecurity.ErrorMessage);
                // Marks the instance as authorized. Later calls on this same service instance skip
                // the check entirely, including calls to other methods that read IsSecure.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty criteria list, so everything below runs with
            // no filters. A non-empty string must deserialize to a List<EntitySearch>, or the call
            // fails here.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first criterion named "VResumoVendas_Vendedor" serves as the template. Any
            // later entries with that name are left as they are.
            var masterEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Vendedor");
            if (masterEntitySearch != null)
            {
                // replicando a entidade principal
                foreach (var entity in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Each "VResumoVendasFiltro" entry takes over the main entity's name and EDM
                    // metadata. The filter fields are then resolved against the view being
                    // queried, not against a separate filter entity. When no main entry exists,
                    // these entries are left untouched.
                    entity.EntityName = masterEntitySearch.EntityName;
                    // The subquery info and base entity names are assigned from the template
                    // entry. These assignments overwrite whatever the filter entry carried before.
                    entity.SubQueryInfo = masterEntitySearch.SubQueryInfo;
                    entity.EdmEntityName = masterEntitySearch.EdmEntityName;
                    entity.EdmParentEntityName = masterEntitySearch.EdmParentEntityName;
                    entity.BaseEntityNames = masterEntitySearch.BaseEntityNames;
                }
            }

            // The requested property names come from the rewritten criteria list. That is why the
            // renaming loop above has to run first.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);

            // An empty result means the request named no properties. In that case the fixed list
            // of thirty measure and label properties below is used in its place.
            if (validProperties.Length == 0)
            {
                // These thirty names are the view's measures plus NomeVendedor. None of them
                // appears in the automatic list below. So on this path every key or description
                // check further down finds its name absent.
                validProperties = new string[] { "DiasVendas", "NomeVendedor", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni" };
            }
            else
            {
                // These thirteen keys, codes, descriptions, the date and the operator name are
                // always stripped from a caller-supplied list. Only the remaining names affect the
                // conditions below.
                var automaticProperties = new[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador" };

                // Filtering keeps the caller's order. A name that appears twice stays in the list
                // twice.
                var listValidPropertie = new List<string>();
                foreach (string item in validProperties)
                    if (!automaticProperties.Contains(item))
                        listValidPropertie.Add(item);

                // The list can end up empty here. For example, a request for only CodLoja and
                // DataAtendimento leaves zero names, which switches every condition below to its
                // "present" value.
                validProperties = listValidPropertie.ToArray();
            }

            // Each property gets a pair of conditions that are always opposites. The first is
            // _trueMetaCondition when the list is empty or contains the name, and the second is
            // the reverse. Example: the list ["ValorFrete"] gives _falseMetaCondition for IdLoja
            // and _trueMetaCondition for NotIdLoja.
            var metaConditionIdLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdLoja = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? this._falseMetaCondition : this._trueMetaCondition;
            // Automatic names were removed above. So CodOperador, like the other automatic names,
            // can only select the true branch when the filtered list is empty.
            var metaConditionIdOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdOperador = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdSku = validProperties.Length == 0 || validProperties.Contains("CodSku") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdSku = validProperties.Length == 0 || validProperties.Contains("CodSku") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdVendedor = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
            // DataAtendimento follows the same rule as the other automatic names. With
            // ["TicketMedio"] this pair becomes false and true.
            var metaConditionDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotDataAtendimento = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotDescLoja = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotDescSku = validProperties.Length == 0 || validProperties.Contains("DescSku") ? this._falseMetaCondition : this._trueMetaCondition;
            // From here on the names are measures, which survive the filtering. For example, a
            // request for ["DiasVendas"] makes this true and every other measure condition false.
            var metaConditionDiasVendas = validProperties.Length == 0 || validProperties.Contains("DiasVendas") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotDiasVendas = validProperties.Length == 0 || validProperties.Contains("DiasVendas") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdCatalogo = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? this._falseMetaCondition : this._trueMetaCondition;
            // The "Validation" pairs test the raw Id* names, while the earlier pairs test the
            // matching Cod* names. Both sets are automatic, so both resolve the same way for a
            // given list.
            var metaConditionIdLojaValidation = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdLojaValidation = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdOperadorValidation = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdOperadorValidation = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdSkuValidation = validProperties.Length == 0 || validProperties.Contains("IdSku") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdSkuValidation = validProperties.Length == 0 || validProperties.Contains("IdSku") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionIdVendedorValidation = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotIdVendedorValidation = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotNomeOperador = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? this._falseMetaCondition : this._trueMetaCondition;
            // NomeVendedor is in the default list but not in the automatic list. It is present
            // both when no names were requested and when the caller names it.
            var metaConditionNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotNomeVendedor = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionOutrosValores = validProperties.Length == 0 || validProperties.Contains("OutrosValores") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotOutrosValores = validProperties.Length == 0 || validProperties.Contains("OutrosValores") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionParticipacao = validProperties.Length == 0 || validProperties.Contains("Participacao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotParticipacao = validProperties.Length == 0 || validProperties.Contains("Participacao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionPecasPorAtendimento = validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotPecasPorAtendimento = validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionPrecoMedio = validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotPrecoMedio = validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeCupomDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeCupomDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeCupomVenda = validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeCupomVenda = validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemCartaoPresente = validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemCartaoPresente = validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemValeOmni = validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemValeOmni = validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemVenda = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemVenda = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeItemVendaVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemVendaVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? this._falseMetaCondition : this._trueMetaCondition;
            // Names are matched exactly and with case sensitivity, through array Contains. A
            // request for "qtdeitemvendavolume" would match neither this name nor the shorter
            // QtdeItemVendaVolume.
            var metaConditionQtdeItemVendaVolumeMenosDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeItemVendaVolumeMenosDevolucaoVolume = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionQtdeShowrooming = validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotQtdeShowrooming = validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionTicketMedio = validProperties.Length == 0 || validProperties.Contains("TicketMedio") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotTicketMedio = validProperties.Length == 0 || validProperties.Contains("TicketMedio") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorBrutoShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorBrutoShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorBrutoVenda = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorBrutoVenda = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorCartaoPresente = validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorCartaoPresente = validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorDescontoItem = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorDescontoItem = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorDescontoSubtotalRateio = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorDescontoSubtotalRateio = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorDescShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorDescShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorFrete = validProperties.Length == 0 || validProperties.Contains("ValorFrete") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorFrete = validProperties.Length == 0 || validProperties.Contains("ValorFrete") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorLiquidoVenda = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorLiquidoVenda = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorLiquidoVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorLiquidoVendaMenosDevolucao = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
            var metaConditionValorShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorShowrooming = validProperties.Length == 0 || validProperties.Contains("ValorShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
            // This is the last of the thirty-one property pairs. Each property listed in either
            // the default or the automatic list has one pair here.
            var metaConditionValorValeOmni = validProperties.Length == 0 || validProperties.Contains("ValorValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;
            var metaConditionNotValorValeOmni = validProperties.Length == 0 || validProperties.Contains("ValorValeOmni") ? this._falseMetaCondition : this._trueMetaCondition;

            // The predicate text and its parameter list are built up in steps. Both filter sources
            // add parameters to the same list, so they end up in one query.
            var whereQuery = string.Empty;
            var listParam = new List<ObjectParameter>();

            // Exclusions known to this service are applied to the criteria first. Filters that
            // should not reach the query are adjusted before any field is translated.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // Field names in the criteria are mapped to filter data keys of
            // VResumoVendas_Vendedor. The result is a separate object that the expression builder
            // consumes.
            var filterDataChanged = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Vendedor), true);
            // Writes the Entity SQL condition against the range variable "it" into whereQuery and
            // adds its parameters to listParam, starting at index 0. The empty string is passed as
            // the prefix argument.
            filterDataChanged.GetEntityQueryExpression(ref whereQuery, listParam, string.Empty, "it", 0);

            // The extra filter is optional and defaults to an empty string. When it is absent,
            // only the criteria filter applies.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Converting through the EDM adds parameters to the same listParam. This lets the
                // extra filter's parameters sit next to those already created.
                var tmpFilter = this.GetEDM().JExpressionToEntitySql(jEntitySearch, listParam);
                // A non-empty extra filter is joined with " And ", or used alone when there is no
                // criteria predicate. Example: "it.A = @p0" and "it.B > @p1" become "it.A = @p0
                // And it.B > @p1".
                if (!tmpFilter.IsNullOrEmpty())
                    whereQuery = whereQuery + (whereQuery.IsNullOrEmpty() ? string.Empty : " And ") + tmpFilter;
            }

            // With no filter from either source, the literal "true" is used. The predicate then
            // selects every row instead of being an empty string.
            if (whereQuery.IsNullOrEmpty())
                whereQuery = "true";

            // The helper receives the context, the predicate, its parameters and the adjusted
            // criteria. The identity Select returns its result unchanged as
            // IQueryable<VResumoVendas_Vendedor>.
            var query = VResumoVendas_Vendedor.OnSearchingReplacement(this.DbContext, whereQuery, listParam, entitySearch)
                               .Select(entity0 => entity0);
            // The result is handed back as a query object. Any further composition by the caller
            // is applied to it.
            return query;
        }
    }
}

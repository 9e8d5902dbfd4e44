/*
 * Builds filtered queries over two sales-summary views, one for sales and one for cancellations,
 * as operations of a domain service that also implements IDataServiceContext. Both methods follow
 * the same path. They run an explicit authorization check when called from inside another
 * operation, turn the serialized search list into EntitySearch entries, and derive flag pairs from
 * the requested property names. They then build a where clause with its parameter list from the
 * search entries and the optional jEntitySearch text. Last, they pass the clause, the parameters
 * and the search list to the entity's OnSearchingReplacement. Both share the IsSecure flag,
 * DbContext and the _trueMetaCondition and _falseMetaCondition arrays.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Operacional.Loja.Cons01.BV;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The attribute marks the operation for authorization. The body repeats the same check by
        /// hand when this method runs inside another operation.
        /// </summary>
        [VResumoVendas_VendaQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is false, an AuthorizationContext,
            // ServiceContext and current operation all exist, and the current operation is some
            // other method. When this method is itself the requested operation, the domain service
            // host already applies the attribute above, so checking again here would be redundant.
            if (((!(IsSecure)) 
                        && ((AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && ((ServiceContext.Operation != null) 
                        && (ServiceContext.Operation.Name != "GetVResumoVendas_VendaByEntitySearchNoAssociations"))))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
                // A fresh instance of the same attribute type used on the method is evaluated
                // against the current authorization context.
                authorizationResult = this.Authorize(new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute());
                if ((!(authorizationResult == AuthorizationResult.Allowed)))
                {
                    // Any result other than Allowed stops the query before any search text is
                    // parsed, and the result's message is passed to the client.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting IsSecure after one successful check means later calls on this service
                // instance skip the manual check, including calls into the cancellation method
                // below.
                IsSecure = true;
            }
            // A null, blank or whitespace-only string, or a literal empty JSON array "[]", gives
            // an empty list without calling the deserializer. Any other text is handed to
            // SerializationManager, so malformed input fails there.
            List<EntitySearch> entitySearch = (((serializedEntitySearch == null) || (serializedEntitySearch.Trim() == "")) || (serializedEntitySearch.Trim() == "[]") ? (new List<EntitySearch>()) : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
            // Only the first entry naming this view is used as the template when several are
            // present. If there is none, the filter entries below keep their own names.
            EntitySearch major = entitySearch.FirstOrDefault(e => (e.EntityName == "VResumoVendas_Venda"));
            if ((major != null))
            {
                // Entries addressed to VResumoVendasFiltro are rewritten so they filter this view
                // directly. The matches are materialized with ToArray before any EntityName is
                // changed, so the renaming does not alter the sequence being walked.
                foreach (EntitySearch agg in entitySearch.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    // All five identity fields are copied from the template. The renamed entry
                    // then resolves against the same entity model names as a direct search on
                    // VResumoVendas_Venda.
                    agg.EntityName = major.EntityName;
                    agg.SubQueryInfo = major.SubQueryInfo;
                    agg.EdmEntityName = major.EdmEntityName;
                    agg.EdmParentEntityName = major.EdmParentEntityName;
                    agg.BaseEntityNames = major.BaseEntityNames;
                }
            }
            // These are the property names the caller asked for. An empty array means no
            // restriction, and the flag logic below treats that as "every property requested".
            string[] atomicSearchProperties = EntitySearch.GetValidProperties(entitySearch);
            // Keys listed here are collection filters whose search name carries a Name suffix.
            string[] collectionFiltersKeys = new string[]{"LxTipoAtendimentoName"};
            for (int x = 0; (x < atomicSearchProperties.Length); x = (x + 1))
            {
                if (((System.Linq.Enumerable.Contains(collectionFiltersKeys, atomicSearchProperties[x]))))
                {
                    // A "#" is appended before StringExtension.Left is called with the marker
                    // "Name#", so the marker can only match at the very end of the key. The flag
                    // checks below test the name "LxTipoAtendimento" without that suffix.
                    atomicSearchProperties[x] = StringExtension.Left((atomicSearchProperties[x] + "#"), "Name#");
                }
            }
            // Each property gets a true/false pair. If the requested list is non-empty and omits
            // the property, the "true" variable takes _falseMetaCondition. Otherwise it takes
            // _trueMetaCondition. For example, with ["ValorBruto"], trueMetaConditionValorBruto is
            // _trueMetaCondition and trueMetaConditionCodigoPfj is _falseMetaCondition. With [],
            // every "true" variable is _trueMetaCondition.
            bool[] trueMetaConditionCodigoPfj = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodigoPfj"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            // This is the mirror of the variable above and always holds the opposite shared array.
            // With ["ValorBruto"], falseMetaConditionCodigoPfj is _trueMetaCondition.
            bool[] falseMetaConditionCodigoPfj = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodigoPfj"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionCodLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionCodLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionDataAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DataAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDataAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DataAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionDescLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDescLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdCrmPfj = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdCrmPfj"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdCrmPfj = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdCrmPfj"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIndicaUpSell = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IndicaUpSell"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIndicaUpSell = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IndicaUpSell"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // This check matches the entry "LxTipoAtendimentoName" only after the suffix rewrite
            // in the loop above has produced the shorter name.
            bool[] trueMetaConditionLxTipoAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "LxTipoAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionLxTipoAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "LxTipoAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionNomeCliente = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "NomeCliente"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionNomeCliente = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "NomeCliente"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionNumeroAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "NumeroAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionNumeroAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "NumeroAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionPecasPorAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "PecasPorAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionPecasPorAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "PecasPorAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionPrecoMedio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "PrecoMedio"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionPrecoMedio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "PrecoMedio"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionQtdeCupomVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeCupomVendaMenosDevolucao"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionQtdeCupomVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeCupomVendaMenosDevolucao"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionQtdeItemVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeItemVendaMenosDevolucao"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionQtdeItemVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeItemVendaMenosDevolucao"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionQtdeItemVendaVolumeMenosDevolucaoVolume = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeItemVendaVolumeMenosDevolucaoVolume"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionQtdeItemVendaVolumeMenosDevolucaoVolume = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeItemVendaVolumeMenosDevolucaoVolume"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionValorBruto = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorBruto"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorBruto = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorBruto"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionValorDescontoItem = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorDescontoItem"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorDescontoItem = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorDescontoItem"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionValorDescontoSubtotalRateio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorDescontoSubtotalRateio"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorDescontoSubtotalRateio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorDescontoSubtotalRateio"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionValorFrete = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorFrete"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorFrete = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorFrete"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionValorLiquido = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquido"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorLiquido = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquido"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // This is the last pair for the sales view. All pairs are computed before the where
            // clause is built and do not depend on jEntitySearch.
            bool[] trueMetaConditionValorLiquidoVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquidoVendaMenosDevolucao"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorLiquidoVendaMenosDevolucao = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquidoVendaMenosDevolucao"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // GetEntityQueryExpression fills this by reference. It starts empty so that an absence
            // of filters can be detected afterwards.
            string whereClause = string.Empty;
            // Parameters from the search list and from the jEntitySearch expression collect in
            // this one list, so the final clause and its parameters stay matched.
            var commandParameters = new List<ObjectParameter>();
            // The excluded-filter adjustment is applied to the search list before conversion, so
            // the conversion and OnSearchingReplacement both see the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are replaced with filter data keys against the VResumoVendas_Venda type.
            // The result is a separate list used only to build the where clause.
            List<EntitySearch> efFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Venda), true);
            // This writes the filter text into whereClause and appends its parameters to
            // commandParameters.
            DbContextExtensions.GetEntityQueryExpression(efFilters, ref whereClause, commandParameters);
            // Only non-blank expression text is converted. Null, empty or whitespace leaves the
            // clause exactly as the search list produced it.
            if ((!((jEntitySearch == null) || (jEntitySearch.Trim() == string.Empty))))
            {
                // The expression is translated against the model returned by GetEDM, and its
                // parameters go into the same list as the search-list parameters.
                string filterFromJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, commandParameters);
                if ((!((filterFromJExpression == null) || (filterFromJExpression == string.Empty))))
                {
                    // " And " is inserted only when there is already a clause. For example, clause
                    // "A" with filter "B" gives "A And B", while a blank clause with filter "B"
                    // gives just "B".
                    whereClause = (whereClause + (((whereClause == null) || (whereClause.Trim() == string.Empty)) ? "" : " And ") + filterFromJExpression);
                }
            }
            if (((whereClause == null) || (whereClause.Trim() == string.Empty)))
            {
                // With no filters from either source, the literal "true" keeps the predicate valid
                // and matches every row.
                whereClause = "true";
            }
            // The original entitySearch is passed along with the clause, not efFilters. The
            // identity Select adds no projection to what OnSearchingReplacement returns.
            IQueryable<VResumoVendas_Venda> retval = VResumoVendas_Venda.OnSearchingReplacement(DbContext, whereClause, commandParameters, entitySearch).Select(entity0 => entity0);
            return retval;
        }
        
        /// <summary>
        /// This is the same flow as the sales method, applied to the cancellation view, with an
        /// extra step that trims and defaults the requested property list.
        /// </summary>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // As above, the manual check applies only when another operation calls this method. An
            // IsSecure already set by the sales method on this instance skips it.
            if (((!(IsSecure)) 
                        && ((AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && ((ServiceContext.Operation != null) 
                        && (ServiceContext.Operation.Name != "GetVResumoVendas_CancelamentoByEntitySearchNoAssociations"))))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
                authorizationResult = this.Authorize(new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute());
                if ((!(authorizationResult == AuthorizationResult.Allowed)))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // Null, blank or "[]" input gives an empty list, and anything else is deserialized.
            List<EntitySearch> entitySearch = (((serializedEntitySearch == null) || (serializedEntitySearch.Trim() == "")) || (serializedEntitySearch.Trim() == "[]") ? (new List<EntitySearch>()) : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
            // The first entry naming the cancellation view becomes the template for
            // VResumoVendasFiltro entries. With no such entry, those entries are left unchanged.
            EntitySearch major = entitySearch.FirstOrDefault(e => (e.EntityName == "VResumoVendas_Cancelamento"));
            if ((major != null))
            {
                // Filter entries are materialized before renaming, then given the cancellation
                // view's name, subquery info and model names.
                foreach (EntitySearch agg in entitySearch.Where(e => (e.EntityName == "VResumoVendasFiltro")).ToArray())
                {
                    agg.EntityName = major.EntityName;
                    agg.SubQueryInfo = major.SubQueryInfo;
                    agg.EdmEntityName = major.EdmEntityName;
                    agg.EdmParentEntityName = major.EdmParentEntityName;
                    agg.BaseEntityNames = major.BaseEntityNames;
                }
            }
            
            // These are the requested property names before the defaulting and trimming below.
            string[] atomicSearchProperties = EntitySearch.GetValidProperties(entitySearch);
            
            // ADICIONA PROPRIEDADES MÍNIMAS QUE SEMPRE DEVERÃO SER RETORNADAS
            if (atomicSearchProperties.Length == 0)
            {
                // With no requested properties, these five are used. This makes their "true" flags
                // _trueMetaCondition and gives the other eight properties _falseMetaCondition,
                // instead of every flag being true.
                atomicSearchProperties = new string[]{"DescMotivoCancelamento", "IdMotivoCancelamento", "QtdeCupons", "TicketMedio", "ValorLiquido"};
            }
            else
            {
                var realSearchProperties = new List<string>();
                // These eight names are dropped from a non-empty request, so they never count as
                // requested properties.
                string[] entityProperties = new string[]{"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja"};
                foreach (string property in atomicSearchProperties)
                {
                    // The filter keeps request order and keeps duplicates of names not in the
                    // list.
                    if (!entityProperties.Contains(property))
                        realSearchProperties.Add(property);
                }
                // Removal can empty the array. For example, ["CodLoja","QtdeCupons"] becomes
                // ["QtdeCupons"], so trueMetaConditionCodLoja is _falseMetaCondition. But
                // ["CodLoja"] becomes [], which makes every "true" variable _trueMetaCondition,
                // unlike the five-name default used for an empty request.
                atomicSearchProperties = realSearchProperties.ToArray();
            }
            
            // This uses the same pairing rule as the sales method. Because of the removal above, a
            // non-empty list never contains any of the eight dropped names, so their "true"
            // variables here can be _trueMetaCondition only when the list is empty.
            bool[] trueMetaConditionCodCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodCanalVenda"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionCodCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodCanalVenda"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionCodLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionCodLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "CodLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionDataAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DataAtendimento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDataAtendimento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DataAtendimento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionDescCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescCanalVenda"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDescCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescCanalVenda"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionDescLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDescLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // This is one of the five default properties, so an empty request makes it
            // _trueMetaCondition.
            bool[] trueMetaConditionDescMotivoCancelamento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescMotivoCancelamento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionDescMotivoCancelamento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "DescMotivoCancelamento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdBandeiraRede = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdBandeiraRede"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdBandeiraRede = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdBandeiraRede"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdLjvCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLjvCanalVenda"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdLjvCanalVenda = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLjvCanalVenda"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLoja"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdLoja = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdLoja"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionIdMotivoCancelamento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdMotivoCancelamento"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionIdMotivoCancelamento = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "IdMotivoCancelamento"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionQtdeCupons = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeCupons"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionQtdeCupons = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "QtdeCupons"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            bool[] trueMetaConditionTicketMedio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "TicketMedio"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionTicketMedio = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "TicketMedio"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // This is the last pair. All pairs are fixed before the where clause is built.
            bool[] trueMetaConditionValorLiquido = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquido"))))
                        ? (_falseMetaCondition)
                        : (_trueMetaCondition));
            bool[] falseMetaConditionValorLiquido = (((atomicSearchProperties.Length > 0) 
                        && (!(System.Linq.Enumerable.Contains(atomicSearchProperties, "ValorLiquido"))))
                        ? (_trueMetaCondition)
                        : (_falseMetaCondition));
            // The clause starts empty so that a search with no filters can be detected below.
            string whereClause = string.Empty;
            var commandParameters = new List<ObjectParameter>();
            // The excluded filters are adjusted on the list before conversion, as in the sales
            // method.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field-to-key replacement targets the VResumoVendas_Cancelamento type, so keys
            // resolve against this view's properties.
            List<EntitySearch> efFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Cancelamento), true);
            DbContextExtensions.GetEntityQueryExpression(efFilters, ref whereClause, commandParameters);
            if ((!((jEntitySearch == null) || (jEntitySearch.Trim() == string.Empty))))
            {
                // The expression's parameters are appended to the same list as the search-list
                // parameters.
                string filterFromJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, commandParameters);
                if ((!((filterFromJExpression == null) || (filterFromJExpression == string.Empty))))
                {
                    // " And " is used only when a clause already exists. Otherwise the expression
                    // becomes the whole clause.
                    whereClause = (whereClause + (((whereClause == null) || (whereClause.Trim() == string.Empty)) ? "" : " And ") + filterFromJExpression);
                }
            }
            if (((whereClause == null) || (whereClause.Trim() == string.Empty)))
            {
                // "true" stands in for an empty predicate, so the query returns every row that
                // OnSearchingReplacement yields.
                whereClause = "true";
            }
            // The adjusted entitySearch is passed along with the clause and parameters. The
            // identity Select leaves the result's shape unchanged.
            IQueryable<VResumoVendas_Cancelamento> retval = VResumoVendas_Cancelamento.OnSearchingReplacement(DbContext, whereClause, commandParameters, entitySearch).Select(entity0 => entity0);
            return retval;
        }
    }
}

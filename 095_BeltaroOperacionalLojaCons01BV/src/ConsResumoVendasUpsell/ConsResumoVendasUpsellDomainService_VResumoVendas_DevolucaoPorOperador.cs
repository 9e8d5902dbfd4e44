/*
 * Serves one page of VResumoVendas_DevolucaoPorOperador rows, filtered by criteria sent from the
 * client. The method first authorizes the caller unless the instance is already marked secure. It
 * then deserializes the client's EntitySearch list, points its VResumoVendasFiltro entries at this
 * view, and works out which properties were requested. The search list and an optional jExpression
 * are merged into one Entity SQL predicate with a shared ObjectParameter list and passed to
 * OnSearchingReplacement. The result is sorted on four keys before skip and take cut the page.
 * IsSecure is instance state, so once it is set here, later calls on the same instance skip
 * authorization.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// Resumo de Vendas - Upsell - Domain Service for VResumoVendas_DevolucaoPorOperador
    /// </summary>
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region Public Methods
        /// <summary>
        /// Gets a paged IQueryable of VResumoVendas_DevolucaoPorOperador entities.
        /// </summary>
        /// <param name="jEntitySearch">jExpression to be processed by a Custom OnSearchingReplacement.</param>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetPagedVResumoVendas_DevolucaoPorOperador(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Both values come from the instance's two meta conditions. Every per-property
            // Changed/NotChanged flag further down is one of these two values.
            var metaIsClientProjection = _trueMetaCondition;
            var metaIsNotClientProjection = _falseMetaCondition;

            // The explicit check runs only while IsSecure is false and the call is not the current
            // domain operation of this exact name. That covers a missing authorization context, a
            // missing service context or operation, or a different operation name. A direct call
            // from other code therefore still passes through the same authorization attribute the
            // method is tagged with.
            if (!IsSecure && (AuthorizationContext == null ||
                    (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_DevolucaoPorOperador")))
            {
                // A new instance of the method's own authorization attribute is used, and the
                // service itself is passed in so the attribute can examine its context. Any result
                // other than Allowed stops the call with that result's error message before any
                // data is read.
                var authorizer = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute();
                var authResult = authorizer.Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Setting the flag on the instance means every later call on this same service
                // object skips the block above.
                IsSecure = true;
            }

            // A null or empty string yields an empty list. That later produces no filter text and,
            // with no jExpression, the predicate "true".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry naming this view serves as the template. If there is none,
            // VResumoVendasFiltro entries keep their name and are not retargeted.
            EntitySearch remotingEntitySearch = entitySearch.FirstOrDefault(es => es.EntityName == "VResumoVendas_DevolucaoPorOperador");
            if (remotingEntitySearch != null)
            {
                // Adjust base filters entity name
                foreach (EntitySearch baseEntityFilter in entitySearch.Where(es => es.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Every VResumoVendasFiltro entry receives the same name, subquery info, EDM
                    // names and base entity names from the one template. The predicate built below
                    // therefore treats those filters as filters on this view.
                    baseEntityFilter.EntityName = remotingEntitySearch.EntityName;
                    baseEntityFilter.SubQueryInfo = remotingEntitySearch.SubQueryInfo;
                    baseEntityFilter.EdmEntityName = remotingEntitySearch.EdmEntityName;
                    baseEntityFilter.EdmParentEntityName = remotingEntitySearch.EdmParentEntityName;
                    baseEntityFilter.BaseEntityNames = remotingEntitySearch.BaseEntityNames;
                }
            }
            
            // When the search list yields no property names, the full column list of the view
            // below is used instead.
            string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
                // The fallback holds the twelve view columns and none of the base-filter names.
                // Contains on any base-filter property is therefore false in this branch.
                validProperties = new[]
                        {
                            "CodMotivoDevolucao",
                            "CodOperador",
                            "CodSku",
                            "DescMotivoDevolucao",
                            "DescSku",
                            "IdMotivoDevolucao",
                            "NomeOperador",
                            "PrecoBruto",
                            "QtdeItens",
                            "ValorBruto",
                            "ValorLiquido",
                            "Volume",
                        };
            }
            else
            {
                // Requested names are copied here, minus the base-filter properties, keeping their
                // original order.
                var validPropertiesWithoutBaseFilters = new List<String>();
                var baseFiltersProprierties = new[] {
					"CodCanalVenda",
					"CodLoja",
					"DataAtendimento",
					"DescCanalVenda",
					"DescLoja",
					"IdBandeiraRede",
					"IdLjvCanalVenda",
					"IdLoja",
				};

                // Example: requested {CodLoja, CodSku, DataAtendimento} becomes {CodSku}.
                // Requested {CodLoja} alone becomes an empty array.
                foreach (var propertyOnValidProperties in validProperties)
                {
                    if (!baseFiltersProprierties.Contains(propertyOnValidProperties))
                        validPropertiesWithoutBaseFilters.Add(propertyOnValidProperties);
                }

                // An empty array here is not refilled with the defaults. The Length == 0 tests
                // below then treat every property as requested.
                validProperties = validPropertiesWithoutBaseFilters.ToArray();
            }
            // Base-filter names never survive into validProperties. The pairs for CodCanalVenda,
            // CodLoja, DataAtendimento, DescCanalVenda, DescLoja, IdBandeiraRede, IdLjvCanalVenda
            // and IdLoja therefore get the first condition as Changed only when the array is
            // empty.
            var metaCodCanalVendaChanged = metaIsClientProjection;
            var metaCodCanalVendaNotChanged = metaIsNotClientProjection;
            // Each property gets a pair. When validProperties is empty or names the property,
            // Changed takes the first meta condition and NotChanged the second. Otherwise the two
            // are swapped. Example: validProperties = {CodSku} gives codSkuChanged =
            // _trueMetaCondition and codCanalVendaChanged = _falseMetaCondition.
            var codCanalVendaChanged = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? metaCodCanalVendaChanged : metaCodCanalVendaNotChanged;
            var codCanalVendaNotChanged = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? metaCodCanalVendaNotChanged : metaCodCanalVendaChanged;
            var metaCodLojaChanged = metaIsClientProjection;
            var metaCodLojaNotChanged = metaIsNotClientProjection;
            var codLojaChanged = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? metaCodLojaChanged : metaCodLojaNotChanged;
            var codLojaNotChanged = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? metaCodLojaNotChanged : metaCodLojaChanged;
            var metaCodMotivoDevolucaoChanged = metaIsClientProjection;
            var metaCodMotivoDevolucaoNotChanged = metaIsNotClientProjection;
            var codMotivoDevolucaoChanged = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? metaCodMotivoDevolucaoChanged : metaCodMotivoDevolucaoNotChanged;
            var codMotivoDevolucaoNotChanged = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? metaCodMotivoDevolucaoNotChanged : metaCodMotivoDevolucaoChanged;
            var metaCodOperadorChanged = metaIsClientProjection;
            var metaCodOperadorNotChanged = metaIsNotClientProjection;
            var codOperadorChanged = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? metaCodOperadorChanged : metaCodOperadorNotChanged;
            var codOperadorNotChanged = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? metaCodOperadorNotChanged : metaCodOperadorChanged;
            var metaCodSkuChanged = metaIsClientProjection;
            var metaCodSkuNotChanged = metaIsNotClientProjection;
            var codSkuChanged = validProperties.Length == 0 || validProperties.Contains("CodSku") ? metaCodSkuChanged : metaCodSkuNotChanged;
            var codSkuNotChanged = validProperties.Length == 0 || validProperties.Contains("CodSku") ? metaCodSkuNotChanged : metaCodSkuChanged;
            var metaDataAtendimentoChanged = metaIsClientProjection;
            var metaDataAtendimentoNotChanged = metaIsNotClientProjection;
            var dataAtendimentoChanged = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? metaDataAtendimentoChanged : metaDataAtendimentoNotChanged;
            var dataAtendimentoNotChanged = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? metaDataAtendimentoNotChanged : metaDataAtendimentoChanged;
            var metaDescCanalVendaChanged = metaIsClientProjection;
            var metaDescCanalVendaNotChanged = metaIsNotClientProjection;
            var descCanalVendaChanged = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? metaDescCanalVendaChanged : metaDescCanalVendaNotChanged;
            var descCanalVendaNotChanged = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? metaDescCanalVendaNotChanged : metaDescCanalVendaChanged;
            var metaDescLojaChanged = metaIsClientProjection;
            var metaDescLojaNotChanged = metaIsNotClientProjection;
            var descLojaChanged = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? metaDescLojaChanged : metaDescLojaNotChanged;
            var descLojaNotChanged = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? metaDescLojaNotChanged : metaDescLojaChanged;
            var metaDescMotivoDevolucaoChanged = metaIsClientProjection;
            var metaDescMotivoDevolucaoNotChanged = metaIsNotClientProjection;
            var descMotivoDevolucaoChanged = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? metaDescMotivoDevolucaoChanged : metaDescMotivoDevolucaoNotChanged;
            var descMotivoDevolucaoNotChanged = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? metaDescMotivoDevolucaoNotChanged : metaDescMotivoDevolucaoChanged;
            var metaDescSkuChanged = metaIsClientProjection;
            var metaDescSkuNotChanged = metaIsNotClientProjection;
            var descSkuChanged = validProperties.Length == 0 || validProperties.Contains("DescSku") ? metaDescSkuChanged : metaDescSkuNotChanged;
            var descSkuNotChanged = validProperties.Length == 0 || validProperties.Contains("DescSku") ? metaDescSkuNotChanged : metaDescSkuChanged;
            var metaIdBandeiraRedeChanged = metaIsClientProjection;
            var metaIdBandeiraRedeNotChanged = metaIsNotClientProjection;
            var idBandeiraRedeChanged = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? metaIdBandeiraRedeChanged : metaIdBandeiraRedeNotChanged;
            var idBandeiraRedeNotChanged = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? metaIdBandeiraRedeNotChanged : metaIdBandeiraRedeChanged;
            var metaIdLjvCanalVendaChanged = metaIsClientProjection;
            var metaIdLjvCanalVendaNotChanged = metaIsNotClientProjection;
            var idLjvCanalVendaChanged = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? metaIdLjvCanalVendaChanged : metaIdLjvCanalVendaNotChanged;
            var idLjvCanalVendaNotChanged = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? metaIdLjvCanalVendaNotChanged : metaIdLjvCanalVendaChanged;
            var metaIdLojaChanged = metaIsClientProjection;
            var metaIdLojaNotChanged = metaIsNotClientProjection;
            var idLojaChanged = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? metaIdLojaChanged : metaIdLojaNotChanged;
            var idLojaNotChanged = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? metaIdLojaNotChanged : metaIdLojaChanged;
            var metaIdMotivoDevolucaoChanged = metaIsClientProjection;
            var metaIdMotivoDevolucaoNotChanged = metaIsNotClientProjection;
            var idMotivoDevolucaoChanged = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? metaIdMotivoDevolucaoChanged : metaIdMotivoDevolucaoNotChanged;
            var idMotivoDevolucaoNotChanged = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? metaIdMotivoDevolucaoNotChanged : metaIdMotivoDevolucaoChanged;
            var metaNomeOperadorChanged = metaIsClientProjection;
            var metaNomeOperadorNotChanged = metaIsNotClientProjection;
            var nomeOperadorChanged = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? metaNomeOperadorChanged : metaNomeOperadorNotChanged;
            var nomeOperadorNotChanged = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? metaNomeOperadorNotChanged : metaNomeOperadorChanged;
            var metaPrecoBrutoChanged = metaIsClientProjection;
            var metaPrecoBrutoNotChanged = metaIsNotClientProjection;
            var precoBrutoChanged = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? metaPrecoBrutoChanged : metaPrecoBrutoNotChanged;
            var precoBrutoNotChanged = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? metaPrecoBrutoNotChanged : metaPrecoBrutoChanged;
            var metaQtdeItensChanged = metaIsClientProjection;
            var metaQtdeItensNotChanged = metaIsNotClientProjection;
            var qtdeItensChanged = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? metaQtdeItensChanged : metaQtdeItensNotChanged;
            var qtdeItensNotChanged = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? metaQtdeItensNotChanged : metaQtdeItensChanged;
            var metaValorBrutoChanged = metaIsClientProjection;
            var metaValorBrutoNotChanged = metaIsNotClientProjection;
            var valorBrutoChanged = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? metaValorBrutoChanged : metaValorBrutoNotChanged;
            var valorBrutoNotChanged = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? metaValorBrutoNotChanged : metaValorBrutoChanged;
            var metaValorLiquidoChanged = metaIsClientProjection;
            var metaValorLiquidoNotChanged = metaIsNotClientProjection;
            var valorLiquidoChanged = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? metaValorLiquidoChanged : metaValorLiquidoNotChanged;
            var valorLiquidoNotChanged = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? metaValorLiquidoNotChanged : metaValorLiquidoChanged;
            var metaVolumeChanged = metaIsClientProjection;
            var metaVolumeNotChanged = metaIsNotClientProjection;
            var volumeChanged = validProperties.Length == 0 || validProperties.Contains("Volume") ? metaVolumeChanged : metaVolumeNotChanged;
            var volumeNotChanged = validProperties.Length == 0 || validProperties.Contains("Volume") ? metaVolumeNotChanged : metaVolumeChanged;

            // The expression starts empty and is only extended below. Parameters gathered from
            // both the search list and the jExpression end up in this one list.
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // This call works on entitySearch before it is parsed, so excluded filters are settled
            // before the field-to-key replacement for this entity type and before the expression
            // text is built.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var parsedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_DevolucaoPorOperador), true);
            // entityQueryExpression is passed by ref so the call can replace the empty string with
            // predicate text. The parameters list collects the ObjectParameter values that text
            // refers to.
            DbContextExtensions.GetEntityQueryExpression(parsedEntitySearch, ref entityQueryExpression, parameters, "");

            // If a filter returns null, the jExpression is just dismissed
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jExpression is translated against the model returned by GetEDM and adds its
                // parameters to the same list as the search filters. Both parts of the predicate
                // therefore share one parameter collection.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jExpression.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
           
            // With neither filters nor a usable jExpression, the predicate becomes the literal
            // true, so every row matches instead of an empty condition being passed on. Example:
            // empty serializedEntitySearch and empty jEntitySearch give "true".
            if(entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // OnSearchingReplacement receives the original entitySearch rather than the parsed
            // list, along with the predicate and parameters. The fixed sort on CodCanalVenda,
            // CodOperador, IdMotivoDevolucao and CodSku gives skip and take a defined sequence to
            // page through. For example, skip = 20 and take = 10 return the 21st to 30th rows of
            // that order. The IQueryable is returned without being enumerated here.
            return VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, entityQueryExpression, parameters, entitySearch).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.CodOperador).ThenBy(entity0 => entity0.IdMotivoDevolucao).ThenBy(entity0 => entity0.CodSku).Skip(skip).Take(take);
        }
        #endregion

    }
}

/*
 * Builds the filtered query for one search over VResumoVendas_Operador rows in this partial domain
 * service. A caller passes a serialized list of EntitySearch criteria and, optionally, a second
 * filter expression. The method first checks authorization unless the instance's IsSecure flag is
 * already set. It then deserializes the criteria, redirects entries aimed at VResumoVendasFiltro
 * onto the main entity, and works out which properties were asked for. The criteria become an
 * Entity SQL filter string plus a shared ObjectParameter list, the optional expression is joined
 * on with And, and both go to VResumoVendas_Operador.OnSearchingReplacement, whose result is
 * returned.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity.Core;
    using System.Data.Entity;
    using Beltaro.Operacional.BM;
    using System.Data.SqlTypes;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data.Entity.Validation;
    using Beltaro.Business.Common;

    using System.ComponentModel.DataAnnotations;



    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        #region VResumoVendas_Operador

        /// <summary>
        /// Takes its filter from two sources: serializedEntitySearch, a serialized
        /// List&lt;EntitySearch&gt;, and jEntitySearch, an optional expression converted by
        /// EntityFilterHelper. Either may be empty, and with both empty the filter falls back to
        /// "true". IgnoreAttribute keeps the method from being exposed as a domain operation. The
        /// custom authorization attribute placed on it is also applied by hand in the body. The
        /// returned IQueryable is whatever OnSearchingReplacement produces, with an identity Select
        /// on top.
        /// </summary>
        [IgnoreAttribute]
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
                // The check runs by hand when IsSecure is still false and the current operation is
                // not the one named GetVResumoVendas_OperadorByEntitySearchNoAssociations. That
                // covers a missing authorization context, service context or operation, and calls
                // made from inside another operation. When the current operation is this method,
                // the body skips the check.
                if (!IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "GetVResumoVendas_OperadorByEntitySearchNoAssociations"))
                {
                    // Builds a fresh instance of the same attribute placed on the method and asks
                    // it to authorize this service instance.
                    var authResult = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the search with a DomainException
                    // carrying the attribute's error message, before the criteria are even
                    // deserialized.
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authResult.ErrorMessage);
                    // Setting IsSecure on the instance means later calls on the same service
                    // object skip the check above, so the flag is state shared with any other code
                    // that reads it.
                    IsSecure = true;                }
                // A null or empty string yields an empty list rather than an error. An empty
                // search then runs through the rest of the method and ends with the always-true
                // filter, unless jEntitySearch adds one.
                var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // Only the first entry named VResumoVendas_Operador counts as the main entity;
                // without one, VResumoVendasFiltro entries are left untouched.
                var mainEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Operador");
                if (mainEntity != null)
                {
                    // ToArray collects the matching entries before their EntityName is rewritten
                    // inside the loop. Each match takes the main entity's name, subquery info, EDM
                    // names and base entity names, so the expression builder treats it as criteria
                    // on VResumoVendas_Operador. Every other property of the entry is left as it
                    // was.
                    foreach (var subquery in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                    {
                        subquery.EntityName = mainEntity.EntityName;
                        subquery.SubQueryInfo = mainEntity.SubQueryInfo;
                        subquery.EdmEntityName = mainEntity.EdmEntityName;
                        subquery.EdmParentEntityName = mainEntity.EdmParentEntityName;
                        subquery.BaseEntityNames = mainEntity.BaseEntityNames;
                    }
                }
                // The names returned here decide which properties the condition arrays below mark
                // as requested.
                string[] validProperties = EntitySearch.GetValidProperties(entitySearch);
                // With no names requested, the set falls back to the operator summary columns,
                // CodOperador through ValorValeOmni. None of the names stripped in the other
                // branch, such as CodLoja or IdSku, appear in that default list.
                if (validProperties.Length == 0)
                {
                        validProperties = new string[] { "CodOperador", "NomeOperador", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
                }
                else
                {
                    var vp = new List<string>();
                    // Names listed in nav_props are dropped from the requested set, so a request
                    // for CodLoja and ValorFrete leaves only ValorFrete. If every requested name
                    // was one of them, vp ends up empty. The empty array then makes every
                    // condition below behave as if all properties were requested.
                    string[] nav_props = new string[] { "CodLoja", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeVendedor" };
                    foreach (string name in validProperties)
                        if (!nav_props.Contains(name))
                            vp.Add(name);
                    validProperties = vp.ToArray();
                }
                // Each property gets a pair of arrays. _ConditionValues is _trueMetaCondition when
                // the set is empty or names the property. The Negated variant is
                // _trueMetaCondition only when the set is non-empty and omits the property, so the
                // two are always opposite. With the default set, CodLoja gets false and its
                // negation true, while CodOperador gets true and false.
                bool[] CodLoja_ConditionValues = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodLoja_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodOperador_ConditionValues = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodOperador_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
                // Properties from nav_props, such as CodSku here, can only come out true when the
                // requested set is empty, because both branches above keep them out of a non-empty
                // set.
                bool[] CodSku_ConditionValues = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodSku_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodVendedor_ConditionValues = validProperties.Length == 0 || validProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] CodVendedor_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DataAtendimento_ConditionValues = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DataAtendimento_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DescLoja_ConditionValues = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DescLoja_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DescSku_ConditionValues = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] DescSku_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdCatalogo_ConditionValues = validProperties.Length == 0 || validProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdCatalogo_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdLoja_ConditionValues = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdLoja_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdOperador_ConditionValues = validProperties.Length == 0 || validProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdOperador_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdSku_ConditionValues = validProperties.Length == 0 || validProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdSku_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdVendedor_ConditionValues = validProperties.Length == 0 || validProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] IdVendedor_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] NomeOperador_ConditionValues = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
                bool[] NomeOperador_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
                bool[] NomeVendedor_ConditionValues = validProperties.Length == 0 || validProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] NomeVendedor_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
                bool[] OutrosValores_ConditionValues = validProperties.Length == 0 || validProperties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
                bool[] OutrosValores_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
                bool[] Participacao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] Participacao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] PecasPorAtendimento_ConditionValues = validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
                bool[] PecasPorAtendimento_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
                bool[] PrecoMedio_ConditionValues = validProperties.Length == 0 || validProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] PrecoMedio_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeCupomDevolucao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeCupomDevolucao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeCupomVenda_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeCupomVenda_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemCartaoPresente_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemCartaoPresente_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemDevolucao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemDevolucao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemDevolucaoVolume_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemDevolucaoVolume_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemValeOmni_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemValeOmni_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVenda_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVenda_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaMenosDevolucao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaMenosDevolucao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaVolume_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaVolume_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeItemVendaVolumeMenosDevolucaoVolume_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeShowrooming_ConditionValues = validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] QtdeShowrooming_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] TicketMedio_ConditionValues = validProperties.Length == 0 || validProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] TicketMedio_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorBrutoShowrooming_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorBrutoShowrooming_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorBrutoVenda_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorBrutoVenda_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorCartaoPresente_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorCartaoPresente_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescontoItem_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescontoItem_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescontoSubtotalRateio_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescontoSubtotalRateio_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescShowrooming_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDescShowrooming_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDevolucao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorDevolucao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorFrete_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorFrete_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorLiquidoVenda_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorLiquidoVenda_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorLiquidoVendaMenosDevolucao_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorLiquidoVendaMenosDevolucao_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorShowrooming_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorShowrooming_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorValeOmni_ConditionValues = validProperties.Length == 0 || validProperties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
                bool[] ValorValeOmni_ConditionValuesNegated = validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
                // The filter starts empty and is filled by reference below. esqlParameters is one
                // list shared by both filter sources, so all their parameters reach the final
                // query together.
                string esqlFilter = string.Empty;
                var esqlParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

                // The search list is adjusted against GetExcludedFilters before any expression is
                // built from it, so this step must stay ahead of the conversion below to affect
                // the filter.
                EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

                // The field-to-key replacement is done against the VResumoVendas_Operador type,
                // and its result, not the list itself, is what produces the filter text.
                var entitySearchExpr = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Operador));
                // GetEntityQueryExpression writes the Entity SQL text into esqlFilter through the
                // ref argument and adds the matching parameters to esqlParameters.
                entitySearchExpr.GetEntityQueryExpression(ref esqlFilter, esqlParameters);

                // The second expression is converted only when present; the default empty string
                // skips this whole block.
                if (!jEntitySearch.IsNullOrEmpty())
                {
                    // Conversion uses the model from GetEDM cast to DbContext and appends its
                    // parameters to the same list, so they sit alongside those from the entity
                    // search.
                    var esqlJFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, esqlParameters);
                    // An empty conversion adds nothing. Otherwise the parts join with And: a first
                    // filter A and a converted B become "A And B", while with no first filter the
                    // result is just B.
                    if (!esqlJFilter.IsNullOrEmpty())
                        esqlFilter += (esqlFilter.IsNullOrEmpty() ? "" : " And ") + esqlJFilter;
                }
                // With nothing from either source, the literal true keeps the filter well formed
                // as a condition that holds for every row.
                if (esqlFilter.IsNullOrEmpty())
                    esqlFilter = "true";
                // The filter, its parameters and the adjusted search list go to
                // OnSearchingReplacement on the entity type along with the service's DbContext.
                // The Select that follows is an identity projection and leaves the rows unchanged.
                return VResumoVendas_Operador.OnSearchingReplacement(DbContext, esqlFilter, esqlParameters, entitySearch)
            .Select(entity0 => entity0);
        }

        #endregion
    }
}

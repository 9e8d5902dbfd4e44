/*
 * Builds a filtered, authorization-checked query over VResumoVendas_FaixaHoraria rows from a
 * serialized list of EntitySearch filters and an optional second filter string. The single method
 * first authorizes the caller unless the service is already marked secure, then deserializes the
 * filters. Filters aimed at VResumoVendasFiltro are retargeted onto the master entity's metadata.
 * The filters and the optional string are translated into one Entity SQL predicate with a shared
 * parameter list. That predicate and the parameters go to
 * VResumoVendas_FaixaHoraria.OnSearchingReplacement, which produces the returned IQueryable.
 */
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.


    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Query operation that accepts filters as a serialized EntitySearch list plus an optional
        /// jEntitySearch string, and returns the matching VResumoVendas_FaixaHoraria rows without
        /// loading associations. An empty or null serializedEntitySearch yields an unfiltered
        /// query; jEntitySearch defaults to an empty string, which adds nothing.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs only when IsSecure is still false and the call cannot be
            // matched to this operation through the service context. That is the case when the
            // authorization or service context is missing, the operation is null, or another
            // operation name is current. When the framework is dispatching this exact operation,
            // the custom authorization attribute on the method covers the check instead.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null ||
    this.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations"))
            {
                // Builds a fresh instance of the same attribute that decorates the method and runs
                // its Authorize against this service, so direct calls get the same rule as
                // dispatched calls.
                AuthorizationResult authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed stops the query, and the
                // attribute's error message is raised as a DomainException before any filter is
                // parsed.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance as secure, so later calls on this same instance skip the
                // authorization block.
                this.IsSecure = true;
            }


            // A null or empty string gives an empty list instead of a deserialization call. The
            // rest of the method can then run with no filters, and the predicate falls back to
            // "true" further down.
            List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first filter whose EntityName is VResumoVendas_FaixaHoraria serves as the
            // master. If none exists, VResumoVendasFiltro filters are left unchanged.
            EntitySearch masterFilter = serializedEntitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_FaixaHoraria");
            if (masterFilter != null)
            {
                // ToArray snapshots the matching filters before the loop renames them. Each match
                // stops matching once its EntityName is overwritten, so the loop must not iterate
                // the live Where result while changing it.
                foreach (EntitySearch filter in serializedEntitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Copies the master's naming and metadata fields onto the helper filter, so
                    // the translation below treats its conditions as conditions on
                    // VResumoVendas_FaixaHoraria. Other fields of the filter, such as its own
                    // values, are left as they were.
                    filter.EntityName = masterFilter.EntityName;
                    filter.SubQueryInfo = masterFilter.SubQueryInfo;
                    filter.EdmEntityName = masterFilter.EdmEntityName;
                    filter.EdmParentEntityName = masterFilter.EdmParentEntityName;
                    filter.BaseEntityNames = masterFilter.BaseEntityNames;
                }
            }

            // Reads the property names requested through the filters. An empty array means the
            // caller asked for no specific columns.
            string[] _SelectedProperties = EntitySearch.GetValidProperties(serializedEntitySearchList);
            if (_SelectedProperties.Length == 0)
            {
                // With nothing requested, the selection falls back to these 28 measure properties.
                // None of the 14 navigation names listed below is among them, so after this branch
                // the array is never empty.
                _SelectedProperties = new string[] {"FaixaHoraria", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao"
                , "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao"
                , "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio"
                , "ValorDescShowrooming", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"}; 

            }
            else
            {
                List<string> _SelectedPropertiesList = new List<string>();
                // Names that are removed from any explicit selection. Only names outside this list
                // survive into _SelectedProperties.
                string[] _NavigationProperties = new string[] {"CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor"
                    , "NomeOperador", "NomeVendedor"
                };

                // Keeps the order of the requested names, dropping each one found in the
                // navigation list. Duplicates in the request are kept, because Contains is tested
                // only against the navigation list.
                foreach (string property in _SelectedProperties)
                {
                    if (!_NavigationProperties.Contains(property)) _SelectedPropertiesList.Add(property);
                }  
                
                // Example: a request of CodLoja, TicketMedio and IdLoja becomes just TicketMedio.
                // A request made only of navigation names becomes an empty array.
                _SelectedProperties = _SelectedPropertiesList.ToArray();
            }

            // Each property gets a pair of flags taken from the service fields _trueMetaCondition
            // and _falseMetaCondition. The plain flag takes one field and the _NULL flag takes the
            // other, so the two in a pair are always opposite. A property takes the true side when
            // the selection is empty or contains its name.
            bool[] codLojaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] codLojaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            // The navigation names were stripped above, so CodOperador and the other navigation
            // names take the true side only when the selection is empty. That happens only when an
            // explicit request named nothing but navigation properties.
            bool[] codOperadorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] codOperadorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] codSkuCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] codSkuCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] codVendedorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] codVendedorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("CodVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] dataAtendimentoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DataAtendimento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] dataAtendimentoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DataAtendimento")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] descLojaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DescLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] descLojaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DescLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] descSkuCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DescSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] descSkuCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("DescSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            // Measure properties such as FaixaHoraria take the true side in the default case,
            // where all 28 are selected, or when they survived the explicit filtering. Example: a
            // selection of only TicketMedio puts FaixaHoraria on the false side and
            // ticketMedioCondition on the true side.
            bool[] faixaHorariaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("FaixaHoraria")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] faixaHorariaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("FaixaHoraria")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] idCatalogoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdCatalogo")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] idCatalogoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdCatalogo")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] idLojaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdLoja")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] idLojaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdLoja")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] idOperadorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] idOperadorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] idSkuCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdSku")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] idSkuCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdSku")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] idVendedorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] idVendedorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("IdVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] nomeOperadorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("NomeOperador")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] nomeOperadorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("NomeOperador")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] nomeVendedorCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("NomeVendedor")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] nomeVendedorCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("NomeVendedor")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] outrosValoresCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("OutrosValores")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] outrosValoresCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("OutrosValores")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] participacaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("Participacao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] participacaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("Participacao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] pecasPorAtendimentoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("PecasPorAtendimento")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] pecasPorAtendimentoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("PecasPorAtendimento")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] precoMedioCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("PrecoMedio")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] precoMedioCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("PrecoMedio")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeCupomDevolucaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeCupomDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeCupomDevolucaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeCupomDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeCupomVendaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeCupomVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeCupomVendaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeCupomVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemCartaoPresenteCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemCartaoPresente")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemCartaoPresenteCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemCartaoPresente")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemDevolucaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemDevolucaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemDevolucaoVolumeCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemDevolucaoVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemDevolucaoVolumeCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemDevolucaoVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemValeOmniCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemValeOmni")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemValeOmniCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemValeOmni")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemVendaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemVendaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemVendaMenosDevolucaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemVendaMenosDevolucaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaMenosDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemVendaVolumeCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemVendaVolumeCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] qtdeShowroomingCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeShowrooming")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] qtdeShowroomingCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("QtdeShowrooming")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] ticketMedioCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("TicketMedio")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] ticketMedioCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("TicketMedio")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorBrutoShowroomingCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorBrutoShowrooming")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorBrutoShowroomingCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorBrutoShowrooming")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorBrutoVendaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorBrutoVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorBrutoVendaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorBrutoVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorCartaoPresenteCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorCartaoPresente")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorCartaoPresenteCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorCartaoPresente")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorDescontoItemCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescontoItem")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorDescontoItemCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescontoItem")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorDescontoSubtotalRateioCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescontoSubtotalRateio")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorDescontoSubtotalRateioCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescontoSubtotalRateio")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorDescShowroomingCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescShowrooming")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorDescShowroomingCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDescShowrooming")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorDevolucaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorDevolucaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorLiquidoVendaCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorLiquidoVenda")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorLiquidoVendaCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorLiquidoVenda")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorLiquidoVendaMenosDevolucaoCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorLiquidoVendaMenosDevolucaoCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorShowroomingCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorShowrooming")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorShowroomingCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorShowrooming")) ? this._falseMetaCondition : this._trueMetaCondition;
            bool[] valorValeOmniCondition = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorValeOmni")) ? this._trueMetaCondition : this._falseMetaCondition;
            bool[] valorValeOmniCondition_NULL = (_SelectedProperties.Length == 0 || _SelectedProperties.Contains("ValorValeOmni")) ? this._falseMetaCondition : this._trueMetaCondition;

            // The predicate text and its parameter list are filled step by step below. Both the
            // EntitySearch translation and the jEntitySearch translation add to the same
            // parameters list.
            string edmToSqlQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Runs on the deserialized list before any translation, so filters adjusted here
            // against GetExcludedFilters are the ones that shape the predicate.
            EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, this.GetExcludedFilters());
            
            // Builds a new list from the filters, with VResumoVendas_FaixaHoraria as the target
            // type and true as the flag. The translation that follows reads this list, not the
            // original.
            List<Beltaro.Tools.EntitySearch> _searchList1 = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(VResumoVendas_FaixaHoraria), true);
             // Writes the Entity SQL condition into edmToSqlQuery through ref and appends the
             // matching ObjectParameter entries to parameters. The condition can stay empty when
             // no filter produces one.
             Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(_searchList1, ref edmToSqlQuery, parameters);

            // The second filter source is used only when jEntitySearch is non-empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Translates the string against the service's EDM, adding any needed parameters to
                // the shared list. Parameter names from both sources therefore end up in one
                // collection for the same query.
                string jExpressionString = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Joins the two conditions with " And ", so a row must satisfy both. Example: "A"
                // and "B" give "A And B". If the first part is empty, the result is just "B". An
                // empty translation leaves edmToSqlQuery as it was.
                if (!jExpressionString.IsNullOrEmpty()) edmToSqlQuery = String.Concat(edmToSqlQuery
                    , edmToSqlQuery.IsNullOrEmpty() ? "" : " And ", jExpressionString);
            }


            // A literal "true" keeps the predicate valid when no condition came from either
            // source, so the query returns every row rather than receiving an empty predicate.
            if (edmToSqlQuery.IsNullOrEmpty()) edmToSqlQuery = "true";

            // OnSearchingReplacement receives the DbContext, the predicate, the parameters and the
            // deserialized filter list, and builds the query for the entity. The identity Select
            // only changes the static type; it does not alter rows or columns.
            IQueryable<VResumoVendas_FaixaHoraria> _queryResult = VResumoVendas_FaixaHoraria.OnSearchingReplacement(this.DbContext, edmToSqlQuery, parameters, serializedEntitySearchList).Select(entity0 => entity0);


            // Returns the query as an IQueryable, so the caller or the domain service pipeline can
            // still compose paging or sorting on top before it runs.
            return _queryResult;
        }
    }
}

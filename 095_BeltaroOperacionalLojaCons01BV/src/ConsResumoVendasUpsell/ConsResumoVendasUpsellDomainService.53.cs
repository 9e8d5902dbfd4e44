/*
 * Serves one page of filtered rows from the VResumoVendas_Operador view for a domain service. The
 * single method first checks the caller's authorization, then turns a serialized list of
 * EntitySearch filters and an optional JSON expression into an Entity SQL predicate with
 * ObjectParameter values. Before that, filters sent under the VResumoVendasFiltro name are
 * re-targeted at the view entity. The predicate, its parameters and the search list go to
 * VResumoVendas_Operador.OnSearchingReplacement. Skip and Take cut the resulting query down to the
 * requested page.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using global::Beltaro.Operacional.BM;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns rows of the view that match the filters. serializedEntitySearch is a serialized
        /// List&lt;EntitySearch&gt;, where null or empty means no filters. jEntitySearch is an
        /// optional JSON filter expression. skip and take choose the page, so skip 20 and take 10
        /// yield the 21st to 30th rows of the query.
        /// </summary>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        [Ignore]
		public IQueryable<VResumoVendas_Operador> GetPagedVResumoVendas_Operador(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // The check runs here unless IsSecure is already true. It is also skipped when the
            // call arrives as the GetPagedVResumoVendas_Operador service operation with an
            // authorization context present. Any other caller, such as another method of this
            // service, is still checked.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedVResumoVendas_Operador")))
            {
                // The same attribute that decorates the method is evaluated by hand against this
                // service instance. Any result other than Allowed throws a DomainException with
                // its message before any filter is parsed.
                AuthorizationResult result = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // Once IsSecure is set, later calls on this service instance skip the check
                // entirely.
                IsSecure = true;
            }
			// A null or empty string gives an empty list. No filters and an empty filter list then
			// follow the same path, which ends in the predicate true.
			var searchEntities = (serializedEntitySearch.IsNullOrEmpty())
				? new List<EntitySearch>()
				: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// When several entries carry the view's name, only the first one serves as the
			// template for re-targeting.
			var searchEntity = searchEntities.FirstOrDefault(e => e.EntityName == "VResumoVendas_Operador");
			if (searchEntity != null)
			{
				// Entries sent as VResumoVendasFiltro are changed in place to carry the view's
				// name, subquery info, EDM names and base entity names. Later steps, which receive
				// the same list objects, then see them under the view's name. If no view entry
				// exists, these entries keep their original name.
				var baseEntities = searchEntities.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
				if (baseEntities.Any())
				{
					foreach (var baseEntity in baseEntities)
					{
						baseEntity.EntityName = searchEntity.EntityName;
						baseEntity.SubQueryInfo = searchEntity.SubQueryInfo;
						baseEntity.EdmEntityName = searchEntity.EdmEntityName;
						baseEntity.EdmParentEntityName = searchEntity.EdmParentEntityName;
						baseEntity.BaseEntityNames = searchEntity.BaseEntityNames;
					}
				}
			}

		    // entityProperties holds the property names GetValidProperties reports for the search
		    // list. An empty array means the caller named none.
		    var entityProperties = EntitySearch.GetValidProperties(searchEntities);
			if (entityProperties.Length == 0)
			{
				// With no properties named, these 30 operator and measure fields become the
				// default set. None of the twelve names removed in the branch below appears in it.
				entityProperties = new[] {"CodOperador", "NomeOperador", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
			}
			else
		    {
                // A caller's list keeps its order but loses the twelve names below. For example,
                // [CodLoja, TicketMedio] becomes [TicketMedio], and [IdLoja] alone becomes an
                // empty array.
                var referenceFields = new List<String>();
                var propertiesToIgnore = new[] { "CodLoja", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeVendedor" };
                foreach (var property in entityProperties)
                {
                    // Names are compared exactly, so a name differing only in case is kept.
                    if (!propertiesToIgnore.Contains(property))
		            {
		                referenceFields.Add(property);
		            }
                }

			    entityProperties = referenceFields.ToArray();
		    }
			// Each field gets a pair of opposite flags. isIncluded is _trueMetaCondition when the
			// field is in entityProperties or the array is empty, and isIgnored is the reverse.
			// The twelve removed names can be included only through the empty case. For example, a
			// caller naming only IdLoja ends with an empty array, so every flag reads included.
			// [CodLoja, TicketMedio] gives TicketMedio included and CodLoja ignored. The default
			// set marks all twelve removed names ignored.
			var isIncludedCodLoja = (entityProperties.Length == 0 || entityProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredCodLoja = (entityProperties.Length == 0 || entityProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedCodOperador = (entityProperties.Length == 0 || entityProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredCodOperador = (entityProperties.Length == 0 || entityProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedCodSku = (entityProperties.Length == 0 || entityProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredCodSku = (entityProperties.Length == 0 || entityProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedCodVendedor = (entityProperties.Length == 0 || entityProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredCodVendedor = (entityProperties.Length == 0 || entityProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedDataAtendimento = (entityProperties.Length == 0 || entityProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredDataAtendimento = (entityProperties.Length == 0 || entityProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedDescLoja = (entityProperties.Length == 0 || entityProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredDescLoja = (entityProperties.Length == 0 || entityProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedDescSku = (entityProperties.Length == 0 || entityProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredDescSku = (entityProperties.Length == 0 || entityProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedIdCatalogo = (entityProperties.Length == 0 || entityProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredIdCatalogo = (entityProperties.Length == 0 || entityProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedIdLoja = (entityProperties.Length == 0 || entityProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredIdLoja = (entityProperties.Length == 0 || entityProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedIdOperador = (entityProperties.Length == 0 || entityProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredIdOperador = (entityProperties.Length == 0 || entityProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedIdSku = (entityProperties.Length == 0 || entityProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredIdSku = (entityProperties.Length == 0 || entityProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedIdVendedor = (entityProperties.Length == 0 || entityProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredIdVendedor = (entityProperties.Length == 0 || entityProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedNomeOperador = (entityProperties.Length == 0 || entityProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredNomeOperador = (entityProperties.Length == 0 || entityProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedNomeVendedor = (entityProperties.Length == 0 || entityProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredNomeVendedor = (entityProperties.Length == 0 || entityProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedOutrosValores = (entityProperties.Length == 0 || entityProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredOutrosValores = (entityProperties.Length == 0 || entityProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedParticipacao = (entityProperties.Length == 0 || entityProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredParticipacao = (entityProperties.Length == 0 || entityProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedPecasPorAtendimento = (entityProperties.Length == 0 || entityProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredPecasPorAtendimento = (entityProperties.Length == 0 || entityProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedPrecoMedio = (entityProperties.Length == 0 || entityProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredPrecoMedio = (entityProperties.Length == 0 || entityProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeCupomDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeCupomDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeCupomVenda = (entityProperties.Length == 0 || entityProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeCupomVenda = (entityProperties.Length == 0 || entityProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemCartaoPresente = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemCartaoPresente = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemDevolucaoVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemDevolucaoVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemValeOmni = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemValeOmni = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemVenda = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemVenda = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemVendaMenosDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemVendaMenosDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemVendaVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemVendaVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeItemVendaVolumeMenosDevolucaoVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeItemVendaVolumeMenosDevolucaoVolume = (entityProperties.Length == 0 || entityProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedQtdeShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredQtdeShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedTicketMedio = (entityProperties.Length == 0 || entityProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredTicketMedio = (entityProperties.Length == 0 || entityProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorBrutoShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorBrutoShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorBrutoVenda = (entityProperties.Length == 0 || entityProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorBrutoVenda = (entityProperties.Length == 0 || entityProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorCartaoPresente = (entityProperties.Length == 0 || entityProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorCartaoPresente = (entityProperties.Length == 0 || entityProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorDescontoItem = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorDescontoItem = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorDescontoSubtotalRateio = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorDescontoSubtotalRateio = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorDescShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorDescShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorFrete = (entityProperties.Length == 0 || entityProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorFrete = (entityProperties.Length == 0 || entityProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorLiquidoVenda = (entityProperties.Length == 0 || entityProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorLiquidoVenda = (entityProperties.Length == 0 || entityProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorLiquidoVendaMenosDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorLiquidoVendaMenosDevolucao = (entityProperties.Length == 0 || entityProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorShowrooming = (entityProperties.Length == 0 || entityProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			var isIncludedValorValeOmni = (entityProperties.Length == 0 || entityProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
			var isIgnoredValorValeOmni = (entityProperties.Length == 0 || entityProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
			// queryWhereCore and objectParameters collect the Entity SQL predicate and its values
			// across the builders below. Both are filled in place rather than returned.
			var queryWhereCore = String.Empty;
			var objectParameters = new List<ObjectParameter>();
			// The adjustment works on searchEntities itself using the names from
			// GetExcludedFilters. It must come before the field replacement and the predicate
			// build, which read that list.
			EntitySearch.AdjustExcludedFilters(searchEntities, GetExcludedFilters());

			// Field references are mapped to filter data keys with the VResumoVendas_Operador
			// type. The returned list, not searchEntities, feeds the predicate builder.
			var replacedSearchEntities = EntitySearch.ReplaceFieldToFilterDataKey(searchEntities, typeof(VResumoVendas_Operador), true);
			// The predicate refers to rows through the alias it, the default alias of an Entity
			// Framework ObjectQuery. Its values are added to objectParameters, and queryWhereCore
			// is overwritten through the ref argument.
			DbContextExtensions.GetEntityQueryExpression(replacedSearchEntities, ref queryWhereCore, objectParameters, "", "it");

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON expression is translated against the model from GetEDM and shares
				// objectParameters, so its parameters sit beside those already added. A non-empty
				// result is joined with And, or it stands alone when no earlier predicate exists.
				// For example, an earlier predicate P and a JSON result J give "P And J".
				var jsonQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
				if (!jsonQuery.IsNullOrEmpty())
					queryWhereCore += ((queryWhereCore.IsNullOrEmpty()) ? "" : " And ") + jsonQuery;
			}

			// An empty predicate becomes the literal true, so the where clause stays valid and
			// matches every row when no filter applies.
			if (queryWhereCore.IsNullOrEmpty())
				queryWhereCore = "true";

			// OnSearchingReplacement receives the original, already adjusted search list alongside
			// the built predicate and parameters. The identity Select keeps the element type. Skip
			// then Take pick the page, so skip 0 and take 50 keep the first 50 rows.
			var query = VResumoVendas_Operador.OnSearchingReplacement(DbContext, queryWhereCore, objectParameters, searchEntities).Select(entity0 => entity0).Skip(skip).Take(take);
			
			// The query is returned without running. The database is hit only when the caller
			// enumerates it, and authorization has already happened by then.
			return query;
        }

    }
}

/*
 * Answers a filtered query over hourly sales summary rows: it authorizes the caller, deserializes
 * the client's search criteria, settles which fields are wanted, and turns the filters into a
 * single Entity SQL condition with its parameters. The flow is linear and ordered. The
 * authorization check comes first, then the search list is normalized, then field selection, then
 * condition building. The search list is mutated in place along the way, and the same list goes on
 * to the final search call, so each step sees the edits made by the earlier ones. The returned
 * IQueryable is composed here, but nothing in this method enumerates it.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The attribute on this method and the manual Authorize call below use the same
		/// authorization attribute type, so both paths apply one rule.
		/// </summary>
		[VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto]
		[IgnoreAttribute()]
		public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// IsSecure is an instance flag, so once one call on this service instance passes the
			// manual check, later calls on the same instance skip it.
			if (!this.IsSecure)
			{
				// The manual check runs only when there is no authorization or service context, or
				// when the current operation is some other one. That happens, for example, when
				// another operation of this service calls this method directly. When the incoming
				// operation is this method itself, nothing runs here and IsSecure stays unchanged.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaByEntitySearch")
				{
					// The check passes the service itself as the context. Any result other than
					// Allowed aborts with a DomainException carrying that result's message, before
					// any search input is read.
					AuthorizationResult authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					else
					{
						// This is set only after an Allowed result, so a denied call never marks
						// the instance as secure.
						this.IsSecure = true;
					}
				}
			}
			
			// A null or empty string yields an empty list rather than a deserialization attempt.
			// Every later step therefore works on a non-null list, possibly with zero entries.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// The root entry is the first one whose entity name matches the queried view. If
			// several match, only the first is used as the template for the rewrite below.
			var entityRootSearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_FaixaHoraria");
			if (entityRootSearch != null)
			{
				// Entries named VResumoVendasFiltro are relabelled as the root entity and copy its
				// sub-query info, EDM names and base entity names, so their filters are built
				// against the same instance. For example, a list with one
				// VResumoVendas_FaixaHoraria entry and two filter entries ends up with three
				// entries, all named VResumoVendas_FaixaHoraria. ToArray takes a snapshot before
				// the loop changes EntityName, which is the property the Where tests. If there is
				// no root entry, filter entries keep their own names.
				foreach (var sameInstanceEntitySearch in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					sameInstanceEntitySearch.EntityName = entityRootSearch.EntityName;
					sameInstanceEntitySearch.SubQueryInfo = entityRootSearch.SubQueryInfo;
					sameInstanceEntitySearch.EdmEntityName = entityRootSearch.EdmEntityName;
					sameInstanceEntitySearch.EdmParentEntityName = entityRootSearch.EdmParentEntityName;
					sameInstanceEntitySearch.BaseEntityNames = entityRootSearch.BaseEntityNames;
				}
			}
			
			// An empty result means the search named no properties. That case falls back to the
			// full default list below.
			var validFields = EntitySearch.GetValidProperties(entitySearch);
			if (validFields.Length == 0)
			{
				// These 28 names are exactly the per-field flags computed below, minus the 14
				// names in the exclusion list of the else branch. So the default selects every
				// field except those 14.
				validFields = new string[] {"FaixaHoraria", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
			}
			else
			{
				// When the caller did name fields, any of the 14 names below is dropped and the
				// rest keep their order. For example, a request for CodLoja, TicketMedio and IdSku
				// keeps only TicketMedio.
				var notLazyProperties = new List<string>();
				var propertiesNotAvaiable = new string[] {"CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
				
				foreach(var propertyName in validFields)
				{
					// Contains on a string array is an ordinal, case-sensitive match, so a
					// differently cased name is not dropped.
					if (propertiesNotAvaiable.Contains(propertyName)) continue;
					notLazyProperties.Add(propertyName);
				}
				
				// If every requested field was in the exclusion list, this leaves an empty array.
				// That is a different outcome from the default branch, and the flag rule below
				// then treats every field as wanted.
				validFields = notLazyProperties.ToArray();
			}
			
			
			// Each field gets a pair of opposite flags. The NotLazy one picks _trueMetaCondition
			// when the field is in validFields or when validFields is empty, and
			// _falseMetaCondition otherwise; the Lazy one takes the other array. For the 14
			// excluded names, a non-empty validFields can never contain them, so their NotLazy
			// flag resolves to _falseMetaCondition whenever any field survived the filtering. The
			// default 28-name branch also leaves validFields non-empty.
			bool[] ensureCodLojaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureCodLojaIsLazy = ((validFields.Length != 0) && !validFields.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureCodOperadorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureCodOperadorIsLazy = ((validFields.Length != 0) && !validFields.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureCodSkuIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureCodSkuIsLazy = ((validFields.Length != 0) && !validFields.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureCodVendedorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureCodVendedorIsLazy = ((validFields.Length != 0) && !validFields.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureDataAtendimentoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureDataAtendimentoIsLazy = ((validFields.Length != 0) && !validFields.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureDescLojaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureDescLojaIsLazy = ((validFields.Length != 0) && !validFields.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureDescSkuIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureDescSkuIsLazy = ((validFields.Length != 0) && !validFields.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
			// FaixaHoraria is in the default list, so with no fields requested this pair resolves
			// to NotLazy = _trueMetaCondition. When fields are requested without FaixaHoraria, the
			// pair flips.
			bool[] ensureFaixaHorariaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("FaixaHoraria")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureFaixaHorariaIsLazy = ((validFields.Length != 0) && !validFields.Contains("FaixaHoraria")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureIdCatalogoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureIdCatalogoIsLazy = ((validFields.Length != 0) && !validFields.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureIdLojaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureIdLojaIsLazy = ((validFields.Length != 0) && !validFields.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureIdOperadorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureIdOperadorIsLazy = ((validFields.Length != 0) && !validFields.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureIdSkuIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureIdSkuIsLazy = ((validFields.Length != 0) && !validFields.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureIdVendedorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureIdVendedorIsLazy = ((validFields.Length != 0) && !validFields.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureNomeOperadorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureNomeOperadorIsLazy = ((validFields.Length != 0) && !validFields.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureNomeVendedorIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureNomeVendedorIsLazy = ((validFields.Length != 0) && !validFields.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureOutrosValoresIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureOutrosValoresIsLazy = ((validFields.Length != 0) && !validFields.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureParticipacaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureParticipacaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensurePecasPorAtendimentoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensurePecasPorAtendimentoIsLazy = ((validFields.Length != 0) && !validFields.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensurePrecoMedioIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensurePrecoMedioIsLazy = ((validFields.Length != 0) && !validFields.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeCupomDevolucaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeCupomDevolucaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeCupomVendaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeCupomVendaIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemCartaoPresenteIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemCartaoPresenteIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemDevolucaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemDevolucaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemDevolucaoVolumeIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemDevolucaoVolumeIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemValeOmniIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemValeOmniIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemVendaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemVendaIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemVendaMenosDevolucaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemVendaMenosDevolucaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemVendaVolumeIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemVendaVolumeIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeItemVendaVolumeMenosDevolucaoVolumeIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeItemVendaVolumeMenosDevolucaoVolumeIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureQtdeShowroomingIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureQtdeShowroomingIsLazy = ((validFields.Length != 0) && !validFields.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureTicketMedioIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureTicketMedioIsLazy = ((validFields.Length != 0) && !validFields.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorBrutoShowroomingIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorBrutoShowroomingIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorBrutoVendaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorBrutoVendaIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorCartaoPresenteIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorCartaoPresenteIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorDescontoItemIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorDescontoItemIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorDescontoSubtotalRateioIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorDescontoSubtotalRateioIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorDescShowroomingIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorDescShowroomingIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorDevolucaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorDevolucaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorLiquidoVendaIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorLiquidoVendaIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorLiquidoVendaMenosDevolucaoIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorLiquidoVendaMenosDevolucaoIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorShowroomingIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorShowroomingIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
			bool[] ensureValorValeOmniIsNotLazy = ((validFields.Length != 0) && !validFields.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
			bool[] ensureValorValeOmniIsLazy = ((validFields.Length != 0) && !validFields.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
			
			// The condition starts empty and one parameter list is shared by both condition
			// builders below. Parameters from the entity search and from the JExpression therefore
			// end up in a single collection for the final query.
			string queryCondition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			
			// This call receives the list and the service's excluded filters and returns nothing.
			// It runs before the field-to-key replacement, so that step sees the adjusted list.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			
			// The replaced list is used only to build the condition. The unreplaced entitySearch
			// is what goes on to the final search call.
			List<EntitySearch> entitySearchReplacedFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_FaixaHoraria), true);
			
			// The condition string is passed by ref and the parameter list is filled in place. The
			// "it" argument and the 0 are passed as-is to the builder.
			DbContextExtensions.GetEntityQueryExpression(entitySearchReplacedFilters, ref queryCondition, parameters, "", "it", 0);
			
			// The JSON expression is optional. When present, it is translated against this
			// service's EDM and appends its parameters to the same list, after those added above.
			if (!jEntitySearch.IsNullOrEmpty()) {
				string filterConditionByJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				// The two conditions are joined with " And " only when both exist. For example,
				// "A" plus "B" gives "A And B", while empty plus "B" gives just "B". A translation
				// that yields an empty string leaves the condition unchanged.
				if (!filterConditionByJExpression.IsNullOrEmpty()) queryCondition += ((queryCondition.IsNullOrEmpty()) ? "" : " And ") + filterConditionByJExpression;
			}
			
			// With no filters at all the condition would be empty. "true" is substituted so the
			// search still receives a predicate that selects every row.
			if (queryCondition.IsNullOrEmpty()) queryCondition = "true";
			
			// The search receives the DbContext, the finished condition, the accumulated
			// parameters and the original search list. The Select passes each entity through
			// unchanged, so the element type stays VResumoVendas_FaixaHoraria.
			var result = VResumoVendas_FaixaHoraria.OnSearchingReplacement(this.DbContext, queryCondition, parameters, entitySearch).Select(entity0 => entity0);
			
			// Nothing in this method enumerates the result, so paging, ordering and execution
			// happen wherever the IQueryable is later consumed.
			return result;
		}
	}
}

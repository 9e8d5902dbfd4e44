/*
 * Two query operations on the sales-summary service each turn a serialized list of EntitySearch
 * filters, plus an optional JSON-style expression, into an Entity SQL filter over one summary
 * view, and return the resulting IQueryable for the caller to compose further. Both follow the
 * same order: authorize, deserialize, fold "VResumoVendasFiltro" entries into the view's own
 * search entry, settle the selected columns, build the filter text and parameter list, then hand
 * both to the view's OnSearchingReplacement. The instance flag IsSecure is shared state: once
 * either method authorizes, later calls on the same service instance skip the manual check.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using Beltaro.Data;

    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsResumoVendasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsResumoVendasDomainService: DomainService, IDataServiceContext
    {
		#region "Método GetVResumoVendas_DevolucaoByEntitySearchNoAssociations"
		
		/// <summary>
		/// Query over VResumoVendas_Devolucao, whose default columns are the return-reason fields
		/// with coupon count, average ticket and net value; serializedEntitySearch may be null or
		/// empty, meaning no structured filters.
		/// </summary>
		[VResumoVendas_DevolucaoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchNoAssociations (string serializedEntitySearch, string jEntitySearch = "")
		{
			// The manual check runs only when the instance is not yet marked secure and the call
			// is not the framework invoking this very operation with an authorization context; in
			// that framework case the method's authorization attribute is left to the hosting
			// pipeline, so a direct call from other code still gets authorized here.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoByEntitySearchNoAssociations")))
			{
				// The same attribute type that decorates the method is instantiated and evaluated
				// against this service, so both entry paths apply one rule.
				AuthorizationResult _authorizationResult = new VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed aborts before any filter is parsed, surfacing the
				// attribute's message as a DomainException.
				if (_authorizationResult != AuthorizationResult.Allowed) throw new DomainException(_authorizationResult.ErrorMessage);

				// Marking the instance secure lets later query methods on this instance skip
				// re-authorization.
				IsSecure = true;
			}

		    // A null or empty string yields an empty list, so every step below works on a list and
		    // never on null.
		    var entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

		    // The entry named after the view carries the metadata that generic filter entries
		    // borrow; if it is absent, the loop below is skipped and any "VResumoVendasFiltro"
		    // entries keep their own names.
		    var parentEntitySearch = entityFilterList.FirstOrDefault(e => e.EntityName == "VResumoVendas_Devolucao");
		    if (parentEntitySearch != null)
		    {
                // ToArray takes a snapshot before the entries are renamed, so the loop never
                // changes the sequence it is reading.
                foreach (var entitySearch in entityFilterList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Each generic filter entry is retargeted to the view by copying its entity
                    // name and EDM naming metadata, so the filter builder treats it as a condition
                    // on this view.
                    entitySearch.EntityName = parentEntitySearch.EntityName;
                    entitySearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    entitySearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    entitySearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    entitySearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
		    }

		    // Columns the client asked for are read from the filter list; an empty result selects
		    // the fixed default set below.
		    var selectMembers = EntitySearch.GetValidProperties(entityFilterList);
		    if (selectMembers.Count() == 0)
		    {
		        // Default columns used when the client named none.
		        selectMembers = new String[]{"CodMotivoDevolucao","DescMotivoDevolucao","IdMotivoDevolucao","QtdeCupons","TicketMedio","ValorLiquido"};
		    }
		    else
		    {
		        var listToReturn = new List<string>();
		        // Store, channel, brand and date fields are stripped from a non-empty request; for
		        // example, a request for IdLoja and ValorLiquido leaves only ValorLiquido, and a
		        // request for CodLoja alone leaves an empty array.
		        string[] ignoreMembers = new string[]{"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
                foreach (var selectMember in selectMembers)
                {
                    if (!ignoreMembers.Contains(selectMember))
                        listToReturn.Add(selectMember);
                }

                selectMembers = listToReturn.ToArray();
		    }

			bool[] cond2 = (selectMembers.Count() == 0 || selectMembers.Contains("IdMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition,
				cond3 = (selectMembers.Count() == 0 || selectMembers.Contains("IdMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition,
				cond4 = (selectMembers.Count() == 0 || selectMembers.Contains("CodMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition,
				cond5 = (selectMembers.Count() == 0 || selectMembers.Contains("CodMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition,
				cond6 = (selectMembers.Count() == 0 || selectMembers.Contains("DescMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition,
				cond7 = (selectMembers.Count() == 0 || selectMembers.Contains("DescMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition,
				cond8 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond9 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond10 = (selectMembers.Count() == 0 || selectMembers.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond11 = (selectMembers.Count() == 0 || selectMembers.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond12 = (selectMembers.Count() == 0 || selectMembers.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond13 = (selectMembers.Count() == 0 || selectMembers.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond14 = (selectMembers.Count() == 0 || selectMembers.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition,
				cond15 = (selectMembers.Count() == 0 || selectMembers.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition,
				cond16 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond17 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond18 = (selectMembers.Count() == 0 || selectMembers.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond19 = (selectMembers.Count() == 0 || selectMembers.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond20 = (selectMembers.Count() == 0 || selectMembers.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond21 = (selectMembers.Count() == 0 || selectMembers.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond22 = (selectMembers.Count() == 0 || selectMembers.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition,
				cond23 = (selectMembers.Count() == 0 || selectMembers.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition,
				cond24 = (selectMembers.Count() == 0 || selectMembers.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition,
				cond25 = (selectMembers.Count() == 0 || selectMembers.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition,
				cond26 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition,
				cond27 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition,
				cond28 = (selectMembers.Count() == 0 || selectMembers.Contains("QtdeCupons")) ? _trueMetaCondition : _falseMetaCondition,
				cond29 = (selectMembers.Count() == 0 || selectMembers.Contains("QtdeCupons")) ? _falseMetaCondition : _trueMetaCondition;
			
			// Filter text and its ObjectParameter list are built together and must stay paired,
			// since the text refers to parameters by name.
			var __filterText = string.Empty;
			var __filterExpressionParameters = new List<ObjectParameter>();

		    // The excluded filters from GetExcludedFilters are applied to the list in place before
		    // translation.
		    EntitySearch.AdjustExcludedFilters(entityFilterList, GetExcludedFilters());
		    // The field-to-key replacement produces a second list resolved against the view type;
		    // only this list is translated to Entity SQL, while the original list is what
		    // OnSearchingReplacement receives later.
		    var entityFilterList2 = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(VResumoVendas_Devolucao));

            // Fills the filter text and appends its parameters to the shared list.
            DbContextExtensions.GetEntityQueryExpression(entityFilterList2, ref __filterText, __filterExpressionParameters);

		    // The extra expression is converted with the EDM and the same parameter list, so its
		    // parameters join those already added.
		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		        var filter2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, __filterExpressionParameters);
		        // Joining with " And " only when text already exists: an empty base plus "B" gives
		        // "B", while "A" plus "B" gives "A And B".
		        if (!filter2.IsNullOrEmpty())
		            __filterText += (__filterText.IsNullOrEmpty() ? "" : " And ") + filter2;
		    }

		    // With no filter at all, the literal "true" keeps the predicate valid and matches
		    // every row.
		    if (__filterText.IsNullOrEmpty())
		        __filterText = "true";

			// The view's replacement hook receives the context, filter text, parameters and
			// unmodified filter list; the identity Select only composes onto the returned query
			// without executing it.
			IQueryable<VResumoVendas_Devolucao> query = VResumoVendas_Devolucao.OnSearchingReplacement(DbContext, __filterText, __filterExpressionParameters, entityFilterList)
		        .Select(entity0 => entity0);
            // Returned as IQueryable so the caller's paging, sorting or counting is composed
            // before execution.
            return query;
		}
		#endregion

		#region "Método GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations"
		
		/// <summary>
		/// Same pipeline over VResumoVendas_OperacaoVenda, whose default columns are the
		/// sale-operation fields with gross, net and net-minus-returns values and item counts.
		/// </summary>
		[VResumoVendas_OperacaoVendaQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations (string serializedEntitySearch, string jEntitySearch = "")
		{
			// The operation name compared here must match this method's name exactly, or framework
			// calls fall into the manual check as well.
			if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations")))
			{
				// Uses the operation-sale authorization attribute rather than the return-reason
				// one.
				AuthorizationResult _authorizationResult = new VResumoVendas_OperacaoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A denied result stops here, before any deserialization or query building.
				if (_authorizationResult != AuthorizationResult.Allowed) throw new DomainException(_authorizationResult.ErrorMessage);

				// Also sets the shared flag, so a later Devolucao query on this instance is not
				// re-authorized.
				IsSecure = true;
			}

		    // Deserialized the same way as above; an empty string means no structured filters.
		    var entityFilterList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

		    // Generic filter entries are retargeted only when an entry for this view is present.
		    var parentEntitySearch = entityFilterList.FirstOrDefault(e => e.EntityName == "VResumoVendas_OperacaoVenda");
		    if (parentEntitySearch != null)
		    {
                // Snapshot taken before renaming entries, as in the first method.
                foreach (var entitySearch in entityFilterList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // After this copy the generic entries are indistinguishable from the view's
                    // own entry for the filter builder.
                    entitySearch.EntityName = parentEntitySearch.EntityName;
                    entitySearch.SubQueryInfo = parentEntitySearch.SubQueryInfo;
                    entitySearch.EdmEntityName = parentEntitySearch.EdmEntityName;
                    entitySearch.EdmParentEntityName = parentEntitySearch.EdmParentEntityName;
                    entitySearch.BaseEntityNames = parentEntitySearch.BaseEntityNames;
                }
		    }

		    // An empty selection here falls back to the operation-sale default list.
		    var selectMembers = EntitySearch.GetValidProperties(entityFilterList);
		    if (selectMembers.Count() == 0)
		    {
		        // Default columns for the operation-sale view.
		        selectMembers = new String[]{"CodOperacao","DescOperacao","IdOperacaoVenda","QtdeItemVendaMenosDevolucao","ValorBruto","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao"};
		    }
		    else
		    {
		        var listToReturn = new List<string>();
		        // The same store, channel, brand and date fields are dropped from explicit
		        // requests; a request naming only those ends as an empty selection.
		        string[] ignoreMembers = new string[]{"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
                foreach (var selectMember in selectMembers)
                {
                    if (!ignoreMembers.Contains(selectMember))
                        listToReturn.Add(selectMember);
                }

                selectMembers = listToReturn.ToArray();
		    }

			bool[] cond2 = (selectMembers.Count() == 0 || selectMembers.Contains("IdOperacaoVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond3 = (selectMembers.Count() == 0 || selectMembers.Contains("IdOperacaoVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond4 = (selectMembers.Count() == 0 || selectMembers.Contains("CodOperacao")) ? _trueMetaCondition : _falseMetaCondition,
				cond5 = (selectMembers.Count() == 0 || selectMembers.Contains("CodOperacao")) ? _falseMetaCondition : _trueMetaCondition,
				cond6 = (selectMembers.Count() == 0 || selectMembers.Contains("DescOperacao")) ? _trueMetaCondition : _falseMetaCondition,
				cond7 = (selectMembers.Count() == 0 || selectMembers.Contains("DescOperacao")) ? _falseMetaCondition : _trueMetaCondition,
				cond8 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond9 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond10 = (selectMembers.Count() == 0 || selectMembers.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond11 = (selectMembers.Count() == 0 || selectMembers.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond12 = (selectMembers.Count() == 0 || selectMembers.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition,
				cond13 = (selectMembers.Count() == 0 || selectMembers.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition,
				cond14 = (selectMembers.Count() == 0 || selectMembers.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition,
				cond15 = (selectMembers.Count() == 0 || selectMembers.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition,
				cond16 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond17 = (selectMembers.Count() == 0 || selectMembers.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond18 = (selectMembers.Count() == 0 || selectMembers.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond19 = (selectMembers.Count() == 0 || selectMembers.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond20 = (selectMembers.Count() == 0 || selectMembers.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond21 = (selectMembers.Count() == 0 || selectMembers.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond22 = (selectMembers.Count() == 0 || selectMembers.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition,
				cond23 = (selectMembers.Count() == 0 || selectMembers.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition,
				cond24 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition,
				cond25 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition,
				cond26 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition,
				cond27 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition,
				cond28 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition,
				cond29 = (selectMembers.Count() == 0 || selectMembers.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition,
				cond30 = (selectMembers.Count() == 0 || selectMembers.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition,
				cond31 = (selectMembers.Count() == 0 || selectMembers.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
			
			// Text and parameters again start empty and grow together.
			var __filterText = string.Empty;
			var __filterExpressionParameters = new List<ObjectParameter>();

		    // Exclusions are applied to the original list before it is copied for translation.
		    EntitySearch.AdjustExcludedFilters(entityFilterList, GetExcludedFilters());
		    // Key replacement is resolved against the operation-sale view type.
		    var entityFilterList2 = EntitySearch.ReplaceFieldToFilterDataKey(entityFilterList, typeof(VResumoVendas_OperacaoVenda));

            // Translates the adjusted list into Entity SQL text plus parameters.
            DbContextExtensions.GetEntityQueryExpression(entityFilterList2, ref __filterText, __filterExpressionParameters);

		    if (!jEntitySearch.IsNullOrEmpty())
		    {
		        // The expression is translated with the shared parameter list, so both filter
		        // parts bind from one collection.
		        var filter2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, __filterExpressionParameters);
		        // An expression that translates to nothing leaves the structured filter unchanged.
		        if (!filter2.IsNullOrEmpty())
		            __filterText += (__filterText.IsNullOrEmpty() ? "" : " And ") + filter2;
		    }

		    // Falls back to "true" so an unfiltered request returns all rows of the view.
		    if (__filterText.IsNullOrEmpty())
		        __filterText = "true";

			// The unmodified filter list, not the key-replaced copy, reaches the replacement hook
			// together with the combined filter.
			IQueryable<VResumoVendas_OperacaoVenda> query = VResumoVendas_OperacaoVenda.OnSearchingReplacement(DbContext, __filterText, __filterExpressionParameters, entityFilterList)
		        .Select(entity0 => entity0);
            // Returned without enumeration; the query runs only when the caller or the hosting
            // layer enumerates it.
            return query;
		}
		#endregion
	}
}

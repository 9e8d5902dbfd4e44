/*
 * Builds the query for the store-level sales summary rows of VResumoVendas_Loja from a serialized
 * list of search criteria and an optional expression string. The method first runs the
 * authorization check itself, unless the service's IsSecure flag shows a check has already passed.
 * It then renames filter-entity criteria onto the view and works out which requested fields are
 * left. Finally it turns the criteria into an Entity SQL predicate with a shared ObjectParameter
 * list and hands that, with the original criteria, to VResumoVendas_Loja.OnSearchingReplacement.
 * The query is returned unexecuted. IsSecure is set on success and never cleared here, so later
 * calls on the same service instance skip the check.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;
	using Beltaro.Data;
	
	
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns a deferred IQueryable, so nothing is read until the caller enumerates it.
		/// IgnoreAttribute keeps RIA Services from exposing this method as a domain operation, and
		/// the body runs the authorization attribute's check itself. A null or empty
		/// serializedEntitySearch means no criteria, and the default empty jEntitySearch means no
		/// extra expression.
		/// </summary>
		[VResumoVendas_LojaQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearch(string serializedEntitySearch, string jEntitySearch="")
		{
			// The check is skipped when IsSecure is already true, or when an authorization context
			// exists and the current operation is this method by name. Any other path is checked,
			// such as a call made from a different operation or with no ServiceContext.
			// ServiceContext and Operation are tested for null before Operation.Name is read, so
			// the short-circuiting || never dereferences a null operation.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || (this.ServiceContext.Operation.Name != "GetVResumoVendas_LojaByEntitySearch")))
			{
				// A new attribute instance authorizes this service instance, and any result other
				// than Allowed stops the query with a DomainException that carries the result's
				// error message.
				var __result = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (__result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)throw new DomainException(__result.ErrorMessage);
				// Stored on the service, so every later call on this instance passes the first
				// condition and skips the check, including calls made from inside other
				// operations.
				IsSecure = true;
			}
			// A null or empty input gives an empty list rather than an exception, which leads to
			// the default field list chosen below.
			var entities = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first entry named after the view serves as the template. If there is none,
			// any VResumoVendasFiltro entries keep their own name and metadata.
			var baseEntitySearch = entities.FirstOrDefault(e=>e.EntityName == "VResumoVendas_Loja");
			if (baseEntitySearch != null)
			{
				// Criteria sent under the filter entity are rewritten to carry the view's name,
				// subquery info, EDM names and base entity names, so the later steps see them as
				// criteria on VResumoVendas_Loja. ToArray takes a snapshot of the matches before
				// the loop changes their EntityName.
				foreach (var fe in entities.Where(e=>e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					fe.EntityName = baseEntitySearch.EntityName;
					fe.SubQueryInfo = baseEntitySearch.SubQueryInfo;
					fe.EdmEntityName = baseEntitySearch.EdmEntityName;
					fe.EdmParentEntityName = baseEntitySearch.EdmParentEntityName;
					fe.BaseEntityNames = baseEntitySearch.BaseEntityNames;
				}
			}
			// The requested result fields come from the criteria, and an empty array means none
			// were named.
			var fields = EntitySearch.GetValidProperties(entities);
			// When nothing was requested, a fixed default list is used, and it contains none of
			// the filterable fields listed in the else branch.
			if (fields.Length == 0)
			    fields = new string[]{"CodLoja", "CustoMercadoriaVendida", "DescLoja", "DiasVendas", "IdLoja", "Markup", "OutrosValores", "Participacao", "PecaAtendimentoTotal", "PecasPorAtendimento", "PrecoMedio", "PrecoMedioTotal", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeItensTotal", "QtdeShowrooming", "QtdeTicketMedioTotal", "QtdeTickets", "QtdeUpSell", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoTotal", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoTotal", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
			else
			{
			    // Filterable fields are removed from an explicit request, so only the remaining
			    // fields drive the meta-conditions below. Example: ["CodLoja", "IdVendedor",
			    // "Markup"] becomes ["CodLoja", "Markup"]. A request of only ["DataAtendimento"]
			    // becomes an empty array, which the conditions below treat the same as no request
			    // at all.
			    List<string> lstFields = new List<string>();
			    string[] filterableFields = new string[]{"CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescCanalVenda", "DescSku", "IdBandeiraRede", "IdCatalogo", "IdLjvCanalVenda", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
			    foreach (var field in fields)
			    {
			        if (!filterableFields.Contains(field))
			            lstFields.Add(field);
			    }
			    fields = lstFields.ToArray();
			}
			// Each field gets a pair of meta-conditions. The mc one holds _trueMetaCondition when
			// no fields remain or the field is among them, and the mcNo one holds
			// _trueMetaCondition exactly when the mc one does not. Example: with fields
			// ["CodLoja", "Markup"], mccodLoja, mcmarkup and mcNodescLoja are true, while
			// mcdescLoja and mcNocodLoja are false.
			var mccodLoja = fields.Length==0 || fields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var mcNocodLoja = fields.Length!=0 && !fields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			// The filterable fields were stripped above, so pairs like this one for CodOperador
			// come out true on the mc side only when the field list is empty.
			var mccodOperador = fields.Length==0 || fields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mcNocodOperador = fields.Length!=0 && !fields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mccodSku = fields.Length==0 || fields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			var mcNocodSku = fields.Length!=0 && !fields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			var mccodVendedor = fields.Length==0 || fields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mcNocodVendedor = fields.Length!=0 && !fields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mccustoMercadoriaVendida = fields.Length==0 || fields.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
			var mcNocustoMercadoriaVendida = fields.Length!=0 && !fields.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
			var mcdataAtendimento = fields.Length==0 || fields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var mcNodataAtendimento = fields.Length!=0 && !fields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var mcdescCanalVenda = fields.Length==0 || fields.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNodescCanalVenda = fields.Length!=0 && !fields.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcdescLoja = fields.Length==0 || fields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var mcNodescLoja = fields.Length!=0 && !fields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var mcdescSku = fields.Length==0 || fields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			var mcNodescSku = fields.Length!=0 && !fields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			var mcdiasVendas = fields.Length==0 || fields.Contains("DiasVendas") ? _trueMetaCondition : _falseMetaCondition;
			var mcNodiasVendas = fields.Length!=0 && !fields.Contains("DiasVendas") ? _trueMetaCondition : _falseMetaCondition;
			var mcidBandeiraRede = fields.Length==0 || fields.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidBandeiraRede = fields.Length!=0 && !fields.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			var mcidCatalogo = fields.Length==0 || fields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidCatalogo = fields.Length!=0 && !fields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			var mcidLjvCanalVenda = fields.Length==0 || fields.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidLjvCanalVenda = fields.Length!=0 && !fields.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcidLoja = fields.Length==0 || fields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidLoja = fields.Length!=0 && !fields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var mcidOperador = fields.Length==0 || fields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidOperador = fields.Length!=0 && !fields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mcidSku = fields.Length==0 || fields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidSku = fields.Length!=0 && !fields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			var mcidVendedor = fields.Length==0 || fields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoidVendedor = fields.Length!=0 && !fields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mcmarkup = fields.Length==0 || fields.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
			var mcNomarkup = fields.Length!=0 && !fields.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
			var mcnomeOperador = fields.Length==0 || fields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mcNonomeOperador = fields.Length!=0 && !fields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			var mcnomeVendedor = fields.Length==0 || fields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mcNonomeVendedor = fields.Length!=0 && !fields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var mcoutrosValores = fields.Length==0 || fields.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
			var mcNooutrosValores = fields.Length!=0 && !fields.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
			var mcparticipacao = fields.Length==0 || fields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoparticipacao = fields.Length!=0 && !fields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			var mcpecaAtendimentoTotal = fields.Length==0 || fields.Contains("PecaAtendimentoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNopecaAtendimentoTotal = fields.Length!=0 && !fields.Contains("PecaAtendimentoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcpecasPorAtendimento = fields.Length==0 || fields.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var mcNopecasPorAtendimento = fields.Length!=0 && !fields.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var mcprecoMedio = fields.Length==0 || fields.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoprecoMedio = fields.Length!=0 && !fields.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var mcprecoMedioTotal = fields.Length==0 || fields.Contains("PrecoMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoprecoMedioTotal = fields.Length!=0 && !fields.Contains("PrecoMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeCupomDevolucao = fields.Length==0 || fields.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeCupomDevolucao = fields.Length!=0 && !fields.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeCupomVenda = fields.Length==0 || fields.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeCupomVenda = fields.Length!=0 && !fields.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemCartaoPresente = fields.Length==0 || fields.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemCartaoPresente = fields.Length!=0 && !fields.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemDevolucao = fields.Length==0 || fields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemDevolucao = fields.Length!=0 && !fields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemDevolucaoVolume = fields.Length==0 || fields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemDevolucaoVolume = fields.Length!=0 && !fields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemValeOmni = fields.Length==0 || fields.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemValeOmni = fields.Length!=0 && !fields.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemVenda = fields.Length==0 || fields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemVenda = fields.Length!=0 && !fields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemVendaMenosDevolucao = fields.Length==0 || fields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemVendaMenosDevolucao = fields.Length!=0 && !fields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemVendaVolume = fields.Length==0 || fields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemVendaVolume = fields.Length!=0 && !fields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItemVendaVolumeMenosDevolucaoVolume = fields.Length==0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItemVendaVolumeMenosDevolucaoVolume = fields.Length!=0 && !fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeItensTotal = fields.Length==0 || fields.Contains("QtdeItensTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeItensTotal = fields.Length!=0 && !fields.Contains("QtdeItensTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeShowrooming = fields.Length==0 || fields.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeShowrooming = fields.Length!=0 && !fields.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeTicketMedioTotal = fields.Length==0 || fields.Contains("QtdeTicketMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeTicketMedioTotal = fields.Length!=0 && !fields.Contains("QtdeTicketMedioTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeTickets = fields.Length==0 || fields.Contains("QtdeTickets") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeTickets = fields.Length!=0 && !fields.Contains("QtdeTickets") ? _trueMetaCondition : _falseMetaCondition;
			var mcqtdeUpSell = fields.Length==0 || fields.Contains("QtdeUpSell") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoqtdeUpSell = fields.Length!=0 && !fields.Contains("QtdeUpSell") ? _trueMetaCondition : _falseMetaCondition;
			var mcticketMedio = fields.Length==0 || fields.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			var mcNoticketMedio = fields.Length!=0 && !fields.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorBrutoShowrooming = fields.Length==0 || fields.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorBrutoShowrooming = fields.Length!=0 && !fields.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorBrutoTotal = fields.Length==0 || fields.Contains("ValorBrutoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorBrutoTotal = fields.Length!=0 && !fields.Contains("ValorBrutoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorBrutoVenda = fields.Length==0 || fields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorBrutoVenda = fields.Length!=0 && !fields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorCartaoPresente = fields.Length==0 || fields.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorCartaoPresente = fields.Length!=0 && !fields.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorDescontoItem = fields.Length==0 || fields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorDescontoItem = fields.Length!=0 && !fields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorDescontoSubtotalRateio = fields.Length==0 || fields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorDescontoSubtotalRateio = fields.Length!=0 && !fields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorDescShowrooming = fields.Length==0 || fields.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorDescShowrooming = fields.Length!=0 && !fields.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorDevolucao = fields.Length==0 || fields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorDevolucao = fields.Length!=0 && !fields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorFrete = fields.Length==0 || fields.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorFrete = fields.Length!=0 && !fields.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorLiquidoTotal = fields.Length==0 || fields.Contains("ValorLiquidoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorLiquidoTotal = fields.Length!=0 && !fields.Contains("ValorLiquidoTotal") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorLiquidoVenda = fields.Length==0 || fields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorLiquidoVenda = fields.Length!=0 && !fields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorLiquidoVendaMenosDevolucao = fields.Length==0 || fields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorLiquidoVendaMenosDevolucao = fields.Length!=0 && !fields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorShowrooming = fields.Length==0 || fields.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorShowrooming = fields.Length!=0 && !fields.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
			var mcvalorValeOmni = fields.Length==0 || fields.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			var mcNovalorValeOmni = fields.Length!=0 && !fields.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			// Starts empty and is filled through ref with the predicate text. parms collects the
			// ObjectParameter objects added while that predicate is built, and both travel
			// together into OnSearchingReplacement.
			var propertiesToCheckNull = string.Empty;
			var parms = new List<ObjectParameter>();
			// Runs on the original criteria list before ReplaceFieldToFilterDataKey. That result
			// and the entities later handed to OnSearchingReplacement therefore both start from
			// the adjusted list.
			EntitySearch.AdjustExcludedFilters(entities, GetExcludedFilters());
			// The rewrite is keyed to the VResumoVendas_Loja type, and only this result, not
			// entities, feeds the predicate builder on the next line.
			var newEntities = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(VResumoVendas_Loja), true);
			// Writes the predicate into propertiesToCheckNull through ref and its parameters into
			// parms. The empty last argument is passed as is.
			DbContextExtensions.GetEntityQueryExpression(newEntities, ref propertiesToCheckNull, parms, "");
			// The optional expression is translated against the service's EDM and shares parms, so
			// its parameters land in the same list as those from the criteria.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var jEntityString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parms);
				// An empty translation adds nothing. Otherwise the text is joined with " And ", or
				// with no separator when it is the first term. Example: "A" plus "B" gives "A And
				// B", and "" plus "B" gives "B".
				if (!jEntityString.IsNullOrEmpty())
					propertiesToCheckNull += (propertiesToCheckNull.IsNullOrEmpty() ? "" : " And ") + jEntityString;
			}
			// With no condition from either source, the predicate becomes the literal "true", so
			// the search still gets a predicate and matches every row.
			if (propertiesToCheckNull.IsNullOrEmpty())
				propertiesToCheckNull = "true";
			// The search receives the original criteria list, not newEntities. Select(entity0 =>
			// entity0) is an identity projection that leaves the rows and their type unchanged and
			// keeps the query deferred.
			var queryResult = VResumoVendas_Loja.OnSearchingReplacement(DbContext, propertiesToCheckNull, parms, entities).Select(entity0 => entity0);
			return queryResult;
		}
	}
}

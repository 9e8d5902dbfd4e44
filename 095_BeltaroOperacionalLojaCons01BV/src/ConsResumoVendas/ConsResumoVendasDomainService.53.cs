/*
 * Builds a paged, filtered query over the VResumoVendas_Loja view for a domain service. The single
 * method first runs an inline authorization check unless the instance is already marked secure or
 * the call arrives as its own operation. It then deserializes the search list, retargets filter
 * entries onto the view entity, and works out which field names were requested. Next it turns the
 * search list and an optional second search string into one Entity SQL predicate text with a
 * shared parameter list. Finally it hands these to VResumoVendas_Loja.OnSearchingReplacement and
 * applies skip and take; IsSecure is instance state, so once it is set here later calls on the
 * same object skip the inline check.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	using System.ComponentModel.Composition;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity;
	using System.Data.Entity.Validation;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System;
	using System.ServiceModel;
	using System.Transactions;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Operacional.BM;


	public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
	{
		/// <param name="serializedEntitySearch">Parâmetros para filtragem, ordenação e paginação das entidades</param>
		/// <param name="skip">Número de entidades a ignorar</param>
		/// <param name="take">Número de entidades a retornar</param>
		/// <param name="jEntitySearch">Parâmetro para filtragem, ordenação e paginação das entidades</param>
		/// <returns>Consulta LINQ/JLinq</returns>
		[VResumoVendas_LojaQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<VResumoVendas_Loja> GetPagedVResumoVendas_Loja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			//Código de autenticação: IsSecure, AuthorizationContext, ServiceContext
			if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_Loja"))
			{
				// The inline check runs only when IsSecure is still false and the service context
				// is missing or names some other operation. A call arriving as the
				// GetPagedVResumoVendas_Loja operation itself, with both contexts present, skips
				// it. The check creates the same authorization attribute that decorates this
				// method and asks it to authorize this instance.
				AuthorizationResult authorizationResult = new VResumoVendas_LojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the method before any parsing or database
				// work, and the attribute's error message reaches the caller as a DomainException.
				if (authorizationResult != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResult.ErrorMessage);

				// IsSecure is kept on the instance, so after one successful check every later call
				// on this same service object bypasses the inline authorization.
				this.IsSecure = true;
			}
			// A null or empty serialized string yields an empty search list, meaning no filter
			// criteria; otherwise the string is deserialized into EntitySearch entries. With an
			// empty list, searchItem0 is null and the retargeting loop below is skipped.
			List<EntitySearch> search= serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// When several entries carry this name, only the first one found serves as the
			// template for the retargeting below.
			EntitySearch searchItem0 = search.FirstOrDefault(e => e.EntityName == "VResumoVendas_Loja") as EntitySearch;
			if (searchItem0 != null)
			{
				// Entries written against VResumoVendasFiltro are rewritten to point at the view
				// entity by copying its name, sub-query info, EDM names and base entity names, so
				// later steps see them under the view's name and metadata. ToArray fixes the set
				// before the loop changes EntityName, which is the property the Where predicate
				// tests. If no VResumoVendas_Loja entry exists, these entries keep their original
				// name.
				foreach (EntitySearch s in search.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					s.EntityName = searchItem0.EntityName;
					s.SubQueryInfo = searchItem0.SubQueryInfo;
					s.EdmEntityName = searchItem0.EdmEntityName;
					s.EdmParentEntityName = searchItem0.EdmParentEntityName;
					s.BaseEntityNames = searchItem0.BaseEntityNames;
				}
			}

		// The field names come from the search entries through EntitySearch.GetValidProperties,
		// and the two branches below normalize that array before the flag arrays are computed.
		var fieldList = EntitySearch.GetValidProperties(search);
		if (fieldList.Length == 0)
		{
			// With no fields asked for, all 43 view columns listed here are assumed. None of them
			// is among the 14 entityKeys names of the other branch, so on this path the
			// key-related Conditions flags all end up false.
			fieldList = new string[] {"CodLoja","CustoMercadoriaVendida","DescLoja","DiasVendas","IdLoja","Markup","OutrosValores","Participacao","PecaAtendimentoTotal","PecasPorAtendimento","PrecoMedio","PrecoMedioTotal","QtdeCupomDevolucao","QtdeCupomVenda","QtdeItemCartaoPresente","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemValeOmni","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume","QtdeItemVendaVolumeMenosDevolucaoVolume","QtdeItensTotal","QtdeShowrooming","QtdeTicketMedioTotal","QtdeTickets","QtdeUpSell","TicketMedio","ValorBrutoShowrooming","ValorBrutoTotal","ValorBrutoVenda","ValorCartaoPresente","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDescShowrooming","ValorDevolucao","ValorFrete","ValorLiquidoTotal","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao","ValorShowrooming","ValorValeOmni","CmvDevolucao"};		}
		else
		{
			List<string> additionalProps = new List<string>();
			// Requested names matching any of these 14 are dropped, while the rest keep their
			// order and any duplicates. For example, a request for CodSku, DescLoja and Markup
			// leaves DescLoja and Markup, and a request for only CodSku and IdVendedor leaves an
			// empty array.
			string[] entityKeys = new string[] { "CodOperador","CodSku","CodVendedor","DataAtendimento","DescCanalVenda","DescSku","IdBandeiraRede","IdCatalogo","IdLjvCanalVenda","IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor" };	
			foreach (string fieldItem in fieldList)
			{
				if (!entityKeys.Contains(fieldItem)) additionalProps.Add(fieldItem);
			}
			fieldList = additionalProps.ToArray();
		}
			// Each column gets a pair of flag arrays. The Conditions array is _trueMetaCondition
			// when fieldList is empty or contains the name, and _falseMetaCondition otherwise,
			// while the Eval array always holds the other one. For example, with fieldList =
			// [DescLoja, Markup], descLoja and markup get true Conditions and false Eval, while
			// codLoja gets false Conditions and true Eval.
			bool[] codLojaConditions = fieldList.Length != 0 && !fieldList.Contains("CodLoja") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] codLojaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CodLoja") ? this._trueMetaCondition : this._falseMetaCondition;
			// fieldList can never contain any of the 14 entityKeys names at this point, because
			// the else branch removed them and the default list lacks them. Their Conditions flags
			// are therefore true only when fieldList ended up empty, as in the CodSku and
			// IdVendedor example above.
			bool[] codOperadorConditions = fieldList.Length != 0 && !fieldList.Contains("CodOperador") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] codOperadorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CodOperador") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] codSkuConditions = fieldList.Length != 0 && !fieldList.Contains("CodSku") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] codSkuEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CodSku") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] codVendedorConditions = fieldList.Length != 0 && !fieldList.Contains("CodVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] codVendedorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CodVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] custoMercadoriaVendidaConditions = fieldList.Length != 0 && !fieldList.Contains("CustoMercadoriaVendida") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] custoMercadoriaVendidaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CustoMercadoriaVendida") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] dataAtendimentoConditions = fieldList.Length != 0 && !fieldList.Contains("DataAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] dataAtendimentoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("DataAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] descCanalVendaConditions = fieldList.Length != 0 && !fieldList.Contains("DescCanalVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] descCanalVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("DescCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] descLojaConditions = fieldList.Length != 0 && !fieldList.Contains("DescLoja") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] descLojaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("DescLoja") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] descSkuConditions = fieldList.Length != 0 && !fieldList.Contains("DescSku") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] descSkuEvalConditions = fieldList.Length != 0 && !fieldList.Contains("DescSku") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] diasVendasConditions = fieldList.Length != 0 && !fieldList.Contains("DiasVendas") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] diasVendasEvalConditions = fieldList.Length != 0 && !fieldList.Contains("DiasVendas") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idBandeiraRedeConditions = fieldList.Length != 0 && !fieldList.Contains("IdBandeiraRede") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idBandeiraRedeEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdBandeiraRede") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idCatalogoConditions = fieldList.Length != 0 && !fieldList.Contains("IdCatalogo") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idCatalogoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idLjvCanalVendaConditions = fieldList.Length != 0 && !fieldList.Contains("IdLjvCanalVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idLjvCanalVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdLjvCanalVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idLojaConditions = fieldList.Length != 0 && !fieldList.Contains("IdLoja") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idLojaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdLoja") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idOperadorConditions = fieldList.Length != 0 && !fieldList.Contains("IdOperador") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idOperadorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdOperador") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idSkuConditions = fieldList.Length != 0 && !fieldList.Contains("IdSku") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idSkuEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdSku") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] idVendedorConditions = fieldList.Length != 0 && !fieldList.Contains("IdVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] idVendedorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("IdVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] markupConditions = fieldList.Length != 0 && !fieldList.Contains("Markup") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] markupEvalConditions = fieldList.Length != 0 && !fieldList.Contains("Markup") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] nomeOperadorConditions = fieldList.Length != 0 && !fieldList.Contains("NomeOperador") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] nomeOperadorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("NomeOperador") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] nomeVendedorConditions = fieldList.Length != 0 && !fieldList.Contains("NomeVendedor") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] nomeVendedorEvalConditions = fieldList.Length != 0 && !fieldList.Contains("NomeVendedor") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] outrosValoresConditions = fieldList.Length != 0 && !fieldList.Contains("OutrosValores") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] outrosValoresEvalConditions = fieldList.Length != 0 && !fieldList.Contains("OutrosValores") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] participacaoConditions = fieldList.Length != 0 && !fieldList.Contains("Participacao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] participacaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("Participacao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] pecaAtendimentoTotalConditions = fieldList.Length != 0 && !fieldList.Contains("PecaAtendimentoTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] pecaAtendimentoTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("PecaAtendimentoTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] pecasPorAtendimentoConditions = fieldList.Length != 0 && !fieldList.Contains("PecasPorAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] pecasPorAtendimentoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("PecasPorAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] precoMedioConditions = fieldList.Length != 0 && !fieldList.Contains("PrecoMedio") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] precoMedioEvalConditions = fieldList.Length != 0 && !fieldList.Contains("PrecoMedio") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] precoMedioTotalConditions = fieldList.Length != 0 && !fieldList.Contains("PrecoMedioTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] precoMedioTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("PrecoMedioTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeCupomDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeCupomDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeCupomDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeCupomDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeCupomVendaConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeCupomVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeCupomVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeCupomVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemCartaoPresenteConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemCartaoPresenteEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemDevolucaoVolumeConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemDevolucaoVolumeEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemValeOmniConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemValeOmni") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemValeOmniEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemVendaConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemVendaMenosDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemVendaMenosDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemVendaVolumeConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaVolume") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemVendaVolumeEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaVolume") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItemVendaVolumeMenosDevolucaoVolumeEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeItensTotalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItensTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeItensTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeItensTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeShowroomingConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeShowroomingEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeTicketMedioTotalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeTicketMedioTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeTicketMedioTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeTicketMedioTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeTicketsConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeTickets") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeTicketsEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeTickets") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] qtdeUpSellConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeUpSell") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] qtdeUpSellEvalConditions = fieldList.Length != 0 && !fieldList.Contains("QtdeUpSell") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] ticketMedioConditions = fieldList.Length != 0 && !fieldList.Contains("TicketMedio") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] ticketMedioEvalConditions = fieldList.Length != 0 && !fieldList.Contains("TicketMedio") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorBrutoShowroomingConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorBrutoShowroomingEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorBrutoTotalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorBrutoTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorBrutoVendaConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorBrutoVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorBrutoVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorCartaoPresenteConditions = fieldList.Length != 0 && !fieldList.Contains("ValorCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorCartaoPresenteEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorDescontoItemConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescontoItem") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorDescontoItemEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescontoItem") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorDescontoSubtotalRateioConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescontoSubtotalRateio") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorDescontoSubtotalRateioEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescontoSubtotalRateio") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorDescShowroomingConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorDescShowroomingEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDescShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorFreteConditions = fieldList.Length != 0 && !fieldList.Contains("ValorFrete") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorFreteEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorFrete") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorLiquidoTotalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoTotal") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorLiquidoTotalEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoTotal") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorLiquidoVendaConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoVenda") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorLiquidoVendaEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoVenda") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorLiquidoVendaMenosDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorLiquidoVendaMenosDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorLiquidoVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorShowroomingConditions = fieldList.Length != 0 && !fieldList.Contains("ValorShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorShowroomingEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] valorValeOmniConditions = fieldList.Length != 0 && !fieldList.Contains("ValorValeOmni") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] valorValeOmniEvalConditions = fieldList.Length != 0 && !fieldList.Contains("ValorValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;
			bool[] cmvDevolucaoConditions = fieldList.Length != 0 && !fieldList.Contains("CmvDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;
			bool[] cmvDevolucaoEvalConditions = fieldList.Length != 0 && !fieldList.Contains("CmvDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;
			// filterText starts empty and collects the Entity SQL predicate. Both the search-list
			// step and the second search string receive this same filterParams list, so their
			// parameters share one collection.
			System.String filterText = string.Empty;
			List<ObjectParameter> filterParams = new List<ObjectParameter>();

			// The excluded-filter adjustment runs on search itself before conversion. That same
			// search object is later passed to OnSearchingReplacement together with the predicate.
			EntitySearch.AdjustExcludedFilters(search, GetExcludedFilters());
			// The conversion is made against the VResumoVendas_Loja type and works on the adjusted
			// list. Its result, not search, is what the expression builder reads.
			var searchList= EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(VResumoVendas_Loja), true);


			// filterText is passed by ref and receives the predicate text. The string "it" is the
			// row alias used in the Entity SQL, the prefix is empty and the starting index is 0.
			DbContextExtensions.GetEntityQueryExpression(searchList, ref filterText, filterParams, "", "it", 0);

			// jEntitySearch is an optional second filter source. When it is empty, as with its
			// default empty string, this whole block is skipped and only the search-list predicate
			// applies.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The text is translated against the EDM context returned by GetEDM, cast to
				// DbContext, and the translation receives the same filterParams list used by the
				// first step.
				string jFilterText = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, filterParams);
				// When both parts exist they are joined with And, so predicates A and B become "A
				// And B". When only the second part exists it becomes the whole predicate, with no
				// leading And.
				if (!jFilterText.IsNullOrEmpty())
					filterText = string.Concat(filterText, filterText.IsNullOrEmpty() ? "" : " And ", jFilterText);
			}

			// With no criteria from either source, the predicate becomes the literal true, so the
			// query always gets a valid condition and matches every row.
			if (filterText.IsNullOrEmpty())
				filterText = "true";

			// The query is built without being run here, and it returns the requested page.
			var result = VResumoVendas_Loja.OnSearchingReplacement(DbContext, filterText, filterParams, search).Select(entity0 => entity0).Skip(skip).Take(take);

			// The caller receives the composed IQueryable. With skip = 20 and take = 10, it yields
			// rows 21 to 30 of the sequence that OnSearchingReplacement builds from filterText,
			// filterParams and the search list.
			return result;
		}

	}
}

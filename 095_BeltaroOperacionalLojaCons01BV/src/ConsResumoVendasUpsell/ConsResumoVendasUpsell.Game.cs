#pragma warning disable 0169

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Security;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using Beltaro.Data;
    
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {

        #region Metodos de verificacao e validacao

		
		
		/// <summary>
		/// IgnoreAttribute keeps this method out of the domain operations that WCF RIA Services
		/// exposes, so it is reached only through calls from inside the service. The second
		/// attribute names the authorization rule that the body also runs by hand.
		/// </summary>
		[IgnoreAttribute]
		[VResumoVendas_VendaQueryCustomAuthorizationAuto]
		public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{

			#region Segurança

			// Authorization runs here when this method is not the operation being served (the
			// attribute covers that case) and the instance is not yet marked secure, so a call
			// from another operation into this method is checked here as well.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null 
                && this.ServiceContext.Operation.Name == "GetVResumoVendas_VendaByEntitySearchNoAssociations")))
			{
				// A new attribute instance is built on the spot and asked to authorize this
				// service instance, so the same rule is applied whether or not the framework ran
				// the attribute.
				AuthorizationResult authResult = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed stops the query before anything is deserialized,
				// and the result's ErrorMessage is surfaced as a DomainException.
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				// Marking the instance secure makes later calls on this same service instance skip
				// the check, including calls into the cancellation query further down.
				this.IsSecure = true;
			}
			
			

			#endregion

			#region Preparando o parser para fazer a substituição03

			// When the serialized text is null or empty, the list starts empty, so no filter
			// entries shape the condition. Otherwise the whole list is restored by
			// SerializationManager.
			List<Beltaro.Tools.EntitySearch> __entitySearch03 = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			// Only the first entry named for the view is used as the template. If none exists,
			// entries named VResumoVendasFiltro keep their own metadata unchanged.
			Beltaro.Tools.EntitySearch __entitySearchUsedForCustomDataFilter = __entitySearch03.FirstOrDefault(e => e.EntityName == "VResumoVendas_Venda");
			if (__entitySearchUsedForCustomDataFilter != null)
			{
				// ToArray fixes the set of matching entries before their EntityName is rewritten.
				// Each copied entry then gets the template's entity, sub-query and EDM names, so
				// its conditions are built against the view itself.
				foreach (var __entitySearchDataFilter in __entitySearch03.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					__entitySearchDataFilter.EntityName = __entitySearchUsedForCustomDataFilter.EntityName;
					__entitySearchDataFilter.SubQueryInfo = __entitySearchUsedForCustomDataFilter.SubQueryInfo;
					__entitySearchDataFilter.EdmEntityName = __entitySearchUsedForCustomDataFilter.EdmEntityName;
					__entitySearchDataFilter.EdmParentEntityName = __entitySearchUsedForCustomDataFilter.EdmParentEntityName;
					__entitySearchDataFilter.BaseEntityNames = __entitySearchUsedForCustomDataFilter.BaseEntityNames;
				}
			}

			#endregion

			dynamic __query;
			// The property names come from the filters after retargeting, so properties of
			// VResumoVendasFiltro entries are counted as properties of the view.
			string[] __properties = Beltaro.Tools.EntitySearch.GetValidProperties(__entitySearch03);
			

			// AdjustProblems: Converter campos de fora do padrão (NAME)
			{
			// Only names in this array are rewritten. Each match gets "#" appended, is passed to
			// Left with "Name#", and the result replaces the entry in place before the checks
			// below read the array.
			string[] __enumFields = new string[]
			{
				"LxTipoAtendimentoName"
			};
			for (int i = 0; i < __properties.Length; i++)
			{
				if (__enumFields.Contains(__properties[i]))
					__properties[i] = (__properties[i] + "#").Left("Name#");
			}
			}

			//Testes de carregamento de dados do EF em tela de associação
			var __trueMetaCondition = __properties.Length != 0 && !__properties.Contains("CodigoPfj") ? _trueMetaCondition : _falseMetaCondition;
			// Each pair of values is chosen the same way. When the property list is non-empty and
			// lacks the named field, the first value of the pair gets _trueMetaCondition and the
			// second gets _falseMetaCondition. An empty list or one that holds the field swaps
			// them. For example, with properties ["CodLoja"], __trueMetaCondition2 is
			// _falseMetaCondition, while __trueMetaCondition is _trueMetaCondition.
			var __falseMetaCondition = __properties.Length != 0 && !__properties.Contains("CodigoPfj") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition2 = __properties.Length != 0 && !__properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition2 = __properties.Length != 0 && !__properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition3 = __properties.Length != 0 && !__properties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition3 = __properties.Length != 0 && !__properties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition4 = __properties.Length != 0 && !__properties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition4 = __properties.Length != 0 && !__properties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition5 = __properties.Length != 0 && !__properties.Contains("IdAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition5 = __properties.Length != 0 && !__properties.Contains("IdAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition6 = __properties.Length != 0 && !__properties.Contains("IdCrmPfj") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition6 = __properties.Length != 0 && !__properties.Contains("IdCrmPfj") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition7 = __properties.Length != 0 && !__properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition7 = __properties.Length != 0 && !__properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition8 = __properties.Length != 0 && !__properties.Contains("IndicaUpSell") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition8 = __properties.Length != 0 && !__properties.Contains("IndicaUpSell") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition9 = __properties.Length != 0 && !__properties.Contains("LxTipoAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition9 = __properties.Length != 0 && !__properties.Contains("LxTipoAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition10 = __properties.Length != 0 && !__properties.Contains("NomeCliente") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition10 = __properties.Length != 0 && !__properties.Contains("NomeCliente") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition11 = __properties.Length != 0 && !__properties.Contains("NumeroAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition11 = __properties.Length != 0 && !__properties.Contains("NumeroAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition12 = __properties.Length != 0 && !__properties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition12 = __properties.Length != 0 && !__properties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition13 = __properties.Length != 0 && !__properties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition13 = __properties.Length != 0 && !__properties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition14 = __properties.Length != 0 && !__properties.Contains("QtdeCupomVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition14 = __properties.Length != 0 && !__properties.Contains("QtdeCupomVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition15 = __properties.Length != 0 && !__properties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition15 = __properties.Length != 0 && !__properties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition16 = __properties.Length != 0 && !__properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition16 = __properties.Length != 0 && !__properties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition17 = __properties.Length != 0 && !__properties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition17 = __properties.Length != 0 && !__properties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition18 = __properties.Length != 0 && !__properties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition18 = __properties.Length != 0 && !__properties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition19 = __properties.Length != 0 && !__properties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition19 = __properties.Length != 0 && !__properties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition20 = __properties.Length != 0 && !__properties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition20 = __properties.Length != 0 && !__properties.Contains("ValorFrete") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition21 = __properties.Length != 0 && !__properties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition21 = __properties.Length != 0 && !__properties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition22 = __properties.Length != 0 && !__properties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition22 = __properties.Length != 0 && !__properties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;

			// The condition starts empty and is filled by reference. The parameter list is shared
			// by the filter builder and the JExpression converter, so both parts of the condition
			// bind to one parameter set.
			string __condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> __parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();



			//  Busca as propriedades da conidção
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(__entitySearch03, GetExcludedFilters());

			// GetExcludedFilters is applied to the list before this step, so the data-key
			// replacement sees only the filters that remain. The replaced search, not the list
			// itself, feeds the condition builder.
			var __tempEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(__entitySearch03, typeof(VResumoVendas_Venda), true);

			// "it" is the alias the generated Entity SQL uses for the row, and the final 0 is
			// passed as the starting value for the builder's own numbering.
			DbContextExtensions.GetEntityQueryExpression(__tempEntitySearch, ref __condition, __parameters, "", "it", 0);
			
			#region Suporte a JExpression

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The conversion reads the model from GetEDM and may add parameters to the same
				// list used by the filter condition.
				string __sqlExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, __parameters);
				
				// An empty conversion result leaves the condition as it is. Otherwise, a filter
				// condition A and an expression B become "A And B", and B alone is used when there
				// is no filter condition.
				if (!__sqlExpression.IsNullOrEmpty())
					__condition = $"{__condition}{(__condition.IsNullOrEmpty() ? "" : " And ")}{__sqlExpression}";
			}

			#endregion

			

			// With no filters and no JExpression, "true" makes the query match every row of the
			// view.
			if (__condition.IsNullOrEmpty())
				__condition = "true";

			 // OnSearchingReplacement receives the retargeted and adjusted search list as well as
			 // the condition, so it can shape the query from the original entries. The identity
			 // Select keeps the element type as VResumoVendas_Venda.
			 __query = VResumoVendas_Venda.OnSearchingReplacement(this.DbContext, __condition, __parameters, __entitySearch03).Select(entity0 => entity0);
			// The value is held in a dynamic local, so its conversion to the declared IQueryable
			// return type happens at run time.
			return __query;
		}
		/// <summary>
		/// Same flow as the sales query, but for cancellations, with one extra step that rewrites
		/// the requested property list before the meta conditions are chosen.
		/// </summary>
		[IgnoreAttribute]
		[VResumoVendas_CancelamentoQueryCustomAuthorizationAuto]
		public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{

			#region Segurança

			// The check applies when this method is not the operation being served and the
			// instance has not already been marked secure by an earlier call.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null 
			    && this.ServiceContext.Operation.Name == "GetVResumoVendas_CancelamentoByEntitySearchNoAssociations")))
			{
				// Uses the cancellation rule. A success also sets IsSecure, which then lets the
				// sales query skip its own check on this instance.
				AuthorizationResult authResult = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);

				this.IsSecure = true;
			}
			
			

			#endregion

			#region Preparando o parser para fazer a substituição03

			// Deserialized exactly as in the sales query. An empty input gives an empty list and,
			// in the end, the "true" condition.
			List<Beltaro.Tools.EntitySearch> __entitySearch03 = (serializedEntitySearch.IsNullOrEmpty()) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

			// The template entry here is the one named VResumoVendas_Cancelamento, and
			// VResumoVendasFiltro entries take its metadata.
			Beltaro.Tools.EntitySearch __entitySearchUsedForCustomDataFilter = __entitySearch03.FirstOrDefault(e => e.EntityName == "VResumoVendas_Cancelamento");
			if (__entitySearchUsedForCustomDataFilter != null)
			{
				foreach (var __entitySearchDataFilter in __entitySearch03.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					__entitySearchDataFilter.EntityName = __entitySearchUsedForCustomDataFilter.EntityName;
					__entitySearchDataFilter.SubQueryInfo = __entitySearchUsedForCustomDataFilter.SubQueryInfo;
					__entitySearchDataFilter.EdmEntityName = __entitySearchUsedForCustomDataFilter.EdmEntityName;
					__entitySearchDataFilter.EdmParentEntityName = __entitySearchUsedForCustomDataFilter.EdmParentEntityName;
					__entitySearchDataFilter.BaseEntityNames = __entitySearchUsedForCustomDataFilter.BaseEntityNames;
				}
			}

			#endregion

			dynamic __query;
			string[] __properties = Beltaro.Tools.EntitySearch.GetValidProperties(__entitySearch03);
			
			
			#region Carregar campos necessários por construção
			
			// An empty request is replaced by five fixed measure and reason fields, so the list
			// can never reach the checks below while empty on this path.
			if (__properties.Length == 0)
			{
				__properties = new string [] {"DescMotivoCancelamento", "IdMotivoCancelamento", "QtdeCupons", "TicketMedio", "ValorLiquido" };
			}
			else
			{
				List<string> __resultProperties = new List<string>();
				// These store, channel and date fields are removed from any non-empty request
				// rather than added to it.
				string [] __mandatoryProperties = new string [] {"CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
				foreach (string __property in __properties)
				{
					// Request ["CodLoja", "QtdeCupons"] becomes ["QtdeCupons"], but ["CodLoja",
					// "DataAtendimento"] becomes an empty array, because every name is in the
					// removed set.
					if (!__mandatoryProperties.Contains(__property))
						__resultProperties.Add(__property);
				}
				// The filtered array replaces the original. If it ends up empty, the Length test
				// below fails and each pair takes its swapped values.
				__properties = __resultProperties.ToArray();
			}
			
			#endregion
			

			//Testes de carregamento de dados do EF em tela de associação
			var __trueMetaCondition = __properties.Length != 0 && !__properties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			// Worked case: after the rewrite gives ["QtdeCupons"], __trueMetaCondition11 is
			// _falseMetaCondition and every other first-of-pair value is _trueMetaCondition. An
			// empty array sets them all to _falseMetaCondition.
			var __falseMetaCondition = __properties.Length != 0 && !__properties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition2 = __properties.Length != 0 && !__properties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition2 = __properties.Length != 0 && !__properties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition3 = __properties.Length != 0 && !__properties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition3 = __properties.Length != 0 && !__properties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition4 = __properties.Length != 0 && !__properties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition4 = __properties.Length != 0 && !__properties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition5 = __properties.Length != 0 && !__properties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition5 = __properties.Length != 0 && !__properties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition6 = __properties.Length != 0 && !__properties.Contains("DescMotivoCancelamento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition6 = __properties.Length != 0 && !__properties.Contains("DescMotivoCancelamento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition7 = __properties.Length != 0 && !__properties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition7 = __properties.Length != 0 && !__properties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition8 = __properties.Length != 0 && !__properties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition8 = __properties.Length != 0 && !__properties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition9 = __properties.Length != 0 && !__properties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition9 = __properties.Length != 0 && !__properties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition10 = __properties.Length != 0 && !__properties.Contains("IdMotivoCancelamento") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition10 = __properties.Length != 0 && !__properties.Contains("IdMotivoCancelamento") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition11 = __properties.Length != 0 && !__properties.Contains("QtdeCupons") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition11 = __properties.Length != 0 && !__properties.Contains("QtdeCupons") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition12 = __properties.Length != 0 && !__properties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition12 = __properties.Length != 0 && !__properties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
			var __trueMetaCondition13 = __properties.Length != 0 && !__properties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			var __falseMetaCondition13 = __properties.Length != 0 && !__properties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;

			string __condition = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> __parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();



			//  Busca as propriedades da conidção
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(__entitySearch03, GetExcludedFilters());

			// The data-key replacement is typed to the cancellation view, so field names are
			// resolved against VResumoVendas_Cancelamento.
			var __tempEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(__entitySearch03, typeof(VResumoVendas_Cancelamento), true);

			// Built with the same alias and starting number as the sales query, into this method's
			// own condition and parameter list.
			DbContextExtensions.GetEntityQueryExpression(__tempEntitySearch, ref __condition, __parameters, "", "it", 0);
			
			#region Suporte a JExpression

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JExpression is converted against the same model and adds its parameters to
				// the list already holding the filter parameters.
				string __sqlExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, __parameters);
				
				if (!__sqlExpression.IsNullOrEmpty())
					__condition = $"{__condition}{(__condition.IsNullOrEmpty() ? "" : " And ")}{__sqlExpression}";
			}

			#endregion

			

			// Falling back to "true" keeps the Entity SQL condition passed on non-empty when
			// neither source produced text.
			if (__condition.IsNullOrEmpty())
				__condition = "true";

			 // The cancellation view's OnSearchingReplacement builds the query from the shared
			 // DbContext, and the result goes back through the dynamic local.
			 __query = VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext, __condition, __parameters, __entitySearch03).Select(entity0 => entity0);
			return __query;
		}
		#endregion
    }
}

#pragma warning restore 0169

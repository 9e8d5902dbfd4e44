/*
 * Builds and runs filtered queries over sales-summary views for a domain service, driven by a
 * serialized list of EntitySearch entries sent by the caller. Each method turns that string into a
 * list, or an empty list when the string is null or empty. It then applies the service's excluded
 * filters and maps fields to filter keys for one view type. Finally it asks DbContextExtensions to
 * render the list into an expression string plus an ObjectParameter list, and uses "true" when
 * nothing was rendered. The paged kit/SKU query also checks authorization itself, retargets shared
 * filter entries and computes column-presence flags from the shared _trueMetaCondition and
 * _falseMetaCondition fields before returning a deferred, paged IQueryable. The counting methods
 * run the same filter pipeline against V_RESUMO_VENDAS and return a row count, except two that
 * return 1 without looking at their input.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq.Expressions;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Operacional.BM;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		
		/// <summary>
		/// Returns one page of VResumoVendas_KitSku rows matching the serialized search plus the
		/// optional jEntitySearch expression. The returned IQueryable is built with Skip and Take
		/// but not enumerated here, so the database is hit only when the caller enumerates it. Any
		/// deserialization, authorization or expression error surfaces as an exception from this
		/// call.
		/// </summary>
		[ConsResumoVendasUpsell.VResumoVendas_KitSkuQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<VResumoVendas_KitSku> GetPagedVResumoVendas_KitSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The manual check runs only while IsSecure is false and the call cannot be matched to
			// a framework operation named GetPagedVResumoVendas_KitSku. That is the case when
			// AuthorizationContext is null, ServiceContext or its Operation is null, or the
			// operation has another name. When the framework itself is dispatching this exact
			// operation, this block is skipped.
			if (((this.IsSecure == false) 
						&& ((this.AuthorizationContext == null) 
						|| ((this.ServiceContext == null) 
						|| ((this.ServiceContext.Operation == null) 
						|| (this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_KitSku"))))))
			{
				// Creates a fresh instance of the same attribute that decorates the method and
				// calls its Authorize with this service, so direct calls are held to the same rule
				// as dispatched ones.
				System.ComponentModel.DataAnnotations.AuthorizationResult vAuhtorziationResult = new VResumoVendas_KitSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if ((vAuhtorziationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
				{
					// Any result other than Allowed stops the query before any deserialization or
					// database work, carrying the attribute's own error message.
					throw new DomainException(vAuhtorziationResult.ErrorMessage);
				}
				
				// Once set, IsSecure makes later calls on this same service instance skip the
				// check entirely, so the flag's lifetime is the instance's lifetime.
				this.IsSecure = true;
			}
			
			// A null or empty string yields an empty list, which later renders no filter and so
			// matches every row.
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			// Only the first entry named VResumoVendas_KitSku is used as the template; later
			// entries with that name are left as they are.
			EntitySearch entitySearch = ((EntitySearch)(lstSerializedSearch.FirstOrDefault<EntitySearch>((e) => (e.EntityName == "VResumoVendas_KitSku"))));
			// Without a kit/SKU entry there is nothing to copy from, so VResumoVendasFiltro
			// entries keep their own names and metadata.
			if ((entitySearch != null))
			{
				// ToArray takes a snapshot before the loop renames items, so changing EntityName
				// cannot disturb the Where that selected them. Each VResumoVendasFiltro entry
				// takes on the kit/SKU entry's name, subquery and EDM naming. Later steps then
				// treat its filters as filters on this view, while its other properties stay
				// untouched.
				foreach (EntitySearch item in lstSerializedSearch.Where<EntitySearch>((e) => (e.EntityName == "VResumoVendasFiltro")).ToArray())
				{
					item.EntityName = entitySearch.EntityName;
					item.SubQueryInfo = entitySearch.SubQueryInfo;
					item.EdmEntityName = entitySearch.EdmEntityName;
					item.EdmParentEntityName = entitySearch.EdmParentEntityName;
					item.BaseEntityNames = entitySearch.BaseEntityNames;
				}
			}
			
			// The property list obtained from the search list decides both the fallback below and
			// every presence flag after it.
			string[] lstValidPropertiesArray = EntitySearch.GetValidProperties(lstSerializedSearch);
			if ((lstValidPropertiesArray.Length == 0))
			{
				// When the search names no properties, all 23 columns of this view are assumed.
				// None of them is in the twelve-name exclusion list used in the other branch.
				lstValidPropertiesArray = new string[] {"CodKit", "CodSku", "CustoMercadoriaVendida", "DescKit", "DescSku", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao"};
			}
			else
			{
				// Rebuilds the list without the twelve names in lstPKs, keeping the caller's order
				// and any duplicates of other names.
				List<string> lstValidPropertiesArrayTemp = new List<string>();
				// Example: a list of IdLoja, Markup and CodSku becomes Markup and CodSku. If every
				// requested name is in this list, the result is empty. That empty result then
				// sends every flag below to its _1 = _trueMetaCondition side.
				string[] lstPKs = new string[] {"CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
				foreach (string key in lstValidPropertiesArray)
				{
					if ((lstPKs.Contains(key) == false))
					{
						lstValidPropertiesArrayTemp.Add(key);
					}
				}
				
				lstValidPropertiesArray = lstValidPropertiesArrayTemp.ToArray();
			}
			
			// Each property gets a pair of flags that are always opposites. _0 receives
			// _trueMetaCondition when the list is non-empty and lacks the name, otherwise
			// _falseMetaCondition; _1 receives the other field. Example with the list Markup:
			// bool_indCodKit_0 is _trueMetaCondition and bool_indCodKit_1 is _falseMetaCondition,
			// while bool_indMarkup_0 is _falseMetaCondition and bool_indMarkup_1 is
			// _trueMetaCondition.
			bool[] bool_indCodKit_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodKit") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCodKit_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodKit") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			// CodLoja is one of the names stripped above, and the fallback list does not contain
			// it either. Its _0 flag is therefore _trueMetaCondition whenever the list is
			// non-empty, and only an empty list flips it. The same holds for CodOperador,
			// CodVendedor, DataAtendimento, DescLoja, IdCatalogo, IdLoja, IdOperador, IdSku,
			// IdVendedor, NomeOperador and NomeVendedor.
			bool[] bool_indCodLoja_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodLoja") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCodLoja_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodLoja") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indCodOperador_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodOperador") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCodOperador_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodOperador") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indCodSku_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodSku") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCodSku_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodSku") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indCodVendedor_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodVendedor") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCodVendedor_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CodVendedor") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indCustoMercadoriaVendida_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CustoMercadoriaVendida") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indCustoMercadoriaVendida_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("CustoMercadoriaVendida") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indDataAtendimento_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DataAtendimento") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indDataAtendimento_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DataAtendimento") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indDescKit_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescKit") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indDescKit_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescKit") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indDescLoja_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescLoja") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indDescLoja_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescLoja") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indDescSku_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescSku") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indDescSku_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("DescSku") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdCatalogo_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdCatalogo") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdCatalogo_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdCatalogo") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdKit_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdKit") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdKit_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdKit") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdLoja_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdLoja") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdLoja_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdLoja") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdOperador_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdOperador") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdOperador_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdOperador") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdSku_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdSku") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdSku_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdSku") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIdVendedor_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdVendedor") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIdVendedor_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IdVendedor") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indIndicaKit_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IndicaKit") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indIndicaKit_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("IndicaKit") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indMarkup_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("Markup") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indMarkup_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("Markup") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indNomeOperador_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("NomeOperador") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indNomeOperador_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("NomeOperador") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indNomeVendedor_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("NomeVendedor") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indNomeVendedor_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("NomeVendedor") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indParticipacao_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("Participacao") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indParticipacao_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("Participacao") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indPrecoMedio_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("PrecoMedio") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indPrecoMedio_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("PrecoMedio") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemDevolucao_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemDevolucao") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemDevolucao_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemDevolucao") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemDevolucaoVolume_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemDevolucaoVolume") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemDevolucaoVolume_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemDevolucaoVolume") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemVenda_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVenda") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemVenda_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVenda") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemVendaMenosDevolucao_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaMenosDevolucao") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemVendaMenosDevolucao_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaMenosDevolucao") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemVendaVolume_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaVolume") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemVendaVolume_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaVolume") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indQtdeItemVendaVolumeMenosDevolucaoVolume_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indQtdeItemVendaVolumeMenosDevolucaoVolume_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorBrutoVenda_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorBrutoVenda") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorBrutoVenda_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorBrutoVenda") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorCustoMedioUnitario_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorCustoMedioUnitario") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorCustoMedioUnitario_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorCustoMedioUnitario") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorDescontoItem_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDescontoItem") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorDescontoItem_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDescontoItem") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorDescontoSubtotalRateio_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDescontoSubtotalRateio") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorDescontoSubtotalRateio_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDescontoSubtotalRateio") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorDevolucao_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDevolucao") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorDevolucao_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorDevolucao") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorLiquidoVenda_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorLiquidoVenda") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorLiquidoVenda_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorLiquidoVenda") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			bool[] bool_indValorLiquidoVendaMenosDevolucao_0 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorLiquidoVendaMenosDevolucao") == false))) 
						? (_trueMetaCondition) 
						: (_falseMetaCondition));
			bool[] bool_indValorLiquidoVendaMenosDevolucao_1 = ((((lstValidPropertiesArray.Length != 0) 
						&& (lstValidPropertiesArray.Contains("ValorLiquidoVendaMenosDevolucao") == false))) 
						? (_falseMetaCondition) 
						: (_trueMetaCondition));
			// customExpression is filled through a ref argument and parameters is filled in place.
			// Both must start empty so the rendered text and its parameter list stay in step.
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			// Excluded filters are applied to the list before field-to-key replacement, so the
			// replacement and rendering work from the adjusted list.
			EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			// Field-to-key replacement is done against VResumoVendas_KitSku here, and the result,
			// not the original list, is what gets rendered into the expression.
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendas_KitSku), true);
			// Rendering uses "it" as the row alias and starts at index 0, so the text refers to
			// columns as it-qualified names and takes its parameters from the list passed in.
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			// The optional jEntitySearch is converted with the EDM context from GetEDM. It shares
			// the same parameters list, so its parameters are added after those already rendered
			// for the serialized search.
			if ((jEntitySearch.IsNullOrEmpty() == false))
			{
				string jExpressionString = EntityFilterHelper.JExpressionToEntitySql(((System.Data.Entity.DbContext)(this.GetEDM())), jEntitySearch, parameters);
				if ((jExpressionString.IsNullOrEmpty() == false))
				{
					// The two parts are joined with " And " only when the first is non-empty.
					// Example: "A" and "B" give "A And B", while an empty first part with "B"
					// gives just "B".
					customExpression = (customExpression + (((customExpression.IsNullOrEmpty() == true) 
								? "" 
								: " And ") + jExpressionString));
				}
			}
			
			if ((customExpression.IsNullOrEmpty() == true))
			{
				// An empty expression becomes "true" so the query still receives a valid
				// predicate, which then matches every row.
				customExpression = "true";
			}
			
			// OnSearchingReplacement receives the final expression, its parameters and the
			// original search list, not the key-replaced one. The identity Select keeps the
			// element type. Skip and Take then page the result: skip 40 and take 20 return at most
			// rows 41 to 60 of what the query yields.
			IQueryable<VResumoVendas_KitSku> teste = VResumoVendas_KitSku.OnSearchingReplacement(this.DbContext, customExpression, parameters, lstSerializedSearch).Select<VResumoVendas_KitSku, VResumoVendas_KitSku>(entity0 => entity0).Skip(skip).Take(take);
			return teste;
		}
		
		/// <summary>
		/// Counts V_RESUMO_VENDAS rows matching the serialized search with fields mapped to
		/// VResumoVendasFiltro keys. It goes through the same deserialize, exclude, map and render
		/// steps as the paged query, but with no authorization check and no jEntitySearch part.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendasFiltroCounting(string serializedEntitySearch)
		{
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendasFiltro), true);
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			if ((customExpression.IsNullOrEmpty() == true))
			{
				customExpression = "true";
			}
			
			// Unlike the paged query, this runs immediately. The string predicate and parameter
			// array filter the set, each match is projected to the constant 1, and Count returns
			// how many there are.
			return this.DbContext.V_RESUMO_VENDAS.Where(customExpression, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		/// <summary>
		/// Returns 1 for any argument, including null, without deserializing the search or touching
		/// the database.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_LojaCounting(string serializedEntitySearch)
		{
			return 1;
		}
		
		/// <summary>
		/// Like the store count above, it always returns 1 and never reads serializedEntitySearch.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_DataCounting(string serializedEntitySearch)
		{
			return 1;
		}
		
		/// <summary>
		/// The filter is built with fields mapped to VResumoVendas_FaixaHoraria keys, but the rows
		/// counted are still those of V_RESUMO_VENDAS.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_FaixaHorariaCounting(string serializedEntitySearch)
		{
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendas_FaixaHoraria), true);
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			if ((customExpression.IsNullOrEmpty() == true))
			{
				customExpression = "true";
			}
			
			// An empty or null search renders no filter, so the "true" fallback makes this the
			// total row count of V_RESUMO_VENDAS.
			return this.DbContext.V_RESUMO_VENDAS.Where(customExpression, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		/// <summary>
		/// Same pipeline as the other counts, with key mapping done against
		/// VResumoVendas_Atributo01 and the count taken over V_RESUMO_VENDAS.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_Atributo01Counting(string serializedEntitySearch)
		{
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendas_Atributo01), true);
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			if ((customExpression.IsNullOrEmpty() == true))
			{
				customExpression = "true";
			}
			
			// Where, Select and Count run together here, so an expression the provider cannot
			// parse fails in this call rather than later.
			return this.DbContext.V_RESUMO_VENDAS.Where(customExpression, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		/// <summary>
		/// Key mapping uses VResumoVendas_Vendedor, while the filtered set is V_RESUMO_VENDAS, as
		/// in every counting method here that queries the database.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_VendedorCounting(string serializedEntitySearch)
		{
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendas_Vendedor), true);
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			if ((customExpression.IsNullOrEmpty() == true))
			{
				customExpression = "true";
			}
			
			return this.DbContext.V_RESUMO_VENDAS.Where(customExpression, parameters.ToArray()).Select(entity => 1).Count();
		}
		
		/// <summary>
		/// Key mapping uses VResumoVendas_Sku, and V_RESUMO_VENDAS is again the counted set, so the
		/// result follows that set's row count for the same filter.
		/// </summary>
		[Ignore()]
		public int GetVResumoVendas_SkuCounting(string serializedEntitySearch)
		{
			List<EntitySearch> lstSerializedSearch = ((serializedEntitySearch.IsNullOrEmpty() == true) 
						? (new List<EntitySearch>()) 
						: (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));
			string customExpression = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lstSerializedSearch, GetExcludedFilters());
			List<EntitySearch> filterKeyedEntities = EntitySearch.ReplaceFieldToFilterDataKey(lstSerializedSearch, typeof(VResumoVendas_Sku), true);
			DbContextExtensions.GetEntityQueryExpression(filterKeyedEntities, ref customExpression, parameters, "", "it", 0);
			if ((customExpression.IsNullOrEmpty() == true))
			{
				customExpression = "true";
			}
			
			// Projecting to 1 before Count keeps the entity's columns out of the projection; the
			// count is the number of rows matching the rendered predicate.
			return this.DbContext.V_RESUMO_VENDAS.Where(customExpression, parameters.ToArray()).Select(entity => 1).Count();
		}
	}
}

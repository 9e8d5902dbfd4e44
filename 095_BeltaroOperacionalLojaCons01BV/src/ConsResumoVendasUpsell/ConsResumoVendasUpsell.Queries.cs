/*
 * Runs a filtered query over the VResumoVendas_DevolucaoPorOperador view as one part of a partial
 * domain service class. A call first passes an authorization gate. It then turns a serialized list
 * of search criteria, plus an optional second expression string, into one Entity SQL filter text
 * and a shared list of ObjectParameter values. Header criteria stored under the
 * VResumoVendasFiltro name are retargeted onto the view's own search entry before that filter is
 * built. The finished text and parameters go to the view's OnSearchingReplacement, and its result
 * is returned as an IQueryable.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
	using Beltaro.Tools;
	using System.Linq.Expressions;
	using System.ComponentModel.Composition.Hosting;
	using Microsoft.AnalysisServices.AdomdClient;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// A null or empty serializedEntitySearch gives no criteria and a filter of "true", so
		/// every row of the replacement query comes back. jEntitySearch defaults to empty and is
		/// joined to the filter only when it translates to non-empty text.
		/// </summary>
		[VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
		{
			// The check runs when IsSecure is false and either AuthorizationContext is missing or
			// the current operation is not this method by name. Once IsSecure is set, later calls
			// that see it true skip the check.
			if (!IsSecure && (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations")))
			{
				// A denied call throws DomainException with the attribute's message, and IsSecure
				// is set only after success, so a failed call leaves it false.
				var vResult = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (vResult != AuthorizationResult.Allowed)
					throw new DomainException(vResult.ErrorMessage);
				IsSecure = true;
			}
			// A null or empty string yields an empty list, so entity0 is null, no properties are
			// found and the filter later falls back to "true".
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first entry with the view's name is used as the template for retargeting.
			var entity0 = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador");

			if (entity0 != null)
			{
				var filtrosCabecalho = entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
				if (filtrosCabecalho != null)
				{
					foreach (var filtro in filtrosCabecalho)
					{
						// The loop variable is modified in the foreach, so EntitySearch is a class
						// and these writes change the entries inside entitySearchList itself. Each
						// header filter then carries the view's name and EDM and sub-query data,
						// and later steps translate it like a criterion on the view.
						filtro.EntityName = entity0.EntityName;
						filtro.SubQueryInfo = entity0.SubQueryInfo;
						filtro.EdmEntityName = entity0.EdmEntityName;
						filtro.EdmParentEntityName = entity0.EdmParentEntityName;
						filtro.BaseEntityNames = entity0.BaseEntityNames;
					}
				}
			}

			var validProperties = EntitySearch.GetValidProperties(entitySearchList);
			// With no requested properties, the default set of twelve view columns below is used.
			if (validProperties.Length == 0)
			{
 				validProperties = new string[] {"CodMotivoDevolucao","CodOperador","CodSku","DescMotivoDevolucao","DescSku","IdMotivoDevolucao","NomeOperador","PrecoBruto","QtdeItens","ValorBruto","ValorLiquido","Volume"};	 
			}
			else
 			{
 				List<string> propertiesToUse = new List<string>();
				// These eight names are dropped from any requested set, and none of them is in the
				// default set. As a result validProperties never holds them. Example: a request of
				// {"CodLoja","CodSku","DataAtendimento"} becomes {"CodSku"}, and a request of only
				// {"CodLoja","IdLoja"} becomes empty.
				string[] propertiesNotToUse = new string[]{"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
				foreach(string property in validProperties) {
					if (!propertiesNotToUse.Contains(property))
						propertiesToUse.Add(property);
				}
				validProperties = propertiesToUse.ToArray();
 			}

			// Each In/NotIn pair takes opposite meta conditions: In gets _trueMetaCondition when
			// the name is in validProperties or the array is empty, and NotIn gets the other one.
			// Example: with {"CodSku","Volume"}, InCodSku is true, NotInCodSku is false and
			// InDescSku is false. For the eight names removed above, In can be true only in the
			// empty case.
			var InCodCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var NotInCodCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var InCodLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var NotInCodLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var InCodMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var NotInCodMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var InCodOperadorReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			var NotInCodOperadorReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
			var InCodSkuReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			var NotInCodSkuReplaceCondition = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			var InDataAtendimentoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var NotInDataAtendimentoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var InDescCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var NotInDescCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var InDescLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var NotInDescLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var InDescMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var NotInDescMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var InDescSkuReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			var NotInDescSkuReplaceCondition = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			var InIdBandeiraRedeReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			var NotInIdBandeiraRedeReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			var InIdLjvCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var NotInIdLjvCanalVendaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var InIdLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var NotInIdLojaReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var InIdMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var NotInIdMotivoDevolucaoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var InNomeOperadorReplaceCondition = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			var NotInNomeOperadorReplaceCondition = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
			var InPrecoBrutoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition;
			var NotInPrecoBrutoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition;
			var InQtdeItensReplaceCondition = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition;
			var NotInQtdeItensReplaceCondition = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition;
			var InValorBrutoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			var NotInValorBrutoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			var InValorLiquidoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			var NotInValorLiquidoReplaceCondition = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			var InVolumeReplaceCondition = validProperties.Length == 0 || validProperties.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition;
			var NotInVolumeReplaceCondition = validProperties.Length == 0 || validProperties.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition;

			// Both translation steps append to this same parameter list, so parameters from the
			// base criteria and from jEntitySearch end up together in the one list passed on
			// below.
			string entityQuerySqlCommandFilter = String.Empty;
			var entityQuerySqlCommandFilterParameters = new List<ObjectParameter>();
			// Excluded filters from GetExcludedFilters are applied first. Key-field replacement
			// then runs against the view type, and the list it returns is what becomes the filter
			// text, with "it" as the alias.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> entitySearchUsingDataFilterKeyField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_DevolucaoPorOperador), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearchUsingDataFilterKeyField, ref entityQuerySqlCommandFilter, entityQuerySqlCommandFilterParameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The second expression is translated against the GetEDM() model. Its text is
				// joined with " And " only when the base filter is not empty. Example: a base of A
				// and a translated B give "A And B", while an empty base with B gives just "B".
				string jEntityQuerySqlCommandFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQuerySqlCommandFilterParameters);
				if (!jEntityQuerySqlCommandFilter.IsNullOrEmpty())
					entityQuerySqlCommandFilter = entityQuerySqlCommandFilter + (entityQuerySqlCommandFilter.IsNullOrEmpty() ? "" : " And ") + jEntityQuerySqlCommandFilter;
			}
			// "true" stands in for an empty filter, so a search with no criteria still produces a
			// valid predicate that matches all rows.
			if (entityQuerySqlCommandFilter.IsNullOrEmpty()) entityQuerySqlCommandFilter = "true";

			// The replacement receives the original entitySearchList, not the key-replaced list,
			// together with the filter text built from that key-replaced list. The identity Select
			// keeps the element type and only wraps the returned query.
			var it = VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(this.DbContext, entityQuerySqlCommandFilter, entityQuerySqlCommandFilterParameters, entitySearchList)
				.Select(entity => entity);

			return it;
		}
	}
}

/*
 * Builds the filtered query that lists VResumoVendas_DevolucaoPorOperador rows for one search
 * request, as part of the ConsResumoVendasDomainService partial class. The method first runs its
 * authorization attribute unless the shared IsSecure flag or the current operation already covers
 * it. It then deserializes the EntitySearch list, moves its filter entries onto the main entity
 * and narrows the requested field list. The filters and any JoinEditor expression become one
 * Entity SQL condition with a shared parameter list, which OnSearchingReplacement applies against
 * DbContext to produce the returned IQueryable.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using System.Linq.Expressions;
using System.Security;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
		#region VResumoVendas_DevolucaoPorOperador

        /// <summary>
        /// IgnoreAttribute keeps RIA Services from publishing this method as a client query
        /// operation; the authorization attribute listed here is also run explicitly in the
        /// security check below.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute]
		[IgnoreAttribute]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			#region Verificação de Segurança

			        // The check runs only while IsSecure is false and the call is not the
			        // service's current operation under an authorization context: with
			        // AuthorizationContext null, or when another operation is executing, it runs;
			        // when the framework is executing this very operation by name with a context,
			        // it is skipped.
			        if(!(IsSecure) && 
			            (AuthorizationContext == null ||
			            !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations")))
			        {
			            var authorizationResult = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
			            // Any result other than Allowed aborts with the attribute's error message
			            // before any filter is parsed.
			            if(authorizationResult != AuthorizationResult.Allowed)
			                throw new DomainException(authorizationResult.ErrorMessage);
			            // IsSecure is instance state, so once set, later calls on the same service
			            // instance skip this check.
			            IsSecure = true;
			        }            
            
			#endregion
            // A null or empty string yields an empty filter list, which leads to the default field
            // set and a "true" condition.
            var entityFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
		    // Only the first entry named for the view is used as the target; if none exists, the
		    // entries below keep their own names.
		    var mainEntity = entityFilters.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador");
			if (mainEntity != null)
        	{
				// Entries written against VResumoVendasFiltro are relabelled with the main
				// entity's names and subquery info so they translate as conditions on the view
				// itself; ToArray fixes the matched set before the loop changes EntityName.
				foreach (var entity in entityFilters.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
        		{
        		    entity.EntityName = mainEntity.EntityName;
        		    entity.SubQueryInfo = mainEntity.SubQueryInfo;
        		    entity.EdmEntityName = mainEntity.EdmEntityName;
        		    entity.EdmParentEntityName = mainEntity.EdmParentEntityName;
        		    entity.BaseEntityNames = mainEntity.BaseEntityNames;
        		}
			}
			#region Preenchimento dos campos a serem retornados
        var allFields = EntitySearch.GetValidProperties(entityFilters);
		if(allFields.Length == 0)
		{
			// With no requested field, all twelve of the view's result columns are selected.
			allFields = new string[]{ "CodMotivoDevolucao", "CodOperador", "CodSku", "DescMotivoDevolucao", "DescSku", "IdMotivoDevolucao", "NomeOperador", "PrecoBruto", "QtdeItens", "ValorBruto", "ValorLiquido", "Volume" };
		}
		else
		{
			// Remove campos virtuais de filtro (que são fieldAlias associados ao filtro especificados no form devido à facilidade de definição de labels, sendo o campo de fieldAlias apenas para exibição)
			var validatedFields = new List<string>();
			// These eight names appear in the meta-condition list below but not among the twelve
			// default result columns.
			string[] fieldAliasFilters =  new string[]{ "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
			foreach(string field in allFields)
			{
				if(!fieldAliasFilters.Contains(field)) validatedFields.Add(field);
			}
			// If every requested field was an alias, allFields is empty here even though the
			// caller named fields.
			allFields = validatedFields.ToArray();
		}
		
        #region Calculo da Condição de meta-logica  para campos

// Each pair below covers one of twenty view fields: FilterType takes _trueMetaCondition when a
// nonempty field list omits that field, and the Load variant takes the opposite array. Example:
// allFields = {"CodSku"} gives _5_domainRuleFilterType = _falseMetaCondition and
// _5_domainRuleFilterTypeLoad = _trueMetaCondition, while every other FilterType gets
// _trueMetaCondition; an empty list gives every Load variant _trueMetaCondition. Because the alias
// names were stripped above, pairs 1, 2, 6, 7, 8, 11, 12 and 13 get FilterType =
// _trueMetaCondition whenever the list is nonempty.
bool[] _1_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("CodCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _1_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("CodCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _2_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _2_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _3_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("CodMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _3_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("CodMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _4_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _4_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _5_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _5_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _6_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _6_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _7_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("DescCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _7_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("DescCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _8_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _8_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _9_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("DescMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _9_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("DescMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _10_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _10_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _11_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("IdBandeiraRede")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _11_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("IdBandeiraRede")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _12_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("IdLjvCanalVenda")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _12_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("IdLjvCanalVenda")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _13_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _13_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _14_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("IdMotivoDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _14_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("IdMotivoDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _15_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _15_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _16_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("PrecoBruto")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _16_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("PrecoBruto")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _17_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("QtdeItens")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _17_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("QtdeItens")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _18_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("ValorBruto")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _18_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("ValorBruto")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _19_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("ValorLiquido")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _19_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("ValorLiquido")) ? _falseMetaCondition : _trueMetaCondition;
bool[] _20_domainRuleFilterType = (allFields.Length != 0 && !allFields.Contains("Volume")) ? _trueMetaCondition : _falseMetaCondition;
bool[] _20_domainRuleFilterTypeLoad = (allFields.Length != 0 && !allFields.Contains("Volume")) ? _falseMetaCondition : _trueMetaCondition;
        #endregion
       
			#endregion   
			#region Filtros Adicionais / Regras de Exceção
			// Accumulates the Entity SQL condition text; later steps append to it.
			string complementaryFilter = String.Empty;
			#endregion          
			// Shared by the filter translation and the JoinEditor translation, so both add their
			// parameters to the single query.
			var customFilterParameters = new List<ObjectParameter>();
			// Applies the service's excluded-filter list to the raw filters before they are
			// translated.
			EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());

            #region Replace de campos por chave de filtro
            // Rewrites filter field names into filter data keys of
            // VResumoVendas_DevolucaoPorOperador.
            var validatedEntityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(VResumoVendas_DevolucaoPorOperador), true);
#pragma warning disable 612
        	validatedEntityFilters.GetEntityQueryExpression(ref complementaryFilter, customFilterParameters);
#pragma warning restore 612
			#endregion

			#region Filtros renderizados pelo JoinEditor
			// JoinEditor text is optional; its translated condition is joined to any existing one
			// with And, with no leading And while the condition is still empty.
			if(!jEntitySearch.IsNullOrEmpty())
			{
				var manualWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, customFilterParameters);
				if(!manualWhere.IsNullOrEmpty())
					complementaryFilter += ((complementaryFilter.IsNullOrEmpty()) ? "" : " And ")+manualWhere;
			}
			#endregion

            // An empty condition becomes the literal true, so the search receives a predicate that
            // matches every row.
            if (complementaryFilter.IsNullOrEmpty())
                complementaryFilter = "true";

#pragma warning disable 612
            // The combined condition and parameters are passed together with entityFilters rather
            // than validatedEntityFilters; the identity Select keeps the result an IQueryable that
            // the caller can compose further.
            var searchingResult = VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, complementaryFilter, customFilterParameters, entityFilters)
#pragma warning restore 612
            .Select(entity0 => entity0);

            return searchingResult;
        }
		#endregion

    }
}

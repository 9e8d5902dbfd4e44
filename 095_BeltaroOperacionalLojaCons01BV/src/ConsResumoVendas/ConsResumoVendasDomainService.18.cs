/*
 * Runs an authorized, filtered query over the VResumoVendas_DevolucaoPorOperador view for the
 * domain service. The caller passes a serialized list of entity searches and an optional JSON
 * expression. Searches aimed at the VResumoVendasFiltro model are first retargeted onto this view.
 * The searches are then turned into one Entity SQL predicate with a shared ObjectParameter list,
 * and the JSON expression is joined to it with And. That predicate, its parameters and the search
 * list go to OnSearchingReplacement, which supplies the rows returned.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas {
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Search for data on 'VResumoVendas_DevolucaoPorOperador' using EntitySearch JSON serialized on 'serializedEntitySearch'
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAuto()][IgnoreAttribute()]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The attribute check runs here only when IsSecure is false and the call lacks an
            // AuthorizationContext, or lacks a service operation, or comes through an operation
            // with another name. A direct call from other server code is one such case. A call
            // through the service operation named
            // GetVResumoVendas_DevolucaoPorOperadorByEntitySearch that has an AuthorizationContext
            // skips the check.
            if (!this.IsSecure && ((this.AuthorizationContext == null) || (!((this.ServiceContext != null) 
                        && (base.ServiceContext.Operation != null)) || (base.ServiceContext.Operation.Name != "GetVResumoVendas_DevolucaoPorOperadorByEntitySearch")))) {
                // The same attribute that decorates the method is created and run against this
                // service instance, so the manual check keeps the same rules as the declared one.
                AuthorizationResult valid = new VResumoVendas_DevolucaoPorOperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((valid != AuthorizationResult.Allowed)) {
                    // Any result other than Allowed stops the query before any search is read, and
                    // the caller gets that result's ErrorMessage.
                    throw new DomainException(valid.ErrorMessage);
                }
                else {
                    // After the check passes, IsSecure stays true, so later calls on the same
                    // instance skip it.
                    this.IsSecure = true;
                }
            }
            
            // List of entity searches
            List<Beltaro.Tools.EntitySearch> entities = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // An empty or null serialized string gives an empty list, so no search matches and the
            // retargeting below is skipped.
            Beltaro.Tools.EntitySearch entity0Search = entities.FirstOrDefault(e => e.EntityName == "VResumoVendas_DevolucaoPorOperador");
            if (entity0Search != null) {
                // A search written for the VResumoVendasFiltro model gets this view's names,
                // SubQueryInfo and base entity names, so its criteria apply to this view. If no
                // search names this view, filter searches keep their own names. ToArray fixes the
                // set before the loop renames its items.
                foreach (EntitySearch modelEntity in entities.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()){
                    modelEntity.EntityName = entity0Search.EntityName;
                    modelEntity.SubQueryInfo = entity0Search.SubQueryInfo;
                    modelEntity.EdmEntityName = entity0Search.EdmEntityName;
                    modelEntity.EdmParentEntityName = entity0Search.EdmParentEntityName;
                    modelEntity.BaseEntityNames = entity0Search.BaseEntityNames;
                }
            }
            // These are the properties the searches ask for. An empty result falls back to the
            // view's own twelve columns.
            string[] validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entities);
            if(validProperties.Length == 0){
                validProperties = new string[]{"CodMotivoDevolucao","CodOperador","CodSku","DescMotivoDevolucao","DescSku","IdMotivoDevolucao","NomeOperador","PrecoBruto","QtdeItens","ValorBruto","ValorLiquido","Volume"};
            }
            else {
                // Qualifier fields such as store, channel and service date are dropped from the
                // requested list. For example, a request for {"CodLoja","CodSku"} leaves
                // {"CodSku"}. A request for {"CodLoja"} alone leaves an empty array.
                List<string> auxValidProperties = new List<string>();
                string[] qualifierFieldsAux = new string[]{"CodCanalVenda","CodLoja","DataAtendimento","DescCanalVenda","DescLoja","IdBandeiraRede","IdLjvCanalVenda","IdLoja"};
                foreach(string validProperty in validProperties) {
                    if(!qualifierFieldsAux.Contains(validProperty)) auxValidProperties.Add(validProperty);
                }
                validProperties = auxValidProperties.ToArray();
            }

			// Each field gets a pair of arrays, and the Not array is always the other one of the
			// pair. With the default list, qualifier fields such as CodCanalVenda are absent, so
			// CodCanalVendaMetaCondition is _falseMetaCondition and NotCodCanalVendaMetaCondition
			// is _trueMetaCondition. If filtering left validProperties empty, every positive array
			// becomes _trueMetaCondition.
			bool[] CodCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotCodCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotCodLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotCodMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodOperadorMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotCodOperadorMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] CodSkuMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotCodSkuMetaCondition = validProperties.Length == 0 || validProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DataAtendimentoMetaCondition = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotDataAtendimentoMetaCondition = validProperties.Length == 0 || validProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotDescCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotDescLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotDescMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] DescSkuMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotDescSkuMetaCondition = validProperties.Length == 0 || validProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdBandeiraRedeMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotIdBandeiraRedeMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdLjvCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotIdLjvCanalVendaMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotIdLojaMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			bool[] IdMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotIdMotivoDevolucaoMetaCondition = validProperties.Length == 0 || validProperties.Contains("IdMotivoDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			bool[] NomeOperadorMetaCondition = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotNomeOperadorMetaCondition = validProperties.Length == 0 || validProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
			bool[] PrecoBrutoMetaCondition = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotPrecoBrutoMetaCondition = validProperties.Length == 0 || validProperties.Contains("PrecoBruto") ? _falseMetaCondition : _trueMetaCondition;
			bool[] QtdeItensMetaCondition = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotQtdeItensMetaCondition = validProperties.Length == 0 || validProperties.Contains("QtdeItens") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorBrutoMetaCondition = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotValorBrutoMetaCondition = validProperties.Length == 0 || validProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			bool[] ValorLiquidoMetaCondition = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotValorLiquidoMetaCondition = validProperties.Length == 0 || validProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			bool[] VolumeMetaCondition = validProperties.Length == 0 || validProperties.Contains("Volume") ? _trueMetaCondition : _falseMetaCondition;
			bool[] NotVolumeMetaCondition = validProperties.Length == 0 || validProperties.Contains("Volume") ? _falseMetaCondition : _trueMetaCondition;
            // The Entity SQL predicate builds up in this string. The parameter list is shared by
            // every step that adds to the predicate, so all parameter names live in one
            // collection.
            string canEntityQueryExpression = String.Empty;
            List<ObjectParameter> entityQueryExpressionParametersExpressions = new List<ObjectParameter>();
            
            // Apply 'excludedFilters' on Fieldsmetacondition in 'entities'
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entities, GetExcludedFilters());

            // Replace FieldToFilter's {DATA_KEY} to 'entities'
            List<EntitySearch> refiedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(VResumoVendas_DevolucaoPorOperador), true);

            // The predicate is built from the list with placeholders replaced, not from the raw
            // searches. Excluded filters were already applied to those searches.
            DbContextExtensions.GetEntityQueryExpression(refiedEntitySearch, ref canEntityQueryExpression, entityQueryExpressionParametersExpressions);
			
            // The optional JSON expression is turned into Entity SQL against the EDM. Its
            // parameters go into the same list. The result is joined with And only when a
            // predicate already exists: "" becomes custom, and "A" becomes "A And custom".
            if(!jEntitySearch.IsNullOrEmpty()) {
                string customExp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityQueryExpressionParametersExpressions);
                if(!customExp.IsNullOrEmpty()) canEntityQueryExpression += (canEntityQueryExpression.IsNullOrEmpty() ? "" : " And ") + customExp;
            }
            // With no criteria from either source, the literal predicate "true" is used, so every
            // row matches and no empty filter string is passed on.
            if(canEntityQueryExpression.IsNullOrEmpty()) canEntityQueryExpression = "true";
                
            // The original entities list, not the list with placeholders replaced, goes to
            // OnSearchingReplacement along with the predicate and parameters. The identity Select
            // only returns the rows it yields as IQueryable of this view type.
            IQueryable<VResumoVendas_DevolucaoPorOperador> result = VResumoVendas_DevolucaoPorOperador.OnSearchingReplacement(DbContext, canEntityQueryExpression, entityQueryExpressionParametersExpressions, entities).Select(entity0 => entity0);
            return result;
        }
    }
}

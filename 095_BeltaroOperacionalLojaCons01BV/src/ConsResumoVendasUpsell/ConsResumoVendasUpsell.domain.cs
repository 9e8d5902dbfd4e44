/*
 * Answers a query for VResumoVendas_Sku rows. It first authorizes the caller, unless the instance
 * is already marked secure. It then deserializes a list of entity-search filters and points any
 * "VResumoVendasFiltro" filters at the VResumoVendas_Sku entity. From those searches, plus an
 * optional JSON expression, it builds an Entity SQL filter string and a shared parameter list, and
 * passes them to VResumoVendas_Sku.OnSearchingReplacement. A requested property list is also
 * narrowed, and a true/false meta-condition pair is derived per property name. The returned
 * IQueryable is lazy, so nothing runs against DbContext until the caller enumerates it.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
    	/// <summary>
    	/// Takes the filters as a serialized List of EntitySearch (null or empty means no filters)
    	/// and an optional JSON filter expression. It returns a deferred query with no associations
    	/// loaded.
    	/// </summary>
    	[VResumoVendas_SkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public System.Linq.IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
    		// Authorization runs here only when IsSecure is false and the call did not arrive as
    		// the service operation with this exact name, for example when another method calls it
    		// directly. In that case the attribute's Authorize is invoked by hand instead of being
    		// left to the operation pipeline.
    		if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_SkuByEntitySearchNoAssociations"))
            {
                var authorizationResult = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts the query with a DomainException carrying
                // the attribute's error message.
                if(authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the instance as authorized, so later calls on the same service instance
                // skip this block.
                IsSecure = true;
            }
    		// A null or empty string yields an empty list, so the rest of the method runs with no
    		// search criteria and ends with the "true" filter.
    		var entitiesSearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                
            // Only the first search named VResumoVendas_Sku serves as the template. If there is
            // none, the VResumoVendasFiltro searches are left untouched.
            var entity = entitiesSearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Sku");
            if(entity != null) 
                foreach(var ef in entitiesSearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) 
                {
                    // Copies the target entity's naming and subquery metadata onto each filter
                    // search. Their conditions are then built as conditions on VResumoVendas_Sku
                    // rather than on the filter entity.
                    ef.EntityName = entity.EntityName;
                    ef.SubQueryInfo = entity.SubQueryInfo;
                    ef.EdmEntityName = entity.EdmEntityName;
                    ef.EdmParentEntityName = entity.EdmParentEntityName;
                    ef.BaseEntityNames = entity.BaseEntityNames;
                } 
            // The requested property names come from the searches as returned by
            // GetValidProperties.
            var validProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entitiesSearch);
            // With nothing requested, a fixed list of 20 SKU-level measures is used, so this
            // branch never leaves the array empty.
            if (validProperties.Length == 0)
            {  
                //NoDefaultProperties
                validProperties = new string[] { "CodSku", "CustoMercadoriaVendida", "DescSku",
                    "IndicaVendaAGranel", "Markup", "Participacao",
                    "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume",
                    "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume",
                    "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda",
                    "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio",
                    "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
            }
            else {
                // Keeps the requested names in their original order, dropping the 12 listed ones
                // (store, operator, seller, date and id fields).
                var retValidPrps = new System.Collections.Generic.List<string>();
                //IgnoredProperties
                string[] ignoredPropertiesArray = new string[] {"CodLoja", "CodOperador", "CodVendedor",
                    "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja",
                    "IdOperador", "IdSku", "IdVendedor", "NomeOperador",
                    "NomeVendedor" };
                // For example, {"DescSku","IdLoja"} becomes {"DescSku"}, while {"IdLoja"} alone
                // becomes an empty array.
                foreach(var vp in validProperties)
                    if(!ignoredPropertiesArray.Contains(vp))
                        retValidPrps.Add(vp);
                // After this line validProperties can be empty only when every requested name was
                // on the ignored list.
                validProperties = retValidPrps.ToArray();
            }
            
    		// Each property gets a pair of conditions: the odd-numbered one is _trueMetaCondition
    		// when the list is empty or names the property, and the even-numbered one is its
    		// opposite. For example, {"DescSku"} makes conditions 15 and 16 true and false, and
    		// every other pair false and true. Ignored names such as CodLoja never survive into
    		// the list, so their odd condition is true only in the empty-list case.
    		var referencedMetaCondition1 = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition2 = ((validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition3 = ((validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition4 = ((validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition5 = ((validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition6 = ((validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition7 = ((validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition8 = ((validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition9 = ((validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition10 = ((validProperties.Length == 0 || validProperties.Contains("CustoMercadoriaVendida")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition11 = ((validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition12 = ((validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition13 = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition14 = ((validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition15 = ((validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition16 = ((validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition17 = ((validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition18 = ((validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition19 = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition20 = ((validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition21 = ((validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition22 = ((validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition23 = ((validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition24 = ((validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition25 = ((validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition26 = ((validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition27 = ((validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition28 = ((validProperties.Length == 0 || validProperties.Contains("IndicaVendaAGranel")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition29 = ((validProperties.Length == 0 || validProperties.Contains("Markup")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition30 = ((validProperties.Length == 0 || validProperties.Contains("Markup")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition31 = ((validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition32 = ((validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition33 = ((validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition34 = ((validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition35 = ((validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition36 = ((validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition37 = ((validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition38 = ((validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition39 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition40 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition41 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition42 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition43 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition44 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition45 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition46 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition47 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition48 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition49 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition50 = ((validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition51 = ((validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition52 = ((validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition53 = ((validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition54 = ((validProperties.Length == 0 || validProperties.Contains("ValorCustoMedioUnitario")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition55 = ((validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition56 = ((validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition57 = ((validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition58 = ((validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition59 = ((validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition60 = ((validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition61 = ((validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition62 = ((validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition);
    		var referencedMetaCondition63 = ((validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
    		var referencedMetaCondition64 = ((validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            // The filter text and the parameter list are filled step by step below and must stay
            // in step: every parameter name in the text needs a matching entry in parameters.
            var filter = string.Empty;
            var parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Runs before ReplaceFieldToFilterDataKey, so whatever it adjusts in entitiesSearch
            // against GetExcludedFilters is seen by the conversion that follows.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitiesSearch, GetExcludedFilters());
            // Builds the search list used for the SQL filter, mapping fields to the filter data
            // keys of VResumoVendas_Sku. The unmodified entitiesSearch is still the one passed to
            // OnSearchingReplacement further down.
            var entitiesSearchModif = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitiesSearch, typeof(VResumoVendas_Sku),true);

            // Writes the Entity SQL condition into filter by reference and appends its
            // ObjectParameters to parameters.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitiesSearchModif, ref filter, parameters);

            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression is converted against the EDM and adds its parameters to the
                // same list, so both parts of the filter share one parameter collection.
                var jFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // When both parts produce text they are joined with " And ". For example, "A" plus
                // "B" gives "A And B", while an empty first part gives just "B".
                if (!String.IsNullOrEmpty(jFilter))
                    filter += (String.IsNullOrEmpty(filter) ? "" : " And ") + jFilter;
            }

            // An empty filter is replaced by the literal "true", so the query stays valid and
            // matches every row instead of failing on an empty condition.
            if (String.IsNullOrEmpty(filter))
                filter = "true";

            // Hands the final filter, parameters and original searches to OnSearchingReplacement.
            // The identity Select keeps the result as an IQueryable, so execution waits until the
            // caller enumerates it.
            var retVecVResumoVendas_Sku = VResumoVendas_Sku.OnSearchingReplacement(DbContext, filter, parameters, entitiesSearch).Select(entity0 => entity0);
            return retVecVResumoVendas_Sku;
			
    		}
			
    }
}

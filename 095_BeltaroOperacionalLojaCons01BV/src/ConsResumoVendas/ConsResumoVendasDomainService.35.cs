/*
 * Builds a filtered query over VResumoVendas_Kit rows from a search request sent as serialized
 * text. The method first authorizes the caller. It either relies on the operation's attribute or
 * runs that attribute by hand, and the IsSecure flag on the instance lets later calls skip the
 * manual check. It then deserializes the search list, rewrites entries aimed at
 * VResumoVendasFiltro so they target this view, and settles which properties were asked for. Last,
 * it merges the search list and an optional second expression string into one filter string with
 * shared parameters, and hands both to VResumoVendas_Kit.OnSearchingReplacement for the query it
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;



// Implements application logic using the BeltaroOperacional context.



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The bracketed name resolves to VResumoVendas_KitQueryCustomAuthorizationAutoAttribute by
        /// the C# attribute naming rule. It is the same type the body instantiates below when it
        /// has to check access itself.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When an authorization context exists and the current operation is this method by
            // name, the body adds no check of its own and leaves the decision to the attribute on
            // the method. Every other caller falls through to the manual check, but only while
            // IsSecure is false.
            if (AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetVResumoVendas_KitByEntitySearchNoAssociations")
            {

            }
            else if (!IsSecure)
            {
                // The attribute is built fresh here and asked to authorize this service instance
                // directly, outside any operation pipeline.
                var attrCustomAuthorization = new Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_KitQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult customAuthorizationResult = attrCustomAuthorization.Authorize(this);
                // Any outcome other than Allowed stops the method before the search text is even
                // parsed, so no query is built for a denied caller.
                if (customAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // The attribute's own error message becomes the DomainException message.
                    throw new DomainException(customAuthorizationResult.ErrorMessage);
                }

                // Once set, later calls on this same service instance skip the manual check for as
                // long as the flag stays true.
                IsSecure = true;
            }

            // A null or empty string yields an empty list, so the rest of the method still works
            // on a list. Any other text must deserialize into a list of EntitySearch entries.
            List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named VResumoVendas_Kit serves as the template. If there is
            // none, the VResumoVendasFiltro entries are left exactly as sent.
            var entitySearchP = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Kit");
            if (entitySearchP != null)
            {
                // The set of matching entries is fixed by ToArray before any of them is renamed,
                // because the renaming changes the very property the Where clause tests.
                foreach (EntitySearch entitySearchPLiteral in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Each filter entry takes over the target's name and mapping details, so
                    // conditions written against VResumoVendasFiltro are applied to this view.
                    // Properties other than these five keep the values the client sent.
                    entitySearchPLiteral.EntityName = entitySearchP.EntityName;
                    entitySearchPLiteral.SubQueryInfo = entitySearchP.SubQueryInfo;
                    entitySearchPLiteral.EdmEntityName = entitySearchP.EdmEntityName;
                    entitySearchPLiteral.EdmParentEntityName = entitySearchP.EdmParentEntityName;
                    entitySearchPLiteral.BaseEntityNames = entitySearchP.BaseEntityNames;
                }
            }

            // GetValidProperties derives the requested property names from the search list. An
            // empty result is treated below as no column selection at all.
            var includeProperties = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearch);                     
                     
            if (includeProperties.Length == 0)
            {
                // With no selection the default list holds 25 names. The eleven names in
                // ommitProperties below are exactly the ones it leaves out, so both branches end
                // up without them.
                includeProperties = new string[] { "CodKit", "CustoMercadoriaVendida", "DescKit", "IdKit", "IndicaKit", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeKitDevolucao", "QtdeKitVenda", "QtdeKitVendaMenosDevolucao", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao","CmvDevolucao" };
            }
            else
            {
                // Requested names are copied in their original order, minus any that appear in
                // ommitProperties. A name requested twice stays twice.
                var includeList = new List<string>() { };
                            
                               
                // These eleven names can never survive a non-empty result. For them the include
                // flags below come out true only when the filtered list ends up completely empty.
                var ommitProperties = new string[] { "CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdVendedor", "NomeOperador", "NomeVendedor" };                     
                                                                      
                foreach (var properties in includeProperties) 
                {
                    // Matching is exact and case-sensitive, because Contains on a string array
                    // uses default string equality. A request for "codloja" would pass through
                    // unfiltered.
                    if (!ommitProperties.Contains(properties))
                        includeList.Add(properties);
                }                

                // For example, a request for CodLoja and Markup leaves only Markup. A request for
                // CodLoja alone leaves an empty array, and that makes every include flag below
                // true, including CodLoja's.
                includeProperties = includeList.ToArray();
            }                             
                                                      
            // Each property gets a pair of flags. The include flag is _trueMetaCondition when the
            // list is empty or names the property, and the exclude flag always takes the opposite
            // value. With includeProperties holding only Markup, CodKit gets include
            // _falseMetaCondition and exclude _trueMetaCondition.
            var includeMeta_CodKit = includeProperties.Length != 0 && !includeProperties.Contains("CodKit") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CodKit = includeProperties.Length != 0 && !includeProperties.Contains("CodKit") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            // CodLoja is in ommitProperties, so after the filtering above this pair is include
            // false and exclude true unless includeProperties ended up empty. The same holds for
            // every other omitted name, down to NomeVendedor.
            var includeMeta_CodLoja = includeProperties.Length != 0 && !includeProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CodLoja = includeProperties.Length != 0 && !includeProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_CodOperador = includeProperties.Length != 0 && !includeProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CodOperador = includeProperties.Length != 0 && !includeProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_CodVendedor = includeProperties.Length != 0 && !includeProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CodVendedor = includeProperties.Length != 0 && !includeProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_CustoMercadoriaVendida = includeProperties.Length != 0 && !includeProperties.Contains("CustoMercadoriaVendida") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CustoMercadoriaVendida = includeProperties.Length != 0 && !includeProperties.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_DataAtendimento = includeProperties.Length != 0 && !includeProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_DataAtendimento = includeProperties.Length != 0 && !includeProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_DescKit = includeProperties.Length != 0 && !includeProperties.Contains("DescKit") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_DescKit = includeProperties.Length != 0 && !includeProperties.Contains("DescKit") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_DescLoja = includeProperties.Length != 0 && !includeProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_DescLoja = includeProperties.Length != 0 && !includeProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IdCatalogo = includeProperties.Length != 0 && !includeProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IdCatalogo = includeProperties.Length != 0 && !includeProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IdKit = includeProperties.Length != 0 && !includeProperties.Contains("IdKit") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IdKit = includeProperties.Length != 0 && !includeProperties.Contains("IdKit") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IdLoja = includeProperties.Length != 0 && !includeProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IdLoja = includeProperties.Length != 0 && !includeProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IdOperador = includeProperties.Length != 0 && !includeProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IdOperador = includeProperties.Length != 0 && !includeProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IdVendedor = includeProperties.Length != 0 && !includeProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IdVendedor = includeProperties.Length != 0 && !includeProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_IndicaKit = includeProperties.Length != 0 && !includeProperties.Contains("IndicaKit") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_IndicaKit = includeProperties.Length != 0 && !includeProperties.Contains("IndicaKit") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            // With includeProperties holding only Markup, this is the one pair in the method whose
            // include flag is _trueMetaCondition.
            var includeMeta_Markup = includeProperties.Length != 0 && !includeProperties.Contains("Markup") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_Markup = includeProperties.Length != 0 && !includeProperties.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_NomeOperador = includeProperties.Length != 0 && !includeProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_NomeOperador = includeProperties.Length != 0 && !includeProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_NomeVendedor = includeProperties.Length != 0 && !includeProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_NomeVendedor = includeProperties.Length != 0 && !includeProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_Participacao = includeProperties.Length != 0 && !includeProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_Participacao = includeProperties.Length != 0 && !includeProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_PrecoMedio = includeProperties.Length != 0 && !includeProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_PrecoMedio = includeProperties.Length != 0 && !includeProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemDevolucaoVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemDevolucaoVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemVenda = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemVenda = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemVendaVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemVendaVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeItemVendaVolumeMenosDevolucaoVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeItemVendaVolumeMenosDevolucaoVolume = includeProperties.Length != 0 && !includeProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeKitDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeKitDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitDevolucao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeKitVenda = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitVenda") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeKitVenda = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitVenda") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_QtdeKitVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_QtdeKitVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("QtdeKitVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorBrutoVenda = includeProperties.Length != 0 && !includeProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorBrutoVenda = includeProperties.Length != 0 && !includeProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorCustoMedioUnitario = includeProperties.Length != 0 && !includeProperties.Contains("ValorCustoMedioUnitario") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorCustoMedioUnitario = includeProperties.Length != 0 && !includeProperties.Contains("ValorCustoMedioUnitario") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorDescontoItem = includeProperties.Length != 0 && !includeProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorDescontoItem = includeProperties.Length != 0 && !includeProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorDescontoSubtotalRateio = includeProperties.Length != 0 && !includeProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorDescontoSubtotalRateio = includeProperties.Length != 0 && !includeProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorLiquidoVenda = includeProperties.Length != 0 && !includeProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorLiquidoVenda = includeProperties.Length != 0 && !includeProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;                                   
                        
            var includeMeta_ValorLiquidoVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_ValorLiquidoVendaMenosDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
      
            // CmvDevolucao is in the default list, so with no selection it gets include
            // _trueMetaCondition like the other 24 defaults.
            var includeMeta_CmvDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("CmvDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            var excludeMeta_CmvDevolucao = includeProperties.Length != 0 && !includeProperties.Contains("CmvDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            
            // filter and parameter are filled in two stages. The search list contributes first,
            // and the second expression string is appended after it.
            var filter = string.Empty;
            var parameter = new List<ObjectParameter>();

            // GetExcludedFilters supplies this service's exclusions, and AdjustExcludedFilters is
            // applied to entitySearch before any translation into a filter takes place.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The filter is built from the list returned here, which is mapped against the
            // VResumoVendas_Kit type with the flag true. OnSearchingReplacement later receives
            // entitySearch itself rather than this list.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Kit), true);
            // filter goes in by ref and parameter is the same list object used below, so the
            // search list's condition and its ObjectParameter values come back through these two
            // variables.
            entitySearchList.GetEntityQueryExpression(ref filter, parameter);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second string is translated against this service's EDM and given the same
                // parameter list. Its parameters therefore join those already added by the search
                // list in one collection.
                string jExpr = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameter);
                // An empty translation adds nothing. Otherwise it is joined with " And ", with no
                // leading connector when the search list produced no condition, so "A" plus "B"
                // gives "A And B" and "" plus "B" gives "B".
                if (!jExpr.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jExpr;
            }

            // When neither source gives a condition, the filter becomes the literal "true".
            // OnSearchingReplacement therefore always receives a non-empty predicate, one that
            // keeps every row in this case.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Get the set of results.
            var result = VResumoVendas_Kit.OnSearchingReplacement(DbContext, filter, parameter, entitySearch).Select(entity0 => entity0);
            // The returned query is whatever OnSearchingReplacement builds from the DbContext, the
            // combined filter, the shared parameters and the renamed entitySearch. It passes
            // through an identity Select, and this method adds no further conditions or ordering.
            return result;
        }
    }
}

/*
 * Serves one paged read operation of a partial domain service. It turns a serialized list of
 * search entries, plus an optional extra filter expression, into an Entity SQL predicate over
 * VResumoVendas_Operador. Control runs from an in-code authorization check, through normalizing
 * the search entries and the requested column list, to building the predicate, and finally to
 * VResumoVendas_Operador.OnSearchingReplacement, whose result is paged with Skip and Take. The
 * method reads and sets the instance flag IsSecure, so one successful check covers later calls on
 * the same service instance. It also relies on DbContext and the _trueMetaCondition and
 * _falseMetaCondition members of the same class.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;

    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns the rows of VResumoVendas_Operador that match serializedEntitySearch and, when
        /// it is given, jEntitySearch, after skipping skip rows and taking at most take rows.
        /// </summary>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<VResumoVendas_Operador> GetPagedVResumoVendas_Operador(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute's check is run by hand unless IsSecure is already set, or the current
            // service operation is this very method with both contexts present. A call from other
            // code, or one made with no AuthorizationContext or ServiceContext, therefore still
            // passes through the same rule.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedVResumoVendas_Operador"))
            {
                // A fresh instance of the method's own authorization attribute is asked to
                // authorize this service, so the rule applied here is the one declared on the
                // method.
                var validationResult = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the call with a DomainException carrying the
                // attribute's error message, before any search input is read.
                if (validationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                // The flag is set only after a successful check, so later calls on this instance
                // skip it; a failed check throws first and leaves the flag unset, so the next call
                // checks again.
                IsSecure = true;
            }
            // An empty serializedEntitySearch gives an empty list, so the entries add no predicate
            // text; otherwise the string is deserialized into EntitySearch entries.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first entry named VResumoVendas_Operador is used as the template; when
            // there is none, the rewrite below is skipped and VResumoVendasFiltro entries keep
            // their own name and metadata.
            var root = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Operador");
            if (root != null)
                foreach (var e in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Each VResumoVendasFiltro entry takes the root's name, subquery info and EDM
                    // names, so the later steps treat its conditions as conditions on
                    // VResumoVendas_Operador. The matching entries are copied to an array before
                    // any renaming starts.
                    e.EntityName = root.EntityName;
                    e.SubQueryInfo = root.SubQueryInfo;
                    e.EdmEntityName = root.EdmEntityName;
                    e.EdmParentEntityName = root.EdmParentEntityName;
                    e.BaseEntityNames = root.BaseEntityNames;
                }
            // Collects the property names the entries ask for; an empty array means no columns
            // were chosen.
            var effectiveProperties = EntitySearch.GetValidProperties(entitySearch);
            // With no chosen columns, every summary column of the operator view is used as the
            // default set.
            if (effectiveProperties.Length == 0)
                effectiveProperties = new string[]{"CodOperador", "NomeOperador", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
            else
            {
                List<string> properties = new List<string>();
                // The listed columns are removed from an explicit request while the order of the
                // rest is kept; for example, a request for CodOperador, IdLoja and TicketMedio
                // becomes CodOperador and TicketMedio. If every requested column is in this list,
                // the array ends up empty.
                var excludedProperties = new string[]{"CodLoja", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeVendedor"};
                foreach (var p in effectiveProperties)
                    if (!excludedProperties.Contains(p))
                        properties.Add(p);
                // From here on, effectiveProperties holds either the default set or the filtered
                // request, and the filtered request can be empty.
                effectiveProperties = properties.ToArray();
            }
            // Each property gets a pair of opposite conditions: the odd-numbered variable is
            // _trueMetaCondition when the property is in effectiveProperties or the array is
            // empty, and the even-numbered one is the other condition. For example, with
            // effectiveProperties = {CodOperador, TicketMedio}, _p3 and _p59 are true and _p4 and
            // _p60 are false, while _p1 is false and _p2 is true because CodLoja was removed
            // above. An empty array makes every odd variable true and every even one false.
            var _p1 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodLoja") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p2 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodLoja") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p3 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodOperador") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p4 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodOperador") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p5 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodSku") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p6 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodSku") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p7 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodVendedor") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p8 = effectiveProperties.Length == 0 || effectiveProperties.Contains("CodVendedor") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p9 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DataAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p10 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DataAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p11 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DescLoja") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p12 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DescLoja") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p13 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DescSku") ? this._trueMetaCondition : this._falseMetaCondition;;
            var _p14 = effectiveProperties.Length == 0 || effectiveProperties.Contains("DescSku") ? this._falseMetaCondition : this._trueMetaCondition;;
            var _p15 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdCatalogo") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p16 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdCatalogo") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p17 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdLoja") ? this._trueMetaCondition : this._falseMetaCondition;; 
            var _p18 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdLoja") ? this._falseMetaCondition : this._trueMetaCondition;; 
            var _p19 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdOperador") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p20 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdOperador") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p21 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdSku") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p22 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdSku") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p23 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdVendedor") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p24 = effectiveProperties.Length == 0 || effectiveProperties.Contains("IdVendedor") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p25 = effectiveProperties.Length == 0 || effectiveProperties.Contains("NomeOperador") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p26 = effectiveProperties.Length == 0 || effectiveProperties.Contains("NomeOperador") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p27 = effectiveProperties.Length == 0 || effectiveProperties.Contains("NomeVendedor") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p28 = effectiveProperties.Length == 0 || effectiveProperties.Contains("NomeVendedor") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p29 = effectiveProperties.Length == 0 || effectiveProperties.Contains("OutrosValores") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p30 = effectiveProperties.Length == 0 || effectiveProperties.Contains("OutrosValores") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p31 = effectiveProperties.Length == 0 || effectiveProperties.Contains("Participacao") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p32 = effectiveProperties.Length == 0 || effectiveProperties.Contains("Participacao") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p33 = effectiveProperties.Length == 0 || effectiveProperties.Contains("PecasPorAtendimento") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p34 = effectiveProperties.Length == 0 || effectiveProperties.Contains("PecasPorAtendimento") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p35 = effectiveProperties.Length == 0 || effectiveProperties.Contains("PrecoMedio") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p36 = effectiveProperties.Length == 0 || effectiveProperties.Contains("PrecoMedio") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p37 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeCupomDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p38 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeCupomDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p39 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeCupomVenda") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p40 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeCupomVenda") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p41 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p42 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p43 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;; 
            var _p44 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;; 
            var _p45 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p46 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p47 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p48 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemValeOmni") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p49 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVenda") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p50 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVenda") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p51 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p52 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;;    
            var _p53 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaVolume") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p54 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaVolume") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p55 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p56 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? this._falseMetaCondition : this._trueMetaCondition;;    
            var _p57 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p58 = effectiveProperties.Length == 0 || effectiveProperties.Contains("QtdeShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p59 = effectiveProperties.Length == 0 || effectiveProperties.Contains("TicketMedio") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p60 = effectiveProperties.Length == 0 || effectiveProperties.Contains("TicketMedio") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p61 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorBrutoShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p62 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorBrutoShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p63 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorBrutoVenda") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p64 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorBrutoVenda") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p65 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorCartaoPresente") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p66 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorCartaoPresente") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p67 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescontoItem") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p68 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescontoItem") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p69 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescontoSubtotalRateio") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p70 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescontoSubtotalRateio") ? this._falseMetaCondition : this._trueMetaCondition;;    
            var _p71 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p72 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDescShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p73 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDevolucao") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p74 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorDevolucao") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p75 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorFrete") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p76 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorFrete") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p77 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorLiquidoVenda") ? this._trueMetaCondition : this._falseMetaCondition;;    
            var _p78 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorLiquidoVenda") ? this._falseMetaCondition : this._trueMetaCondition;;   
            var _p79 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? this._trueMetaCondition : this._falseMetaCondition; 
            var _p80 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? this._falseMetaCondition : this._trueMetaCondition; 
            var _p81 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorShowrooming") ? this._trueMetaCondition : this._falseMetaCondition;;   
            var _p82 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorShowrooming") ? this._falseMetaCondition : this._trueMetaCondition;;  
            var _p83 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorValeOmni") ? this._trueMetaCondition : this._falseMetaCondition;;  
            var _p84 = effectiveProperties.Length == 0 || effectiveProperties.Contains("ValorValeOmni") ? this._falseMetaCondition : this._trueMetaCondition; 
    
            // The predicate text starts empty and parameters collects ObjectParameter values. Both
            // are handed to the builders below, which append to them, so the parameters from the
            // entries and from the extra filter end up in one list.
            var query = string.Empty;
            var parameters = new List<ObjectParameter>();
    
            // Exclude nonmapped search fields
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the entries' fields to the filter data keys of VResumoVendas_Operador and
            // produces the search object that emits the predicate. The unmapped entitySearch list
            // is still the one passed to OnSearchingReplacement at the end.
            var effectiveEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Operador), true);
            // Appends the entries' predicate to query through the ref argument, naming rows with
            // the alias "it", and adds the values it uses to parameters.
            effectiveEntitySearch.GetEntityQueryExpression(ref query, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra filter expression is translated against the EDM into Entity SQL text,
                // and its values are added to the same parameters list the entries already filled.
                var filterQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // A non-empty translation is joined to any existing predicate with And; for
                // example, an entry predicate P and a filter F give "P And F", while F alone stays
                // F, and an empty translation leaves query unchanged.
                if (!filterQuery.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + filterQuery;
            }
            // With no entries and no extra filter, the predicate becomes the literal true, so the
            // query matches every row instead of receiving empty text.
            if (query.IsNullOrEmpty())
                query = "true";
            // OnSearchingReplacement builds the row source from DbContext, the predicate text, its
            // parameters and the raw entries. Skip and Take then page that sequence; for example,
            // skip 40 with take 20 returns the 41st through 60th rows, and a skip past the end
            // gives no rows.
            return VResumoVendas_Operador.OnSearchingReplacement(DbContext, query, parameters, entitySearch).Select(it => it).Skip(skip).Take(take);
        }
    }
}

/*
 * Builds the filtered query for the per-salesperson sales summary view, VResumoVendas_Vendedor,
 * from a serialized list of search criteria and an optional expression string. The single method
 * first runs the query's authorization rule unless the instance is already marked secure. It then
 * deserializes the criteria, folds criteria aimed at the filter entity into the view's own
 * criteria, and narrows the set of requested properties into paired flags. The criteria and the
 * expression become one filter string with a shared parameter list, which is handed to the view's
 * OnSearchingReplacement to produce the result. The IsSecure flag is state shared with the rest of
 * the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.SqlTypes;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        #region [Query]

/// <summary>
/// The RIA Services Ignore attribute keeps this method from being published as a domain operation,
/// so the security block below runs the authorization attribute's check explicitly. An empty
/// serializedEntitySearch yields no criteria, and the default empty jEntitySearch adds no
/// expression filter.
/// </summary>
[VResumoVendas_VendedorQueryCustomAuthorizationAuto]
[System.ServiceModel.DomainServices.Server.Ignore]
		public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            
            #region [Segurança]

            // Runs the authorization rule when the instance is not yet marked secure and either
            // AuthorizationContext is null or the current service operation is missing or has a
            // different name, for example when another method of this service calls this one. When
            // the current operation is this method and a context exists, the block is skipped.
            if (!IsSecure && ((AuthorizationContext == null || (!(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetVResumoVendas_VendedorByEntitySearchNoAssociations"))))
            {
                // Executo a validação de segurança da query.
                var queryAutorizou = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Valido se a segurança não é válida.
                if (queryAutorizou != AuthorizationResult.Allowed)
                    throw new DomainException(queryAutorizou.ErrorMessage);

                // Once set, every later call on the same service instance skips the check above,
                // so one successful authorization covers the rest of its queries.
                IsSecure = true;
            }
            #endregion
            
            
            // A null or empty string gives an empty criteria list, which flows through the rest of
            // the method as no filter at all.
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry for the view itself acts as the master. If there is none,
            // entries for the filter entity are left untouched and keep their own entity name.
            var masterGridEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Vendedor");
            if (masterGridEntitySearch != null)
            {
                // ToArray captures the matching entries before they are renamed, so changing
                // EntityName inside the loop cannot change the set being iterated.
                var detailGridEntitySearchs = entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
                foreach (var entityItem in detailGridEntitySearchs)
                {
                    // Each filter-entity entry is rewritten in place to carry the master's entity
                    // name and EDM metadata, so its conditions apply to the view's own columns.
                    // Because the list holds these same objects, every later step sees the
                    // rewritten entries, including OnSearchingReplacement, which receives this
                    // list.
                    entityItem.EntityName = masterGridEntitySearch.EntityName;
                    entityItem.SubQueryInfo = masterGridEntitySearch.SubQueryInfo;
                    entityItem.EdmEntityName = masterGridEntitySearch.EdmEntityName;
                    entityItem.EdmParentEntityName = masterGridEntitySearch.EdmParentEntityName;
                    entityItem.BaseEntityNames = masterGridEntitySearch.BaseEntityNames;
            }
            }
            // The properties named by the criteria decide the flags below. An empty result means
            // no property set was requested.
            var validProperties = EntitySearch.GetValidProperties(entitySearch);
            if (validProperties.Length == 0)
            {
            
                // With no requested properties, the 30 summary columns become the property set.
                // None of the 13 key and descriptive names ignored below are among them.
                validProperties = new string[] { "DiasVendas", "NomeVendedor", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni" };
            
            }
            else
            {
                var validProps = new List<string>();
                // Key and descriptive columns are dropped from a requested set. If every requested
                // property is in this list, the set ends up empty and is not refilled with the
                // defaults above, which makes every positive flag below true.
                var ignoreProps = new string[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador" };
                foreach (var vp in validProperties)
                    if (!ignoreProps.Contains(vp)) validProps.Add(vp);

                validProperties = validProps.ToArray();
            }
            // Every pair of flags follows one rule: the positive flag is _trueMetaCondition when
            // the property set is empty or contains the name, and the Not flag is the opposite.
            // Because CodLoja and the other ignored names were removed above, their positive flags
            // are true only when the set ended up empty. Example: a set holding just NomeVendedor
            // gives condNomeVendedor true and condCodLoja false.
            var condCodLoja = !(validProperties.Length != 0 && !validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotCodLoja = !(validProperties.Length != 0 && !validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var condCodOperador = !(validProperties.Length != 0 && !validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotCodOperador = !(validProperties.Length != 0 && !validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var condCodSku = !(validProperties.Length != 0 && !validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotCodSku = !(validProperties.Length != 0 && !validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            var condCodVendedor = !(validProperties.Length != 0 && !validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotCodVendedor = !(validProperties.Length != 0 && !validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var condDataAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotDataAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            var condDescLoja = !(validProperties.Length != 0 && !validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotDescLoja = !(validProperties.Length != 0 && !validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var condDescSku = !(validProperties.Length != 0 && !validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotDescSku = !(validProperties.Length != 0 && !validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            // DiasVendas is in the default list, so both the default case and an explicit request
            // make condDiasVendas true. A request for only TicketMedio makes it false and
            // condNotDiasVendas true.
            var condDiasVendas = !(validProperties.Length != 0 && !validProperties.Contains("DiasVendas")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotDiasVendas = !(validProperties.Length != 0 && !validProperties.Contains("DiasVendas")) ? _falseMetaCondition : _trueMetaCondition;
            var condIdCatalogo = !(validProperties.Length != 0 && !validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotIdCatalogo = !(validProperties.Length != 0 && !validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            var condIdLoja = !(validProperties.Length != 0 && !validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotIdLoja = !(validProperties.Length != 0 && !validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            var condIdOperador = !(validProperties.Length != 0 && !validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotIdOperador = !(validProperties.Length != 0 && !validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var condIdSku = !(validProperties.Length != 0 && !validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotIdSku = !(validProperties.Length != 0 && !validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            var condIdVendedor = !(validProperties.Length != 0 && !validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotIdVendedor = !(validProperties.Length != 0 && !validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var condNomeOperador = !(validProperties.Length != 0 && !validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotNomeOperador = !(validProperties.Length != 0 && !validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            var condNomeVendedor = !(validProperties.Length != 0 && !validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotNomeVendedor = !(validProperties.Length != 0 && !validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            var condOutrosValores = !(validProperties.Length != 0 && !validProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotOutrosValores = !(validProperties.Length != 0 && !validProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
            var condParticipacao = !(validProperties.Length != 0 && !validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotParticipacao = !(validProperties.Length != 0 && !validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            var condPecasPorAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotPecasPorAtendimento = !(validProperties.Length != 0 && !validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            var condPrecoMedio = !(validProperties.Length != 0 && !validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotPrecoMedio = !(validProperties.Length != 0 && !validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeCupomDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeCupomDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeCupomVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeCupomVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemVenda = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemVendaVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemVendaVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeItemVendaVolumeMenosDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeItemVendaVolumeMenosDevolucaoVolume = !(validProperties.Length != 0 && !validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            var condQtdeShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotQtdeShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var condTicketMedio = !(validProperties.Length != 0 && !validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotTicketMedio = !(validProperties.Length != 0 && !validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorBrutoShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorBrutoShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorBrutoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorBrutoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorCartaoPresente = !(validProperties.Length != 0 && !validProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorDescontoItem = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorDescontoItem = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorDescontoSubtotalRateio = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorDescontoSubtotalRateio = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorDescShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorDescShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorFrete = !(validProperties.Length != 0 && !validProperties.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorFrete = !(validProperties.Length != 0 && !validProperties.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorLiquidoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorLiquidoVenda = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorLiquidoVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorLiquidoVendaMenosDevolucao = !(validProperties.Length != 0 && !validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorShowrooming = !(validProperties.Length != 0 && !validProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            var condValorValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            var condNotValorValeOmni = !(validProperties.Length != 0 && !validProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // The filter text and the parameter list start empty and are extended together by the
            // builders below. Every parameter the text refers to has to end up in this list,
            // because both travel as a pair to the query.
            var ____filterClause = string.Empty;
            var ____filterClauseParameters = new List<ObjectParameter>();


            // Its result is not captured, so the exclusions from GetExcludedFilters take effect on
            // the entitySearch list itself. That list is later passed to OnSearchingReplacement as
            // well.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the criteria fields to the view type's filter data keys. The returned
            // __entitySearch is used only to build the filter text, while OnSearchingReplacement
            // receives the unmapped entitySearch.
            var __entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Vendedor), true);
            
            #region [AlternativeQueryCustomizationAutoHandlingAttribute]
            // Writes the criteria into ____filterClause through the ref argument and adds their
            // values to the parameter list. The clause refers to each row through the alias it.
            DbContextExtensions.GetEntityQueryExpression(__entitySearch, ref ____filterClause, ____filterClauseParameters, "", "it", 0);
            #endregion
                        
            #region [FilterByJExpressionAttribute]
            // The optional expression is converted against the model returned by GetEDM, and its
            // parameters are added to the same list used for the criteria filter.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var ____jentitySearchFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ____filterClauseParameters);
                // And is inserted only when the criteria filter is non-empty, so a lone expression
                // filter does not start with a dangling And. An empty conversion result leaves the
                // clause unchanged.
                if (!____jentitySearchFilter.IsNullOrEmpty())
                    ____filterClause += ((____filterClause.IsNullOrEmpty()) ? "" : " And ") + ____jentitySearchFilter;
            }
            #endregion
                        
            
            // With no criteria and no expression the clause would be empty, so the literal true
            // keeps a valid predicate that matches every row.
            if (____filterClause.IsNullOrEmpty())
                ____filterClause = "true";
            
            // OnSearchingReplacement builds the query from the context, the filter text with its
            // parameters, and the criteria list. The identity Select passes each row through
            // unchanged.
            var query = VResumoVendas_Vendedor.OnSearchingReplacement(this.DbContext, ____filterClause, ____filterClauseParameters, entitySearch).Select(entity0 => entity0);
            return query;
        	
        }
#endregion
    }
}

/*
 * Builds a filtered query over VResumoVendas_FaixaHoraria rows from a serialized list of
 * EntitySearch criteria and an optional second filter string, after an authorization check. The
 * criteria are deserialized, and subquery entries named VResumoVendasFiltro are retargeted at the
 * root entity. The referenced property names are reduced to those outside a fixed association
 * list, and a pair of flags is derived per property. Filters are then adjusted, rewritten and
 * merged into one Entity SQL predicate with one shared parameter list, which
 * OnSearchingReplacement applies against DbContext. IsSecure persists on the service instance, so
 * a passed check is not repeated on later calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Spatial;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps WCF RIA Services from exposing this method as a domain operation.
        /// The custom authorization attribute above it is also instantiated and run by hand at the
        /// top of the method body.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
// The manual check runs only while IsSecure is false and the call is not executing as the
// operation with this method's name. That includes the case where no authorization or service
// context is set at all. The null tests on ServiceContext and Operation come first, so
// Operation.Name is only read when both exist.
if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations"))
{
    // A fresh attribute instance is created for each check, and Authorize receives this service,
    // so its decision can depend on the service's current state and context.
    AuthorizationResult authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
    // Any result other than Allowed aborts the call before any criteria are parsed. The
    // attribute's ErrorMessage is surfaced as a DomainException.
    if (authorizationResult != AuthorizationResult.Allowed)
        throw new DomainException(authorizationResult.ErrorMessage);
    // Marks the instance as authorized, so later calls on the same service object skip the block
    // above.
    IsSecure = true;
}


            // A null or empty string yields an empty criteria list instead of a deserialization
            // call, so every later step can rely on a non-null list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty()
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			//Override EntityName because of Subqueries
            EntitySearch rootEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_FaixaHoraria");
            // Without an entry for the root entity, nothing is rewritten and VResumoVendasFiltro
            // entries keep their own names.
            if (rootEntity != null)
            {
                // ToArray takes a snapshot before the loop changes EntityName, the very field the
                // Where clause tests. This way the filter is not evaluated lazily over entries
                // being modified.
                foreach (EntitySearch subQuery in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // The five fields copied from the root entry make each filter entry look like
                    // a criterion on the root view. Every other field of the entry is left as it
                    // was.
                    subQuery.EntityName = rootEntity.EntityName;
                    subQuery.SubQueryInfo = rootEntity.SubQueryInfo;
                    subQuery.EdmEntityName = rootEntity.EdmEntityName;
                    subQuery.EdmParentEntityName = rootEntity.EdmParentEntityName;
                    subQuery.BaseEntityNames = rootEntity.BaseEntityNames;
                }
            }

			// Names of the properties referenced by the criteria; an empty array means the
			// criteria name none.
			var validProperties = EntitySearch.GetValidProperties(entitySearch);

            //Optimize for entity without associations
            if (validProperties.Length == 0)
            {
				// When no property is referenced, these 28 names stand in as the property set.
				// None of them appears in the association list below, so every flag that follows
				// is worked out from this list in that case.
				validProperties = new [] 
            	{"FaixaHoraria", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni"};
            }
            else
            {
                // Collects the kept names in their original order, duplicates included.
                List<string> tempProperties = new List<string>();
                // The 14 names listed as association properties; the loop keeps a referenced name
                // only if it is not among them.
                string[] propertiesWithAssociations = new[] {"CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};
                foreach (string property in validProperties)
                {
                    if (!propertiesWithAssociations.Contains(property)) tempProperties.Add(property);
                }
                // Example: referenced names CodLoja, DataAtendimento and TicketMedio become just
                // TicketMedio. If every referenced name is in the association list, the result is
                // an empty array.
                validProperties = tempProperties.ToArray();
            }

            // Each property gets a pair of flags, the second always the opposite of the first.
            // Both variables refer to the shared _trueMetaCondition and _falseMetaCondition arrays
            // rather than to copies. A property counts as present when validProperties contains it
            // or when validProperties is empty. Because association names were stripped above,
            // hasCodLoja and the other association flags are true only in the empty case. With
            // input CodLoja and TicketMedio, hasCodLoja is false and hasTicketMedio is true.
            bool[] hasCodLoja = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasCodLoja = (validProperties.Length == 0 || validProperties.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodOperador = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasCodOperador = (validProperties.Length == 0 || validProperties.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodSku = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasCodSku = (validProperties.Length == 0 || validProperties.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasCodVendedor = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasCodVendedor = (validProperties.Length == 0 || validProperties.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDataAtendimento = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasDataAtendimento = (validProperties.Length == 0 || validProperties.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDescLoja = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasDescLoja = (validProperties.Length == 0 || validProperties.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasDescSku = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasDescSku = (validProperties.Length == 0 || validProperties.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            // When the criteria name no property, FaixaHoraria and the other non-association names
            // are present through the fallback list, so their has flags are true as well.
            bool[] hasFaixaHoraria = (validProperties.Length == 0 || validProperties.Contains("FaixaHoraria")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasFaixaHoraria = (validProperties.Length == 0 || validProperties.Contains("FaixaHoraria")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdCatalogo = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasIdCatalogo = (validProperties.Length == 0 || validProperties.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdLoja = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasIdLoja = (validProperties.Length == 0 || validProperties.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdOperador = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasIdOperador = (validProperties.Length == 0 || validProperties.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdSku = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasIdSku = (validProperties.Length == 0 || validProperties.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasIdVendedor = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasIdVendedor = (validProperties.Length == 0 || validProperties.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasNomeOperador = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasNomeOperador = (validProperties.Length == 0 || validProperties.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasNomeVendedor = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasNomeVendedor = (validProperties.Length == 0 || validProperties.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasOutrosValores = (validProperties.Length == 0 || validProperties.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasOutrosValores = (validProperties.Length == 0 || validProperties.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasParticipacao = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasParticipacao = (validProperties.Length == 0 || validProperties.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasPecasPorAtendimento = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasPecasPorAtendimento = (validProperties.Length == 0 || validProperties.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasPrecoMedio = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasPrecoMedio = (validProperties.Length == 0 || validProperties.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeCupomDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeCupomDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeCupomVenda = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeCupomVenda = (validProperties.Length == 0 || validProperties.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemCartaoPresente = (validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemCartaoPresente = (validProperties.Length == 0 || validProperties.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemDevolucaoVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemDevolucaoVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemValeOmni = (validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemValeOmni = (validProperties.Length == 0 || validProperties.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVenda = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemVenda = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaMenosDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemVendaMenosDevolucao = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemVendaVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeItemVendaVolumeMenosDevolucaoVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeItemVendaVolumeMenosDevolucaoVolume = (validProperties.Length == 0 || validProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasQtdeShowrooming = (validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasQtdeShowrooming = (validProperties.Length == 0 || validProperties.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasTicketMedio = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasTicketMedio = (validProperties.Length == 0 || validProperties.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorBrutoShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorBrutoShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorBrutoVenda = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorBrutoVenda = (validProperties.Length == 0 || validProperties.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorCartaoPresente = (validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorCartaoPresente = (validProperties.Length == 0 || validProperties.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDescontoItem = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorDescontoItem = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDescontoSubtotalRateio = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorDescontoSubtotalRateio = (validProperties.Length == 0 || validProperties.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDescShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorDescShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorDevolucao = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorDevolucao = (validProperties.Length == 0 || validProperties.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorLiquidoVenda = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorLiquidoVenda = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorLiquidoVendaMenosDevolucao = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorLiquidoVendaMenosDevolucao = (validProperties.Length == 0 || validProperties.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorShowrooming = (validProperties.Length == 0 || validProperties.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] hasValorValeOmni = (validProperties.Length == 0 || validProperties.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] notHasValorValeOmni = (validProperties.Length == 0 || validProperties.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            
            // entityExpression starts empty and is extended in place. entityParams collects the
            // ObjectParameter values the expression refers to, from both filter sources below.
            var entityExpression = string.Empty;
            var entityParams = new List<ObjectParameter>();
            // Excluded filters are adjusted on the list before ReplaceFieldToFilterDataKey reads
            // it to build cleanEntitySearch, so the cleaned list is derived from the adjusted one.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> cleanEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_FaixaHoraria), true);
            // The expression is passed by ref and the parameter list by reference, so this call
            // fills both from the cleaned criteria.
            cleanEntitySearch.GetEntityQueryExpression(ref entityExpression, entityParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The optional second filter is translated into an Entity SQL fragment using the
                // model returned by GetEDM. Its parameters go into the same list, so one parameter
                // collection serves the combined predicate.
                var jExpressionRep = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParams);
                // A fragment is joined with " And " only when an expression already exists, so no
                // operator is left dangling. For example, "A" plus "B" gives "A And B", while ""
                // plus "B" gives "B".
                if (!jExpressionRep.IsNullOrEmpty())
                    entityExpression += (entityExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionRep;
            }
            // With no criteria from either source, the predicate becomes the literal true, which
            // matches every row instead of passing an empty string on.
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";
            // OnSearchingReplacement receives the original entitySearch list, not
            // cleanEntitySearch, together with the predicate and its parameters. The identity
            // Select keeps the result an IQueryable without changing the rows, so the caller can
            // still compose further operators before execution.
            var returnedValue = VResumoVendas_FaixaHoraria.OnSearchingReplacement(DbContext, entityExpression, entityParams, entitySearch).Select(entity0 => entity0);
            return returnedValue;
        }        
    }
}

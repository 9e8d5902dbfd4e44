/*
 * Builds a filtered query over VResumoVendas_Operador rows from a serialized list of EntitySearch
 * filters plus an optional second filter string in jEntitySearch. It first repeats the method's
 * authorization check when it runs under some other service operation. It then renames
 * VResumoVendasFiltro entries so they apply to the operator entity, and settles which member names
 * the search covers. It turns the filters into one Entity SQL condition string with a shared list
 * of ObjectParameter values. That condition and its parameters go to
 * VResumoVendas_Operador.OnSearchingReplacement, whose result is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Query entry point. Its result depends only on the two strings, the excluded filters from
        /// GetExcludedFilters and the service's DbContext. An empty first string and an empty
        /// second string together give an unfiltered query, because the condition falls back to
        /// "true" at the end.
        /// </summary>
        [VResumoVendas_OperadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
             // Runs the attribute's check by hand only when four things hold: IsSecure is still
             // false, both AuthorizationContext and ServiceContext exist, the current operation is
             // known, and that operation has another name. So a call made from inside a
             // differently named operation goes through the same check. When any part is false,
             // for example a missing ServiceContext, no check runs here.
             if ((!IsSecure && ((AuthorizationContext != null && ServiceContext != null) &&
                                ServiceContext.Operation != null) &&
                 ServiceContext.Operation.Name != "GetVResumoVendas_OperadorByEntitySearch"))
             {
                // Builds a fresh attribute instance and calls its Authorize with this service, so
                // the rules are the same ones declared on the method.
                var oldAuthorizeResult = new VResumoVendas_OperadorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query, and its ErrorMessage goes back to
                // the caller inside a DomainException.
                if (oldAuthorizeResult != AuthorizationResult.Allowed)
                    throw new DomainException(oldAuthorizeResult.ErrorMessage);
                // Setting IsSecure after a passing check makes later calls on this same service
                // instance skip the block.
                IsSecure = true;
            }
            // A null or empty string becomes an empty list instead of being deserialized. An empty
            // list adds no filter terms, so the query stays open unless jEntitySearch adds a
            // condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Convert dados de EntitySearch de VResumoVendasFiltro para VResumoVendas_Operador
            var entityParameter = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_Operador");
            // The renaming below runs only when the list holds an entry named
            // VResumoVendas_Operador. The first such entry supplies the metadata. Without one, the
            // VResumoVendasFiltro entries are left as they are.
            if (entityParameter != null)
            {
                // ToArray takes the matching entries before any of them is renamed, so the set
                // being changed is fixed when the loop starts.
                foreach (EntitySearch entitySearchFilter in entitySearchList.Where(e=>e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Each filter entry gets the operator entry's name and its entity metadata.
                    // The later steps then treat the filter's conditions as conditions on
                    // VResumoVendas_Operador.
                    entitySearchFilter.EntityName = entityParameter.EntityName;
                    entitySearchFilter.SubQueryInfo = entityParameter.SubQueryInfo;
                    entitySearchFilter.EdmEntityName = entityParameter.EdmEntityName;
                    entitySearchFilter.EdmParentEntityName = entityParameter.EdmParentEntityName;
                    entitySearchFilter.BaseEntityNames = entityParameter.BaseEntityNames;
                }
            }
            // Member names that EntitySearch.GetValidProperties reports for the whole list. They
            // decide which columns the search is taken to cover.
            string[] validMembers = EntitySearch.GetValidProperties(entitySearchList);
            // When no member names come back, the search covers a fixed default set of 30 operator
            // columns. None of the twelve names removed in the other branch is in that set.
            if (validMembers.Length == 0)
            {
            validMembers = new[]{
            "CodOperador",
            "NomeOperador",
            "OutrosValores",
            "Participacao",
            "PecasPorAtendimento",
            "PrecoMedio",
            "QtdeCupomDevolucao",
            "QtdeCupomVenda",
            "QtdeItemCartaoPresente",
            "QtdeItemDevolucao",
            "QtdeItemDevolucaoVolume",
            "QtdeItemValeOmni",
            "QtdeItemVenda",
            "QtdeItemVendaMenosDevolucao",
            "QtdeItemVendaVolume",
            "QtdeItemVendaVolumeMenosDevolucaoVolume",
            "QtdeShowrooming",
            "TicketMedio",
            "ValorBrutoShowrooming",
            "ValorBrutoVenda",
            "ValorCartaoPresente",
            "ValorDescontoItem",
            "ValorDescontoSubtotalRateio",
            "ValorDescShowrooming",
            "ValorDevolucao",
            "ValorFrete",
            "ValorLiquidoVenda",
            "ValorLiquidoVendaMenosDevolucao",
            "ValorShowrooming",
            "ValorValeOmni"};
            }
            else 
            {
            // Keeps the requested names in their original order and drops the twelve listed below.
            // For example, CodOperador, IdLoja, TicketMedio becomes CodOperador, TicketMedio.
            var validMembersList = new List<string>();
            string[] _systemMembers = new [] { "CodLoja", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeVendedor" };
            // A request made up only of these twelve names ends up as an empty array. The default
            // list is not applied again here, so every valid flag below then takes
            // _trueMetaCondition.
            foreach (var m in validMembers) if (!_systemMembers.Contains(m)) validMembersList.Add(m);
            validMembers = validMembersList.ToArray();
            }            
            // Each member gets a pair of flags. "valid" takes the shared _trueMetaCondition array
            // when validMembers is empty or lacks the name, and _falseMetaCondition otherwise.
            // "invalid" always takes the other array. The twelve removed names never remain in
            // validMembers, so their valid flag is always _trueMetaCondition.
            bool[] validCodLoja = (validMembers.Length == 0 || !validMembers.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidCodLoja = (validMembers.Length == 0 || !validMembers.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition;
            // Example: with validMembers equal to CodOperador, TicketMedio, validCodOperador gets
            // _falseMetaCondition and invalidCodOperador gets _trueMetaCondition. A member left
            // out, such as PrecoMedio, gets the reverse pair.
            bool[] validCodOperador = (validMembers.Length == 0 || !validMembers.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidCodOperador = (validMembers.Length == 0 || !validMembers.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validCodSku = (validMembers.Length == 0 || !validMembers.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidCodSku = (validMembers.Length == 0 || !validMembers.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validCodVendedor = (validMembers.Length == 0 || !validMembers.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidCodVendedor = (validMembers.Length == 0 || !validMembers.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validDataAtendimento = (validMembers.Length == 0 || !validMembers.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidDataAtendimento = (validMembers.Length == 0 || !validMembers.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validDescLoja = (validMembers.Length == 0 || !validMembers.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidDescLoja = (validMembers.Length == 0 || !validMembers.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validDescSku = (validMembers.Length == 0 || !validMembers.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidDescSku = (validMembers.Length == 0 || !validMembers.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validIdCatalogo = (validMembers.Length == 0 || !validMembers.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidIdCatalogo = (validMembers.Length == 0 || !validMembers.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validIdLoja = (validMembers.Length == 0 || !validMembers.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidIdLoja = (validMembers.Length == 0 || !validMembers.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validIdOperador = (validMembers.Length == 0 || !validMembers.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidIdOperador = (validMembers.Length == 0 || !validMembers.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validIdSku = (validMembers.Length == 0 || !validMembers.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidIdSku = (validMembers.Length == 0 || !validMembers.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validIdVendedor = (validMembers.Length == 0 || !validMembers.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidIdVendedor = (validMembers.Length == 0 || !validMembers.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            // The flags only hold references to the two shared arrays. No new array is made for
            // any pair.
            bool[] validNomeOperador = (validMembers.Length == 0 || !validMembers.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidNomeOperador = (validMembers.Length == 0 || !validMembers.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validNomeVendedor = (validMembers.Length == 0 || !validMembers.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidNomeVendedor = (validMembers.Length == 0 || !validMembers.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validOutrosValores = (validMembers.Length == 0 || !validMembers.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidOutrosValores = (validMembers.Length == 0 || !validMembers.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validParticipacao = (validMembers.Length == 0 || !validMembers.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidParticipacao = (validMembers.Length == 0 || !validMembers.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validPecasPorAtendimento = (validMembers.Length == 0 || !validMembers.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidPecasPorAtendimento = (validMembers.Length == 0 || !validMembers.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validPrecoMedio = (validMembers.Length == 0 || !validMembers.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidPrecoMedio = (validMembers.Length == 0 || !validMembers.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeCupomDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeCupomDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeCupomVenda = (validMembers.Length == 0 || !validMembers.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeCupomVenda = (validMembers.Length == 0 || !validMembers.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemCartaoPresente = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemCartaoPresente = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemDevolucaoVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemDevolucaoVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemValeOmni = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemValeOmni = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // The same pair rule holds for every volume and net count member below, checked by
            // exact, case-sensitive name.
            bool[] validQtdeItemVenda = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemVenda = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemVendaMenosDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemVendaMenosDevolucao = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemVendaVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemVendaVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeItemVendaVolumeMenosDevolucaoVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeItemVendaVolumeMenosDevolucaoVolume = (validMembers.Length == 0 || !validMembers.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validQtdeShowrooming = (validMembers.Length == 0 || !validMembers.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidQtdeShowrooming = (validMembers.Length == 0 || !validMembers.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            // TicketMedio follows the same pattern. Removing it from the default list means it is
            // no longer in validMembers, so when no names were requested validTicketMedio takes
            // _trueMetaCondition.
            bool[] validTicketMedio = (validMembers.Length == 0 || !validMembers.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidTicketMedio = (validMembers.Length == 0 || !validMembers.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorBrutoShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorBrutoShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorBrutoVenda = (validMembers.Length == 0 || !validMembers.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorBrutoVenda = (validMembers.Length == 0 || !validMembers.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorCartaoPresente = (validMembers.Length == 0 || !validMembers.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorCartaoPresente = (validMembers.Length == 0 || !validMembers.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorDescontoItem = (validMembers.Length == 0 || !validMembers.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorDescontoItem = (validMembers.Length == 0 || !validMembers.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorDescontoSubtotalRateio = (validMembers.Length == 0 || !validMembers.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorDescontoSubtotalRateio = (validMembers.Length == 0 || !validMembers.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorDescShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorDescShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            // The remaining Valor members finish the list, one valid and one invalid flag per
            // name, through ValorValeOmni.
            bool[] validValorDevolucao = (validMembers.Length == 0 || !validMembers.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorDevolucao = (validMembers.Length == 0 || !validMembers.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorFrete = (validMembers.Length == 0 || !validMembers.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorFrete = (validMembers.Length == 0 || !validMembers.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorLiquidoVenda = (validMembers.Length == 0 || !validMembers.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorLiquidoVenda = (validMembers.Length == 0 || !validMembers.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorLiquidoVendaMenosDevolucao = (validMembers.Length == 0 || !validMembers.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorLiquidoVendaMenosDevolucao = (validMembers.Length == 0 || !validMembers.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorShowrooming = (validMembers.Length == 0 || !validMembers.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition;
            bool[] validValorValeOmni = (validMembers.Length == 0 || !validMembers.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition;
            bool[] invalidValorValeOmni = (validMembers.Length == 0 || !validMembers.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition;
            // The condition starts empty. The calls below append terms to it, and the parameter
            // list collects the values those terms refer to.
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Runs before the list is passed on to the next call, so whatever it changes using
            // GetExcludedFilters is seen when the condition is built.
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());            
            // Entry fields are mapped against the VResumoVendas_Operador type. Only the returned
            // list is used to build the condition. The untouched original still goes to
            // OnSearchingReplacement.
            List<EntitySearch> entitySearchListTmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_Operador), true);
            // Writes the combined condition into entityQueryExpression by reference and adds its
            // parameters to entityQueryParameters.
            entitySearchListTmp.GetEntityQueryExpression(ref entityQueryExpression, entityQueryParameters);
            // The second filter string is optional. An empty value leaves the condition from the
            // EntitySearch list as it is.
            if(!jEntitySearch.IsNullOrEmpty())
            {
                // Translation uses this service's EDM as a DbContext and gets the same parameter
                // list, so parameters from both sources end up in one list.
                string jExpressionCustomFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, entityQueryParameters);
                if(!jExpressionCustomFilter.IsNullOrEmpty())
                {
                    // Joins the two parts with " And ". With parts A and B the result is "A And
                    // B". With no first part the result is just B, so the condition never starts
                    // with a dangling And.
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionCustomFilter;
                }
            }
            // An empty condition is replaced by "true", which matches every row. This covers the
            // case where neither source adds a filter.
            if(entityQueryExpression.IsNullOrEmpty()) entityQueryExpression = "true";
            // The identity Select only passes the rows on as IQueryable<VResumoVendas_Operador>.
            // The condition, the parameters and the original search list all go to
            // OnSearchingReplacement.
            IQueryable<VResumoVendas_Operador> list = VResumoVendas_Operador.OnSearchingReplacement(DbContext, entityQueryExpression, entityQueryParameters, entitySearchList).Select(entity0 => entity0); 
            // The returned query reflects the rows that OnSearchingReplacement gives back for this
            // condition.
            return list;
 		}
    }
}

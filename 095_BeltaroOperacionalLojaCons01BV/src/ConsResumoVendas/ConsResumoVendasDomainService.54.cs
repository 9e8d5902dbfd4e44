/*
 * Runs a paged, filtered query over VResumoVendas_Data rows and returns it as a deferred
 * IQueryable. The single method first makes sure the caller is authorized, then turns a serialized
 * list of EntitySearch filters and an optional second filter string into one Entity SQL predicate
 * with its ObjectParameter values. Along the way it resolves which properties the caller asked
 * for, drops a fixed set of names from that request, and derives a pair of complementary flags per
 * property. The predicate, the shared parameter list and the original search list are then passed
 * to VResumoVendas_Data.OnSearchingReplacement, and Skip/Take are applied to what it returns. The
 * IsSecure flag is instance state, so once one call passes the check, later calls on the same
 * service instance skip it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.Mapping;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Common;
    using Convert = System.Convert;
    
    
    /// <summary>
    /// Pattern: Query
    /// </summary>
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        
        #region Query Operations
        
        /// <summary>
        /// Returns the recordset
        /// </summary>
        [VResumoVendas_DataQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_Data> GetPagedVResumoVendas_Data(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The attribute's check is run by hand only when the instance is not yet marked secure
            // and the current operation cannot be confirmed as GetPagedVResumoVendas_Data. That
            // covers a missing authorization context, a missing service context or operation, or
            // any other operation name. When the operation is this method itself, the method's own
            // attribute is relied on instead.
            if (this.IsSecure == false && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Data"))
            {
                VResumoVendas_DataQueryCustomAuthorizationAutoAttribute attribute0 = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute();
                // The service instance itself is passed to Authorize. Any result other than
                // Allowed stops the query before any filter is parsed.
                AuthorizationResult result = attribute0.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    // The message comes from the failed AuthorizationResult, so the caller sees
                    // the attribute's own reason.
                    throw new DomainException(result.ErrorMessage);
                }
                // Setting this flag means the block at the top is skipped for the rest of this
                // instance's life. Clearing it, or reusing the instance for another user, changes
                // who gets checked.
                this.IsSecure = true;
            }
            // A null or empty string yields an empty filter list rather than a deserialization
            // call. Anything else must deserialize to List<EntitySearch>, or the call fails here.
            List<Beltaro.Tools.EntitySearch> entitySearch = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            // Only the first entry naming VResumoVendas_Data is used as the template. If no such
            // entry exists, VResumoVendasFiltro entries keep their own names and metadata
            // unchanged.
            Beltaro.Tools.EntitySearch unpluralEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
            if (unpluralEntitySearch != null)
            {
                // ToArray snapshots the matching entries before their EntityName is overwritten.
                // Each copied entry then carries the template's names and subquery info, so the
                // later steps treat it as a filter on VResumoVendas_Data.
                foreach (Beltaro.Tools.EntitySearch item in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    item.EntityName = unpluralEntitySearch.EntityName;
                    item.SubQueryInfo = unpluralEntitySearch.SubQueryInfo;
                    item.EdmEntityName = unpluralEntitySearch.EdmEntityName;
                    item.EdmParentEntityName = unpluralEntitySearch.EdmParentEntityName;
                    item.BaseEntityNames = unpluralEntitySearch.BaseEntityNames;
                }
            }
            // The property list comes from GetValidProperties on the same search list. An empty
            // result means the caller selected nothing specific.
            string[] loadPropertyList = Beltaro.Tools.EntitySearch.GetValidProperties(entitySearch);
            if (loadPropertyList.Length == 0)
            {
                // None of these defaults appears in the excluded list below, so when nothing is
                // requested, the identifier, code, description and name fields are never part of
                // the load list.
                loadPropertyList = new string[] {
                        "CustoMercadoriaVendida",
                        "DataAtendimento",
                        "Markup",
                        "MesAno",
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
                        "ValorValeOmni",
                        "CmvDevolucao"};
            }
            else
            {
                // The requested list is rebuilt in order, keeping only names outside the 13 listed
                // here. For example, a request for Markup, IdLoja and NomeVendedor becomes just
                // Markup. If every requested name is excluded, the result is an empty array.
                List<string> allowedPropertyNameList = new List<string>();
                string[] notAllowedPropertyNameList = new string[] {
                        "CodLoja",
                        "CodOperador",
                        "CodSku",
                        "CodVendedor",
                        "DescLoja",
                        "DescSku",
                        "IdCatalogo",
                        "IdLoja",
                        "IdOperador",
                        "IdSku",
                        "IdVendedor",
                        "NomeOperador",
                        "NomeVendedor"};
                foreach (string propertyName in loadPropertyList)
                {
                    // Contains does an exact, case-sensitive string comparison. A name spelled
                    // with different casing is kept.
                    if ((notAllowedPropertyNameList.Contains(propertyName) == false))
                    {
                        allowedPropertyNameList.Add(propertyName);
                    }
                }
                // After this step an empty list can only come from a request made entirely of
                // excluded names. That case matters for the flags below.
                loadPropertyList = allowedPropertyNameList.ToArray();
            }
            // Not Many-To-One field MetaConditions
            bool[] metaCondition_CodLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodLoja")) ? _trueMetaCondition : _falseMetaCondition);
            // Every flag pair below follows one rule: the first array is _trueMetaCondition and
            // the second _falseMetaCondition when the list is empty or contains the property, and
            // the reverse otherwise. The two arrays of a pair are therefore always opposite
            // choices.
            bool[] notMetaCondition_CodLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodLoja")) ? _falseMetaCondition : _trueMetaCondition);
            // For excluded names such as CodOperador, Contains can never be true after filtering.
            // These flags pick the true array only when the filtered list is empty, for example
            // after a request for IdLoja alone.
            bool[] metaCondition_CodOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodOperador")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_CodOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodOperador")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_CodSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodSku")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_CodSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodSku")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_CodVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodVendedor")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_CodVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CodVendedor")) ? _falseMetaCondition : _trueMetaCondition);
            // With the default list, CustoMercadoriaVendida is present, so its flag pair resolves
            // to true and not-false. With a request of just Markup, it resolves the other way.
            bool[] metaCondition_CustoMercadoriaVendida = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CustoMercadoriaVendida")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_CustoMercadoriaVendida = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CustoMercadoriaVendida")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_DataAtendimento = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DataAtendimento")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_DataAtendimento = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DataAtendimento")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_DescLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DescLoja")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_DescLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DescLoja")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_DescSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DescSku")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_DescSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("DescSku")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_IdCatalogo = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdCatalogo")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_IdCatalogo = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdCatalogo")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_IdLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdLoja")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_IdLoja = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdLoja")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_IdOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdOperador")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_IdOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdOperador")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_IdSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdSku")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_IdSku = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdSku")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_IdVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdVendedor")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_IdVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("IdVendedor")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_Markup = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("Markup")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_Markup = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("Markup")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_MesAno = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("MesAno")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_MesAno = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("MesAno")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_NomeOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("NomeOperador")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_NomeOperador = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("NomeOperador")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_NomeVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("NomeVendedor")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_NomeVendedor = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("NomeVendedor")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_OutrosValores = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("OutrosValores")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_OutrosValores = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("OutrosValores")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_Participacao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("Participacao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_Participacao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("Participacao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_PecasPorAtendimento = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("PecasPorAtendimento")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_PecasPorAtendimento = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("PecasPorAtendimento")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_PrecoMedio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("PrecoMedio")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_PrecoMedio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("PrecoMedio")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeCupomDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeCupomDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeCupomDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeCupomDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeCupomVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeCupomVenda")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeCupomVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeCupomVenda")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemCartaoPresente = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemCartaoPresente = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemDevolucaoVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemDevolucaoVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemValeOmni = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemValeOmni")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemValeOmni = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemValeOmni")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVenda")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVenda")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemVendaMenosDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemVendaMenosDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemVendaVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaVolume")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemVendaVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaVolume")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeItemVendaVolumeMenosDevolucaoVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeItemVendaVolumeMenosDevolucaoVolume = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_QtdeShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeShowrooming")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_QtdeShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("QtdeShowrooming")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_TicketMedio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("TicketMedio")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_TicketMedio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("TicketMedio")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorBrutoShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorBrutoShowrooming")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorBrutoShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorBrutoShowrooming")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorBrutoVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorBrutoVenda")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorBrutoVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorBrutoVenda")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorCartaoPresente = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorCartaoPresente")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorCartaoPresente = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorCartaoPresente")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorDescontoItem = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescontoItem")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorDescontoItem = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescontoItem")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorDescontoSubtotalRateio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescontoSubtotalRateio")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorDescontoSubtotalRateio = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescontoSubtotalRateio")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorDescShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescShowrooming")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorDescShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDescShowrooming")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorFrete = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorFrete")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorFrete = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorFrete")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorLiquidoVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorLiquidoVenda")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorLiquidoVenda = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorLiquidoVenda")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorLiquidoVendaMenosDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorLiquidoVendaMenosDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorLiquidoVendaMenosDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorLiquidoVendaMenosDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorShowrooming")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorShowrooming = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorShowrooming")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_ValorValeOmni = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorValeOmni")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_ValorValeOmni = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("ValorValeOmni")) ? _falseMetaCondition : _trueMetaCondition);
            bool[] metaCondition_CmvDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CmvDevolucao")) ? _trueMetaCondition : _falseMetaCondition);
            bool[] notMetaCondition_CmvDevolucao = ((loadPropertyList.Length == 0 || loadPropertyList.Contains("CmvDevolucao")) ? _falseMetaCondition : _trueMetaCondition);
            // The predicate text starts empty and is filled by reference below. All filter values
            // go into one shared parameter list, so the parameters from both filter sources end up
            // in the same collection.
            string whereType = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filters listed by GetExcludedFilters are adjusted on the search list before any
            // predicate text is built from it.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The predicate is built from this field-replaced copy. The untouched entitySearch is
            // what later goes to OnSearchingReplacement, so the two can differ.
            List<Beltaro.Tools.EntitySearch> filteredEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Data), true);
            // The empty prefix argument and the alias "it" are passed in, and both the where text
            // and the parameters are produced from the replaced list.
            DbContextExtensions.GetEntityQueryExpression(filteredEntitySearch, ref whereType, parameters, string.Empty, "it");
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch) == false)
            {
                // The second filter string is converted against the model returned by GetEDM and
                // adds its values to the same parameter list. Its output can be empty, in which
                // case nothing is appended.
                string jQueryWhereType = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jQueryWhereType) == false)
                {
                    // " And " is inserted only when a predicate already exists. For example, "it.A
                    // = @p0" plus "it.B > @p1" gives "it.A = @p0 And it.B > @p1", while an empty
                    // first part leaves just "it.B > @p1".
                    whereType = whereType + (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereType) ? "" : " And ") + jQueryWhereType;
                }
            }
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(whereType))
            {
                // With no filters from either source, the literal "true" makes the predicate match
                // every row instead of passing an empty where clause.
                whereType = "true";
            }
            // Skip runs before Take, so skip 20 and take 10 return rows 21 to 30 of whatever order
            // OnSearchingReplacement produces. Nothing runs against the database here; the query
            // runs only when the returned IQueryable is enumerated.
            IQueryable<VResumoVendas_Data> results = VResumoVendas_Data.OnSearchingReplacement(this.DbContext, whereType, parameters, entitySearch).Select(entity0=>entity0).Skip(skip).Take(take);
            return results;
        }
        #endregion
    }
}

/*
 * Serves one page of hourly-band sales summary rows, filtered by criteria that the client sends as
 * serialized search objects. The single query method first runs a custom authorization check,
 * unless the instance has already passed one or the call arrives as the service's own operation of
 * that name with an authorization context. It then makes filters aimed at "VResumoVendasFiltro"
 * apply to this entity. Next it works out which columns were asked for and turns the filters, plus
 * an optional second expression, into one Entity SQL where-clause with a shared parameter list.
 * The search hook receives that clause, and the method then applies skip and take.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Returns the VResumoVendas_FaixaHorarias queryable filtered by the serialized searches.
        /// </summary>
        [VResumoVendas_FaixaHorariaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetPagedVResumoVendas_FaixaHoraria(System.String serializedEntitySearch, System.Int32 skip, System.Int32 take, System.String jEntitySearch = "") {
            // The check runs only when IsSecure is false and the call is not the operation named
            // "GetPagedVResumoVendas_FaixaHoraria" reached with an authorization context. A direct
            // call from other code on this instance therefore does go through the check.
            if (IsSecure == false && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetPagedVResumoVendas_FaixaHoraria"))
            {
                // The authorization attribute is created and run against this service instance. It
                // does not go through the attribute already on the method.
                AuthorizationResult authorizationResult = new VResumoVendas_FaixaHorariaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before filters are parsed or any
                // SQL is built.
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // The caller receives the attribute's own error message as a DomainException,
                    // so nothing is returned.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Setting IsSecure marks the instance as authorized, so later calls on the same
                // instance skip the check.
                IsSecure = true;
            }
            // [start] Tratamento da saída have filters do top e dos outros come filters
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first filter for this entity is used as the template. If there is none, the
            // retargeting below does not happen.
            EntitySearch searchFilter = filters.FirstOrDefault(e => e.EntityName == "VResumoVendas_FaixaHoraria");
            // Without a template, filters named "VResumoVendasFiltro" keep that name and are
            // passed on unchanged.
            if (searchFilter != null) {
                // The matching filters are first copied into an array, so renaming them inside the
                // loop does not change the sequence being walked.
                foreach (EntitySearch searchFilterOthers in filters.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray()) {
                    // The entity name and the four metadata members are copied together. After
                    // this, the query builder treats each shared filter as if it had been written
                    // against this entity's metadata.
                    searchFilterOthers.EntityName = searchFilter.EntityName;
                    searchFilterOthers.SubQueryInfo = searchFilter.SubQueryInfo;
                    searchFilterOthers.EdmEntityName = searchFilter.EdmEntityName;
                    searchFilterOthers.EdmParentEntityName = searchFilter.EdmParentEntityName;
                    searchFilterOthers.BaseEntityNames = searchFilter.BaseEntityNames;
                }
            }
            // [end]
            #region Code Responsavel por tratar os campos que serão retornado do banco de dados
            string[] fields = EntitySearch.GetValidProperties(filters);
            // An empty list means no filter named a usable property. In that case every measure
            // column of the view is selected.
            if (fields.Length == 0) {
                // These 28 names are the default selection, the hourly band plus the quantity and
                // value measures. None of them is in the strip list below, so they all stay
                // selected.
                fields = new[] { "FaixaHoraria" ,"OutrosValores" ,"Participacao" ,"PecasPorAtendimento" ,"PrecoMedio" ,"QtdeCupomDevolucao" ,"QtdeCupomVenda" ,"QtdeItemCartaoPresente" ,"QtdeItemDevolucao" ,"QtdeItemDevolucaoVolume" ,"QtdeItemValeOmni" ,"QtdeItemVenda" ,"QtdeItemVendaMenosDevolucao" ,"QtdeItemVendaVolume" ,"QtdeItemVendaVolumeMenosDevolucaoVolume" ,"QtdeShowrooming" ,"TicketMedio" ,"ValorBrutoShowrooming" ,"ValorBrutoVenda" ,"ValorCartaoPresente" ,"ValorDescontoItem" ,"ValorDescontoSubtotalRateio" ,"ValorDescShowrooming" ,"ValorDevolucao" ,"ValorLiquidoVenda" ,"ValorLiquidoVendaMenosDevolucao" ,"ValorShowrooming" ,"ValorValeOmni" };
            } else {
                // This list collects the requested fields that survive the check against the strip
                // list.
                var fieldsAux = new List<string>();
                // [start] remove campos qque a entity nao contem (isso só ocorre quando o filtro vem na entity errada)
                string[] entityProperties = { "CodLoja" ,"CodOperador" ,"CodSku" ,"CodVendedor" ,"DataAtendimento" ,"DescLoja" ,"DescSku" ,"IdCatalogo" ,"IdLoja" ,"IdOperador" ,"IdSku" ,"IdVendedor" ,"NomeOperador" ,"NomeVendedor" };
                // Each requested name is kept unless it is one of the 14 store, operator, SKU,
                // salesperson, date or catalog properties. For example, {"CodLoja","TicketMedio"}
                // becomes {"TicketMedio"}.
                foreach (string field in fields) {
                    if (!entityProperties.Contains(field)) fieldsAux.Add(field);
                }
                // If every requested name was stripped, for example {"CodLoja"}, fields becomes
                // empty. Every flag below then takes its "present" value.
                fields = fieldsAux.ToArray();
                // [end]
            }
            // Each property gets a pair of flags. The isFK array is _trueMetaCondition when fields
            // is empty or contains the name, and _falseMetaCondition otherwise. isNot is always
            // the opposite choice.
            bool[] isFK_CodLoja = fields.Length == 0 || fields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            // For the 14 stripped names, fields can never contain the name at this point. Their
            // flags are therefore "present" only when fields ended up empty.
            bool[] isNotFK_CodLoja = fields.Length == 0 || fields.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_CodOperador = fields.Length == 0 || fields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_CodOperador = fields.Length == 0 || fields.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_CodSku = fields.Length == 0 || fields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_CodSku = fields.Length == 0 || fields.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_CodVendedor = fields.Length == 0 || fields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_CodVendedor = fields.Length == 0 || fields.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_DataAtendimento = fields.Length == 0 || fields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_DataAtendimento = fields.Length == 0 || fields.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_DescLoja = fields.Length == 0 || fields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_DescLoja = fields.Length == 0 || fields.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_DescSku = fields.Length == 0 || fields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_DescSku = fields.Length == 0 || fields.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
            // FaixaHoraria is in the default list, so when no fields were requested its flag comes
            // out "present" by way of Contains, not by the empty test.
            bool[] isFK_FaixaHoraria = fields.Length == 0 || fields.Contains("FaixaHoraria") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_FaixaHoraria = fields.Length == 0 || fields.Contains("FaixaHoraria") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_IdCatalogo = fields.Length == 0 || fields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_IdCatalogo = fields.Length == 0 || fields.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_IdLoja = fields.Length == 0 || fields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_IdLoja = fields.Length == 0 || fields.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_IdOperador = fields.Length == 0 || fields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_IdOperador = fields.Length == 0 || fields.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_IdSku = fields.Length == 0 || fields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_IdSku = fields.Length == 0 || fields.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_IdVendedor = fields.Length == 0 || fields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_IdVendedor = fields.Length == 0 || fields.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_NomeOperador = fields.Length == 0 || fields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_NomeOperador = fields.Length == 0 || fields.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_NomeVendedor = fields.Length == 0 || fields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_NomeVendedor = fields.Length == 0 || fields.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
            // The measure flags from here down follow the same rule. For example, with fields =
            // {"TicketMedio"}, isFK_TicketMedio is true and isFK_OutrosValores is false.
            bool[] isFK_OutrosValores = fields.Length == 0 || fields.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_OutrosValores = fields.Length == 0 || fields.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_Participacao = fields.Length == 0 || fields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_Participacao = fields.Length == 0 || fields.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_PecasPorAtendimento = fields.Length == 0 || fields.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_PecasPorAtendimento = fields.Length == 0 || fields.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_PrecoMedio = fields.Length == 0 || fields.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_PrecoMedio = fields.Length == 0 || fields.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeCupomDevolucao = fields.Length == 0 || fields.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeCupomDevolucao = fields.Length == 0 || fields.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeCupomVenda = fields.Length == 0 || fields.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeCupomVenda = fields.Length == 0 || fields.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemCartaoPresente = fields.Length == 0 || fields.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemCartaoPresente = fields.Length == 0 || fields.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemDevolucao = fields.Length == 0 || fields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemDevolucao = fields.Length == 0 || fields.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemValeOmni = fields.Length == 0 || fields.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemValeOmni = fields.Length == 0 || fields.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemVenda = fields.Length == 0 || fields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemVenda = fields.Length == 0 || fields.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemVendaMenosDevolucao = fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemVendaMenosDevolucao = fields.Length == 0 || fields.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemVendaVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemVendaVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeItemVendaVolumeMenosDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeItemVendaVolumeMenosDevolucaoVolume = fields.Length == 0 || fields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_QtdeShowrooming = fields.Length == 0 || fields.Contains("QtdeShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_QtdeShowrooming = fields.Length == 0 || fields.Contains("QtdeShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_TicketMedio = fields.Length == 0 || fields.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_TicketMedio = fields.Length == 0 || fields.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorBrutoShowrooming = fields.Length == 0 || fields.Contains("ValorBrutoShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorBrutoShowrooming = fields.Length == 0 || fields.Contains("ValorBrutoShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorBrutoVenda = fields.Length == 0 || fields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorBrutoVenda = fields.Length == 0 || fields.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorCartaoPresente = fields.Length == 0 || fields.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorCartaoPresente = fields.Length == 0 || fields.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorDescontoItem = fields.Length == 0 || fields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorDescontoItem = fields.Length == 0 || fields.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorDescontoSubtotalRateio = fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorDescontoSubtotalRateio = fields.Length == 0 || fields.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorDescShowrooming = fields.Length == 0 || fields.Contains("ValorDescShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorDescShowrooming = fields.Length == 0 || fields.Contains("ValorDescShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorDevolucao = fields.Length == 0 || fields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorDevolucao = fields.Length == 0 || fields.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorLiquidoVenda = fields.Length == 0 || fields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorLiquidoVenda = fields.Length == 0 || fields.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorLiquidoVendaMenosDevolucao = fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorLiquidoVendaMenosDevolucao = fields.Length == 0 || fields.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorShowrooming = fields.Length == 0 || fields.Contains("ValorShowrooming") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorShowrooming = fields.Length == 0 || fields.Contains("ValorShowrooming") ? _falseMetaCondition : _trueMetaCondition;
            bool[] isFK_ValorValeOmni = fields.Length == 0 || fields.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
            bool[] isNotFK_ValorValeOmni = fields.Length == 0 || fields.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
            #endregion
            // [start] geracao de expressao de filtro
            string whereExpression = string.Empty;
            // The parameter list is filled by the filter-expression builder and also by the
            // JSON-expression converter. This shared list lets both parts of the clause refer to
            // one set of parameters.
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Filters listed by GetExcludedFilters are adjusted in the list before any SQL is
            // produced, so the where-clause reflects that adjustment.
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            // The rewritten filters are bound to the VResumoVendas_FaixaHoraria type. Only this
            // copy is used to build the clause; the original list is still passed to the search
            // hook later.
            List<EntitySearch> filtersAux = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(VResumoVendas_FaixaHoraria), true);
            // The builder writes the where-clause by reference and uses "it" as the row alias, so
            // any extra expression must use the same alias.
            DbContextExtensions.GetEntityQueryExpression(filtersAux, ref whereExpression, parameters, "", "it", 0);
            // The second expression source is optional and defaults to an empty string. When it is
            // null or empty, this step is skipped.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON expression is translated against the model returned by GetEDM, which is
                // cast to DbContext. Any values it needs are added to the same parameters list.
                string whereExpression2 = EntityFilterHelper.JExpressionToEntitySql((DbContext)GetEDM(), jEntitySearch, parameters);
                // " And " is added only when both parts are non-empty. For example, clauses A and
                // B give "A And B", while an empty first part and B give just "B".
                if (!whereExpression2.IsNullOrEmpty()) whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + whereExpression2;
            }
            // When both sources yielded nothing, the literal "true" is used, so the search
            // receives a predicate that matches all rows and never an empty clause.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // [end]
            IQueryable<VResumoVendas_FaixaHoraria> result = VResumoVendas_FaixaHoraria.OnSearchingReplacement(DbContext, whereExpression, parameters, filters).Select(entity0 => entity0).Skip(skip).Take(take);
            // Skip is applied before Take. For example, skip 40 and take 20 yield rows 41 through
            // 60 of whatever the search returned. The IQueryable is returned unexecuted, so the
            // database is queried only when the caller enumerates it.
            return result;
        }
    }
}

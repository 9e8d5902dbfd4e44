/*
 * Answers a search over VResumoVendas_Sku rows from a serialized list of EntitySearch criteria
 * plus an optional second filter string, and returns a query built on the service's DbContext. The
 * method first runs an authorization check unless the instance is already marked secure or the
 * call arrives as the domain operation of the same name. It sets IsSecure once the check passes,
 * so that flag is state shared with later calls on the same instance. It then folds the
 * VResumoVendasFiltro criteria into the main entity, narrows the list of checked fields, and
 * merges both filter sources into one condition string whose parameters gather in a single list.
 * That condition and list go to VResumoVendas_Sku.OnSearchingReplacement, and the query it yields
 * is returned.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

	/// <summary>
	/// ConsResumoVendasUpsellDomainService
	/// </summary>
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The attribute on this line is the same one the body runs by hand below. The [Ignore]
        /// under it stops RIA Services from exposing this method as a domain operation of its own.
        /// </summary>
        [VResumoVendas_SkuQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check is skipped in two cases: IsSecure is already true, or an
            // authorization context exists and the current operation is named exactly like this
            // method. Every other path, including a null ServiceContext or Operation, runs it.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_SkuByEntitySearch")))
            {
                // A new attribute instance is created here and evaluated against this service
                // object directly.
                var authorizationResult = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the search with the attribute's error
                // message before any criteria are read.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // The flag is never reset in this method, so later calls on this instance skip the
                // check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty criteria list rather than a deserialization
            // call.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the first criterion named VResumoVendas_Sku serves as the template, even if
            // several share that name.
            var mainEntityTemp = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Sku");

            // With no main criterion, the VResumoVendasFiltro entries keep their own names and
            // metadata unchanged.
            if (mainEntityTemp != null)
                foreach (var e in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Copying the name, subquery info, EDM names and base names gives each filter
                    // criterion the main entity's metadata. The later steps then build its
                    // condition against VResumoVendas_Sku. The matches were materialized with
                    // ToArray before this loop began.
                    e.EntityName = mainEntityTemp.EntityName;
                    e.SubQueryInfo = mainEntityTemp.SubQueryInfo;
                    e.EdmEntityName = mainEntityTemp.EdmEntityName;
                    e.EdmParentEntityName = mainEntityTemp.EdmParentEntityName;
                    e.BaseEntityNames = mainEntityTemp.BaseEntityNames;
                }

            // These are the fields the caller's criteria mark as valid. They decide which default
            // or filtered set drives the condition values below.
            var checkedFields = EntitySearch.GetValidProperties(entitySearch);

			// With no caller fields, the 20 default fields are used. None of them is in the
			// removal list further down, so the defaults reach the next step intact.
			if (checkedFields.Length == 0)
			{
				// Search without specifying metadata.
				checkedFields = new[] { "CodSku", "CustoMercadoriaVendida", "DescSku", "IndicaVendaAGranel", "Markup", "Participacao", "PrecoMedio", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "ValorBrutoVenda", "ValorCustoMedioUnitario", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDevolucao", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao" };
			}
			else
            {
                var propertyListTemp = new List<string>();
                // These 12 names are removed from the caller's field list. Every other name passes
                // through in its original order.
                var primaryKeyPropertyFilterList = new[] {"CodLoja", "CodOperador", "CodVendedor", "DataAtendimento", "DescLoja", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador", "NomeVendedor"};

                foreach (var checkedField in checkedFields)
				{

                    // Example: ["IdLoja", "Markup", "DescSku"] becomes ["Markup", "DescSku"]. A
                    // caller list of only ["IdSku"] becomes empty.
                    if (!primaryKeyPropertyFilterList.Contains(checkedField))
                    {
                        propertyListTemp.Add(checkedField);
						continue;
					}
                }
                // An empty result here is kept as it is. The default list was applied only before
                // this filtering.
                checkedFields = propertyListTemp.ToArray();
			}

			// Each pair is complementary. paramX gets _trueMetaCondition only when the list is
			// non-empty and lacks X, and paramJX gets it in every other case. With checkedFields =
			// ["Markup"], paramMarkup is false and paramJMarkup true, while paramCodSku is true
			// and paramJCodSku false. With an empty list, every J value is true.
			var paramCodLoja = checkedFields.Length != 0 && !checkedFields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
            var paramJCodLoja = checkedFields.Length == 0 || checkedFields.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var paramCodOperador = checkedFields.Length != 0 && !checkedFields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
            var paramJCodOperador = checkedFields.Length == 0 || checkedFields.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			var paramCodSku = checkedFields.Length != 0 && !checkedFields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
            var paramJCodSku = checkedFields.Length == 0 || checkedFields.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			var paramCodVendedor = checkedFields.Length != 0 && !checkedFields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var paramJCodVendedor = checkedFields.Length == 0 || checkedFields.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var paramCustoMercadoriaVendida = checkedFields.Length != 0 && !checkedFields.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
            var paramJCustoMercadoriaVendida = checkedFields.Length == 0 || checkedFields.Contains("CustoMercadoriaVendida") ? _trueMetaCondition : _falseMetaCondition;
			var paramDataAtendimento = checkedFields.Length != 0 && !checkedFields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
            var paramJDataAtendimento = checkedFields.Length == 0 || checkedFields.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var paramDescLoja = checkedFields.Length != 0 && !checkedFields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
            var paramJDescLoja = checkedFields.Length == 0 || checkedFields.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var paramDescSku = checkedFields.Length != 0 && !checkedFields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
            var paramJDescSku = checkedFields.Length == 0 || checkedFields.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			var paramIdCatalogo = checkedFields.Length != 0 && !checkedFields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIdCatalogo = checkedFields.Length == 0 || checkedFields.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			var paramIdLoja = checkedFields.Length != 0 && !checkedFields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIdLoja = checkedFields.Length == 0 || checkedFields.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var paramIdOperador = checkedFields.Length != 0 && !checkedFields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIdOperador = checkedFields.Length == 0 || checkedFields.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			var paramIdSku = checkedFields.Length != 0 && !checkedFields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIdSku = checkedFields.Length == 0 || checkedFields.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			var paramIdVendedor = checkedFields.Length != 0 && !checkedFields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIdVendedor = checkedFields.Length == 0 || checkedFields.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var paramIndicaVendaAGranel = checkedFields.Length != 0 && !checkedFields.Contains("IndicaVendaAGranel") ? _trueMetaCondition : _falseMetaCondition;
            var paramJIndicaVendaAGranel = checkedFields.Length == 0 || checkedFields.Contains("IndicaVendaAGranel") ? _trueMetaCondition : _falseMetaCondition;
			var paramMarkup = checkedFields.Length != 0 && !checkedFields.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
            var paramJMarkup = checkedFields.Length == 0 || checkedFields.Contains("Markup") ? _trueMetaCondition : _falseMetaCondition;
			var paramNomeOperador = checkedFields.Length != 0 && !checkedFields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
            var paramJNomeOperador = checkedFields.Length == 0 || checkedFields.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			var paramNomeVendedor = checkedFields.Length != 0 && !checkedFields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
            var paramJNomeVendedor = checkedFields.Length == 0 || checkedFields.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var paramParticipacao = checkedFields.Length != 0 && !checkedFields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
            var paramJParticipacao = checkedFields.Length == 0 || checkedFields.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			var paramPrecoMedio = checkedFields.Length != 0 && !checkedFields.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
            var paramJPrecoMedio = checkedFields.Length == 0 || checkedFields.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemDevolucao = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemDevolucao = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemDevolucaoVolume = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemDevolucaoVolume = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemVenda = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemVenda = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemVendaMenosDevolucao = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemVendaMenosDevolucao = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemVendaVolume = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemVendaVolume = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			var paramQtdeItemVendaVolumeMenosDevolucaoVolume = checkedFields.Length != 0 && !checkedFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
            var paramJQtdeItemVendaVolumeMenosDevolucaoVolume = checkedFields.Length == 0 || checkedFields.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorBrutoVenda = checkedFields.Length != 0 && !checkedFields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorBrutoVenda = checkedFields.Length == 0 || checkedFields.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorCustoMedioUnitario = checkedFields.Length != 0 && !checkedFields.Contains("ValorCustoMedioUnitario") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorCustoMedioUnitario = checkedFields.Length == 0 || checkedFields.Contains("ValorCustoMedioUnitario") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorDescontoItem = checkedFields.Length != 0 && !checkedFields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorDescontoItem = checkedFields.Length == 0 || checkedFields.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorDescontoSubtotalRateio = checkedFields.Length != 0 && !checkedFields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorDescontoSubtotalRateio = checkedFields.Length == 0 || checkedFields.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorDevolucao = checkedFields.Length != 0 && !checkedFields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorDevolucao = checkedFields.Length == 0 || checkedFields.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorLiquidoVenda = checkedFields.Length != 0 && !checkedFields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorLiquidoVenda = checkedFields.Length == 0 || checkedFields.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var paramValorLiquidoVendaMenosDevolucao = checkedFields.Length != 0 && !checkedFields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
            var paramJValorLiquidoVendaMenosDevolucao = checkedFields.Length == 0 || checkedFields.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;

            // It starts empty so the joining step below can tell whether the criteria produced any
            // condition at all.
            string edmSearchCondition = string.Empty;
            // Both filter sources add their parameter objects to this one list, so the final
            // condition and its parameters stay together.
            var parameters = new List<ObjectParameter>();
            // The criteria are adjusted against this service's excluded-filter set before any
            // condition is built from them.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Replace search in field which represents use search entity because there is no support on sql that execute query with parameters.
            var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Sku), true);

			// The condition built from the criteria is written into edmSearchCondition by
			// reference, and its parameters are appended to the shared list.
			entitySearchList.GetEntityQueryExpression(ref edmSearchCondition, parameters);

			// The default "" for jEntitySearch means this block runs only when a second filter is
			// actually supplied.
			if (!jEntitySearch.IsNullOrEmpty())
            {
                // The service's EDM is used to translate the string, and the same parameter list
                // is passed, so its parameters sit beside those from the criteria.
                string jSearchCondition = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when a criteria condition already exists. Example: "A"
                // with "B" gives "A And B", and "" with "B" gives just "B".
                if (!jSearchCondition.IsNullOrEmpty())
                    edmSearchCondition += (edmSearchCondition.IsNullOrEmpty() ? "" : " And ") + jSearchCondition;
            }

            // When neither source produced anything, the literal "true" is used, so the search
            // matches every row instead of passing an empty condition.
            if (edmSearchCondition.IsNullOrEmpty())
                edmSearchCondition = "true";

            // The replacement search receives the DbContext, the merged condition, the shared
            // parameters and the adjusted criteria list. The Select that follows is an identity
            // projection.
            var result = VResumoVendas_Sku.OnSearchingReplacement(this.DbContext, edmSearchCondition, parameters, entitySearch).Select((entity0) => entity0);

            // The IQueryable is returned without being enumerated in this method.
            return result;
        }
    }
}

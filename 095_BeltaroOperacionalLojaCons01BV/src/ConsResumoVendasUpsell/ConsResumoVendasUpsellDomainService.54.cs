/*
 * Provides two paged read queries over sales-summary views, one returning sale rows and one
 * returning cancellation rows, both built from the same pipeline. Each method first runs its
 * authorization attribute by hand unless the instance is already marked secure. It then
 * deserializes the caller's search criteria, redirects generic filter entries onto its own view,
 * and works out which properties were selected. Next it builds a conditional expression with a
 * parameter list, optionally extended by a JSON expression, and asks the view's
 * OnSearchingReplacement for rows before cutting a page with Skip and Take. The IsSecure flag
 * lives on the service instance, so once either method passes authorization, later calls on that
 * instance skip the check in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Pages VResumoVendas_Venda rows. Ignore keeps RIA Services from publishing it as a domain
        /// operation, so callers reach it through code. Because of that, the attribute is also
        /// applied by hand below.
        /// </summary>
        [VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute]        
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetPagedVResumoVendas_Venda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region CustomAuthorization
            
			// The check runs only when the instance is not yet marked secure and the call is not
			// the framework-dispatched operation of this exact name. That covers a missing
			// authorization context, a missing service context, a missing operation, or a
			// different operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Venda"))
			{
				// The attribute is instantiated and called directly with this service, since no
				// framework pipeline evaluates it on this path. Any result other than Allowed
				// aborts the query with a DomainException carrying the attribute's message.
				var authRes = new VResumoVendas_VendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authRes != AuthorizationResult.Allowed)
					throw new DomainException(authRes.ErrorMessage);
				// Set only after a successful check, so a failed call leaves the flag false. The
				// flag is an instance property, so it also suppresses the check in
				// GetPagedVResumoVendas_Cancelamento on the same instance.
				this.IsSecure = true;
			}
            #endregion 
				
            // A null or empty string yields an empty list rather than a deserialization call. An
            // empty list flows through the rest of the method as "no filters and no selected
            // properties".
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // Only the first entry naming this view is used as the template. If there is none,
            // entries for VResumoVendasFiltro are left untouched.
            var entitySearchForSubEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Venda");
            if (entitySearchForSubEntity != null)
            {
                
                // ToArray fixes the set of matching entries before the loop renames them. The
                // Where predicate tests the very EntityName that the loop overwrites.
                foreach (var subQueryEntitySearch in entitySearch
                    .Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    // Copying the name, sub-query info, EDM names and base names makes each
                    // VResumoVendasFiltro entry indistinguishable from the view's own entry. The
                    // filter builder below then applies those filters to this view.
                    subQueryEntitySearch.EntityName = entitySearchForSubEntity.EntityName;
                    subQueryEntitySearch.SubQueryInfo = entitySearchForSubEntity.SubQueryInfo;
                    subQueryEntitySearch.EdmEntityName = entitySearchForSubEntity.EdmEntityName;
                    subQueryEntitySearch.EdmParentEntityName = entitySearchForSubEntity.EdmParentEntityName;
                    subQueryEntitySearch.BaseEntityNames = entitySearchForSubEntity.BaseEntityNames;
                }
            }
			// This is computed after the remapping above, so it sees the entries already renamed
			// to this view.
			var selectedProperties = EntitySearch.GetValidProperties(entitySearch);

			// Replicamos os virtuais
			var virtualProps = new string[] { "LxTipoAtendimentoName" };
			// Each selected name found in virtualProps is rewritten in place. The text gets "#"
			// appended and is then passed to Left with the marker "Name#". The only later check
			// concerning this column tests "LxTipoAtendimento", not "LxTipoAtendimentoName".
			for (int i = 0; i < selectedProperties.Length; i++)
			{
				if (virtualProps.Contains(selectedProperties[i]))
					selectedProperties[i] = (selectedProperties[i] + "#").Left("Name#");
			}
			
			// Every pair below follows one rule. An empty selection counts as "everything
			// selected", so every _Have_DetailsAssociated gets _trueMetaCondition and every
			// _Have_NoDetailsAssociated gets _falseMetaCondition. Otherwise a pair flips according
			// to whether its property name is in the selection. Example: a selection of
			// {"ValorBruto"} gives ValorBruto_Have_DetailsAssociated = _trueMetaCondition and
			// ValorBruto_Have_NoDetailsAssociated = _falseMetaCondition. Every other property's
			// pair is the reverse.
			var CodigoPfj_IdCliente_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodigoPfj") ? _trueMetaCondition : _falseMetaCondition;
			var CodigoPfj_IdCliente_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodigoPfj") ? _falseMetaCondition : _trueMetaCondition;
			var CodLoja_LojaIdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var CodLoja_LojaIdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var DataAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var DataAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var DescLoja_LojaIdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var DescLoja_LojaIdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var IdAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var IdAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var IdCrmPfj_IdCliente_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdCrmPfj") ? _trueMetaCondition : _falseMetaCondition;
			var IdCrmPfj_IdCliente_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdCrmPfj") ? _falseMetaCondition : _trueMetaCondition;
			var IdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var IdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var IndicaUpSell_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IndicaUpSell") ? _trueMetaCondition : _falseMetaCondition;
			var IndicaUpSell_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IndicaUpSell") ? _falseMetaCondition : _trueMetaCondition;
			var LxTipoAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("LxTipoAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var LxTipoAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("LxTipoAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var NomeCliente_IdCrmPfjClienteIdCliente_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("NomeCliente") ? _trueMetaCondition : _falseMetaCondition;
			var NomeCliente_IdCrmPfjClienteIdCliente_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("NomeCliente") ? _falseMetaCondition : _trueMetaCondition;
			var NumeroAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("NumeroAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var NumeroAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("NumeroAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var PecasPorAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var PecasPorAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var PrecoMedio_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var PrecoMedio_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
			var QtdeCupomVendaMenosDevolucao_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeCupomVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var QtdeCupomVendaMenosDevolucao_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeCupomVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var QtdeItemVendaMenosDevolucao_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var QtdeItemVendaMenosDevolucao_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var QtdeItemVendaVolumeMenosDevolucaoVolume_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var QtdeItemVendaVolumeMenosDevolucaoVolume_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			var ValorBruto_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorBruto") ? _trueMetaCondition : _falseMetaCondition;
			var ValorBruto_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorBruto") ? _falseMetaCondition : _trueMetaCondition;
			var ValorDescontoItem_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var ValorDescontoItem_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
			var ValorDescontoSubtotalRateio_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var ValorDescontoSubtotalRateio_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
			var ValorFrete_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorFrete") ? _trueMetaCondition : _falseMetaCondition;
			var ValorFrete_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorFrete") ? _falseMetaCondition : _trueMetaCondition;
			var ValorLiquido_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			var ValorLiquido_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;
			var ValorLiquidoVendaMenosDevolucao_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var ValorLiquidoVendaMenosDevolucao_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;

            // Starts empty and is filled by reference by GetEntityQueryExpression. The parameters
            // list is shared between that call and the JSON translation, so both add their values
            // to one collection.
            var conditionalExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

			// Ajustando filtros removidos
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Runs after AdjustExcludedFilters, so the data-key replacement works on the list
            // already adjusted by GetExcludedFilters. The type argument ties the replacement to
            // the VResumoVendas_Venda entity.
            var computedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Venda), true);            
            // Empty prefix and the alias "it" are passed, so the generated conditions refer to the
            // row through that alias.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(computedEntitySearch, ref conditionalExpression, parameters, "", "it");
            // The optional JSON expression is translated against this service's EDM. It is
            // appended with " And ". Example: an existing "A" plus a translation "B" gives "A And
            // B", while an empty existing expression gives just "B". A translation that comes back
            // empty leaves the expression unchanged.
            if (!jEntitySearch.IsNullOrEmpty())
            {
				var jql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jql.IsNullOrEmpty())
					conditionalExpression = conditionalExpression + (conditionalExpression.IsNullOrEmpty() ? "" : " And ") + jql;
            }
			// micro-otimização, para evitar o 1 = 1 no SQL  
			if (conditionalExpression.IsNullOrEmpty()) conditionalExpression = "true";
            // With no filters at all, the expression is "true" by this point.
            // OnSearchingReplacement receives the context, the expression, the shared parameters
            // and the adjusted search list. Skip and Take are then applied to whatever it returns.
            // Example: skip 20, take 10 yields at most the 21st to 30th rows.
            return VResumoVendas_Venda.OnSearchingReplacement(this.DbContext, conditionalExpression, parameters, entitySearch).Select(entity0 => entity0).Skip(skip).Take(take);
        }
        /// <summary>
        /// Pages VResumoVendas_Cancelamento rows. It follows the same pipeline as the sale query,
        /// but differs in how selected properties are prepared and in the ordering before paging.
        /// </summary>
        [VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute]        
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetPagedVResumoVendas_Cancelamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region CustomAuthorization
            
			// Same rule as the sale query, keyed on this method's operation name. The IsSecure
			// flag shared with that query can skip the check here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedVResumoVendas_Cancelamento"))
			{
				var authRes = new VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authRes != AuthorizationResult.Allowed)
					throw new DomainException(authRes.ErrorMessage);
				this.IsSecure = true;
			}
            #endregion 
				
            // An empty or null string becomes an empty filter list, as in the sale query.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : 
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // Entries for VResumoVendasFiltro are retargeted to this view only when an entry for
            // VResumoVendas_Cancelamento is present.
            var entitySearchForSubEntity = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Cancelamento");
            if (entitySearchForSubEntity != null)
            {
                
                foreach (var subQueryEntitySearch in entitySearch
                    .Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    subQueryEntitySearch.EntityName = entitySearchForSubEntity.EntityName;
                    subQueryEntitySearch.SubQueryInfo = entitySearchForSubEntity.SubQueryInfo;
                    subQueryEntitySearch.EdmEntityName = entitySearchForSubEntity.EdmEntityName;
                    subQueryEntitySearch.EdmParentEntityName = entitySearchForSubEntity.EdmParentEntityName;
                    subQueryEntitySearch.BaseEntityNames = entitySearchForSubEntity.BaseEntityNames;
                }
            }
			var selectedProperties = EntitySearch.GetValidProperties(entitySearch);
			
			// Unlike the sale query, an empty selection is replaced with a fixed list of five
			// properties. The flags below therefore never see an empty selection from this branch.
			if (selectedProperties.Length == 0)
			{
				// With this default, every flag for these five properties picks
				// _trueMetaCondition. Every flag for the other properties picks
				// _falseMetaCondition.
				selectedProperties = new string[] { "DescMotivoCancelamento", "IdMotivoCancelamento", "QtdeCupons", "TicketMedio", "ValorLiquido" };
			}
			else
			{
				// The denormalized key names are dropped from an explicit selection and every
				// other name is kept in order. Example: {"CodLoja", "QtdeCupons"} becomes
				// {"QtdeCupons"}.
				var _result = new List<string>();
				// Mantemos aqui as chaves desnormalizadas, apenas para retirar a warnign de propriedade inválida
				var keysForFilterDataKey = new string[] { "CodCanalVenda", "CodLoja", "DataAtendimento", "DescCanalVenda", "DescLoja", "IdBandeiraRede", "IdLjvCanalVenda", "IdLoja" };
				foreach (var p in selectedProperties)
				{  
					if (!keysForFilterDataKey.Contains(p))  
						_result.Add(p);
				}
				// If the caller selected only key names, the result is empty. Example: {"IdLoja"}
				// becomes {}. The Length==0 test in the flags below then turns every
				// _Have_DetailsAssociated to _trueMetaCondition.
				selectedProperties = _result.ToArray();
			}

			// Same pairing rule as in the sale query. Since key names were stripped above, flags
			// for CodCanalVenda, CodLoja, DataAtendimento, DescCanalVenda, DescLoja,
			// IdBandeiraRede, IdLjvCanalVenda and IdLoja reach _trueMetaCondition only when the
			// stripped selection is empty.
			var CodCanalVenda_LxCanalVendaIdLjvCanalVendaClienteIdLjvCanalVenda_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var CodCanalVenda_LxCanalVendaIdLjvCanalVendaClienteIdLjvCanalVenda_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var CodLoja_LojaIdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var CodLoja_LojaIdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var DataAtendimento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var DataAtendimento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var DescCanalVenda_LxCanalVendaIdLjvCanalVendaClienteIdLjvCanalVenda_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var DescCanalVenda_LxCanalVendaIdLjvCanalVendaClienteIdLjvCanalVenda_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var DescLoja_LojaIdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var DescLoja_LojaIdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var DescMotivoCancelamento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescMotivoCancelamento") ? _trueMetaCondition : _falseMetaCondition;
			var DescMotivoCancelamento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("DescMotivoCancelamento") ? _falseMetaCondition : _trueMetaCondition;
			var IdBandeiraRede_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdBandeiraRede") ? _trueMetaCondition : _falseMetaCondition;
			var IdBandeiraRede_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdBandeiraRede") ? _falseMetaCondition : _trueMetaCondition;
			var IdLjvCanalVenda_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLjvCanalVenda") ? _trueMetaCondition : _falseMetaCondition;
			var IdLjvCanalVenda_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLjvCanalVenda") ? _falseMetaCondition : _trueMetaCondition;
			var IdLoja_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var IdLoja_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var IdMotivoCancelamento_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdMotivoCancelamento") ? _trueMetaCondition : _falseMetaCondition;
			var IdMotivoCancelamento_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("IdMotivoCancelamento") ? _falseMetaCondition : _trueMetaCondition;
			var QtdeCupons_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeCupons") ? _trueMetaCondition : _falseMetaCondition;
			var QtdeCupons_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("QtdeCupons") ? _falseMetaCondition : _trueMetaCondition;
			var TicketMedio_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			var TicketMedio_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
			var ValorLiquido_Have_DetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquido") ? _trueMetaCondition : _falseMetaCondition;
			var ValorLiquido_Have_NoDetailsAssociated = selectedProperties.Length==0 || selectedProperties.Contains("ValorLiquido") ? _falseMetaCondition : _trueMetaCondition;

            var conditionalExpression = string.Empty;
            var parameters = new List<ObjectParameter>();

			// Ajustando filtros removidos
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The data-key replacement is typed to VResumoVendas_Cancelamento and runs on the list
            // after the excluded filters were adjusted.
            var computedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Cancelamento), true);            
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(computedEntitySearch, ref conditionalExpression, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
				// The JSON expression adds its values to the same parameters list the base filter
				// used, and its condition is joined with " And ".
				var jql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
				if (!jql.IsNullOrEmpty())
					conditionalExpression = conditionalExpression + (conditionalExpression.IsNullOrEmpty() ? "" : " And ") + jql;
            }
			// micro-otimização, para evitar o 1 = 1 no SQL  
			if (conditionalExpression.IsNullOrEmpty()) conditionalExpression = "true";
            // Rows are sorted by CodCanalVenda, then IdMotivoCancelamento, before Skip and Take.
            // The page boundaries are therefore counted over that sorted sequence. Rows sharing
            // both values have no further ordering given here.
            return VResumoVendas_Cancelamento.OnSearchingReplacement(this.DbContext, conditionalExpression, parameters, entitySearch).Select(entity0 => entity0).OrderBy(entity0 => entity0.CodCanalVenda).ThenBy(entity0 => entity0.IdMotivoCancelamento).Skip(skip).Take(take);
        }
    }

}

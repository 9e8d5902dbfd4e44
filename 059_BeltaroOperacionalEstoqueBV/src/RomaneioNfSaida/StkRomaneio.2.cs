/*
 * Loads the child collections of one romaneio on demand. For each requested child view it rebuilds
 * the caller's serialized filter list and adds the condition IdStkRomaneio == this romaneio's id.
 * It serializes that list and asks the domain service for the rows, but only when the matching
 * collection is null or empty. A null viewNames loads all six collections. A positive take
 * switches every query to a paged read from offset 0. Item rows are then filled in turn with the
 * same arguments, so their own children follow the same view and page rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools; //Utilizado para o namespace ObjectExtension

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {

    public partial class StkRomaneio : Entity {

        #region FillDetails
        /// <summary>
        /// serializedEntitySearch holds extra filters as a serialized List&lt;EntitySearch&gt;, and
        /// null or empty means none. viewNames is matched by exact string through LINQ Contains, so
        /// "stkromaneioitem" would load nothing. take of 0 or less reads every matching row.
        /// </summary>
        public virtual void FillDetails(RomaneioNfSaidaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) {
			
			if (viewNames == null || viewNames.Contains("StkRomaneioItem")) {
				// Each block deserializes its own fresh list rather than sharing one. A shared
				// list would carry the IdStkRomaneio condition of earlier blocks into later
				// queries, so this romaneio's filter would be added once per block.
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioItem");
				// These three expressions together form the condition IdStkRomaneio ==
				// IdStkRomaneio of this instance, which scopes the item query to this parent.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				// The domain service takes its filters as a serialized string, so the combined
				// list goes back through the same SerializationManager used to read the input.
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				// Rows are loaded only when the collection is null or empty. A collection that is
				// already filled is kept as is, so a second call does not refresh it. A romaneio
				// with no items queries again on every call.
				if(this.StkRomaneioItemList == null || StkRomaneioItemList.Count() == 0) {
				    // With take > 0 the paged query starts at offset 0 and asks for take rows. For
				    // example, take = 20 asks for the first 20 items. Otherwise the full query
				    // without associations is used.
				    if (take > 0)
						this.StkRomaneioItemList = context.GetPagedStkRomaneioItem(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioItemList = context.GetStkRomaneioItemByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
				// This recursion runs whether the items were just loaded or were already present.
				// Each item gets the caller's original filters, not the list that adds
				// IdStkRomaneio. This loop throws if the collection is still null after the load.
				foreach(var model in StkRomaneioItemList) {
					model.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
			
			// The related notes use the same filter and load rules as the items, but their rows
			// are not filled any further.
			if (viewNames == null || viewNames.Contains("StkRomaneioNotasRelacionadas")) {
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioNotasRelacionadas");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				// The same rule applies here: an already populated list is kept and is not
				// reloaded.
				if(this.StkRomaneioNotasRelacionadasList == null || StkRomaneioNotasRelacionadasList.Count() == 0) {
				    if (take > 0)
						this.StkRomaneioNotasRelacionadasList = context.GetPagedStkRomaneioNotasRelacionadas(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioNotasRelacionadasList = context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
			}
			
			// The return and devolution notes are scoped by IdStkRomaneio and load only when their
			// collection is empty, with no further filling.
			if (viewNames == null || viewNames.Contains("StkRomaneioNotasRetornoDevolucao")) {
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioNotasRetornoDevolucao");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				if(this.StkRomaneioNotasRetornoDevolucaoList == null || StkRomaneioNotasRetornoDevolucaoList.Count() == 0) {
				    if (take > 0)
						this.StkRomaneioNotasRetornoDevolucaoList = context.GetPagedStkRomaneioNotasRetornoDevolucao(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioNotasRetornoDevolucaoList = context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
			}
			
			// Item critiques are filtered here by the romaneio id, not by an item id. This loads
			// every critique of the romaneio into one collection at this level.
			if (viewNames == null || viewNames.Contains("StkRomaneioItemCriticas")) {
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioItemCriticas");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				if(this.StkRomaneioItemCriticasList == null || StkRomaneioItemCriticasList.Count() == 0) {
				    if (take > 0)
						this.StkRomaneioItemCriticasList = context.GetPagedStkRomaneioItemCriticas(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioItemCriticasList = context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
			}
			
			// Log rows follow the same rule. With take > 0 only the first take log rows are kept,
			// and the paging order is decided by the domain service.
			if (viewNames == null || viewNames.Contains("StkRomaneioLog")) {
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioLog");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				if(this.StkRomaneioLogList == null || StkRomaneioLogList.Count() == 0) {
				    if (take > 0)
						this.StkRomaneioLogList = context.GetPagedStkRomaneioLog(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioLogList = context.GetStkRomaneioLogByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
			}
			
			// This is the last collection, holding the payment rows. Like the other non-item
			// views, its rows are stored without any further filling.
			if (viewNames == null || viewNames.Contains("StkRomaneioNfPagamento")) {
				var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("StkRomaneioNfPagamento");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FirstOperand, "IdStkRomaneio"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SecondOperand, IdStkRomaneio));
				entitySearchList.Add(entitySearch);
				var jEntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				
				if(this.StkRomaneioNfPagamentoList == null || StkRomaneioNfPagamentoList.Count() == 0) {
				    if (take > 0)
						this.StkRomaneioNfPagamentoList = context.GetPagedStkRomaneioNfPagamento(jEntitySearchList, 0, take, jEntitySearch).ToArray();                        
                    else
                        this.StkRomaneioNfPagamentoList = context.GetStkRomaneioNfPagamentoByEntitySearchNoAssociations(jEntitySearchList, jEntitySearch).Select(r => r).ToArray();                        
				}				
			}
		}
		#endregion FillDetails
    }
}

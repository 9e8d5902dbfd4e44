/*
 * Two query methods let callers fetch lines of NF-e events and outgoing invoice items from a
 * serialized search. Each one checks authorization, turns the search into an Entity SQL predicate
 * with parameters, and can append a second predicate built from a JSON expression. It then
 * projects the rows into flat entities with no associations. A per-entity business filter is
 * applied last.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Documento.BM;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
	public partial class CadastroEventoNfeDomainService : DomainService, IDataServiceContext
	{		
		/// <summary>
		/// Returns event item lines matching the search, with the parent event's id read through
		/// its navigation property.
		/// </summary>
		[LnfNotaFiscalItemEventoQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LnfNotaFiscalItemEvento> GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Authorization runs here unless IsSecure is already set, or the call arrives through
			// the framework with an authorization context as the operation of this same name. A
			// call from inside the service, or under another operation name, is authorized by the
			// same attribute instance.
			if ((!IsSecure) && ((AuthorizationContext == null) || !((ServiceContext != null) && (ServiceContext.Operation != null)) || (ServiceContext.Operation.Name != "GetLnfNotaFiscalItemEventoByEntitySearchNoAssociations")))
			{
				var authAttrib = new LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute();

				var authResult = authAttrib.Authorize(this);

				if (!(authResult == AuthorizationResult.Allowed))
					throw new DomainException(authResult.ErrorMessage);

				// Set only after Allowed, so later calls on this service instance skip the check
				// above.
				IsSecure = true;
			}
            // A null or empty string gives an empty list, which later yields the "true" predicate
            // and so no restriction.
            var filter = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<global::Beltaro.Tools.EntitySearch>() :  global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            
            var entityFilter = String.Empty;
            var parameters = new List<ObjectParameter>();

			// Alters the parsed list in place from GetExcludedFilters before any field is
			// translated.
			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());

            // Field names are mapped to data keys for this entity type, so the filter can address
            // stored columns.
            var transSearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LnfNotaFiscalItemEvento), true);
            // Writes into entityFilter by ref and adds ObjectParameters to the shared list, with
            // "it" as the row alias.
            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(transSearch, ref entityFilter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Appends its parameters to the same list, so both predicates bind together in the
                // Where below.
                var jEntityFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                
                // Joined with " And ": for "A" and "B" this gives "A And B". For "" and "B" it
                // gives just "B".
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
		
            // A constant true predicate keeps Where valid when no condition was produced, and then
            // matches every row.
            if (entityFilter.IsNullOrEmpty()) 
                entityFilter = "true";
            // The navigation to the parent event is selected alongside each row so its id can be
            // projected.
            var result =  from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_EVENTO.Where(entityFilter, parameters.ToArray())
                          select new
                          {
                              entity0,
                              entity0Al1 = entity0.LNF_NOTA_FISCAL_EVENTO,
                          };
            var result1 =  from entity0 in result
                           select new LnfNotaFiscalItemEvento {
                               // CodItemEvento and ItemFiscalEvento are filled with empty strings
                               // rather than read from the row.
                               CodItemEvento =  String.Empty,
                               IdItemFiscal =  entity0.entity0.ID_ITEM_FISCAL,
                               IdNotaFiscalEvento =  entity0.entity0Al1.ID_NOTA_FISCAL_EVENTO,
                               IdNotaFiscalItemEntrada =  entity0.entity0.ID_NOTA_FISCAL_ITEM_ENTRADA,
                               IdNotaFiscalItemEvento =  entity0.entity0.ID_NOTA_FISCAL_ITEM_EVENTO,
                               IdNotaFiscalItemSaida =  entity0.entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                               ItemFiscalEvento =  String.Empty,
                               Quantidade =  entity0.entity0.QUANTIDADE,
                               SeqItem =  entity0.entity0.SEQ_ITEM,
                               UnidadeMedida =  entity0.entity0.UNIDADE_MEDIDA,
                               ValorCbs =  entity0.entity0.VALOR_CBS,
                               ValorIbs =  entity0.entity0.VALOR_IBS
                           };
            // Receives the raw filter list and may replace the query by ref, so its result is what
            // is returned.
            SetLnfNotaFiscalItemEventoBusinessFilter(ref result1, filter);
			return result1;
		}
		/// <summary>
		/// Returns outgoing invoice items matching the search. It uses the same steps as the event
		/// item query above.
		/// </summary>
		[LnfNotaFiscalItemSaidaQueryCustomAuthorizationAuto]
		[Ignore()]
		public IQueryable<LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
			// Same bypass rule as above, checked against this method's own operation name.
			if ((!IsSecure) && ((AuthorizationContext == null) || !((ServiceContext != null) && (ServiceContext.Operation != null)) || (ServiceContext.Operation.Name != "GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations")))
			{
				var authAttrib = new LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute();

				var authResult = authAttrib.Authorize(this);

				if (!(authResult == AuthorizationResult.Allowed))
					throw new DomainException(authResult.ErrorMessage);

				IsSecure = true;
			}
            var filter = ((serializedEntitySearch.IsNullOrEmpty()) ? new List<global::Beltaro.Tools.EntitySearch>() :  global::Beltaro.Tools.SerializationManager<List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            
            var entityFilter = String.Empty;
            var parameters = new List<ObjectParameter>();

			global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(filter, GetExcludedFilters());

            var transSearch = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LnfNotaFiscalItemSaida), true);
            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(transSearch, ref entityFilter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntityFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                
                if (!jEntityFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jEntityFilter;
            }
		
            if (entityFilter.IsNullOrEmpty()) 
                entityFilter = "true";
            var result =  from entity0 in DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(entityFilter, parameters.ToArray())
                          select new LnfNotaFiscalItemSaida {
                              // Event-related fields (event id, entry item id, sequence, CBS, IBS)
                              // are fixed at zero. Only the item's own columns come from the row.
                              CodItemFiscal =  entity0.COD_ITEM_FISCAL,
                              DescItemFiscal =  entity0.DESC_ITEM_FISCAL,
                              IdNotaFiscalEvento =  ((long)(0)),
                              IdNotaFiscalItemEntrada =  ((long)(0)),
                              IdNotaFiscalItemSaida =  entity0.ID_NOTA_FISCAL_ITEM_SAIDA,
                              QtdeItem =  entity0.QTDE_ITEM,
                              SeqItem =  0,
                              UnidadeMedidaTrib =  entity0.UNIDADE_MEDIDA_TRIB,
                              ValorCBS =  ((System.Nullable<decimal>)(0)),
                              ValorIBS =  ((System.Nullable<decimal>)(0)),
                              ValorItem =  entity0.VALOR_ITEM
                          };
            // Unlike the event query, the business filter is applied directly to the single
            // projection.
            SetLnfNotaFiscalItemSaidaBusinessFilter(ref result, filter);
			return result;
		}
    }
}

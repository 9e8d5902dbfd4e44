/*
 * Builds a filtered query over the monthly sales summary view from serialized search criteria. The
 * caller is authorized first, then the criteria are deserialized and entries for the filter entity
 * are folded into the view's own entry. The requested properties are narrowed, and the criteria
 * plus an optional second expression are turned into one Entity SQL predicate with shared
 * parameters. That predicate is handed to the view's search routine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
		[VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchNoAssociations(String serializedEntitySearch,String jEntitySearch = "")
		{
			// Authorization is evaluated here only when the instance is not yet marked secure and
			// the service context does not report this same operation name as the current call.
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_MesAnoByEntitySearchNoAssociations"))
			{
				var authResult = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this);

				if (authResult != AuthorizationResult.Allowed)
					throw new DomainException(authResult.ErrorMessage);
				// Marking the instance secure makes later calls on this same instance skip the
				// check.
				IsSecure = true;
			}

			// A null or empty string yields an empty list, so no criteria apply and the predicate
			// later falls back to "true".
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty()
									   ? new List<EntitySearch>()
									   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Only the first entry for the view serves as the template for merging.
            var entitySearchBase = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_MesAno");
			if (entitySearchBase != null)
			{
				// Filter-entity entries are retargeted in place with the view's names and subquery
				// info so they are translated as conditions on the view; with no view entry they
				// stay as they are.
				var mergedEntities = entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray();
				foreach (var entitySearchMerged in mergedEntities)
				{
					entitySearchMerged.EntityName = entitySearchBase.EntityName;
					entitySearchMerged.SubQueryInfo = entitySearchBase.SubQueryInfo;
                    entitySearchMerged.EdmEntityName = entitySearchBase.EdmEntityName;
                    entitySearchMerged.EdmParentEntityName = entitySearchBase.EdmParentEntityName;
					entitySearchMerged.BaseEntityNames = entitySearchBase.BaseEntityNames;
				}
			}

			
            string[] entitySearchProperties = EntitySearch.GetValidProperties(entitySearchList);
            //Valida os includes
            if (entitySearchProperties.Length == 0)
            {
                // When the criteria name no valid properties, this fixed set of summary columns is
                // used.
                entitySearchProperties = new string[] { "DiasVendas" ,
															"MesAno" ,
															"OutrosValores" ,
															"Participacao" ,
															"PecasPorAtendimento" ,
															"PrecoMedio" ,
															"QtdeCupomDevolucao" ,
															"QtdeCupomVenda" ,
															"QtdeItemCartaoPresente" ,
															"QtdeItemDevolucao" ,
															"QtdeItemDevolucaoVolume" ,
															"QtdeItemValeOmni" ,
															"QtdeItemVenda" ,
															"QtdeItemVendaMenosDevolucao" ,
															"QtdeItemVendaVolume" ,
															"QtdeItemVendaVolumeMenosDevolucaoVolume" ,
															"TicketMedio" ,
															"ValorBrutoVenda" ,
															"ValorCartaoPresente" ,
															"ValorDescontoItem" ,
															"ValorDescontoSubtotalRateio" ,
															"ValorDevolucao" ,
															"ValorLiquidoVenda" ,
															"ValorLiquidoVendaMenosDevolucao" ,
															"ValorValeOmni" ,
                                                        };
                
            }
            else
            {
                var validEntitySearchProperties = new List<string>();
                // Requested names found in this list are dropped and the rest keep their order,
                // e.g. MesAno, CodLoja, TicketMedio becomes MesAno, TicketMedio.
                string[] notAllowedEntitySearchProperties = new string[] { "CodLoja" ,
															"CodOperador" ,
															"CodSku" ,
															"CodVendedor" ,
															"DataAtendimento" ,
															"DescLoja" ,
															"DescSku" ,
															"IdCatalogo" ,
															"IdLoja" ,
															"IdOperador" ,
															"IdSku" ,
															"IdVendedor" ,
															"NomeOperador" ,
															"NomeVendedor" ,
                                                            };
                foreach (string entitySearchProperty in entitySearchProperties)
                {
                    if (!notAllowedEntitySearchProperties.Contains(entitySearchProperty))
                        validEntitySearchProperties.Add(entitySearchProperty);
                }
                entitySearchProperties = validEntitySearchProperties.ToArray();
            }
			
			string queryExpression = string.Empty;
			// Transforma os EntitySearch em um expression para montar a query manualmente.
			List<ObjectParameter> parameterCollection = new List<ObjectParameter>();

			// Excluded filters are adjusted before fields are mapped to filter keys; the builder
			// then appends predicate text under the alias "it" and adds its parameters to the
			// list.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_MesAno), true);
			filters.GetEntityQueryExpression(ref queryExpression, parameterCollection, "", "it", 0);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The extra expression writes into the same parameter list, and its text is joined
				// with " And " only when both parts are non-empty.
				string queryExpressionAlreadyExistTooByDomainSearchFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameterCollection);
				if (!queryExpressionAlreadyExistTooByDomainSearchFilter.IsNullOrEmpty())
					queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + queryExpressionAlreadyExistTooByDomainSearchFilter;
			}

			// An empty predicate becomes "true", so every row of the view is returned.
			if (queryExpression.IsNullOrEmpty())
				queryExpression = "true";

            // The original criteria list is passed along with the predicate and parameters.
            return VResumoVendas_MesAno.OnSearchingReplacement(DbContext, queryExpression, parameterCollection, entitySearchList).Select(entity0 => entity0);
		}
	}
}

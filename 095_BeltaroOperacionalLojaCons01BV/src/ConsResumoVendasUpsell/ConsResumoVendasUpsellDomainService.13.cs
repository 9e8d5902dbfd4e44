/*
 * Builds a filtered query over VResumoVendas_Vendedor rows from a serialized list of EntitySearch
 * filters plus an optional second filter string. It authorizes the caller when needed, then merges
 * the "VResumoVendasFiltro" searches into the main entity's search. The filters become an Entity
 * SQL condition with ObjectParameters, and that condition goes to OnSearchingReplacement against
 * DbContext. IsSecure is shared instance state: once authorization passes it stays true, so later
 * checks are skipped.
 */
using Beltaro.Operacional.BM;
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService
	{


        [VResumoVendas_VendedorQueryCustomAuthorizationAuto]
			[Ignore]
			public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
			{
				// The attribute check runs only when the instance is not yet secure and the call
				// does not come through a framework operation with this method's name.
				if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_VendedorByEntitySearch"))
				{
					var authorizationResult = new VResumoVendas_VendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					this.IsSecure = true;
				}

				// A null or empty string gives an empty list, which leads to no filters and the
				// condition "true".
				var clientQueryList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

				var clientQuery = clientQueryList.FirstOrDefault(e => e.EntityName == "VResumoVendas_Vendedor");
				if (clientQuery != null)
				{
					// Each VResumoVendasFiltro search takes on the main entity's names and
					// metadata, so its filters apply to VResumoVendas_Vendedor. Nothing is moved
					// if no VResumoVendas_Vendedor search exists.
					foreach (var subQuery in clientQueryList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
					{
						subQuery.EntityName = clientQuery.EntityName;
						subQuery.SubQueryInfo = clientQuery.SubQueryInfo;
						subQuery.EdmEntityName = clientQuery.EdmEntityName;
						subQuery.EdmParentEntityName = clientQuery.EdmParentEntityName;
						subQuery.BaseEntityNames = clientQuery.BaseEntityNames;
					}
				}

				var validProperties = EntitySearch.GetValidProperties(clientQueryList);
				// With no requested properties, a fixed list of summary columns is used. Otherwise
				// any requested name in entity0Props is dropped.
				if (validProperties.Length == 0)
					validProperties = new string[] { "DiasVendas", "NomeVendedor", "OutrosValores", "Participacao", "PecasPorAtendimento", "PrecoMedio", "QtdeCupomDevolucao", "QtdeCupomVenda", "QtdeItemCartaoPresente", "QtdeItemDevolucao", "QtdeItemDevolucaoVolume", "QtdeItemValeOmni", "QtdeItemVenda", "QtdeItemVendaMenosDevolucao", "QtdeItemVendaVolume", "QtdeItemVendaVolumeMenosDevolucaoVolume", "QtdeShowrooming", "TicketMedio", "ValorBrutoShowrooming", "ValorBrutoVenda", "ValorCartaoPresente", "ValorDescontoItem", "ValorDescontoSubtotalRateio", "ValorDescShowrooming", "ValorDevolucao", "ValorFrete", "ValorLiquidoVenda", "ValorLiquidoVendaMenosDevolucao", "ValorShowrooming", "ValorValeOmni" };
				else
				{
					var nonNavProperties = new List<String>();
					var entity0Props = new string[] { "CodLoja", "CodOperador", "CodSku", "CodVendedor", "DataAtendimento", "DescLoja", "DescSku", "IdCatalogo", "IdLoja", "IdOperador", "IdSku", "IdVendedor", "NomeOperador" };
					foreach (String property in validProperties)
						if (!entity0Props.Contains(property))
							nonNavProperties.Add(property);
					validProperties = nonNavProperties.ToArray();
				}


				string queryCondition = String.Empty;
				List<ObjectParameter> parameters = new List<ObjectParameter>();

				EntitySearch.AdjustExcludedFilters(clientQueryList, GetExcludedFilters());
				var queryList = EntitySearch.ReplaceFieldToFilterDataKey(clientQueryList, typeof(VResumoVendas_Vendedor), true);

				// Writes the condition using the alias "it" and appends its values to parameters.
				queryList.GetEntityQueryExpression(ref queryCondition, parameters, "", "it");

				if (!jEntitySearch.IsNullOrEmpty())
				{
					// This condition adds to the same parameters list, so parameter names stay
					// unique across both filter sources. It is joined with " And ".
					var jExpressionQueryCondition = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
					if (!jExpressionQueryCondition.IsNullOrEmpty())
						queryCondition = queryCondition + (queryCondition.IsNullOrEmpty() ? "" : " And ") + jExpressionQueryCondition;
				}

				// An empty condition becomes "true", so the query returns every row.
				if (queryCondition.IsNullOrEmpty())
					queryCondition = "true";


				var result = VResumoVendas_Vendedor.OnSearchingReplacement(this.DbContext, queryCondition, parameters, clientQueryList).Select(entity0 => entity0);


                return result;
			}        
	}
}

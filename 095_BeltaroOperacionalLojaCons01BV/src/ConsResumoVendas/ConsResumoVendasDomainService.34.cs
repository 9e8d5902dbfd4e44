/*
 * Returns a filtered, still-composable query over VResumoVendas_MesAno records for the
 * ConsResumoVendas domain service. A single query method first authorizes the call if the instance
 * has not already been marked secure. It then deserializes the client's search criteria and
 * retargets any VResumoVendasFiltro criteria onto this entity. Next it works out which columns
 * were requested and turns the criteria plus an optional JSON expression into an Entity SQL where
 * clause with parameters. The clause, parameters and criteria list go to
 * VResumoVendas_MesAno.OnSearchingReplacement, which yields the query that is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Tools;



namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Container for 'ConsResumoVendas' entities.
	/// </summary>	
	public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// The attribute is applied twice: declaratively here, and run by hand in the body whenever
		/// the method is not executing as its own named operation with an authorization context.
		/// </summary>
		[VResumoVendas_MesAnoQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The manual check is skipped once IsSecure is true, or when an AuthorizationContext
			// exists and the current operation is this method by name. Any other route, such as a
			// direct call from other server code, reaches the explicit Authorize call below.
			if (this.IsSecure == false && (
				AuthorizationContext == null || (
					this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_MesAnoByEntitySearchNoAssociations")))
			{
				// A new attribute instance is created and asked to authorize this service
				// instance, because the declarative attribute is not consulted on this route.
				var result = new VResumoVendas_MesAnoQueryCustomAuthorizationAutoAttribute().Authorize(this) ;
				// A result other than Allowed stops the query with a DomainException carrying the
				// attribute's message, so no query object is built.
				if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
				// Marking the instance secure makes later calls on the same instance skip this
				// block, including nested calls made while building the query.
				this.IsSecure = true;			
			}
			
			// A null or empty string gives an empty criteria list, so the later steps run with no
			// filters rather than failing on deserialization.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// Only the first criterion for this entity is used as the template for the retargeting
			// below. If there is none, VResumoVendasFiltro criteria keep their own names and
			// metadata.
			var entitySearch = entitySearchList.FirstOrDefault(e => e.EntityName == "VResumoVendas_MesAno") ;
			if(entitySearch != null)
			{
				//customentitysearch maybe have added by disabled subquery filter
				foreach(var cEntitySearch in  entitySearchList.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					// Each VResumoVendasFiltro criterion takes the template's entity name,
					// sub-query info, EDM names and base entity names, so the where-clause builder
					// treats it as a filter on VResumoVendas_MesAno.
					cEntitySearch.EntityName = entitySearch.EntityName ;
					cEntitySearch.SubQueryInfo = entitySearch.SubQueryInfo ;
					cEntitySearch.EdmEntityName = entitySearch.EdmEntityName ;               	
					cEntitySearch.EdmParentEntityName = entitySearch.EdmParentEntityName ;
					cEntitySearch.BaseEntityNames = entitySearch.BaseEntityNames ;            	
				}				
			}
						
			// The requested column names are derived from the whole criteria list, retargeted
			// entries included.
			var entityValidProperties = EntitySearch.GetValidProperties(entitySearchList) ;
			// When nothing was requested, the full set of summary measure columns plus MesAno is
			// assumed.
			if(entityValidProperties.Length == 0)
			{
				// This default holds none of the association names filtered out in the else
				// branch, so in either branch the resulting list never contains an association
				// name.
				entityValidProperties = new string[] {"DiasVendas","MesAno","OutrosValores","Participacao","PecasPorAtendimento","PrecoMedio","QtdeCupomDevolucao","QtdeCupomVenda","QtdeItemCartaoPresente","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemValeOmni","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume","QtdeItemVendaVolumeMenosDevolucaoVolume","TicketMedio","ValorBrutoVenda","ValorCartaoPresente","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDevolucao","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao","ValorValeOmni",} ;
			}
			else
			{
				var entityValidPropertyList = new List<string>();
				// Association columns such as store, seller, operator, SKU and DataAtendimento are
				// stripped from any explicit request. Example:
				// ["MesAno","CodLoja","ValorBrutoVenda"] becomes ["MesAno","ValorBrutoVenda"].
				var vPropertyAssociations = new string[]{"CodLoja","CodOperador","CodSku","CodVendedor","DataAtendimento","DescLoja","DescSku","IdCatalogo","IdLoja","IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor",} ;
				foreach(var vProperty in entityValidProperties)
				{
					// Array Contains here is an exact, case-sensitive string match, so a name
					// differing only in case is kept.
					if(!vPropertyAssociations.Contains(vProperty))
						entityValidPropertyList.Add(vProperty);
				}
				
				// If every requested name was an association, the array ends up empty. The flags
				// below then treat every column as included.
				entityValidProperties = entityValidPropertyList.ToArray() ;
				
			}
						
			// Each column gets a pair of opposite meta conditions. Exclude is true only when the
			// list is non-empty and lacks the column, and include is its inverse. Example: with
			// ["MesAno","ValorBrutoVenda"], includeMesAno is true, excludeTicketMedio is true, and
			// excludeCodLoja is true because association names never survive the step above.
			var excludeCodLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var includeCodLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var excludeCodOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodOperador") ? _trueMetaCondition : _falseMetaCondition;
			var includeCodOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodOperador") ? _falseMetaCondition : _trueMetaCondition;
			var excludeCodSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodSku") ? _trueMetaCondition : _falseMetaCondition;
			var includeCodSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodSku") ? _falseMetaCondition : _trueMetaCondition;
			var excludeCodVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var includeCodVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
			var excludeDataAtendimento = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DataAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var includeDataAtendimento = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DataAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var excludeDescLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var includeDescLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var excludeDescSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DescSku") ? _trueMetaCondition : _falseMetaCondition;
			var includeDescSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DescSku") ? _falseMetaCondition : _trueMetaCondition;
			// The measure columns follow the same pattern. Any of them missing from a non-empty
			// request list gets its exclude flag set.
			var excludeDiasVendas = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DiasVendas") ? _trueMetaCondition : _falseMetaCondition;
			var includeDiasVendas = entityValidProperties.Length > 0 && !entityValidProperties.Contains("DiasVendas") ? _falseMetaCondition : _trueMetaCondition;
			var excludeIdCatalogo = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdCatalogo") ? _trueMetaCondition : _falseMetaCondition;
			var includeIdCatalogo = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdCatalogo") ? _falseMetaCondition : _trueMetaCondition;
			var excludeIdLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var includeIdLoja = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var excludeIdOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdOperador") ? _trueMetaCondition : _falseMetaCondition;
			var includeIdOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdOperador") ? _falseMetaCondition : _trueMetaCondition;
			var excludeIdSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdSku") ? _trueMetaCondition : _falseMetaCondition;
			var includeIdSku = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdSku") ? _falseMetaCondition : _trueMetaCondition;
			var excludeIdVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var includeIdVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
			// MesAno is in the default list, so with no explicit request includeMesAno is true. It
			// is excluded only when an explicit non-empty request leaves it out.
			var excludeMesAno = entityValidProperties.Length > 0 && !entityValidProperties.Contains("MesAno") ? _trueMetaCondition : _falseMetaCondition;
			var includeMesAno = entityValidProperties.Length > 0 && !entityValidProperties.Contains("MesAno") ? _falseMetaCondition : _trueMetaCondition;
			var excludeNomeOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("NomeOperador") ? _trueMetaCondition : _falseMetaCondition;
			var includeNomeOperador = entityValidProperties.Length > 0 && !entityValidProperties.Contains("NomeOperador") ? _falseMetaCondition : _trueMetaCondition;
			var excludeNomeVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var includeNomeVendedor = entityValidProperties.Length > 0 && !entityValidProperties.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
			var excludeOutrosValores = entityValidProperties.Length > 0 && !entityValidProperties.Contains("OutrosValores") ? _trueMetaCondition : _falseMetaCondition;
			var includeOutrosValores = entityValidProperties.Length > 0 && !entityValidProperties.Contains("OutrosValores") ? _falseMetaCondition : _trueMetaCondition;
			var excludeParticipacao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("Participacao") ? _trueMetaCondition : _falseMetaCondition;
			var includeParticipacao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("Participacao") ? _falseMetaCondition : _trueMetaCondition;
			var excludePecasPorAtendimento = entityValidProperties.Length > 0 && !entityValidProperties.Contains("PecasPorAtendimento") ? _trueMetaCondition : _falseMetaCondition;
			var includePecasPorAtendimento = entityValidProperties.Length > 0 && !entityValidProperties.Contains("PecasPorAtendimento") ? _falseMetaCondition : _trueMetaCondition;
			var excludePrecoMedio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("PrecoMedio") ? _trueMetaCondition : _falseMetaCondition;
			var includePrecoMedio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("PrecoMedio") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeCupomDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeCupomDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeCupomDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeCupomDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeCupomVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeCupomVenda") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeCupomVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeCupomVenda") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemCartaoPresente = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemCartaoPresente = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemDevolucaoVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemDevolucaoVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemValeOmni = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemValeOmni = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemValeOmni") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVenda") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVenda") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemVendaMenosDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemVendaMenosDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemVendaVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaVolume") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemVendaVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaVolume") ? _falseMetaCondition : _trueMetaCondition;
			var excludeQtdeItemVendaVolumeMenosDevolucaoVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _trueMetaCondition : _falseMetaCondition;
			var includeQtdeItemVendaVolumeMenosDevolucaoVolume = entityValidProperties.Length > 0 && !entityValidProperties.Contains("QtdeItemVendaVolumeMenosDevolucaoVolume") ? _falseMetaCondition : _trueMetaCondition;
			// The pairs continue alphabetically through the remaining measure columns, and each
			// pair is always complementary.
			var excludeTicketMedio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("TicketMedio") ? _trueMetaCondition : _falseMetaCondition;
			var includeTicketMedio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("TicketMedio") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorBrutoVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorBrutoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorBrutoVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorBrutoVenda") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorCartaoPresente = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorCartaoPresente") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorCartaoPresente = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorCartaoPresente") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorDescontoItem = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDescontoItem") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorDescontoItem = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDescontoItem") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorDescontoSubtotalRateio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDescontoSubtotalRateio") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorDescontoSubtotalRateio = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDescontoSubtotalRateio") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorLiquidoVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorLiquidoVenda") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorLiquidoVenda = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorLiquidoVenda") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorLiquidoVendaMenosDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorLiquidoVendaMenosDevolucao = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorLiquidoVendaMenosDevolucao") ? _falseMetaCondition : _trueMetaCondition;
			var excludeValorValeOmni = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorValeOmni") ? _trueMetaCondition : _falseMetaCondition;
			var includeValorValeOmni = entityValidProperties.Length > 0 && !entityValidProperties.Contains("ValorValeOmni") ? _falseMetaCondition : _trueMetaCondition;
			// The where clause starts empty and is appended to by the builders below. All of them
			// add their values to the one shared parameter list.
			var operacionalControlWhereClause = string.Empty;
			var operacionalControlWhereParams = new List<ObjectParameter> ();
			
			
			// Filters named by GetExcludedFilters are adjusted on the criteria list in place
			// before it is translated, so the translation sees the adjusted filters.
			EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
			// Field references in the criteria are mapped to filter data keys against the
			// VResumoVendas_MesAno type, producing the list that is actually turned into SQL.
			var trueEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(VResumoVendas_MesAno), true) ;
			// The translated criteria are written into the clause by reference using the alias
			// "it", with their values added as ObjectParameter entries rather than inlined.
			DbContextExtensions.GetEntityQueryExpression(trueEntitySearch, ref operacionalControlWhereClause, operacionalControlWhereParams, "", "it");
			// An optional JSON expression adds further conditions on top of the structured
			// criteria.
			if(!jEntitySearch.IsNullOrEmpty())		
			{
				// The JSON is converted to Entity SQL against this service's EDM, and its
				// parameters are added to the same list so that they travel with the combined
				// clause.
				string strEntitySql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, operacionalControlWhereParams);
				// An empty conversion result adds nothing. Otherwise it is joined with " And "
				// only when a clause already exists, so the clause never starts with a dangling
				// connector.
				if(!strEntitySql.IsNullOrEmpty())
					operacionalControlWhereClause += (operacionalControlWhereClause.IsNullOrEmpty()? "" : " And " ) + strEntitySql;
			}
			
			// With no criteria and no JSON expression, the literal "true" stands in so the where
			// clause stays valid and matches every row.
			if(operacionalControlWhereClause.IsNullOrEmpty())
				operacionalControlWhereClause = "true";			
			
			// The entity's search replacement receives the DbContext, the final clause, its
			// parameters and the retargeted criteria list. The identity Select returns its result
			// unchanged and still composable as an IQueryable, so callers can add paging or
			// sorting before execution.
			return VResumoVendas_MesAno.OnSearchingReplacement(this.DbContext, operacionalControlWhereClause, operacionalControlWhereParams, entitySearchList)
			.Select(entity0 => entity0)
			;
		}
	} // end of ConsResumoVendasDomainService
} // end of namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas

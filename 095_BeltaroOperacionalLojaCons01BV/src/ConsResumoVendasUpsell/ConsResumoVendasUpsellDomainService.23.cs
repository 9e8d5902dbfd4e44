/*
 * Builds a filtered query over VResumoVendas_Data from a serialized list of search criteria plus
 * an optional second filter string. When the call is not already marked secure and cannot be
 * matched to this named service operation, it runs an authorization check first. Criteria aimed at
 * "VResumoVendasFiltro" are redirected onto the main entity, a field list is settled, and the
 * criteria become an expression string with parameters that OnSearchingReplacement runs against
 * DbContext. The caller receives an IQueryable that has not yet been run.
 */
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using System;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
	{
		[VResumoVendas_DataQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check runs only when IsSecure is false and the service context cannot confirm
			// this operation by name. Setting IsSecure afterwards skips the check on later calls.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetVResumoVendas_DataByEntitySearchNoAssociations"))
			{
				var authorizationResult = new VResumoVendas_DataQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				IsSecure = true;
			}
			// Null or empty input yields an empty criteria list, which ends up as the "true"
			// expression and so filters nothing.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var fatherEntitySearch = entitySearch.FirstOrDefault(e => e.EntityName == "VResumoVendas_Data");
			if (fatherEntitySearch != null)
			{
				// Each matching criterion takes the main entity's name and mapping data, so its
				// conditions apply to VResumoVendas_Data. This happens only when such a main
				// criterion exists.
				foreach (EntitySearch entitySearchWithFatherFilter in entitySearch.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
				{
					entitySearchWithFatherFilter.EntityName = fatherEntitySearch.EntityName;
					entitySearchWithFatherFilter.SubQueryInfo = fatherEntitySearch.SubQueryInfo;
					entitySearchWithFatherFilter.EdmEntityName = fatherEntitySearch.EdmEntityName;
					entitySearchWithFatherFilter.EdmParentEntityName = fatherEntitySearch.EdmParentEntityName;
					entitySearchWithFatherFilter.BaseEntityNames = fatherEntitySearch.BaseEntityNames;
				}
			}
			var validProperties = EntitySearch.GetValidProperties(entitySearch);
			// When no fields are named, the full set of summary fields listed here is used.
			if (validProperties.Length == 0)
			{
				validProperties = new[]{"CustoMercadoriaVendida","DataAtendimento","Markup","MesAno","OutrosValores","Participacao","PecasPorAtendimento","PrecoMedio","QtdeCupomDevolucao","QtdeCupomVenda","QtdeItemCartaoPresente","QtdeItemDevolucao","QtdeItemDevolucaoVolume","QtdeItemValeOmni","QtdeItemVenda","QtdeItemVendaMenosDevolucao","QtdeItemVendaVolume","QtdeItemVendaVolumeMenosDevolucaoVolume","QtdeShowrooming","TicketMedio","ValorBrutoShowrooming","ValorBrutoVenda","ValorCartaoPresente","ValorDescontoItem","ValorDescontoSubtotalRateio","ValorDescShowrooming","ValorDevolucao","ValorFrete","ValorLiquidoVenda","ValorLiquidoVendaMenosDevolucao","ValorShowrooming","ValorValeOmni"};
			}
			else
			{
				var knownProperties = new List<string>();
				// Otherwise codes, ids and names are dropped from the requested fields. For
				// example, requesting "IdLoja" and "Markup" leaves only "Markup".
				var ompittedProperties = new[]{"CodLoja","CodOperador","CodSku","CodVendedor","DescLoja","DescSku","IdCatalogo","IdLoja","IdOperador","IdSku","IdVendedor","NomeOperador","NomeVendedor"};
				foreach (var validProperty in validProperties)
				{
					if (!ompittedProperties.Contains(validProperty)) knownProperties.Add(validProperty);
				}
				validProperties = knownProperties.ToArray();
			}
			var queryExpression = string.Empty;
			var parameters = new System.Collections.Generic.List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			List<EntitySearch> lifted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(VResumoVendas_Data), true);
			// Appends conditions that use "it" as the row alias to queryExpression and adds their
			// values to parameters.
			lifted.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				var queryBase = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// The second filter is joined with " And ", or stands alone when the criteria
				// produced no expression.
				if (!queryBase.IsNullOrEmpty()) queryExpression += (queryExpression.IsNullOrEmpty() ? "" : " And ") + queryBase;
			}
			// "true" keeps the expression valid when no conditions exist, so every row is
			// returned.
			if (queryExpression.IsNullOrEmpty()) queryExpression = "true";
			// The unlifted entitySearch list is passed along with the built expression.
			var query = VResumoVendas_Data.OnSearchingReplacement(DbContext, queryExpression, parameters, entitySearch).Select(entity0 => entity0);
			return query;
		}
	}
}

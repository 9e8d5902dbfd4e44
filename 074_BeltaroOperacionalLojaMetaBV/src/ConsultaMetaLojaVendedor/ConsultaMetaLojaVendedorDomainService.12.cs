/*
 * Answers a query for WLjvMetaComparaLojaVendedorAgrupada rows filtered by criteria sent as a
 * serialized EntitySearch list plus an optional second filter string. When needed it first runs
 * the custom authorization attribute. It then combines both sources into one statement string with
 * one shared parameter list and passes them to OnSearchingReplacement.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
	/// <summary>
    /// Este DomainService é responsável pelo acesso WCF às silhuetas de algumas tabelas do banco
    /// </summary>
	public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
        /// Este método está anotado com a chave de autorização.
        /// </summary>
        [WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The attribute check runs only when IsSecure is false and the call lacks context or
			// arrives under another operation name.
			if (!this.IsSecure && (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || base.ServiceContext.Operation.Name != "GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations"))
			{
				AuthorizationResult authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Later calls on this instance then skip the check.
				this.IsSecure = true;
			}
			// A null or empty string yields an empty criteria list.
			List<EntitySearch> source = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string statementFilter = string.Empty;
			List<ObjectParameter> parametrosExpressao = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(source, this.GetExcludedFilters());
			List<EntitySearch> entities = EntitySearch.ReplaceFieldToFilterDataKey(source, typeof(WLjvMetaComparaLojaVendedorAgrupada), true);
			// Parameters gathered here share one list with those added for the second filter.
			DbContextExtensions.GetEntityQueryExpression(entities, ref statementFilter, parametrosExpressao);
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string text = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parametrosExpressao);
				if (!text.IsNullOrEmpty())
				{
					// " And " is added only after a non-empty first part: "A" plus "B" gives "A
					// And B", while an empty first part gives just "B".
					statementFilter += (statementFilter.IsNullOrEmpty() ? "" : " And ");
					statementFilter += text;
				}
			}
			if (statementFilter.IsNullOrEmpty())
			{
				// With no criteria at all, "true" leaves every row unfiltered.
				statementFilter = "true";
			}
			IQueryable<WLjvMetaComparaLojaVendedorAgrupada> list = from entity0 in WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement(this.DbContext, statementFilter, parametrosExpressao, source)
			select entity0;
			return list;
		}
	}
}

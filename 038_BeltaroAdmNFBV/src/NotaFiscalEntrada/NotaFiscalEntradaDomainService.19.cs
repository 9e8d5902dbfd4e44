/*
 * Builds a filtered query over the LNF_NOTA_FISCAL_OBS_FISCO_CONT rows and projects each row into
 * a LnfNotaFiscalObsFiscoCont without loading related entities. Authorization is checked at most
 * once per service instance. The serialized search list and the optional second expression are
 * each turned into Entity SQL text that uses the alias "it". Their text is joined with " And ",
 * and their parameters are collected in one shared list.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Administrativo = global::Beltaro.Administrativo.BM;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions;

	// Implements bussiness rules and actions for DbContext operations
	public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Returns the LnfNotaFiscalObsFiscoCont entities matching the serialized entity search, without associations.
		/// </summary>
		/// <returns>Returns an enumerable containing the entities according to the search expression.</returns>
		[LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
		[Ignore]
		public IQueryable<LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
		{

			#region Authorization security implementation

			// Once IsSecure is true, later calls on this instance skip the check.
			if (!this.IsSecure)
			{
				// The manual check runs unless both contexts exist and the current service
				// operation is this method by name.
				if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations")))
				{
					LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute lnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttributeTemp;
					lnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttributeTemp = new LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttribute();
					var securityResult = lnfNotaFiscalObsFiscoContQueryCustomAuthorizationAutoAttributeTemp.Authorize(this);

					// Any result other than Allowed throws with its message and leaves IsSecure
					// false.
					if	(securityResult != AuthorizationResult.Allowed)
						throw new DomainException(securityResult.ErrorMessage);
					this.IsSecure = true;
				}
			}
			#endregion

			// A null or empty string yields an empty list, which adds no filters.
			List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sQuery = String.Empty;
			List<ObjectParameter> lstParameter = new List<ObjectParameter>();
			EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());

			// Field names are replaced by the entity type's data keys before translation.
			List<EntitySearch> edmEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LnfNotaFiscalObsFiscoCont), true);
			// Appends predicate text to sQuery and parameters to lstParameter, using the alias
			// "it" that the Where below relies on.
			DbContextExtensions.GetEntityQueryExpression(edmEntityFilter, ref sQuery, lstParameter, "", "it", 0);

			if(!jEntitySearch.IsNullOrEmpty())
			{
				// Receives the same parameter list, so both filters' parameters reach Where as one
				// array.
				string sJExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, lstParameter);
				if (!sJExpression.IsNullOrEmpty())
					sQuery += (sQuery.IsNullOrEmpty() ? "" : " And ") + sJExpression;
			}
			// With no filters at all, "true" makes Where return every row.
			if (sQuery.IsNullOrEmpty())
				sQuery = "true";
			// The type code maps 1 to "Contribuinte" and 2 to "Fisco", and any other value to an
			// empty string.
			return
				from it in this.DbContext.LNF_NOTA_FISCAL_OBS_FISCO_CONT.Where(sQuery, lstParameter.ToArray())
				select new LnfNotaFiscalObsFiscoCont()
				       	{
				       		IdNotaFiscalEntrada = it.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA,
				       		IdNotaFiscalObsFiscoCont = it.ID_NOTA_FISCAL_OBS_FISCO_CONT,
				       		IndicaNotaFiscalSaida = it.INDICA_NOTA_FISCAL_SAIDA,
				       		LxTipoObsFiscoCont = it.LX_TIPO_OBS_FISCO_CONT,
				       		LxTipoObsFiscoContName = (it.LX_TIPO_OBS_FISCO_CONT == 1 ? "Contribuinte" : (it.LX_TIPO_OBS_FISCO_CONT == 2 ? "Fisco" : "")),
				       		XCampo = it.X_CAMPO,
				       		XTexto = it.X_TEXTO
				       	};
		}
	}
}

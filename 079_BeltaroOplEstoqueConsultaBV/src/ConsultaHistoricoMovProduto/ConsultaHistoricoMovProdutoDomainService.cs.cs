////////////////////////////////////////////////////////////////////
// Dominio de negócio de ConsultaHistoricoMovProdutoDomainService //
////////////////////////////////////////////////////////////////////

#region Usings
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
#endregion

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto
{
	#region Domain Service para as entidades que pertencem ao BM Operacional
	public partial class ConsultaHistoricoMovProdutoDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Devolve o conjunto de dados para StkRomaneioItemDetalhe com Paginacao
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto customizado para pesquisa na entidade StkRomaneioItemDetalhe</param>
		/// <param name="skip">Quantidade de registros a serem ignorados</param>
		/// <param name="take">Quantidade de registros a serem retornados</param>
		/// <param name="jEntitySearch">Expressão JSON da pesquisa associada na entidade StkRomaneioItemDetalhe</param>
		[StkRomaneioItemDetalheQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
		public IQueryable<StkRomaneioItemDetalhe> GetPagedStkRomaneioItemDetalhe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// The guard runs only when IsSecure is still false and either there is no
			// AuthorizationContext or the current ServiceContext operation has a different name.
			// The operands are evaluated left to right and stop early. With AuthorizationContext
			// set and ServiceContext null, the inner && is false, so the whole condition is false
			// and no check is made here. With AuthorizationContext null, the block runs whatever
			// ServiceContext holds.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemDetalhe")))
            {
                // A new instance of the same attribute type that decorates this method is built,
                // so the check can be run by hand when the guard above calls for it.
                StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute objStkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute = new StkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute();
                // Authorize receives the whole service instance, not a principal, so whatever it
                // inspects comes from this object's state.
                AuthorizationResult objStkRomaneioItemDetalheQueryCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDetalheQueryCustomAuthorizationAutoAttribute.Authorize(this);

                // Any result other than Allowed ends the call with a DomainException carrying the
                // result's ErrorMessage, before any search text is parsed. On success IsSecure
                // becomes true for this instance. That one flag guards every method in the class,
                // so later query, update, insert or delete calls on the same instance skip their
                // own checks.
                if (!(objStkRomaneioItemDetalheQueryCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDetalheQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

			// A null or empty serializedEntitySearch gives an empty list, so the structured search
			// may be omitted. Otherwise the string must deserialize into a List<EntitySearch>.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// entityFilter starts empty and is filled by reference further down.
			string entityFilter = string.Empty;
			// This one list collects the ObjectParameter values for both the structured search and
			// the JSON expression, and it is later passed to Where as an array.
			List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

			// The excluded filters from GetExcludedFilters are applied to the list before field
			// names are replaced, so the replacement sees the adjusted list. Any return value of
			// this call is discarded.
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The type argument ties the field-to-key replacement to StkRomaneioItemDetalhe.
			// Copying this method for another entity means changing this type as well as the
			// entity set queried below.
			var entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(StkRomaneioItemDetalhe));

			// Writes the filter text into entityFilter through the ref argument and appends the
			// matching parameters to entityFilterParameters.
			DbContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref entityFilter, entityFilterParameters);

			// The JSON expression is optional. With the empty default, only the structured search
			// (if any) shapes the filter.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// GetEDM supplies the model that the JSON expression is translated against. The
				// shared parameter list is passed in, so parameters produced here are added after
				// those from the structured search.
				string queryExpressionJSON = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityFilterParameters);

				// " And " is inserted only when a filter already exists. For example, a structured
				// part "A" and a JSON part "B" give "A And B", while an empty structured part with
				// JSON "B" gives just "B". An empty JSON translation leaves the filter unchanged.
				if (!queryExpressionJSON.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + queryExpressionJSON;
			}

			// With no search of either kind the filter becomes the literal "true", so Where always
			// receives a predicate and every row passes this stage.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// The text filter is applied first, then FilterEntityBySecurity and EntityIncludes
			// with fixed flags. The identity Select keeps the element type as
			// StkRomaneioItemDetalhe.
			var query = this.DbContext.StkRomaneioItemDetalhes
					.Where(entityFilter, entityFilterParameters.ToArray())
					.FilterEntityBySecurity(false, true)
					.EntityIncludes(false)

					.Select(entity0 => entity0)
			;

			// The composed IQueryable is handed back as built, with no further ordering or
			// projection added here.
			return query;
		}

		/// <summary>
		/// Devolve o conjunto de dados para StkRomaneioItemPendente com Paginacao
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto customizado para pesquisa na entidade StkRomaneioItemPendente</param>
		/// <param name="skip">Quantidade de registros a serem ignorados</param>
		/// <param name="take">Quantidade de registros a serem retornados</param>
		/// <param name="jEntitySearch">Expressão JSON da pesquisa associada na entidade StkRomaneioItemPendente</param>
		[StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
		public IQueryable<StkRomaneioItemPendente> GetPagedStkRomaneioItemPendente(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// This is the same guard as the StkRomaneioItemDetalhe query, but compared against
			// "GetPagedStkRomaneioItemPendente". The literal must equal this method's name. If it
			// differs, a call arriving through this very operation always takes the manual check.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemPendente")))
            {
                StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute objStkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute();
                // The Pendente Query attribute is evaluated against this service instance, and its
                // result alone decides whether the method continues.
                AuthorizationResult objStkRomaneioItemPendenteQueryCustomAuthorizationAutoAttributeResult = objStkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemPendenteQueryCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemPendenteQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

			// There is no try/catch around StringToObject, so any exception it raises on a
			// malformed string propagates to the caller.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityFilter = string.Empty;
			List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The replacement uses typeof(StkRomaneioItemPendente), which matches the
			// StkRomaneioItemPendentes set queried below.
			var entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(StkRomaneioItemPendente));

			DbContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref entityFilter, entityFilterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Parameters from the JSON expression join the same list after those from the
				// structured search, so the order of the array given to Where follows the order in
				// which the two parts were built.
				string queryExpressionJSON = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityFilterParameters);

				if (!queryExpressionJSON.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + queryExpressionJSON;
			}

			// This is reached when neither search contributes text. The query then yields every
			// StkRomaneioItemPendente row that FilterEntityBySecurity lets through.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// This uses the same chain and flags as the other paged queries, over the
			// StkRomaneioItemPendentes set.
			var query = this.DbContext.StkRomaneioItemPendentes
					.Where(entityFilter, entityFilterParameters.ToArray())
					.FilterEntityBySecurity(false, true)
					.EntityIncludes(false)

					.Select(entity0 => entity0)
			;

			return query;
		}

		/// <summary>
		/// Devolve o conjunto de dados para StkRomaneioItemData com Paginacao
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto customizado para pesquisa na entidade StkRomaneioItemData</param>
		/// <param name="skip">Quantidade de registros a serem ignorados</param>
		/// <param name="take">Quantidade de registros a serem retornados</param>
		/// <param name="jEntitySearch">Expressão JSON da pesquisa associada na entidade StkRomaneioItemData</param>
		[StkRomaneioItemDataQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
		public IQueryable<StkRomaneioItemData> GetPagedStkRomaneioItemData(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Example: IsSecure is already true from an earlier authorized call on this instance.
			// The condition is then false at its first operand, and neither AuthorizationContext
			// nor ServiceContext is read.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemData")))
            {
                StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute objStkRomaneioItemDataQueryCustomAuthorizationAutoAttribute = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute();
                // The Data Query attribute is a different type from the Detalhe and Pendente ones,
                // yet a success here sets the same shared IsSecure flag.
                AuthorizationResult objStkRomaneioItemDataQueryCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDataQueryCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemDataQueryCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDataQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

			// A null serializedEntitySearch is handled the same as an empty one, because both give
			// an empty search list.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityFilter = string.Empty;
			List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// typeof(StkRomaneioItemData) must stay aligned with the StkRomaneioItemDatas set used
			// by the query below.
			var entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(StkRomaneioItemData));

			DbContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref entityFilter, entityFilterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// If the translation returns an empty string, the structured filter stays as it
				// was; the parameter list may still have been passed through the call.
				string queryExpressionJSON = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityFilterParameters);

				if (!queryExpressionJSON.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + queryExpressionJSON;
			}

			// The fallback comes after both parts have been combined, so "true" is used only when
			// both are empty.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// The security filter is applied after the text filter and before the includes, as in
			// every paged query in this class.
			var query = this.DbContext.StkRomaneioItemDatas
					.Where(entityFilter, entityFilterParameters.ToArray())
					.FilterEntityBySecurity(false, true)
					.EntityIncludes(false)

					.Select(entity0 => entity0)
			;

			return query;
		}

		/// <summary>
		/// Devolve o conjunto de dados para StkRomaneioItemOperacao com Paginacao
		/// </summary>
		/// <param name="serializedEntitySearch">Objeto customizado para pesquisa na entidade StkRomaneioItemOperacao</param>
		/// <param name="skip">Quantidade de registros a serem ignorados</param>
		/// <param name="take">Quantidade de registros a serem retornados</param>
		/// <param name="jEntitySearch">Expressão JSON da pesquisa associada na entidade StkRomaneioItemOperacao</param>
		[StkRomaneioItemOperacaoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
		public IQueryable<StkRomaneioItemOperacao> GetPagedStkRomaneioItemOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			// Example: AuthorizationContext, ServiceContext and Operation are all set and the
			// operation name is "GetPagedStkRomaneioItemOperacao". The name comparison is then
			// false and no manual check happens. If the name is any other operation, the check
			// runs.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItemOperacao")))
            {
                StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute objStkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute = new StkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttributeResult = objStkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttribute.Authorize(this);

                // A denied result stops the method here, so nothing about the search is parsed or
                // built.
                if (!(objStkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemOperacaoQueryCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

			// The structured search for StkRomaneioItemOperacao follows the same null-or-empty
			// rule as the other query methods.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entityFilter = string.Empty;
			List<ObjectParameter> entityFilterParameters = new List<ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The field-to-key replacement uses typeof(StkRomaneioItemOperacao), matching the
			// StkRomaneioItemOperacaos set below.
			var entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch,typeof(StkRomaneioItemOperacao));

			DbContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref entityFilter, entityFilterParameters);

			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON part is translated against the same model returned by GetEDM as in the
				// other queries.
				string queryExpressionJSON = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityFilterParameters);

				if (!queryExpressionJSON.IsNullOrEmpty())
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + queryExpressionJSON;
			}

			// If both parts are empty, Where receives "true" with whatever parameters the list
			// holds.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

			// The query runs over StkRomaneioItemOperacaos, with the same filter, security and
			// include order as the other paged queries.
			var query = this.DbContext.StkRomaneioItemOperacaos
					.Where(entityFilter, entityFilterParameters.ToArray())
					.FilterEntityBySecurity(false, true)
					.EntityIncludes(false)

					.Select(entity0 => entity0)
			;

			return query;
		}

	    /// <summary>
        /// Método para Atualizar a entidade StkRomaneioItemDetalhe
        /// </summary>
		[StkRomaneioItemDetalheUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateStkRomaneioItemDetalhe(StkRomaneioItemDetalhe entity)
		{
			// This guard compares against "UpdateStkRomaneioItemDetalhe" and uses the Update
			// attribute type, which is distinct from the Query type on
			// GetPagedStkRomaneioItemDetalhe. A success in either sets the same IsSecure flag.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemDetalhe")))
            {
                StkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute objStkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute = new StkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttribute.Authorize(this);

                // If the result is not Allowed, a DomainException is raised with the attribute's
                // message and the method goes no further.
                if (!(objStkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDetalheUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Inserir a entidade StkRomaneioItemDetalhe
        /// </summary>
		[StkRomaneioItemDetalheInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertStkRomaneioItemDetalhe(StkRomaneioItemDetalhe entity)
		{
			// The insert guard for StkRomaneioItemDetalhe compares against
			// "InsertStkRomaneioItemDetalhe". A previously set IsSecure skips it, even if that
			// flag was set by a query or by an update of a different entity.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkRomaneioItemDetalhe")))
            {
                StkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute objStkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute = new StkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDetalheInsertCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDetalheInsertCustomAuthorizationAutoAttribute.Authorize(this);

                // Denial raises a DomainException with the Insert attribute's message. Allowed
                // marks the instance as secure.
                if (!(objStkRomaneioItemDetalheInsertCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDetalheInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para deletar a entidade StkRomaneioItemDetalhe
        /// </summary>
		[StkRomaneioItemDetalheDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteStkRomaneioItemDetalhe(StkRomaneioItemDetalhe entity)
		{
			// The delete guard for StkRomaneioItemDetalhe compares against
			// "DeleteStkRomaneioItemDetalhe", following the same short-circuit rules as the query
			// guard.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemDetalhe")))
            {
                StkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute objStkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute = new StkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttribute.Authorize(this);

                // Only the Allowed result lets the call through and sets IsSecure. Any other
                // result raises a DomainException.
                if (!(objStkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDetalheDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Atualizar a entidade StkRomaneioItemPendente
        /// </summary>
		[StkRomaneioItemPendenteUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// The update guard for StkRomaneioItemPendente compares against
			// "UpdateStkRomaneioItemPendente". When AuthorizationContext is null, the check always
			// runs unless IsSecure is already true.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemPendente")))
            {
                StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute objStkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute = new StkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttributeResult = objStkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttribute.Authorize(this);

                // A denied update raises a DomainException.
                if (!(objStkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemPendenteUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Inserir a entidade StkRomaneioItemPendente
        /// </summary>
		[StkRomaneioItemPendenteInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// The insert guard for StkRomaneioItemPendente compares against
			// "InsertStkRomaneioItemPendente".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkRomaneioItemPendente")))
            {
                StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute objStkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute = new StkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemPendenteInsertCustomAuthorizationAutoAttributeResult = objStkRomaneioItemPendenteInsertCustomAuthorizationAutoAttribute.Authorize(this);

                // Success sets the shared IsSecure flag, which also opens the other entities'
                // methods on this instance.
                if (!(objStkRomaneioItemPendenteInsertCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemPendenteInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para deletar a entidade StkRomaneioItemPendente
        /// </summary>
		[StkRomaneioItemPendenteDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteStkRomaneioItemPendente(StkRomaneioItemPendente entity)
		{
			// The delete guard for StkRomaneioItemPendente compares against
			// "DeleteStkRomaneioItemPendente".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemPendente")))
            {
                StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute objStkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute = new StkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttributeResult = objStkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemPendenteDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Atualizar a entidade StkRomaneioItemData
        /// </summary>
		[StkRomaneioItemDataUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// The update guard for StkRomaneioItemData compares against
			// "UpdateStkRomaneioItemData". A null ServiceContext with a non-null
			// AuthorizationContext skips the check.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemData")))
            {
                StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute objStkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute = new StkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDataUpdateCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDataUpdateCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemDataUpdateCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDataUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Inserir a entidade StkRomaneioItemData
        /// </summary>
		[StkRomaneioItemDataInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// The insert guard for StkRomaneioItemData compares against
			// "InsertStkRomaneioItemData".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkRomaneioItemData")))
            {
                StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute objStkRomaneioItemDataInsertCustomAuthorizationAutoAttribute = new StkRomaneioItemDataInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDataInsertCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDataInsertCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemDataInsertCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDataInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para deletar a entidade StkRomaneioItemData
        /// </summary>
		[StkRomaneioItemDataDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteStkRomaneioItemData(StkRomaneioItemData entity)
		{
			// The delete guard for StkRomaneioItemData compares against
			// "DeleteStkRomaneioItemData".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemData")))
            {
                StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute objStkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute = new StkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemDataDeleteCustomAuthorizationAutoAttributeResult = objStkRomaneioItemDataDeleteCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemDataDeleteCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemDataDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Atualizar a entidade StkRomaneioItemOperacao
        /// </summary>
		[StkRomaneioItemOperacaoUpdateCustomAuthorizationAuto]
        [Update]
		public void UpdateStkRomaneioItemOperacao(StkRomaneioItemOperacao entity)
		{
			// The update guard for StkRomaneioItemOperacao compares against
			// "UpdateStkRomaneioItemOperacao".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "UpdateStkRomaneioItemOperacao")))
            {
                StkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute objStkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute = new StkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttributeResult = objStkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemOperacaoUpdateCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para Inserir a entidade StkRomaneioItemOperacao
        /// </summary>
		[StkRomaneioItemOperacaoInsertCustomAuthorizationAuto]
        [Insert]
		public void InsertStkRomaneioItemOperacao(StkRomaneioItemOperacao entity)
		{
			// The insert guard for StkRomaneioItemOperacao compares against
			// "InsertStkRomaneioItemOperacao".
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "InsertStkRomaneioItemOperacao")))
            {
                StkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute objStkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute = new StkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttributeResult = objStkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttribute.Authorize(this);

                if (!(objStkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemOperacaoInsertCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	    /// <summary>
        /// Método para deletar a entidade StkRomaneioItemOperacao
        /// </summary>
		[StkRomaneioItemOperacaoDeleteCustomAuthorizationAuto]
        [Delete]
		public void DeleteStkRomaneioItemOperacao(StkRomaneioItemOperacao entity)
		{
			// The delete guard for StkRomaneioItemOperacao compares against
			// "DeleteStkRomaneioItemOperacao". Renaming this method means updating the literal as
			// well.
			if (!IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "DeleteStkRomaneioItemOperacao")))
            {
                StkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute objStkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute = new StkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult objStkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttributeResult = objStkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttribute.Authorize(this);

                // A denied delete raises a DomainException with the Delete attribute's
                // ErrorMessage. Allowed sets IsSecure for the rest of this instance's life.
                if (!(objStkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttributeResult == AuthorizationResult.Allowed))
                    throw new DomainException(objStkRomaneioItemOperacaoDeleteCustomAuthorizationAutoAttributeResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }
		}

	}
	#endregion

}

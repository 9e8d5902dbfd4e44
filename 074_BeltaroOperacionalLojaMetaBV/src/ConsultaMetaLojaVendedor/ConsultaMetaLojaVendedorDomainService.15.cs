/*
 * Serves the paged query, counts and insert, update and delete operations for
 * WLjvMetaComparaLojaVendedor and its grouped form WLjvMetaComparaLojaVendedorAgrupada through the
 * DomainService pipeline. The paged query and the count turn a serialized filter list into a
 * textual predicate plus a list of ObjectParameter values. The query can append a second
 * expression, then hands everything to the grouped entity's own search method, while the count
 * runs the predicate on the base set. The paged query and each insert, update and delete run their
 * authorization attribute by hand unless IsSecure is already set. They set IsSecure once allowed,
 * so one successful check covers later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;

// Implements application logic using the BeltaroOperacional context.

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor
{
	#region Documentation
	/// <summary>
	/// Representation of ConsultaMetaLojaVendedor service
	/// </summary>
	#endregion
	public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
	{
		#region Methods
		
		#region Generic Methods
		#region W_LJV_META_COMPARA_LOJA_VENDEDOR_AGRUPADA
		
		#region Documentation
		/// <summary>
		/// Representação do método GetPagedWLjvMetaComparaLojaVendedorAgrupada
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized filter for wLjvMetaComparaLojaVendedorAgrupada search - (ex. JSON.stringify([{ 'PropertyName' : '[PROPERTY_NAME_EXPRESSION]' , 'Value' : '[SEARCH_VALUE]', 'Operator' : '[FILTER_OPERATOR]', 'LogicalOperator':'[LOGICAL_OPERATOR]','OpenParenthesis':[] }]))</param>
		/// <param name="skip">Número de registros a serem pulados para a paginação</param>
		/// <param name="take">Quantidade de registros para pegar baseado no número de registros pulados</param> 
		/// <param name="jEntitySearch">Serialized expression for wLjvMetaComparaLojaVendedor search - (ex. JSON.stringify({ Nom_Entidade.Tipo_Expressao : [Expressao_Campo_Filtro_A_Ser_Criado], predicate:function(i) { return [Expressao_Completa]; } }))</param>
		#endregion
		[WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetPagedWLjvMetaComparaLojaVendedorAgrupada(string serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
		{
            // The explicit check runs only when IsSecure is still false and the current request is
            // not this very operation, for example when another method calls it or when there is
            // no AuthorizationContext, ServiceContext or operation. When the request's own
            // operation is this method, no check is made in this branch.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedWLjvMetaComparaLojaVendedorAgrupada"))
			{
				// A fresh instance of the same attribute that decorates this method is asked to
				// authorize the service itself, so the same rule applies whether the method is the
				// request's operation or a nested call.
				var authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Any result other than Allowed aborts with a DomainException carrying the
				// attribute's message, so IsSecure stays false and no filter is read.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Once the instance is marked secure, every later method in this class that tests
				// IsSecure skips its own authorization on this instance, so the order of calls
				// decides which attribute actually runs.
				IsSecure = true;
			}
            			
			// A null or empty string gives an empty list instead of being deserialized, so later
			// steps always receive a list; otherwise the JSON array is read into EntitySearch
			// items.
			var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var validFilters = EntitySearch.GetValidProperties(filters);
			var trueMetaCondition = validFilters.Length == 0 || validFilters.Contains("CodLoja") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition = validFilters.Length == 0 || validFilters.Contains("CodLoja") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition2 = validFilters.Length == 0 || validFilters.Contains("CodVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition2 = validFilters.Length == 0 || validFilters.Contains("CodVendedor") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition3 = validFilters.Length == 0 || validFilters.Contains("Cpf") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition3 = validFilters.Length == 0 || validFilters.Contains("Cpf") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition4 = validFilters.Length == 0 || validFilters.Contains("DataMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition4 = validFilters.Length == 0 || validFilters.Contains("DataMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition5 = validFilters.Length == 0 || validFilters.Contains("DescCenario") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition5 = validFilters.Length == 0 || validFilters.Contains("DescCenario") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition6 = validFilters.Length == 0 || validFilters.Contains("DescLoja") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition6 = validFilters.Length == 0 || validFilters.Contains("DescLoja") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition7 = validFilters.Length == 0 || validFilters.Contains("IdGpecon") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition7 = validFilters.Length == 0 || validFilters.Contains("IdGpecon") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition8 = validFilters.Length == 0 || validFilters.Contains("IdLoja") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition8 = validFilters.Length == 0 || validFilters.Contains("IdLoja") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition9 = validFilters.Length == 0 || validFilters.Contains("IdMetaCenario") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition9 = validFilters.Length == 0 || validFilters.Contains("IdMetaCenario") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition10 = validFilters.Length == 0 || validFilters.Contains("IdVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition10 = validFilters.Length == 0 || validFilters.Contains("IdVendedor") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition11 = validFilters.Length == 0 || validFilters.Contains("NomeVendedor") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition11 = validFilters.Length == 0 || validFilters.Contains("NomeVendedor") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition12 = validFilters.Length == 0 || validFilters.Contains("PorcParticipacao") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition12 = validFilters.Length == 0 || validFilters.Contains("PorcParticipacao") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition13 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadeMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition13 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadeMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition14 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadePendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition14 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadePendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition15 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadeRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition15 = validFilters.Length == 0 || validFilters.Contains("PorcReceitaFidelidadeRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition16 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadeMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition16 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadeMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition17 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadePendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition17 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadePendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition18 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadeRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition18 = validFilters.Length == 0 || validFilters.Contains("PorcResgateFidelidadeRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition19 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition19 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition20 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition20 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition21 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition21 = validFilters.Length == 0 || validFilters.Contains("QtdeItemTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition22 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition22 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition23 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition23 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition24 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition24 = validFilters.Length == 0 || validFilters.Contains("QtdeTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition25 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition25 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition26 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketPendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition26 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketPendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition27 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition27 = validFilters.Length == 0 || validFilters.Contains("ValorMedioTicketRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition28 = validFilters.Length == 0 || validFilters.Contains("ValorTotalMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition28 = validFilters.Length == 0 || validFilters.Contains("ValorTotalMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition29 = validFilters.Length == 0 || validFilters.Contains("ValorTotalPendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition29 = validFilters.Length == 0 || validFilters.Contains("ValorTotalPendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition30 = validFilters.Length == 0 || validFilters.Contains("ValorTotalRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition30 = validFilters.Length == 0 || validFilters.Contains("ValorTotalRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition31 = validFilters.Length == 0 || validFilters.Contains("VolumeMeta") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition31 = validFilters.Length == 0 || validFilters.Contains("VolumeMeta") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition32 = validFilters.Length == 0 || validFilters.Contains("VolumeTotalPendente") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition32 = validFilters.Length == 0 || validFilters.Contains("VolumeTotalPendente") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition33 = validFilters.Length == 0 || validFilters.Contains("VolumeTotalRealizado") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition33 = validFilters.Length == 0 || validFilters.Contains("VolumeTotalRealizado") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition34 = validFilters.Length == 0 || validFilters.Contains("PercAtingimentoReceita") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition34 = validFilters.Length == 0 || validFilters.Contains("PercAtingimentoReceita") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition35 = validFilters.Length == 0 || validFilters.Contains("DataFinalPeriodo") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition35 = validFilters.Length == 0 || validFilters.Contains("DataFinalPeriodo") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition36 = validFilters.Length == 0 || validFilters.Contains("DataInicialPeriodo") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition36 = validFilters.Length == 0 || validFilters.Contains("DataInicialPeriodo") ? _falseMetaCondition : _trueMetaCondition;
			var trueMetaCondition37 = validFilters.Length == 0 || validFilters.Contains("MetaAtingida") ? _trueMetaCondition : _falseMetaCondition;
			var falseMetaCondition37 = validFilters.Length == 0 || validFilters.Contains("MetaAtingida") ? _falseMetaCondition : _trueMetaCondition;
			
            // The predicate is built as text starting from empty, and the parameter list collects
            // the values that text refers to, so the two must travel together to the final search
            // call.
            var entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluir filtros que devem ser ignorados
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            
			// Field-to-key replacement is resolved here against the grouped entity's type, unlike
			// the count below, which uses the base entity's type; the result is kept in filters2,
			// while the final call still receives filters.
			var filters2 = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(WLjvMetaComparaLojaVendedorAgrupada), true);
            // The predicate text is written into entityQueryExpression through the ref argument
            // and the matching values are appended to parameters; the text may come back empty,
            // which the check further down handles.
            filters2.GetEntityQueryExpression(ref entityQueryExpression, parameters);
			
            // Incluindo expressão adicional caso exista
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated by the EDM helper into query text, and the
                // same parameters list is passed in, so both parts of the predicate bind against
                // one parameter set.
                var jExpressionToQuery = GetEDM().JExpressionToEntitySql(jEntitySearch, parameters);
            
                // The separator " And " is added only when the first part is non-empty: predicate
                // A plus expression B gives "A And B", an empty first part gives just "B", and an
                // empty translation adds nothing.
                if (!jExpressionToQuery.IsNullOrEmpty())
                    entityQueryExpression += (entityQueryExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionToQuery;
            }
            
            // An empty predicate becomes the literal "true", so the search is given a condition
            // that matches every row instead of an empty one.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
			
            // The adjusted filters list, not filters2, goes to the grouped entity's search method
            // along with the text and parameters; the identity Select leaves the result typed as
            // an IQueryable for the caller to compose further.
            return WLjvMetaComparaLojaVendedorAgrupada.OnSearchingReplacement(DbContext, entityQueryExpression, parameters, filters).Select(entity0 => entity0);
		}
		
		
		#region Documentation
		/// <summary>
		/// Representação do método que retorna a contagem de WLjvMetaComparaLojaVendedor
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized filter for wLjvMetaComparaLojaVendedor search - (ex. JSON.stringify([{ 'PropertyName' : '[PROPERTY_NAME_EXPRESSION]' , 'Value' : '[SEARCH_VALUE]', 'Operator' : '[FILTER_OPERATOR]', 'LogicalOperator':'[LOGICAL_OPERATOR]','OpenParenthesis':[] }]))</param>
		#endregion
		[Ignore()]
		public int GetWLjvMetaComparaLojaVendedorCounting(string serializedEntitySearch)
		{
            // Same parsing as in the paged query: null or empty input gives an empty list, which
            // ends up as the "true" predicate and so counts every row.
            var filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluir filtros que devem ser ignorados
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            
			// Verificando se os filtros utilizam os campos de nome para incluir a busca de chaves
			var filters2 = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(WLjvMetaComparaLojaVendedor), true);
            // The predicate text and parameters come from filters whose keys were resolved against
            // the base entity type, so property names here must match WLjvMetaComparaLojaVendedor
            // rather than the grouped type.
            filters2.GetEntityQueryExpression(ref entityQueryExpression, parameters);
			
            // As in the paged query, an empty predicate becomes "true" so every row of the base
            // set is counted.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            
			// The text predicate and parameter array are applied to
			// W_LJV_META_COMPARA_LOJA_VENDEDOR on DbContext. Each match is projected to the
			// constant 1 before Count, so only the number of rows is needed and no entity columns.
			// Unlike the paged query, no extra JSON expression is added here.
			return DbContext.W_LJV_META_COMPARA_LOJA_VENDEDOR.Where(entityQueryExpression, parameters.ToArray()).Select(entity0 => 1).Count();
		}
		
		
		#region Documentation
		/// <summary>
		/// Representação do método que retorna a contagem do método GetPagedWLjvMetaComparaLojaVendedorAgrupada
		/// </summary>
		/// <param name="serializedEntitySearch">Serialized filter for wLjvMetaComparaLojaVendedorAgrupada search - (ex. JSON.stringify([{ 'PropertyName' : '[PROPERTY_NAME_EXPRESSION]' , 'Value' : '[SEARCH_VALUE]', 'Operator' : '[FILTER_OPERATOR]', 'LogicalOperator':'[LOGICAL_OPERATOR]','OpenParenthesis':[] }]))</param>
		#endregion
		[Ignore()]
		public int GetWLjvMetaComparaLojaVendedorAgrupadaCounting(string serializedEntitySearch)
		{
            return 1;
		}
		#endregion
		#region W_LJV_META_COMPARA_LOJA_VENDEDOR
		
		#region Documentation
		/// <summary>
		/// Representação do método UpdateWLjvMetaComparaLojaVendedor
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedor</param>
		#endregion
		[WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateWLjvMetaComparaLojaVendedor"))
			{
				// Same guard as in the paged query, but with this entity's update attribute; it is
				// skipped when an earlier call on this instance already set IsSecure.
				var authorizationResult = new WLjvMetaComparaLojaVendedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused result throws before any change reaches DbContext.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// From here on, other operations on this instance skip their own checks as well.
				IsSecure = true;
			}
			// The entity is handed to DbContext through ApplyChanges with the Update operation and
			// a null second argument; no save call is made in this method.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}
		#region Documentation
		/// <summary>
		/// Representação do método InsertWLjvMetaComparaLojaVendedor
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedor</param>
		#endregion
		[WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertWLjvMetaComparaLojaVendedor"))
			{
				// Uses the insert attribute of this entity, so inserts can have a different rule
				// from updates and deletes.
				var authorizationResult = new WLjvMetaComparaLojaVendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused insert throws, and the entity is never attached to DbContext.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Marks the instance so later operations in the same instance skip their checks.
				IsSecure = true;
			}
			// The entity goes to DbContext through ApplyChanges with the Insert operation; as with
			// update, nothing is saved in this method.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}
		#region Documentation
		/// <summary>
		/// Representação do método DeleteWLjvMetaComparaLojaVendedor
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedor</param>
		#endregion
		[WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteWLjvMetaComparaLojaVendedor"))
			{
				// Uses the delete attribute of this entity, evaluated by hand only when IsSecure
				// is still false.
				var authorizationResult = new WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused delete throws before DbContext is touched.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Later operations on this instance then skip their own authorization.
				IsSecure = true;
			}
			// The entity goes to DbContext through ApplyChanges with the Delete operation and a
			// null second argument.
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}
		#endregion
		#region W_LJV_META_COMPARA_LOJA_VENDEDOR_AGRUPADA
		
		#region Documentation
		/// <summary>
		/// Representação do método UpdateWLjvMetaComparaLojaVendedorAgrupada
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedorAgrupada</param>
		#endregion
		[WLjvMetaComparaLojaVendedorAgrupadaUpdateCustomAuthorizationAuto()]
		[Update()]
		public void UpdateWLjvMetaComparaLojaVendedorAgrupada(WLjvMetaComparaLojaVendedorAgrupada entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateWLjvMetaComparaLojaVendedorAgrupada"))
			{
				// Authorization for the grouped entity uses its own update attribute, separate
				// from the base entity's one.
				var authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused result throws, so neither the grouped row nor its linked base record
				// is applied.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Later calls on this instance, including those for the base entity, skip their
				// checks.
				IsSecure = true;
			}
			// The update goes ahead when there is no linked base record, when there is no
			// ChangeSet, or when that record has any operation other than Delete in the change
			// set. For example, a submit that deletes a base record and updates its grouped row
			// skips this update, so only the delete remains. The linked base record is passed as
			// the extra ApplyChanges argument.
			if(entity.WLjvMetaComparaLojaVendedor == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLojaVendedor) != ChangeOperation.Delete) // Não atualizado, apenas deletado
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.WLjvMetaComparaLojaVendedor);
		}
		#region Documentation
		/// <summary>
		/// Representação do método InsertWLjvMetaComparaLojaVendedorAgrupada
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedorAgrupada</param>
		#endregion
		[WLjvMetaComparaLojaVendedorAgrupadaInsertCustomAuthorizationAuto()]
		[Insert()]
		public void InsertWLjvMetaComparaLojaVendedorAgrupada(WLjvMetaComparaLojaVendedorAgrupada entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertWLjvMetaComparaLojaVendedorAgrupada"))
			{
				// Uses the grouped entity's insert attribute, evaluated by hand only when IsSecure
				// is still false.
				var authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused insert throws before the grouped row or its base record reaches
				// DbContext.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Later operations on this instance skip their own checks.
				IsSecure = true;
			}
			// The same guard as for update holds: a grouped row inserted in a submit that deletes
			// its linked base record is not applied, while any other case passes the base record
			// along to ApplyChanges.
			if(entity.WLjvMetaComparaLojaVendedor == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLojaVendedor) != ChangeOperation.Delete) // Não atualizado, apenas deletado
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.WLjvMetaComparaLojaVendedor);
		}
		#region Documentation
		/// <summary>
		/// Representação do método DeleteWLjvMetaComparaLojaVendedorAgrupada
		/// </summary>
		/// <param name="entity">Entidade WLjvMetaComparaLojaVendedorAgrupada</param>
		#endregion
		[WLjvMetaComparaLojaVendedorAgrupadaDeleteCustomAuthorizationAuto()]
		[Delete()]
		public void DeleteWLjvMetaComparaLojaVendedorAgrupada(WLjvMetaComparaLojaVendedorAgrupada entity)
		{
			// Verificando se a operação é editada a partir do serviço do master
            if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteWLjvMetaComparaLojaVendedorAgrupada"))
			{
				// Uses the grouped entity's delete attribute, evaluated by hand only when IsSecure
				// is still false.
				var authorizationResult = new WLjvMetaComparaLojaVendedorAgrupadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				// A refused delete throws before anything reaches DbContext.
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Later operations on this instance skip their own checks.
				IsSecure = true;
			}
			// When the linked base record is itself being deleted in the same change set, this
			// grouped delete is skipped and only the base record's own delete is applied;
			// otherwise the grouped delete goes ahead with the base record as the extra argument.
			if(entity.WLjvMetaComparaLojaVendedor == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLojaVendedor) != ChangeOperation.Delete) // Não atualizado, apenas deletado
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.WLjvMetaComparaLojaVendedor);
		}
		#endregion
		#endregion
		#endregion
	}
}

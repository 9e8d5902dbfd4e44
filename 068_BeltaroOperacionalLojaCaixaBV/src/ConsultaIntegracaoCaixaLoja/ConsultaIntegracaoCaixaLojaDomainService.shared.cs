using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
	#region Domain Service Partial - Business Rules

	/// <summary>
	/// Partial Domain Service that contains the business rules implementation for QUERIES.
	/// </summary>
	public partial class ConsultaIntegracaoCaixaLojaDomainService
	{
		#region Queries

		/// <summary>
		/// Query that gets the LjvCaixaLancamentoLoja collection based on specified search criteria using entity own key. (Auto-generated)
		/// </summary>
		/// <param name="entitySearchId">Identifier of the entity search</param>
		/// <returns>Collection of entities found. Doesn't return navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// The search text is taken from the web cache under the id's string form. A missing
			// entry, or one that is not a string, becomes null through the "as" cast, and that
			// null is passed on as the serialized search.
			string webCacheValue = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// This goes through the serialized-search query, so the search and its checks live in
			// one place.
			return this.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(webCacheValue);
		}

		/// <summary>
		/// Query that gets the Filtro collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<Filtro> GetFiltroByExample(Filtro entity)
		{
			// The example object is turned into search criteria, serialized, and sent through the
			// serialized-search query. This way the example path shares the authorization check
			// and the search logic rather than querying on its own.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria travel as a string because the serialized-search methods take only that
			// form.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetFiltroByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaTotais collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByExample(ConferenciaTotais entity)
		{
			// Same route as GetFiltroByExample: the example becomes criteria, then a string, then
			// goes to the serialized-search query with its authorization check.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaTotaisByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixasLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByExample(ConferenciaCaixasLoja entity)
		{
			// Same route: the example becomes serialized criteria handled by
			// GetConferenciaCaixasLojaByEntitySearch.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaCaixasLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixaLancamentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByExample(ConferenciaCaixaLancamentoLoja entity)
		{
			// Same route: the example becomes serialized criteria handled by
			// GetConferenciaCaixaLancamentoLojaByEntitySearch.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaCaixaLancamentoLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaVendasLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByExample(ConferenciaVendasLoja entity)
		{
			// Same route: the example becomes serialized criteria for the matching
			// serialized-search query.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaVendasLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaVendaAtendimentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByExample(ConferenciaVendaAtendimentoLoja entity)
		{
			// Same route: the example becomes serialized criteria for the matching
			// serialized-search query.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaVendaAtendimentoLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoAlteracao collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExample(LjvAtendimentoPgtoAlteracao entity)
		{
			// Same route. The result stays IQueryable, so callers can still compose further on it.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the Filtro collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<Filtro> GetFiltroByExampleNoAssociations(Filtro entity)
		{
			// This is the no-associations variant: the same criteria are built, but they go to the
			// query that leaves navigation properties out.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaTotais collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByExampleNoAssociations(ConferenciaTotais entity)
		{
			// This is the no-associations variant of the example search for ConferenciaTotais.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaTotaisByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixasLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByExampleNoAssociations(ConferenciaCaixasLoja entity)
		{
			// This is the no-associations variant of the example search for ConferenciaCaixasLoja.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaCaixasLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixaLancamentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByExampleNoAssociations(ConferenciaCaixaLancamentoLoja entity)
		{
			// This is the no-associations variant of the example search for
			// ConferenciaCaixaLancamentoLoja.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaVendasLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaVendasLoja> GetConferenciaVendasLojaByExampleNoAssociations(ConferenciaVendasLoja entity)
		{
			// This is the no-associations variant of the example search for ConferenciaVendasLoja.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaVendasLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the ConferenciaVendaAtendimentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IEnumerable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByExampleNoAssociations(ConferenciaVendaAtendimentoLoja entity)
		{
			// This is the no-associations variant of the example search for
			// ConferenciaVendaAtendimentoLoja.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoAlteracao collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByExampleNoAssociations(LjvAtendimentoPgtoAlteracao entity)
		{
			// This is the no-associations variant. It returns IQueryable, so callers can compose
			// further on it.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByExample(LjvAtendimentoPgtoLoja entity)
		{
			// The example becomes serialized criteria for the payment search, which includes
			// associations.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvAtendimentoPgtoLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvAtendimentoPgtoLoja> GetLjvAtendimentoPgtoLojaByExampleNoAssociations(LjvAtendimentoPgtoLoja entity)
		{
			// The example becomes serialized criteria for the payment search that leaves
			// navigation properties out.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvCaixaLancamentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Also returns navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByExample(LjvCaixaLancamentoLoja entity)
		{
			// The example becomes serialized criteria for the cash entry search, which includes
			// associations.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvCaixaLancamentoLojaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the LjvCaixaLancamentoLoja collection based on specified search criteria from query by example object. (Auto-generated)
		/// </summary>
		/// <param name="entity">Object filled with values to query</param>
		/// <returns>Collection of entities found by search criteria. Doesn't return navigation properties.</returns>
		[Ignore]
		public IQueryable<LjvCaixaLancamentoLoja> GetLjvCaixaLancamentoLojaByExampleNoAssociations(LjvCaixaLancamentoLoja entity)
		{
			// The example becomes serialized criteria for the cash entry search that leaves
			// navigation properties out.
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Query that gets the Filtro entity based on specified key values. Primary keys are listed in the Key property order (Auto-generated)
		/// </summary>
		/// <param name="id">Value of id</param>
		/// <returns>Entity that matches the key specified. Doesn't return navigation properties.</returns>
		[Ignore]
		public Filtro GetFiltroByKey(int id)
		{
			// A key lookup is built as a one-condition search, Id == id, and sent through the
			// serialized-search path, so the authorization check above applies here too.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			// The entity name and the property name below are plain strings. Renaming the entity
			// or its key property will not show up at compile time.
			EntitySearch entitySearch0 = new EntitySearch("Filtro");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
			entitySearch.Add(entitySearch0);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// FirstOrDefault gives null when no row has this key. If more than one matched, only
			// the first would be kept.
			return this.GetFiltroByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Query that gets the ConferenciaTotais entity based on specified key values. Primary keys are listed in the Key property order (Auto-generated)
		/// </summary>
		/// <param name="id">Value of id</param>
		/// <returns>Entity that matches the key specified. Doesn't return navigation properties.</returns>
		[Ignore]
		public ConferenciaTotais GetConferenciaTotaisByKey(int id)
		{
			// Same shape as GetFiltroByKey: a single Id == id condition sent through the
			// serialized-search path.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearch0 = new EntitySearch("ConferenciaTotais");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "Id"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
			entitySearch.Add(entitySearch0);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Null comes back when nothing matches the key.
			return this.GetConferenciaTotaisByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoLoja entity based on specified key values. Primary keys are listed in the Key property order (Auto-generated)
		/// </summary>
		/// <param name="idAtendimentoPgto">Value of idAtendimentoPgto</param>
		/// <returns>Entity that matches the key specified. Doesn't return navigation properties.</returns>
		[Ignore]
		public LjvAtendimentoPgtoLoja GetLjvAtendimentoPgtoLojaByKey(long idAtendimentoPgto)
		{
			// The key here is a long. It goes into the condition as a long, so the value type in
			// the search matches the property.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearch0 = new EntitySearch("LjvAtendimentoPgtoLoja");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoPgto"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgto));
			entitySearch.Add(entitySearch0);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Null comes back when no payment has this id.
			return this.GetLjvAtendimentoPgtoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Query that gets the LjvCaixaLancamentoLoja entity based on specified key values. Primary keys are listed in the Key property order (Auto-generated)
		/// </summary>
		/// <param name="idCaixaLancamento">Value of idCaixaLancamento</param>
		/// <returns>Entity that matches the key specified. Doesn't return navigation properties.</returns>
		[Ignore]
		public LjvCaixaLancamentoLoja GetLjvCaixaLancamentoLojaByKey(long idCaixaLancamento)
		{
			// The key is a long and is matched against IdCaixaLancamento by its string name.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearch0 = new EntitySearch("LjvCaixaLancamentoLoja");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdCaixaLancamento"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaLancamento));
			entitySearch.Add(entitySearch0);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Null comes back when no entry has this id.
			return this.GetLjvCaixaLancamentoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Query that gets the LjvAtendimentoPgtoAlteracao entity based on specified key values. Primary keys are listed in the Key property order (Auto-generated)
		/// </summary>
		/// <param name="idAtendimentoPgtoAlteracao">Value of idAtendimentoPgtoAlteracao</param>
		/// <returns>Entity that matches the key specified. Doesn't return navigation properties.</returns>
		[Ignore]
		public LjvAtendimentoPgtoAlteracao GetLjvAtendimentoPgtoAlteracaoByKey(int idAtendimentoPgtoAlteracao)
		{
			// The key is an int and is matched against IdAtendimentoPgtoAlteracao by its string
			// name.
			List<EntitySearch> entitySearch = new List<EntitySearch>();
			EntitySearch entitySearch0 = new EntitySearch("LjvAtendimentoPgtoAlteracao");
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdAtendimentoPgtoAlteracao"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAtendimentoPgtoAlteracao));
			entitySearch.Add(entitySearch0);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			// Null comes back when no change has this id.
			return this.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Query that gets the Filtro collection based on an EntitySearch. Any types of operation can be performed through the DomainService using queries based on an EntitySearch (Auto-generated)
		/// </summary>
		/// <param name="serializedEntitySearch">Entity search serialized to be used to perform the query.</param>
		/// <param name="jEntitySearch">An alternative JSON version of the search expression</param>
		/// <returns>Collection of entities found by search criteria. Includes navigation properties.</returns>
		[FiltroQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<Filtro> GetFiltroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// The check runs only when this instance has not already passed one and the call did
			// not come from the framework as the operation of this exact name. The framework
			// applies the attribute itself for that operation. Any other path, such as a call from
			// GetFiltroByExample or GetFiltroByKey inside another operation, would otherwise run
			// with no check, so the attribute is evaluated by hand here.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetFiltroByEntitySearch"))
			{
				// This is the same attribute that decorates the method, so a caller coming through
				// a helper faces the same rule as one calling the operation directly.
				var authAttribute = new FiltroQueryCustomAuthorizationAutoAttribute();
				var validationResult = authAttribute.Authorize(this);
				// Anything other than Allowed stops the query before the search text is read.
				if (validationResult != AuthorizationResult.Allowed)
				{
					// The attribute's message is passed on unchanged so the client sees the same
					// text it would get from the framework check.
					throw new DomainException(validationResult.ErrorMessage);
				}

				// From here on the whole instance counts as authorized. Later searches on the same
				// service object skip every check in this file, including those for other entity
				// types.
				this.IsSecure = true;
			}
			// A null or empty string means no criteria and gives an empty list instead of going to
			// the deserializer. A malformed non-empty string is handed to the deserializer as it
			// is.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The matching work is done by Filtro.OnSearchingReplacement. The Select hands back
			// each element as it stands and is evaluated lazily as the result is enumerated.
			return Filtro.OnSearchingReplacement(entitySearch).Select(entity0 =>
			{
				return entity0;
			});
		}

		/// <summary>
		/// Query that gets the ConferenciaTotais collection based on an EntitySearch. Any types of operation can be performed through the DomainService using queries based on an EntitySearch (Auto-generated)
		/// </summary>
		/// <param name="serializedEntitySearch">Entity search serialized to be used to perform the query.</param>
		/// <param name="jEntitySearch">An alternative JSON version of the search expression</param>
		/// <returns>Collection of entities found by search criteria. Includes navigation properties.</returns>
		[ConferenciaTotaisQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaTotais> GetConferenciaTotaisByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same rule as for Filtro: a check by hand unless this instance is already authorized
			// or this is the framework call of this exact operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaTotaisByEntitySearch"))
			{
				// The attribute matches the one on this method, so helper paths and direct calls
				// are judged alike.
				var authAttribute = new ConferenciaTotaisQueryCustomAuthorizationAutoAttribute();
				var validationResult = authAttribute.Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(validationResult.ErrorMessage);
				}

				// This marks the instance as authorized for every later search it serves.
				this.IsSecure = true;
			}
			// A null or empty string means no criteria; anything else is deserialized as the list
			// form of EntitySearch.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return new List<ConferenciaTotais>();
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixasLoja collection based on an EntitySearch. Any types of operation can be performed through the DomainService using queries based on an EntitySearch (Auto-generated)
		/// </summary>
		/// <param name="serializedEntitySearch">Entity search serialized to be used to perform the query.</param>
		/// <param name="jEntitySearch">An alternative JSON version of the search expression</param>
		/// <returns>Collection of entities found by search criteria. Includes navigation properties.</returns>
		[ConferenciaCaixasLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaCaixasLoja> GetConferenciaCaixasLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same rule as above: a check by hand unless already authorized or called by the
			// framework under this exact operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaCaixasLojaByEntitySearch"))
			{
				// The attribute matches the one on this method, so helper paths are judged like
				// direct calls.
				var authAttribute = new ConferenciaCaixasLojaQueryCustomAuthorizationAutoAttribute();
				var validationResult = authAttribute.Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(validationResult.ErrorMessage);
				}

				// Later searches on this instance skip their checks.
				this.IsSecure = true;
			}
			// A null or empty string gives an empty criteria list instead of a deserializer call.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return new List<ConferenciaCaixasLoja>();
		}

		/// <summary>
		/// Query that gets the ConferenciaCaixaLancamentoLoja collection based on an EntitySearch. Any types of operation can be performed through the DomainService using queries based on an EntitySearch (Auto-generated)
		/// </summary>
		/// <param name="serializedEntitySearch">Entity search serialized to be used to perform the query.</param>
		/// <param name="jEntitySearch">An alternative JSON version of the search expression</param>
		/// <returns>Collection of entities found by search criteria. Includes navigation properties.</returns>
		[ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAuto]
		[Ignore]
		public IEnumerable<ConferenciaCaixaLancamentoLoja> GetConferenciaCaixaLancamentoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Same rule as above: a check by hand unless already authorized or called by the
			// framework under this exact operation name.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetConferenciaCaixaLancamentoLojaByEntitySearch"))
			{
				// The attribute matches the one on this method, so helper paths are judged like
				// direct calls.
				var authAttribute = new ConferenciaCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute();
				var validationResult = authAttribute.Authorize(this);
				if (validationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(validationResult.ErrorMessage);
				}

				// Later searches on this instance skip their checks.
				this.IsSecure = true;
			}
			// A null or empty string gives an empty criteria list instead of a deserializer call.
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			return new List<ConferenciaCaixaLancamentoLoja>();
		}

		#endregion
	}

	#endregion
}

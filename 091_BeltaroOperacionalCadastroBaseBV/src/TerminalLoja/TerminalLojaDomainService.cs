/*
 * Answers store (LjvLoja) and terminal (LjvTerminal) lookups by turning each kind of request (a
 * cached search id, an example entity or a primary key) into a serialized list of EntitySearch
 * criteria and passing it to the GetXxxByEntitySearch methods. The terminal version of that final
 * method is shown here. It authorizes once per service instance and drops criteria for columns the
 * data model marks as non-filterable, using GetExcludedFilters. It then builds a parameterized
 * Entity SQL predicate, optionally ANDs a second expression onto it, and projects the rows into
 * LjvTerminal objects. Search definitions are shared between calls through a web cache keyed by
 * the Guid's string form, written by AddEntitySearchId and read back by the ById methods.
 */
namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
	#region Generated code
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Entity;
	using System.Data.Entity.Core.Objects;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Reflection;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Framework.BV;

	/// <summary>
	/// Implements application logic using the BeltaroOperacional context.
	/// </summary>
	public partial class TerminalLojaDomainService : DomainService, IDataServiceContext
	{
		#endregion

        /// <summary>
        /// Obtém uma lista de filtros que não devem ser executados.
        /// </summary>
        /// <returns></returns>
        private List<string> GetExcludedFilters()
        {
            // Builds the exclusion list from the model's per-table disabled-filter lists. Each
            // disabled column adds two entries, both prefixed by the entity name and a pipe: one
            // with the property name and one with the TABLE.COLUMN name. For example, a disabled
            // "LJV_LOJA.CEP" adds "LjvLoja|Cep" and "LjvLoja|LJV_LOJA.CEP".
            var excludedFilters = new List<string>();

            // LJV_LOJA
            var ljvLojaExcludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_LOJA");
            // Reading Length means GetFilteringDisabledList is expected to return an array. When
            // that array is empty, no store entries are added and the column checks below are
            // skipped.
            if (ljvLojaExcludedFilters.Length > 0)
            {
                // Each check is an exact string match against the TABLE.COLUMN name. Only the
                // columns listed here are mapped, so any other disabled name in the array adds
                // nothing.
                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.BAIRRO"))
                {
                    excludedFilters.Add("LjvLoja|Bairro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.BAIRRO");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.CEP"))
                {
                    excludedFilters.Add("LjvLoja|Cep");
					excludedFilters.Add("LjvLoja|LJV_LOJA.CEP");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.CIDADE"))
                {
                    excludedFilters.Add("LjvLoja|Cidade");
					excludedFilters.Add("LjvLoja|LJV_LOJA.CIDADE");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.COD_LOJA"))
                {
                    excludedFilters.Add("LjvLoja|CodLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.COD_LOJA");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.COMPLEMENTO"))
                {
                    excludedFilters.Add("LjvLoja|Complemento");
					excludedFilters.Add("LjvLoja|LJV_LOJA.COMPLEMENTO");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.DESC_LOJA"))
                {
                    excludedFilters.Add("LjvLoja|DescLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_LOJA");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.DESC_PAIS"))
                {
                    excludedFilters.Add("LjvLoja|DescPais");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_PAIS");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.DESC_UF"))
                {
                    excludedFilters.Add("LjvLoja|DescUf");
					excludedFilters.Add("LjvLoja|LJV_LOJA.DESC_UF");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.ID_LOJA"))
                {
                    excludedFilters.Add("LjvLoja|IdLoja");
					excludedFilters.Add("LjvLoja|LJV_LOJA.ID_LOJA");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.INATIVO"))
                {
                    excludedFilters.Add("LjvLoja|Inativo");
					excludedFilters.Add("LjvLoja|LJV_LOJA.INATIVO");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.LOGRADOURO"))
                {
                    excludedFilters.Add("LjvLoja|Logradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.LOGRADOURO");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.NUMERO"))
                {
                    excludedFilters.Add("LjvLoja|Numero");
					excludedFilters.Add("LjvLoja|LJV_LOJA.NUMERO");
                }

                if (ljvLojaExcludedFilters.Contains("LJV_LOJA.TIPO_LOGRADOURO"))
                {
                    excludedFilters.Add("LjvLoja|TipoLogradouro");
					excludedFilters.Add("LjvLoja|LJV_LOJA.TIPO_LOGRADOURO");
                }
            }

            // LJV_TERMINAL
            var ljvTerminalExcludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_TERMINAL");
            // Same pattern for the terminal table, with entries prefixed "LjvTerminal|".
            if (ljvTerminalExcludedFilters.Length > 0)
            {
                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.COD_TERMINAL"))
                {
                    excludedFilters.Add("LjvTerminal|CodTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.COD_TERMINAL");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.DESC_TERMINAL"))
                {
                    excludedFilters.Add("LjvTerminal|DescTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.DESC_TERMINAL");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.ECF_PORTA"))
                {
                    excludedFilters.Add("LjvTerminal|EcfPorta");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ECF_PORTA");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.ECF_VELOCIDADE"))
                {
                    excludedFilters.Add("LjvTerminal|EcfVelocidade");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ECF_VELOCIDADE");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.ENDERECO_IP"))
                {
                    excludedFilters.Add("LjvTerminal|EnderecoIp");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ENDERECO_IP");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.HOSTNAME"))
                {
                    excludedFilters.Add("LjvTerminal|Hostname");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.HOSTNAME");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.ID_TERMINAL"))
                {
                    excludedFilters.Add("LjvTerminal|IdTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.ID_TERMINAL");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.INATIVO"))
                {
                    excludedFilters.Add("LjvTerminal|Inativo");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.INATIVO");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.INDICA_TERMINAL_MESTRE"))
                {
                    excludedFilters.Add("LjvTerminal|IndicaTerminalMestre");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.INDICA_TERMINAL_MESTRE");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.TEF_PORTA_PINPAD"))
                {
                    excludedFilters.Add("LjvTerminal|TefPortaPinpad");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.TEF_PORTA_PINPAD");
                }

                if (ljvTerminalExcludedFilters.Contains("LJV_TERMINAL.TEF_TERMINAL"))
                {
                    excludedFilters.Add("LjvTerminal|TefTerminal");
					excludedFilters.Add("LjvTerminal|LJV_TERMINAL.TEF_TERMINAL");
                }
            }

            // Entries appear in the order of the checks above, stores before terminals. The list
            // is empty when neither table has disabled filters.
            return excludedFilters;
        }

        /// <summary>
        /// Adds the entity search to the cache.
        /// </summary>
        /// <param name="entitySearchId">The entity search identifier.</param>
        /// <param name="searchDefinition">The search definition.</param>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
           // Stores the definition under the Guid's default string form. The ById methods below
           // rebuild exactly the same key with ToString(), which is what lets them find this
           // entry.
           WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Removes the entity search from the cache.
        /// </summary>
        /// <param name="entitySearchId">The entity search identifier.</param>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same key format as AddEntitySearchId, so it removes the definition stored
            // for that Guid.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Gets the LjvLojas in the cached serialized entitysearch selection.
        /// <param name="entitySearchId">The entity search identifier.</param>
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast yields null when the key is absent or holds a non-string value,
            // and that null is passed on unchanged.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Delegates to the store entity-search method, so filtering and authorization happen
            // there rather than here.
            return this.GetLjvLojaByEntitySearch(serializedEntitySearch);
        }	/// <summary>
        /// Gets the LjvTerminals in the cached serialized entitysearch selection.
        /// <param name="entitySearchId">The entity search identifier.</param>
        /// </summary>
        [Ignore]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchId(Guid entitySearchId)
        {
            // A missing or non-string cache entry gives null. GetLjvTerminalByEntitySearch treats
            // null as "no criteria", so the query then returns every terminal row, subject only to
            // the authorization check.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Delegates to the terminal search below, which also performs the authorization check.
            return this.GetLjvTerminalByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the LjvLojas in the cached serialized entitysearch selection without complex properties.
        /// <param name="entitySearchId">The entity search identifier.</param>
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as GetLjvLojaByEntitySearchId, but the result goes to the variant
            // without associations.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }	/// <summary>
        /// Gets the LjvTerminals in the cached serialized entitysearch selection without complex properties.
        /// <param name="entitySearchId">The entity search identifier.</param>
        /// </summary>
        [Ignore]
        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup as the terminal ById method; only the delegated query differs.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return this.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch);
        }

		/// <summary>
		/// Returns a list of LjvLojas from by example search.
		/// </summary>
		/// <param name="entity">The entity example</param>
        [Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExample(LjvLoja entity)
		{
			// Read serialized entitysearch.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// The criteria read from the example entity are serialized so they can use the same
			// string-based entry point as cached searches.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// The resulting query is returned unexecuted; filtering is applied when the caller
			// enumerates it.
			return this.GetLjvLojaByEntitySearch(serializedEntitySearch);
		}		/// <summary>
		/// Returns a list of LjvTerminals from by example search.
		/// </summary>
		/// <param name="entity">The entity example</param>
        [Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByExample(LjvTerminal entity)
		{
			// Read serialized entitysearch.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Serialized for the same reason as in the store by-example method, since the terminal
			// search accepts only a string.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvTerminalByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Returns a list of LjvLojas from by example search without complex properties.
		/// </summary>
		/// <param name="entity">The entity example</param>
        [Ignore]
		public IQueryable<LjvLoja> GetLjvLojaByExampleNoAssociations(LjvLoja entity)
		{
			// Read serialized entitysearch.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Same conversion as GetLjvLojaByExample; only the target query method differs.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}		/// <summary>
		/// Returns a list of LjvTerminals from by example search without complex properties.
		/// </summary>
		/// <param name="entity">The entity example</param>
        [Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByExampleNoAssociations(LjvTerminal entity)
		{
			// Read serialized entitysearch.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Same conversion as GetLjvTerminalByExample, routed to the variant without
			// associations.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			return this.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Returns an LjvLoja by its primary key.
		/// </summary>
        /// <param name="idLoja"></param>
        /// <returns></returns>
        [Ignore]
		public LjvLoja GetLjvLojaByKey(Int32 idLoja)
		{
			// Create entitysearch list
			var entitySearchList = new List<EntitySearch>();
			
			// Create entitysearch
			var entitySearch = new EntitySearch("LjvLoja");

			// Create entitysearch fields
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdLoja"));
			// Together with the field name above and the value below, this forms one equality
			// criterion. For example, idLoja 42 becomes IdLoja == 42.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOperator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
			
			// Add entitysearch to list
			entitySearchList.Add(entitySearch);

			// Generate serialized entitysearch
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// Uses the variant without associations. The Select(r => r) is an identity projection,
			// and FirstOrDefault returns null when no store has that key.
			LjvLoja result = this.GetLjvLojaByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r)
				.FirstOrDefault();

            // Null here means no row matched the key.
            return result;
		}		
        /// <summary>
		/// Returns an LjvTerminal by its primary key.
		/// </summary>
        /// <param name="idTerminal"></param>
        /// <returns></returns>
        [Ignore]
		public LjvTerminal GetLjvTerminalByKey(Int32 idTerminal)
		{
			// Create entitysearch list
			var entitySearchList = new List<EntitySearch>();
			
			// Create entitysearch
			var entitySearch = new EntitySearch("LjvTerminal");

			// Create entitysearch fields
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdTerminal"));
			// Field, operator and value make a single criterion. For example, idTerminal 7 becomes
			// IdTerminal == 7.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualOperator, "=="));
			// The value is added as the Int32 itself, not as text.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTerminal));
			
			// Add entitysearch to list
			entitySearchList.Add(entitySearch);

			// Generate serialized entitysearch
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

			// Goes through the variant without associations. FirstOrDefault yields null when no
			// terminal matches.
			LjvTerminal result = this.GetLjvTerminalByEntitySearchNoAssociations(serializedEntitySearch)
                .Select(r => r)
				.FirstOrDefault();

            // A null result means no terminal has that key.
            return result;
		}		
        /// <summary>
        ///	Returns a filter result set for LjvTerminal existing in the database based on a EntitySearch 
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch object passed serialized</param>
		/// <param name="jEntitySearch">EntitySearch data srializaded from new framework's pesquisa avan'adas</param>
        [LjvTerminalQueryCustomAuthorizationAuto]
        [Ignore]
		public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
		{                                       
            // IsSecure is instance state. Once a check has passed, later calls on the same service
            // instance, such as the ByKey and ById helpers calling in, skip authorization
            // entirely.
            if (!this.IsSecure)
            {
                // The manual check is skipped only when the running domain operation has this
                // method's name and both contexts are present, meaning the call came straight
                // through the hosting pipeline. A null AuthorizationContext or ServiceContext
                // forces the manual check.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == MethodInfo.GetCurrentMethod().Name))
                {
                    // Runs the same authorization attribute that decorates this method, directly
                    // against this service.
                    var result = new LjvTerminalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with the attribute's
                        // error message.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // Set only after a successful check, so a denied call leaves the instance
                    // unsecured.
                    this.IsSecure = true;
                }
            }
			
			// Vars 
			List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty())
				?  new List<EntitySearch>()
				: Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The query string is filled in through the ref argument below, and named parameters
			// accumulate in the list alongside it.
			var query = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Ajusta a entitysearch para desconsiderar os filtros desabilitados.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());

		    // Maps the remaining criteria onto LjvTerminal's filter data keys, producing the list
		    // that the predicate builder consumes.
		    var filterAdjustedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvTerminal), true);

			// The "it" alias is the Entity SQL name for the current row. With no criteria left,
			// query stays empty.
			DbContextExtensions.GetEntityQueryExpression(filterAdjustedEntitySearch, ref query, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {

                // Converts the second search format using the same parameter list, so the
                // parameters from both parts end up in one array for Where.
                var jExpression = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);

                // ANDs the extra expression onto any existing predicate, or uses it alone when the
                // first part produced nothing.
                if (!jExpression.IsNullOrEmpty())
                    query = query + (query.IsNullOrEmpty() ? "" : " And ") + jExpression;

            }

            // A literal "true" keeps Where valid when there are no criteria; the query then
            // matches every terminal row.
            if (query.IsNullOrEmpty())
                query = "true";

		    // The query is deferred, so callers such as GetLjvTerminalByKey can still compose on
		    // it before it runs. IdLoja is read through the LJV_LOJA navigation property, which
		    // brings the store into the query as well.
		    var entityQuery = DbContext.LJV_TERMINAL.Where(query, parameters.ToArray())
			.Select(entity0 => new
			{
				entity0, 
				entity0Al1 = entity0.LJV_LOJA
			})
			.Select(terminalLoja => new LjvTerminal
			{
                CodTerminal = terminalLoja.entity0.COD_TERMINAL, 
                DescTerminal = terminalLoja.entity0.DESC_TERMINAL, 
                EcfPorta = terminalLoja.entity0.ECF_PORTA, 
                EcfVelocidade = terminalLoja.entity0.ECF_VELOCIDADE, 
                EnderecoIp = terminalLoja.entity0.ENDERECO_IP, 
                Hostname = terminalLoja.entity0.HOSTNAME, 
                IdLoja = terminalLoja.entity0Al1.ID_LOJA, 
                IdTerminal = terminalLoja.entity0.ID_TERMINAL, 
                Inativo = terminalLoja.entity0.INATIVO, 
                IndicaTerminalMestre = terminalLoja.entity0.INDICA_TERMINAL_MESTRE, 
                TefPortaPinpad = terminalLoja.entity0.TEF_PORTA_PINPAD, 
                TefTerminal = terminalLoja.entity0.TEF_TERMINAL
			});

            // Returns the composed, unexecuted query; filtering, the store navigation and the
            // projection all run in the database when it is enumerated.
            return entityQuery;
		}
	}
}

/*
 * Provides paged query operations and insert, update and delete operations of a RIA Services
 * domain service, each guarded by a hand-run authorization check. Every public operation first
 * reads the instance flag IsSecure. Unless the call is the operation the runtime is dispatching
 * under an authorization context, the operation runs its own authorization attribute, throws
 * DomainException on denial, and otherwise sets IsSecure. After that, later calls on the same
 * instance skip the check. Only the Filtros query and its count reach the database: they turn a
 * JSON list of EntitySearch filters into an EntitySQL predicate with ObjectParameters over the
 * LJV_LOJA set. The paged Filtros query also accepts an optional complex JSON expression and
 * applies a business filter to the paged result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {

/*************************************************
** Métodos que implementam operações de consulta.
*************************************************/
                                                                                
        
		[FiltrosQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Filtros> GetPagedFiltros(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // IsSecure is instance state shared by every operation shown here. Once any
            // operation's check passes and sets it, every later call on this instance skips
            // authorization entirely, so the order of calls decides which attributes actually run.
            if (!IsSecure)
            {
                // The manual check runs only when the call is not the operation being dispatched
                // under an authorization context, for example a direct in-process call or a
                // service with no ServiceContext. When the name matches, the RIA Services runtime
                // evaluates the method's attribute itself, and IsSecure is left unchanged.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedFiltros"))
                {
                    // A fresh instance of the same attribute that decorates the method is built
                    // and handed this service, so direct calls face the same rule as dispatched
                    // ones.
                    var authorizationResult = new FiltrosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before a single filter is
                    // parsed, and the attribute's ErrorMessage reaches the caller through
                    // DomainException.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    // The flag is set only after an Allowed result. A denial throws first, so a
                    // failed check leaves the instance unsecured and the next call is checked
                    // again.
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de filtros com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa uma variável do tipo string onde será armazenada temporariamente a consulta EntitySQL.
            string filter = string.Empty;

            // Inicializa uma lista de parâmetros do EntitySQL.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Ajustar os filtros para pegar os campos e valores excluídos.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			
            // Atribui a lista de filtros aos filtros modificados.
			List<EntitySearch> modifiedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Filtros), true);

            // Serializa os filtros passados para criar um filtro.
            DbContextExtensions.GetEntityQueryExpression(modifiedEntitySearch, ref filter, parameters);
			// The optional complex expression is a second filter source: it is converted to
			// EntitySQL against the model returned by GetEDM and joined to the simple filters, so
			// a row must satisfy both.
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // The same parameter list is passed in, so any parameters this conversion creates
                // end up in the single array handed to Where, alongside those from the serialized
                // filters.
                string complexFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // An expression that converts to an empty string is ignored. Otherwise, with a
                // simple filter A and a complex filter B, the result is "A And B", or just "B"
                // when A is empty, so no dangling And is produced.
                if (!complexFilter.IsNullOrEmpty())
				filter = filter + (filter.IsNullOrEmpty() ? "" : " And ") + complexFilter;
			}
            // With no filters at all, the predicate is the literal "true", so Where still gets
            // valid EntitySQL and every LJV_LOJA row qualifies.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // Cria a query no Entity Framework utilizando a consulta
            IQueryable<Filtros> result = (from entity in DbContext
                .LJV_LOJA.
                Where(filter, parameters.ToArray()).OrderBy(entity => entity.ID_LOJA)
                select new Filtros()
                {
                    // Each store row yields one Filtros whose Id is ID_LOJA; all other members get
                    // fixed values. Ordering by ID_LOJA before Skip and Take lets LINQ to Entities
                    // page the query: skip 20 and take 10 return the 21st to 30th rows by ID_LOJA.
                    DataFinal = null,                    DataInicial = null,                    Id = entity.ID_LOJA,                    IdBandeiraRede = 0,                    TipoConferenciaCaixa = 1,                    TipoConferenciaCaixaName = "Fechar Movimento",                    IndicaIntegracaoFinanceira = true,                }).Skip(skip).Take(take);

            
    		// The business filter gets the query by reference together with entitySearch, not
    		// modifiedEntitySearch. Anything it composes onto result applies after Skip and Take,
    		// so it narrows the requested page instead of acting before paging.
    		SetFiltrosBusinessFilter(ref result, entitySearch);
            
            // The query is deferred: nothing runs against the database until the caller or the
            // hosting runtime enumerates it.
            return result;
        }
		[ConferenciaFiliaisQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaFiliais> GetPagedConferenciaFiliais(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // Same gate as the Filtros query. It is checked only while IsSecure is false, so an
            // earlier successful check on this instance lets this call through without its own
            // attribute being run.
            if (!IsSecure)
            {
                // The operation-name literal has to match this method's name exactly for the
                // runtime-dispatched case to skip the manual check.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaFiliais"))
                {
                    // This query's own attribute type is used here, not the Filtros one, so each
                    // operation keeps its own rule when checked by hand.
                    var authorizationResult = new ConferenciaFiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de ConferenciaFiliais com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaFiliais> result = new List<ConferenciaFiliais>();
            
            return result;
        }
		[ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaFiliaisAtendimento> GetPagedConferenciaFiliaisAtendimento(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // When IsSecure is already true, nothing below the gate is affected by authorization:
            // the filter string is still parsed.
            if (!IsSecure)
            {
                // Because the conditions are joined with OR, a null AuthorizationContext alone
                // forces the manual check, whatever the operation name.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaFiliaisAtendimento"))
                {
                    var authorizationResult = new ConferenciaFiliaisAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A denied result throws here, before the serialized filter is parsed, so
                    // malformed input from an unauthorized caller is never deserialized.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de ConferenciaFiliaisAtendimento com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaFiliaisAtendimento> result = new List<ConferenciaFiliaisAtendimento>();
            
            return result;
        }
		[ConferenciaValoresQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaValores> GetPagedConferenciaValores(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // Operation is tested for null before its Name is read, so a context with no
                // current operation falls into the manual check instead of raising
                // NullReferenceException.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaValores"))
                {
                    var authorizationResult = new ConferenciaValoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    // From here on, IsSecure also covers the other operations called later on this
                    // same instance.
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de ConferenciaValores com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaValores> result = new List<ConferenciaValores>();
            
            return result;
        }
		[FiltrosLojasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<FiltrosLojas> GetPagedFiltrosLojas(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // A direct call from inside another operation of this service does not match this
                // name, so it runs this attribute unless IsSecure was already set.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedFiltrosLojas"))
                {
                    // Authorize receives the whole service instance, so the attribute can inspect
                    // its contexts when deciding.
                    var authorizationResult = new FiltrosLojasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de FiltrosLojas com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<FiltrosLojas> result = new List<FiltrosLojas>();
            
            return result;
        }
		[TotalPorPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<TotalPorPagamento> GetPagedTotalPorPagamento(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // Same three-part test as the other operations: missing authorization context,
                // missing service context or operation, or a different operation name each trigger
                // the manual check.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedTotalPorPagamento"))
                {
                    var authorizationResult = new TotalPorPagamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de TotalPorPagamento com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<TotalPorPagamento> result = new List<TotalPorPagamento>();
            
            return result;
        }
		[ConferenciaCaixasQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaCaixas> GetPagedConferenciaCaixas(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // The literal names this method, so when the runtime dispatches it, the attribute
                // is evaluated by the runtime rather than here.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaCaixas"))
                {
                    var authorizationResult = new ConferenciaCaixasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de ConferenciaCaixas com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaCaixas> result = new List<ConferenciaCaixas>();
            
            return result;
        }
		[ConferenciaCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ConferenciaCaixaLancamento> GetPagedConferenciaCaixaLancamento(string serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            if (!IsSecure)
            {
                // The check order matters: ServiceContext is tested before
                // ServiceContext.Operation, which is tested before its Name, and OR short-circuits
                // at the first true term.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedConferenciaCaixaLancamento"))
                {
                    var authorizationResult = new ConferenciaCaixaLancamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // Inicializa uma lista de ConferenciaCaixaLancamento com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ConferenciaCaixaLancamento> result = new List<ConferenciaCaixaLancamento>();
            
            return result;
        }
									
		/// <summary>
		/// Builds the same EntitySQL predicate as GetPagedFiltros from the serialized filters, but
		/// takes no complex JSON expression and does not call SetFiltrosBusinessFilter. The count
		/// therefore reflects only the serialized filters.
		/// </summary>
		[Ignore]
        public int GetFiltrosCounting(string serializedEntitySearch)
        {
            // Inicializa uma lista de filtros com os elementos da cadeia Json
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Inicializa uma variável do tipo string onde será armazenada temporariamente a consulta EntitySQL.
            string filter = string.Empty;

            // Inicializa uma lista de parâmetros do EntitySQL.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Ajustar os filtros para pegar os campos e valores excluídos.
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
			
            // Atribui a lista de filtros aos filtros modificados.
            List<EntitySearch> modifiedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Filtros), true);

            // Serializa os filtros passados para criar um filtro.
            DbContextExtensions.GetEntityQueryExpression(modifiedEntitySearch, ref filter, parameters);
            // Same fallback as the paged query: an empty predicate becomes "true" so that every
            // row is counted.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Selecting the constant 1 and calling Count lets the provider issue a single COUNT
            // over the filtered set without materializing rows. With no ordering or paging, it
            // yields the total across all pages.
            return (from entity in DbContext
                .LJV_LOJA.
                Where(filter, parameters.ToArray())
                select 1).Count();
        }
		
		[Ignore]
        public int GetConferenciaFiliaisCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetConferenciaFiliaisAtendimentoCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetConferenciaValoresCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetFiltrosLojasCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetTotalPorPagamentoCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetConferenciaCaixasCounting(string serializedEntitySearch)
        {
            return 1;
        }
		
		[Ignore]
        public int GetConferenciaCaixaLancamentoCounting(string serializedEntitySearch)
        {
            return 1;
        }
			
			
/*************************************************
** Métodos que implementam operações de modificação (Insert, Update e Delete).
*************************************************/

        #region Métodos de modificação para "Filtros".
		[FiltrosUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateFiltros(Filtros entity)
        {
            // Update operations use the same IsSecure flag as the queries. If an earlier check on
            // this instance already succeeded, this update's own attribute is not run by hand.
            if (!IsSecure)
            {
                // The literal "UpdateFiltros" ties the skip condition to this method's name; a
                // mismatch would make dispatched updates run the manual check as well.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiltros"))
                {
                    // Here the local named result holds an AuthorizationResult, not query data; a
                    // non-Allowed value throws DomainException with its message.
                    var result = new FiltrosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		/// <summary>
		/// The insert attribute declared on this method is also the one constructed and run
		/// manually below when the call is not dispatched as InsertFiltros.
		/// </summary>
		[FiltrosInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertFiltros(Filtros entity)
        {
            // The gate is skipped as soon as IsSecure is true, whatever operation set it earlier
            // on this instance.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertFiltros"))
                {
                    var result = new FiltrosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    // Set only after Allowed; a denial throws before reaching this line, leaving
                    // the flag false.
                    IsSecure = true;
                }
            }
		}

		/// <summary>
		/// The delete operation is guarded by its own delete attribute, separate from the insert
		/// and update rules of the same entity.
		/// </summary>
		[FiltrosDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteFiltros(Filtros entity)
        {
            if (!IsSecure)
            {
                // A null AuthorizationContext or ServiceContext forces the manual delete check, so
                // calls made outside normal dispatch are still authorized.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteFiltros"))
                {
                    var result = new FiltrosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}
        #endregion


        #region Métodos de modificação para "ConferenciaFiliais".
		/// <summary>
		/// Same gate pattern for ConferenciaFiliais updates, using its update attribute and the
		/// operation name "UpdateConferenciaFiliais".
		/// </summary>
		[ConferenciaFiliaisUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateConferenciaFiliais(ConferenciaFiliais entity)
        {
            if (!IsSecure)
            {
                // When the runtime is dispatching this exact update under an authorization
                // context, the manual check is skipped and IsSecure stays as it was.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaFiliais"))
                {
                    var result = new ConferenciaFiliaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaFiliaisInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertConferenciaFiliais(ConferenciaFiliais entity)
        {
            if (!IsSecure)
            {
                // Only a call not dispatched as InsertConferenciaFiliais, or one lacking a
                // context, reaches the manual insert check.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaFiliais"))
                {
                    var result = new ConferenciaFiliaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaFiliaisDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteConferenciaFiliais(ConferenciaFiliais entity)
        {
            if (!IsSecure)
            {
                // The name compared is "DeleteConferenciaFiliais"; renaming the method without
                // changing this literal changes when the manual check runs.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaFiliais"))
                {
                    var result = new ConferenciaFiliaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}
        #endregion


        #region Métodos de modificação para "ConferenciaFiliaisAtendimento".
		/// <summary>
		/// The ConferenciaFiliaisAtendimento update operation is gated by its own update attribute,
		/// under the same IsSecure and operation-name rules.
		/// </summary>
		[ConferenciaFiliaisAtendimentoUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateConferenciaFiliaisAtendimento(ConferenciaFiliaisAtendimento entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaFiliaisAtendimento"))
                {
                    // The attribute instance is created per check and receives this service, so no
                    // attribute state carries over between calls.
                    var result = new ConferenciaFiliaisAtendimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaFiliaisAtendimentoInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertConferenciaFiliaisAtendimento(ConferenciaFiliaisAtendimento entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaFiliaisAtendimento"))
                {
                    // A denied insert throws DomainException with the attribute's message before
                    // IsSecure can be set.
                    var result = new ConferenciaFiliaisAtendimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaFiliaisAtendimentoDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteConferenciaFiliaisAtendimento(ConferenciaFiliaisAtendimento entity)
        {
            if (!IsSecure)
            {
                // The delete check runs when the contexts are absent or the dispatched operation
                // is not DeleteConferenciaFiliaisAtendimento.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaFiliaisAtendimento"))
                {
                    var result = new ConferenciaFiliaisAtendimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}
        #endregion


        #region Métodos de modificação para "ConferenciaValores".
		/// <summary>
		/// The ConferenciaValores update is gated like the others: skipped once IsSecure is true,
		/// otherwise checked unless it is the dispatched operation.
		/// </summary>
		[ConferenciaValoresUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateConferenciaValores(ConferenciaValores entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateConferenciaValores"))
                {
                    // The update attribute for ConferenciaValores is evaluated against this
                    // service instance.
                    var result = new ConferenciaValoresUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaValoresInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertConferenciaValores(ConferenciaValores entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertConferenciaValores"))
                {
                    // Allowed is the only result that lets the insert proceed; every other value
                    // throws.
                    var result = new ConferenciaValoresInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}

		[ConferenciaValoresDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteConferenciaValores(ConferenciaValores entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteConferenciaValores"))
                {
                    // The delete attribute is run by hand here when needed, and IsSecure is marked
                    // on success.
                    var result = new ConferenciaValoresDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }
		}
        #endregion


        #region Métodos de modificação para "FiltrosLojas".
		/// <summary>
		/// The FiltrosLojas update follows the same authorization gate, keyed to the name
		/// "UpdateFiltrosLojas".
		/// </summary>
		[FiltrosLojasUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateFiltrosLojas(FiltrosLojas entity)
        {
            if (!IsSecure)
            {
                // Any missing context, or a different dispatched operation name, sends the call
                // through the manual check below.
                if (AuthorizationContext == null || (ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateFiltrosLojas"))
                {
                    var result = new FiltrosLojasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                         throw new DomainException(result.ErrorMessage);
                    // After a successful manual check, later operations on this instance skip
                    // their own authorization gates.
                    IsSecure = true;
                }
            }
		}

        #endregion

    }
}

/*
 * Builds the currency screen's queries over the currency and quotation tables and projects them
 * into the screen's view types. Each public query first calls AuthorizeQuery with its own
 * operation name and a factory for its view's authorization attribute. It then has BuildEntitySql
 * turn the serialized criteria and the JSON filter into one Entity SQL condition with its
 * parameters, and hands the filtered table to a static Select helper. Once a check is allowed,
 * AuthorizeQuery sets the instance's IsSecure flag, so later queries on the same service instance
 * skip their checks. The results are IQueryable, so nothing reaches the database until the caller
 * enumerates them.
 */
namespace Beltaro.CadastroBase.BV.CadastroMoeda
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.CadastroBase.BM;

    /// <summary>
    /// The queries of the currency screen that its siblings call (the default query, the searches with associations
    /// and the quotation searches), in the form of the no-association searches above.
    /// </summary>
    public partial class CadastroMoedaDomainService
    {
        [TcsMoedaIndicadorQueryCustomAuthorizationAuto]
        [Query]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicador() {
            // The check runs when the method is called, before the query is built, so a refused
            // caller gets a DomainException at once rather than when the result is enumerated.
            AuthorizeQuery("GetTcsMoedaIndicador", () => new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(this));
            // No criteria apply here, so every currency row comes back in the screen's shape.
            return SelectTcsMoedaIndicador(this.GetEDM().TCS_MOEDA_INDICADOR);
        }

        [TcsMoedaIndicadorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicador> GetTcsMoedaIndicadorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            AuthorizeQuery("GetTcsMoedaIndicadorByEntitySearch", () => new TcsMoedaIndicadorQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var objectParameters = new List<ObjectParameter>();
            // BuildEntitySql fills objectParameters as it goes, and the same list is handed to
            // Where so the parameter names in entitySql resolve to their values.
            var entitySql = BuildEntitySql(serializedEntitySearch, jEntitySearch, typeof(TcsMoedaIndicador), objectParameters);
            return SelectTcsMoedaIndicador(DbContext.TCS_MOEDA_INDICADOR.Where(entitySql, objectParameters.ToArray()));
        }

        [TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // This method has no check of its own. The check inside the called method runs under
            // the name GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations, so when the host
            // calls this operation the names differ and the attribute is evaluated, unless
            // IsSecure is already set.
            return GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            AuthorizeQuery("GetTcsMoedaIndicadorCotacaoByEntitySearchNoAssociations", () => new TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var objectParameters = new List<ObjectParameter>();
            var entitySql = BuildEntitySql(serializedEntitySearch, jEntitySearch, typeof(TcsMoedaIndicadorCotacao), objectParameters);
            return SelectTcsMoedaIndicadorCotacao(DbContext.TCS_MOEDA_INDICADOR_COTACAO.Where(entitySql, objectParameters.ToArray()));
        }

        [TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacao> GetPagedTcsMoedaIndicadorCotacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {
            AuthorizeQuery("GetPagedTcsMoedaIndicadorCotacao", () => new TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var objectParameters = new List<ObjectParameter>();
            // With skip 20 and take 10 the caller gets the 21st to 30th matching quotations in id
            // order; the filter applies before the ordering and paging.
            var entitySql = BuildEntitySql(serializedEntitySearch, jEntitySearch, typeof(TcsMoedaIndicadorCotacao), objectParameters);
            // Ordered by id so the pages are stable (EF needs an order before Skip).
            return SelectTcsMoedaIndicadorCotacao(DbContext.TCS_MOEDA_INDICADOR_COTACAO.Where(entitySql, objectParameters.ToArray()).OrderBy(e => e.ID_MOEDA_INDICADOR_COTACAO)).Skip(skip).Take(take);
        }

        /// <summary>The quotations with the columns of their currency (the report's parent composition).</summary>
        [TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<TcsMoedaIndicadorCotacaoParentComposition> GetTcsMoedaIndicadorCotacaoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The quotation's attribute is checked, because this composition is read from the
            // quotation table.
            AuthorizeQuery("GetTcsMoedaIndicadorCotacaoParentCompositionByEntitySearchNoAssociations", () => new TcsMoedaIndicadorCotacaoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var objectParameters = new List<ObjectParameter>();
            // The criteria's field names are resolved against the composition type, not the plain
            // quotation type.
            var entitySql = BuildEntitySql(serializedEntitySearch, jEntitySearch, typeof(TcsMoedaIndicadorCotacaoParentComposition), objectParameters);
            // The currency columns come through the TCS_MOEDA_COTACAO_INDICADOR navigation inside
            // the projection, so EF reads them as a join in the same query.
            return DbContext.TCS_MOEDA_INDICADOR_COTACAO.Where(entitySql, objectParameters.ToArray()).Select(entity0 => new TcsMoedaIndicadorCotacaoParentComposition {IdMoedaIndicadorCotacao = entity0.ID_MOEDA_INDICADOR_COTACAO, IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IdMoedaIndicadorCotacaoCotacao = entity0.ID_MOEDA_COTACAO, DataCotacao = entity0.DATA_COTACAO, Cotacao = entity0.COTACAO,
                IndicaIndice = entity0.TCS_MOEDA_COTACAO_INDICADOR.INDICA_INDICE, NomeFracaoMoeda = entity0.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.TCS_MOEDA_COTACAO_INDICADOR.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA, NomeMoedaPlural = entity0.TCS_MOEDA_COTACAO_INDICADOR.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.TCS_MOEDA_COTACAO_INDICADOR.SIGLA_MOEDA_INDICADOR});
        }

        /// <summary>Checks the operation's rights once per service instance, unless the call is the operation itself.</summary>
        private void AuthorizeQuery(string operationName, System.Func<AuthorizationResult> authorize) {
            // Example: on a fresh instance, when the host runs the operation GetTcsMoedaIndicador
            // and AuthorizationContext is set, the names match and the check is skipped. When the
            // same method is called while the current operation has another name, or there is no
            // operation or authorization context, authorize() runs.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != operationName)) {
                // On refusal the method throws with the result's message and IsSecure stays false,
                // so the next call checks again.
                var validationResult = authorize();
                if (validationResult != AuthorizationResult.Allowed)
                    throw new DomainException(validationResult.ErrorMessage);
                // From here on, every query on this instance skips its check, whatever view it
                // reads.
                this.IsSecure = true;
            }
        }

        /// <summary>The Entity SQL filter of a serialized search (and the screen's JSON filter); "true" when there is none.</summary>
        private string BuildEntitySql(string serializedEntitySearch, string jEntitySearch, System.Type viewType, List<ObjectParameter> objectParameters) {
            // A null or empty string gives an empty list, which means no criteria.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySql = string.Empty;
            // The excluded filters adjust the deserialized criteria before their field names are
            // mapped to the view's data keys.
            entitySearch.AdjustExcludedFilters(GetExcludedFilters());
            List<EntitySearch> transformEntity = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType, true);
            // Writes the criteria's condition into entitySql by ref and appends its parameters to
            // objectParameters.
            transformEntity.GetEntityQueryExpression(ref entitySql, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                // The JSON filter adds its parameters to the same list, so one parameter array
                // serves the joined condition.
                var filtroJExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // If the criteria give A and the JSON filter gives B, the result is "A And B".
                // With no criteria it is just B, and an empty B leaves A unchanged.
                if (!filtroJExpression.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + filtroJExpression;
            }
            // An empty condition becomes "true", so the dynamic Where keeps every row instead of
            // getting an empty expression.
            return entitySql.IsNullOrEmpty() ? "true" : entitySql;
        }

        /// <summary>
        /// Used by both the plain and the searched currency queries, so both return the same
        /// columns.
        /// </summary>
        private static IQueryable<TcsMoedaIndicador> SelectTcsMoedaIndicador(IQueryable<TCS_MOEDA_INDICADOR> source) {
            return source.Select(entity0 => new TcsMoedaIndicador {IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IndicaIndice = entity0.INDICA_INDICE, NomeFracaoMoeda = entity0.NOME_FRACAO_MOEDA, NomeFracaoMoedaPlural = entity0.NOME_FRACAO_MOEDA_PLURAL, NomeMoeda = entity0.NOME_MOEDA, NomeMoedaPlural = entity0.NOME_MOEDA_PLURAL, SiglaMoedaIndicador = entity0.SIGLA_MOEDA_INDICADOR});
        }

        /// <summary>
        /// Used by the searched and the paged quotation queries. The paged query orders the rows
        /// before calling it and skips and takes after it.
        /// </summary>
        private static IQueryable<TcsMoedaIndicadorCotacao> SelectTcsMoedaIndicadorCotacao(IQueryable<TCS_MOEDA_INDICADOR_COTACAO> source) {
            return source.Select(entity0 => new TcsMoedaIndicadorCotacao {IdMoedaIndicadorCotacao = entity0.ID_MOEDA_INDICADOR_COTACAO, IdMoedaIndicador = entity0.ID_MOEDA_INDICADOR, IdMoedaIndicadorCotacaoCotacao = entity0.ID_MOEDA_COTACAO, DataCotacao = entity0.DATA_COTACAO, Cotacao = entity0.COTACAO});
        }
    }
}

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using m = Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'OperacaoFinalidade'.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para OperacaoFinalidade serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo OperacaoFinalidade.</returns>
        [OperacaoFinalidade.OperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check runs only when no earlier call on this instance has passed
            // authorization and the current request is not this same named operation. When the
            // request is this operation, the attribute above has already been applied by the
            // hosting pipeline. The manual check covers calls made from other operations or with
            // no authorization or service context.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetOperacaoFinalidadeByEntitySearch"))
            {
                // A new attribute instance is created so that the same rule declared on the method
                // is enforced for indirect calls.
                var result = new OperacaoFinalidade.OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed aborts the call with the rule's own message.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                // This is set only after a successful check, so later calls on the same service
                // instance skip the check.
                IsSecure = true;
            }

            // A null or empty string yields an empty rule list; any other value must be a JSON
            // array of EntitySearch.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.OperacaoFinalidade> result2 = new List<Administrativo.BM.OperacaoFinalidade>();

            return result2;
        }

        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'OperacaoFinalidade', sem associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para OperacaoFinalidade serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo OperacaoFinalidade.</returns>
        [OperacaoFinalidade.OperacaoFinalidadeQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.OperacaoFinalidade> GetOperacaoFinalidadeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is keyed to this operation's name, so a direct call relies on the
            // attribute, and calls from elsewhere are checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetOperacaoFinalidadeByEntitySearchNoAssociations"))
            {
                var result = new OperacaoFinalidade.OperacaoFinalidadeQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.OperacaoFinalidade> result2 = new List<Administrativo.BM.OperacaoFinalidade>();

            return result2;
        }

        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'CondicaoPgto'.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para CondicaoPgto serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo CondicaoPgto.</returns>
        [CondicaoPgto.CondicaoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.CondicaoPgto> GetCondicaoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is keyed to this operation's name, so a direct call relies on the
            // attribute, and calls from elsewhere are checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCondicaoPgtoByEntitySearch"))
            {
                var result = new CondicaoPgto.CondicaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.CondicaoPgto> result2 = new List<Administrativo.BM.CondicaoPgto>();

            return result2;
        }

        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'CondicaoPgto', sem associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para CondicaoPgto serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo CondicaoPgto.</returns>
        [CondicaoPgto.CondicaoPgtoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.CondicaoPgto> GetCondicaoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is keyed to this operation's name, so a direct call relies on the
            // attribute, and calls from elsewhere are checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCondicaoPgtoByEntitySearchNoAssociations"))
            {
                var result = new CondicaoPgto.CondicaoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.CondicaoPgto> result2 = new List<Administrativo.BM.CondicaoPgto>();

            return result2;
        }

        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'CodigoFiscalOperacao'.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para CodigoFiscalOperacao serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo CodigoFiscalOperacao.</returns>
        [CodigoFiscalOperacao.CodigoFiscalOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is keyed to this operation's name, so a direct call relies on the
            // attribute, and calls from elsewhere are checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCodigoFiscalOperacaoByEntitySearch"))
            {
                var result = new CodigoFiscalOperacao.CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.CodigoFiscalOperacao> result2 = new List<Administrativo.BM.CodigoFiscalOperacao>();

            return result2;
        }

        /// <summary>
        /// Valida a autorização e retorna uma lista vazia de entidades 'CodigoFiscalOperacao', sem associações.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de correspondencia para CodigoFiscalOperacao serializado como string JSON</param>
        /// <returns>Lista de entidades do tipo CodigoFiscalOperacao.</returns>
        [CodigoFiscalOperacao.CodigoFiscalOperacaoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IEnumerable<Administrativo.BM.CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The guard is keyed to this operation's name, so a direct call relies on the
            // attribute, and calls from elsewhere are checked here.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetCodigoFiscalOperacaoByEntitySearchNoAssociations"))
            {
                var result = new CodigoFiscalOperacao.CodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Administrativo.BM.CodigoFiscalOperacao> result2 = new List<Administrativo.BM.CodigoFiscalOperacao>();

            return result2;
        }

        /// <summary>
        /// Retorna uma lista de entidades 'LnfNotaFiscalItemEntradaRomaneio' que correspondem às regras informadas no parâmetro.
        /// </summary>
        /// <param name="serializedEntitySearch">Regras de pesquisa para LnfNotaFiscalItemEntradaRomaneio serializado como string JSON</param>
        /// <param name="skip">Linhas para serem ignoradas, de acordo com a ordenação informada.</param>
        /// <param name="take">Total de linhas, que serão consideradas na consulta a partir da linha, que foi ignorada.</param>
        /// <returns>Lista de entidades do tipo LnfNotaFiscalItemEntradaRomaneio.</returns>
        [LnfNotaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LnfNotaFiscalItemEntradaRomaneio> GetPagedLnfNotaFiscalItemEntradaRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The guard follows the same rule as the lookups above, keyed to this operation's
            // name.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLnfNotaFiscalItemEntradaRomaneio"))
            {
                var result = new LnfNotaFiscalItemEntradaRomaneio.LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);

                IsSecure = true;
            }

            // A null or empty string means no structured rules, and only the expression search, if
            // any, narrows the rows.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereClause = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters are adjusted on the parsed rules before the field-to-key
            // replacement, so the replacement step and the query built from it see the adjusted
            // list.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());

            // Search fields are mapped to the data keys of LnfNotaFiscalItemEntradaRomaneio, so
            // the generated Entity SQL refers to mapped members rather than client-side field
            // names.
            var replacedEntitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LnfNotaFiscalItemEntradaRomaneio), true);

            // This builds an Entity SQL predicate over the alias "it" and appends its values to
            // parameters. Any later clause must use the same alias, and its parameter names must
            // not collide with these.
            DbContextExtensions.GetEntityQueryExpression(replacedEntitySearches, ref whereClause, parameters, "", "it", 0);

            // The expression search is optional and is applied in addition to the structured
            // rules, never instead of them.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The expression-based search shares the parameters list, so its parameters are
                // numbered after those from the structured rules.
                var jEntitySearchWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // " And " is inserted only when both parts exist. For example, "it.A = @p0" and
                // "it.B > @p1" become "it.A = @p0 And it.B > @p1", while a lone part is used
                // unchanged.
                if (!jEntitySearchWhere.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jEntitySearchWhere;
            }

            // With no rules of either kind, the predicate becomes the literal "true". The query
            // therefore always has a valid where clause and matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The original, unreplaced rules are passed alongside the built clause, so the
            // search-replacement hook can inspect the client's field names as well as the SQL.
            var queryResult = LnfNotaFiscalItemEntradaRomaneio.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearches)
					 .Select(entity0 => entity0)
					 .OrderBy(entity0 => entity0.IdNotaFiscalItemEntradaRomaneio)
					 .Skip(skip)
					 .Take(take);

            // The query is returned unexecuted; rows are read only when the caller enumerates it.
            return queryResult;
        }
    }

}

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Método que obtém LjvAtendimentoDash paginadas a partir de um parâmetro enviado pelo cliente, uma lista de EntitySearch(s).
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de EntitySearch a ser considerada na pesquisa.</param>
        /// <param name="skip">Indica que, ao carregar os dados, o(s) registro(s) inicial(is) será(ão) ignorado(s), ou seja, o primeiro registro retornado será o depois da quantidade de registro(s) indicado(s) pelo parâmetro skip.</param>
        /// <param name="take">Indica a quantidade de registro(s) a ser(em) retornado(s).</param>
        /// <param name="jEntitySearch">JSon que expressa a consulta a ser realizada como um objeto unificado.</param>
        /// <returns>LjvAtendimentoDash encontradas pela pesquisa paginada.</returns>
        [IgnoreAttribute]
        [LjvAtendimentoDashQueryCustomAuthorizationAuto]
        public IEnumerable<LjvAtendimentoDash> GetPagedLjvAtendimentoDash(string serializedEntitySearch,
                                                                                  int skip,
                                                                                  int take,
                                                                                  string jEntitySearch = "")
        {
            // Runs the authorization attribute by hand unless IsSecure is already set, or an
            // authorization context exists and the current operation is this method by its exact
            // name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext == null || (this.ServiceContext != null && this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvAtendimentoDash"))))
            {
                var __user_denied__ = new LjvAtendimentoDashQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query before filters are read, with the
                // attribute's message.
                if (__user_denied__ != AuthorizationResult.Allowed) { throw new DomainException(__user_denied__.ErrorMessage); }
                // Later calls on this instance skip the check.
                this.IsSecure = true;
            }

            // A null or empty string yields an empty filter list instead of being deserialized.
            var __LjvAtendimentoDash_entitySearch__ = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var __filterSample__ = string.Empty;
            var __p__ = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(__LjvAtendimentoDash_entitySearch__, GetExcludedFilters());

            var __filters__ = EntitySearch.ReplaceFieldToFilterDataKey(__LjvAtendimentoDash_entitySearch__, typeof(LjvAtendimentoDash), true);

            DbContextExtensions.GetEntityQueryExpression(__filters__, ref __filterSample__, __p__);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same parameter list, so the joined text refers to one set of
                // parameters.
                var jEntitySearchScalarToFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, __p__);

                // Adds " And " only when both parts exist, so the text never starts with a
                // conjunction.
                if (!jEntitySearchScalarToFilter.IsNullOrEmpty()) { __filterSample__ += (__filterSample__.IsNullOrEmpty() ? "" : " And ") + jEntitySearchScalarToFilter; }
            }

            // With no filters at all, "true" still gives the query a predicate that matches every
            // record.
            if (__filterSample__.IsNullOrEmpty()) { __filterSample__ = "true"; }

            return LjvAtendimentoDash.OnSearchingReplacement(this.DbContext, __filterSample__, __p__, __LjvAtendimentoDash_entitySearch__).Select(entity0 => entity0).Skip(skip).Take(take);
        }
    }
}

// Query members of ConferenciaAtendimentoDomainService missing from the first commit (the generated search methods that the service's own
// members, its views and the module's controllers call): each view read from its model entity set, filtered by the
// serialized search and the client expression, after the view's query authorization.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class ConferenciaAtendimentoDomainService
    {
        /// <summary>
        /// Packs one search into the serialized list form that SearchLjvAtendimentoPgto reads back.
        /// </summary>
        private static string SerializeSearch(EntitySearch entitySearch)
        {
            // A null search becomes an empty string, which the search then treats as no parsed
            // search. Any other search is wrapped in a one-element list.
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        /// <summary>The LjvAtendimentoPgto rows of LJV_ATENDIMENTO_PGTO (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvAtendimentoPgto> SelectLjvAtendimentoPgto(string whereClause, List<ObjectParameter> parameters)
        {
            // Applies the string where clause with its ObjectParameters, then projects each
            // LJV_ATENDIMENTO_PGTO row onto the view. A null clause becomes "true" and null
            // parameters become an empty array. The casts give the view's types (long, short,
            // decimal?, DateTime). The result stays IQueryable until enumerated.
            return this.DbContext.LJV_ATENDIMENTO_PGTO.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvAtendimentoPgto
            {
                Agencia = e.AGENCIA,
                Banco = e.BANCO,
                ChequeCartao = e.CHEQUE_CARTAO,
                ChequeDigito = e.CHEQUE_DIGITO,
                ContaCorrente = e.CONTA_CORRENTE,
                IdAtendimentoPgto = (long)e.ID_ATENDIMENTO_PGTO,
                IdBandeiraTef = e.ID_BANDEIRA_TEF,
                IdRedeControladora = e.ID_REDE_CONTROLADORA,
                NsuTef = e.NSU_TEF,
                NumeroTitulo = e.NUMERO_TITULO,
                ParcelasCartao = (short)e.PARCELAS_CARTAO,
                Valor = (decimal?)e.VALOR,
                Vencimento = (System.DateTime)e.VENCIMENTO,
            });
        }

        /// <summary>
        /// The shared path of every public query: authorize, read the search, build the where
        /// clause, then select.
        /// </summary>
        private IQueryable<LjvAtendimentoPgto> SearchLjvAtendimentoPgto(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // Runs first, so an unauthorized call throws before any query is built.
            this.AuthorizeLjvAtendimentoPgtoQuery(operation);
            // A null or empty serialized search yields an empty list, not a parse.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch)) ?? new List<EntitySearch>();
            // Runs before the where clause is built, so anything it changes in the list reaches
            // the query.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // Given the view type, whose properties each carry a FilterDataKey naming their
            // column. It fills whereClause by ref and adds to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvAtendimentoPgto), true), ref whereClause, parameters);
            // With no filters the clause stays empty and "true" selects every row.
            return this.SelectLjvAtendimentoPgto(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Sets IsSecure once a check passes, so later calls on the same service instance skip it.
        /// </summary>
        private void AuthorizeLjvAtendimentoPgtoQuery(string operation)
        {
            // The check runs only when not already secured, and then only when there is no
            // AuthorizationContext or the running operation's name differs from the one passed in.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                AuthorizationResult result = (new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                // Any result other than Allowed throws a DomainException carrying that result's
                // message.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Only this entry point carries [Query]; the others are [Ignore]. This one runs the search
        /// unfiltered.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto() { return this.SearchLjvAtendimentoPgto(null, "", "GetLjvAtendimentoPgto"); }

        /// <summary>
        /// Builds the same query as GetLjvAtendimentoPgto; only the operation name passed on
        /// differs.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations() { return this.SearchLjvAtendimentoPgto(null, "", "GetLjvAtendimentoPgtoNoAssociations"); }

        /// <summary>
        /// The filtered form. jEntitySearch is used only when serializedEntitySearch parses to no
        /// entries.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgto(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoByEntitySearch"); }

        /// <summary>
        /// Same query as GetLjvAtendimentoPgtoByEntitySearch under its own operation name.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgto(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoByEntitySearchNoAssociations"); }

        /// <summary>
        /// Serializes the object and forwards to the string overload, whose operation name is the
        /// one authorized.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvAtendimentoPgtoByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvAtendimentoPgto rows the search selects.</summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetPagedLjvAtendimentoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = this.SearchLjvAtendimentoPgto(serializedEntitySearch, jEntitySearch, "GetPagedLjvAtendimentoPgto");
            // A take of 0 or less returns the whole query unpaged, and skip is then ignored.
            // Otherwise every matching row is loaded first; for example, skip 20 and take 10
            // returns rows 21 to 30 of that list.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }
    }
}

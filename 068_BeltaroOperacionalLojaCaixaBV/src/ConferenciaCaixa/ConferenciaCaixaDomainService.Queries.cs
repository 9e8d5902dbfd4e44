// Query members of ConferenciaCaixaDomainService missing from the first commit (the generated search methods that the service's own
// members, its views and the module's controllers call): each view read from its model entity set, filtered by the
// serialized search and the client expression, after the view's query authorization.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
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

    public partial class ConferenciaCaixaDomainService
    {
        /// <summary>
        /// Wraps one search in a one-item list and serializes it in the form the string overloads
        /// parse back. A null search gives an empty string, which the Search methods read as no
        /// parsed search, so only the client search, if any, then filters.
        /// </summary>
        private static string SerializeSearch(EntitySearch entitySearch)
        {
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        /// <summary>The LjvCtrl rows of LJV_CTRL (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrl> SelectLjvCtrl(string whereClause, List<ObjectParameter> parameters)
        {
            // Applies the string where clause and its ObjectParameter values to LJV_CTRL and
            // projects each matching row onto the four view columns. A null clause becomes "true"
            // and null parameters become an empty array, so both mean every row. The result stays
            // an unexecuted query until it is enumerated.
            return this.DbContext.LJV_CTRL.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrl
            {
                IdControle = e.ID_CONTROLE,
                DataCtrl = e.DATA_CTRL,
                LxStatusOperacao = e.LX_STATUS_OPERACAO,
                LxStatusRegistro = e.LX_STATUS_REGISTRO,
            });
        }

        /// <summary>
        /// Every LjvCtrl read takes this path: authorize, decode the parsed search or else the
        /// client search, adjust for the service's excluded filters, build the where clause, then
        /// select. The operation name passed in is used only by the authorization check.
        /// </summary>
        private IQueryable<LjvCtrl> SearchLjvCtrl(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCtrlQuery(operation);
            // A null or empty serialized search yields an empty list, with no deserialization
            // call.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch)) ?? new List<EntitySearch>();
            // Runs after both search sources are settled, so the filters from GetExcludedFilters
            // are applied to whichever list is used, including an empty one.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // The list is first rewritten against the view type, then turned into text.
            // GetEntityQueryExpression appends to whereClause through ref and adds its values to
            // parameters, so both must start empty, as set above.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrl), true), ref whereClause, parameters);
            // A search with no filters leaves the clause empty, and this falls back to "true",
            // which selects all rows.
            return this.SelectLjvCtrl(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Runs the view's query authorization at most once per service instance. IsSecure is
        /// shared by every view's check in this class, so once any one check passes, the later
        /// checks of all views are skipped.
        /// </summary>
        private void AuthorizeLjvCtrlQuery(string operation)
        {
            // The check runs when the service is not yet marked secure and either there is no
            // AuthorizationContext or the running operation's name differs from the one passed in.
            // When the running operation is this same method, the check is skipped here, and the
            // public members carry the same attribute. For example, GetPagedLjvCtrl reached while
            // an operation named GetLjvCtrl runs is checked here.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // A new attribute instance authorizes against this service. Any result other than
                // Allowed stops the read with a DomainException carrying the result's message,
                // before any query is built.
                AuthorizationResult result = (new LjvCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Set only after an Allowed result, so a refused call leaves later calls to run
                // the check again.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The only LjvCtrl read exposed as a query operation with no side effects. It passes no
        /// search, so only the excluded filters narrow the rows of LJV_CTRL.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrl> GetLjvCtrl() { return this.SearchLjvCtrl(null, "", "GetLjvCtrl"); }

        /// <summary>
        /// Runs the same search as GetLjvCtrl. Ignore keeps it out of the domain operations, and
        /// only the operation name given to the check differs.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations() { return this.SearchLjvCtrl(null, "", "GetLjvCtrlNoAssociations"); }

        /// <summary>
        /// Takes the serialized search list and, optionally, the client search, which is read only
        /// when the serialized list is empty.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearch"); }

        /// <summary>
        /// Same as GetLjvCtrlByEntitySearch apart from the operation name passed to the check.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearchNoAssociations"); }

        /// <summary>
        /// Carries no authorization attribute of its own. It serializes the single search and goes
        /// through the string overload, whose search runs the check under the name
        /// GetLjvCtrlByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>
        /// Same as the overload above, through the NoAssociations string form.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCtrl rows the search selects.</summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetPagedLjvCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The page is cut from this full search after its filters are applied; no ordering is
            // added here.
            var query = this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetPagedLjvCtrl");
            // A positive take loads every matching row into memory and pages there. A take of zero
            // or less returns the whole unexecuted query and ignores skip. Example: over 45 rows,
            // skip 20 and take 10 return rows 21 to 30, skip 40 and take 10 return the last 5, and
            // take 0 returns all 45.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvAtendimentoPgto rows of LJV_ATENDIMENTO_PGTO (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvAtendimentoPgto> SelectLjvAtendimentoPgto(string whereClause, List<ObjectParameter> parameters)
        {
            // Same shape as the LjvCtrl select, over LJV_ATENDIMENTO_PGTO. The id is cast to long
            // and the value to a nullable decimal to match the view's property types.
            return this.DbContext.LJV_ATENDIMENTO_PGTO.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvAtendimentoPgto
            {
                IdAtendimentoPgto = (long)e.ID_ATENDIMENTO_PGTO,
                Valor = (decimal?)e.VALOR,
            });
        }

        /// <summary>
        /// Same steps as SearchLjvCtrl, with LjvAtendimentoPgto as the type the client search is
        /// parsed for and the fields are rewritten against.
        /// </summary>
        private IQueryable<LjvAtendimentoPgto> SearchLjvAtendimentoPgto(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // Authorization comes first, so a refused caller gets the DomainException before
            // either search string is deserialized.
            this.AuthorizeLjvAtendimentoPgtoQuery(operation);
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch)) ?? new List<EntitySearch>();
            // Excluded filters are applied to the settled list, as in the LjvCtrl search.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvAtendimentoPgto), true), ref whereClause, parameters);
            // An empty clause again falls back to "true", so an unfiltered search returns every
            // payment line.
            return this.SelectLjvAtendimentoPgto(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Shares IsSecure with the other views' checks, so it does nothing once any of them has
        /// passed in this service instance.
        /// </summary>
        private void AuthorizeLjvAtendimentoPgtoQuery(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                AuthorizationResult result = (new LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The exposed query operation for payment lines. Only the excluded filters narrow it.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto() { return this.SearchLjvAtendimentoPgto(null, "", "GetLjvAtendimentoPgto"); }

        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations() { return this.SearchLjvAtendimentoPgto(null, "", "GetLjvAtendimentoPgtoNoAssociations"); }

        /// <summary>
        /// The serialized list wins over the client search; the client search is parsed only when
        /// the list is empty.
        /// </summary>
        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgto(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoByEntitySearch"); }

        [LjvAtendimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvAtendimentoPgto(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoByEntitySearchNoAssociations"); }

        /// <summary>
        /// Has no attribute of its own; authorization runs in the string overload's search path.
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
            // Pages in memory when take is positive; otherwise it returns the unpaged query and
            // skip has no effect.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCaixaLancamento rows of LJV_CAIXA_LANCAMENTO (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCaixaLancamento> SelectLjvCaixaLancamento(string whereClause, List<ObjectParameter> parameters)
        {
            // Flattens each cash entry with its till control, day control, store, terminal, entry
            // type, payment type and fiscal operation through the model navigations. Values read
            // across a navigation are cast to nullable, and the non-nullable view fields fall back
            // to the type's default when the related row is missing. For example, an entry without
            // a till control gets IdCaixaCtrl, IdControle, IdLoja, IdTerminal and LxStatusOperacao
            // 0 and the default DateTime. IdEcfOperacao and LxIdTipoPgto stay null instead.
            return this.DbContext.LJV_CAIXA_LANCAMENTO.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCaixaLancamento
            {
                CodLoja = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.COD_LOJA,
                CodTerminal = e.LJV_CAIXA_CTRL.LJV_TERMINAL.COD_TERMINAL,
                DataCtrl = (DateTime?)e.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL ?? default(DateTime),
                DataHoraLancamento = e.DATA_HORA_LANCAMENTO,
                DescLancamento = e.LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO,
                DescLoja = e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                DescTerminal = e.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL,
                Historico = e.HISTORICO,
                IdCaixaCtrl = (long?)e.LJV_CAIXA_CTRL.ID_CAIXA_CTRL ?? default(long),
                IdCaixaLancamento = e.ID_CAIXA_LANCAMENTO,
                IdControle = (long?)e.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdEcfOperacao = (long?)e.LJV_ECF_OPERACAO.ID_ECF_OPERACAO,
                IdLancamentoTipo = (short?)e.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO ?? default(short),
                IdLoja = (int?)e.LJV_CAIXA_CTRL.LJV_CTRL.LJV_LOJA.ID_LOJA ?? default(int),
                IdTerminal = (int?)e.LJV_CAIXA_CTRL.LJV_TERMINAL.ID_TERMINAL ?? default(int),
                IndicaSaida = (bool?)e.LJV_LANCAMENTO_TIPO.INDICA_SAIDA ?? default(bool),
                LxIdTipoPgto = (byte?)e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxStatusOperacao = (byte?)e.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO ?? default(byte),
                Valor = e.VALOR,
            });
        }

        /// <summary>
        /// Same search path as the other views, with LjvCaixaLancamento as the field type. The
        /// clause built here filters LJV_CAIXA_LANCAMENTO rows in SelectLjvCaixaLancamento before
        /// they are flattened.
        /// </summary>
        private IQueryable<LjvCaixaLancamento> SearchLjvCaixaLancamento(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // Runs before deserialization, like the other views' searches.
            this.AuthorizeLjvCaixaLancamentoQuery(operation);
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCaixaLancamento), jEntitySearch)) ?? new List<EntitySearch>();
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCaixaLancamento), true), ref whereClause, parameters);
            // An unfiltered search becomes "true" and returns every cash entry.
            return this.SelectLjvCaixaLancamento(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// Its check is also skipped once IsSecure is set by any view's successful check in this
        /// instance.
        /// </summary>
        private void AuthorizeLjvCaixaLancamentoQuery(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                AuthorizationResult result = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The exposed query operation for cash entries; only the excluded filters narrow it.
        /// </summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamento() { return this.SearchLjvCaixaLancamento(null, "", "GetLjvCaixaLancamento"); }

        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoNoAssociations() { return this.SearchLjvCaixaLancamento(null, "", "GetLjvCaixaLancamentoNoAssociations"); }

        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoByEntitySearch"); }

        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetLjvCaixaLancamentoByEntitySearchNoAssociations"); }

        /// <summary>
        /// Serializes the single search and relies on the string overload for authorization.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCaixaLancamentoByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCaixaLancamento rows the search selects.</summary>
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetPagedLjvCaixaLancamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = this.SearchLjvCaixaLancamento(serializedEntitySearch, jEntitySearch, "GetPagedLjvCaixaLancamento");
            // A positive take materializes all matching entries before Skip and Take; otherwise it
            // returns the full query.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCtrlConferencia rows of LJV_CTRL_CONFERENCIA (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrlConferencia> SelectLjvCtrlConferencia(string whereClause, List<ObjectParameter> parameters)
        {
            // Projects the conference control rows. DataMov is cast to DateTime, IdControle
            // becomes 0 when the row has no LJV_CTRL, and LxIdTipoPgto is read across the
            // LJV_TIPO_PGTO navigation.
            return this.DbContext.LJV_CTRL_CONFERENCIA.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrlConferencia
            {
                DataMov = (System.DateTime)e.DATA_MOV,
                IdControle = (long?)e.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdCtrlConferencia = e.ID_CTRL_CONFERENCIA,
                LxIdTipoPgto = e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxTipoCtrlTipoPgto = e.LX_TIPO_CTRL_TIPO_PGTO,
            });
        }

        /// <summary>
        /// Same sequence of steps as the other searches, typed for LjvCtrlConferencia.
        /// </summary>
        private IQueryable<LjvCtrlConferencia> SearchLjvCtrlConferencia(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCtrlConferenciaQuery(operation);
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jEntitySearch)) ?? new List<EntitySearch>();
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrlConferencia), true), ref whereClause, parameters);
            return this.SelectLjvCtrlConferencia(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// The same once-per-instance check as the other views, with the LjvCtrlConferencia
        /// attribute deciding.
        /// </summary>
        private void AuthorizeLjvCtrlConferenciaQuery(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                AuthorizationResult result = (new LjvCtrlConferenciaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The exposed query operation for conference controls; only the excluded filters narrow
        /// it.
        /// </summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferencia() { return this.SearchLjvCtrlConferencia(null, "", "GetLjvCtrlConferencia"); }

        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaNoAssociations() { return this.SearchLjvCtrlConferencia(null, "", "GetLjvCtrlConferenciaNoAssociations"); }

        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrlConferencia(serializedEntitySearch, jEntitySearch, "GetLjvCtrlConferenciaByEntitySearch"); }

        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrlConferencia(serializedEntitySearch, jEntitySearch, "GetLjvCtrlConferenciaByEntitySearchNoAssociations"); }

        /// <summary>
        /// Has no attribute; it goes through the string overload, which runs the check.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlConferenciaByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlConferenciaByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCtrlConferencia rows the search selects.</summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferencia> GetPagedLjvCtrlConferencia(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = this.SearchLjvCtrlConferencia(serializedEntitySearch, jEntitySearch, "GetPagedLjvCtrlConferencia");
            // Same paging rule as the other paged reads: in memory for a positive take, otherwise
            // unpaged.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }
    }
}

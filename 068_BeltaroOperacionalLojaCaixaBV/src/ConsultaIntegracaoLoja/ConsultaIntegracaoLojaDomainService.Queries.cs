// Query members of ConsultaIntegracaoLojaDomainService missing from the first commit (the generated search methods that the service's own
// members, its views and the module's controllers call): each view read from its model entity set, filtered by the
// serialized search and the client expression, after the view's query authorization.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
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

    public partial class ConsultaIntegracaoLojaDomainService
    {
        /// <summary>
        /// Lets the overloads that take an EntitySearch object reuse the string-based searches. A
        /// null search becomes an empty string, which the Search methods read as no filter. Any
        /// other search is wrapped as the single item of a list, the shape the Search methods
        /// deserialize.
        /// </summary>
        private static string SerializeSearch(EntitySearch entitySearch)
        {
            return entitySearch == null ? string.Empty : SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { entitySearch });
        }

        /// <summary>The LjvCtrl rows of LJV_CTRL (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrl> SelectLjvCtrl(string whereClause, List<ObjectParameter> parameters)
        {
            // A null where clause falls back to "true" and null parameters to an empty array, so
            // every row is selected. Each navigation key is read as a nullable and coalesced to
            // its default. For example, a control row with no linked vendedor comes back with
            // IdVendedor 0 and a null NomeVendedor. The projection runs in the database when the
            // query is enumerated.
            return this.DbContext.LJV_CTRL.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrl
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                DataCtrl = (System.DateTime)e.DATA_CTRL,
                DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                IdControle = e.ID_CONTROLE,
                IdFilialPfj = (int?)e.TBC_FILIAL.ID_FILIAL_PFJ ?? default(int),
                IdGpecon = (int?)e.TBC_GRUPO_ECONOMICO.ID_GPECON ?? default(int),
                IdLoja = (int?)e.LJV_LOJA.ID_LOJA ?? default(int),
                IdVendedor = (int?)e.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                LxStatusOperacao = e.LX_STATUS_OPERACAO,
                LxStatusRegistro = e.LX_STATUS_REGISTRO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                NomeVendedor = e.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// Shared path of every LjvCtrl query: authorize, build the EntitySearch list, turn it into
        /// a where clause with parameters, then project. The operation name is used only by the
        /// authorization check, so each public entry passes its own name.
        /// </summary>
        private IQueryable<LjvCtrl> SearchLjvCtrl(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // Runs before any parsing, so an unauthorized call throws DomainException without
            // reading the search or touching the database.
            this.AuthorizeLjvCtrlQuery(operation);
            // A null or empty serialized search means no server-side filter. Otherwise the string
            // holds a list of EntitySearch, as SerializeSearch produces.
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch)) ?? new List<EntitySearch>();
            // Applied to both the parsed search and the client-derived one. The list is passed in
            // and no result is kept, so any adjustment from the service's excluded filters is made
            // on the list itself.
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            // ReplaceFieldToFilterDataKey maps the search's LjvCtrl fields onto the keys used for
            // filtering. GetEntityQueryExpression then writes the predicate text into whereClause
            // through ref and adds its values to parameters, so the two must reach SelectLjvCtrl
            // together.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrl), true), ref whereClause, parameters);
            // With no search terms the clause stays empty, and "true" selects every row.
            return this.SelectLjvCtrl(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        /// <summary>
        /// The check runs only while IsSecure is false. It also needs either no
        /// AuthorizationContext, or a running service operation whose name differs from the one
        /// passed in, as when this query is reached from another operation. When the running
        /// operation is this same query, the attribute on that method governs instead. Once the
        /// check passes, IsSecure is set, so later checks on this instance are skipped.
        /// </summary>
        private void AuthorizeLjvCtrlQuery(string operation)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Evaluates the same attribute that decorates the public LjvCtrl queries, against
                // this service. Any result other than Allowed becomes a DomainException carrying
                // its message.
                AuthorizationResult result = (new LjvCtrlQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The only LjvCtrl method marked as a side-effect-free RIA query; the others carry Ignore
        /// and are not exposed as domain operations. It returns every row, with no search.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrl> GetLjvCtrl() { return this.SearchLjvCtrl(null, "", "GetLjvCtrl"); }

        /// <summary>
        /// Returns the same rows as GetLjvCtrl. Its distinct operation name only changes how the
        /// authorization check compares against the running operation.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlNoAssociations() { return this.SearchLjvCtrl(null, "", "GetLjvCtrlNoAssociations"); }

        /// <summary>
        /// Either search form may be given. The client form jEntitySearch is read only when the
        /// serialized form yields no items.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearch"); }

        /// <summary>
        /// Filters exactly as GetLjvCtrlByEntitySearch, under its own operation name for the
        /// authorization comparison.
        /// </summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetLjvCtrlByEntitySearchNoAssociations"); }

        /// <summary>
        /// Carries no authorization attribute of its own. The check still runs, through the string
        /// overload it calls and SearchLjvCtrl.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCtrl rows the search selects.</summary>
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetPagedLjvCtrl(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = this.SearchLjvCtrl(serializedEntitySearch, jEntitySearch, "GetPagedLjvCtrl");
            // With a positive take, the whole filtered result is loaded into memory and the page
            // is cut there. For example, skip 20 and take 10 give list items 21 to 30. With take 0
            // or less, skip is ignored and the unpaged query is returned. No ordering is applied,
            // so pages follow the order the database returns.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCtrlConferencia rows of LJV_CTRL_CONFERENCIA (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrlConferencia> SelectLjvCtrlConferencia(string whereClause, List<ObjectParameter> parameters)
        {
            // Conference rows read their control fields through the LJV_CTRL navigation. A row
            // without a linked control gets IdControle 0 and both status bytes 0. A missing
            // payment type leaves LxIdTipoPgto null, since that value is cast to nullable but not
            // coalesced.
            return this.DbContext.LJV_CTRL_CONFERENCIA.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrlConferencia
            {
                DataMov = (System.DateTime)e.DATA_MOV,
                DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                IdControle = (long?)e.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdCtrlConferencia = e.ID_CTRL_CONFERENCIA,
                LxIdTipoPgto = (byte?)e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxStatusOperacao = (byte?)e.LJV_CTRL.LX_STATUS_OPERACAO ?? default(byte),
                LxStatusRegistro = (byte?)e.LJV_CTRL.LX_STATUS_REGISTRO ?? default(byte),
            });
        }

        /// <summary>
        /// Follows the same steps as SearchLjvCtrl, with LjvCtrlConferencia as the type for field
        /// mapping and the conference authorization.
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
            // Search fields are mapped against LjvCtrlConferencia, and the resulting clause and
            // parameters feed SelectLjvCtrlConferencia together.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrlConferencia), true), ref whereClause, parameters);
            return this.SelectLjvCtrlConferencia(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        private void AuthorizeLjvCtrlConferenciaQuery(string operation)
        {
            // Follows the same rule as AuthorizeLjvCtrlQuery. IsSecure is one flag on the
            // instance, so a pass for any view here also skips the checks of the others.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                AuthorizationResult result = (new LjvCtrlConferenciaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The exposed query for LjvCtrlConferencia, returning all rows unfiltered.
        /// </summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferencia() { return this.SearchLjvCtrlConferencia(null, "", "GetLjvCtrlConferencia"); }

        /// <summary>
        /// Returns the same rows as GetLjvCtrlConferencia, under a separate operation name for the
        /// authorization comparison.
        /// </summary>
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
        /// Routes through SerializeSearch, so a null search returns every row unless jEntitySearch
        /// supplies one.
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
            // Paged the same way as GetPagedLjvCtrl: materialized and cut in memory when take is
            // positive, otherwise returned whole.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }

        /// <summary>The LjvCtrlConferenciaParentComposition rows of LJV_CTRL_CONFERENCIA (the view's columns read through the model's navigations) that the where clause selects.</summary>
        private IQueryable<LjvCtrlConferenciaParentComposition> SelectLjvCtrlConferenciaParentComposition(string whereClause, List<ObjectParameter> parameters)
        {
            // Combines each conference row with its parent control's columns, read through
            // LJV_CTRL and that entity's own navigations. Here DataCtrl is coalesced, so a row
            // without a parent control gets the default DateTime. The parent key and status fields
            // default to 0, as in SelectLjvCtrlConferencia.
            return this.DbContext.LJV_CTRL_CONFERENCIA.Where(whereClause ?? "true", (parameters ?? new List<ObjectParameter>()).ToArray()).Select(e => new LjvCtrlConferenciaParentComposition
            {
                DataMov = (System.DateTime)e.DATA_MOV,
                DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                IdControle = (long?)e.LJV_CTRL.ID_CONTROLE ?? default(long),
                IdCtrlConferencia = e.ID_CTRL_CONFERENCIA,
                LxIdTipoPgto = (byte?)e.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                LxStatusOperacao = (byte?)e.LJV_CTRL.LX_STATUS_OPERACAO ?? default(byte),
                LxStatusRegistro = (byte?)e.LJV_CTRL.LX_STATUS_REGISTRO ?? default(byte),
                CodigoFilial = e.LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_CTRL.LJV_LOJA.COD_LOJA,
                DataCtrl = (System.DateTime?)e.LJV_CTRL.DATA_CTRL ?? default(System.DateTime),
                DescGrupoEconomico = e.LJV_CTRL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = e.LJV_CTRL.LJV_LOJA.DESC_LOJA,
                IdFilialPfj = (int?)e.LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ ?? default(int),
                IdGpecon = (int?)e.LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON ?? default(int),
                IdLoja = (int?)e.LJV_CTRL.LJV_LOJA.ID_LOJA ?? default(int),
                IdVendedor = (int?)e.LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR ?? default(int),
                NomeFilial = e.LJV_CTRL.TBC_FILIAL.NOME_FILIAL,
                NomeVendedor = e.LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR,
            });
        }

        /// <summary>
        /// Follows the same steps as the other Search methods. Field mapping uses the composition
        /// type, whose fields cover both conference and parent control columns.
        /// </summary>
        private IQueryable<LjvCtrlConferenciaParentComposition> SearchLjvCtrlConferenciaParentComposition(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            this.AuthorizeLjvCtrlConferenciaParentCompositionQuery(operation);
            List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The client search (view fields, as the controllers pass it beside its parsed form) is read into the
            // view's search when no parsed search came with it.
            if (entityList.Count == 0 && !jEntitySearch.IsNullOrEmpty())
                entityList = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferenciaParentComposition), jEntitySearch)) ?? new List<EntitySearch>();
            EntitySearch.AdjustExcludedFilters(entityList, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(LjvCtrlConferenciaParentComposition), true), ref whereClause, parameters);
            // An empty clause again becomes "true", returning every conference row with its parent
            // data.
            return this.SelectLjvCtrlConferenciaParentComposition(whereClause.IsNullOrEmpty() ? "true" : whereClause, parameters);
        }

        private void AuthorizeLjvCtrlConferenciaParentCompositionQuery(string operation)
        {
            // Follows the same once-per-instance condition as the other Authorize methods, sharing
            // the IsSecure flag with them.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != operation)))
            {
                // Uses the LjvCtrlConferencia authorization attribute, the same one the
                // composition's public queries carry, so both views pass or fail on one rule.
                AuthorizationResult result = (new LjvCtrlConferenciaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The composition's exposed query, returning every conference row joined to its parent
        /// control fields.
        /// </summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentComposition() { return this.SearchLjvCtrlConferenciaParentComposition(null, "", "GetLjvCtrlConferenciaParentComposition"); }

        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionNoAssociations() { return this.SearchLjvCtrlConferenciaParentComposition(null, "", "GetLjvCtrlConferenciaParentCompositionNoAssociations"); }

        /// <summary>
        /// The serialized search takes precedence. jEntitySearch is parsed for the composition type
        /// only when the serialized search yields no items.
        /// </summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrlConferenciaParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCtrlConferenciaParentCompositionByEntitySearch"); }

        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") { return this.SearchLjvCtrlConferenciaParentComposition(serializedEntitySearch, jEntitySearch, "GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations"); }

        /// <summary>
        /// A null entitySearch serializes to an empty string, giving the full set unless
        /// jEntitySearch filters it.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearch(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlConferenciaParentCompositionByEntitySearch(SerializeSearch(entitySearch), jEntitySearch); }

        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(EntitySearch entitySearch, string jEntitySearch = "") { return this.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(SerializeSearch(entitySearch), jEntitySearch); }

        /// <summary>One page (skip, take) of the LjvCtrlConferenciaParentComposition rows the search selects.</summary>
        [LjvCtrlConferenciaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrlConferenciaParentComposition> GetPagedLjvCtrlConferenciaParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            var query = this.SearchLjvCtrlConferenciaParentComposition(serializedEntitySearch, jEntitySearch, "GetPagedLjvCtrlConferenciaParentComposition");
            // With a positive take, the full search is loaded before paging. For example, skip 0
            // and take 5 return the first five rows as read. A take of 0 returns the unpaged
            // query.
            return take > 0 ? query.ToList().Skip(skip).Take(take).AsQueryable() : query;
        }
    }
}

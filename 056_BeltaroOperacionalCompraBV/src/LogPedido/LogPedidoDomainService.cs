/*
 * Serves the log lines of purchase orders through a RIA Services domain service, read-only. Each
 * query method calls AuthorizeQuery first, then runs an ADT_LOG_OCORRENCIA_DETALHE query through
 * Project, which flattens the line with its occurrence, branch, economic group and user into
 * AdtLogOcorrenciaDetalhe. The Entity Framework context comes from the constructor, or DbContext
 * builds it lazily from the connection string and Headers; it is disposed with the service.
 * Initialize fills Headers from the HTTP request, so it should run before DbContext is first read.
 * IsSecure is shared by every query method, so once one check passes the later ones on this
 * instance are skipped.
 */
namespace Beltaro.Operacional.Compra.BV.LogPedido
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// The log of a purchase order: the detail lines of the occurrences (ADT_LOG_OCORRENCIA_DETALHE) written for it,
    /// with the occurrence's date, document, branch, economic group and user. Read-only: the screens list the log.
    /// </summary>
    [EnableClientAccess()]
    public partial class LogPedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once an authorization check passes, or by a caller in advance; while it is true,
        /// AuthorizeQuery does nothing for any operation name on this instance.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed to the data context when DbContext builds it, so a later change has no effect on
        /// a context that already exists.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }
        /// <summary>
        /// Read only when DbContext has to build the context itself.
        /// </summary>
        private readonly string connectionString;

        /// <summary>
        /// Every overload chains to the three-argument constructor. Overloads without a connection
        /// string pass an empty one, and overloads without a context leave it to be built on first
        /// use.
        /// </summary>
        public LogPedidoDomainService() : this("", null, null) { }
        public LogPedidoDomainService(string connectionString) : this(connectionString, null, null) { }
        public LogPedidoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }
        public LogPedidoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }
        /// <summary>
        /// Only stores the values; nothing touches the database until DbContext is first read.
        /// </summary>
        public LogPedidoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
        }

        private BeltaroOperacional _dbContext;
        /// <summary>
        /// A context given to the constructor is returned as it is. Otherwise one is built from
        /// connectionString and Headers with a 180-second command timeout
        /// (ObjectContext.CommandTimeout counts seconds). That timeout is set only on contexts
        /// built here.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this builds the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Ignore keeps this out of the operations RIA Services exposes to clients; the search
        /// method passes its result to the JSON filter converter.
        /// </summary>
        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Headers given to a constructor win; only when they are still null are they read from the
        /// current HTTP request, before the base initialization runs.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            this.Headers = this.Headers ?? ServiceHelper.GetHttpHeaders();
            base.Initialize(context);
        }

        /// <summary>
        /// The context is disposed whether it was built here or passed in, so a caller that shares
        /// one must not use it after this service is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
                _dbContext.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the same authorization attribute that decorates the query methods, but by hand, for
        /// calls that did not come through the framework as that operation.
        /// </summary>
        private void AuthorizeQuery(string operationName)
        {
            // The check is skipped when IsSecure is already true, or when an authorization context
            // exists and the current service operation has exactly this name, because then the
            // framework has already evaluated the attribute on the method. Example:
            // GetAdtLogOcorrenciaDetalheByKey called from server code has no matching operation,
            // so it is checked here.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ((DomainOperationEntry)this.ServiceContext.Operation).Name != operationName))
            {
                var result = new AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal aborts the query with the attribute's message before any query is
                // built.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Caches the success for every later query on this instance.
                IsSecure = true;
            }
        }

        /// <summary>
        /// Builds a lazy query; nothing runs until the caller enumerates it. The occurrence's
        /// fields are cast to nullable types, so the flattened row can carry null when a joined
        /// value is absent.
        /// </summary>
        private static IQueryable<AdtLogOcorrenciaDetalhe> Project(IQueryable<ADT_LOG_OCORRENCIA_DETALHE> source)
        {
            return from entity0 in source
                   select new AdtLogOcorrenciaDetalhe
                   {
                       IdLogOcorrenciaDetalhe = entity0.ID_LOG_OCORRENCIA_DETALHE,
                       LogDescricao = entity0.LOG_DESCRICAO,
                       LogDetalhe = entity0.LOG_DETALHE,
                       IdLogOcorrencia = entity0.ID_LOG_OCORRENCIA,
                       DataHoraLog = (DateTime?)entity0.ADT_LOG_OCORRENCIA.DATA_HORA_LOG,
                       IdDocumento = (int?)entity0.ADT_LOG_OCORRENCIA.ID_DOCUMENTO,
                       NumeroDocumento = (int?)entity0.ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO,
                       LxTipoOcorrencia = (int?)entity0.ADT_LOG_OCORRENCIA.LX_TIPO_OCORRENCIA,
                       IdFilialPfj = entity0.ADT_LOG_OCORRENCIA.ID_FILIAL_PFJ,
                       CodigoFilial = entity0.ADT_LOG_OCORRENCIA.TBC_FILIAL.CODIGO_FILIAL,
                       NomeFilial = entity0.ADT_LOG_OCORRENCIA.TBC_FILIAL.NOME_FILIAL,
                       IdGpecon = entity0.ADT_LOG_OCORRENCIA.ID_GPECON,
                       DescGrupoEconomico = entity0.ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                       NomeUsuario = entity0.ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO,
                       UidUsuario = (Guid?)entity0.ADT_LOG_OCORRENCIA.TCS_USUARIO.UID_USUARIO,
                   };
        }

        /// <summary>
        /// The only query here exposed to clients; the Ignore-marked variants below are for
        /// server-side callers.
        /// </summary>
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe()
        {
            AuthorizeQuery("GetAdtLogOcorrenciaDetalhe");
            return Project(this.DbContext.ADT_LOG_OCORRENCIA_DETALHE);
        }

        /// <summary>
        /// Returns the same projection as GetAdtLogOcorrenciaDetalhe, under its own authorization
        /// name.
        /// </summary>
        [Ignore]
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheNoAssociations()
        {
            AuthorizeQuery("GetAdtLogOcorrenciaDetalheNoAssociations");
            return Project(this.DbContext.ADT_LOG_OCORRENCIA_DETALHE);
        }

        /// <summary>The log lines matching the serialized search and the client's JSON filter (both optional).</summary>
        [Ignore]
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(string serializedEntitySearch = "", string jEntitySearch = "")
        {
            AuthorizeQuery("GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations");
            // With no serialized search, an empty filter list is used.
            List<EntitySearch> searchFilter = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Swaps the view's property names in the search for their FilterDataKey paths, so the
            // filters can be written against the entity model.
            var searchExpression = EntitySearch.ReplaceFieldToFilterDataKey(searchFilter, typeof(AdtLogOcorrenciaDetalhe), true);
            // Fills whereClause and parameters from that expression.
            DbContextExtensions.GetEntityQueryExpression(searchExpression, ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is added to the same parameters list, so both clauses share one
                // parameter set.
                string jWhereClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Joining follows these cases: search clause A and JSON clause B give "A And B",
                // only B gives "B", and only A leaves "A".
                if (!jWhereClause.IsNullOrEmpty())
                    whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jWhereClause;
            }
            // With neither filter, "true" gives the string Where a predicate that keeps every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            return Project(this.DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(whereClause, parameters.ToArray()));
        }

        [Ignore]
        public AdtLogOcorrenciaDetalhe GetAdtLogOcorrenciaDetalheByKey(int idLogOcorrenciaDetalhe)
        {
            // Checked under its own operation name, so it is never skipped as a framework call
            // unless IsSecure is already set.
            AuthorizeQuery("GetAdtLogOcorrenciaDetalheByKey");
            // Returns null when no line has this key.
            return Project(this.DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(e => e.ID_LOG_OCORRENCIA_DETALHE == idLogOcorrenciaDetalhe)).FirstOrDefault();
        }
    }
}

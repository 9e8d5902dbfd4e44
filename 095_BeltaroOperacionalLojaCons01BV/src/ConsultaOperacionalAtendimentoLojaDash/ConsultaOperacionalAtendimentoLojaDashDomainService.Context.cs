/*
 * Provides the dashboard service's infrastructure: construction, the BeltaroOperacional context,
 * one-time initialization, view metadata and saving. Every constructor funnels into the
 * three-argument one. A context passed in is used as is; otherwise DbContext creates one on first
 * use from the connection string and headers. GetMetaDataObject describes the views as children of
 * LjvAtendimentoDash. InvokeSaveChanges saves the held context and turns failures into a
 * DomainException, and Dispose releases the context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// The service's own members that no piece holds, written like the module's other services (the OLAP one and
    /// FitlroOpAtendLojas): construction, the context of BeltaroOperacional, the caller's headers and security switch,
    /// the save pipeline's hooks and the model the searches translate against.
    /// </summary>
    [EnableClientAccess]
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Makes Initialize a one-time step.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stays empty unless a constructor receives one. The context is then built from an empty
        /// string plus the headers.
        /// </summary>
        private string connectionString = "";
        private BeltaroOperacional _dbContext;
        private TransactionScope transactionScope = null;
        // The grouping switches of the aggregated searches: a field is in the key when its condition contains true.
        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { false };

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The 180-second command timeout applies only to contexts created here. A context handed
        /// to the constructor keeps its own timeout.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        public ConsultaOperacionalAtendimentoLojaDashDomainService() : this("", null, null) { }

        public ConsultaOperacionalAtendimentoLojaDashDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaOperacionalAtendimentoLojaDashDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsultaOperacionalAtendimentoLojaDashDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        public ConsultaOperacionalAtendimentoLojaDashDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            // Null is allowed here and means "create on first use".
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Counts by running the query's own Count. For the aggregated views this counts the
        /// in-memory grouped rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        public override void Initialize(DomainServiceContext context)
        {
            // Later calls are ignored, so the first DomainServiceContext is kept. The
            // authorization context is created only after base initialization has run.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                _isInitialized = true;
            }
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>The filter record is the root of the composition: asking for it also describes the dashboard's views under it.</summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool isReport = false, bool removeParentComposition = false)
        {
            // Asking for the root's full name returns the filter entry (with no parent) plus all
            // 15 views, 16 entries in all. Asking for one view's full name returns just that view.
            // Any other name returns an empty list.
            var result = new List<BeltaroEntityReferenceInfo>();
            var root = typeof(LjvAtendimentoDash).FullName;
            if (entityName == root) result.Add(Info(typeof(LjvAtendimentoDash), "Filtros", null, isReport));
            var views = new[] {
                new { Type = typeof(LojaData), Name = "Loja por Dia" },
                new { Type = typeof(Loja), Name = "Loja" },
                new { Type = typeof(TipoPagamento), Name = "Tipo de Pagamento" },
                new { Type = typeof(TipoPagamentoDetalhado), Name = "Tipo de Pagamento Detalhado" },
                new { Type = typeof(TipoPagamentoTerminal), Name = "Tipo de Pagamento por Terminal" },
                new { Type = typeof(OperacaoVenda), Name = "Operação de Venda" },
                new { Type = typeof(Item), Name = "Item" },
                new { Type = typeof(ItemMercadologico), Name = "Item Mercadológico" },
                new { Type = typeof(OperadorCaixa), Name = "Operador de Caixa" },
                new { Type = typeof(Cancelamento), Name = "Cancelamento" },
                new { Type = typeof(Devolucao), Name = "Devolução" },
                new { Type = typeof(AtendimentoVendedor), Name = "Atendimento por Vendedor" },
                new { Type = typeof(LjvMovimentoTrocaW), Name = "Trocas" },
                new { Type = typeof(Atendimento), Name = "Atendimento" },
                new { Type = typeof(FaixaHora), Name = "Faixa Horária" } };
            // removeParentComposition blanks the parent name of the view entries but not of the
            // root entry.
            foreach (var view in views)
                if (entityName == root || entityName == view.Type.FullName)
                    result.Add(Info(view.Type, view.Name, removeParentComposition ? null : "LjvAtendimentoDash", isReport));
            return result;
        }

        private static BeltaroEntityReferenceInfo Info(Type type, string displayName, string parent, bool forceAll)
        {
            // Method names follow the class name. For Cancelamento they are ClearCancelamento,
            // GetPagedCancelamento and GetCancelamentoCounting. The report flag is passed on as
            // forceAll when reading the functional points.
            return new BeltaroEntityReferenceInfo() { ClassName = type.Name, NameSpace = type.Namespace, HasQuickSearch = false, ParentClassName = parent, DisplayName = displayName, ClearMethodName = "Clear" + type.Name, QueryMethodName = "GetPaged" + type.Name, CountingMethodName = "Get" + type.Name + "Counting", EdmEntityName = type.GetFunctionalPointOfType("EdmEntityName"), Properties = type.GetFunctionalPoints(false, forceAll) };
        }

        /// <summary>Saves the context's changes; a failure becomes a DomainException with the whole message chain.</summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // When no context has been created yet, nothing is saved, yet the method still
                // goes on to complete any scope and returns true.
                if (_dbContext != null) _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // A failed save throws before the scope step, so an open transaction scope is left
                // neither completed nor disposed.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            if (transactionScope != null) { transactionScope.Complete(); transactionScope.Dispose(); transactionScope = null; }
            return true;
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The held context is disposed whether it was created here or passed in by the caller,
            // and the field is cleared.
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }
    }
}

/*
 * Serves a domain service over the BeltaroOperacional model: a context created on first use, a
 * save pipeline, and look-up queries for the product, store and branch pickers. Saving runs as
 * base.Submit calling PersistChangeSet. That method opens a transaction scope in the shared
 * transactionScope field and saves through InvokeSaveChanges. Submit then completes the scope only
 * when the change set has no errors, and always disposes and clears it. Each look-up builds an
 * Entity SQL condition with LookUpCondition, applies it with the parameters that call filled, and
 * projects the rows onto a small look-up type; the GetAll and ByEntitySearch variants forward to
 * the three-argument form.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto
{
    // The main piece of the third-party stock per product service (missing from the first commit; its pieces, views, report
    // data source and controllers use these members), written like the module's other services over BeltaroOperacional:
    // state, context, constructors, the save pipeline and the screen's look-ups.
    public partial class ConsultaEstoquePoderTerceiroProdutoDomainService
    {
        /// <summary>
        /// Guards Initialize, so a second call leaves the authorization context and proxy setting
        /// as the first call made them.
        /// </summary>
        private bool _isInitialized = false;
        private string connectionString = "";
        private BeltaroOperacional _dbContext = null;
        /// <summary>
        /// Shared between PersistChangeSet, which sets it, and Submit, which completes and disposes
        /// it. It is null when no save is in progress or when the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;

        public bool IsSecure { get; set; }

        /// <summary>
        /// Read only when the context is created lazily, so headers set after the first DbContext
        /// read don't reach that context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Creates the context on first read from the stored connection string and headers, and
        /// gives its commands a 180-second timeout. A context handed to the constructor is used as
        /// given, without that timeout.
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

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading this creates the context if it doesn't exist yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        public ConsultaEstoquePoderTerceiroProdutoDomainService() : this("", null, null) { }

        public ConsultaEstoquePoderTerceiroProdutoDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaEstoquePoderTerceiroProdutoDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsultaEstoquePoderTerceiroProdutoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// Every other constructor chains here. Nothing touches the database until DbContext is
        /// first read, and a context passed in is disposed by this service's Dispose just like one
        /// it created.
        /// </summary>
        public ConsultaEstoquePoderTerceiroProdutoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Runs Count on the query as given, so the database counts the filtered rows.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Reading DbContext here creates the context when none was passed in. Turning off proxy
        /// creation makes the context materialize plain entity types rather than runtime-generated
        /// subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Disposes the context only if one was created or passed in; merely constructing the
        /// service opens nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null)
                _dbContext.Dispose();
            base.Dispose(disposing);
        }

        [Ignore]
        public BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        /// <summary>
        /// Returns true without saving when the context was never created, since no change can be
        /// pending then. Any save failure is rethrown as a DomainException, whose message
        /// GetCompleteMessage builds from the exception and the given lead text.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// base.Submit runs the change set and, through PersistChangeSet, opens the scope. The
        /// scope is completed only when no entry failed, and disposing an uncompleted scope rolls
        /// the save back. The finally block clears the field so the next submit starts without a
        /// scope. A failure is rethrown as a DomainException carrying the message and the inner
        /// exception of the caught one.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            bool returnValue = false;
            try
            {
                returnValue = base.Submit(changeSet);
                if (!changeSet.HasError && !transactionScope.IsNull())
                    transactionScope.Complete();
            }
            catch (Exception ex)
            {
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The scope must exist before InvokeSaveChanges so that SaveChanges enlists in it; Submit,
        /// not this method, completes it.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // SQLite gets no scope (as in the module's other services).
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            return InvokeSaveChanges();
        }

        #region LookUps

        /// <summary>The look-up search of one model set: the serialized search, narrowed by one property's value when given.</summary>
        private string LookUpCondition(Type lookUpType, string edmEntityName, string propertyName, string serializedPropertyValue, string serializedEntitySearch, List<ObjectParameter> parameters)
        {
            // Without a serialized search, a blank search on the given model set is used; with
            // one, the deserialized search keeps its own expressions.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = edmEntityName } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = lookUpType.Name;
            // The property value counts only when both a property name and a serialized value are
            // given. The ByEntitySearch look-ups pass an empty value, so their property name never
            // narrows the search.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // An existing search is joined to the property test with "&&". For example,
                // property CodSku with value "12%" appends Field CodSku, Operator Like and Value
                // "12%", while a value 12 or "12" gets "==".
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereClause = string.Empty;
            // The condition text and its parameters are built only when some expression exists.
            // The parameters list is filled here and must go to the same Where call as the
            // returned text.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, lookUpType).GetEntityQueryExpression(ref whereClause, parameters);
            // "true" stands for no filter, so an empty search returns every row of the set.
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }

        /// <summary>
        /// Passing only empty strings makes LookUpCondition return "true", so this lists every
        /// product SKU.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return GetLookUpPrdSkuProduto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpPrdSkuProduto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Applies the Entity SQL condition with its parameters to the SKU set and projects only
        /// id, code and description, so only those three columns are read.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProduto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            string whereClause = LookUpCondition(typeof(LookUpPrdSkuProduto), "PRD_SKU_PRODUTO", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.PRD_SKU_PRODUTO.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpPrdSkuProduto { IdSku = entity.ID_SKU, CodSku = entity.COD_SKU, DescSku = entity.DESC_SKU });
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern as the SKU look-up, over the store set, reading id, code and description.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            string whereClause = LookUpCondition(typeof(LookUpLjvLoja), "LJV_LOJA", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.LJV_LOJA.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpLjvLoja { IdLoja = entity.ID_LOJA, CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA });
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern over the branch set, reading the branch's person id, code and name.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var parameters = new List<ObjectParameter>();
            string whereClause = LookUpCondition(typeof(LookUpTbcFilial), "TBC_FILIAL", propertyName, serializedPropertyValue, serializedEntitySearch, parameters);
            return DbContext.TBC_FILIAL.Where(whereClause, parameters.ToArray()).Select(entity => new LookUpTbcFilial { IdFilialPfj = entity.ID_FILIAL_PFJ, CodigoFilial = entity.CODIGO_FILIAL, NomeFilial = entity.NOME_FILIAL });
        }

        /// <summary>
        /// Lists every third party through the three-argument look-up with no condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCustomizadoTerceiro> GetAllLookUpCustomizadoTerceiro()
        {
            return GetLookUpCustomizadoTerceiro(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// The empty value means propertyName leaves the search unnarrowed, as in the other
        /// ByEntitySearch look-ups.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCustomizadoTerceiro> GetLookUpCustomizadoTerceiroByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpCustomizadoTerceiro(propertyName, string.Empty, serializedEntitySearch);
        }

        #endregion
    }
}

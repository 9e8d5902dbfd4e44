/*
 * Serves read-only OData endpoints for tenant-related entity sets, all reading through the shared
 * Context and all marked with FeedOperacionalBMControllerAuthorizeAttribute. The methods come in
 * three shapes. A by-key method returns a filtered query. A parameterless method returns the whole
 * set. A navigation method loads one parent row with the named relation included, reads that
 * relation by name, and reshapes it into a sequence of the declared result type. For navigation
 * methods, a missing parent gives null, while a parent whose relation is unset or empty gives an
 * empty sequence.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
	    /// <summary>
	    /// Loads the parent with the relation named by navigation and returns the related rows
	    /// typed as items. The method name fixes the result type, but the navigation string is
	    /// passed in separately and is not checked against the method name.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO__LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM(int key, string navigation)
        {
            // Include and FirstOrDefault run the query immediately and fetch at most one parent
            // matched on ID_TENANT_ATRIBUTO_DEFINICAO, so the relation is already loaded before it
            // is read below.
            var parent = Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_ATRIBUTO_DEFINICAO == key);
            if (parent != null)
            {
                // The relation value comes back untyped, so its runtime type decides which branch
                // follows.
                var child = parent.GetPropertyValue(navigation);

                // A single reference is wrapped in a one-element array. Anything else is cast to a
                // collection, so a value of an unrelated type makes the cast throw
                // InvalidCastException. For example, a collection of 3 items gives 3 rows, and an
                // unset reference is null, fails the is test, and gives an empty sequence.
                if (child is LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM)
                    return new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM[] { (LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>()).AsQueryable();
            }
            // Reached only when no parent row has the key, which callers can tell apart from the
            // empty sequence returned for a parent with no related rows.
            return null;
        }
	    /// <summary>
	    /// Lookup by key on ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM(int key)
        {
            // The Where is deferred, so nothing runs until the result is enumerated. An unknown
            // key gives an empty sequence, not null.
            return Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Where(e => e.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM()
        {
            // Returns the unfiltered set as a query. No rows are read here; any narrowing has to
            // be composed onto the returned IQueryable.
            return Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM;
        }
	    /// <summary>
	    /// Walks from an item back to its definition, keyed on
	    /// ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM__LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            // This reads the same parent set and key as the TCS_ATRIBUTO method below. Only the
            // navigation string and the result type passed to the casts differ.
            var parent = Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)
                    return new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO[] { (LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }
	    /// <summary>
	    /// Returns the TCS_ATRIBUTO side of an item. A navigation string naming a relation of
	    /// another type makes the cast below throw.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM__TCS_ATRIBUTO(int key, string navigation)
        {
            // The parent is loaded again here rather than shared with the previous method, so each
            // request does its own single-row read.
            var parent = Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                // A reference gives one element, a null reference gives an empty sequence, and a
                // collection is returned as is.
                if (child is TCS_ATRIBUTO)
                    return new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)child }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)child ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_AUTENTICACAO> GetLJV_ZENRATIX_TENANT_AUTENTICACAO(int key)
        {
            // Matches on ID_TENANT_AUTENTICACAO and stays deferred, like the other by-key lookups.
            return Context.LJV_ZENRATIX_TENANT_AUTENTICACAO.Where(e => e.ID_TENANT_AUTENTICACAO == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_AUTENTICACAO> GetLJV_ZENRATIX_TENANT_AUTENTICACAO()
        {
            // The whole authentication set, with no tenant filter applied in this method.
            return Context.LJV_ZENRATIX_TENANT_AUTENTICACAO;
        }
	    /// <summary>
	    /// Returns the tenant main row reached from an authentication row.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_AUTENTICACAO__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            // A missing key makes FirstOrDefault yield null, and the method then returns null.
            var parent = Context.LJV_ZENRATIX_TENANT_AUTENTICACAO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_AUTENTICACAO == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_MAIN)
                    return new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_CONEXAO> GetLJV_ZENRATIX_TENANT_CONEXAO(int key)
        {
            // The filter on ID_TENANT_CONEXAO yields zero or more rows and never null.
            return Context.LJV_ZENRATIX_TENANT_CONEXAO.Where(e => e.ID_TENANT_CONEXAO == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_CONEXAO> GetLJV_ZENRATIX_TENANT_CONEXAO()
        {
            // Unfiltered connection set.
            return Context.LJV_ZENRATIX_TENANT_CONEXAO;
        }
	    /// <summary>
	    /// Returns the tenant main row reached from a connection row, by the same load, read and
	    /// reshape steps as the other navigation methods.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_CONEXAO__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            // Eager loading through Include is needed because the relation is read right after the
            // parent is fetched.
            var parent = Context.LJV_ZENRATIX_TENANT_CONEXAO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_CONEXAO == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_MAIN)
                    return new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_CONFIG> GetLJV_ZENRATIX_TENANT_CONFIG(int key)
        {
            // The lookup keys on ID_TENANT_CONFIG.
            return Context.LJV_ZENRATIX_TENANT_CONFIG.Where(e => e.ID_TENANT_CONFIG == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_CONFIG> GetLJV_ZENRATIX_TENANT_CONFIG()
        {
            // Unfiltered config set.
            return Context.LJV_ZENRATIX_TENANT_CONFIG;
        }
	    /// <summary>
	    /// Returns the tenant main row reached from a config row.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_CONFIG__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            var parent = Context.LJV_ZENRATIX_TENANT_CONFIG.Include(navigation).FirstOrDefault(e => e.ID_TENANT_CONFIG == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_MAIN)
                    return new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_GPECON> GetLJV_ZENRATIX_TENANT_GPECON(int key)
        {
            // Matches on ID_TENANT_GPECON and stays deferred.
            return Context.LJV_ZENRATIX_TENANT_GPECON.Where(e => e.ID_TENANT_GPECON == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_GPECON> GetLJV_ZENRATIX_TENANT_GPECON()
        {
            // Unfiltered GPECON set.
            return Context.LJV_ZENRATIX_TENANT_GPECON;
        }
	    /// <summary>
	    /// One of three navigation methods on the GPECON set, which differ only in result type:
	    /// TBC_GRUPO_ECONOMICO, LJV_ZENRATIX_TENANT_MAIN and LJV_LOJA.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_ZENRATIX_TENANT_GPECON__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var parent = Context.LJV_ZENRATIX_TENANT_GPECON.Include(navigation).FirstOrDefault(e => e.ID_TENANT_GPECON == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                // For example, if the named relation holds a single TBC_GRUPO_ECONOMICO, the
                // result has exactly one row.
                if (child is TBC_GRUPO_ECONOMICO)
                    return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)child }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)child ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_GPECON__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            // The result type is LJV_ZENRATIX_TENANT_MAIN. The navigation name must point to a
            // relation of that type, or to a collection of it.
            var parent = Context.LJV_ZENRATIX_TENANT_GPECON.Include(navigation).FirstOrDefault(e => e.ID_TENANT_GPECON == key);
            // A null parent skips the reshaping entirely and the method returns null.
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_MAIN)
                    return new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }
	    /// <summary>
	    /// Returns the LJV_LOJA rows reached from a GPECON row. A collection relation passes
	    /// through the cast unchanged, so 5 stores give 5 rows.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_LOJA> GetLJV_ZENRATIX_TENANT_GPECON__LJV_LOJA(int key, string navigation)
        {
            // Same parent read as the two methods above, run again for this request.
            var parent = Context.LJV_ZENRATIX_TENANT_GPECON.Include(navigation).FirstOrDefault(e => e.ID_TENANT_GPECON == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_LOJA)
                    return new LJV_LOJA[] { (LJV_LOJA)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)child ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_MAIN(int key)
        {
            // Tenant main rows are keyed on ID_TENANT. This is the key the five navigation methods
            // below also match on.
            return Context.LJV_ZENRATIX_TENANT_MAIN.Where(e => e.ID_TENANT == key);
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_MAIN()
        {
            // Unfiltered tenant main set.
            return Context.LJV_ZENRATIX_TENANT_MAIN;
        }
	    /// <summary>
	    /// The first of five navigation methods from a tenant main row. All five load the same
	    /// parent and differ only in the result type used for the cast.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_AUTENTICACAO> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_AUTENTICACAO(int key, string navigation)
        {
            // With navigation pointing at an authentication collection, Include loads that
            // collection along with the parent.
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                // A collection of 2 authentication rows fails the is test and passes the cast,
                // giving 2 rows.
                if (child is LJV_ZENRATIX_TENANT_AUTENTICACAO)
                    return new LJV_ZENRATIX_TENANT_AUTENTICACAO[] { (LJV_ZENRATIX_TENANT_AUTENTICACAO)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_AUTENTICACAO>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_AUTENTICACAO>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_CONEXAO> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_CONEXAO(int key, string navigation)
        {
            // Loads the tenant with its connection relation. An unknown tenant key leads to the
            // null return further down.
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_CONEXAO)
                    return new LJV_ZENRATIX_TENANT_CONEXAO[] { (LJV_ZENRATIX_TENANT_CONEXAO)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_CONEXAO>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_CONEXAO>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_CONFIG> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_CONFIG(int key, string navigation)
        {
            // The named relation is loaded eagerly and then returned as a sequence of
            // LJV_ZENRATIX_TENANT_CONFIG.
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            // The parent must exist for either branch below to run.
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_CONFIG)
                    return new LJV_ZENRATIX_TENANT_CONFIG[] { (LJV_ZENRATIX_TENANT_CONFIG)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_CONFIG>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_CONFIG>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_TYPE> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_TYPE(int key, string navigation)
        {
            // The named relation is loaded eagerly and then returned as a sequence of
            // LJV_ZENRATIX_TENANT_TYPE.
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            // A type relation that is a single reference comes back as a one-element sequence.
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_TYPE)
                    return new LJV_ZENRATIX_TENANT_TYPE[] { (LJV_ZENRATIX_TENANT_TYPE)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_TYPE>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_TYPE>()).AsQueryable();
            }
            return null;
        }
	    /// <summary>
	    /// Follows a relation from a tenant main row to other tenant main rows. The parent and
	    /// result share one type, so navigation selects which relation is read.
	    /// </summary>
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_MAIN(int key, string navigation)
        {
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                // A reference to another tenant main row gives one element, and a collection of
                // them is returned in full.
                if (child is LJV_ZENRATIX_TENANT_MAIN)
                    return new LJV_ZENRATIX_TENANT_MAIN[] { (LJV_ZENRATIX_TENANT_MAIN)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }
	    [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> GetLJV_ZENRATIX_TENANT_MAIN__LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            // The named relation is loaded eagerly and then returned as a sequence of
            // LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.
            var parent = Context.LJV_ZENRATIX_TENANT_MAIN.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);
            // Tenants without definitions give an empty sequence through the ?? below, not null.
            if (parent != null)
            {
                var child = parent.GetPropertyValue(navigation);

                if (child is LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)
                    return new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO[] { (LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)child }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>)child ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            // Null here means the tenant key matched no row.
            return null;
        }
    }
}

/*
 * Serves read-only OData GET requests over several entity sets reached through the Context member
 * supplied by the rest of this partial controller. Most sets get a by-key query and a whole-set
 * query. Both return an unexecuted IQueryable, so anything composed onto them runs in the same
 * database query when the result is enumerated. Navigation methods work differently: they load one
 * parent row eagerly with Include on the navigation string, read the property of that same name
 * through GetPropertyValue, and turn a single related object or a collection into an IQueryable.
 * Every method carries the FeedOperacionalBMControllerAuthorize attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;
    using System.Linq.Expressions;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Web.Http.OData.Routing;
    using Beltaro.Operacional.BM;
    using Beltaro.Business.Tools;
    
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns what one LJV_CARGA_ZENRATIX_MERCADOLOGICO row links to through the property
        /// named by navigation. The parent query runs right away, so a key with no matching row
        /// yields null, not an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_SYNC_LOG> GetLJV_CARGA_ZENRATIX_MERCADOLOGICO__LJV_CARGA_ZENRATIX_SYNC_LOG(long key, string navigation)
        {
            // Include gets the same string that is read by name below, so the related data is
            // requested in this same query. FirstOrDefault yields null when no row has this
            // ID_CARGA_ZENRATIX_MERCADOLOGICO.
            var entity = Context.LJV_CARGA_ZENRATIX_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_MERCADOLOGICO == key);
            // A missing parent skips the property read entirely and falls through to the final
            // return of null.
            if (entity != null)
            {
                // The value comes back typed as object, so the type tests below, not the method's
                // declared return type, decide which shape is produced.
                object v = entity.GetPropertyValue(navigation);
                // A single related record is wrapped in a one-item list so both shapes come back
                // as IQueryable. If the navigation names a property of any other type, the cast in
                // the else branch throws InvalidCastException. If the reference is null, the is
                // test fails and the else branch returns an empty result.
                if (v is LJV_CARGA_ZENRATIX_SYNC_LOG)
                    return new List<LJV_CARGA_ZENRATIX_SYNC_LOG>() { (LJV_CARGA_ZENRATIX_SYNC_LOG)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CARGA_ZENRATIX_SYNC_LOG>)v ?? Enumerable.Empty<LJV_CARGA_ZENRATIX_SYNC_LOG>()).AsQueryable();
            }
            else
                return null;
        }
        
        // GET LJV_CARGA_ZENRATIX_SYNC_LOG(0)
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_SYNC_LOG> GetLJV_CARGA_ZENRATIX_SYNC_LOG([FromODataUri] long key)
        {
            // Where keeps the query deferred. A key with no row gives an empty sequence, unlike
            // the navigation methods, which return null for a missing parent.
            return Context.LJV_CARGA_ZENRATIX_SYNC_LOG.Where(e => e.ID_CARGA_ZENRATIX_SYNC_LOG == key);
        }
        
        // GET feedoperacionalbm/LJV_CARGA_ZENRATIX_SYNC_LOG
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_SYNC_LOG> GetLJV_CARGA_ZENRATIX_SYNC_LOG()
        {
            // Hands back the whole set with no filter. Any narrowing only happens if it is
            // composed onto this IQueryable before it is enumerated.
            return Context.LJV_CARGA_ZENRATIX_SYNC_LOG;
        }
        
        // GET LJV_CARGA_ZENRATIX_SYNC_LOG(0)/LJV_CARGA_ZENRATIX_MERCADOLOGICO
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetLJV_CARGA_ZENRATIX_SYNC_LOG__LJV_CARGA_ZENRATIX_MERCADOLOGICO(long key, string navigation)
        {
            // Same pattern as the load-to-log navigation but in the other direction. The key is
            // matched on ID_CARGA_ZENRATIX_SYNC_LOG, and the string from the route is used both for
            // Include and for the property read, so both must name the same property.
            var entity = Context.LJV_CARGA_ZENRATIX_SYNC_LOG.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_SYNC_LOG == key);
            // A null entity here means no sync-log row has this key, and the method then returns
            // null.
            if (entity != null)
            {
                // Trace for a key of 5 that names a row linked to one
                // LJV_CARGA_ZENRATIX_MERCADOLOGICO: v holds that object and the list branch
                // returns one item.
                object v = entity.GetPropertyValue(navigation);
                // If the navigation string names a collection of this type instead, this test
                // fails and the else branch converts the collection itself.
                if (v is LJV_CARGA_ZENRATIX_MERCADOLOGICO)
                    return new List<LJV_CARGA_ZENRATIX_MERCADOLOGICO>() { (LJV_CARGA_ZENRATIX_MERCADOLOGICO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_CARGA_ZENRATIX_MERCADOLOGICO>)v ?? Enumerable.Empty<LJV_CARGA_ZENRATIX_MERCADOLOGICO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO data linked to one sync-log row, by the same
        /// load-then-read-by-name steps as the other navigation methods.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_CARGA_ZENRATIX_SYNC_LOG__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            // The lookup filters on ID_CARGA_ZENRATIX_SYNC_LOG, the same column the by-key
            // sync-log query uses, so both resolve a key to the same row.
            var entity = Context.LJV_CARGA_ZENRATIX_SYNC_LOG.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_SYNC_LOG == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // When the navigation string names a single reference, the result always has
                // exactly one item.
                if (v is TBC_GRUPO_ECONOMICO)
                    return new List<TBC_GRUPO_ECONOMICO>() { (TBC_GRUPO_ECONOMICO)v }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)v ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the TBC_BANDEIRA_REDE data for one sync-log row. Only the target type differs
        /// from the group method just above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_CARGA_ZENRATIX_SYNC_LOG__TBC_BANDEIRA_REDE(long key, string navigation)
        {
            // The key is a long, matching the by-key sync-log method.
            var entity = Context.LJV_CARGA_ZENRATIX_SYNC_LOG.Include(navigation).FirstOrDefault(e => e.ID_CARGA_ZENRATIX_SYNC_LOG == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A collection of this type passes through the else branch unchanged in content
                // and is only wrapped as a queryable.
                if (v is TBC_BANDEIRA_REDE)
                    return new List<TBC_BANDEIRA_REDE>() { (TBC_BANDEIRA_REDE)v }.AsQueryable();
                else
                    return ((IEnumerable<TBC_BANDEIRA_REDE>)v ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            else
                return null;
        }
        
        // GET LJV_CLIENTE_LGPD_FINALIDADE(0)
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CLIENTE_LGPD_FINALIDADE> GetLJV_CLIENTE_LGPD_FINALIDADE([FromODataUri] long key)
        {
            // Filters LJV_CLIENTE_LGPD_FINALIDADE by its long key without executing. The caller
            // enumerates the result to reach the database.
            return Context.LJV_CLIENTE_LGPD_FINALIDADE.Where(e => e.ID_CLIENTE_LGPD_FINALIDADE == key);
        }
        
        // GET feedoperacionalbm/LJV_CLIENTE_LGPD_FINALIDADE
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CLIENTE_LGPD_FINALIDADE> GetLJV_CLIENTE_LGPD_FINALIDADE()
        {
            // Exposes every LJV_CLIENTE_LGPD_FINALIDADE row as an IQueryable with no filter
            // applied here.
            return Context.LJV_CLIENTE_LGPD_FINALIDADE;
        }
        
        // GET LJV_CLIENTE_LGPD_FINALIDADE(0)/LJV_LGPD_FINALIDADE
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_FINALIDADE> GetLJV_CLIENTE_LGPD_FINALIDADE__LJV_LGPD_FINALIDADE(long key, string navigation)
        {
            // Loads one LJV_CLIENTE_LGPD_FINALIDADE row with the named navigation included. When
            // none matches, the method ends with null.
            var entity = Context.LJV_CLIENTE_LGPD_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_LGPD_FINALIDADE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A single LJV_LGPD_FINALIDADE becomes a one-item list. Anything else goes to the
                // enumerable cast below.
                if (v is LJV_LGPD_FINALIDADE)
                    return new List<LJV_LGPD_FINALIDADE>() { (LJV_LGPD_FINALIDADE)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LGPD_FINALIDADE>)v ?? Enumerable.Empty<LJV_LGPD_FINALIDADE>()).AsQueryable();
            }
            else
                return null;
        }
        
        // GET LJV_COMISSAO_PERIODO(0)
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO> GetLJV_COMISSAO_PERIODO([FromODataUri] int key)
        {
            // The commission-period sets take an int key, not a long. Route values for these
            // entities must fit in an int.
            return Context.LJV_COMISSAO_PERIODO.Where(e => e.ID_COMISSAO_PERIODO == key);
        }
        
        // GET feedoperacionalbm/LJV_COMISSAO_PERIODO
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO> GetLJV_COMISSAO_PERIODO()
        {
            // Returns all LJV_COMISSAO_PERIODO rows as a deferred query.
            return Context.LJV_COMISSAO_PERIODO;
        }
        
        // GET LJV_COMISSAO_PERIODO(0)/TBC_GRUPO_ECONOMICO
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_COMISSAO_PERIODO__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Same int key as the by-key commission-period query, matched on ID_COMISSAO_PERIODO.
            var entity = Context.LJV_COMISSAO_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // Trace: period 7 linked to one TBC_GRUPO_ECONOMICO gives a one-item result.
                // Period 7 with that reference empty gives an empty result. No period 7 gives
                // null.
                if (v is TBC_GRUPO_ECONOMICO)
                    return new List<TBC_GRUPO_ECONOMICO>() { (TBC_GRUPO_ECONOMICO)v }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)v ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Reads the TBC_BANDEIRA_REDE side of one commission period. The steps are the same as the
        /// group method above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_COMISSAO_PERIODO__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            // Each call re-queries the period with its own Include. Separate navigation requests
            // for the same key do not share a loaded entity here.
            var entity = Context.LJV_COMISSAO_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                if (v is TBC_BANDEIRA_REDE)
                    return new List<TBC_BANDEIRA_REDE>() { (TBC_BANDEIRA_REDE)v }.AsQueryable();
                else
                    return ((IEnumerable<TBC_BANDEIRA_REDE>)v ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Reads LJV_COMISSAO_PERIODO_LOJA data from one period. The type tests accept either a
        /// single LJV_COMISSAO_PERIODO_LOJA or a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_COMISSAO_PERIODO__LJV_COMISSAO_PERIODO_LOJA(int key, string navigation)
        {
            // Only the navigation named by the string is included. Other related data of the
            // period is not requested by this query.
            var entity = Context.LJV_COMISSAO_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // With a collection navigation, the else branch returns every linked
                // LJV_COMISSAO_PERIODO_LOJA. The count depends on the stored links, from zero
                // upward.
                if (v is LJV_COMISSAO_PERIODO_LOJA)
                    return new List<LJV_COMISSAO_PERIODO_LOJA>() { (LJV_COMISSAO_PERIODO_LOJA)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_LOJA>)v ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
        
        // GET LJV_COMISSAO_PERIODO_DETALHE(0)
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_PERIODO_DETALHE([FromODataUri] int key)
        {
            // Filters LJV_COMISSAO_PERIODO_DETALHE by its int key and leaves the query deferred.
            return Context.LJV_COMISSAO_PERIODO_DETALHE.Where(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
        }
        
        // GET feedoperacionalbm/LJV_COMISSAO_PERIODO_DETALHE
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_PERIODO_DETALHE()
        {
            // Returns the whole LJV_COMISSAO_PERIODO_DETALHE set. The many navigation methods that
            // follow all start from one row of this set.
            return Context.LJV_COMISSAO_PERIODO_DETALHE;
        }
        
        // GET LJV_COMISSAO_PERIODO_DETALHE(0)/LJV_COMISSAO_REGRA
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            // Every detail navigation method below repeats this lookup on
            // ID_COMISSAO_PERIODO_DETALHE and differs only in the target type it tests for.
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A single LJV_COMISSAO_REGRA is wrapped. If the named property holds some other
                // type, the cast in the else branch throws instead of returning.
                if (v is LJV_COMISSAO_REGRA)
                    return new List<LJV_COMISSAO_REGRA>() { (LJV_COMISSAO_REGRA)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_COMISSAO_REGRA_OPERACAO data for one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_OPERACAO(int key, string navigation)
        {
            // A missing detail row yields null from this method, the same contract as every other
            // navigation method here.
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // The branch depends on the runtime value, so a single object and a collection of
                // LJV_COMISSAO_REGRA_OPERACAO both come back as an IQueryable.
                if (v is LJV_COMISSAO_REGRA_OPERACAO)
                    return new List<LJV_COMISSAO_REGRA_OPERACAO>() { (LJV_COMISSAO_REGRA_OPERACAO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_OPERACAO>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA_OPERACAO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_COMISSAO_REGRA_TIPO_PGTO data for one detail row by the same load, read
        /// and wrap steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_TIPO_PGTO(int key, string navigation)
        {
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A null reference fails this test and reaches the null-coalescing fallback,
                // giving an empty sequence.
                if (v is LJV_COMISSAO_REGRA_TIPO_PGTO)
                    return new List<LJV_COMISSAO_REGRA_TIPO_PGTO>() { (LJV_COMISSAO_REGRA_TIPO_PGTO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_TIPO_PGTO>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA_TIPO_PGTO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_COMISSAO_REGRA_PRODUTO data linked to one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // The result is an in-memory queryable built from loaded objects. Anything applied
                // to it afterwards runs in memory, not in the database.
                if (v is LJV_COMISSAO_REGRA_PRODUTO)
                    return new List<LJV_COMISSAO_REGRA_PRODUTO>() { (LJV_COMISSAO_REGRA_PRODUTO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_COMISSAO_REGRA_PROMOCAO data linked to one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_PROMOCAO(int key, string navigation)
        {
            // Include and the property read both take the navigation string. A name that does not
            // match a property of the detail entity leaves the two out of step.
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                if (v is LJV_COMISSAO_REGRA_PROMOCAO)
                    return new List<LJV_COMISSAO_REGRA_PROMOCAO>() { (LJV_COMISSAO_REGRA_PROMOCAO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PROMOCAO>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PROMOCAO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_VENDEDOR data linked to one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_VENDEDOR(int key, string navigation)
        {
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // One LJV_VENDEDOR gives a one-item result. A collection of them is passed through
                // the else branch.
                if (v is LJV_VENDEDOR)
                    return new List<LJV_VENDEDOR>() { (LJV_VENDEDOR)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR>)v ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_META_CENARIO data linked to one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_CENARIO> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_META_CENARIO(int key, string navigation)
        {
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // Same single-or-collection handling as the other detail navigations, typed for
                // LJV_META_CENARIO.
                if (v is LJV_META_CENARIO)
                    return new List<LJV_META_CENARIO>() { (LJV_META_CENARIO)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_META_CENARIO>)v ?? Enumerable.Empty<LJV_META_CENARIO>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns the LJV_COMISSAO_REGRA_BASE data linked to one detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A single LJV_COMISSAO_REGRA_BASE gives exactly one item. Otherwise the value is
                // treated as an enumerable of that type or as empty.
                if (v is LJV_COMISSAO_REGRA_BASE)
                    return new List<LJV_COMISSAO_REGRA_BASE>() { (LJV_COMISSAO_REGRA_BASE)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)v ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            else
                return null;
        }
        
        /// <summary>
        /// Returns LJV_COMISSAO_PERIODO_LOJA data starting from a detail row rather than from a
        /// period. The same target type is reachable from both parents.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_LOJA> GetLJV_COMISSAO_PERIODO_DETALHE__LJV_COMISSAO_PERIODO_LOJA(int key, string navigation)
        {
            // Matches on ID_COMISSAO_PERIODO_DETALHE, so the same number passed to the
            // period-based method can select a different row.
            var entity = Context.LJV_COMISSAO_PERIODO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_PERIODO_DETALHE == key);
            if (entity != null)
            {
                object v = entity.GetPropertyValue(navigation);
                // A found detail row always yields a non-null result: one item, the linked
                // collection, or an empty sequence.
                if (v is LJV_COMISSAO_PERIODO_LOJA)
                    return new List<LJV_COMISSAO_PERIODO_LOJA>() { (LJV_COMISSAO_PERIODO_LOJA)v }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_LOJA>)v ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
    }
}

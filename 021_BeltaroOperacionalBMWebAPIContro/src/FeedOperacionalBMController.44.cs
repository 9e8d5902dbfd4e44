/*
 * Read-only OData endpoints expose entity sets of Context in three shapes: the whole set, the set
 * filtered on its key columns, and the entities reached from one keyed entity through a named
 * navigation link. Set and key actions only build a query over Context, so nothing reaches the
 * database until the caller enumerates the result. Navigation actions instead run a query at once.
 * They load the parent with the link eagerly included, read the link by name, and turn it into a
 * queryable whether it holds one entity, a collection or nothing. Context is the only state the
 * actions share, and no call order is needed among them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Web.Configuration;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Data.OData;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;


namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {

        /// <summary>
        /// Every action here carries this same authorization attribute. This one follows a link
        /// from LJV_LANCAMENTO_TIPO, whose short key is compared directly with ID_LANCAMENTO_TIPO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO_LOJA> GetLJV_LANCAMENTO_TIPO__LJV_LANCAMENTO_TIPO_LOJA(short key, string navigation)
        {
            // Include(navigation) loads the named link in the same query, so the property read
            // below already holds the related data. FirstOrDefault runs the query now and takes
            // the first matching row.
            var _result = Context.LJV_LANCAMENTO_TIPO.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO == key);

            // A missing parent gives null rather than an empty set, which separates "no such
            // parent" from "parent exists but the link is empty". Example: key 5 with no matching
            // row returns null.
            if (_result == null)
                return null;

            // The same caller-supplied string drives both the Include above and this read, so both
            // act on one property.
            var _navigation = _result.GetPropertyValue(navigation);

            // A single-valued link is wrapped in a one-item list so that single and collection
            // links share one IQueryable return type. Anything else is cast as a collection, so a
            // navigation of another entity type fails the cast at run time; a null link gives an
            // empty set.
            if (_navigation is LJV_LANCAMENTO_TIPO_LOJA)
                return new List<LJV_LANCAMENTO_TIPO_LOJA> { (LJV_LANCAMENTO_TIPO_LOJA)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LANCAMENTO_TIPO_LOJA>)_navigation ?? new List<LJV_LANCAMENTO_TIPO_LOJA>()).AsQueryable();

        }

        /// <summary>
        /// Keyed lookup returns a set, not a single entity. An unmatched key gives an empty set
        /// rather than null, unlike the navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO_LOJA> GetLJV_LANCAMENTO_TIPO_LOJA(int key)
        {
            // The filter is only composed here, and the query runs when the result is enumerated.
            return Context.LJV_LANCAMENTO_TIPO_LOJA.Where(e => e.ID_LANCAMENTO_TIPO_LOJA == key).AsQueryable();
        }

        /// <summary>
        /// No filter is applied here, so enumerating the result reads every
        /// LJV_LANCAMENTO_TIPO_LOJA row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO_LOJA> GetLJV_LANCAMENTO_TIPO_LOJA()
        {
            return Context.LJV_LANCAMENTO_TIPO_LOJA.AsQueryable();
        }

        /// <summary>
        /// This is the reverse link, from a LJV_LANCAMENTO_TIPO_LOJA row to its
        /// LJV_LANCAMENTO_TIPO. The key here is an int matched against ID_LANCAMENTO_TIPO_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LANCAMENTO_TIPO> GetLJV_LANCAMENTO_TIPO_LOJA__LJV_LANCAMENTO_TIPO(int key, string navigation)
        {
            // The parent row is fetched anew by each navigation action, so two links from the same
            // row cost two queries.
            var _result = Context.LJV_LANCAMENTO_TIPO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            // Example: a row whose link holds one LJV_LANCAMENTO_TIPO returns a set with exactly
            // that entity, and a collection link is passed through as a set.
            if (_navigation is LJV_LANCAMENTO_TIPO)
                return new List<LJV_LANCAMENTO_TIPO> { (LJV_LANCAMENTO_TIPO)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LANCAMENTO_TIPO>)_navigation ?? new List<LJV_LANCAMENTO_TIPO>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a LJV_LANCAMENTO_TIPO_LOJA row to TBC_GRUPO_ECONOMICO, with
        /// the same load, null check and normalisation as the action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_LANCAMENTO_TIPO_LOJA__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var _result = Context.LJV_LANCAMENTO_TIPO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO_LOJA == key);

            // An unknown ID_LANCAMENTO_TIPO_LOJA returns null before the link is read.
            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is TBC_GRUPO_ECONOMICO)
                return new List<TBC_GRUPO_ECONOMICO> { (TBC_GRUPO_ECONOMICO)_navigation }.AsQueryable();
            else
                return ((IEnumerable<TBC_GRUPO_ECONOMICO>)_navigation ?? new List<TBC_GRUPO_ECONOMICO>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a LJV_LANCAMENTO_TIPO_LOJA row to LJV_LOJA, the same store
        /// entity served by GetLJV_LOJA further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LANCAMENTO_TIPO_LOJA__LJV_LOJA(int key, string navigation)
        {
            var _result = Context.LJV_LANCAMENTO_TIPO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LANCAMENTO_TIPO_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_LOJA)
                return new List<LJV_LOJA> { (LJV_LOJA)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LOJA>)_navigation ?? new List<LJV_LOJA>()).AsQueryable();

        }

        /// <summary>
        /// LJV_LGPD_AMBIENTE is keyed by a long compared with ID_LGPD_AMBIENTE. An unmatched key
        /// yields an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE> GetLJV_LGPD_AMBIENTE(long key)
        {
            return Context.LJV_LGPD_AMBIENTE.Where(e => e.ID_LGPD_AMBIENTE == key).AsQueryable();
        }

        /// <summary>
        /// This is the unfiltered LJV_LGPD_AMBIENTE set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE> GetLJV_LGPD_AMBIENTE()
        {
            return Context.LJV_LGPD_AMBIENTE.AsQueryable();
        }

        /// <summary>
        /// This follows a link from LJV_LGPD_AMBIENTE to LJV_LGPD_AMBIENTE_LOJA. A null link gives
        /// an empty set, and a missing parent gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE_LOJA> GetLJV_LGPD_AMBIENTE__LJV_LGPD_AMBIENTE_LOJA(long key, string navigation)
        {
            var _result = Context.LJV_LGPD_AMBIENTE.Include(navigation).FirstOrDefault(e => e.ID_LGPD_AMBIENTE == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_LGPD_AMBIENTE_LOJA)
                return new List<LJV_LGPD_AMBIENTE_LOJA> { (LJV_LGPD_AMBIENTE_LOJA)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LGPD_AMBIENTE_LOJA>)_navigation ?? new List<LJV_LGPD_AMBIENTE_LOJA>()).AsQueryable();

        }

        /// <summary>
        /// This follows a second link from LJV_LGPD_AMBIENTE, to LJV_LGPD_FINALIDADE, and loads the
        /// parent in its own query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_FINALIDADE> GetLJV_LGPD_AMBIENTE__LJV_LGPD_FINALIDADE(long key, string navigation)
        {
            var _result = Context.LJV_LGPD_AMBIENTE.Include(navigation).FirstOrDefault(e => e.ID_LGPD_AMBIENTE == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_LGPD_FINALIDADE)
                return new List<LJV_LGPD_FINALIDADE> { (LJV_LGPD_FINALIDADE)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LGPD_FINALIDADE>)_navigation ?? new List<LJV_LGPD_FINALIDADE>()).AsQueryable();

        }

        /// <summary>
        /// The composite key matches a row only when all three columns agree. Example: key 10, key1
        /// 2, key2 7 matches only ID_LGPD_AMBIENTE_LOJA 10 with ID_FILIAL_PFJ 2 and ID_LOJA 7. A
        /// row equal on just two of them is excluded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE_LOJA> GetLJV_LGPD_AMBIENTE_LOJA(long key, int key1, int key2)
        {
            return Context.LJV_LGPD_AMBIENTE_LOJA.Where(e => e.ID_LGPD_AMBIENTE_LOJA == key && e.ID_FILIAL_PFJ == key1 && e.ID_LOJA == key2).AsQueryable();
        }

        /// <summary>
        /// This is the unfiltered LJV_LGPD_AMBIENTE_LOJA set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE_LOJA> GetLJV_LGPD_AMBIENTE_LOJA()
        {
            return Context.LJV_LGPD_AMBIENTE_LOJA.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE> GetLJV_LGPD_AMBIENTE_LOJA__LJV_LGPD_AMBIENTE(long key, int key1, int key2, string navigation)
        {
            // The parent lookup uses the same three-column match as the keyed action, so both
            // agree on which row a key triple names. The first match is taken.
            var _result = Context.LJV_LGPD_AMBIENTE_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LGPD_AMBIENTE_LOJA == key && e.ID_FILIAL_PFJ == key1 && e.ID_LOJA == key2);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            // Example: a LJV_LGPD_AMBIENTE_LOJA row linked to one LJV_LGPD_AMBIENTE returns a
            // one-item set.
            if (_navigation is LJV_LGPD_AMBIENTE)
                return new List<LJV_LGPD_AMBIENTE> { (LJV_LGPD_AMBIENTE)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LGPD_AMBIENTE>)_navigation ?? new List<LJV_LGPD_AMBIENTE>()).AsQueryable();

        }

        /// <summary>
        /// LJV_LGPD_FINALIDADE is keyed by a long compared with ID_LGPD_FINALIDADE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_FINALIDADE> GetLJV_LGPD_FINALIDADE(long key)
        {
            return Context.LJV_LGPD_FINALIDADE.Where(e => e.ID_LGPD_FINALIDADE == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_FINALIDADE> GetLJV_LGPD_FINALIDADE()
        {
            return Context.LJV_LGPD_FINALIDADE.AsQueryable();
        }

        /// <summary>
        /// This follows the link from LJV_LGPD_FINALIDADE back to LJV_LGPD_AMBIENTE, the reverse of
        /// GetLJV_LGPD_AMBIENTE__LJV_LGPD_FINALIDADE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_AMBIENTE> GetLJV_LGPD_FINALIDADE__LJV_LGPD_AMBIENTE(long key, string navigation)
        {
            var _result = Context.LJV_LGPD_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_LGPD_FINALIDADE == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_LGPD_AMBIENTE)
                return new List<LJV_LGPD_AMBIENTE> { (LJV_LGPD_AMBIENTE)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_LGPD_AMBIENTE>)_navigation ?? new List<LJV_LGPD_AMBIENTE>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from LJV_LGPD_FINALIDADE to LJV_CLIENTE_LGPD_FINALIDADE. A
        /// collection link is cast and returned as is, and a null link becomes an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CLIENTE_LGPD_FINALIDADE> GetLJV_LGPD_FINALIDADE__LJV_CLIENTE_LGPD_FINALIDADE(long key, string navigation)
        {
            var _result = Context.LJV_LGPD_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_LGPD_FINALIDADE == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_CLIENTE_LGPD_FINALIDADE)
                return new List<LJV_CLIENTE_LGPD_FINALIDADE> { (LJV_CLIENTE_LGPD_FINALIDADE)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_CLIENTE_LGPD_FINALIDADE>)_navigation ?? new List<LJV_CLIENTE_LGPD_FINALIDADE>()).AsQueryable();

        }

        /// <summary>
        /// LJV_LGPD_LOG is exposed only as a keyed lookup and a full set, with no navigation action
        /// among these members.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_LOG> GetLJV_LGPD_LOG(long key)
        {
            return Context.LJV_LGPD_LOG.Where(e => e.ID_LGPD_LOG == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LGPD_LOG> GetLJV_LGPD_LOG()
        {
            // No filter is applied here, so enumerating the result reads the whole LJV_LGPD_LOG
            // set.
            return Context.LJV_LGPD_LOG.AsQueryable();
        }

        /// <summary>
        /// LJV_LOG_INTEGRACAO_FISCAL is keyed by a long compared with ID_LOG_INTEGRACAO_FISCAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOG_INTEGRACAO_FISCAL> GetLJV_LOG_INTEGRACAO_FISCAL(long key)
        {
            return Context.LJV_LOG_INTEGRACAO_FISCAL.Where(e => e.ID_LOG_INTEGRACAO_FISCAL == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOG_INTEGRACAO_FISCAL> GetLJV_LOG_INTEGRACAO_FISCAL()
        {
            return Context.LJV_LOG_INTEGRACAO_FISCAL.AsQueryable();
        }

        /// <summary>
        /// This follows the link from a LJV_LOG_INTEGRACAO_FISCAL row to LJV_INTEGRACAO_FISCAL,
        /// with the same null-parent and empty-link handling as the other navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_LOG_INTEGRACAO_FISCAL__LJV_INTEGRACAO_FISCAL(long key, string navigation)
        {
            var _result = Context.LJV_LOG_INTEGRACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_LOG_INTEGRACAO_FISCAL == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_INTEGRACAO_FISCAL)
                return new List<LJV_INTEGRACAO_FISCAL> { (LJV_INTEGRACAO_FISCAL)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_INTEGRACAO_FISCAL>)_navigation ?? new List<LJV_INTEGRACAO_FISCAL>()).AsQueryable();

        }

        /// <summary>
        /// Unlike the other entities, LJV_LOG_OMS matches its key against a column named ID.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOG_OMS> GetLJV_LOG_OMS(long key)
        {
            return Context.LJV_LOG_OMS.Where(e => e.ID == key).AsQueryable();
        }

        /// <summary>
        /// This is the unfiltered LJV_LOG_OMS set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOG_OMS> GetLJV_LOG_OMS()
        {
            return Context.LJV_LOG_OMS.AsQueryable();
        }

        /// <summary>
        /// LJV_LOJA is keyed by an int compared with ID_LOJA, and an unmatched key gives an empty
        /// set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA(int key)
        {
            return Context.LJV_LOJA.Where(e => e.ID_LOJA == key).AsQueryable();
        }

        /// <summary>
        /// No filter is applied here, so enumerating the result reads every LJV_LOJA row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_LOJA()
        {
            return Context.LJV_LOJA.AsQueryable();
        }

        /// <summary>
        /// LJV_LOJA has the most links here, and each one is served by its own action that reloads
        /// the store by ID_LOJA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetLJV_LOJA__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            // An unknown store key returns null before any link is read.
            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            // A store with no related record for this link gives a null value, which is neither
            // this type nor a collection, so it is returned as an empty set.
            if (_navigation is TBC_BANDEIRA_REDE)
                return new List<TBC_BANDEIRA_REDE> { (TBC_BANDEIRA_REDE)_navigation }.AsQueryable();
            else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)_navigation ?? new List<TBC_BANDEIRA_REDE>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to TBC_GRUPO_ECONOMICO, the same target type reached
        /// from LJV_LANCAMENTO_TIPO_LOJA above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_LOJA__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is TBC_GRUPO_ECONOMICO)
                return new List<TBC_GRUPO_ECONOMICO> { (TBC_GRUPO_ECONOMICO)_navigation }.AsQueryable();
            else
                return ((IEnumerable<TBC_GRUPO_ECONOMICO>)_navigation ?? new List<TBC_GRUPO_ECONOMICO>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to TBC_FILIAL. Example: store 12 with a loaded branch
        /// returns a one-item set, and with no branch it returns an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetLJV_LOJA__TBC_FILIAL(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is TBC_FILIAL)
                return new List<TBC_FILIAL> { (TBC_FILIAL)_navigation }.AsQueryable();
            else
                return ((IEnumerable<TBC_FILIAL>)_navigation ?? new List<TBC_FILIAL>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to TBC_REGIAO_COMERCIAL, and the result is normalised
        /// to a set as before.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetLJV_LOJA__TBC_REGIAO_COMERCIAL(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is TBC_REGIAO_COMERCIAL)
                return new List<TBC_REGIAO_COMERCIAL> { (TBC_REGIAO_COMERCIAL)_navigation }.AsQueryable();
            else
                return ((IEnumerable<TBC_REGIAO_COMERCIAL>)_navigation ?? new List<TBC_REGIAO_COMERCIAL>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to LJV_CANAL_VENDA. The navigation string must name a
        /// property whose value is a LJV_CANAL_VENDA, a collection of them, or null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CANAL_VENDA> GetLJV_LOJA__LJV_CANAL_VENDA(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is LJV_CANAL_VENDA)
                return new List<LJV_CANAL_VENDA> { (LJV_CANAL_VENDA)_navigation }.AsQueryable();
            else
                return ((IEnumerable<LJV_CANAL_VENDA>)_navigation ?? new List<LJV_CANAL_VENDA>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to STK_DEPOSITO, and the parent is loaded with the
        /// named link included.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_DEPOSITO> GetLJV_LOJA__STK_DEPOSITO(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is STK_DEPOSITO)
                return new List<STK_DEPOSITO> { (STK_DEPOSITO)_navigation }.AsQueryable();
            else
                return ((IEnumerable<STK_DEPOSITO>)_navigation ?? new List<STK_DEPOSITO>()).AsQueryable();

        }

        /// <summary>
        /// This follows the link from a store to GEO_CEP and ends the group of store navigation
        /// actions. It handles a null parent and a null link in the same way as the other store
        /// actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_CEP> GetLJV_LOJA__GEO_CEP(int key, string navigation)
        {
            var _result = Context.LJV_LOJA.Include(navigation).FirstOrDefault(e => e.ID_LOJA == key);

            if (_result == null)
                return null;

            var _navigation = _result.GetPropertyValue(navigation);

            if (_navigation is GEO_CEP)
                return new List<GEO_CEP> { (GEO_CEP)_navigation }.AsQueryable();
            else
                return ((IEnumerable<GEO_CEP>)_navigation ?? new List<GEO_CEP>()).AsQueryable();

        }
    }
}

/*
 * Serves read-only OData queries over a family of entity sets reached through Context, and every
 * action is gated by FeedOperacionalBMControllerAuthorizeAttribute. Three method shapes recur. A
 * parameterless getter returns a whole set, a keyed getter filters a set by its id column, and a
 * navigation getter loads one entity by key and returns the related entities named by the
 * navigation string. Set and key getters return an unexecuted IQueryable, so query options can
 * still add filters, ordering or paging before it runs. Navigation getters run their lookup at
 * once and turn either a single related entity or a collection into an IQueryable of the target
 * type, and no method writes to Context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Operacional.BM;
using System.Data.Entity.Spatial;
using System.Web.Http.OData.Extensions;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Loads the PRD_MERCADOLOGICO with id key, with the property named by navigation included,
        /// then reads that property by name through GetPropertyValue. One string drives both steps,
        /// so it must name a property of PRD_MERCADOLOGICO whose value is a PRD_MERCADOLOGICO_GRUPO
        /// or a collection of them. A missing key gives null, which differs from the empty
        /// queryable returned when the property itself is null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_MERCADOLOGICO__PRD_MERCADOLOGICO_GRUPO(int key, string navigation)
        {
            // FirstOrDefault executes the query here rather than later, so the entity and its
            // included navigation are in memory before the property is read. If several rows
            // matched key, only the first would be used.
            var _Entity = Context.PRD_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                // A navigation is either a single reference or a collection. A single reference is
                // wrapped in a one-element array so both shapes come back as IQueryable; anything
                // else is cast to the collection type, and that cast throws if the property holds
                // neither. A null value gives an empty result.
                if (_Navigation is PRD_MERCADOLOGICO_GRUPO)
                return new[] {(PRD_MERCADOLOGICO_GRUPO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO_GRUPO>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO_GRUPO>()).AsQueryable();
            }
            // Reached only when no PRD_MERCADOLOGICO has this id.
            return null;
        }
        /// <summary>
        /// Uses the same steps as the group lookup above, with TCS_ATRIBUTO as the target. Example:
        /// key 7 with a navigation whose value is a list of three TCS_ATRIBUTO gives a
        /// three-element queryable. If the value is one TCS_ATRIBUTO, it comes back as a
        /// one-element queryable instead.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetPRD_MERCADOLOGICO__TCS_ATRIBUTO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                // The type test must come before the cast, because a lone entity is not an
                // IEnumerable of its own type and would fail that cast.
                if (_Navigation is TCS_ATRIBUTO)
                return new[] {(TCS_ATRIBUTO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<TCS_ATRIBUTO>)_Navigation ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Returns the PRD_ARTIGO_MERCADOLOGICO values reached from one PRD_MERCADOLOGICO. Which
        /// property is read depends only on the navigation string, so two property names of this
        /// type can give different results for the same key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO_MERCADOLOGICO> GetPRD_MERCADOLOGICO__PRD_ARTIGO_MERCADOLOGICO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_ARTIGO_MERCADOLOGICO)
                return new[] {(PRD_ARTIGO_MERCADOLOGICO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_ARTIGO_MERCADOLOGICO>)_Navigation ?? Enumerable.Empty<PRD_ARTIGO_MERCADOLOGICO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// The target here is PRD_ARTIGO. When the property holds one entity, the result wraps a
        /// one-element array, so operators the caller adds run over that object in memory rather
        /// than against the store.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetPRD_MERCADOLOGICO__PRD_ARTIGO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_ARTIGO)
                return new[] {(PRD_ARTIGO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_ARTIGO>)_Navigation ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// This is the last navigation getter keyed on ID_PRD_MERCADOLOGICO. The BANDEIRA rows it
        /// returns can also be fetched directly by their own id through the keyed getter that
        /// follows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_BANDEIRA> GetPRD_MERCADOLOGICO__PRD_MERCADOLOGICO_BANDEIRA(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO_BANDEIRA)
                return new[] {(PRD_MERCADOLOGICO_BANDEIRA)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO_BANDEIRA>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO_BANDEIRA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Filters on ID_PRD_MERCADOLOGICO_BANDEIRA without executing anything. An unknown id gives
        /// an empty result, unlike the navigation getters, which return null for a missing key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_BANDEIRA> GetPRD_MERCADOLOGICO_BANDEIRA(int key)
        {
            return Context.PRD_MERCADOLOGICO_BANDEIRA.Where(e =>e.ID_PRD_MERCADOLOGICO_BANDEIRA == key);
        }
        /// <summary>
        /// Returns the whole BANDEIRA set as a query. Nothing is fetched until it is enumerated,
        /// and no filter or limit is applied here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_BANDEIRA> GetPRD_MERCADOLOGICO_BANDEIRA()
        {
            return Context.PRD_MERCADOLOGICO_BANDEIRA;
        }
        /// <summary>
        /// Starts from a BANDEIRA row, keyed on ID_PRD_MERCADOLOGICO_BANDEIRA, and reads a property
        /// expected to hold PRD_MERCADOLOGICO values. A single reference comes back as one element
        /// and a null reference as none.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO> GetPRD_MERCADOLOGICO_BANDEIRA__PRD_MERCADOLOGICO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO_BANDEIRA == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO)
                return new[] {(PRD_MERCADOLOGICO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Runs the same lookup with TBC_BANDEIRA_REDE as the expected type. A navigation naming a
        /// property of another type skips the single-entity test and goes to the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_BANDEIRA_REDE> GetPRD_MERCADOLOGICO_BANDEIRA__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO_BANDEIRA == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is TBC_BANDEIRA_REDE)
                return new[] {(TBC_BANDEIRA_REDE)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<TBC_BANDEIRA_REDE>)_Navigation ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// The id column here is ID_PRD_GRUPO_MERCADOLOGICO, with its words in a different order
        /// from the set name. Each GRUPO lookup below filters on it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_MERCADOLOGICO_GRUPO(int key)
        {
            return Context.PRD_MERCADOLOGICO_GRUPO.Where(e =>e.ID_PRD_GRUPO_MERCADOLOGICO == key);
        }
        /// <summary>
        /// Returns the whole GRUPO set, unfiltered and unexecuted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_MERCADOLOGICO_GRUPO()
        {
            return Context.PRD_MERCADOLOGICO_GRUPO;
        }
        /// <summary>
        /// Source and target are both PRD_MERCADOLOGICO_GRUPO, so one method serves a property that
        /// holds one related group and one that holds many. A single group yields one element
        /// through the type test, and a collection of, say, four groups yields four through the
        /// cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_MERCADOLOGICO_GRUPO__PRD_MERCADOLOGICO_GRUPO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO_GRUPO)
                return new[] {(PRD_MERCADOLOGICO_GRUPO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO_GRUPO>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO_GRUPO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Loads a GRUPO by ID_PRD_GRUPO_MERCADOLOGICO and returns the PRD_CLASSE value or values
        /// held by the named property. It returns null when the group does not exist.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_CLASSE> GetPRD_MERCADOLOGICO_GRUPO__PRD_CLASSE(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_CLASSE)
                return new[] {(PRD_CLASSE)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_CLASSE>)_Navigation ?? Enumerable.Empty<PRD_CLASSE>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same GRUPO lookup, expecting PRD_MERCADOLOGICO_NIVEL. If the navigation names a property
        /// holding some other type, neither branch fits and the cast fails.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_NIVEL> GetPRD_MERCADOLOGICO_GRUPO__PRD_MERCADOLOGICO_NIVEL(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO_NIVEL)
                return new[] {(PRD_MERCADOLOGICO_NIVEL)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO_NIVEL>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO_NIVEL>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same GRUPO lookup, with PRD_MERCADOLOGICO as the target type of the named property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO> GetPRD_MERCADOLOGICO_GRUPO__PRD_MERCADOLOGICO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_GRUPO.Include(navigation).FirstOrDefault(e => e.ID_PRD_GRUPO_MERCADOLOGICO == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO)
                return new[] {(PRD_MERCADOLOGICO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Filters NIVEL rows on ID_PRD_MERCADOLOGICO_NIVEL. The query runs only when enumerated,
        /// and an unknown id gives zero rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_NIVEL> GetPRD_MERCADOLOGICO_NIVEL(int key)
        {
            return Context.PRD_MERCADOLOGICO_NIVEL.Where(e =>e.ID_PRD_MERCADOLOGICO_NIVEL == key);
        }
        /// <summary>
        /// Returns the whole NIVEL set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_NIVEL> GetPRD_MERCADOLOGICO_NIVEL()
        {
            return Context.PRD_MERCADOLOGICO_NIVEL;
        }
        /// <summary>
        /// Starts from a NIVEL row and reads a property expected to hold PRD_MERCADOLOGICO_GRUPO
        /// values. It returns null when no NIVEL has this id.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO_GRUPO> GetPRD_MERCADOLOGICO_NIVEL__PRD_MERCADOLOGICO_GRUPO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_NIVEL.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO_NIVEL == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_MERCADOLOGICO_GRUPO)
                return new[] {(PRD_MERCADOLOGICO_GRUPO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_MERCADOLOGICO_GRUPO>)_Navigation ?? Enumerable.Empty<PRD_MERCADOLOGICO_GRUPO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same NIVEL lookup with TCS_ATRIBUTO_DEFINICAO as the target. The included path and the
        /// property read are the same string, so they cannot get out of step.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_MERCADOLOGICO_NIVEL__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var _Entity = Context.PRD_MERCADOLOGICO_NIVEL.Include(navigation).FirstOrDefault(e => e.ID_PRD_MERCADOLOGICO_NIVEL == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is TCS_ATRIBUTO_DEFINICAO)
                return new[] {(TCS_ATRIBUTO_DEFINICAO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)_Navigation ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// PRD_PACK is keyed on ID_PACK. The navigation getters for packs below use the same
        /// column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK> GetPRD_PACK(int key)
        {
            return Context.PRD_PACK.Where(e =>e.ID_PACK == key);
        }
        /// <summary>
        /// Returns the whole PRD_PACK set, unfiltered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK> GetPRD_PACK()
        {
            return Context.PRD_PACK;
        }
        /// <summary>
        /// Loads a pack by ID_PACK and returns its TCS_ATRIBUTO_DEFINICAO value or values. A null
        /// property gives an empty result, and a missing pack gives null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetPRD_PACK__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var _Entity = Context.PRD_PACK.Include(navigation).FirstOrDefault(e => e.ID_PACK == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is TCS_ATRIBUTO_DEFINICAO)
                return new[] {(TCS_ATRIBUTO_DEFINICAO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)_Navigation ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same pack lookup, expecting PRD_ARTIGO from the named property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetPRD_PACK__PRD_ARTIGO(int key, string navigation)
        {
            var _Entity = Context.PRD_PACK.Include(navigation).FirstOrDefault(e => e.ID_PACK == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_ARTIGO)
                return new[] {(PRD_ARTIGO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_ARTIGO>)_Navigation ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same pack lookup, expecting PRD_PACK_ITEM. A property holding a collection of items
        /// comes back with as many elements as the collection has.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK_ITEM> GetPRD_PACK__PRD_PACK_ITEM(int key, string navigation)
        {
            var _Entity = Context.PRD_PACK.Include(navigation).FirstOrDefault(e => e.ID_PACK == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_PACK_ITEM)
                return new[] {(PRD_PACK_ITEM)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_PACK_ITEM>)_Navigation ?? Enumerable.Empty<PRD_PACK_ITEM>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Filters PRD_PACK_ITEM on ID_PACK_ITEM without executing the query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK_ITEM> GetPRD_PACK_ITEM(int key)
        {
            return Context.PRD_PACK_ITEM.Where(e =>e.ID_PACK_ITEM == key);
        }
        /// <summary>
        /// Returns the whole PRD_PACK_ITEM set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK_ITEM> GetPRD_PACK_ITEM()
        {
            return Context.PRD_PACK_ITEM;
        }
        /// <summary>
        /// Starts from an item and reads a property expected to hold PRD_PACK. A single pack
        /// reference is returned as a one-element queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK> GetPRD_PACK_ITEM__PRD_PACK(int key, string navigation)
        {
            var _Entity = Context.PRD_PACK_ITEM.Include(navigation).FirstOrDefault(e => e.ID_PACK_ITEM == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is PRD_PACK)
                return new[] {(PRD_PACK)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<PRD_PACK>)_Navigation ?? Enumerable.Empty<PRD_PACK>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Same item lookup, with TCS_ATRIBUTO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetPRD_PACK_ITEM__TCS_ATRIBUTO(int key, string navigation)
        {
            var _Entity = Context.PRD_PACK_ITEM.Include(navigation).FirstOrDefault(e => e.ID_PACK_ITEM == key);
            if(_Entity != null)
            {
                var _Navigation = _Entity.GetPropertyValue(navigation);
                if (_Navigation is TCS_ATRIBUTO)
                return new[] {(TCS_ATRIBUTO)_Navigation }.AsQueryable();
                else
                return ((IEnumerable<TCS_ATRIBUTO>)_Navigation ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Filters PRD_REMARCACAO on ID_REMARCACAO. An unknown id gives an empty query, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_REMARCACAO> GetPRD_REMARCACAO(int key)
        {
            return Context.PRD_REMARCACAO.Where(e =>e.ID_REMARCACAO == key);
        }
        /// <summary>
        /// Returns the whole PRD_REMARCACAO set, with no filter applied before it is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_REMARCACAO> GetPRD_REMARCACAO()
        {
            return Context.PRD_REMARCACAO;
        }
    }
}

/*
 * Serves OData GET actions that read payment orders, their split entries, profiles, profile
 * branches, module and transaction rules and profile users from the Entity Framework context held
 * in the Context member. Three shapes recur. A whole-set action returns the context's set as a
 * queryable. A by-key action filters that set to rows whose id equals the key. A navigation action
 * loads one parent by key with the named navigation eagerly included, reads that property, and
 * returns its value as a queryable. Every action carries
 * FeedOperacionalBMControllerAuthorizeAttribute, and navigation actions return null only when no
 * parent row matches.
 */
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Returns what a payment order's navigation property holds, typed as TCS_MOEDA_INDICADOR.
        /// The parent is found by ID_PEDIDO_PGTO, and the navigation string is used both as the
        /// Include path and as the property name to read, so it must name a navigation EF knows.
        /// Example: key 7 whose navigation holds one indicator gives a one-item queryable. Key 7
        /// whose navigation is null gives an empty queryable. A key with no order gives null.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<TCS_MOEDA_INDICADOR> GetLJV_PEDIDO_PGTO__TCS_MOEDA_INDICADOR(long key, string navigation)
        {
            // Include is applied before FirstOrDefault so the related data is loaded with the
            // parent in the same query rather than depending on lazy loading. FirstOrDefault runs
            // the query at once, so entity is a materialized object, not a deferred query.
            var entity = this.Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (entity != null)
            {
                // GetPropertyValue from Beltaro.Tools reads the property named by navigation, so
                // the caller's string decides which related data comes back.
                var relatedEntity = entity.GetPropertyValue(navigation);

                // A reference navigation yields a single object, which is wrapped in a one-element
                // array so it fits the same IQueryable return type as a collection navigation.
                if (relatedEntity is TCS_MOEDA_INDICADOR)
                {
                    return new[] { (TCS_MOEDA_INDICADOR)relatedEntity }.AsQueryable();
                }
                else
                {
                    // Any value that is not a single TCS_MOEDA_INDICADOR is treated as a
                    // collection of them, and null as an empty one. A navigation of some other
                    // element type fails this cast with InvalidCastException.
                    return (((System.Collections.Generic.IEnumerable<TCS_MOEDA_INDICADOR>)relatedEntity) ?? System.Linq.Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
                }
            }
            else
            {
                // Null here means the parent key was not found; it is distinct from the empty
                // sequence returned for a found parent whose navigation is null.
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the currency indicator action above, for a navigation typed
        /// LJV_TIPO_PGTO; only the element type in the type check and the cast differs.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_TIPO_PGTO> GetLJV_PEDIDO_PGTO__LJV_TIPO_PGTO(long key, string navigation)
        {
            // The parent is again a payment order found by ID_PEDIDO_PGTO, with the requested
            // navigation eagerly loaded.
            var entity = this.Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                // A single payment type is wrapped. Otherwise the value must be a collection of
                // LJV_TIPO_PGTO, or null, which gives an empty result.
                if (relatedEntity is LJV_TIPO_PGTO)
                {
                    return new[] { (LJV_TIPO_PGTO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_TIPO_PGTO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Payment order to LJV_ADM_CARTAO navigation. A single loaded value comes back alone, a
        /// null navigation gives an empty result, and an unknown order key gives null.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_ADM_CARTAO> GetLJV_PEDIDO_PGTO__LJV_ADM_CARTAO(long key, string navigation)
        {
            var entity = this.Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_ADM_CARTAO)
                {
                    return new[] { (LJV_ADM_CARTAO)relatedEntity }.AsQueryable();
                }
                else
                {
                    // The explicit cast, not an "as" conversion, means a value that is neither
                    // null nor an IEnumerable of LJV_ADM_CARTAO throws instead of quietly yielding
                    // empty.
                    return (((System.Collections.Generic.IEnumerable<LJV_ADM_CARTAO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Payment order to LJV_PEDIDO_PGTO_RATEIO navigation. The result is built from objects
        /// already loaded into memory, so AsQueryable wraps them in an in-memory queryable: any
        /// operators applied to it afterwards run as LINQ to Objects over the loaded parent's
        /// items, not as SQL.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PEDIDO_PGTO_RATEIO> GetLJV_PEDIDO_PGTO__LJV_PEDIDO_PGTO_RATEIO(long key, string navigation)
        {
            var entity = this.Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PEDIDO_PGTO_RATEIO)
                {
                    // A single split entry is wrapped into a one-element sequence; a collection of
                    // them goes through the cast below.
                    return new[] { (LJV_PEDIDO_PGTO_RATEIO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PEDIDO_PGTO_RATEIO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PEDIDO_PGTO_RATEIO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// By-key read of split entries. Where keeps the result deferred and holds the rows whose
        /// ID_PEDIDO_PGTO_RATEIO equals key; an unknown key gives an empty queryable, never null,
        /// unlike the navigation actions.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PEDIDO_PGTO_RATEIO> GetLJV_PEDIDO_PGTO_RATEIO(long key)
        {
            return this.Context.LJV_PEDIDO_PGTO_RATEIO.Where(e => e.ID_PEDIDO_PGTO_RATEIO == key);
        }

        /// <summary>
        /// Whole set of split entries.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PEDIDO_PGTO_RATEIO> GetLJV_PEDIDO_PGTO_RATEIO()
        {
            // Queryable.AsQueryable hands back a source that already implements IQueryable of the
            // element type unchanged, so casting the DbSet to IEnumerable first does not pull rows
            // into memory; the set stays a database query until enumerated.
            return ((System.Collections.Generic.IEnumerable<LJV_PEDIDO_PGTO_RATEIO>)this.Context.LJV_PEDIDO_PGTO_RATEIO).AsQueryable();
        }

        /// <summary>
        /// Split entry to LJV_PEDIDO_ENTREGA navigation; the parent is looked up by
        /// ID_PEDIDO_PGTO_RATEIO rather than by a payment order id.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO_PGTO_RATEIO__LJV_PEDIDO_ENTREGA(long key, string navigation)
        {
            // Include must precede FirstOrDefault, because after FirstOrDefault the query has
            // already run and the navigation would not be part of it.
            var entity = this.Context.LJV_PEDIDO_PGTO_RATEIO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO_RATEIO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PEDIDO_ENTREGA)
                {
                    return new[] { (LJV_PEDIDO_ENTREGA)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PEDIDO_ENTREGA>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PEDIDO_ENTREGA>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// From a split entry back to LJV_PEDIDO_PGTO, the reverse of the payment order to split
        /// entry action. Example: key 12 with its order loaded gives one item. Key 12 whose order
        /// property is null gives none. A key with no split entry gives null.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO_PGTO_RATEIO__LJV_PEDIDO_PGTO(long key, string navigation)
        {
            var entity = this.Context.LJV_PEDIDO_PGTO_RATEIO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO_RATEIO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                // A reference to one payment order is the expected case here; the collection
                // branch below still applies if the named property holds a collection of orders.
                if (relatedEntity is LJV_PEDIDO_PGTO)
                {
                    return new[] { (LJV_PEDIDO_PGTO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PEDIDO_PGTO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PEDIDO_PGTO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile by ID_PERFIL, as a deferred filter that may be empty but is never null.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL> GetLJV_PERFIL(long key)
        {
            return this.Context.LJV_PERFIL.Where(e => e.ID_PERFIL == key);
        }

        /// <summary>
        /// All profiles, through the same cast and AsQueryable pattern as the other whole-set
        /// actions, so the set itself is returned without loading it.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL> GetLJV_PERFIL()
        {
            return ((System.Collections.Generic.IEnumerable<LJV_PERFIL>)this.Context.LJV_PERFIL).AsQueryable();
        }

        /// <summary>
        /// Profile to TBC_GRUPO_ECONOMICO navigation, with the parent profile found by ID_PERFIL.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_PERFIL__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            // The profile lookups in this and the next three actions share the same query shape;
            // only the navigation string and the expected element type change.
            var entity = this.Context.LJV_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is TBC_GRUPO_ECONOMICO)
                {
                    return new[] { (TBC_GRUPO_ECONOMICO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<TBC_GRUPO_ECONOMICO>)relatedEntity) ?? System.Linq.Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile to LJV_PERFIL_FILIAL navigation.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_FILIAL> GetLJV_PERFIL__LJV_PERFIL_FILIAL(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                // When the navigation is a collection of profile branches the type check fails,
                // and the cast below turns the collection into the result.
                if (relatedEntity is LJV_PERFIL_FILIAL)
                {
                    return new[] { (LJV_PERFIL_FILIAL)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL_FILIAL>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL_FILIAL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile to LJV_PERFIL_REGRA_MODULO navigation; collection and single values are handled
        /// as in the other navigation actions.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_MODULO> GetLJV_PERFIL__LJV_PERFIL_REGRA_MODULO(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL_REGRA_MODULO)
                {
                    return new[] { (LJV_PERFIL_REGRA_MODULO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL_REGRA_MODULO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL_REGRA_MODULO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile to LJV_PERFIL_USUARIO navigation, returning null only when no profile has the
        /// given ID_PERFIL.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_USUARIO> GetLJV_PERFIL__LJV_PERFIL_USUARIO(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL_USUARIO)
                {
                    return new[] { (LJV_PERFIL_USUARIO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL_USUARIO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL_USUARIO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile branch by ID_PERFIL_FILIAL, as a deferred filtered query.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_FILIAL> GetLJV_PERFIL_FILIAL(long key)
        {
            return this.Context.LJV_PERFIL_FILIAL.Where(e => e.ID_PERFIL_FILIAL == key);
        }

        /// <summary>
        /// All profile branches, returned as the set itself cast to a queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_FILIAL> GetLJV_PERFIL_FILIAL()
        {
            return ((System.Collections.Generic.IEnumerable<LJV_PERFIL_FILIAL>)this.Context.LJV_PERFIL_FILIAL).AsQueryable();
        }

        /// <summary>
        /// From a profile branch back to LJV_PERFIL. Three actions in this file return LJV_PERFIL
        /// through a navigation: from a profile branch, a module rule and a profile user, each
        /// finding its parent by that entity's own id.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL> GetLJV_PERFIL_FILIAL__LJV_PERFIL(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_FILIAL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL)
                {
                    return new[] { (LJV_PERFIL)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile branch to TBC_FILIAL navigation, parent found by ID_PERFIL_FILIAL.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<TBC_FILIAL> GetLJV_PERFIL_FILIAL__TBC_FILIAL(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_FILIAL == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                // A single branch object is wrapped; a null navigation falls to the branch below
                // and becomes an empty result.
                if (relatedEntity is TBC_FILIAL)
                {
                    return new[] { (TBC_FILIAL)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<TBC_FILIAL>)relatedEntity) ?? System.Linq.Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Module rules are the one entity here keyed by int rather than long, so this action and
        /// its three navigation actions take an int key and compare it with ID_PERFIL_REGRA_MODULO.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_MODULO> GetLJV_PERFIL_REGRA_MODULO(int key)
        {
            return this.Context.LJV_PERFIL_REGRA_MODULO.Where(e => e.ID_PERFIL_REGRA_MODULO == key);
        }

        /// <summary>
        /// All module rules, returned as the set itself cast to a queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_MODULO> GetLJV_PERFIL_REGRA_MODULO()
        {
            return ((System.Collections.Generic.IEnumerable<LJV_PERFIL_REGRA_MODULO>)this.Context.LJV_PERFIL_REGRA_MODULO).AsQueryable();
        }

        /// <summary>
        /// Module rule back to LJV_PERFIL, with the parent found by its int key.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL> GetLJV_PERFIL_REGRA_MODULO__LJV_PERFIL(int key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_REGRA_MODULO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_REGRA_MODULO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL)
                {
                    return new[] { (LJV_PERFIL)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Module rule to LJV_MODULO navigation.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_MODULO> GetLJV_PERFIL_REGRA_MODULO__LJV_MODULO(int key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_REGRA_MODULO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_REGRA_MODULO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_MODULO)
                {
                    return new[] { (LJV_MODULO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_MODULO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_MODULO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Module rule to LJV_PERFIL_REGRA_TRANSACAO navigation. When this navigation holds several
        /// transaction rules, the cast below returns all of them as an in-memory queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_TRANSACAO> GetLJV_PERFIL_REGRA_MODULO__LJV_PERFIL_REGRA_TRANSACAO(int key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_REGRA_MODULO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_REGRA_MODULO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL_REGRA_TRANSACAO)
                {
                    return new[] { (LJV_PERFIL_REGRA_TRANSACAO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL_REGRA_TRANSACAO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL_REGRA_TRANSACAO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Transaction rule by ID_PERFIL_REGRA_TRANSACAO, with a long key unlike the module rule
        /// actions.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_TRANSACAO> GetLJV_PERFIL_REGRA_TRANSACAO(long key)
        {
            return this.Context.LJV_PERFIL_REGRA_TRANSACAO.Where(e => e.ID_PERFIL_REGRA_TRANSACAO == key);
        }

        /// <summary>
        /// All transaction rules, as the set itself cast to a queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_TRANSACAO> GetLJV_PERFIL_REGRA_TRANSACAO()
        {
            return ((System.Collections.Generic.IEnumerable<LJV_PERFIL_REGRA_TRANSACAO>)this.Context.LJV_PERFIL_REGRA_TRANSACAO).AsQueryable();
        }

        /// <summary>
        /// Transaction rule to LJV_TRANSACAO navigation.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_TRANSACAO> GetLJV_PERFIL_REGRA_TRANSACAO__LJV_TRANSACAO(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_REGRA_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_REGRA_TRANSACAO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_TRANSACAO)
                {
                    return new[] { (LJV_TRANSACAO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_TRANSACAO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_TRANSACAO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Transaction rule back to its LJV_PERFIL_REGRA_MODULO, the reverse of the module rule to
        /// transaction rule action.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_REGRA_MODULO> GetLJV_PERFIL_REGRA_TRANSACAO__LJV_PERFIL_REGRA_MODULO(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_REGRA_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_REGRA_TRANSACAO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL_REGRA_MODULO)
                {
                    return new[] { (LJV_PERFIL_REGRA_MODULO)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL_REGRA_MODULO>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL_REGRA_MODULO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Profile user by ID_PERFIL_USUARIO; an unknown key yields an empty queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_USUARIO> GetLJV_PERFIL_USUARIO(long key)
        {
            return this.Context.LJV_PERFIL_USUARIO.Where(e => e.ID_PERFIL_USUARIO == key);
        }

        /// <summary>
        /// All profile users, as the set itself cast to a queryable.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL_USUARIO> GetLJV_PERFIL_USUARIO()
        {
            return ((System.Collections.Generic.IEnumerable<LJV_PERFIL_USUARIO>)this.Context.LJV_PERFIL_USUARIO).AsQueryable();
        }

        /// <summary>
        /// Profile user back to LJV_PERFIL. Example: key 3 whose profile is loaded gives one
        /// profile. Key 3 with a null profile gives an empty result. A key with no profile user
        /// gives null.
        /// </summary>
        [Beltaro.Operacional.BM.WebAPI.Controllers.FeedOperacionalBMControllerAuthorizeAttribute]
        public System.Linq.IQueryable<LJV_PERFIL> GetLJV_PERFIL_USUARIO__LJV_PERFIL(long key, string navigation)
        {
            var entity = this.Context.LJV_PERFIL_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_USUARIO == key);
            if (entity != null)
            {
                var relatedEntity = entity.GetPropertyValue(navigation);

                if (relatedEntity is LJV_PERFIL)
                {
                    return new[] { (LJV_PERFIL)relatedEntity }.AsQueryable();
                }
                else
                {
                    return (((System.Collections.Generic.IEnumerable<LJV_PERFIL>)relatedEntity) ?? System.Linq.Enumerable.Empty<LJV_PERFIL>()).AsQueryable();
                }
            }
            else
            {
                // Null only for a missing profile user, matching every other navigation action in
                // this file.
                return null;
            }
        }
    }
}

/*
 * Exposes several entity sets through OData GET actions that read from the shared Context. Each
 * set gets up to three shapes: one filters the set by an integer key, one returns the whole set,
 * and one loads a parent row by key with a named navigation property and returns that property as
 * a sequence. The first two build a query without running it. The third runs its query at once to
 * fetch the parent. Each navigation getter returns null when no parent matches, an empty sequence
 * when the navigation value is null, and a one-item sequence when the value is a single entity
 * rather than a collection.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the group or groups reached from one calendar event, found by
        /// ID_CRM_EVENTO_CALENDARIO. The same navigation string is used twice: first as the Entity
        /// Framework Include path, so the related rows load with the event in one query, then to
        /// read that property back off the loaded object.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_GRUPO_EVENTO_CALENDARIO> GetCRM_EVENTO_CALENDARIO__CRM_GRUPO_EVENTO_CALENDARIO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Entity Framework resolves a string Include path when FirstOrDefault runs the query.
            // A navigation string that is not a valid path for this entity therefore fails here,
            // before any property is read.
            var obj = Context.CRM_EVENTO_CALENDARIO.Include(navigation).FirstOrDefault(e => e.ID_CRM_EVENTO_CALENDARIO == key);
            // The default of a reference type is null, so this is a plain null check that fails
            // only when no event has this key.
            if (obj != default(CRM_EVENTO_CALENDARIO)) {
                // Reads the member named by navigation from the loaded event as an object, so the
                // type tests below pick the shape of the result.
                var prop = obj.GetPropertyValue(navigation);
                // A single related group, as on a reference navigation, is wrapped in a
                // one-element array so the action still returns a sequence. An event whose group
                // is set yields exactly one item.
                if (prop is CRM_GRUPO_EVENTO_CALENDARIO) return new CRM_GRUPO_EVENTO_CALENDARIO[] { (CRM_GRUPO_EVENTO_CALENDARIO)prop }.AsQueryable();
                // Reaching here means the value is not a single group. If it is a collection of
                // groups, it is returned as is. If it is null, an empty sequence is returned. If it
                // is any other type, the cast throws InvalidCastException.
                return ((System.Collections.Generic.IEnumerable<CRM_GRUPO_EVENTO_CALENDARIO>)prop ?? Enumerable.Empty<CRM_GRUPO_EVENTO_CALENDARIO>()).AsQueryable();
            }
            // No event with this key returns null rather than an empty sequence. That is how a
            // missing parent differs from a parent that has no related rows.
            return null;
        }
        /// <summary>
        /// Runs the same lookup as the group getter but returns the dates reached from the event. A
        /// loaded collection of three date rows comes back as a sequence of three.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_DATAS_EVENTO_CALENDARIO> GetCRM_EVENTO_CALENDARIO__CRM_DATAS_EVENTO_CALENDARIO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            var obj = Context.CRM_EVENTO_CALENDARIO.Include(navigation).FirstOrDefault(e => e.ID_CRM_EVENTO_CALENDARIO == key);
            if (obj != default(CRM_EVENTO_CALENDARIO)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_DATAS_EVENTO_CALENDARIO) return new CRM_DATAS_EVENTO_CALENDARIO[] { (CRM_DATAS_EVENTO_CALENDARIO)prop }.AsQueryable();
                // A null navigation value gives an empty sequence, and a wrongly typed one makes
                // this cast throw, as in the group getter above.
                return ((System.Collections.Generic.IEnumerable<CRM_DATAS_EVENTO_CALENDARIO>)prop ?? Enumerable.Empty<CRM_DATAS_EVENTO_CALENDARIO>()).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Matches key against ID_EVENTO, so the result holds every mail-marketing row with that
        /// ID_EVENTO. Zero matches give an empty sequence, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_MAIL_MARKETING> GetCRM_EVENTO_MAIL_MARKETING([FromODataUri] Int32 key)
        {
            return Context.CRM_EVENTO_MAIL_MARKETING.Where(e => e.ID_EVENTO == key);
        }
        /// <summary>
        /// Returns the whole table as a deferred query. Nothing is read until the caller enumerates
        /// it, and any operators added before then are translated together with it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_MAIL_MARKETING> GetCRM_EVENTO_MAIL_MARKETING()
        {
            return Context.CRM_EVENTO_MAIL_MARKETING.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_EVENTO_ACAO_ITEM> GetCRM_EVENTO_MAIL_MARKETING__CRM_EVENTO_ACAO_ITEM([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Finds the parent by ID_EVENTO, the same column the by-key getter filters on.
            // FirstOrDefault keeps only one of the rows that share that value, and only that row's
            // action items are returned.
            var obj = Context.CRM_EVENTO_MAIL_MARKETING.Include(navigation).FirstOrDefault(e => e.ID_EVENTO == key);
            if (obj != default(CRM_EVENTO_MAIL_MARKETING)) {
                var prop = obj.GetPropertyValue(navigation);
                // The type test comes before any cast. A single action item is wrapped, and
                // anything else falls through to the collection cast on the next line.
                if (prop is CRM_EVENTO_ACAO_ITEM) return new CRM_EVENTO_ACAO_ITEM[] { (CRM_EVENTO_ACAO_ITEM)prop }.AsQueryable();
                // A reference cast of null gives null without throwing, so a null navigation value
                // reaches the ?? and becomes zero items.
                return ((System.Collections.Generic.IEnumerable<CRM_EVENTO_ACAO_ITEM>)prop ?? Enumerable.Empty<CRM_EVENTO_ACAO_ITEM>()).AsQueryable();
            }
            // No mail-marketing row has this ID_EVENTO.
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FAIXA_ETARIA> GetCRM_FAIXA_ETARIA([FromODataUri] Int32 key)
        {
            // Filters CRM_FAIXA_ETARIA by ID_FAIXA_ETARIA. The query is built here and runs later,
            // when enumerated.
            return Context.CRM_FAIXA_ETARIA.Where(e => e.ID_FAIXA_ETARIA == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FAIXA_ETARIA> GetCRM_FAIXA_ETARIA()
        {
            return Context.CRM_FAIXA_ETARIA.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_FAIXA_ETARIA__TBC_BANDEIRA_REDE([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Loads the CRM_FAIXA_ETARIA row with the included path and returns its
            // TBC_BANDEIRA_REDE value or values in the shapes described above.
            var obj = Context.CRM_FAIXA_ETARIA.Include(navigation).FirstOrDefault(e => e.ID_FAIXA_ETARIA == key);
            if (obj != default(CRM_FAIXA_ETARIA)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is TBC_BANDEIRA_REDE) return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)prop ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FAIXA_RENDA> GetCRM_FAIXA_RENDA([FromODataUri] Int32 key)
        {
            // The key is compared with ID_CRM_FAIXA_RENDA. Both CRM_FAIXA_RENDA navigation getters
            // below find their parent by the same column, so a key that matches here also finds
            // their parent.
            return Context.CRM_FAIXA_RENDA.Where(e => e.ID_CRM_FAIXA_RENDA == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FAIXA_RENDA> GetCRM_FAIXA_RENDA()
        {
            return Context.CRM_FAIXA_RENDA.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_BANDEIRA_REDE> GetCRM_FAIXA_RENDA__TBC_BANDEIRA_REDE([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // The two CRM_FAIXA_RENDA navigation getters run the same parent query and differ only
            // in the element type they test for and cast to. If this getter is passed a navigation
            // string that names a CRM_PFJ member, the value fails the TBC_BANDEIRA_REDE test and
            // then the collection cast.
            var obj = Context.CRM_FAIXA_RENDA.Include(navigation).FirstOrDefault(e => e.ID_CRM_FAIXA_RENDA == key);
            if (obj != default(CRM_FAIXA_RENDA)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is TBC_BANDEIRA_REDE) return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<TBC_BANDEIRA_REDE>)prop ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_FAIXA_RENDA__CRM_PFJ([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Same parent lookup as the getter above, but expects CRM_PFJ. A single CRM_PFJ
            // becomes one item, and a collection keeps its own count.
            var obj = Context.CRM_FAIXA_RENDA.Include(navigation).FirstOrDefault(e => e.ID_CRM_FAIXA_RENDA == key);
            if (obj != default(CRM_FAIXA_RENDA)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_PFJ) return new CRM_PFJ[] { (CRM_PFJ)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_PFJ>)prop ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CATEGORIA_PONTOS> GetCRM_FID_CATEGORIA_PONTOS([FromODataUri] Int32 key)
        {
            // Filters CRM_FID_CATEGORIA_PONTOS by ID_FID_CATEGORIA_PONTOS. No match yields an
            // empty sequence.
            return Context.CRM_FID_CATEGORIA_PONTOS.Where(e => e.ID_FID_CATEGORIA_PONTOS == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CATEGORIA_PONTOS> GetCRM_FID_CATEGORIA_PONTOS()
        {
            return Context.CRM_FID_CATEGORIA_PONTOS.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_CATEGORIA_PONTOS__CRM_FID_CLIENTE([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Loads the category row with the included path and returns its CRM_FID_CLIENTE value
            // or values. An empty loaded collection yields an empty sequence, the same outcome as
            // a null value.
            var obj = Context.CRM_FID_CATEGORIA_PONTOS.Include(navigation).FirstOrDefault(e => e.ID_FID_CATEGORIA_PONTOS == key);
            if (obj != default(CRM_FID_CATEGORIA_PONTOS)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_CLIENTE) return new CRM_FID_CLIENTE[] { (CRM_FID_CLIENTE)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_CLIENTE>)prop ?? Enumerable.Empty<CRM_FID_CLIENTE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_CLIENTE([FromODataUri] Int32 key)
        {
            // The key is compared with ID_CLIENTE_FIDELIDADE, the column every CRM_FID_CLIENTE
            // navigation getter below also uses to find its parent.
            return Context.CRM_FID_CLIENTE.Where(e => e.ID_CLIENTE_FIDELIDADE == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_CLIENTE()
        {
            // Returns every CRM_FID_CLIENTE row as an unexecuted query.
            return Context.CRM_FID_CLIENTE.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_CLIENTE__CRM_FID_PROGRAMA([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Each CRM_FID_CLIENTE navigation getter issues its own query for the client. Fetching
            // two related sets for one client therefore takes two round trips, and each trip loads
            // only its own include path.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                // A single CRM_FID_PROGRAMA is wrapped in a one-item array. A collection of
                // programs is returned with all its items.
                if (prop is CRM_FID_PROGRAMA) return new CRM_FID_PROGRAMA[] { (CRM_FID_PROGRAMA)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_PROGRAMA>)prop ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CATEGORIA_PONTOS> GetCRM_FID_CLIENTE__CRM_FID_CATEGORIA_PONTOS([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Reads the client's CRM_FID_CATEGORIA_PONTOS navigation. This reverses the
            // category-to-client getter above, with the key now matched against
            // ID_CLIENTE_FIDELIDADE.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_CATEGORIA_PONTOS) return new CRM_FID_CATEGORIA_PONTOS[] { (CRM_FID_CATEGORIA_PONTOS)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_CATEGORIA_PONTOS>)prop ?? Enumerable.Empty<CRM_FID_CATEGORIA_PONTOS>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetCRM_FID_CLIENTE__CRM_PFJ([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Returns the CRM_PFJ value or values of the client. A CRM_PFJ can also be reached
            // from CRM_FAIXA_RENDA through its own getter above.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_PFJ) return new CRM_PFJ[] { (CRM_PFJ)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_PFJ>)prop ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_CLIENTE__CRM_FID_LANCAMENTO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Returns the client's CRM_FID_LANCAMENTO rows. A loaded collection of four rows
            // yields four items, and an empty one yields none.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_LANCAMENTO) return new CRM_FID_LANCAMENTO[] { (CRM_FID_LANCAMENTO)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_LANCAMENTO>)prop ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_CLIENTE__CRM_FID_PEDIDO_RESGATE_BRINDE([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Returns the client's CRM_FID_PEDIDO_RESGATE_BRINDE rows, using the same load, test,
            // cast and empty-fallback steps as its sibling getters.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_PEDIDO_RESGATE_BRINDE) return new CRM_FID_PEDIDO_RESGATE_BRINDE[] { (CRM_FID_PEDIDO_RESGATE_BRINDE)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_PEDIDO_RESGATE_BRINDE>)prop ?? Enumerable.Empty<CRM_FID_PEDIDO_RESGATE_BRINDE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_CLIENTE__CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Returns the CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO rows starting from a client.
            // The same type can also be reached from a CRM_FID_CLIENTE_PARCEIRO row further down.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                // A client reached with a null navigation value gets an empty result below.
                if (prop is CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO) return new CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO[] { (CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>)prop ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_CLIENTE__CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Differs from the getter above only in its element type,
            // CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO. A navigation value of the other transfer
            // type fails both the type test and the collection cast.
            var obj = Context.CRM_FID_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_FIDELIDADE == key);
            if (obj != default(CRM_FID_CLIENTE)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO) return new CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO[] { (CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>)prop ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE_PARCEIRO> GetCRM_FID_CLIENTE_PARCEIRO([FromODataUri] Int32 key)
        {
            // Filters CRM_FID_CLIENTE_PARCEIRO by ID_CLIENTE_PARCEIRO, the column both navigation
            // getters for this set use to find their parent.
            return Context.CRM_FID_CLIENTE_PARCEIRO.Where(e => e.ID_CLIENTE_PARCEIRO == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CLIENTE_PARCEIRO> GetCRM_FID_CLIENTE_PARCEIRO()
        {
            return Context.CRM_FID_CLIENTE_PARCEIRO.AsQueryable();
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_CLIENTE_PARCEIRO__CRM_FID_PARCEIRO_PROGRAMA([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Loads the client-partner row with the included path and returns its
            // CRM_FID_PARCEIRO_PROGRAMA value or values.
            var obj = Context.CRM_FID_CLIENTE_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_PARCEIRO == key);
            if (obj != default(CRM_FID_CLIENTE_PARCEIRO)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_PARCEIRO_PROGRAMA) return new CRM_FID_PARCEIRO_PROGRAMA[] { (CRM_FID_PARCEIRO_PROGRAMA)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_PARCEIRO_PROGRAMA>)prop ?? Enumerable.Empty<CRM_FID_PARCEIRO_PROGRAMA>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_CLIENTE_PARCEIRO__CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO([FromODataUri] Int32 key, [FromODataUri] String navigation)
        {
            // Starts from the CRM_FID_CLIENTE_PARCEIRO row rather than from CRM_FID_CLIENTE. The
            // same key value can therefore select a different parent and different transfers than
            // the client-based getter.
            var obj = Context.CRM_FID_CLIENTE_PARCEIRO.Include(navigation).FirstOrDefault(e => e.ID_CLIENTE_PARCEIRO == key);
            if (obj != default(CRM_FID_CLIENTE_PARCEIRO)) {
                var prop = obj.GetPropertyValue(navigation);
                if (prop is CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO) return new CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO[] { (CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO)prop }.AsQueryable();
                return ((System.Collections.Generic.IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>)prop ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CONFIG> GetCRM_FID_CONFIG([FromODataUri] Int32 key)
        {
            // Filters CRM_FID_CONFIG by ID_FID_CONFIG. The result is a sequence with the matching
            // rows, or an empty sequence when there are none.
            return Context.CRM_FID_CONFIG.Where(e => e.ID_FID_CONFIG == key);
        }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CONFIG> GetCRM_FID_CONFIG()
        {
            // Returns the whole CRM_FID_CONFIG set as an unexecuted query.
            return Context.CRM_FID_CONFIG.AsQueryable();
        }
    }
}

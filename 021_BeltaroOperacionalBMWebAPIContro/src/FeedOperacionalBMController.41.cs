/*
 * Exposes read-only OData GET actions over entity sets of Context, in three shapes per entity: the
 * whole set, the rows matching one key, and the related data reached from one row through a named
 * navigation property. The whole-set and key actions return queries built on Context, so no
 * database work happens until the result is enumerated. The navigation actions instead load one
 * parent row at once with the named navigation included, read that property by name through
 * ObjectExtension.GetPropertyValue, and turn the result into a queryable of the target type. When
 * no parent row matches the key, they return null instead of an empty sequence. Each action
 * carries FeedOperacionalBMControllerAuthorize, and Context is reached as a member of this partial
 * controller.
 */
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the LJV_ECF_OPERACAO_DETALHE rows whose ID_ECF_OPERACAO_DETALHE equals the key.
        /// The result is a query rather than a single entity, so a key with no match yields an
        /// empty sequence, not null and not an error.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO_DETALHE> GetLJV_ECF_OPERACAO_DETALHE([FromODataUri] Int64 key)
        {
            // Building the filter does not touch the database; it runs only when the caller
            // enumerates the returned query.
            return (IQueryable<LJV_ECF_OPERACAO_DETALHE>)Context.LJV_ECF_OPERACAO_DETALHE.Where(e => e.ID_ECF_OPERACAO_DETALHE == key);
        }

        /// <summary>
        /// The whole LJV_ECF_OPERACAO_DETALHE set with no filter, so nothing in this method limits
        /// how many rows a caller can read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO_DETALHE> GetLJV_ECF_OPERACAO_DETALHE()
        {
            return (IQueryable<LJV_ECF_OPERACAO_DETALHE>)Context.LJV_ECF_OPERACAO_DETALHE;
        }

        /// <summary>
        /// Follows one navigation from a LJV_ECF_OPERACAO_DETALHE row to LJV_ECF_OPERACAO data. The
        /// same navigation string selects what Include loads and which property is read afterwards,
        /// so both steps must name the same member.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ECF_OPERACAO_DETALHE__LJV_ECF_OPERACAO([FromODataUri] Int64 key, string navigation)
        {
            // Unlike the plain key action, FirstOrDefault runs the query here. Include asks for
            // the named navigation to be loaded with the parent in that query, so the property
            // read below already has its related data. If several rows shared the key, only the
            // first would be used.
            var entity = Context.LJV_ECF_OPERACAO_DETALHE.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_OPERACAO_DETALHE == key
                );
            // A missing parent gives null, while a parent found with nothing related gives an
            // empty sequence, so callers can tell the two cases apart.
            if (entity == null)
                return null;
            // The property is looked up by its name at run time. The value is typed only as object
            // and must be checked against the target type before it can be returned.
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            // Worked example: for key 7, where the navigation holds one LJV_ECF_OPERACAO, this
            // test passes and a one-element query is returned. If the reference is null instead,
            // the is test fails, the cast below yields null, and the ?? turns that into an empty
            // sequence.
            if (value is LJV_ECF_OPERACAO)
                return new[] { (LJV_ECF_OPERACAO)value }.AsQueryable();
            // Any other value is taken to be a collection of the target type, and null to be an
            // empty one. A property of some third type makes this cast throw.
            return ((IEnumerable<LJV_ECF_OPERACAO>)value ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
        }

        /// <summary>
        /// Same steps as the LJV_ECF_OPERACAO navigation above, but the property read is tested and
        /// cast as LJV_VENDEDOR data, either one object or a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_ECF_OPERACAO_DETALHE__LJV_VENDEDOR([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_OPERACAO_DETALHE.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_OPERACAO_DETALHE == key
                );
            if (entity == null)
                return null;
            // The name-based read means a navigation string naming a property of another type
            // reaches the cast below rather than this test.
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_VENDEDOR)
                return new[] { (LJV_VENDEDOR)value }.AsQueryable();
            return ((IEnumerable<LJV_VENDEDOR>)value ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
        }

        /// <summary>
        /// Navigation from LJV_ECF_OPERACAO_DETALHE to LJV_TERMINAL. A parent found with no
        /// terminal ends as an empty sequence, and a missing parent ends as null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TERMINAL> GetLJV_ECF_OPERACAO_DETALHE__LJV_TERMINAL([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_OPERACAO_DETALHE.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_OPERACAO_DETALHE == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_TERMINAL)
                return new[] { (LJV_TERMINAL)value }.AsQueryable();
            return ((IEnumerable<LJV_TERMINAL>)value ?? Enumerable.Empty<LJV_TERMINAL>()).AsQueryable();
        }

        /// <summary>
        /// Key lookup on LJV_ECF_REDUCAO, matched on ID_ECF_REDUCAO, with the key bound from the
        /// OData URI as Int64.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO([FromODataUri] Int64 key)
        {
            return (IQueryable<LJV_ECF_REDUCAO>)Context.LJV_ECF_REDUCAO.Where(e => e.ID_ECF_REDUCAO == key);
        }

        /// <summary>
        /// The whole LJV_ECF_REDUCAO set, as a query that runs only when enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO()
        {
            return (IQueryable<LJV_ECF_REDUCAO>)Context.LJV_ECF_REDUCAO;
        }

        /// <summary>
        /// All six LJV_ECF_REDUCAO navigation actions load the parent by ID_ECF_REDUCAO in the same
        /// way. They differ only in the target type they test for and cast to.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_OPERACAO> GetLJV_ECF_REDUCAO__LJV_ECF_OPERACAO([FromODataUri] Int64 key, string navigation)
        {
            // This fetch runs immediately and brings back the parent with the named navigation
            // included. Only the property named by navigation is inspected afterwards.
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_OPERACAO)
                return new[] { (LJV_ECF_OPERACAO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_OPERACAO>)value ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
        }

        /// <summary>
        /// Target type LJV_ECF_REDUCAO_GERENCIAL. A collection-valued property passes the cast at
        /// the end and is returned as it is, in the order the property enumerates.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_GERENCIAL> GetLJV_ECF_REDUCAO__LJV_ECF_REDUCAO_GERENCIAL([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO_GERENCIAL)
                return new[] { (LJV_ECF_REDUCAO_GERENCIAL)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO_GERENCIAL>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO_GERENCIAL>()).AsQueryable();
        }

        /// <summary>
        /// Target type LJV_ECF_REDUCAO_NAO_FISCAL. One related object becomes a one-element
        /// sequence and a null property becomes an empty one.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_NAO_FISCAL> GetLJV_ECF_REDUCAO__LJV_ECF_REDUCAO_NAO_FISCAL([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO_NAO_FISCAL)
                return new[] { (LJV_ECF_REDUCAO_NAO_FISCAL)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO_NAO_FISCAL>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO_NAO_FISCAL>()).AsQueryable();
        }

        /// <summary>
        /// Target type LJV_ECF_REDUCAO_PGTO, with the same null-versus-empty split: null for an
        /// unknown key, and empty for a known key with nothing related.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_PGTO> GetLJV_ECF_REDUCAO__LJV_ECF_REDUCAO_PGTO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO_PGTO)
                return new[] { (LJV_ECF_REDUCAO_PGTO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO_PGTO>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO_PGTO>()).AsQueryable();
        }

        /// <summary>
        /// Target type LJV_ECF_REDUCAO_TOTALIZADOR, reached from the reduction side.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR> GetLJV_ECF_REDUCAO__LJV_ECF_REDUCAO_TOTALIZADOR([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO_TOTALIZADOR)
                return new[] { (LJV_ECF_REDUCAO_TOTALIZADOR)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO_TOTALIZADOR>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO_TOTALIZADOR>()).AsQueryable();
        }

        /// <summary>
        /// Target type LJV_INTEGRACAO_FISCAL, the last navigation leaving LJV_ECF_REDUCAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_ECF_REDUCAO__LJV_INTEGRACAO_FISCAL([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO.Include(navigation).FirstOrDefault(
                e=>e.ID_ECF_REDUCAO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_INTEGRACAO_FISCAL)
                return new[] { (LJV_INTEGRACAO_FISCAL)value }.AsQueryable();
            return ((IEnumerable<LJV_INTEGRACAO_FISCAL>)value ?? Enumerable.Empty<LJV_INTEGRACAO_FISCAL>()).AsQueryable();
        }

        /// <summary>
        /// Key lookup on LJV_ECF_REDUCAO_GERENCIAL. The key property is ID_REDUCAO_GERENCIAL,
        /// without the ECF part of the set name, so key filters must follow the entity's own
        /// property name.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_GERENCIAL> GetLJV_ECF_REDUCAO_GERENCIAL([FromODataUri] Int64 key)
        {
            return (IQueryable<LJV_ECF_REDUCAO_GERENCIAL>)Context.LJV_ECF_REDUCAO_GERENCIAL.Where(e => e.ID_REDUCAO_GERENCIAL == key);
        }

        /// <summary>
        /// The whole LJV_ECF_REDUCAO_GERENCIAL set, unfiltered and deferred.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_GERENCIAL> GetLJV_ECF_REDUCAO_GERENCIAL()
        {
            return (IQueryable<LJV_ECF_REDUCAO_GERENCIAL>)Context.LJV_ECF_REDUCAO_GERENCIAL;
        }

        /// <summary>
        /// Goes from a LJV_ECF_REDUCAO_GERENCIAL row to LJV_ECF_REDUCAO data. A single reference
        /// comes back as a one-element sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO_GERENCIAL__LJV_ECF_REDUCAO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO_GERENCIAL.Include(navigation).FirstOrDefault(
                e=>e.ID_REDUCAO_GERENCIAL == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO)
                return new[] { (LJV_ECF_REDUCAO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO>()).AsQueryable();
        }

        /// <summary>
        /// Key lookup on LJV_ECF_REDUCAO_NAO_FISCAL, matched on ID_REDUCAO_NAO_FISCAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_NAO_FISCAL> GetLJV_ECF_REDUCAO_NAO_FISCAL([FromODataUri] Int64 key)
        {
            return (IQueryable<LJV_ECF_REDUCAO_NAO_FISCAL>)Context.LJV_ECF_REDUCAO_NAO_FISCAL.Where(e => e.ID_REDUCAO_NAO_FISCAL == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_NAO_FISCAL> GetLJV_ECF_REDUCAO_NAO_FISCAL()
        {
            return (IQueryable<LJV_ECF_REDUCAO_NAO_FISCAL>)Context.LJV_ECF_REDUCAO_NAO_FISCAL;
        }

        /// <summary>
        /// Goes from a LJV_ECF_REDUCAO_NAO_FISCAL row to LJV_ECF_REDUCAO, loading the parent by
        /// ID_REDUCAO_NAO_FISCAL.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO_NAO_FISCAL__LJV_ECF_REDUCAO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO_NAO_FISCAL.Include(navigation).FirstOrDefault(
                e=>e.ID_REDUCAO_NAO_FISCAL == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO)
                return new[] { (LJV_ECF_REDUCAO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO>()).AsQueryable();
        }

        /// <summary>
        /// Key lookup on LJV_ECF_REDUCAO_PGTO, matched on ID_REDUCAO_PGTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_PGTO> GetLJV_ECF_REDUCAO_PGTO([FromODataUri] Int64 key)
        {
            return (IQueryable<LJV_ECF_REDUCAO_PGTO>)Context.LJV_ECF_REDUCAO_PGTO.Where(e => e.ID_REDUCAO_PGTO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_PGTO> GetLJV_ECF_REDUCAO_PGTO()
        {
            return (IQueryable<LJV_ECF_REDUCAO_PGTO>)Context.LJV_ECF_REDUCAO_PGTO;
        }

        /// <summary>
        /// Goes from a LJV_ECF_REDUCAO_PGTO row to LJV_ECF_REDUCAO. An unknown ID_REDUCAO_PGTO
        /// returns null before any property is read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO_PGTO__LJV_ECF_REDUCAO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO_PGTO.Include(navigation).FirstOrDefault(
                e=>e.ID_REDUCAO_PGTO == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO)
                return new[] { (LJV_ECF_REDUCAO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO>()).AsQueryable();
        }

        /// <summary>
        /// Key lookup on LJV_ECF_REDUCAO_TOTALIZADOR, matched on ID_REDUCAO_TOTALIZADOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR> GetLJV_ECF_REDUCAO_TOTALIZADOR([FromODataUri] Int64 key)
        {
            return (IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR>)Context.LJV_ECF_REDUCAO_TOTALIZADOR.Where(e => e.ID_REDUCAO_TOTALIZADOR == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR> GetLJV_ECF_REDUCAO_TOTALIZADOR()
        {
            return (IQueryable<LJV_ECF_REDUCAO_TOTALIZADOR>)Context.LJV_ECF_REDUCAO_TOTALIZADOR;
        }

        /// <summary>
        /// The target here is LCF_IMPOSTO, the only navigation target in this file outside the LJV_
        /// sets. It follows the same rules for a single object, a collection and null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_IMPOSTO> GetLJV_ECF_REDUCAO_TOTALIZADOR__LCF_IMPOSTO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO_TOTALIZADOR.Include(navigation).FirstOrDefault(
                e=>e.ID_REDUCAO_TOTALIZADOR == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LCF_IMPOSTO)
                return new[] { (LCF_IMPOSTO)value }.AsQueryable();
            return ((IEnumerable<LCF_IMPOSTO>)value ?? Enumerable.Empty<LCF_IMPOSTO>()).AsQueryable();
        }

        /// <summary>
        /// Goes from a LJV_ECF_REDUCAO_TOTALIZADOR row to LJV_ECF_REDUCAO, looking the parent up by
        /// ID_REDUCAO_TOTALIZADOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ECF_REDUCAO> GetLJV_ECF_REDUCAO_TOTALIZADOR__LJV_ECF_REDUCAO([FromODataUri] Int64 key, string navigation)
        {
            var entity = Context.LJV_ECF_REDUCAO_TOTALIZADOR.Include(navigation).FirstOrDefault(
                e=>e.ID_REDUCAO_TOTALIZADOR == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_ECF_REDUCAO)
                return new[] { (LJV_ECF_REDUCAO)value }.AsQueryable();
            return ((IEnumerable<LJV_ECF_REDUCAO>)value ?? Enumerable.Empty<LJV_ECF_REDUCAO>()).AsQueryable();
        }

        /// <summary>
        /// Unlike the ECF sets above, LJV_FIDELIDADE_OPERACAO_VENDA takes an Int32 key, compared
        /// with ID_LJV_FIDELIDADE_OPERACAO_VENDA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA> GetLJV_FIDELIDADE_OPERACAO_VENDA([FromODataUri] Int32 key)
        {
            // As with the other key actions, a key with no match gives an empty query rather than
            // null.
            return (IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA>)Context.LJV_FIDELIDADE_OPERACAO_VENDA.Where(e => e.ID_LJV_FIDELIDADE_OPERACAO_VENDA == key);
        }

        /// <summary>
        /// The whole LJV_FIDELIDADE_OPERACAO_VENDA set, deferred like the other whole-set actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA> GetLJV_FIDELIDADE_OPERACAO_VENDA()
        {
            return (IQueryable<LJV_FIDELIDADE_OPERACAO_VENDA>)Context.LJV_FIDELIDADE_OPERACAO_VENDA;
        }

        /// <summary>
        /// Navigation from a LJV_FIDELIDADE_OPERACAO_VENDA row to LJV_OPERACAO_VENDA, using the
        /// Int32 key for the parent lookup.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_FIDELIDADE_OPERACAO_VENDA__LJV_OPERACAO_VENDA([FromODataUri] Int32 key, string navigation)
        {
            var entity = Context.LJV_FIDELIDADE_OPERACAO_VENDA.Include(navigation).FirstOrDefault(
                e=>e.ID_LJV_FIDELIDADE_OPERACAO_VENDA == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_OPERACAO_VENDA)
                return new[] { (LJV_OPERACAO_VENDA)value }.AsQueryable();
            return ((IEnumerable<LJV_OPERACAO_VENDA>)value ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
        }

        /// <summary>
        /// Navigation from the same parent to LJV_FIDELIDADE_PROGRAMA. A single program object is
        /// wrapped as one element, and a null reference ends as an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_FIDELIDADE_PROGRAMA> GetLJV_FIDELIDADE_OPERACAO_VENDA__LJV_FIDELIDADE_PROGRAMA([FromODataUri] Int32 key, string navigation)
        {
            var entity = Context.LJV_FIDELIDADE_OPERACAO_VENDA.Include(navigation).FirstOrDefault(
                e=>e.ID_LJV_FIDELIDADE_OPERACAO_VENDA == key
                );
            if (entity == null)
                return null;
            var value = ObjectExtension.GetPropertyValue(entity, navigation);
            if (value is LJV_FIDELIDADE_PROGRAMA)
                return new[] { (LJV_FIDELIDADE_PROGRAMA)value }.AsQueryable();
            return ((IEnumerable<LJV_FIDELIDADE_PROGRAMA>)value ?? Enumerable.Empty<LJV_FIDELIDADE_PROGRAMA>()).AsQueryable();
        }
    }
}

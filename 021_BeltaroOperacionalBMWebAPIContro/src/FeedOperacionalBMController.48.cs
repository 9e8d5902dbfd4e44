/*
 * Exposes entity sets from Context as OData-queryable results and resolves one entity's navigation
 * property by name. Three method shapes repeat throughout. A parameterless Get returns a whole set
 * as a deferred query. A keyed Get filters a set by its ID column. A Get that also takes a
 * navigation argument loads one parent entity with that navigation eagerly included, then returns
 * the related entity or entities. Keyed and full-set results stay IQueryable until enumerated, so
 * more operators can be composed before the database is queried. Navigation results are already
 * materialized and wrapped back into IQueryable. Every action carries
 * FeedOperacionalBMControllerAuthorize.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.DataService;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;

    public partial class FeedOperacionalBMController : ODataController
    {
        #region Relationships

        /// <summary>
        /// Returns the terminal or terminals reached from one file record through the property
        /// named by navigation. That string is both the Include path and the property name read
        /// back, so it must name a navigation property of LJV_LOTE_BANCO_LOJA_ARQUIVO for the two
        /// steps to agree.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TERMINAL> GetLJV_LOTE_BANCO_LOJA_ARQUIVO__LJV_TERMINAL([FromODataUri] System.Guid key, string navigation)
        {
            // Include loads the named navigation in the same query, so the property read below
            // finds it already filled. FirstOrDefault gives null when no row has this Guid key.
            var obj = Context.LJV_LOTE_BANCO_LOJA_ARQUIVO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == key);
            // A missing parent returns null rather than an empty sequence. This differs from the
            // empty result returned when the parent exists but its navigation value is null.
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                // A to-one navigation holding a terminal is wrapped in a one-element array, so
                // callers always get a sequence: one terminal yields a result of count 1.
                if (related is LJV_TERMINAL) return new LJV_TERMINAL[] { (LJV_TERMINAL)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_TERMINAL>().AsQueryable();
                // Any other value is treated as a collection navigation. If the property holds a
                // different entity type, this cast throws InvalidCastException. A null to-one
                // reference yields an empty result before reaching this cast.
                return ((IEnumerable<LJV_TERMINAL>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Same load-and-unwrap shape as the terminal lookup above, but for step records. A
        /// collection navigation holding three loaded steps comes back as a three-element query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> GetLJV_LOTE_BANCO_LOJA_ARQUIVO__LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP([FromODataUri] System.Guid key, string navigation)
        {
            var obj = Context.LJV_LOTE_BANCO_LOJA_ARQUIVO.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP) return new LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP[] { (LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>().AsQueryable();
                // The collection was loaded by the Include above, so operators applied to this
                // AsQueryable result run in memory over the loaded items, not in the database.
                return ((IEnumerable<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Filters step records by their Guid ID. The query stays deferred, and an unknown key
        /// produces an empty result, not the null that the navigation actions return.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> GetLJV_LOTE_BANCO_LOJA_ARQUIVO_STEP([FromODataUri] System.Guid key)
        {
            return Context.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP == key);
        }

        /// <summary>
        /// Returns the whole step set without filtering or materializing it. Any paging or
        /// filtering is applied by whatever composes onto the returned query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> GetLJV_LOTE_BANCO_LOJA_ARQUIVO_STEP()
        {
            return Context.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP;
        }

        /// <summary>
        /// Goes from one step record to the file record reached by the named property. The branches
        /// below handle either a single reference or a collection, whichever that property holds.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_ARQUIVO> GetLJV_LOTE_BANCO_LOJA_ARQUIVO_STEP__LJV_LOTE_BANCO_LOJA_ARQUIVO([FromODataUri] System.Guid key, string navigation)
        {
            var obj = Context.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_LOTE_BANCO_LOJA_ARQUIVO) return new LJV_LOTE_BANCO_LOJA_ARQUIVO[] { (LJV_LOTE_BANCO_LOJA_ARQUIVO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_LOTE_BANCO_LOJA_ARQUIVO>().AsQueryable();
                return ((IEnumerable<LJV_LOTE_BANCO_LOJA_ARQUIVO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// The key is an int here, matching ID_LJV_LOTE_BANCO_LOJA_CONFIG in the comparison below,
        /// unlike the Guid keys of the file, step and upload sets.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_CONFIG> GetLJV_LOTE_BANCO_LOJA_CONFIG([FromODataUri] int key)
        {
            return Context.LJV_LOTE_BANCO_LOJA_CONFIG.Where(e => e.ID_LJV_LOTE_BANCO_LOJA_CONFIG == key);
        }

        /// <summary>
        /// Unfiltered config set, returned as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_CONFIG> GetLJV_LOTE_BANCO_LOJA_CONFIG()
        {
            return Context.LJV_LOTE_BANCO_LOJA_CONFIG;
        }

        /// <summary>
        /// Upload records are keyed by Guid. A key that matches no row gives an empty query, not
        /// null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_UPLOAD> GetLJV_LOTE_BANCO_LOJA_UPLOAD([FromODataUri] System.Guid key)
        {
            return Context.LJV_LOTE_BANCO_LOJA_UPLOAD.Where(e => e.ID_LJV_LOTE_BANCO_LOJA_UPLOAD == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOTE_BANCO_LOJA_UPLOAD> GetLJV_LOTE_BANCO_LOJA_UPLOAD()
        {
            return Context.LJV_LOTE_BANCO_LOJA_UPLOAD;
        }

        /// <summary>
        /// Same pattern as the terminal lookup from file records, but starting from an upload
        /// record. Both return LJV_TERMINAL, so the two actions differ only in the parent set and
        /// its key column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TERMINAL> GetLJV_LOTE_BANCO_LOJA_UPLOAD__LJV_TERMINAL([FromODataUri] System.Guid key, string navigation)
        {
            var obj = Context.LJV_LOTE_BANCO_LOJA_UPLOAD.Include(navigation).FirstOrDefault(e => e.ID_LJV_LOTE_BANCO_LOJA_UPLOAD == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_TERMINAL) return new LJV_TERMINAL[] { (LJV_TERMINAL)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_TERMINAL>().AsQueryable();
                return ((IEnumerable<LJV_TERMINAL>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Scenario records use an int key compared against ID_META_CENARIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_CENARIO> GetLJV_META_CENARIO([FromODataUri] int key)
        {
            return Context.LJV_META_CENARIO.Where(e => e.ID_META_CENARIO == key);
        }

        /// <summary>
        /// Full scenario set, left deferred so later filters reach the database as part of one
        /// query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_CENARIO> GetLJV_META_CENARIO()
        {
            return Context.LJV_META_CENARIO;
        }

        /// <summary>
        /// First of three navigation actions on LJV_META_CENARIO. Each one loads the scenario again
        /// on its own, so requesting all three navigations costs three separate queries.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_META_CENARIO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_CENARIO.Include(navigation).FirstOrDefault(e => e.ID_META_CENARIO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is TBC_GRUPO_ECONOMICO) return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<TBC_GRUPO_ECONOMICO>().AsQueryable();
                return ((IEnumerable<TBC_GRUPO_ECONOMICO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Uses the same scenario load as the action above, but expects commission period detail
        /// entities. A collection navigation returns every loaded detail row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_META_CENARIO__LJV_COMISSAO_PERIODO_DETALHE([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_CENARIO.Include(navigation).FirstOrDefault(e => e.ID_META_CENARIO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_COMISSAO_PERIODO_DETALHE) return new LJV_COMISSAO_PERIODO_DETALHE[] { (LJV_COMISSAO_PERIODO_DETALHE)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>().AsQueryable();
                return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Returns the goal periods reached from a scenario. If the navigation is a collection with
        /// no items, the result is an empty query rather than null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_PERIODO> GetLJV_META_CENARIO__LJV_META_PERIODO([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_CENARIO.Include(navigation).FirstOrDefault(e => e.ID_META_CENARIO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_PERIODO) return new LJV_META_PERIODO[] { (LJV_META_PERIODO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_PERIODO>().AsQueryable();
                return ((IEnumerable<LJV_META_PERIODO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Goal periods are keyed by int ID_META_PERIODO. The result holds at most the rows
        /// matching that key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_PERIODO> GetLJV_META_PERIODO([FromODataUri] int key)
        {
            return Context.LJV_META_PERIODO.Where(e => e.ID_META_PERIODO == key);
        }

        /// <summary>
        /// Whole goal period set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_PERIODO> GetLJV_META_PERIODO()
        {
            return Context.LJV_META_PERIODO;
        }

        /// <summary>
        /// Trace for key 5: if period 5 has its scenario reference set, that scenario passes the
        /// type test and comes back as a single-element query. If that reference is null, the
        /// result is empty. If no period 5 exists, the result is null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_CENARIO> GetLJV_META_PERIODO__LJV_META_CENARIO([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_META_PERIODO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_CENARIO) return new LJV_META_CENARIO[] { (LJV_META_CENARIO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_CENARIO>().AsQueryable();
                return ((IEnumerable<LJV_META_CENARIO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Store lookup from a goal period. The type test tells a single store reference apart from
        /// a store collection before the cast.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_META_PERIODO__LJV_LOJA([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_META_PERIODO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_LOJA>().AsQueryable();
                return ((IEnumerable<LJV_LOJA>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Goal values reached from a period. A to-one value becomes a one-element array, and a
        /// collection is passed through as loaded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VALOR> GetLJV_META_PERIODO__LJV_META_VALOR([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_PERIODO.Include(navigation).FirstOrDefault(e => e.ID_META_PERIODO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_VALOR) return new LJV_META_VALOR[] { (LJV_META_VALOR)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_VALOR>().AsQueryable();
                return ((IEnumerable<LJV_META_VALOR>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Goal values are keyed by int ID_META_VALOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VALOR> GetLJV_META_VALOR([FromODataUri] int key)
        {
            return Context.LJV_META_VALOR.Where(e => e.ID_META_VALOR == key);
        }

        /// <summary>
        /// Full goal value set, unfiltered and deferred.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VALOR> GetLJV_META_VALOR()
        {
            return Context.LJV_META_VALOR;
        }

        /// <summary>
        /// Goes from a goal value to its period. A missing goal value gives null, while a null
        /// period reference gives an empty query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_PERIODO> GetLJV_META_VALOR__LJV_META_PERIODO([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_VALOR.Include(navigation).FirstOrDefault(e => e.ID_META_VALOR == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_PERIODO) return new LJV_META_PERIODO[] { (LJV_META_PERIODO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_PERIODO>().AsQueryable();
                return ((IEnumerable<LJV_META_PERIODO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Store lookup starting from a goal value. The result shape matches the store lookup from
        /// periods: one element, empty, a loaded collection, or null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_META_VALOR__LJV_LOJA([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_VALOR.Include(navigation).FirstOrDefault(e => e.ID_META_VALOR == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_LOJA>().AsQueryable();
                return ((IEnumerable<LJV_LOJA>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Seller goal entries reached from a goal value. Results come from the single query made
        /// by Include and FirstOrDefault, with no further database access.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VENDEDOR> GetLJV_META_VALOR__LJV_META_VENDEDOR([FromODataUri] int key, string navigation)
        {
            var obj = Context.LJV_META_VALOR.Include(navigation).FirstOrDefault(e => e.ID_META_VALOR == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_VENDEDOR) return new LJV_META_VENDEDOR[] { (LJV_META_VENDEDOR)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_VENDEDOR>().AsQueryable();
                return ((IEnumerable<LJV_META_VENDEDOR>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Seller goal IDs are long, so both the key and ID_META_VENDEDOR are compared as 64-bit
        /// values.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VENDEDOR> GetLJV_META_VENDEDOR([FromODataUri] long key)
        {
            return Context.LJV_META_VENDEDOR.Where(e => e.ID_META_VENDEDOR == key);
        }

        /// <summary>
        /// Whole seller goal set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VENDEDOR> GetLJV_META_VENDEDOR()
        {
            return Context.LJV_META_VENDEDOR;
        }

        /// <summary>
        /// Goes from a seller goal entry back to its goal value, using the same type test, null
        /// check and cast order as the other navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_META_VALOR> GetLJV_META_VENDEDOR__LJV_META_VALOR([FromODataUri] long key, string navigation)
        {
            var obj = Context.LJV_META_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_META_VENDEDOR == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_META_VALOR) return new LJV_META_VALOR[] { (LJV_META_VALOR)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_META_VALOR>().AsQueryable();
                return ((IEnumerable<LJV_META_VALOR>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Seller lookup from a seller goal entry. Both the key type (long) and the Include path
        /// come from the caller, and no other validation happens before the query runs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_META_VENDEDOR__LJV_VENDEDOR([FromODataUri] long key, string navigation)
        {
            var obj = Context.LJV_META_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_META_VENDEDOR == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_VENDEDOR) return new LJV_VENDEDOR[] { (LJV_VENDEDOR)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_VENDEDOR>().AsQueryable();
                return ((IEnumerable<LJV_VENDEDOR>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Module records are keyed by long ID_MODULO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_MODULO> GetLJV_MODULO([FromODataUri] long key)
        {
            return Context.LJV_MODULO.Where(e => e.ID_MODULO == key);
        }

        /// <summary>
        /// Full module set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_MODULO> GetLJV_MODULO()
        {
            return Context.LJV_MODULO;
        }

        /// <summary>
        /// Profile rule entries reached from a module. A collection navigation returns them all,
        /// and a null to-one reference returns an empty query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PERFIL_REGRA_MODULO> GetLJV_MODULO__LJV_PERFIL_REGRA_MODULO([FromODataUri] long key, string navigation)
        {
            var obj = Context.LJV_MODULO.Include(navigation).FirstOrDefault(e => e.ID_MODULO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_PERFIL_REGRA_MODULO) return new LJV_PERFIL_REGRA_MODULO[] { (LJV_PERFIL_REGRA_MODULO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_PERFIL_REGRA_MODULO>().AsQueryable();
                return ((IEnumerable<LJV_PERFIL_REGRA_MODULO>)related).AsQueryable();
            } else return null;
        }

        /// <summary>
        /// Transactions reached from a module. Like every navigation action here, it tells a
        /// reference from a collection only by the runtime type check and the cast, without
        /// consulting any model metadata.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TRANSACAO> GetLJV_MODULO__LJV_TRANSACAO([FromODataUri] long key, string navigation)
        {
            var obj = Context.LJV_MODULO.Include(navigation).FirstOrDefault(e => e.ID_MODULO == key);
            if (obj != null) {
                var related = obj.GetPropertyValue(navigation);
                if (related is LJV_TRANSACAO) return new LJV_TRANSACAO[] { (LJV_TRANSACAO)related }.AsQueryable();
                if (related == null) return Enumerable.Empty<LJV_TRANSACAO>().AsQueryable();
                return ((IEnumerable<LJV_TRANSACAO>)related).AsQueryable();
            } else return null;
        }

        #endregion Relationships

    }
}

/*
 * Serves OData read endpoints over entity sets of a shared Context, and every action carries
 * FeedOperacionalBMControllerAuthorize. Three shapes recur: a keyed Get that filters a set by its
 * id column and returns the unexecuted query, an unkeyed Get that exposes the whole set, and a
 * navigation Get that loads one parent row with a named navigation, reads that property by name
 * and turns it into a queryable. Keyed and unkeyed results become SQL only when enumerated, while
 * navigation results are already loaded, so any further operators on them run in memory. The
 * navigation methods share one outcome scheme: null for a missing parent, empty for a null
 * property, one item for a single object, and the loaded sequence otherwise.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Claims;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    /// <summary> FeedOperacionalBM </summary>
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF pelo objeto de navegação LCF_COD_ESPECIFICADOR_ST</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF> GetLCF_CLASSIF_FISCAL__LCF_COD_ESPECIFICADOR_ST_CLASSIF(short key, [FromODataUri] string navigation)
        {
            // Include loads the named navigation together with the parent, and FirstOrDefault runs
            // the query at once, so entity is a loaded object rather than a query; the same
            // navigation string is read back as a property name two lines below.
            var entity = Context.LCF_CLASSIF_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CLASSIF_FISCAL == key);
            // A key with no matching row gives null rather than an empty sequence, so a missing
            // parent stays distinguishable from a parent with nothing related.
            if (entity == null) return null;
            // The property is looked up by its runtime name, so its value arrives as object and is
            // sorted by type in the checks that follow.
            var returnProperty = entity.GetPropertyValue(navigation);
            // A single-object navigation with no related row reads as null and is reported as an
            // empty result, not as a missing parent.
            if (returnProperty == null) return Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST_CLASSIF>().AsQueryable();
            // One related object is wrapped in a one-element list so that all branches return the
            // same IQueryable shape; for key 4 pointing at one row, the caller gets a sequence of
            // length one.
            if (returnProperty is LCF_COD_ESPECIFICADOR_ST_CLASSIF) return new List<LCF_COD_ESPECIFICADOR_ST_CLASSIF> { (LCF_COD_ESPECIFICADOR_ST_CLASSIF) returnProperty }.AsQueryable();
            // Anything that is neither the single type nor a sequence of it fails this cast.
            return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST_CLASSIF>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_CLASSIF_FISCAL_SERVICO</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIF_FISCAL_SERVICO> GetLCF_CLASSIF_FISCAL_SERVICO(short key)
        {
            // Nothing runs here; the Where is translated into SQL when the result is enumerated,
            // so for key 7 only rows whose ID_CLASSIF_FISCAL equals 7 are read, and a key with no
            // rows gives an empty result.
            return Context.LCF_CLASSIF_FISCAL_SERVICO.Where(e => e.ID_CLASSIF_FISCAL == key);
        }

        /// <summary>Obter LCF_CLASSIF_FISCAL_SERVICO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIF_FISCAL_SERVICO> GetLCF_CLASSIF_FISCAL_SERVICO()
        {
            // AsQueryable only changes the static type; the whole set is read unless later
            // operators narrow the query before it is enumerated.
            return Context.LCF_CLASSIF_FISCAL_SERVICO.AsQueryable();
        }

        /// <summary>Obter LCF_CLASSIFICACAO_FISCAL</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIFICACAO_FISCAL> GetLCF_CLASSIFICACAO_FISCAL(short key)
        {
            // The key is a short, so route values outside the short range cannot be bound to this
            // action.
            return Context.LCF_CLASSIFICACAO_FISCAL.Where(e => e.ID_CLASSIF_FISCAL == key);
        }

        /// <summary>Obter LCF_CLASSIFICACAO_FISCAL</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIFICACAO_FISCAL> GetLCF_CLASSIFICACAO_FISCAL()
        {
            // Unfiltered like the other parameterless Gets, so the cost grows with the table
            // unless the query is narrowed downstream.
            return Context.LCF_CLASSIFICACAO_FISCAL.AsQueryable();
        }

        /// <summary>Obter LCF_CLASSIFICACAO_FISCAL pelo objeto de navegação LCF_CLASSIFICACAO_FISCAL2</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIFICACAO_FISCAL> GetLCF_CLASSIFICACAO_FISCAL__LCF_CLASSIFICACAO_FISCAL(short key, [FromODataUri] string navigation)
        {
            // Parent and result have the same type here, so the navigation named in the request
            // leads from one LCF_CLASSIFICACAO_FISCAL row to others of the same set.
            var entity = Context.LCF_CLASSIFICACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CLASSIF_FISCAL == key);
            // The lookup uses ID_CLASSIF_FISCAL, the same column as the keyed Get above, so a key
            // that finds nothing there also yields null here.
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // Checked before the type tests, because the is-check would be false for null and the
            // sequence cast would pass null into AsQueryable.
            if (returnProperty == null) return Enumerable.Empty<LCF_CLASSIFICACAO_FISCAL>().AsQueryable();
            // The single-object test comes before the sequence cast, so a reference to one row
            // never reaches the cast.
            if (returnProperty is LCF_CLASSIFICACAO_FISCAL) return new List<LCF_CLASSIFICACAO_FISCAL> { (LCF_CLASSIFICACAO_FISCAL) returnProperty }.AsQueryable();
            // A loaded collection is returned as it stands; AsQueryable over it builds an
            // in-memory query, so later operators filter these objects rather than the database.
            return ((IEnumerable<LCF_CLASSIFICACAO_FISCAL>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_NVE_ATRIBUTO pelo objeto de navegação LCF_NVE_ATRIBUTO</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_NVE_ATRIBUTO> GetLCF_CLASSIFICACAO_FISCAL__LCF_NVE_ATRIBUTO(short key, [FromODataUri] string navigation)
        {
            // One round trip loads the classification row and its related attributes together,
            // since the navigation is read afterwards from the materialized entity.
            var entity = Context.LCF_CLASSIFICACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CLASSIF_FISCAL == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // An empty loaded collection is not null and falls through to the sequence cast,
            // giving an empty result by that route instead of this one.
            if (returnProperty == null) return Enumerable.Empty<LCF_NVE_ATRIBUTO>().AsQueryable();
            if (returnProperty is LCF_NVE_ATRIBUTO) return new List<LCF_NVE_ATRIBUTO> { (LCF_NVE_ATRIBUTO) returnProperty }.AsQueryable();
            // The loaded collection is exposed directly, so the caller sees exactly the related
            // rows Include brought back for this key.
            return ((IEnumerable<LCF_NVE_ATRIBUTO>) returnProperty).AsQueryable();
        }

        /// <summary>Obter PRD_SKU_PRODUTO pelo objeto de navegação PRD_SKU_PRODUTO</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetLCF_CLASSIFICACAO_FISCAL__PRD_SKU_PRODUTO(short key, [FromODataUri] string navigation)
        {
            // The navigation string is not compared with the action name; the return type alone
            // fixes that the property must hold PRD_SKU_PRODUTO objects.
            var entity = Context.LCF_CLASSIFICACAO_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_CLASSIF_FISCAL == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // For a parent with no related product object the result is an empty sequence, while a
            // missing parent was already answered with null.
            if (returnProperty == null) return Enumerable.Empty<PRD_SKU_PRODUTO>().AsQueryable();
            if (returnProperty is PRD_SKU_PRODUTO) return new List<PRD_SKU_PRODUTO> { (PRD_SKU_PRODUTO) returnProperty }.AsQueryable();
            // Products reached through a collection come back in the order the loaded collection
            // holds them; no ordering is applied here.
            return ((IEnumerable<PRD_SKU_PRODUTO>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST> GetLCF_COD_ESPECIFICADOR_ST(int key)
        {
            // These sets use int keys matched against ID_CEST, unlike the short-keyed
            // classification methods above.
            return Context.LCF_COD_ESPECIFICADOR_ST.Where(e => e.ID_CEST == key);
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST> GetLCF_COD_ESPECIFICADOR_ST()
        {
            // Exposes every LCF_COD_ESPECIFICADOR_ST row as a deferred query, composed and
            // executed only when enumerated.
            return Context.LCF_COD_ESPECIFICADOR_ST.AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF pelo objeto de navegação LCF_COD_ESPECIFICADOR_ST</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF> GetLCF_COD_ESPECIFICADOR_ST__LCF_COD_ESPECIFICADOR_ST_CLASSIF(int key, [FromODataUri] string navigation)
        {
            // Loads one LCF_COD_ESPECIFICADOR_ST by ID_CEST along with the requested navigation;
            // the reverse hop from the classification side is handled further down.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST.Include(navigation).FirstOrDefault(e => e.ID_CEST == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // Returning an empty queryable keeps the response a valid empty sequence when the
            // navigation holds no object.
            if (returnProperty == null) return Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST_CLASSIF>().AsQueryable();
            if (returnProperty is LCF_COD_ESPECIFICADOR_ST_CLASSIF) return new List<LCF_COD_ESPECIFICADOR_ST_CLASSIF> { (LCF_COD_ESPECIFICADOR_ST_CLASSIF) returnProperty }.AsQueryable();
            // For key 12 with three related classification rows, this returns a three-item
            // in-memory queryable.
            return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST_CLASSIF>) returnProperty).AsQueryable();
        }

        /// <summary>Obter PRD_SKU_CEST pelo objeto de navegação PRD_SKU_CEST</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_CEST> GetLCF_COD_ESPECIFICADOR_ST__PRD_SKU_CEST(int key, [FromODataUri] string navigation)
        {
            // Same lookup as the method above; only the expected element type of the navigation
            // differs.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST.Include(navigation).FirstOrDefault(e => e.ID_CEST == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // A null navigation value yields an empty sequence of PRD_SKU_CEST.
            if (returnProperty == null) return Enumerable.Empty<PRD_SKU_CEST>().AsQueryable();
            // A single PRD_SKU_CEST object becomes a one-element sequence.
            if (returnProperty is PRD_SKU_CEST) return new List<PRD_SKU_CEST> { (PRD_SKU_CEST) returnProperty }.AsQueryable();
            return ((IEnumerable<PRD_SKU_CEST>) returnProperty).AsQueryable();
        }

        /// <summary>Obter PRD_SKU_PRODUTO pelo objeto de navegação PRD_SKU_PRODUTO</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetLCF_COD_ESPECIFICADOR_ST__PRD_SKU_PRODUTO(int key, [FromODataUri] string navigation)
        {
            // Another hop from the same parent set, here expecting PRD_SKU_PRODUTO objects from
            // the named property.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST.Include(navigation).FirstOrDefault(e => e.ID_CEST == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<PRD_SKU_PRODUTO>().AsQueryable();
            // Wrapping a lone product keeps the result type identical whether the navigation holds
            // one object or many.
            if (returnProperty is PRD_SKU_PRODUTO) return new List<PRD_SKU_PRODUTO> { (PRD_SKU_PRODUTO) returnProperty }.AsQueryable();
            return ((IEnumerable<PRD_SKU_PRODUTO>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF(int key)
        {
            // Matches on ID_COD_ESPECIFICADOR_ST_CLASSIF, the id column also used by the two
            // navigation Gets that start from this set.
            return Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Where(e => e.ID_COD_ESPECIFICADOR_ST_CLASSIF == key);
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF()
        {
            // Deferred like the other set-wide Gets; nothing is read until enumeration.
            return Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.AsQueryable();
        }

        /// <summary>Obter LCF_CLASSIF_FISCAL pelo objeto de navegação LCF_CLASSIF_FISCAL</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CLASSIF_FISCAL> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF__LCF_CLASSIF_FISCAL(int key, [FromODataUri] string navigation)
        {
            // The parent is keyed by int, while the LCF_CLASSIF_FISCAL rows it reaches are looked
            // up elsewhere in this class by short ID_CLASSIF_FISCAL.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Include(navigation).FirstOrDefault(e => e.ID_COD_ESPECIFICADOR_ST_CLASSIF == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<LCF_CLASSIF_FISCAL>().AsQueryable();
            // A single LCF_CLASSIF_FISCAL object is wrapped so that the single-object and
            // collection cases share one return shape.
            if (returnProperty is LCF_CLASSIF_FISCAL) return new List<LCF_CLASSIF_FISCAL> { (LCF_CLASSIF_FISCAL) returnProperty }.AsQueryable();
            return ((IEnumerable<LCF_CLASSIF_FISCAL>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST pelo objeto de navegação LCF_COD_ESPECIFICADOR_ST</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF__LCF_COD_ESPECIFICADOR_ST(int key, [FromODataUri] string navigation)
        {
            // Walks from a classification row to LCF_COD_ESPECIFICADOR_ST, the opposite direction
            // of the ID_CEST-based navigation above.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Include(navigation).FirstOrDefault(e => e.ID_COD_ESPECIFICADOR_ST_CLASSIF == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST>().AsQueryable();
            // When the navigation is one object, the caller still receives a sequence, of length
            // one.
            if (returnProperty is LCF_COD_ESPECIFICADOR_ST) return new List<LCF_COD_ESPECIFICADOR_ST> { (LCF_COD_ESPECIFICADOR_ST) returnProperty }.AsQueryable();
            return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL pelo objeto de navegação LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF__LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL(int key, [FromODataUri] string navigation)
        {
            // Starts from the same parent set as the two methods above; the Include path chosen by
            // the request decides which related rows are loaded.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF.Include(navigation).FirstOrDefault(e => e.ID_COD_ESPECIFICADOR_ST_CLASSIF == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // Null becomes empty, so a row with no local entries is not confused with an unknown
            // key, which returned null.
            if (returnProperty == null) return Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>().AsQueryable();
            if (returnProperty is LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL) return new List<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> { (LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL) returnProperty }.AsQueryable();
            return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL(int key)
        {
            // The local set has its own id column, ID_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL,
            // which is matched against the key here.
            return Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.Where(e => e.ID_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL == key);
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL()
        {
            // Whole-set query, deferred until enumeration.
            return Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.AsQueryable();
        }

        /// <summary>Obter LCF_COD_ESPECIFICADOR_ST_CLASSIF pelo objeto de navegação LCF_COD_ESPECIFICADOR_ST_CLASSIF</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST_CLASSIF> GetLCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL__LCF_COD_ESPECIFICADOR_ST_CLASSIF(int key, [FromODataUri] string navigation)
        {
            // Reverse hop of the classification-to-local navigation above: one local row is loaded
            // by its own id together with the named navigation.
            var entity = Context.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL.Include(navigation).FirstOrDefault(e => e.ID_LCF_COD_ESPECIFICADOR_ST_CLASSIF_LOCAL == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST_CLASSIF>().AsQueryable();
            // A single parent classification object is returned as a one-item sequence.
            if (returnProperty is LCF_COD_ESPECIFICADOR_ST_CLASSIF) return new List<LCF_COD_ESPECIFICADOR_ST_CLASSIF> { (LCF_COD_ESPECIFICADOR_ST_CLASSIF) returnProperty }.AsQueryable();
            return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST_CLASSIF>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_CODIGO_FISCAL_OPERACAO</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CODIGO_FISCAL_OPERACAO> GetLCF_CODIGO_FISCAL_OPERACAO(short key)
        {
            // Filters on ID_CFOP with a short key; the query stays deferred.
            return Context.LCF_CODIGO_FISCAL_OPERACAO.Where(e => e.ID_CFOP == key);
        }

        /// <summary>Obter LCF_CODIGO_FISCAL_OPERACAO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CODIGO_FISCAL_OPERACAO> GetLCF_CODIGO_FISCAL_OPERACAO()
        {
            // Returns the full LCF_CODIGO_FISCAL_OPERACAO set as an uncomposed query.
            return Context.LCF_CODIGO_FISCAL_OPERACAO.AsQueryable();
        }

        /// <summary>Obter LCF_CODIGO_FISCAL_OPERACAO pelo objeto de navegação LCF_CODIGO_FISCAL_OPERACAO</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CODIGO_FISCAL_OPERACAO> GetLCF_CODIGO_FISCAL_OPERACAO__LCF_CODIGO_FISCAL_OPERACAO(short key, [FromODataUri] string navigation)
        {
            // Parent and target share one type, so this navigation relates
            // LCF_CODIGO_FISCAL_OPERACAO rows to other rows of the same set.
            var entity = Context.LCF_CODIGO_FISCAL_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_CFOP == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            // A null navigation value yields an empty result rather than null.
            if (returnProperty == null) return Enumerable.Empty<LCF_CODIGO_FISCAL_OPERACAO>().AsQueryable();
            if (returnProperty is LCF_CODIGO_FISCAL_OPERACAO) return new List<LCF_CODIGO_FISCAL_OPERACAO> { (LCF_CODIGO_FISCAL_OPERACAO) returnProperty }.AsQueryable();
            // Related operation codes come back as the loaded sequence, queried in memory from
            // here on.
            return ((IEnumerable<LCF_CODIGO_FISCAL_OPERACAO>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LJV_REGRA_FISCAL_SKU pelo objeto de navegação LJV_REGRA_FISCAL_SKU</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLCF_CODIGO_FISCAL_OPERACAO__LJV_REGRA_FISCAL_SKU(short key, [FromODataUri] string navigation)
        {
            // Loads the operation row by ID_CFOP and the named navigation expected to hold
            // LJV_REGRA_FISCAL_SKU objects.
            var entity = Context.LCF_CODIGO_FISCAL_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_CFOP == key);
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<LJV_REGRA_FISCAL_SKU>().AsQueryable();
            // A lone rule object is wrapped so the caller always gets a sequence.
            if (returnProperty is LJV_REGRA_FISCAL_SKU) return new List<LJV_REGRA_FISCAL_SKU> { (LJV_REGRA_FISCAL_SKU) returnProperty }.AsQueryable();
            return ((IEnumerable<LJV_REGRA_FISCAL_SKU>) returnProperty).AsQueryable();
        }

        /// <summary>Obter LCF_FINALIDADE</summary>
        /// <param name='key'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_FINALIDADE> GetLCF_FINALIDADE(short key)
        {
            // Short key matched against ID_FINALIDADE; deferred until enumeration.
            return Context.LCF_FINALIDADE.Where(e => e.ID_FINALIDADE == key);
        }

        /// <summary>Obter LCF_FINALIDADE</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_FINALIDADE> GetLCF_FINALIDADE()
        {
            // Exposes all LCF_FINALIDADE rows as a deferred query.
            return Context.LCF_FINALIDADE.AsQueryable();
        }

        /// <summary>Obter LCF_OPERACAO_FINALIDADE pelo objeto de navegação LCF_OPERACAO_FINALIDADE</summary>
        /// <param name='key'></param>
        /// <param name='navigation'></param>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_FINALIDADE__LCF_OPERACAO_FINALIDADE(short key, [FromODataUri] string navigation)
        {
            // Same pattern as the other navigation Gets: load the finality row by ID_FINALIDADE
            // with the named navigation, then read that property back by name.
            var entity = Context.LCF_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE == key);
            // An unknown ID_FINALIDADE returns null rather than an empty sequence.
            if (entity == null) return null;
            var returnProperty = entity.GetPropertyValue(navigation);
            if (returnProperty == null) return Enumerable.Empty<LCF_OPERACAO_FINALIDADE>().AsQueryable();
            // A single LCF_OPERACAO_FINALIDADE object becomes a one-element sequence; a collection
            // of them passes on to the cast below.
            if (returnProperty is LCF_OPERACAO_FINALIDADE) return new List<LCF_OPERACAO_FINALIDADE> { (LCF_OPERACAO_FINALIDADE) returnProperty }.AsQueryable();
            return ((IEnumerable<LCF_OPERACAO_FINALIDADE>) returnProperty).AsQueryable();
        }
    }
}

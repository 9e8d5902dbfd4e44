/*
 * Exposes read-only OData GET actions over two entity sets: TCS_ATRIBUTO, keyed by ID_ATRIBUTO,
 * and TCS_ATRIBUTO_DEFINICAO, keyed by ID_ATRIBUTO_DEFINICAO. The two plain actions return either
 * the whole TCS_ATRIBUTO_DEFINICAO set or a key filter over it, both as deferred queries. Every
 * other action follows one pattern. It loads one parent row by key with the caller-named
 * navigation included, obtains that navigation's value from the loaded row, and reshapes it into
 * an IQueryable of the target type. A single related row becomes a one-element array, a matching
 * collection passes through, anything else becomes empty, and a missing parent yields null.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the PRM_PROMOCAO_FILTRO_PRODUTO rows reached from one TCS_ATRIBUTO through the
        /// navigation the caller names. The result is built in memory from the loaded parent. It is
        /// therefore a materialized set wrapped as IQueryable rather than a database query, so
        /// later query operators run over objects already loaded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> GetTCS_ATRIBUTO__PRM_PROMOCAO_FILTRO_PRODUTO(int key, string navigation)
        {
            // FirstOrDefault runs the query at once, so the parent and the included navigation are
            // loaded here. If several rows shared the key, only the first one returned would be
            // used. If none match, entity is null.
            var entity = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            // Null means no TCS_ATRIBUTO has this key, and control falls through to the null
            // return below rather than producing an empty set. This lets callers tell a missing
            // parent apart from a parent that has no related rows.
            if (entity != null)
            {
                // The value is looked up with the same navigation string that was passed to
                // Include, so both must name the same member. The result is typed only by testing
                // its runtime type below.
                var propertyValue = entity.GetPropertyValue(navigation);
                // A reference navigation yields one object, not a collection, so it is wrapped in
                // a one-element array to fit the IQueryable return type. Example: one related row
                // gives a set of count 1. A null value fails the is test and reaches the else
                // branch, where as and ?? turn it into an empty set. The same happens for a value
                // of any unrelated type.
                if (propertyValue is PRM_PROMOCAO_FILTRO_PRODUTO)
                    return new PRM_PROMOCAO_FILTRO_PRODUTO[] { (propertyValue as PRM_PROMOCAO_FILTRO_PRODUTO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRM_PROMOCAO_FILTRO_PRODUTO> ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_PRODUTO>()).AsQueryable();
            }
            // Reached only when no parent matched the key.
            return null;
        }

        /// <summary>
        /// Same lookup on TCS_ATRIBUTO, returning STK_LOJA_SORTIMENTO_FILTRO_SKU rows. If
        /// navigation names a member of another type, both type tests fail and the caller gets an
        /// empty set rather than an error raised by this code.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU> GetTCS_ATRIBUTO__STK_LOJA_SORTIMENTO_FILTRO_SKU(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                // Example: a collection navigation holding three STK_LOJA_SORTIMENTO_FILTRO_SKU
                // rows fails this test. It then passes the as cast in the else branch and comes
                // back as those three rows, in their loaded order.
                if (propertyValue is STK_LOJA_SORTIMENTO_FILTRO_SKU)
                    return new STK_LOJA_SORTIMENTO_FILTRO_SKU[] { (propertyValue as STK_LOJA_SORTIMENTO_FILTRO_SKU) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_SKU> ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_SKU>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Pattern from TCS_ATRIBUTO to STK_SKU_SOB_MEDIDA. A second action further down reaches
        /// the same target type from TCS_ATRIBUTO_DEFINICAO, so the parent set, not the return
        /// type, tells the two apart.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SKU_SOB_MEDIDA> GetTCS_ATRIBUTO__STK_SKU_SOB_MEDIDA(int key, string navigation)
        {
            // The key is matched against ID_ATRIBUTO. The navigation string goes to Include
            // unchanged, and nothing here checks that it is non-empty or names a real member.
            var entity = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is STK_SKU_SOB_MEDIDA)
                    return new STK_SKU_SOB_MEDIDA[] { (propertyValue as STK_SKU_SOB_MEDIDA) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<STK_SKU_SOB_MEDIDA> ?? Enumerable.Empty<STK_SKU_SOB_MEDIDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns TCS_ATRIBUTO_FILTRO rows related to one TCS_ATRIBUTO. There are four outcomes:
        /// null for an unknown key, one row for a single related object, the whole collection for a
        /// matching list, and an empty set otherwise.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_FILTRO> GetTCS_ATRIBUTO__TCS_ATRIBUTO_FILTRO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TCS_ATRIBUTO_FILTRO)
                    return new TCS_ATRIBUTO_FILTRO[] { (propertyValue as TCS_ATRIBUTO_FILTRO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_FILTRO> ?? Enumerable.Empty<TCS_ATRIBUTO_FILTRO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for TCS_ATRIBUTO_VALOR. Nothing in this method keeps the loaded parent
        /// between calls; each call performs its own FirstOrDefault lookup.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_VALOR> GetTCS_ATRIBUTO__TCS_ATRIBUTO_VALOR(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TCS_ATRIBUTO_VALOR)
                    return new TCS_ATRIBUTO_VALOR[] { (propertyValue as TCS_ATRIBUTO_VALOR) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_VALOR> ?? Enumerable.Empty<TCS_ATRIBUTO_VALOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the TCS_ATRIBUTO_DEFINICAO rows whose ID_ATRIBUTO_DEFINICAO equals key, as a
        /// filter over Context rather than a loaded list. Unlike the navigation actions, an unknown
        /// key yields an empty set rather than null. The query runs only when the result is
        /// enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_DEFINICAO(int key)
        {
            return Context.TCS_ATRIBUTO_DEFINICAO.Where(e => e.ID_ATRIBUTO_DEFINICAO == key);
        }

        /// <summary>
        /// Exposes the whole TCS_ATRIBUTO_DEFINICAO set with no filtering or paging here. Any
        /// narrowing is left to whatever composes onto the returned query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_DEFINICAO()
        {
            return Context.TCS_ATRIBUTO_DEFINICAO;
        }

        /// <summary>
        /// Self-referencing case: from one TCS_ATRIBUTO_DEFINICAO it follows a navigation whose
        /// target is again TCS_ATRIBUTO_DEFINICAO. One related definition comes back as a
        /// one-element set, and a collection of them passes through as is.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            // From here on the parent set is TCS_ATRIBUTO_DEFINICAO, and the key is matched
            // against ID_ATRIBUTO_DEFINICAO, not ID_ATRIBUTO.
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                // Example: key 7 found with a single related definition yields that one row. Key 7
                // found with a null reference yields an empty set. An unknown key 7 never reaches
                // this line and returns null.
                if (propertyValue is TCS_ATRIBUTO_DEFINICAO)
                    return new TCS_ATRIBUTO_DEFINICAO[] { (propertyValue as TCS_ATRIBUTO_DEFINICAO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_DEFINICAO> ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for TCS_ATRIBUTO_TIPO. With a reference-style navigation this returns at
        /// most one row, because the is branch wraps exactly one object in the array.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_TIPO> GetTCS_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO_TIPO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TCS_ATRIBUTO_TIPO)
                    return new TCS_ATRIBUTO_TIPO[] { (propertyValue as TCS_ATRIBUTO_TIPO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<TCS_ATRIBUTO_TIPO> ?? Enumerable.Empty<TCS_ATRIBUTO_TIPO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Returns the CRM_PFJ_ATRIBUTO rows reached from one TCS_ATRIBUTO_DEFINICAO, with the same
        /// null, single, collection and empty outcomes as the other navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ATRIBUTO> GetTCS_ATRIBUTO_DEFINICAO__CRM_PFJ_ATRIBUTO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is CRM_PFJ_ATRIBUTO)
                    return new CRM_PFJ_ATRIBUTO[] { (propertyValue as CRM_PFJ_ATRIBUTO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<CRM_PFJ_ATRIBUTO> ?? Enumerable.Empty<CRM_PFJ_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for LJV_CARGA_ZENRATIX_MERCADOLOGICO. The related collection is loaded
        /// together with the parent before anything is returned, so its size sets how much each
        /// call loads.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CARGA_ZENRATIX_MERCADOLOGICO> GetTCS_ATRIBUTO_DEFINICAO__LJV_CARGA_ZENRATIX_MERCADOLOGICO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_CARGA_ZENRATIX_MERCADOLOGICO)
                    return new LJV_CARGA_ZENRATIX_MERCADOLOGICO[] { (propertyValue as LJV_CARGA_ZENRATIX_MERCADOLOGICO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<LJV_CARGA_ZENRATIX_MERCADOLOGICO> ?? Enumerable.Empty<LJV_CARGA_ZENRATIX_MERCADOLOGICO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for LJV_LOJA_ATRIBUTO. The body is a copy of the shared pattern, so a
        /// change to the lookup or reshaping logic has to be repeated in every action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA_ATRIBUTO> GetTCS_ATRIBUTO_DEFINICAO__LJV_LOJA_ATRIBUTO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_LOJA_ATRIBUTO)
                    return new LJV_LOJA_ATRIBUTO[] { (propertyValue as LJV_LOJA_ATRIBUTO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<LJV_LOJA_ATRIBUTO> ?? Enumerable.Empty<LJV_LOJA_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO. The as cast checks the value
        /// against IEnumerable of this type, so a collection of an unrelated entity type fails it
        /// and yields an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO_DEFINICAO__LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)
                    return new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO[] { (propertyValue as LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_ARTIGO_ATRIBUTO: null for an unknown definition key, otherwise a
        /// single row wrapped, a collection passed through, or an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_ARTIGO_ATRIBUTO> GetTCS_ATRIBUTO_DEFINICAO__PRD_ARTIGO_ATRIBUTO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_ARTIGO_ATRIBUTO)
                    return new PRD_ARTIGO_ATRIBUTO[] { (propertyValue as PRD_ARTIGO_ATRIBUTO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_ARTIGO_ATRIBUTO> ?? Enumerable.Empty<PRD_ARTIGO_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_ARTIGO_VARIANTE_VALOR. The navigation string both drives Include
        /// and selects the value, so a name that Include accepts but that maps to a different type
        /// still ends as an empty set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetTCS_ATRIBUTO_DEFINICAO__PRD_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_ARTIGO_VARIANTE_VALOR)
                    return new PRD_ARTIGO_VARIANTE_VALOR[] { (propertyValue as PRD_ARTIGO_VARIANTE_VALOR) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_ARTIGO_VARIANTE_VALOR> ?? Enumerable.Empty<PRD_ARTIGO_VARIANTE_VALOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_CLASSE_ATRIBUTO. The parent row itself is never returned, only the
        /// value reached through navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_CLASSE_ATRIBUTO> GetTCS_ATRIBUTO_DEFINICAO__PRD_CLASSE_ATRIBUTO(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_CLASSE_ATRIBUTO)
                    return new PRD_CLASSE_ATRIBUTO[] { (propertyValue as PRD_CLASSE_ATRIBUTO) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_CLASSE_ATRIBUTO> ?? Enumerable.Empty<PRD_CLASSE_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_CLASSE_VARIANTE_NIVEL. Order of the returned rows follows the
        /// loaded collection, since nothing here sorts them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_CLASSE_VARIANTE_NIVEL> GetTCS_ATRIBUTO_DEFINICAO__PRD_CLASSE_VARIANTE_NIVEL(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_CLASSE_VARIANTE_NIVEL)
                    return new PRD_CLASSE_VARIANTE_NIVEL[] { (propertyValue as PRD_CLASSE_VARIANTE_NIVEL) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_CLASSE_VARIANTE_NIVEL> ?? Enumerable.Empty<PRD_CLASSE_VARIANTE_NIVEL>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_CLASSE_VARIANTE. A null navigation value and an absent collection
        /// both end as an empty set through the ?? fallback.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_CLASSE_VARIANTE> GetTCS_ATRIBUTO_DEFINICAO__PRD_CLASSE_VARIANTE(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_CLASSE_VARIANTE)
                    return new PRD_CLASSE_VARIANTE[] { (propertyValue as PRD_CLASSE_VARIANTE) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_CLASSE_VARIANTE> ?? Enumerable.Empty<PRD_CLASSE_VARIANTE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_GRADE. Only the key and the navigation name come from the caller;
        /// the parent set and the target type are fixed by the method.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_GRADE> GetTCS_ATRIBUTO_DEFINICAO__PRD_GRADE(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_GRADE)
                    return new PRD_GRADE[] { (propertyValue as PRD_GRADE) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_GRADE> ?? Enumerable.Empty<PRD_GRADE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_MERCADOLOGICO_NIVEL. The in-memory array or collection returned is
        /// not tracked as a new query, so composing Where on it filters objects already loaded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_MERCADOLOGICO_NIVEL> GetTCS_ATRIBUTO_DEFINICAO__PRD_MERCADOLOGICO_NIVEL(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_MERCADOLOGICO_NIVEL)
                    return new PRD_MERCADOLOGICO_NIVEL[] { (propertyValue as PRD_MERCADOLOGICO_NIVEL) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_MERCADOLOGICO_NIVEL> ?? Enumerable.Empty<PRD_MERCADOLOGICO_NIVEL>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_PACK. The single-object branch is checked first, because a lone
        /// entity would otherwise fail the IEnumerable cast and be lost as empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_PACK> GetTCS_ATRIBUTO_DEFINICAO__PRD_PACK(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_PACK)
                    return new PRD_PACK[] { (propertyValue as PRD_PACK) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_PACK> ?? Enumerable.Empty<PRD_PACK>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern for PRD_TABELA_MEDIDA, using the same FirstOrDefault lookup on
        /// ID_ATRIBUTO_DEFINICAO as every TCS_ATRIBUTO_DEFINICAO action in this file.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_TABELA_MEDIDA> GetTCS_ATRIBUTO_DEFINICAO__PRD_TABELA_MEDIDA(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_TABELA_MEDIDA)
                    return new PRD_TABELA_MEDIDA[] { (propertyValue as PRD_TABELA_MEDIDA) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<PRD_TABELA_MEDIDA> ?? Enumerable.Empty<PRD_TABELA_MEDIDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// STK_SKU_SOB_MEDIDA reached from TCS_ATRIBUTO_DEFINICAO. It mirrors the TCS_ATRIBUTO
        /// action above but keys on ID_ATRIBUTO_DEFINICAO, so the same key number can return
        /// different rows from the two actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SKU_SOB_MEDIDA> GetTCS_ATRIBUTO_DEFINICAO__STK_SKU_SOB_MEDIDA(int key, string navigation)
        {
            var entity = Context.TCS_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_ATRIBUTO_DEFINICAO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is STK_SKU_SOB_MEDIDA)
                    return new STK_SKU_SOB_MEDIDA[] { (propertyValue as STK_SKU_SOB_MEDIDA) }.AsQueryable();
                else
                    return (propertyValue as System.Collections.Generic.IEnumerable<STK_SKU_SOB_MEDIDA> ?? Enumerable.Empty<STK_SKU_SOB_MEDIDA>()).AsQueryable();
            }
            // Null again marks an unknown definition key, distinct from the empty set returned for
            // a found parent with nothing related.
            return null;
        }
    }
}

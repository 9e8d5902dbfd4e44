/*
 * Serves read-only OData GET actions over the entity sets held by Context, for unit-of-measure
 * conversions (TBC_UNIDADE_MEDIDA_CONVERSAO) and attributes (TCS_ATRIBUTO), each marked with
 * FeedOperacionalBMControllerAuthorizeAttribute. Collection and by-key actions return deferred
 * queries straight from the set. Every navigation action follows the same path: it eager-loads the
 * path named by navigation with Include, fetches the parent by its key, reads the child value
 * through GetPropertyValue, and normalizes that value into an IQueryable of the child type. A
 * missing parent yields null, while a missing child yields an empty sequence.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        //Metodo/Tabela Get com coleção.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA_CONVERSAO> GetTBC_UNIDADE_MEDIDA_CONVERSAO()
        {
            // Returns the whole set as a deferred query, so nothing is read here; any operator
            // composed onto the result later becomes part of the same query and runs only when the
            // result is enumerated.
            return Context.TBC_UNIDADE_MEDIDA_CONVERSAO.AsQueryable<TBC_UNIDADE_MEDIDA_CONVERSAO>();
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetTBC_UNIDADE_MEDIDA_CONVERSAO__PRD_SKU_PRODUTO(short key, short key1, int key2, string navigation)
        {
            // Parameters map in order: key to ID_UNIDADE_DE, key1 to ID_UNIDADE_PARA, key2 to
            // ID_UNIDADE_MEDIDA_CONVERSAO. For example key 1, key1 2, key2 10 matches only the row
            // with DE 1, PARA 2 and id 10, and swapping key and key1 selects a different row.
            // Include(navigation) eager-loads the named path in the same query, so navigation must
            // name a path Entity Framework knows on this entity, and the child is already filled
            // when it is read below.
            var item = Context.TBC_UNIDADE_MEDIDA_CONVERSAO.Include(navigation).FirstOrDefault(e => (e.ID_UNIDADE_DE == key && e.ID_UNIDADE_PARA == key1 && e.ID_UNIDADE_MEDIDA_CONVERSAO == key2) );

            // When no row matches all three keys, the method skips the child lookup and falls
            // through to return null.
            if (item != null)
            {
                // filho holds whatever GetPropertyValue yields for the navigation name on the
                // loaded parent. It can be a single child entity, a collection of children, or
                // null when the reference is empty.
                var filho = item.GetPropertyValue(navigation);
                // A single PRD_SKU_PRODUTO becomes a one-element queryable. Otherwise the value is
                // cast to a sequence, and a null value becomes an empty queryable, since the is
                // test is false for null and the null cast feeds the ?? fallback. A non-null value
                // of any other type makes the cast throw InvalidCastException.
                if (filho is PRD_SKU_PRODUTO)
                    return new[] { filho as PRD_SKU_PRODUTO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)filho ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            // A missing parent gives null rather than an empty sequence, so callers can tell "no
            // such conversion" apart from "conversion with no children".
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA> GetTBC_UNIDADE_MEDIDA_CONVERSAO__TBC_UNIDADE_MEDIDA(short key, short key1, int key2, string navigation)
        {
            // Same composite-key lookup as the product navigation above, but the child type is
            // TBC_UNIDADE_MEDIDA. The navigation name decides which unit-of-measure reference on
            // the conversion is loaded and returned.
            var item = Context.TBC_UNIDADE_MEDIDA_CONVERSAO.Include(navigation).FirstOrDefault(e => (e.ID_UNIDADE_DE == key && e.ID_UNIDADE_PARA == key1 && e.ID_UNIDADE_MEDIDA_CONVERSAO == key2) );

            if (item != null)
            {
                // If the navigation names a reference, filho is one unit entity. If it names a
                // collection, filho is an enumerable of units.
                var filho = item.GetPropertyValue(navigation);
                // One unit is wrapped in a single-element array. Null becomes empty, and anything
                // not assignable to IEnumerable<TBC_UNIDADE_MEDIDA> fails at the cast.
                if (filho is TBC_UNIDADE_MEDIDA)
                    return new[] { filho as TBC_UNIDADE_MEDIDA }.AsQueryable();
                else
                    return ((IEnumerable<TBC_UNIDADE_MEDIDA>)filho ?? Enumerable.Empty<TBC_UNIDADE_MEDIDA>()).AsQueryable();
            }
            // Null here means the conversion row was not found, not that it lacks units.
            return null;
        }

        //Metodo/Tabela get específico.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO(int key)
        {
            // Filters by ID_ATRIBUTO and returns the query itself, not an entity. A key with no
            // row therefore gives an empty sequence instead of null, which differs from the
            // navigation actions below.
            return Context.TCS_ATRIBUTO.Where(e => e.ID_ATRIBUTO == key);
        }

        //Metodo/Tabela Get com coleção.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO()
        {
            // Same deferred pattern as the conversion collection: the full attribute set, with no
            // filtering in this method.
            return Context.TCS_ATRIBUTO.AsQueryable<TCS_ATRIBUTO>();
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetTCS_ATRIBUTO__TCS_ATRIBUTO(int key, string navigation)
        {
            // Self-referencing case: the parent and the returned children are both TCS_ATRIBUTO.
            // The navigation name picks which attribute-to-attribute relation is loaded, whether a
            // single related attribute or a collection.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                // Because parent and child share a type, the is test below is true for any single
                // related attribute, whatever the navigation name.
                var filho = item.GetPropertyValue(navigation);
                // Example: with key 7, a reference holding one attribute returns one element, a
                // collection of three returns three, and an empty reference returns an empty
                // queryable.
                if (filho is TCS_ATRIBUTO)
                    return new[] { filho as TCS_ATRIBUTO }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)filho ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            // Reached only when no attribute has ID_ATRIBUTO equal to key.
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetTCS_ATRIBUTO__TCS_ATRIBUTO_DEFINICAO(int key, string navigation)
        {
            // All remaining attribute navigation actions look up the parent by ID_ATRIBUTO with
            // navigation included, then differ only in the child type used for the checks. Here
            // the child is TCS_ATRIBUTO_DEFINICAO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // The is check and the IEnumerable cast both use the action's child type. A
                // navigation that resolves to a different entity type throws at the cast instead
                // of returning rows.
                if (filho is TCS_ATRIBUTO_DEFINICAO)
                    return new[] { filho as TCS_ATRIBUTO_DEFINICAO }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)filho ?? Enumerable.Empty<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            // Null for an unknown attribute key, as in the other attribute navigations.
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_PFJ_ATRIBUTO> GetTCS_ATRIBUTO__CRM_PFJ_ATRIBUTO(int key, string navigation)
        {
            // Loads the attribute together with the path named by navigation, expected to hold
            // CRM_PFJ_ATRIBUTO values.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Single value becomes one element, a collection is passed through as a queryable,
                // and null becomes empty.
                if (filho is CRM_PFJ_ATRIBUTO)
                    return new[] { filho as CRM_PFJ_ATRIBUTO }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ_ATRIBUTO>)filho ?? Enumerable.Empty<CRM_PFJ_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetTCS_ATRIBUTO__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            // Child type is LJV_COMISSAO_REGRA_PRODUTO. The result is an in-memory queryable over
            // already-loaded entities, so operators composed later run in memory, not in the
            // database.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same three-way normalization: single, collection, or null to empty.
                if (filho is LJV_COMISSAO_REGRA_PRODUTO)
                    return new[] { filho as LJV_COMISSAO_REGRA_PRODUTO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)filho ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA_ATRIBUTO> GetTCS_ATRIBUTO__LJV_LOJA_ATRIBUTO(int key, string navigation)
        {
            // Child type LJV_LOJA_ATRIBUTO. The parent query runs immediately through
            // FirstOrDefault, so the database is hit once here, with the include.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Wrapping a single value keeps the return type a sequence whether the relation is
                // one-to-one or one-to-many.
                if (filho is LJV_LOJA_ATRIBUTO)
                    return new[] { filho as LJV_LOJA_ATRIBUTO }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA_ATRIBUTO>)filho ?? Enumerable.Empty<LJV_LOJA_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM> GetTCS_ATRIBUTO__LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM(int key, string navigation)
        {
            // The navigation must resolve to LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                // filho is read from the entity already materialized with the include above.
                var filho = item.GetPropertyValue(navigation);
                // A single item is wrapped. Null becomes an empty result.
                if (filho is LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM)
                    return new[] { filho as LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>)filho ?? Enumerable.Empty<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO_ATRIBUTO> GetTCS_ATRIBUTO__PRD_ARTIGO_ATRIBUTO(int key, string navigation)
        {
            // Child type PRD_ARTIGO_ATRIBUTO, same lookup and include as the sibling actions.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same single, collection or null branching.
                if (filho is PRD_ARTIGO_ATRIBUTO)
                    return new[] { filho as PRD_ARTIGO_ATRIBUTO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO_ATRIBUTO>)filho ?? Enumerable.Empty<PRD_ARTIGO_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetTCS_ATRIBUTO__PRD_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            // Child type PRD_ARTIGO_VARIANTE_VALOR.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // A collection of two values yields a two-element queryable, and an empty
                // collection yields zero elements rather than null.
                if (filho is PRD_ARTIGO_VARIANTE_VALOR)
                    return new[] { filho as PRD_ARTIGO_VARIANTE_VALOR }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO_VARIANTE_VALOR>)filho ?? Enumerable.Empty<PRD_ARTIGO_VARIANTE_VALOR>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_CATALOGO> GetTCS_ATRIBUTO__PRD_CATALOGO(int key, string navigation)
        {
            // Child type PRD_CATALOGO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Single catalog wrapped. Otherwise cast or empty.
                if (filho is PRD_CATALOGO)
                    return new[] { filho as PRD_CATALOGO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_CATALOGO>)filho ?? Enumerable.Empty<PRD_CATALOGO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_CLASSE_ATRIBUTO_FILTRO> GetTCS_ATRIBUTO__PRD_CLASSE_ATRIBUTO_FILTRO(int key, string navigation)
        {
            // Child type PRD_CLASSE_ATRIBUTO_FILTRO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same normalization. Only a parent that is not found returns null.
                if (filho is PRD_CLASSE_ATRIBUTO_FILTRO)
                    return new[] { filho as PRD_CLASSE_ATRIBUTO_FILTRO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_CLASSE_ATRIBUTO_FILTRO>)filho ?? Enumerable.Empty<PRD_CLASSE_ATRIBUTO_FILTRO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_COLECAO> GetTCS_ATRIBUTO__PRD_COLECAO(int key, string navigation)
        {
            // Child type PRD_COLECAO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // One collection entity becomes one element, and a null reference becomes empty.
                if (filho is PRD_COLECAO)
                    return new[] { filho as PRD_COLECAO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_COLECAO>)filho ?? Enumerable.Empty<PRD_COLECAO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_COR_BASICA> GetTCS_ATRIBUTO__PRD_COR_BASICA(int key, string navigation)
        {
            // Child type PRD_COR_BASICA.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same branching on the value read for navigation.
                if (filho is PRD_COR_BASICA)
                    return new[] { filho as PRD_COR_BASICA }.AsQueryable();
                else
                    return ((IEnumerable<PRD_COR_BASICA>)filho ?? Enumerable.Empty<PRD_COR_BASICA>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_GRADE_POSICAO> GetTCS_ATRIBUTO__PRD_GRADE_POSICAO(int key, string navigation)
        {
            // Child type PRD_GRADE_POSICAO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // A collection is cast directly. An empty collection gives an empty result.
                if (filho is PRD_GRADE_POSICAO)
                    return new[] { filho as PRD_GRADE_POSICAO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_GRADE_POSICAO>)filho ?? Enumerable.Empty<PRD_GRADE_POSICAO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_INSTRUCAO_LAVAGEM> GetTCS_ATRIBUTO__PRD_INSTRUCAO_LAVAGEM(int key, string navigation)
        {
            // Child type PRD_INSTRUCAO_LAVAGEM.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same single, collection or null handling.
                if (filho is PRD_INSTRUCAO_LAVAGEM)
                    return new[] { filho as PRD_INSTRUCAO_LAVAGEM }.AsQueryable();
                else
                    return ((IEnumerable<PRD_INSTRUCAO_LAVAGEM>)filho ?? Enumerable.Empty<PRD_INSTRUCAO_LAVAGEM>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MARCA_FABRICANTE> GetTCS_ATRIBUTO__PRD_MARCA_FABRICANTE(int key, string navigation)
        {
            // Child type PRD_MARCA_FABRICANTE.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // A single reference is wrapped in an array so the result stays a sequence.
                if (filho is PRD_MARCA_FABRICANTE)
                    return new[] { filho as PRD_MARCA_FABRICANTE }.AsQueryable();
                else
                    return ((IEnumerable<PRD_MARCA_FABRICANTE>)filho ?? Enumerable.Empty<PRD_MARCA_FABRICANTE>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MERCADOLOGICO> GetTCS_ATRIBUTO__PRD_MERCADOLOGICO(int key, string navigation)
        {
            // Child type PRD_MERCADOLOGICO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same normalization as the other navigations.
                if (filho is PRD_MERCADOLOGICO)
                    return new[] { filho as PRD_MERCADOLOGICO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_MERCADOLOGICO>)filho ?? Enumerable.Empty<PRD_MERCADOLOGICO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_PACK_ITEM> GetTCS_ATRIBUTO__PRD_PACK_ITEM(int key, string navigation)
        {
            // Child type PRD_PACK_ITEM.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Wrapped, cast, or empty depending on what filho holds.
                if (filho is PRD_PACK_ITEM)
                    return new[] { filho as PRD_PACK_ITEM }.AsQueryable();
                else
                    return ((IEnumerable<PRD_PACK_ITEM>)filho ?? Enumerable.Empty<PRD_PACK_ITEM>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_MEDIDA> GetTCS_ATRIBUTO__PRD_TABELA_MEDIDA(int key, string navigation)
        {
            // Child type PRD_TABELA_MEDIDA.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same three cases.
                if (filho is PRD_TABELA_MEDIDA)
                    return new[] { filho as PRD_TABELA_MEDIDA }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_MEDIDA>)filho ?? Enumerable.Empty<PRD_TABELA_MEDIDA>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_MEDIDA_PRODUTO> GetTCS_ATRIBUTO__PRD_TABELA_MEDIDA_PRODUTO(int key, string navigation)
        {
            // Child type PRD_TABELA_MEDIDA_PRODUTO.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // Same normalization into a queryable of the child type.
                if (filho is PRD_TABELA_MEDIDA_PRODUTO)
                    return new[] { filho as PRD_TABELA_MEDIDA_PRODUTO }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_MEDIDA_PRODUTO>)filho ?? Enumerable.Empty<PRD_TABELA_MEDIDA_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        //Metodo/Tabela e variáveis filhos para get específico de um item.
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_ARTIGO_BRINDE> GetTCS_ATRIBUTO__PRM_PROMOCAO_ARTIGO_BRINDE(int key, string navigation)
        {
            // Child type PRM_PROMOCAO_ARTIGO_BRINDE, with the same lookup by ID_ATRIBUTO and
            // include of navigation.
            var item = Context.TCS_ATRIBUTO.Include(navigation).FirstOrDefault(e => (e.ID_ATRIBUTO == key) );

            if (item != null)
            {
                var filho = item.GetPropertyValue(navigation);
                // A single gift item becomes one element. Otherwise the value is cast or becomes
                // empty.
                if (filho is PRM_PROMOCAO_ARTIGO_BRINDE)
                    return new[] { filho as PRM_PROMOCAO_ARTIGO_BRINDE }.AsQueryable();
                else
                    return ((IEnumerable<PRM_PROMOCAO_ARTIGO_BRINDE>)filho ?? Enumerable.Empty<PRM_PROMOCAO_ARTIGO_BRINDE>()).AsQueryable();
            }
            // Null again means no attribute with this key, matching every other navigation action
            // in the class.
            return null;
        }
	}
}

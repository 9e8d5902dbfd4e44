/*
 * OData read actions for promotion filter records: store filters, sale-operation filters, product
 * filters, payment-type filters and promotion groups. Each entity set has a list action that
 * returns the whole set and a keyed action that filters by key; a composite key of promotion and
 * sale operation is used for the sale-operation filter. The navigation actions all follow one
 * pattern. They load one parent row with the path named by `navigation` included, read the member
 * with that same name, and turn the value into an `IQueryable` of the target type. Every action
 * uses the shared `Context` and carries `FeedOperacionalBMControllerAuthorizeAttribute`.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Every action in this file carries this attribute. An action added here without it would
        /// not get whatever checks the attribute applies.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_FILTRO_LOJA__PRM_PROMOCAO(int key, string navigation) {
                // The same caller-supplied `navigation` string is passed both to `Include` and to
                // `GetPropertyValue`, so the member that is read is the one that was loaded with
                // the row. `FirstOrDefault` runs the query at once, unlike the list actions, which
                // stay deferred. Example: key 5 loads the filter row with ID_PROMOCAO_FILTRO_LOJA
                // 5, or nothing if no such row exists.
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    // Reads the member whose name is the `navigation` string. With a reference,
                    // this gives one promotion or null. With a collection, it gives the whole
                    // loaded collection.
                    object obj = target.GetPropertyValue(navigation);
                    // A reference navigation comes back as one entity and is wrapped in a
                    // one-element array. Anything else is cast to IEnumerable<PRM_PROMOCAO>, so a
                    // navigation of another type throws InvalidCastException. A null reference
                    // also goes down the cast branch and gives an empty queryable.
                    return obj is PRM_PROMOCAO? new PRM_PROMOCAO[] { (PRM_PROMOCAO)obj }.AsQueryable() : ((IEnumerable<PRM_PROMOCAO>)obj ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
                }
                // When no row matches the key, the result is null rather than an empty queryable.
                // Callers must tell this apart from the empty sequence returned for a row whose
                // navigation value is null.
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetPRM_PROMOCAO_FILTRO_LOJA__LJV_LOJA(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern as the promotion navigation above, typed to LJV_LOJA. Example:
                    // a reference holding one store gives a one-element result, and a collection
                    // of three stores gives three.
                    return obj is LJV_LOJA? new LJV_LOJA[] { (LJV_LOJA)obj }.AsQueryable() : ((IEnumerable<LJV_LOJA>)obj ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CANAL_VENDA> GetPRM_PROMOCAO_FILTRO_LOJA__LJV_CANAL_VENDA(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same load-then-read pattern for LJV_CANAL_VENDA. A navigation name whose
                    // value is neither this type nor a sequence of it fails at the cast instead of
                    // returning empty.
                    return obj is LJV_CANAL_VENDA? new LJV_CANAL_VENDA[] { (LJV_CANAL_VENDA)obj }.AsQueryable() : ((IEnumerable<LJV_CANAL_VENDA>)obj ?? Enumerable.Empty<LJV_CANAL_VENDA>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_MUNICIPIO> GetPRM_PROMOCAO_FILTRO_LOJA__GEO_MUNICIPIO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for GEO_MUNICIPIO, keyed on ID_PROMOCAO_FILTRO_LOJA like the
                    // other store-filter navigations.
                    return obj is GEO_MUNICIPIO? new GEO_MUNICIPIO[] { (GEO_MUNICIPIO)obj }.AsQueryable() : ((IEnumerable<GEO_MUNICIPIO>)obj ?? Enumerable.Empty<GEO_MUNICIPIO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_PAIS> GetPRM_PROMOCAO_FILTRO_LOJA__GEO_PAIS(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for GEO_PAIS. The result is built in memory from the loaded
                    // value, so later query operators on it run in memory, not in the database.
                    return obj is GEO_PAIS? new GEO_PAIS[] { (GEO_PAIS)obj }.AsQueryable() : ((IEnumerable<GEO_PAIS>)obj ?? Enumerable.Empty<GEO_PAIS>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_REGIAO> GetPRM_PROMOCAO_FILTRO_LOJA__GEO_REGIAO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for GEO_REGIAO.
                    return obj is GEO_REGIAO? new GEO_REGIAO[] { (GEO_REGIAO)obj }.AsQueryable() : ((IEnumerable<GEO_REGIAO>)obj ?? Enumerable.Empty<GEO_REGIAO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GEO_UNIDADE_FEDERACAO> GetPRM_PROMOCAO_FILTRO_LOJA__GEO_UNIDADE_FEDERACAO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for GEO_UNIDADE_FEDERACAO.
                    return obj is GEO_UNIDADE_FEDERACAO? new GEO_UNIDADE_FEDERACAO[] { (GEO_UNIDADE_FEDERACAO)obj }.AsQueryable() : ((IEnumerable<GEO_UNIDADE_FEDERACAO>)obj ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetPRM_PROMOCAO_FILTRO_LOJA__TBC_REGIAO_COMERCIAL(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for TBC_REGIAO_COMERCIAL.
                    return obj is TBC_REGIAO_COMERCIAL? new TBC_REGIAO_COMERCIAL[] { (TBC_REGIAO_COMERCIAL)obj }.AsQueryable() : ((IEnumerable<TBC_REGIAO_COMERCIAL>)obj ?? Enumerable.Empty<TBC_REGIAO_COMERCIAL>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetPRM_PROMOCAO_FILTRO_LOJA__TBC_GRUPO_ECONOMICO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_LOJA target = Context.PRM_PROMOCAO_FILTRO_LOJA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_LOJA == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern for TBC_GRUPO_ECONOMICO, the last of the store-filter
                    // navigations.
                    return obj is TBC_GRUPO_ECONOMICO? new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)obj }.AsQueryable() : ((IEnumerable<TBC_GRUPO_ECONOMICO>)obj ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> GetPRM_PROMOCAO_FILTRO_OPERACAO_VENDA(int key, int key1) {
            // Both parts of the composite key must match: `key` is compared with ID_PROMOCAO and
            // `key1` with ID_OPERACAO_VENDA. The query stays deferred and yields an empty sequence
            // when nothing matches. Example: key 7 with key1 2 returns only rows where the
            // promotion is 7 and the operation is 2.
            return Context.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Where(e => e.ID_PROMOCAO == key && e.ID_OPERACAO_VENDA == key1);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_OPERACAO_VENDA> GetPRM_PROMOCAO_FILTRO_OPERACAO_VENDA() {
            // Returns the whole set with no filter. Anything that narrows the result has to be
            // composed onto the returned queryable before it is enumerated.
            return Context.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_FILTRO_OPERACAO_VENDA__PRM_PROMOCAO(int key, int key1, string navigation) {
            // The parent row is found by the same two-part key as the keyed action above. A row
            // that matches only one of the two ids is not found, and the action returns null.
            PRM_PROMOCAO_FILTRO_OPERACAO_VENDA target = Context.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key && e.ID_OPERACAO_VENDA == key1);
            if (target != null) {
                object obj = target.GetPropertyValue(navigation);
                // Single-entity values are wrapped, and collections and null are handled the same
                // way as in the store-filter navigations.
                return obj is PRM_PROMOCAO? new PRM_PROMOCAO[] { (PRM_PROMOCAO)obj }.AsQueryable() : ((IEnumerable<PRM_PROMOCAO>)obj ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_OPERACAO_VENDA> GetPRM_PROMOCAO_FILTRO_OPERACAO_VENDA__LJV_OPERACAO_VENDA(int key, int key1, string navigation) {
            // Same composite-key lookup, with the loaded member typed to LJV_OPERACAO_VENDA.
            PRM_PROMOCAO_FILTRO_OPERACAO_VENDA target = Context.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO == key && e.ID_OPERACAO_VENDA == key1);
            if (target != null) {
                object obj = target.GetPropertyValue(navigation);
                return obj is LJV_OPERACAO_VENDA? new LJV_OPERACAO_VENDA[] { (LJV_OPERACAO_VENDA)obj }.AsQueryable() : ((IEnumerable<LJV_OPERACAO_VENDA>)obj ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
            }
            // Null here means no row matched both keys.
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> GetPRM_PROMOCAO_FILTRO_PRODUTO(int key) {
            // Filters on ID_PROMOCAO_FILTRO_PRODUTO, the same key that the product-filter
            // navigation actions below use to find their parent row.
            return Context.PRM_PROMOCAO_FILTRO_PRODUTO.Where(e => e.ID_PROMOCAO_FILTRO_PRODUTO == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_PRODUTO> GetPRM_PROMOCAO_FILTRO_PRODUTO() {
            // Unfiltered product-filter set, deferred until it is enumerated.
            return Context.PRM_PROMOCAO_FILTRO_PRODUTO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_FILTRO_PRODUTO__PRM_PROMOCAO(int key, string navigation) {
                // Loads the product-filter row with the named path included. The navigation
                // actions that follow differ only in the target type they read and return.
                PRM_PROMOCAO_FILTRO_PRODUTO target = Context.PRM_PROMOCAO_FILTRO_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_PRODUTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same wrapping rules: one entity becomes a one-element array, a null value
                    // becomes empty, and any other value must be a sequence of PRM_PROMOCAO.
                    return obj is PRM_PROMOCAO? new PRM_PROMOCAO[] { (PRM_PROMOCAO)obj }.AsQueryable() : ((IEnumerable<PRM_PROMOCAO>)obj ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetPRM_PROMOCAO_FILTRO_PRODUTO__PRD_ARTIGO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_PRODUTO target = Context.PRM_PROMOCAO_FILTRO_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_PRODUTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern typed to PRD_ARTIGO.
                    return obj is PRD_ARTIGO? new PRD_ARTIGO[] { (PRD_ARTIGO)obj }.AsQueryable() : ((IEnumerable<PRD_ARTIGO>)obj ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetPRM_PROMOCAO_FILTRO_PRODUTO__PRD_SKU_PRODUTO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_PRODUTO target = Context.PRM_PROMOCAO_FILTRO_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_PRODUTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern typed to PRD_SKU_PRODUTO.
                    return obj is PRD_SKU_PRODUTO? new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)obj }.AsQueryable() : ((IEnumerable<PRD_SKU_PRODUTO>)obj ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetPRM_PROMOCAO_FILTRO_PRODUTO__TCS_ATRIBUTO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_PRODUTO target = Context.PRM_PROMOCAO_FILTRO_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_FILTRO_PRODUTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern typed to TCS_ATRIBUTO. A value of another type makes the cast
                    // throw.
                    return obj is TCS_ATRIBUTO? new TCS_ATRIBUTO[] { (TCS_ATRIBUTO)obj }.AsQueryable() : ((IEnumerable<TCS_ATRIBUTO>)obj ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_TIPO_PGTO> GetPRM_PROMOCAO_FILTRO_TIPO_PGTO(int key) {
            // The key column here is ID_PROMOCAO_TIPO_PGTO, without the word FILTRO. The
            // payment-type navigation actions below look up their parent row by this same column.
            return Context.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Where(e => e.ID_PROMOCAO_TIPO_PGTO == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_TIPO_PGTO> GetPRM_PROMOCAO_FILTRO_TIPO_PGTO() {
            // Unfiltered payment-type filter set, deferred until it is enumerated.
            return Context.PRM_PROMOCAO_FILTRO_TIPO_PGTO.AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_FILTRO_TIPO_PGTO__PRM_PROMOCAO(int key, string navigation) {
                // Parent lookup by ID_PROMOCAO_TIPO_PGTO, with the named path included, so the
                // member read below is populated from the same query.
                PRM_PROMOCAO_FILTRO_TIPO_PGTO target = Context.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_TIPO_PGTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same wrapping rules for PRM_PROMOCAO reached from a payment-type filter.
                    return obj is PRM_PROMOCAO? new PRM_PROMOCAO[] { (PRM_PROMOCAO)obj }.AsQueryable() : ((IEnumerable<PRM_PROMOCAO>)obj ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ADM_CARTAO> GetPRM_PROMOCAO_FILTRO_TIPO_PGTO__LJV_ADM_CARTAO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_TIPO_PGTO target = Context.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_TIPO_PGTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern typed to LJV_ADM_CARTAO.
                    return obj is LJV_ADM_CARTAO? new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)obj }.AsQueryable() : ((IEnumerable<LJV_ADM_CARTAO>)obj ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
                }
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_TIPO_PGTO> GetPRM_PROMOCAO_FILTRO_TIPO_PGTO__LJV_TIPO_PGTO(int key, string navigation) {
                PRM_PROMOCAO_FILTRO_TIPO_PGTO target = Context.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_TIPO_PGTO == key);
                if (target != null) {
                    object obj = target.GetPropertyValue(navigation);
                    // Same pattern typed to LJV_TIPO_PGTO.
                    return obj is LJV_TIPO_PGTO? new LJV_TIPO_PGTO[] { (LJV_TIPO_PGTO)obj }.AsQueryable() : ((IEnumerable<LJV_TIPO_PGTO>)obj ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
                }
                // Null means no payment-type filter row has this key.
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO_GRUPO(int key) {
            // Filters promotion groups by ID_PROMOCAO_GRUPO. No navigation actions for this set
            // are defined here.
            return Context.PRM_PROMOCAO_GRUPO.Where(e => e.ID_PROMOCAO_GRUPO == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_GRUPO> GetPRM_PROMOCAO_GRUPO() {
            // Returns every promotion group, with the query deferred until the result is
            // enumerated.
            return Context.PRM_PROMOCAO_GRUPO.AsQueryable();
        }
    }
}

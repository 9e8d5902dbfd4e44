/*
 * Serves database entity sets from the shared Context as OData feeds through three kinds of
 * action: all rows of a set, rows matching a key, and the related rows reached from one keyed
 * entity through a named navigation. The key and set actions return deferred queries, so nothing
 * runs against the database until the result is enumerated. Each navigation action loads its
 * parent with Include(navigation), reads that same member by name through GetPropertyValue, and
 * returns a queryable in every case. A single reference becomes a one-element list, and a
 * collection is passed through. Each action carries FeedOperacionalBMControllerAuthorize.
 */
#region Using

using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.WebAPI;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;


#endregion

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// This key is a long, unlike the int keys of the other actions, so the route binding for
        /// LJV_PERFIL_USUARIO must supply a value that converts to long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_VENDEDOR> GetLJV_PERFIL_USUARIO__LJV_VENDEDOR([FromODataUri]long key, [FromODataUri]string navigation)
        {
            LJV_PERFIL_USUARIO entity;

            // The navigation string is used twice, first as the Include path here and then as the
            // property name read below, so both must name the same member. FirstOrDefault gives
            // null when no profile has this key.
            entity = Context.LJV_PERFIL_USUARIO.Include(navigation).FirstOrDefault(e => e.ID_PERFIL_USUARIO == key);

            if (entity != null)
            {
                // GetPropertyValue looks the member up by its name at run time, so the compiler
                // cannot check the navigation name.
                object navigationProperty = entity.GetPropertyValue(navigation);

                // The `is` test is false for null, so a missing reference falls through to the
                // collection branch below.
                if (navigationProperty is LJV_VENDEDOR)
                    return (new List<LJV_VENDEDOR>() { (LJV_VENDEDOR)navigationProperty }).AsQueryable();
                // Anything that is not a single LJV_VENDEDOR is treated as a collection of them,
                // and null as an empty one. This only holds if the navigation name points at a
                // property of that element type.
                return ((IEnumerable<LJV_VENDEDOR>)navigationProperty ?? new List<LJV_VENDEDOR>()).AsQueryable();
            }
            // Null here means the parent key matched no row. An empty queryable instead means the
            // parent exists but has nothing on that navigation.
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL> GetLJV_REGRA_FISCAL([FromODataUri]int key)
        {
            // A key that matches nothing gives an empty result, not null, unlike the navigation
            // actions. The result stays an IQueryable, and AsQueryable hands an existing
            // IQueryable back as it is, so further query operators can still be composed before it
            // runs.
            return Context.LJV_REGRA_FISCAL.Where(e => e.ID_REGRA_FISCAL == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL> GetLJV_REGRA_FISCAL()
        {
            // The whole set is returned unfiltered and unpaged as a deferred query, so any
            // narrowing has to be composed onto it before enumeration.
            return Context.LJV_REGRA_FISCAL;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_IMPOSTO> GetLJV_REGRA_FISCAL__LJV_REGRA_FISCAL_IMPOSTO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL entity;

            // Both navigation actions on LJV_REGRA_FISCAL load the same parent. Only the
            // navigation string and the element type cast to decide which related rows come back.
            entity = Context.LJV_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL_IMPOSTO)
                    return (new List<LJV_REGRA_FISCAL_IMPOSTO>() { (LJV_REGRA_FISCAL_IMPOSTO)navigationProperty }).AsQueryable();
                // When the navigation is a collection, its loaded contents are wrapped in memory.
                // Any further query on the result runs over those objects, not as SQL.
                return ((IEnumerable<LJV_REGRA_FISCAL_IMPOSTO>)navigationProperty ?? new List<LJV_REGRA_FISCAL_IMPOSTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLJV_REGRA_FISCAL__LJV_REGRA_FISCAL_SKU([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL entity;

            // This is the same parent lookup as the action above, typed here for
            // LJV_REGRA_FISCAL_SKU rows.
            entity = Context.LJV_REGRA_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL_SKU)
                    return (new List<LJV_REGRA_FISCAL_SKU>() { (LJV_REGRA_FISCAL_SKU)navigationProperty }).AsQueryable();
                return ((IEnumerable<LJV_REGRA_FISCAL_SKU>)navigationProperty ?? new List<LJV_REGRA_FISCAL_SKU>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_EMBUTIDO> GetLJV_REGRA_FISCAL_EMBUTIDO([FromODataUri]int key)
        {
            // The filter is on ID_REGRA_FISCAL_EMBUTIDO, so a key is taken as an embutido id,
            // never a fiscal-rule id.
            return Context.LJV_REGRA_FISCAL_EMBUTIDO.Where(e => e.ID_REGRA_FISCAL_EMBUTIDO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_EMBUTIDO> GetLJV_REGRA_FISCAL_EMBUTIDO()
        {
            // The whole LJV_REGRA_FISCAL_EMBUTIDO set is returned as a deferred query, as with the
            // other set actions.
            return Context.LJV_REGRA_FISCAL_EMBUTIDO;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLJV_REGRA_FISCAL_EMBUTIDO__LJV_REGRA_FISCAL_SKU([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_EMBUTIDO entity;

            // FirstOrDefault returns at most one parent even if several rows share the id.
            entity = Context.LJV_REGRA_FISCAL_EMBUTIDO.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_EMBUTIDO == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL_SKU)
                    return (new List<LJV_REGRA_FISCAL_SKU>() { (LJV_REGRA_FISCAL_SKU)navigationProperty }).AsQueryable();
                // For example, take embutido key 3 whose SKU collection holds two rows. The `is`
                // test fails, the cast succeeds, and a two-element queryable comes back.
                return ((IEnumerable<LJV_REGRA_FISCAL_SKU>)navigationProperty ?? new List<LJV_REGRA_FISCAL_SKU>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_IMPOSTO> GetLJV_REGRA_FISCAL_IMPOSTO([FromODataUri]int key)
        {
            // The filter is on ID_REGRA_FISCAL_IMPOSTO, and an unknown key yields an empty
            // queryable.
            return Context.LJV_REGRA_FISCAL_IMPOSTO.Where(e => e.ID_REGRA_FISCAL_IMPOSTO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_IMPOSTO> GetLJV_REGRA_FISCAL_IMPOSTO()
        {
            // The whole LJV_REGRA_FISCAL_IMPOSTO set is returned unfiltered.
            return Context.LJV_REGRA_FISCAL_IMPOSTO;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL> GetLJV_REGRA_FISCAL_IMPOSTO__LJV_REGRA_FISCAL([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_IMPOSTO entity;

            // From a tax row the same parent lookup serves two targets: this action returns
            // LJV_REGRA_FISCAL and the next returns LJV_CAD_REGRA_FISCAL.
            entity = Context.LJV_REGRA_FISCAL_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_IMPOSTO == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL)
                    return (new List<LJV_REGRA_FISCAL>() { (LJV_REGRA_FISCAL)navigationProperty }).AsQueryable();
                // If the reference is null, the cast of null succeeds and ?? substitutes an empty
                // list, so the caller gets zero rows instead of null.
                return ((IEnumerable<LJV_REGRA_FISCAL>)navigationProperty ?? new List<LJV_REGRA_FISCAL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetLJV_REGRA_FISCAL_IMPOSTO__LJV_CAD_REGRA_FISCAL([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_IMPOSTO entity;

            // This is the same lookup as the action above, returning LJV_CAD_REGRA_FISCAL instead.
            entity = Context.LJV_REGRA_FISCAL_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_IMPOSTO == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_CAD_REGRA_FISCAL)
                    return (new List<LJV_CAD_REGRA_FISCAL>() { (LJV_CAD_REGRA_FISCAL)navigationProperty }).AsQueryable();
                // A navigation holding a single LJV_CAD_REGRA_FISCAL has already returned above,
                // so this line handles only collections and null.
                return ((IEnumerable<LJV_CAD_REGRA_FISCAL>)navigationProperty ?? new List<LJV_CAD_REGRA_FISCAL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLJV_REGRA_FISCAL_SKU([FromODataUri]int key)
        {
            // The filter is on ID_REGRA_FISCAL_SKU, and the result stays composable like the other
            // key actions.
            return Context.LJV_REGRA_FISCAL_SKU.Where(e => e.ID_REGRA_FISCAL_SKU == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetLJV_REGRA_FISCAL_SKU()
        {
            // The whole LJV_REGRA_FISCAL_SKU set is returned as a deferred query.
            return Context.LJV_REGRA_FISCAL_SKU;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL> GetLJV_REGRA_FISCAL_SKU__LJV_REGRA_FISCAL([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_SKU entity;

            // LJV_REGRA_FISCAL_SKU has four navigation actions, each with this same parent lookup
            // and differing only in target type.
            entity = Context.LJV_REGRA_FISCAL_SKU.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_SKU == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL)
                    return (new List<LJV_REGRA_FISCAL>() { (LJV_REGRA_FISCAL)navigationProperty }).AsQueryable();
                // For example, with SKU key 7 whose LJV_REGRA_FISCAL reference is set, the `is`
                // branch above returns a list of one. If the reference is null, this line returns
                // an empty queryable.
                return ((IEnumerable<LJV_REGRA_FISCAL>)navigationProperty ?? new List<LJV_REGRA_FISCAL>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetLJV_REGRA_FISCAL_SKU__PRD_SKU_PRODUTO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_SKU entity;

            // This reloads the same SKU row with the include path for the product navigation.
            entity = Context.LJV_REGRA_FISCAL_SKU.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_SKU == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is PRD_SKU_PRODUTO)
                    return (new List<PRD_SKU_PRODUTO>() { (PRD_SKU_PRODUTO)navigationProperty }).AsQueryable();
                // The result element type is PRD_SKU_PRODUTO, so the loaded navigation value must
                // be that type or a collection of it.
                return ((IEnumerable<PRD_SKU_PRODUTO>)navigationProperty ?? new List<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_REGRA_FISCAL_SKU__LJV_LOJA([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_SKU entity;

            // This is the same SKU lookup, reaching the LJV_LOJA navigation.
            entity = Context.LJV_REGRA_FISCAL_SKU.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_SKU == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_LOJA)
                    return (new List<LJV_LOJA>() { (LJV_LOJA)navigationProperty }).AsQueryable();
                // A null LJV_LOJA reference becomes an empty queryable, never null, once the
                // parent was found.
                return ((IEnumerable<LJV_LOJA>)navigationProperty ?? new List<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_CODIGO_FISCAL_OPERACAO> GetLJV_REGRA_FISCAL_SKU__LCF_CODIGO_FISCAL_OPERACAO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_SKU entity;

            // This is the same SKU lookup, reaching the LCF_CODIGO_FISCAL_OPERACAO navigation.
            entity = Context.LJV_REGRA_FISCAL_SKU.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_SKU == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LCF_CODIGO_FISCAL_OPERACAO)
                    return (new List<LCF_CODIGO_FISCAL_OPERACAO>() { (LCF_CODIGO_FISCAL_OPERACAO)navigationProperty }).AsQueryable();
                // The result is built in memory from the loaded property, so no further database
                // query runs when it is enumerated.
                return ((IEnumerable<LCF_CODIGO_FISCAL_OPERACAO>)navigationProperty ?? new List<LCF_CODIGO_FISCAL_OPERACAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_REGRA_FISCAL_EMBUTIDO> GetLJV_REGRA_FISCAL_SKU__LJV_REGRA_FISCAL_EMBUTIDO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_REGRA_FISCAL_SKU entity;

            // This is the same SKU lookup, reaching the LJV_REGRA_FISCAL_EMBUTIDO navigation, the
            // reverse of the embutido-to-SKU action above.
            entity = Context.LJV_REGRA_FISCAL_SKU.Include(navigation).FirstOrDefault(e => e.ID_REGRA_FISCAL_SKU == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_REGRA_FISCAL_EMBUTIDO)
                    return (new List<LJV_REGRA_FISCAL_EMBUTIDO>() { (LJV_REGRA_FISCAL_EMBUTIDO)navigationProperty }).AsQueryable();
                // Single and collection forms both reach the caller as an IQueryable of
                // LJV_REGRA_FISCAL_EMBUTIDO, so callers need not know which one the navigation is.
                return ((IEnumerable<LJV_REGRA_FISCAL_EMBUTIDO>)navigationProperty ?? new List<LJV_REGRA_FISCAL_EMBUTIDO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT> GetLJV_ZENRATIX_TENANT([FromODataUri]int key)
        {
            // Tenants are keyed by ID_TENANT, and the key parameter is an int.
            return Context.LJV_ZENRATIX_TENANT.Where(e => e.ID_TENANT == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT> GetLJV_ZENRATIX_TENANT()
        {
            // The whole LJV_ZENRATIX_TENANT set is returned unfiltered.
            return Context.LJV_ZENRATIX_TENANT;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT> GetLJV_ZENRATIX_TENANT__LJV_ZENRATIX_TENANT([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_ZENRATIX_TENANT entity;

            // A tenant can navigate to other tenants of the same type. The single-or-collection
            // check still applies, because the navigation may name either a reference or a
            // collection of LJV_ZENRATIX_TENANT.
            entity = Context.LJV_ZENRATIX_TENANT.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_ZENRATIX_TENANT)
                    return (new List<LJV_ZENRATIX_TENANT>() { (LJV_ZENRATIX_TENANT)navigationProperty }).AsQueryable();
                // A null self-reference or an empty collection both give zero tenants.
                return ((IEnumerable<LJV_ZENRATIX_TENANT>)navigationProperty ?? new List<LJV_ZENRATIX_TENANT>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_ZENRATIX_TENANT__TBC_GRUPO_ECONOMICO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_ZENRATIX_TENANT entity;

            // This is the same tenant lookup as above, reaching the TBC_GRUPO_ECONOMICO
            // navigation.
            entity = Context.LJV_ZENRATIX_TENANT.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is TBC_GRUPO_ECONOMICO)
                    return (new List<TBC_GRUPO_ECONOMICO>() { (TBC_GRUPO_ECONOMICO)navigationProperty }).AsQueryable();
                // Group rows come from the tenant's loaded navigation, not from a separate query
                // on the group set.
                return ((IEnumerable<TBC_GRUPO_ECONOMICO>)navigationProperty ?? new List<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_TYPE> GetLJV_ZENRATIX_TENANT__LJV_ZENRATIX_TENANT_TYPE([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_ZENRATIX_TENANT entity;

            // This is the same tenant lookup, reaching the LJV_ZENRATIX_TENANT_TYPE navigation.
            entity = Context.LJV_ZENRATIX_TENANT.Include(navigation).FirstOrDefault(e => e.ID_TENANT == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_ZENRATIX_TENANT_TYPE)
                    return (new List<LJV_ZENRATIX_TENANT_TYPE>() { (LJV_ZENRATIX_TENANT_TYPE)navigationProperty }).AsQueryable();
                // A type held as a single reference returns from the `is` branch above, and this
                // line covers only collections and null.
                return ((IEnumerable<LJV_ZENRATIX_TENANT_TYPE>)navigationProperty ?? new List<LJV_ZENRATIX_TENANT_TYPE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO([FromODataUri]int key)
        {
            // The filter is on ID_TENANT_ATRIBUTO_DEFINICAO, and an unknown key gives an empty
            // queryable.
            return Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Where(e => e.ID_TENANT_ATRIBUTO_DEFINICAO == key).AsQueryable();
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO()
        {
            // The whole LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO set is returned as a deferred
            // query.
            return Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ZENRATIX_TENANT_MAIN> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO__LJV_ZENRATIX_TENANT_MAIN([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO entity;

            // From an attribute definition two navigations are offered: this one to
            // LJV_ZENRATIX_TENANT_MAIN and the next to TCS_ATRIBUTO_DEFINICAO.
            entity = Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_ATRIBUTO_DEFINICAO == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is LJV_ZENRATIX_TENANT_MAIN)
                    return (new List<LJV_ZENRATIX_TENANT_MAIN>() { (LJV_ZENRATIX_TENANT_MAIN)navigationProperty }).AsQueryable();
                // The cast here expects LJV_ZENRATIX_TENANT_MAIN elements, so the navigation name
                // must point at a member of that element type.
                return ((IEnumerable<LJV_ZENRATIX_TENANT_MAIN>)navigationProperty ?? new List<LJV_ZENRATIX_TENANT_MAIN>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_ATRIBUTO_DEFINICAO> GetLJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO__TCS_ATRIBUTO_DEFINICAO([FromODataUri]int key, [FromODataUri]string navigation)
        {
            LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO entity;

            // This is the same attribute-definition lookup, reaching TCS_ATRIBUTO_DEFINICAO.
            entity = Context.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.Include(navigation).FirstOrDefault(e => e.ID_TENANT_ATRIBUTO_DEFINICAO == key);

            if (entity != null)
            {
                object navigationProperty = entity.GetPropertyValue(navigation);

                if (navigationProperty is TCS_ATRIBUTO_DEFINICAO)
                    return (new List<TCS_ATRIBUTO_DEFINICAO>() { (TCS_ATRIBUTO_DEFINICAO)navigationProperty }).AsQueryable();
                return ((IEnumerable<TCS_ATRIBUTO_DEFINICAO>)navigationProperty ?? new List<TCS_ATRIBUTO_DEFINICAO>()).AsQueryable();
            }
            // As in every navigation action here, null comes back only when the parent key matches
            // no row.
            return null;
        }
    }
}

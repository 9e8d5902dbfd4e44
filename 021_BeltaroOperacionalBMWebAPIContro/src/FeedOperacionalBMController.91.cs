/*
 * Exposes read-only OData endpoints over the Context data for phones, commercial regions, barcode
 * sequences and their types, carriers and units of measure with their conversions. The methods
 * come in three shapes. Whole-set methods return the set as a deferred query. Key methods filter
 * the set with Where. Navigation methods load one entity by key with Include(navigation), read the
 * property named by navigation through GetPropertyValue, and wrap the value as an IQueryable.
 * Every action carries FeedOperacionalBMControllerAuthorizeAttribute, and no method keeps state of
 * its own between calls.
 */
using Beltaro.Business.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using Linq = System.Linq.Expressions;
using Beltaro.Tools;
using System.Collections;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the whole phone set without running any SQL here; the query runs only when the
        /// caller or the serializer enumerates it, so any filters composed later can still reach
        /// the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ_TELEFONE> GetTBC_PFJ_TELEFONE()
        {
            return Context.TBC_PFJ_TELEFONE.AsQueryable<TBC_PFJ_TELEFONE>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ> GetTBC_PFJ_TELEFONE__TBC_PFJ(int key, string navigation)
        {
            // The navigation string does two jobs: it is the Include path for eager loading and
            // the property name read back below, so both must name the same property.
            // FirstOrDefault runs the query at once, unlike the set methods, and yields null when
            // no row has that ID_PFJ_TELEFONE.
            TBC_PFJ_TELEFONE returnData = Context.TBC_PFJ_TELEFONE.Include(navigation).FirstOrDefault(e => e.ID_PFJ_TELEFONE == key);

            // An unknown key makes the method return null, not an empty sequence, which differs
            // from the key-filter methods that return an empty query.
            if (returnData != null)
            {
                // A reference navigation holding a TBC_PFJ becomes a one-element array. Anything
                // else is treated as a collection of TBC_PFJ. A null reference fails the `is`
                // test, the cast of null gives null, and `??` turns it into an empty sequence. The
                // result is an in-memory sequence, so any further query work on it runs in the
                // process, not in the database. A non-null value that is neither a TBC_PFJ nor an
                // IEnumerable<TBC_PFJ> makes the cast throw InvalidCastException.
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_PFJ) return new TBC_PFJ[] { (TBC_PFJ)result }.AsQueryable(); else return ((IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetTBC_REGIAO_COMERCIAL(int key)
        {
            // Filters by ID_REGIAO_COMERCIAL and keeps the result as a sequence of zero or one
            // rows. A key with no match therefore gives an empty result rather than null.
            return Context.TBC_REGIAO_COMERCIAL.Where(e => e.ID_REGIAO_COMERCIAL == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetTBC_REGIAO_COMERCIAL()
        {
            return Context.TBC_REGIAO_COMERCIAL.AsQueryable<TBC_REGIAO_COMERCIAL>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_REGIAO_COMERCIAL> GetTBC_REGIAO_COMERCIAL__TBC_REGIAO_COMERCIAL(int key, string navigation)
        {
            // The region points at its own type, so the navigation may hold a single related
            // region or a collection of them. The type check below handles both without knowing
            // which one it is.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                // Example: if the named property holds one region, the array wrapper returns it
                // alone. If it holds a collection with three regions, the cast passes all three
                // through. If the collection is null, the result is empty.
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_REGIAO_COMERCIAL) return new TBC_REGIAO_COMERCIAL[] { (TBC_REGIAO_COMERCIAL)result }.AsQueryable(); else return ((IEnumerable<TBC_REGIAO_COMERCIAL>)result ?? Enumerable.Empty<TBC_REGIAO_COMERCIAL>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_REGIAO_COMERCIAL__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Each navigation method loads the parent region again by key. Nothing is cached
            // between these actions or between requests.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_GRUPO_ECONOMICO) return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)result }.AsQueryable(); else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ> GetTBC_REGIAO_COMERCIAL__TBC_PFJ(int key, string navigation)
        {
            // Same lookup as the other region navigations; only the element type used in the `is`
            // check and the cast changes, and it must match the type the named property really
            // holds.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_PFJ) return new TBC_PFJ[] { (TBC_PFJ)result }.AsQueryable(); else return ((IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetTBC_REGIAO_COMERCIAL__LJV_LOJA(int key, string navigation)
        {
            // Include uses the string from the route, so the related stores are loaded in the same
            // query as the region before GetPropertyValue reads them.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is LJV_LOJA) return new LJV_LOJA[] { (LJV_LOJA)result }.AsQueryable(); else return ((IEnumerable<LJV_LOJA>)result ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_REMARCACAO> GetTBC_REGIAO_COMERCIAL__PRD_REMARCACAO(int key, string navigation)
        {
            // A region with no loaded markdowns yields an empty sequence. A missing region yields
            // null.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is PRD_REMARCACAO) return new PRD_REMARCACAO[] { (PRD_REMARCACAO)result }.AsQueryable(); else return ((IEnumerable<PRD_REMARCACAO>)result ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetTBC_REGIAO_COMERCIAL__PRM_PROMOCAO_FILTRO_LOJA(int key, string navigation)
        {
            // Same load-then-read pattern; the returned query wraps objects already in memory.
            TBC_REGIAO_COMERCIAL returnData = Context.TBC_REGIAO_COMERCIAL.Include(navigation).FirstOrDefault(e => e.ID_REGIAO_COMERCIAL == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is PRM_PROMOCAO_FILTRO_LOJA) return new PRM_PROMOCAO_FILTRO_LOJA[] { (PRM_PROMOCAO_FILTRO_LOJA)result }.AsQueryable(); else return ((IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)result ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_SEQUENCIAL_CODIGO_BARRA> GetTBC_SEQUENCIAL_CODIGO_BARRA(int key)
        {
            // Filters barcode sequences by ID_SEQUENCIAL_CODIGO_BARRA; the query stays deferred
            // until it is enumerated.
            return Context.TBC_SEQUENCIAL_CODIGO_BARRA.Where(e => e.ID_SEQUENCIAL_CODIGO_BARRA == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_SEQUENCIAL_CODIGO_BARRA> GetTBC_SEQUENCIAL_CODIGO_BARRA()
        {
            return Context.TBC_SEQUENCIAL_CODIGO_BARRA.AsQueryable<TBC_SEQUENCIAL_CODIGO_BARRA>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA> GetTBC_SEQUENCIAL_CODIGO_BARRA__TBC_TIPO_SEQUENCIAL_CODIGO_BARRA(int key, string navigation)
        {
            // Goes from a barcode sequence to its type; the reverse direction, from type to
            // sequences, is served by the type's navigation method further down, each loading its
            // own parent by key.
            TBC_SEQUENCIAL_CODIGO_BARRA returnData = Context.TBC_SEQUENCIAL_CODIGO_BARRA.Include(navigation).FirstOrDefault(e => e.ID_SEQUENCIAL_CODIGO_BARRA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_TIPO_SEQUENCIAL_CODIGO_BARRA) return new TBC_TIPO_SEQUENCIAL_CODIGO_BARRA[] { (TBC_TIPO_SEQUENCIAL_CODIGO_BARRA)result }.AsQueryable(); else return ((IEnumerable<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>)result ?? Enumerable.Empty<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA> GetTBC_TIPO_SEQUENCIAL_CODIGO_BARRA(int key)
        {
            // Key filter on ID_TIPO_SEQUENCIAL_CODIGO_BARRA, giving a sequence of zero or one
            // rows.
            return Context.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Where(e => e.ID_TIPO_SEQUENCIAL_CODIGO_BARRA == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA> GetTBC_TIPO_SEQUENCIAL_CODIGO_BARRA()
        {
            return Context.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.AsQueryable<TBC_TIPO_SEQUENCIAL_CODIGO_BARRA>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_SEQUENCIAL_CODIGO_BARRA> GetTBC_TIPO_SEQUENCIAL_CODIGO_BARRA__TBC_SEQUENCIAL_CODIGO_BARRA(int key, string navigation)
        {
            // A type may hold several sequences, so here the collection branch of the check is the
            // usual path. A single-object value is still wrapped as one element.
            TBC_TIPO_SEQUENCIAL_CODIGO_BARRA returnData = Context.TBC_TIPO_SEQUENCIAL_CODIGO_BARRA.Include(navigation).FirstOrDefault(e => e.ID_TIPO_SEQUENCIAL_CODIGO_BARRA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_SEQUENCIAL_CODIGO_BARRA) return new TBC_SEQUENCIAL_CODIGO_BARRA[] { (TBC_SEQUENCIAL_CODIGO_BARRA)result }.AsQueryable(); else return ((IEnumerable<TBC_SEQUENCIAL_CODIGO_BARRA>)result ?? Enumerable.Empty<TBC_SEQUENCIAL_CODIGO_BARRA>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TRANSPORTADORA> GetTBC_TRANSPORTADORA(int key)
        {
            // Carrier lookup by ID_TRANSPORTADORA, in the same deferred, possibly empty form as
            // the other key methods.
            return Context.TBC_TRANSPORTADORA.Where(e => e.ID_TRANSPORTADORA == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TRANSPORTADORA> GetTBC_TRANSPORTADORA()
        {
            return Context.TBC_TRANSPORTADORA.AsQueryable<TBC_TRANSPORTADORA>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ> GetTBC_TRANSPORTADORA__TBC_PFJ(int key, string navigation)
        {
            // Loads the carrier with the named navigation eagerly; the value read back is typed as
            // TBC_PFJ, like the phone navigation at the top.
            TBC_TRANSPORTADORA returnData = Context.TBC_TRANSPORTADORA.Include(navigation).FirstOrDefault(e => e.ID_TRANSPORTADORA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_PFJ) return new TBC_PFJ[] { (TBC_PFJ)result }.AsQueryable(); else return ((IEnumerable<TBC_PFJ>)result ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_NF> GetTBC_TRANSPORTADORA__STK_ROMANEIO_NF(int key, string navigation)
        {
            // Reads the carrier's related shipping-list invoices. Null on an unknown carrier,
            // empty when the property is null.
            TBC_TRANSPORTADORA returnData = Context.TBC_TRANSPORTADORA.Include(navigation).FirstOrDefault(e => e.ID_TRANSPORTADORA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is STK_ROMANEIO_NF) return new STK_ROMANEIO_NF[] { (STK_ROMANEIO_NF)result }.AsQueryable(); else return ((IEnumerable<STK_ROMANEIO_NF>)result ?? Enumerable.Empty<STK_ROMANEIO_NF>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA> GetTBC_UNIDADE_MEDIDA(short key)
        {
            // The key here is a short because ID_UNIDADE_MEDIDA is compared as a short, unlike the
            // int keys of the other sets.
            return Context.TBC_UNIDADE_MEDIDA.Where(e => e.ID_UNIDADE_MEDIDA == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA> GetTBC_UNIDADE_MEDIDA()
        {
            return Context.TBC_UNIDADE_MEDIDA.AsQueryable<TBC_UNIDADE_MEDIDA>();
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA> GetTBC_UNIDADE_MEDIDA__TBC_UNIDADE_MEDIDA(short key, string navigation)
        {
            // The unit of measure refers to its own type, so as with regions the single-object
            // branch and the collection branch can both occur.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_UNIDADE_MEDIDA) return new TBC_UNIDADE_MEDIDA[] { (TBC_UNIDADE_MEDIDA)result }.AsQueryable(); else return ((IEnumerable<TBC_UNIDADE_MEDIDA>)result ?? Enumerable.Empty<TBC_UNIDADE_MEDIDA>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetTBC_UNIDADE_MEDIDA__LJV_ATENDIMENTO_IMPOSTO(short key, string navigation)
        {
            // Same short-key load; the navigation string must match a property holding
            // LJV_ATENDIMENTO_IMPOSTO values.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is LJV_ATENDIMENTO_IMPOSTO) return new LJV_ATENDIMENTO_IMPOSTO[] { (LJV_ATENDIMENTO_IMPOSTO)result }.AsQueryable(); else return ((IEnumerable<LJV_ATENDIMENTO_IMPOSTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO_IMPOSTO>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_CAD_REGRA_FISCAL> GetTBC_UNIDADE_MEDIDA__LJV_CAD_REGRA_FISCAL(short key, string navigation)
        {
            // Reads the fiscal rules related to the unit; loading and wrapping work as in the
            // other navigation methods.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is LJV_CAD_REGRA_FISCAL) return new LJV_CAD_REGRA_FISCAL[] { (LJV_CAD_REGRA_FISCAL)result }.AsQueryable(); else return ((IEnumerable<LJV_CAD_REGRA_FISCAL>)result ?? Enumerable.Empty<LJV_CAD_REGRA_FISCAL>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetTBC_UNIDADE_MEDIDA__PRD_ARTIGO(short key, string navigation)
        {
            // Articles that use this unit. The list is materialised with the parent, so a large
            // collection is loaded in full before any paging applied to the returned query.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is PRD_ARTIGO) return new PRD_ARTIGO[] { (PRD_ARTIGO)result }.AsQueryable(); else return ((IEnumerable<PRD_ARTIGO>)result ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_FORNECEDOR> GetTBC_UNIDADE_MEDIDA__PRD_SKU_FORNECEDOR(short key, string navigation)
        {
            // Supplier SKUs tied to the unit, returned through the same null, single-object or
            // collection handling.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is PRD_SKU_FORNECEDOR) return new PRD_SKU_FORNECEDOR[] { (PRD_SKU_FORNECEDOR)result }.AsQueryable(); else return ((IEnumerable<PRD_SKU_FORNECEDOR>)result ?? Enumerable.Empty<PRD_SKU_FORNECEDOR>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA_CONVERSAO> GetTBC_UNIDADE_MEDIDA__TBC_UNIDADE_MEDIDA_CONVERSAO(short key, string navigation)
        {
            // Reaches conversion rows from a unit. The composite-key method below fetches those
            // same rows directly.
            TBC_UNIDADE_MEDIDA returnData = Context.TBC_UNIDADE_MEDIDA.Include(navigation).FirstOrDefault(e => e.ID_UNIDADE_MEDIDA == key);

            if (returnData != null)
            {
                var result = returnData.GetPropertyValue(navigation); if (result is TBC_UNIDADE_MEDIDA_CONVERSAO) return new TBC_UNIDADE_MEDIDA_CONVERSAO[] { (TBC_UNIDADE_MEDIDA_CONVERSAO)result }.AsQueryable(); else return ((IEnumerable<TBC_UNIDADE_MEDIDA_CONVERSAO>)result ?? Enumerable.Empty<TBC_UNIDADE_MEDIDA_CONVERSAO>()).AsQueryable();
            }
            else
                return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_UNIDADE_MEDIDA_CONVERSAO> GetTBC_UNIDADE_MEDIDA_CONVERSAO(short key, short key1, int key2)
        {
            // The conversion key has three parts, and all three must match. key maps to
            // ID_UNIDADE_DE, key1 to ID_UNIDADE_PARA and key2 to ID_UNIDADE_MEDIDA_CONVERSAO. For
            // example, key=1, key1=2, key2=5 returns only the row converting unit 1 to unit 2 with
            // id 5. Swapping key and key1 would look up the opposite conversion.
            return Context.TBC_UNIDADE_MEDIDA_CONVERSAO.Where(e => e.ID_UNIDADE_DE == key && e.ID_UNIDADE_PARA == key1 && e.ID_UNIDADE_MEDIDA_CONVERSAO == key2);
        }

    }
}

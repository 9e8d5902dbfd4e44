/*
 * Exposes read-only OData GET endpoints over entity sets reached through the Context member. For
 * each entity set there are up to three kinds of method: one returns the whole set as a query, one
 * filters that set by a key value, and some return the entities reached through a navigation
 * property named by the caller. Each navigation method loads one parent row by key with the named
 * navigation included, then reads that property by its name. It then turns the value into an
 * IQueryable of the target type: a single reference becomes a one-element array, and a null
 * collection becomes an empty sequence. No method writes to the store or depends on another having
 * been called first.
 */
using System.Data.SqlClient;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Linq;

using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the PRD_SKU_CEST entities reached from the GEO_UNIDADE_FEDERACAO row whose ID_UF
        /// equals key, through the property named by navigation. The result is null when no row has
        /// that key and empty when the property is null. It is a one-element sequence when the
        /// property holds one PRD_SKU_CEST, and otherwise the property's collection itself.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_SKU_CEST> GetGEO_UNIDADE_FEDERACAO__PRD_SKU_CEST(short key, string navigation)
        {
            // FirstOrDefault runs the query at once, so the parent and its included navigation are
            // read here, not when the caller enumerates the result. If several rows matched, only
            // the first would be used.
            var res = Context.GEO_UNIDADE_FEDERACAO.Include(navigation).FirstOrDefault(e => (e.ID_UF == key));
            // A missing parent falls through to return null. Callers can tell that apart from an
            // existing parent with no related rows, which gets an empty sequence.
            if (res != null)
            {
                // The property is found by the string the caller passed, so navigation must name a
                // property of GEO_UNIDADE_FEDERACAO. The method's element type only constrains how
                // the value is handled afterwards.
                object obj = res.GetPropertyValue(navigation);
                // Example: a reference navigation holding one PRD_SKU_CEST becomes a one-element
                // array. A collection navigation fails the is test and goes to the cast on the
                // next line, with null replaced by Enumerable.Empty.
                if (obj is Beltaro.Operacional.BM.PRD_SKU_CEST) return new Beltaro.Operacional.BM.PRD_SKU_CEST[] { (Beltaro.Operacional.BM.PRD_SKU_CEST)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_SKU_CEST>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_CEST>()).AsQueryable();
            };
            // Reached only when no GEO_UNIDADE_FEDERACAO row has ID_UF equal to key.
            return null;
        }

        /// <summary>
        /// Same lookup on GEO_UNIDADE_FEDERACAO as above, but the value read from the named
        /// navigation is returned as PRM_PROMOCAO_FILTRO_LOJA entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA> GetGEO_UNIDADE_FEDERACAO__PRM_PROMOCAO_FILTRO_LOJA(short key, string navigation)
        {
            var res = Context.GEO_UNIDADE_FEDERACAO.Include(navigation).FirstOrDefault(e => (e.ID_UF == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                // A value that is not null, not a PRM_PROMOCAO_FILTRO_LOJA and not an IEnumerable
                // of it makes the explicit cast in the else branch throw InvalidCastException.
                // Only null reaches the ?? fallback.
                if (obj is Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA) return new Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA[] { (Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of a GEO_UNIDADE_FEDERACAO row to STK_ROMANEIO_NF entities,
        /// with the same null, single and collection handling as the methods above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.STK_ROMANEIO_NF> GetGEO_UNIDADE_FEDERACAO__STK_ROMANEIO_NF(short key, string navigation)
        {
            // The key is a short here, as in every GEO_UNIDADE_FEDERACAO method in this file; most
            // other parents below take an int.
            var res = Context.GEO_UNIDADE_FEDERACAO.Include(navigation).FirstOrDefault(e => (e.ID_UF == key));
            if (res != null)
            {
                // If the included reference is null, the type check fails and an empty result is
                // returned.
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.STK_ROMANEIO_NF) return new Beltaro.Operacional.BM.STK_ROMANEIO_NF[] { (Beltaro.Operacional.BM.STK_ROMANEIO_NF)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.STK_ROMANEIO_NF>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.STK_ROMANEIO_NF>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of a GEO_UNIDADE_FEDERACAO row to TBC_PFJ entities. A
        /// second TBC_PFJ method further down starts from LCF_AGRUPADOR_REGRA_PFJ instead.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_PFJ> GetGEO_UNIDADE_FEDERACAO__TBC_PFJ(short key, string navigation)
        {
            var res = Context.GEO_UNIDADE_FEDERACAO.Include(navigation).FirstOrDefault(e => (e.ID_UF == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_PFJ) return new Beltaro.Operacional.BM.TBC_PFJ[] { (Beltaro.Operacional.BM.TBC_PFJ)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_PFJ>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_PFJ>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Returns an unexecuted query of LCF_AGRUPADOR_REGRA rows whose ID_AGRUPADOR_REGRA equals
        /// key. An unknown key yields an empty result rather than null, unlike the navigation
        /// methods.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA> GetLCF_AGRUPADOR_REGRA(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA.Where(e => e.ID_AGRUPADOR_REGRA == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA set as a query. Nothing is read from the store
        /// until the query is enumerated, so further operators composed onto it run as part of the
        /// same query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA> GetLCF_AGRUPADOR_REGRA()
        {
            return Context.LCF_AGRUPADOR_REGRA;
        }


        /// <summary>
        /// Follows the named navigation of the LCF_AGRUPADOR_REGRA row with ID_AGRUPADOR_REGRA
        /// equal to key to GEO_PAIS entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.GEO_PAIS> GetLCF_AGRUPADOR_REGRA__GEO_PAIS(int key, string navigation)
        {
            // Include is applied while this is still a query, before FirstOrDefault executes it.
            // After that call there is only a single entity, onto which nothing more can be
            // included.
            var res = Context.LCF_AGRUPADOR_REGRA.Include(navigation).FirstOrDefault(e => (e.ID_AGRUPADOR_REGRA == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.GEO_PAIS) return new Beltaro.Operacional.BM.GEO_PAIS[] { (Beltaro.Operacional.BM.GEO_PAIS)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.GEO_PAIS>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.GEO_PAIS>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA row to TBC_CLIENTE_ATACADO
        /// entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO> GetLCF_AGRUPADOR_REGRA__TBC_CLIENTE_ATACADO(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA.Include(navigation).FirstOrDefault(e => (e.ID_AGRUPADOR_REGRA == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                // Example: a collection navigation holding three TBC_CLIENTE_ATACADO rows fails
                // the is test and is returned by the cast as a three-element queryable; an empty
                // collection gives zero elements.
                if (obj is Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO) return new Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO[] { (Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_CLIENTE_ATACADO>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_FILIAL by ID_AGRUPADOR_REGRA. Every row with that value is
        /// returned, so the result may hold more than one row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_FILIAL> GetLCF_AGRUPADOR_REGRA_FILIAL(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA_FILIAL.Where(e => e.ID_AGRUPADOR_REGRA == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA_FILIAL set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_FILIAL> GetLCF_AGRUPADOR_REGRA_FILIAL()
        {
            return Context.LCF_AGRUPADOR_REGRA_FILIAL;
        }


        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_FILIAL row to TBC_FILIAL
        /// entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_FILIAL> GetLCF_AGRUPADOR_REGRA_FILIAL__TBC_FILIAL(int key, string navigation)
        {
            // Only the first row with ID_AGRUPADOR_REGRA equal to key is loaded. If several rows
            // share that value, the TBC_FILIAL returned comes from whichever row the store yields
            // first.
            var res = Context.LCF_AGRUPADOR_REGRA_FILIAL.Include(navigation).FirstOrDefault(e => (e.ID_AGRUPADOR_REGRA == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_FILIAL) return new Beltaro.Operacional.BM.TBC_FILIAL[] { (Beltaro.Operacional.BM.TBC_FILIAL)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_FILIAL>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_FILIAL>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_LOCAL by its ID_LCF_AGRUPADOR_REGRA_LOCAL column, not by
        /// ID_AGRUPADOR_REGRA as the sets above do.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL> GetLCF_AGRUPADOR_REGRA_LOCAL(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA_LOCAL.Where(e => e.ID_LCF_AGRUPADOR_REGRA_LOCAL == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA_LOCAL set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL> GetLCF_AGRUPADOR_REGRA_LOCAL()
        {
            return Context.LCF_AGRUPADOR_REGRA_LOCAL;
        }


        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_LOCAL row to TBC_GRUPO_ECONOMICO
        /// entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> GetLCF_AGRUPADOR_REGRA_LOCAL__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO) return new Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO[] { (Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_LOCAL row to TBC_BANDEIRA_REDE
        /// entities. Each of the three LCF_AGRUPADOR_REGRA_LOCAL navigation methods runs its own
        /// query, so reading all three for one key loads the parent three times.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetLCF_AGRUPADOR_REGRA_LOCAL__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE) return new Beltaro.Operacional.BM.TBC_BANDEIRA_REDE[] { (Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_LOCAL row to
        /// LCF_AGRUPADOR_REGRA_LOCAL_PRD entities; with a collection navigation this is the usual
        /// case of several results.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD> GetLCF_AGRUPADOR_REGRA_LOCAL__LCF_AGRUPADOR_REGRA_LOCAL_PRD(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD) return new Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD[] { (Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_LOCAL_PRD by ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD and returns
        /// the query unexecuted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD> GetLCF_AGRUPADOR_REGRA_LOCAL_PRD(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Where(e => e.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA_LOCAL_PRD set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL_PRD> GetLCF_AGRUPADOR_REGRA_LOCAL_PRD()
        {
            return Context.LCF_AGRUPADOR_REGRA_LOCAL_PRD;
        }


        /// <summary>
        /// Goes the other way from the method at 178, from an LCF_AGRUPADOR_REGRA_LOCAL_PRD row
        /// back to LCF_AGRUPADOR_REGRA_LOCAL. A reference navigation there yields a one-element
        /// result, or an empty one when it is null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL> GetLCF_AGRUPADOR_REGRA_LOCAL_PRD__LCF_AGRUPADOR_REGRA_LOCAL(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL) return new Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL[] { (Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_LOCAL>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_LOCAL_PRD row to PRD_SKU_PRODUTO
        /// entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO> GetLCF_AGRUPADOR_REGRA_LOCAL_PRD__PRD_SKU_PRODUTO(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.PRD_SKU_PRODUTO) return new Beltaro.Operacional.BM.PRD_SKU_PRODUTO[] { (Beltaro.Operacional.BM.PRD_SKU_PRODUTO)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Follows the named navigation of an LCF_AGRUPADOR_REGRA_LOCAL_PRD row to
        /// TBC_GRUPO_ECONOMICO, the same target type the LCF_AGRUPADOR_REGRA_LOCAL method above
        /// returns.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> GetLCF_AGRUPADOR_REGRA_LOCAL_PRD__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_LOCAL_PRD.Include(navigation).FirstOrDefault(e => (e.ID_LCF_AGRUPADOR_REGRA_LOCAL_PRD == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO) return new Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO[] { (Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_PFJ by ID_AGRUPADOR_REGRA, returning all matching rows as an
        /// unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_PFJ> GetLCF_AGRUPADOR_REGRA_PFJ(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA_PFJ.Where(e => e.ID_AGRUPADOR_REGRA == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA_PFJ set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_PFJ> GetLCF_AGRUPADOR_REGRA_PFJ()
        {
            return Context.LCF_AGRUPADOR_REGRA_PFJ;
        }


        /// <summary>
        /// Follows the named navigation of the first LCF_AGRUPADOR_REGRA_PFJ row with
        /// ID_AGRUPADOR_REGRA equal to key to TBC_PFJ entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.TBC_PFJ> GetLCF_AGRUPADOR_REGRA_PFJ__TBC_PFJ(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_PFJ.Include(navigation).FirstOrDefault(e => (e.ID_AGRUPADOR_REGRA == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.TBC_PFJ) return new Beltaro.Operacional.BM.TBC_PFJ[] { (Beltaro.Operacional.BM.TBC_PFJ)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.TBC_PFJ>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_PFJ>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_AGRUPADOR_REGRA_PRODUTO by ID_AGRUPADOR_REGRA, returning all matching rows
        /// as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_PRODUTO> GetLCF_AGRUPADOR_REGRA_PRODUTO(int key)
        {
            return Context.LCF_AGRUPADOR_REGRA_PRODUTO.Where(e => e.ID_AGRUPADOR_REGRA == key);
        }


        /// <summary>
        /// Returns the whole LCF_AGRUPADOR_REGRA_PRODUTO set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_AGRUPADOR_REGRA_PRODUTO> GetLCF_AGRUPADOR_REGRA_PRODUTO()
        {
            return Context.LCF_AGRUPADOR_REGRA_PRODUTO;
        }


        /// <summary>
        /// Follows the named navigation of the first LCF_AGRUPADOR_REGRA_PRODUTO row with
        /// ID_AGRUPADOR_REGRA equal to key to PRD_SKU_PRODUTO entities.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO> GetLCF_AGRUPADOR_REGRA_PRODUTO__PRD_SKU_PRODUTO(int key, string navigation)
        {
            var res = Context.LCF_AGRUPADOR_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => (e.ID_AGRUPADOR_REGRA == key));
            if (res != null)
            {
                object obj = res.GetPropertyValue(navigation);
                if (obj is Beltaro.Operacional.BM.PRD_SKU_PRODUTO) return new Beltaro.Operacional.BM.PRD_SKU_PRODUTO[] { (Beltaro.Operacional.BM.PRD_SKU_PRODUTO)obj }.AsQueryable();
                else return ((System.Collections.Generic.IEnumerable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>)obj ?? Enumerable.Empty<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>()).AsQueryable();
            };
            return null;
        }

        /// <summary>
        /// Filters LCF_CLASSIF_FISCAL by ID_CLASSIF_FISCAL with a short key, like the
        /// GEO_UNIDADE_FEDERACAO methods. An unknown key gives an empty query, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_CLASSIF_FISCAL> GetLCF_CLASSIF_FISCAL(short key)
        {
            return Context.LCF_CLASSIF_FISCAL.Where(e => e.ID_CLASSIF_FISCAL == key);
        }


        /// <summary>
        /// Returns the whole LCF_CLASSIF_FISCAL set as an unexecuted query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<Beltaro.Operacional.BM.LCF_CLASSIF_FISCAL> GetLCF_CLASSIF_FISCAL()
        {
            return Context.LCF_CLASSIF_FISCAL;
        }

    }
}

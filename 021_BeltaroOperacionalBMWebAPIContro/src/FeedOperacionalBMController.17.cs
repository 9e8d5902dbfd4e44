/*
 * Serves read-only OData feeds over entity sets of Context. For each set, one action returns the
 * rows matching a key and another returns the whole set, and both hand back queries that have not
 * yet run against the database. The navigation actions instead load one parent row by key, eagerly
 * including the navigation named by the caller, and return the related values as an in-memory
 * sequence. Every action carries FeedOperacionalBMControllerAuthorize, and the only state they
 * share is Context. A navigation action returns null when no parent has the key, and an empty
 * sequence when the parent exists but has no related value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Data;
using System.Data.Entity;
using Beltaro.Business.Tools;
using Beltaro.Tools;
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region GetFIN_CREDENCIADORA_CARTAO

        /// <summary>
        /// Returns the LJV_ADM_CARTAO values reached from the FIN_CREDENCIADORA_CARTAO whose
        /// ID_CREDENCIADORA_CARTAO equals key. The navigation string drives both the eager load and
        /// the later property read, so the property that is read is the one that was asked to be
        /// loaded.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetFIN_CREDENCIADORA_CARTAO__LJV_ADM_CARTAO([FromODataUri]int key, string navigation)
        {
            // Include with a string path loads that navigation in the same query as the parent.
            // Where then narrows to the key, and FirstOrDefault runs the query immediately,
            // yielding null when no row has that ID. navigation must name a navigation of
            // FIN_CREDENCIADORA_CARTAO, or Include cannot build the query.
            var _FIN_CREDENCIADORA_CARTAO = Context.FIN_CREDENCIADORA_CARTAO.Include(navigation).Where(e => e.ID_CREDENCIADORA_CARTAO == key).FirstOrDefault();
            // A missing parent skips the property read entirely, because reading a property
            // through a null reference would throw.
            if (_FIN_CREDENCIADORA_CARTAO != null)
            {
                // GetPropertyValue comes from the imported Beltaro tools and receives the same
                // name that was given to Include. The result is typed object, because the method
                // cannot know in advance whether the navigation holds one entity or many.
                object propret = _FIN_CREDENCIADORA_CARTAO.GetPropertyValue(navigation);
                // A reference navigation yields one entity, so it is wrapped in a one-element
                // array to give the same IQueryable shape as a collection navigation. Otherwise
                // the value is taken as a collection of LJV_ADM_CARTAO (a null value, an empty
                // link, gives an empty one), and a property of any other type makes the cast
                // throw. The result is in memory, so OData options run after the whole related
                // set is loaded: 5,000 related rows with $top=10 still load all 5,000.
                if (propret is LJV_ADM_CARTAO)
                    return (new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)propret }).AsQueryable<LJV_ADM_CARTAO>();
                else
                    return ((IEnumerable<LJV_ADM_CARTAO>)propret ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable<LJV_ADM_CARTAO>();
            }
            // Returning null rather than an empty sequence keeps a parent that does not exist
            // apart from a parent that has no related values.
            return null;
        }
        #endregion

        #region GetFIN_TEF_BANDEIRA

        /// <summary>
        /// Filters FIN_TEF_BANDEIRA by its string key. The comparison is translated to SQL, so
        /// whether "ab" matches "AB" depends on the column's collation, not on C# string rules.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_BANDEIRA> GetFIN_TEF_BANDEIRA([FromODataUri]string key)
        {
            // Nothing runs here. Queryable.AsQueryable returns a source that is already an
            // IQueryable as it is, so the result stays a database query that executes only when
            // enumerated.
            return Context.FIN_TEF_BANDEIRA.Where(e => e.ID_COD_TEF_BANDEIRA == key).AsQueryable<FIN_TEF_BANDEIRA>();
        }

        /// <summary>
        /// Exposes the entire FIN_TEF_BANDEIRA set as an unexecuted query. Nothing in this method
        /// limits its size, so a request with no filter or paging reads every row.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_BANDEIRA> GetFIN_TEF_BANDEIRA()
        {
            return Context.FIN_TEF_BANDEIRA.AsQueryable<FIN_TEF_BANDEIRA>();
        }
        #endregion

        #region GetFIN_TEF_BANDEIRA

        /// <summary>
        /// Starts from the same string key as the key action above, but loads the row itself and
        /// returns the FIN_TEF_REDE_BANDEIRA values found under navigation, rather than a query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_REDE_BANDEIRA> GetFIN_TEF_BANDEIRA__FIN_TEF_REDE_BANDEIRA([FromODataUri]string key, string navigation)
        {
            // The string key compares under the database's rules here as well. Because
            // FirstOrDefault applies no ordering, the first match is whatever the database returns
            // first if more than one row ever matched.
            var _FIN_TEF_BANDEIRA = Context.FIN_TEF_BANDEIRA.Include(navigation).Where(e => e.ID_COD_TEF_BANDEIRA == key).FirstOrDefault();
            if (_FIN_TEF_BANDEIRA != null)
            {
                object propret = _FIN_TEF_BANDEIRA.GetPropertyValue(navigation);
                // If navigation holds one FIN_TEF_REDE_BANDEIRA, the result has exactly one
                // element. If it holds a collection of three, the else branch returns all three.
                if (propret is FIN_TEF_REDE_BANDEIRA)
                    return (new FIN_TEF_REDE_BANDEIRA[] { (FIN_TEF_REDE_BANDEIRA)propret }).AsQueryable<FIN_TEF_REDE_BANDEIRA>();
                else
                    return ((IEnumerable<FIN_TEF_REDE_BANDEIRA>)propret ?? Enumerable.Empty<FIN_TEF_REDE_BANDEIRA>()).AsQueryable<FIN_TEF_REDE_BANDEIRA>();
            }
            return null;
        }
        #endregion

        #region GetFIN_TEF_BANDEIRA

        /// <summary>
        /// Same FIN_TEF_BANDEIRA parent lookup as above, with LJV_CTRL_CONFERENCIA as the element
        /// type. The method signature fixes that type, while the caller's navigation argument
        /// chooses which property is read.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_CTRL_CONFERENCIA> GetFIN_TEF_BANDEIRA__LJV_CTRL_CONFERENCIA([FromODataUri]string key, string navigation)
        {
            // Each call issues its own query for the parent row. Asking for two different
            // navigations of one FIN_TEF_BANDEIRA therefore costs two round trips, each loading
            // the parent again.
            var _FIN_TEF_BANDEIRA = Context.FIN_TEF_BANDEIRA.Include(navigation).Where(e => e.ID_COD_TEF_BANDEIRA == key).FirstOrDefault();
            if (_FIN_TEF_BANDEIRA != null)
            {
                object propret = _FIN_TEF_BANDEIRA.GetPropertyValue(navigation);
                // The is test decides at run time whether the navigation is a single reference or
                // a collection. The same method therefore serves either shape, as long as the
                // elements are LJV_CTRL_CONFERENCIA.
                if (propret is LJV_CTRL_CONFERENCIA)
                    return (new LJV_CTRL_CONFERENCIA[] { (LJV_CTRL_CONFERENCIA)propret }).AsQueryable<LJV_CTRL_CONFERENCIA>();
                else
                    return ((IEnumerable<LJV_CTRL_CONFERENCIA>)propret ?? Enumerable.Empty<LJV_CTRL_CONFERENCIA>()).AsQueryable<LJV_CTRL_CONFERENCIA>();
            }
            return null;
        }
        #endregion

        #region GetFIN_TEF_REDE_BANDEIRA

        /// <summary>
        /// Key action for FIN_TEF_REDE_BANDEIRA, whose key is an int.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_REDE_BANDEIRA> GetFIN_TEF_REDE_BANDEIRA([FromODataUri]int key)
        {
            // Unlike the navigation actions, a key with no row here gives an empty result, not
            // null. For example, key 0 with no matching row yields a query that returns zero rows.
            return Context.FIN_TEF_REDE_BANDEIRA.Where(e => e.ID_TEF_REDE_BANDEIRA == key).AsQueryable<FIN_TEF_REDE_BANDEIRA>();
        }

        /// <summary>
        /// Unfiltered set of FIN_TEF_REDE_BANDEIRA, still deferred, so any composed options can be
        /// translated to SQL before it runs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_REDE_BANDEIRA> GetFIN_TEF_REDE_BANDEIRA()
        {
            return Context.FIN_TEF_REDE_BANDEIRA.AsQueryable<FIN_TEF_REDE_BANDEIRA>();
        }
        #endregion

        #region GetFIN_TEF_REDE_BANDEIRA

        /// <summary>
        /// Goes in the reverse direction to the FIN_TEF_BANDEIRA navigation action above. It starts
        /// from a FIN_TEF_REDE_BANDEIRA keyed by an int and yields FIN_TEF_BANDEIRA values.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<FIN_TEF_BANDEIRA> GetFIN_TEF_REDE_BANDEIRA__FIN_TEF_BANDEIRA([FromODataUri]int key, string navigation)
        {
            // Include loads only the single path named by navigation. Other navigations of this
            // FIN_TEF_REDE_BANDEIRA row are not part of this query.
            var _FIN_TEF_REDE_BANDEIRA = Context.FIN_TEF_REDE_BANDEIRA.Include(navigation).Where(e => e.ID_TEF_REDE_BANDEIRA == key).FirstOrDefault();
            if (_FIN_TEF_REDE_BANDEIRA != null)
            {
                object propret = _FIN_TEF_REDE_BANDEIRA.GetPropertyValue(navigation);
                // A single FIN_TEF_BANDEIRA reference is wrapped so that the caller always
                // receives a sequence, and never a bare entity.
                if (propret is FIN_TEF_BANDEIRA)
                    return (new FIN_TEF_BANDEIRA[] { (FIN_TEF_BANDEIRA)propret }).AsQueryable<FIN_TEF_BANDEIRA>();
                else
                    return ((IEnumerable<FIN_TEF_BANDEIRA>)propret ?? Enumerable.Empty<FIN_TEF_BANDEIRA>()).AsQueryable<FIN_TEF_BANDEIRA>();
            }
            return null;
        }
        #endregion

        #region GetFIN_TEF_REDE_BANDEIRA

        /// <summary>
        /// Second navigation from the same int-keyed FIN_TEF_REDE_BANDEIRA, returning LJV_TEF_REDE
        /// values.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TEF_REDE> GetFIN_TEF_REDE_BANDEIRA__LJV_TEF_REDE([FromODataUri]int key, string navigation)
        {
            // The parent entity is not returned. Only the navigation value leaves the method, so
            // the parent's own columns, loaded in the same query, are discarded.
            var _FIN_TEF_REDE_BANDEIRA = Context.FIN_TEF_REDE_BANDEIRA.Include(navigation).Where(e => e.ID_TEF_REDE_BANDEIRA == key).FirstOrDefault();
            if (_FIN_TEF_REDE_BANDEIRA != null)
            {
                object propret = _FIN_TEF_REDE_BANDEIRA.GetPropertyValue(navigation);
                // The elements handed back are the entity objects Context loaded for this request,
                // not copies.
                if (propret is LJV_TEF_REDE)
                    return (new LJV_TEF_REDE[] { (LJV_TEF_REDE)propret }).AsQueryable<LJV_TEF_REDE>();
                else
                    return ((IEnumerable<LJV_TEF_REDE>)propret ?? Enumerable.Empty<LJV_TEF_REDE>()).AsQueryable<LJV_TEF_REDE>();
            }
            return null;
        }
        #endregion

        #region GetFIN_TEF_REDE_BANDEIRA

        /// <summary>
        /// Third navigation from FIN_TEF_REDE_BANDEIRA, returning LJV_ADM_CARTAO. The same element
        /// type is also reachable from FIN_CREDENCIADORA_CARTAO through the first action in this
        /// class.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetFIN_TEF_REDE_BANDEIRA__LJV_ADM_CARTAO([FromODataUri]int key, string navigation)
        {
            // If key has no row, FirstOrDefault gives null and the method returns null without
            // reading navigation.
            var _FIN_TEF_REDE_BANDEIRA = Context.FIN_TEF_REDE_BANDEIRA.Include(navigation).Where(e => e.ID_TEF_REDE_BANDEIRA == key).FirstOrDefault();
            if (_FIN_TEF_REDE_BANDEIRA != null)
            {
                object propret = _FIN_TEF_REDE_BANDEIRA.GetPropertyValue(navigation);
                if (propret is LJV_ADM_CARTAO)
                    return (new LJV_ADM_CARTAO[] { (LJV_ADM_CARTAO)propret }).AsQueryable<LJV_ADM_CARTAO>();
                else
                    return ((IEnumerable<LJV_ADM_CARTAO>)propret ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable<LJV_ADM_CARTAO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// Key action for GEO_CEP, int key, returned as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_CEP> GetGEO_CEP([FromODataUri]int key)
        {
            return Context.GEO_CEP.Where(e => e.ID_CEP == key).AsQueryable<GEO_CEP>();
        }

        /// <summary>
        /// Whole GEO_CEP set, unfiltered and deferred. Its size is bounded only by what the
        /// caller's options add.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_CEP> GetGEO_CEP()
        {
            return Context.GEO_CEP.AsQueryable<GEO_CEP>();
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// First of six navigation actions from a GEO_CEP row. Each one repeats the load-by-key,
        /// read-navigation and wrap steps for a different element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_MUNICIPIO> GetGEO_CEP__GEO_MUNICIPIO([FromODataUri]int key, string navigation)
        {
            // The int key filter is translated to SQL. The Include path is resolved against
            // GEO_CEP, so a name valid only on another entity cannot be loaded here.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is GEO_MUNICIPIO)
                    return (new GEO_MUNICIPIO[] { (GEO_MUNICIPIO)propret }).AsQueryable<GEO_MUNICIPIO>();
                else
                    return ((IEnumerable<GEO_MUNICIPIO>)propret ?? Enumerable.Empty<GEO_MUNICIPIO>()).AsQueryable<GEO_MUNICIPIO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// GEO_CEP to CRM_PFJ. A navigation argument whose property holds anything other than
        /// CRM_PFJ values does not fit this method's element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetGEO_CEP__CRM_PFJ([FromODataUri]int key, string navigation)
        {
            // The parent is loaded with a single query, and the navigation read afterwards uses
            // what that query loaded.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is CRM_PFJ)
                    return (new CRM_PFJ[] { (CRM_PFJ)propret }).AsQueryable<CRM_PFJ>();
                else
                    return ((IEnumerable<CRM_PFJ>)propret ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable<CRM_PFJ>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// GEO_CEP to CRM_PFJ_ENDERECO, following the same steps as the other GEO_CEP navigation
        /// actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ENDERECO> GetGEO_CEP__CRM_PFJ_ENDERECO([FromODataUri]int key, string navigation)
        {
            // A string navigation is accepted without checking; its only constraint is that
            // Include and GetPropertyValue must both accept it.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is CRM_PFJ_ENDERECO)
                    return (new CRM_PFJ_ENDERECO[] { (CRM_PFJ_ENDERECO)propret }).AsQueryable<CRM_PFJ_ENDERECO>();
                else
                    return ((IEnumerable<CRM_PFJ_ENDERECO>)propret ?? Enumerable.Empty<CRM_PFJ_ENDERECO>()).AsQueryable<CRM_PFJ_ENDERECO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// GEO_CEP to GEO_REGIAO_MEMBRO. The same element type is also returned from GEO_MUNICIPIO
        /// and GEO_PAIS further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_CEP__GEO_REGIAO_MEMBRO([FromODataUri]int key, string navigation)
        {
            // The key filter targets ID_CEP. If more than one row matched, which one
            // FirstOrDefault picked would depend on the database, because no ordering is applied.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is GEO_REGIAO_MEMBRO)
                    return (new GEO_REGIAO_MEMBRO[] { (GEO_REGIAO_MEMBRO)propret }).AsQueryable<GEO_REGIAO_MEMBRO>();
                else
                    return ((IEnumerable<GEO_REGIAO_MEMBRO>)propret ?? Enumerable.Empty<GEO_REGIAO_MEMBRO>()).AsQueryable<GEO_REGIAO_MEMBRO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// GEO_CEP to LJV_LOJA, with the same null result for an unknown key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetGEO_CEP__LJV_LOJA([FromODataUri]int key, string navigation)
        {
            // A collection navigation with 200 LJV_LOJA rows brings all 200 into memory in this
            // one query.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is LJV_LOJA)
                    return (new LJV_LOJA[] { (LJV_LOJA)propret }).AsQueryable<LJV_LOJA>();
                else
                    return ((IEnumerable<LJV_LOJA>)propret ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable<LJV_LOJA>();
            }
            return null;
        }
        #endregion

        #region GetGEO_CEP

        /// <summary>
        /// GEO_CEP to TBC_PFJ, the last of the GEO_CEP navigation actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetGEO_CEP__TBC_PFJ([FromODataUri]int key, string navigation)
        {
            // After AsQueryable wraps an in-memory sequence, later string filters compare with C#
            // rules, which are case-sensitive, whereas the key and set actions compare in the
            // database.
            var _GEO_CEP = Context.GEO_CEP.Include(navigation).Where(e => e.ID_CEP == key).FirstOrDefault();
            if (_GEO_CEP != null)
            {
                object propret = _GEO_CEP.GetPropertyValue(navigation);
                if (propret is TBC_PFJ)
                    return (new TBC_PFJ[] { (TBC_PFJ)propret }).AsQueryable<TBC_PFJ>();
                else
                    return ((IEnumerable<TBC_PFJ>)propret ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable<TBC_PFJ>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// Key action for GEO_MUNICIPIO, int key compared with ID_MUNICIPIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_MUNICIPIO> GetGEO_MUNICIPIO([FromODataUri]int key)
        {
            // Deferred query: an unknown key produces an empty result when it runs, not null.
            return Context.GEO_MUNICIPIO.Where(e => e.ID_MUNICIPIO == key).AsQueryable<GEO_MUNICIPIO>();
        }

        /// <summary>
        /// Entire GEO_MUNICIPIO set as a deferred query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_MUNICIPIO> GetGEO_MUNICIPIO()
        {
            return Context.GEO_MUNICIPIO.AsQueryable<GEO_MUNICIPIO>();
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to GEO_UNIDADE_FEDERACAO. When the navigation holds one entity, the result
        /// has one element.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_UNIDADE_FEDERACAO> GetGEO_MUNICIPIO__GEO_UNIDADE_FEDERACAO([FromODataUri]int key, string navigation)
        {
            // Include plus the key filter loads the municipality and the named navigation
            // together. FirstOrDefault executes that query at this point.
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is GEO_UNIDADE_FEDERACAO)
                    return (new GEO_UNIDADE_FEDERACAO[] { (GEO_UNIDADE_FEDERACAO)propret }).AsQueryable<GEO_UNIDADE_FEDERACAO>();
                else
                    return ((IEnumerable<GEO_UNIDADE_FEDERACAO>)propret ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable<GEO_UNIDADE_FEDERACAO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// Reverse of GetGEO_CEP__GEO_MUNICIPIO: starts from a municipality and yields GEO_CEP
        /// values, collected by the else branch when the navigation is a collection.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_CEP> GetGEO_MUNICIPIO__GEO_CEP([FromODataUri]int key, string navigation)
        {
            // A navigation holding many GEO_CEP rows loads every one of them here, before any
            // paging the caller asks for can take effect.
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is GEO_CEP)
                    return (new GEO_CEP[] { (GEO_CEP)propret }).AsQueryable<GEO_CEP>();
                else
                    return ((IEnumerable<GEO_CEP>)propret ?? Enumerable.Empty<GEO_CEP>()).AsQueryable<GEO_CEP>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to GEO_REGIAO_MEMBRO, with the same lookup and wrapping as the GEO_CEP
        /// version above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_MUNICIPIO__GEO_REGIAO_MEMBRO([FromODataUri]int key, string navigation)
        {
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is GEO_REGIAO_MEMBRO)
                    return (new GEO_REGIAO_MEMBRO[] { (GEO_REGIAO_MEMBRO)propret }).AsQueryable<GEO_REGIAO_MEMBRO>();
                else
                    return ((IEnumerable<GEO_REGIAO_MEMBRO>)propret ?? Enumerable.Empty<GEO_REGIAO_MEMBRO>()).AsQueryable<GEO_REGIAO_MEMBRO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to LJV_COMISSAO_REGRA_BASE. The element type is fixed by the signature,
        /// and the navigation argument must hold values of that type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetGEO_MUNICIPIO__LJV_COMISSAO_REGRA_BASE([FromODataUri]int key, string navigation)
        {
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is LJV_COMISSAO_REGRA_BASE)
                    return (new LJV_COMISSAO_REGRA_BASE[] { (LJV_COMISSAO_REGRA_BASE)propret }).AsQueryable<LJV_COMISSAO_REGRA_BASE>();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)propret ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable<LJV_COMISSAO_REGRA_BASE>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to PRD_REMARCACAO; a municipality that does not exist returns null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_REMARCACAO> GetGEO_MUNICIPIO__PRD_REMARCACAO([FromODataUri]int key, string navigation)
        {
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is PRD_REMARCACAO)
                    return (new PRD_REMARCACAO[] { (PRD_REMARCACAO)propret }).AsQueryable<PRD_REMARCACAO>();
                else
                    return ((IEnumerable<PRD_REMARCACAO>)propret ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable<PRD_REMARCACAO>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to PRM_PROMOCAO_FILTRO_LOJA, following the same load-then-read steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetGEO_MUNICIPIO__PRM_PROMOCAO_FILTRO_LOJA([FromODataUri]int key, string navigation)
        {
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is PRM_PROMOCAO_FILTRO_LOJA)
                    return (new PRM_PROMOCAO_FILTRO_LOJA[] { (PRM_PROMOCAO_FILTRO_LOJA)propret }).AsQueryable<PRM_PROMOCAO_FILTRO_LOJA>();
                else
                    return ((IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)propret ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable<PRM_PROMOCAO_FILTRO_LOJA>();
            }
            return null;
        }
        #endregion

        #region GetGEO_MUNICIPIO

        /// <summary>
        /// GEO_MUNICIPIO to TBC_PFJ, the last navigation action from GEO_MUNICIPIO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetGEO_MUNICIPIO__TBC_PFJ([FromODataUri]int key, string navigation)
        {
            var _GEO_MUNICIPIO = Context.GEO_MUNICIPIO.Include(navigation).Where(e => e.ID_MUNICIPIO == key).FirstOrDefault();
            if (_GEO_MUNICIPIO != null)
            {
                object propret = _GEO_MUNICIPIO.GetPropertyValue(navigation);
                if (propret is TBC_PFJ)
                    return (new TBC_PFJ[] { (TBC_PFJ)propret }).AsQueryable<TBC_PFJ>();
                else
                    return ((IEnumerable<TBC_PFJ>)propret ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable<TBC_PFJ>();
            }
            return null;
        }
        #endregion

        #region GetGEO_PAIS

        /// <summary>
        /// The GEO_PAIS key is a short, so only values from -32768 to 32767 can bind. A key such as
        /// 40000 cannot reach this method as a short.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_PAIS> GetGEO_PAIS([FromODataUri]short key)
        {
            // The short key is compared with ID_PAIS in the database, and the result stays a
            // deferred query.
            return Context.GEO_PAIS.Where(e => e.ID_PAIS == key).AsQueryable<GEO_PAIS>();
        }

        /// <summary>
        /// Entire GEO_PAIS set, deferred like the other set actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_PAIS> GetGEO_PAIS()
        {
            return Context.GEO_PAIS.AsQueryable<GEO_PAIS>();
        }
        #endregion

        #region GetGEO_PAIS

        /// <summary>
        /// GEO_PAIS to CRM_PFJ, using the same short key as the key action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetGEO_PAIS__CRM_PFJ([FromODataUri]short key, string navigation)
        {
            // Loads one country row with the named navigation included. A key that matches no row
            // makes the method return null.
            var _GEO_PAIS = Context.GEO_PAIS.Include(navigation).Where(e => e.ID_PAIS == key).FirstOrDefault();
            if (_GEO_PAIS != null)
            {
                object propret = _GEO_PAIS.GetPropertyValue(navigation);
                if (propret is CRM_PFJ)
                    return (new CRM_PFJ[] { (CRM_PFJ)propret }).AsQueryable<CRM_PFJ>();
                else
                    return ((IEnumerable<CRM_PFJ>)propret ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable<CRM_PFJ>();
            }
            return null;
        }
        #endregion

        #region GetGEO_PAIS

        /// <summary>
        /// GEO_PAIS to GEO_REGIAO_MEMBRO, the third parent in this class that leads to
        /// GEO_REGIAO_MEMBRO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_PAIS__GEO_REGIAO_MEMBRO([FromODataUri]short key, string navigation)
        {
            // Each call reloads the country row, so two navigation requests for the same country
            // query the database twice.
            var _GEO_PAIS = Context.GEO_PAIS.Include(navigation).Where(e => e.ID_PAIS == key).FirstOrDefault();
            if (_GEO_PAIS != null)
            {
                object propret = _GEO_PAIS.GetPropertyValue(navigation);
                if (propret is GEO_REGIAO_MEMBRO)
                    return (new GEO_REGIAO_MEMBRO[] { (GEO_REGIAO_MEMBRO)propret }).AsQueryable<GEO_REGIAO_MEMBRO>();
                else
                    return ((IEnumerable<GEO_REGIAO_MEMBRO>)propret ?? Enumerable.Empty<GEO_REGIAO_MEMBRO>()).AsQueryable<GEO_REGIAO_MEMBRO>();
            }
            // Reached only when no GEO_PAIS has the key; the navigation is never read in that
            // case.
            return null;
        }
        #endregion

    }
}

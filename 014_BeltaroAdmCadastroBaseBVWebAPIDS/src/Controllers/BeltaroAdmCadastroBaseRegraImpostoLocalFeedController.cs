/*
 * Serves read-only OData queries over LcfImpostoRegra and five related entity types:
 * LcfImpostoRegraLocal, LcfImpostoRegraAutoriza, TbcGrupoEconomico, LcfImpostoRegraNcm and
 * LcfImpostoRegraOperacao. Each type gets three query shapes: one row by key, rows matching a
 * Base64-encoded JSON search, and all rows. Every action fetches data through one lazily built
 * RegraImpostoLocalDomainService held by the Context property. Navigation actions run in two
 * directions: from LcfImpostoRegra down to a child list via FillDetails, and from each child back
 * up to its LcfImpostoRegra via LoadParent. Every action carries the authorize attribute declared
 * at the end, which builds its permission key from the action's name.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Data;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.Data;
using Entities = Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using System;
using System.Text;
namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The authentication filter sits on the class, so it runs for every action in addition to the
    /// per-action authorize attribute.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseRegraImpostoLocalFeedController : ODataController
    {
        /// <summary>
        /// Stays null until Context is first read. The navigation actions pass this field straight
        /// to FillDetails and LoadParent, which is only non-null because each of them has already
        /// called Context a few lines earlier in the same method.
        /// </summary>
        RegraImpostoLocalDomainService _context = null;
        /// <summary>
        /// Builds the domain service on first access and returns that same instance afterwards. All
        /// actions handled by one controller instance therefore share one service, and every lookup
        /// and detail load goes through it.
        /// </summary>
        public Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.RegraImpostoLocalDomainService Context
        {
        	get
        	{
	            if (_context == null)
	            {
	                _context = new RegraImpostoLocalDomainService();
	                // IsSecure is set only at creation, before the instance is returned, so every
	                // call made through Context sees it set to true.
	                _context.IsSecure = true;
	            }
	            return _context;
        	}
        }
        #region LcfImpostoRegra Actions

        /// <summary>
        /// The key is bound from the OData URI. A found row is wrapped in a one-element array so
        /// the action still returns a queryable collection. A missing row makes the action return
        /// null rather than an empty sequence.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraById([FromODataUri]System.Int64 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// The search argument arrives Base64-encoded. A null or empty string skips all work and
        /// returns null, so an unfiltered listing must go through GetLcfImpostoRegra instead.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		// The parameter is overwritten with its decoded UTF-8 text, so the JSON itself,
        		// not the Base64 form, goes to both the parser and the domain service. Malformed
        		// Base64 makes Convert.FromBase64String throw a FormatException before any query
        		// runs.
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            // The JSON is turned into a search expression for the LcfImpostoRegra type. Both
	            // the parsed expression and the raw JSON are then handed to the domain service.
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> list = Context.GetLcfImpostoRegraByEntitySearchNoAssociations(es, jEntitySearch);
        		// If the domain service gives back null, the method falls through to the final
        		// return null. Callers therefore get null both when no search text is given and
        		// when the service produces no list.
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // The all-rows query passes a null search expression and an empty JSON string, which
            // is the unfiltered form of the same domain call the search action uses.
            return Context.GetLcfImpostoRegraByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// The navigation value must match "LcfImpostoRegraLocalList" exactly, since == on strings
        /// is an ordinal, case-sensitive comparison. Any other value, or an unknown key, returns
        /// null.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal> GetLcfImpostoRegra__LcfImpostoRegraLocal(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegraLocalList") 
            {
                // FillDetails is given a one-element array naming only the LcfImpostoRegraLocal
                // detail, so it loads just the list that is returned next and leaves the other
                // child lists alone.
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoRegraLocal" }, 0);
                return entity.LcfImpostoRegraLocalList.AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Follows the same pattern as the LcfImpostoRegraLocal navigation: look up the parent by
        /// its Int64 key, check that navigation equals "LcfImpostoRegraAutorizaList", then fill and
        /// return only that detail list.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLcfImpostoRegra__LcfImpostoRegraAutoriza(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegraAutorizaList") 
            {
                // The detail name passed here must line up with the list property read on the next
                // line. If they disagree, the list returned may not have been loaded by this call.
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoRegraAutoriza" }, 0);
                return entity.LcfImpostoRegraAutorizaList.AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// Even though TbcGrupoEconomico is keyed by Int32 in its own actions, this navigation
        /// starts from LcfImpostoRegra and so still takes an Int64 key0.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico> GetLcfImpostoRegra__TbcGrupoEconomico(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null && navigation == "TbcGrupoEconomicoList") 
            {
                entity.FillDetails(_context, null, null, new string[] { "TbcGrupoEconomico" }, 0);
                return entity.TbcGrupoEconomicoList.AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// The lookup must succeed and navigation must equal "LcfImpostoRegraNcmList" before
        /// FillDetails runs. Otherwise nothing is loaded and null comes back.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm> GetLcfImpostoRegra__LcfImpostoRegraNcm(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegraNcmList") 
            {
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoRegraNcm" }, 0);
                return entity.LcfImpostoRegraNcmList.AsQueryable();
            }
            return null;
        }
        
        /// <summary>
        /// This is the last child navigation from LcfImpostoRegra, with the same flow: key lookup,
        /// exact navigation match, fill only the named LcfImpostoRegraOperacao detail, then return
        /// its list.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao> GetLcfImpostoRegra__LcfImpostoRegraOperacao(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra entity = Context.GetLcfImpostoRegraByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegraOperacaoList") 
            {
                entity.FillDetails(_context, null, null, new string[] { "LcfImpostoRegraOperacao" }, 0);
                return entity.LcfImpostoRegraOperacaoList.AsQueryable();
            }
            return null;
        }
        #endregion

        #region LcfImpostoRegraLocal Actions

        /// <summary>
        /// The lookup uses an Int64 key, matching LcfImpostoRegra. A missing row returns null, and
        /// a found row is wrapped as a one-element queryable.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal> GetLcfImpostoRegraLocalById([FromODataUri]System.Int64 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal entity = Context.GetLcfImpostoRegraLocalByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// The decode, parse and search steps match the LcfImpostoRegra search, except that the
        /// parser is given the LcfImpostoRegraLocal type so the expression is built against that
        /// type.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal> GetLcfImpostoRegraLocalByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal> list = Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations(es, jEntitySearch);
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        /// <summary>
        /// Lists every LcfImpostoRegraLocal row by passing a null expression and an empty JSON
        /// string to the domain service.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal> GetLcfImpostoRegraLocal()
        {
            return Context.GetLcfImpostoRegraLocalByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// This is the child-to-parent direction. The navigation value must be exactly
        /// "LcfImpostoRegra", and the parent is returned as a one-element collection instead of a
        /// list.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraLocal__LcfImpostoRegra(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraLocal entity = Context.GetLcfImpostoRegraLocalByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegra") 
            {
                // LoadParent is called with the shared service so that entity.LcfImpostoRegra is
                // loaded before it is read on the next line.
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity.LcfImpostoRegra }.AsQueryable();
            }
            return null;
        }	
        #endregion

        #region LcfImpostoRegraAutoriza Actions

        /// <summary>
        /// LcfImpostoRegraAutoriza is keyed by Int32, unlike LcfImpostoRegra and
        /// LcfImpostoRegraLocal. A client must send a key that fits the Int32 range for the binding
        /// to succeed.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaById([FromODataUri]System.Int32 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza entity = Context.GetLcfImpostoRegraAutorizaByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// This search works like the other entity searches, with the parser and domain call
        /// targeting LcfImpostoRegraAutoriza. A null or empty argument returns null without
        /// decoding.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza> list = Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(es, jEntitySearch);
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        /// <summary>
        /// Lists every LcfImpostoRegraAutoriza row through the unfiltered search call, using a null
        /// expression and empty JSON.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            return Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// The key here is Int32, matching GetLcfImpostoRegraAutorizaById. The method returns the
        /// parent LcfImpostoRegra only when navigation equals "LcfImpostoRegra".
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraAutoriza__LcfImpostoRegra(System.Int32 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraAutoriza entity = Context.GetLcfImpostoRegraAutorizaByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegra") 
            {
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity.LcfImpostoRegra }.AsQueryable();
            }
            return null;
        }	
        #endregion

        #region TbcGrupoEconomico Actions

        /// <summary>
        /// TbcGrupoEconomico uses an Int32 key. An unknown key yields null, and a found row is
        /// returned as a one-element queryable.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico> GetTbcGrupoEconomicoById([FromODataUri]System.Int32 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico entity = Context.GetTbcGrupoEconomicoByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// The Base64 argument is decoded to JSON and parsed against TbcGrupoEconomico, then both
        /// forms go to the domain service. Null or empty input returns null.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico> list = Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(es, jEntitySearch);
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        /// <summary>
        /// Lists every TbcGrupoEconomico row through the unfiltered search call.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            return Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// This resolves the parent LcfImpostoRegra of a TbcGrupoEconomico. LoadParent fills the
        /// parent reference before it is wrapped in a one-element array.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetTbcGrupoEconomico__LcfImpostoRegra(System.Int32 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico entity = Context.GetTbcGrupoEconomicoByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegra") 
            {
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity.LcfImpostoRegra }.AsQueryable();
            }
            return null;
        }	
        #endregion

        #region LcfImpostoRegraNcm Actions

        /// <summary>
        /// LcfImpostoRegraNcm is keyed by Int64. The action returns a one-element queryable when
        /// the row exists and null when it does not.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm> GetLcfImpostoRegraNcmById([FromODataUri]System.Int64 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm entity = Context.GetLcfImpostoRegraNcmByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// The search is decoded and parsed against the LcfImpostoRegraNcm type. As elsewhere, null
        /// or empty input and a null domain result both produce null.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm> GetLcfImpostoRegraNcmByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm> list = Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations(es, jEntitySearch);
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        /// <summary>
        /// Lists every LcfImpostoRegraNcm row through the unfiltered search call.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm> GetLcfImpostoRegraNcm()
        {
            return Context.GetLcfImpostoRegraNcmByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// Returns the parent LcfImpostoRegra of an LcfImpostoRegraNcm row, but only when
        /// navigation is exactly "LcfImpostoRegra". Other values return null without loading
        /// anything.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraNcm__LcfImpostoRegra(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraNcm entity = Context.GetLcfImpostoRegraNcmByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegra") 
            {
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity.LcfImpostoRegra }.AsQueryable();
            }
            return null;
        }	
        #endregion

        #region LcfImpostoRegraOperacao Actions

        /// <summary>
        /// LcfImpostoRegraOperacao is keyed by Int64. A found row is wrapped as a one-element
        /// queryable, and a missing row returns null.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoById([FromODataUri]System.Int64 key0)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao entity = Context.GetLcfImpostoRegraOperacaoByKey(key0);
        	if (entity != null)
        		return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao[] { entity }.AsQueryable();
        	else
                return null;
        }

        /// <summary>
        /// The search is decoded from Base64 and parsed against LcfImpostoRegraOperacao before the
        /// domain search runs. Null or empty input returns null.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacaoByEntitySearch([FromODataUri]System.String jEntitySearch)
        {
        	if (!jEntitySearch.IsNullOrEmpty())
        	{
        		jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
	            string es = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao), jEntitySearch, false, false, false);
        		IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao> list = Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations(es, jEntitySearch);
        		if (list != null)
            		return list.AsQueryable();
        	}
            return null;
        }

        /// <summary>
        /// Lists every LcfImpostoRegraOperacao row through the unfiltered search call.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao> GetLcfImpostoRegraOperacao()
        {
            return Context.GetLcfImpostoRegraOperacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
                
        /// <summary>
        /// Loads and returns the parent LcfImpostoRegra of an LcfImpostoRegraOperacao row via
        /// LoadParent, gated on an exact "LcfImpostoRegra" navigation value.
        /// </summary>
        [BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorize]
        public IQueryable<Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra> GetLcfImpostoRegraOperacao__LcfImpostoRegra(System.Int64 key0, string navigation)
        {
	        Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegraOperacao entity = Context.GetLcfImpostoRegraOperacaoByKey(key0);
        	if (entity != null && navigation == "LcfImpostoRegra") 
            {
                entity.LoadParent(_context);
                return new Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra[] { entity.LcfImpostoRegra }.AsQueryable();
            }
            return null;
        }	
        #endregion

    }

    /// <summary>
    /// Every action in the controller carries this attribute, so each request is checked against a
    /// permission key built from the name of the action being invoked.
    /// </summary>
    public class BeltaroAdmCadastroBaseRegraImpostoLocalControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Web API calls this before the action runs. A false result stops the action, and the base
        /// AuthorizeAttribute then produces the unauthorized response.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key repeats the second argument through {1}, giving
            // "namespace#module#module/action". For the action GetTbcGrupoEconomico it reads
            // "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseRegraImpostoLocal#BeltaroAdmCadastroBaseRegraImpostoLocal/GetTbcGrupoEconomico".
            // Renaming an action method changes this key, so stored permissions must follow the
            // new name.
            return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, 
                string.Format("{0}#{1}#{1}/{2}", 
                    "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseRegraImpostoLocal", actionContext.ActionDescriptor.ActionName));
        }
    }
}

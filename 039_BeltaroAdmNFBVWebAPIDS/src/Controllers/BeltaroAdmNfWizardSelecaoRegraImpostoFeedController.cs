/*
 * Serves read-only OData queries over three types, LcfImpostoRegra, LcfImpostoRegraResult and
 * LcfImpostoRegraAutoriza, each through a by-key, a by-search and an unfiltered action, plus two
 * navigation actions between LcfImpostoRegra and its results. Every action calls the lazily
 * created Context domain service and returns an IQueryable; single rows are wrapped in a
 * one-element array so they share the collection shape. Keyed, search and navigation actions
 * return null when the key is not found or the input is empty.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto;
using System.Data.Objects;
using Beltaro.Data;
using Newtonsoft.Json.Linq;

using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class attribute covers all actions here, while each action also carries the authorize
    /// attribute that checks its own action name.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfWizardSelecaoRegraImpostoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for Context; stays null until Context is first read.
        /// </summary>
        private WizardSelecaoRegraImpostoDomainService _context;

        public WizardSelecaoRegraImpostoDomainService Context
        {
            get
            {
                // Created on first read and reused for the rest of this controller instance, so
                // every call within one action shares one domain service; IsSecure is set before
                // the instance is handed out.
                if (_context == null)
                {
                    _context = new WizardSelecaoRegraImpostoDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra> GetLcfImpostoRegraById([FromODataUri] long key0)
        {
            // A key that is not found yields null rather than an empty set.
            var result = Context.GetLcfImpostoRegraByKey(key0);
            if (result != null)
                return (new[] { result }).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips the lookup and falls through to return null.
            if (!(jEntitySearch.IsNullOrEmpty()))
            {
                // The URI carries the search JSON Base64-encoded: for example "e30=" decodes to
                // "{}". Input that is not valid Base64 makes FromBase64String throw
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The parsed search is bound to LcfImpostoRegra, and the decoded JSON text is
                // passed along too, so the service receives both forms.
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegra), jEntitySearch, false, false, false);
                var result = Context.GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // Casting null to string selects the overload that takes a string search instead of an
            // EntitySearch; no filter and an empty second argument are passed.
            return Context.GetLcfImpostoRegraByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult> GetLcfImpostoRegra__LcfImpostoRegraResult(long key0, string navigation)
        {
            var result = Context.GetLcfImpostoRegraByKey(key0);

            // The navigation name must equal "LcfImpostoRegraResultList" exactly, case included;
            // any other value or a missing key returns null.
            if (result != null && navigation == "LcfImpostoRegraResultList")
            {
                // The field _context is used directly; it is already set because the Context read
                // two lines above created it, so moving this before that read would pass null.
                result.FillDetails(_context, null, null, new[] { "LcfImpostoRegraResult" });
                return result.LcfImpostoRegraResultList.AsQueryable();
            }
            else return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult> GetLcfImpostoRegraResultById([FromODataUri] long key0)
        {
            // Same single-row pattern as GetLcfImpostoRegraById, looking up an
            // LcfImpostoRegraResult by its long key.
            var result = Context.GetLcfImpostoRegraResultByKey(key0);
            if (result != null)
                return (new[] { result }).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!(jEntitySearch.IsNullOrEmpty()))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraResult), jEntitySearch, false, false, false);
                var result = Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult> GetLcfImpostoRegraResult()
        {
            return Context.GetLcfImpostoRegraResultByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        /// <summary>
        /// Reverse of the result-list navigation: from one LcfImpostoRegraResult key up to its
        /// parent LcfImpostoRegra, and only for the navigation name "LcfImpostoRegra".
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra> GetLcfImpostoRegraResult__LcfImpostoRegra(long key0, string navigation)
        {
            var result = Context.GetLcfImpostoRegraResultByKey(key0);

            if (result != null && navigation == "LcfImpostoRegra")
            {
                // As above, LoadParent depends on _context having been created by the preceding
                // Context read.
                result.LoadParent(_context);
                return (new[] { result.LcfImpostoRegra }).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Keys here are int, unlike the long keys of the other two types.
        /// </summary>
        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaById([FromODataUri] int key0)
        {
            var result = Context.GetLcfImpostoRegraAutorizaByKey(key0);
            if (result != null)
                return (new[] { result }).AsQueryable();
            else return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!(jEntitySearch.IsNullOrEmpty()))
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Same decode-then-parse sequence as the other search actions, with the search
                // bound to LcfImpostoRegraAutoriza.
                var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LcfImpostoRegraAutoriza), jEntitySearch, false, false, false);
                var result = Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
                if (result != null)
                    return result.AsQueryable();
            }

            return null;
        }

        [BeltaroAdmNfWizardSelecaoRegraImpostoControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutoriza()
        {
            return Context.GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }
    }
}

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Net.Http;
    using System.Data;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Web.Http.Controllers;
    using System.ServiceModel.DomainServices.Server;
    using Newtonsoft.Json.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade;
    using Beltaro.Adm.Apoio.Federado.BV.Domains;
    using Beltaro.LinqExtensions.Dynamic;

	/// <summary>
	/// Represents a controller for managing TipoPgtoOperacaoFinalidade Feed Entity access.
	/// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeFeedController : ODataController {
        /// <summary>
        /// Context of the domain service used by the controller.
        /// </summary>
        private TipoPgtoOperacaoFinalidadeDomainService _context = null;

        /// <summary>
        /// Gets the TipoPgtoOperacaoFinalidadeDomainService for the controller.
        /// </summary>
        public TipoPgtoOperacaoFinalidadeDomainService Context {
            get {
                if (_context == null) {
                    _context = new TipoPgtoOperacaoFinalidadeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Retrieves a "LcfTipoPgtoOperacaoFinalidade" by its ID.
        /// </summary>
        /// <param name="key0">The ID of the LcfTipoPgtoOperacaoFinalidade to retrieve.</param>
        /// <returns>An IQueryable of the retrieved LcfTipoPgtoOperacaoFinalidade, or null if not found.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidadeById([FromODataUri] System.Int32 key0) {
            var lcfTipoPgtoOperacaoFinalidades = new LcfTipoPgtoOperacaoFinalidade[] { Context.GetLcfTipoPgtoOperacaoFinalidadeByKey(key0) };
            if (lcfTipoPgtoOperacaoFinalidades[0] == null) return null;
            return lcfTipoPgtoOperacaoFinalidades.AsQueryable();
        }

        /// <summary>
        /// Retrieves a list of "LcfTipoPgtoOperacaoFinalidade" entities based on the entity search.
        /// </summary>
        /// <param name="jEntitySearch">The JSON entity search string.</param>
        /// <returns>An IQueryable of "LcfTipoPgtoOperacaoFinalidade" entities.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidadeByEntitySearch([FromODataUri]System.String jEntitySearch) {
            if(!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var lcfTipoPgtoOperacaoFinalidades = Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfTipoPgtoOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
                if (lcfTipoPgtoOperacaoFinalidades == null) return null;
                return lcfTipoPgtoOperacaoFinalidades.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Retrieves a collection of LcfTipoPgtoOperacaoFinalidade entities.
        /// </summary>
        /// <returns>An IQueryable of LcfTipoPgtoOperacaoFinalidade.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidade() {
            return Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    /// <summary>
    /// Represents an attribute for authorizing a request in
    /// BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeController.
    /// </summary>
    /// <seealso cref="System.Web.Http.AuthorizeAttribute" />
    public class BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute {
        /// <summary>
        /// Determines whether the request is authorized based on the action context.
        /// - Controller Name: "BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade"
        /// - Action Name: as defined in the action context
        /// </summary>
        /// <param name="actionContext">The context of the HTTP action.</param>
        /// <returns>true if the request is authorized; otherwise, false.</returns>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.Apoio.Federado.BV"}#{"BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade"}#{"BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}

#region Usings
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.Filters;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.SugestaoCompra;
#endregion

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    //--------------------------------------------------
    // Essa classe define que a autorização para acesso a cada método será filtrada. 
    //--------------------------------------------------
    [ODataBasicAuthenticationFilter]
    //--------------------------------------------------
    public class BeltaroOperacionalCompraSugestaoCompraFeedController : ODataController
    {
        private SugestaoCompraDomainService _context;
        public SugestaoCompraDomainService Context
        {
            get
            {
                // Created once per controller instance and reused by every action; IsSecure is set
                // only at creation, so all later calls share that setting.
                if (_context == null)
                {
                    _context = new SugestaoCompraDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e serve para recuperar um StkLojaSortimento por uma propriedade que, necessariamente, seja chave primária do tipo StkLojaSortimento.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoById([FromODataUri] int key0)
        {
            StkLojaSortimento entity = Context.GetStkLojaSortimentoByKey(key0);
            // A single match is wrapped in a one-element array so the action keeps the IQueryable
            // shape of the list endpoints; a missing key returns null rather than an empty
            // sequence.
            if (entity != null) return (new StkLojaSortimento[] { entity }).AsQueryable();
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e serve para recuperar um StkLojaSortimento por uma propriedade distinta da chave primária de StkLojaSortimento.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonBase64 = jEntitySearch;
                // The filter arrives as Base64 of UTF-8 JSON text. Input that is not valid Base64
                // makes Convert.FromBase64String throw a FormatException; null or empty input
                // skips decoding and returns null.
                byte[] data = Convert.FromBase64String(jsonBase64);
                string jString = System.Text.Encoding.UTF8.GetString(data);
                jEntitySearch = jString;
                // The decoded JSON is passed twice: parsed into a search object for this type, and
                // as raw text.
                IQueryable<StkLojaSortimento> result = Context.GetStkLojaSortimentoByEntitySearchNoAssociations(Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimento), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e busca todos os StkLojaSortimento retornando como IQueryable.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimento()
        {
            return Context.GetStkLojaSortimentoByEntitySearchNoAssociations().AsQueryable();
        }
        //--------------------------------------------------
        // Este método é chamado quando é requisitada uma lista multivalorada de StkLojaSortimentoSku a partir de StkLojaSortimento e navigation = "StkLojaSortimentoSkuList".
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimento__StkLojaSortimentoSku(int key0, string navigation)
        {
            StkLojaSortimento entity = Context.GetStkLojaSortimentoByKey(key0);
            // Only the navigation name "StkLojaSortimentoSkuList" is served; any other name, or an
            // unknown key, returns null.
            if (entity != null && navigation == "StkLojaSortimentoSkuList")
            {
                // Uses the backing field, which is already set here because Context was read
                // above. Only the "StkLojaSortimentoSku" detail is filled, so
                // StkLojaSortimentoSkuList holds the items before it is returned.
                entity.FillDetails(_context, null, null, new string[]{"StkLojaSortimentoSku"});
                return entity.StkLojaSortimentoSkuList.AsQueryable();
            }
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e serve para recuperar um StkLojaSortimentoSku por uma propriedade que, necessariamente, seja chave primária do tipo StkLojaSortimentoSku.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuById([FromODataUri] int key0)
        {
            StkLojaSortimentoSku entity = Context.GetStkLojaSortimentoSkuByKey(key0);
            if (entity != null) return (new StkLojaSortimentoSku[] { entity }).AsQueryable();
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e serve para recuperar um StkLojaSortimentoSku por uma propriedade distinta da chave primária de StkLojaSortimentoSku.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonBase64 = jEntitySearch;
                byte[] data = Convert.FromBase64String(jsonBase64);
                string jString = System.Text.Encoding.UTF8.GetString(data);
                jEntitySearch = jString;
                IQueryable<StkLojaSortimentoSku> result = Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e busca todos os StkLojaSortimentoSku retornando como IQueryable.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            return Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations().AsQueryable();
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e busca todos os StkLojaSortimentoSkuParentComposition retornando como IQueryable.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentComposition()
        {
            return Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations().AsQueryable();
        }
        //--------------------------------------------------
        // Este método é chamado por um ODataQuery e serve para recuperar um StkLojaSortimentoSkuParentComposition por uma propriedade distinta da chave primária de StkLojaSortimentoSkuParentComposition.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonBase64 = jEntitySearch;
                byte[] data = Convert.FromBase64String(jsonBase64);
                string jString = System.Text.Encoding.UTF8.GetString(data);
                jEntitySearch = jString;
                // The filter may name either sibling type; both prefixes are renamed so it parses
                // against StkLojaSortimentoSkuParentComposition. The "StkLojaSortimentoSku{"
                // replace must run first, because the shorter "StkLojaSortimento{" is not a
                // substring of it and would otherwise leave the longer prefix untouched only by
                // luck of order.
                jEntitySearch = jEntitySearch.Replace("StkLojaSortimentoSku{", "StkLojaSortimentoSkuParentComposition{");
                jEntitySearch = jEntitySearch.Replace("StkLojaSortimento{", "StkLojaSortimentoSkuParentComposition{");
                IQueryable<StkLojaSortimentoSkuParentComposition> result = Context.GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSkuParentComposition), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }
        //--------------------------------------------------
        // Este método é chamado quando é requisitada uma associação referente a um atributo que referencia um StkLojaSortimento encapsulado como StkLojaSortimentoSku.
        //--------------------------------------------------
        [BeltaroOperacionalCompraSugestaoCompraControllerAuthorize]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoSku__StkLojaSortimento(int key0, string navigation)
        {
            StkLojaSortimentoSku entity = Context.GetStkLojaSortimentoSkuByKey(key0);
            // Only the navigation name "StkLojaSortimento" is served; any other name, or an
            // unknown item key, returns null.
            if (entity != null && navigation == "StkLojaSortimento")
            {
                // Loads the parent assortment through the same domain service that fetched the
                // item; without it entity.StkLojaSortimento may not be filled before being
                // wrapped.
                entity.LoadParent(_context);
                return (new StkLojaSortimento[] { entity.StkLojaSortimento }).AsQueryable();
            }
            return null;
        }
    }

    //--------------------------------------------------
    // Essa classe define a ação básica de autenticação na API, ela será referenciada por todas as ações dentro do controller.
    //--------------------------------------------------
    public class BeltaroOperacionalCompraSugestaoCompraControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Runs before every action marked with this attribute; a false result rejects the request
        /// before the action body runs.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Permission key is
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraSugestaoCompra#BeltaroOperacionalCompraSugestaoCompra/{action}";
            // index 1 is used twice. For GetStkLojaSortimento the last part is
            // "BeltaroOperacionalCompraSugestaoCompra/GetStkLojaSortimento", so renaming an action
            // changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraSugestaoCompra", actionContext.ActionDescriptor.ActionName));
        }
    }
}

/*
 * Serves two related record sets, StkRomaneio and its StkRomaneioConferencia entries, as OData
 * feeds. Every action first passes the per-action permission check of the companion authorize
 * attribute. It then reads through one domain service that is created lazily and kept in _context.
 * Each set offers lookup by key, search from a Base64-encoded criteria string, an unfiltered
 * listing, and navigation to the related set. A missing record or an unmatched navigation name
 * yields null instead of a collection.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Routing;
using System.Net.Http;

using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.Operacional.Estoque.BV.ConferenciaEntradaProdutos;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueConferenciaEntradaProdutosFeedController : ODataController
    {
        private ConferenciaEntradaProdutosDomainService _context;
        /// <summary>
        /// The service is created on first read with IsSecure set, and later reads in the same
        /// controller instance reuse it.
        /// </summary>
        public ConferenciaEntradaProdutosDomainService Context 
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConferenciaEntradaProdutosDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

		#region StkRomaneio

		[BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioById([FromODataUriAttribute()]Int64 key0)
		{
			var stkRomaneio = Context.GetStkRomaneioByKey(key0);
			
			// The single match is wrapped in a one-element array so the action keeps the
			// IQueryable shape of a feed.
			if (stkRomaneio != null)
			    return new StkRomaneio[] { stkRomaneio }.AsQueryable();
			    
			return null;
		}
		
		[BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch([FromODataUriAttribute()] String jEntitySearch)
        {
            // A null or empty parameter skips the search and returns null.
            if (!jEntitySearch.IsNullOrEmpty()) 
            {
                // The parameter carries Base64 of UTF-8 text, and invalid Base64 makes
                // Convert.FromBase64String throw FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var entidadeBusca = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch, false, false, false);
                
                // Both the parsed criteria and the decoded text are handed to the domain service.
                var list = Context.GetStkRomaneioByEntitySearchNoAssociations(entidadeBusca, jEntitySearch);
                
                if (list != null)
                    return list.AsQueryable();
            }
            
            return null;
        }
        
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
			// Passes no criteria and empty search text, so unlike the search action nothing is
			// decoded or parsed first.
			return Context.GetStkRomaneioByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
		public IQueryable<StkRomaneioConferencia> GetStkRomaneio__StkRomaneioConferencia(Int64 key0, String navigation)
		{
			var p = Context.GetStkRomaneioByKey(key0);

			// Only the navigation name StkRomaneioConferenciaList is served, and any other name
			// returns null.
			if (p != null && navigation == "StkRomaneioConferenciaList")
			{
				p.FillDetails(_context, null, null, new String[] { "StkRomaneioConferencia" }, 0);
				
				// Returns the detail list that FillDetails has just filled for the
				// StkRomaneioConferencia association.
				return p.StkRomaneioConferenciaList.AsQueryable<StkRomaneioConferencia>();
			}

			return null;
		}
		#endregion StkRomaneio
		
		#region StkRomaneioConferencia

		[BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
		public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaById([FromODataUriAttribute()]Int64 key0)
		{
			var stkRomaneioConferencia = Context.GetStkRomaneioConferenciaByKey(key0);
			
			if (stkRomaneioConferencia != null)
			    return new StkRomaneioConferencia[] { stkRomaneioConferencia }.AsQueryable();
			    
			return null;
		}
		
		[BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferenciaByEntitySearch([FromODataUriAttribute()] String jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty()) 
            {
                // Decoding and parsing follow the same steps as the StkRomaneio search, with
                // StkRomaneioConferencia as the target type.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                
                var entidadeBusca = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioConferencia), jEntitySearch, false, false, false);
                
                var list = Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations(entidadeBusca, jEntitySearch);
                
                if (list != null)
                    return list.AsQueryable();
            }
            
            return null;
        }
        
        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
        public IQueryable<StkRomaneioConferencia> GetStkRomaneioConferencia()
        {
			return Context.GetStkRomaneioConferenciaByEntitySearchNoAssociations((string)null, "").AsQueryable();
        }

        [BeltaroOperacionalEstoqueConferenciaEntradaProdutosControllerAuthorize]
		public IQueryable<StkRomaneio> GetStkRomaneioConferencia__StkRomaneio(Int64 key0, String navigation)
		{
			var p = Context.GetStkRomaneioConferenciaByKey(key0);

			// Navigation from a conferencia must be named StkRomaneio, the single parent rather
			// than a list.
			if (p != null && navigation == "StkRomaneio")
			{
				p.LoadParent(_context);
				
				// The loaded parent is wrapped in a one-element array so that a feed is returned.
				return new StkRomaneio[] { p.StkRomaneio }.AsQueryable<StkRomaneio>();
			}

			return null;
		}
		#endregion StkRomaneioConferencia

    }
}

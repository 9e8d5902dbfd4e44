/*
 * Exposes GalralioPedido rows as an OData feed through its own lazily created domain service,
 * which is marked secure, and applies the same authorize attribute to each action. Results come
 * back as queryables, or null when a key finds nothing or a search is empty or yields nothing.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web;
using Beltaro.Adm.NF.BV;using Beltaro.Adm.NF.BV.ModalBuscaPedidosVinculoNF;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfModalBuscaPedidosVinculoNFFeedController : ODataController
    {
		#region Metodos Autoridade 
	
		ModalBuscaPedidosVinculoNFDomainService _context;
		public ModalBuscaPedidosVinculoNFDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ModalBuscaPedidosVinculoNFDomainService();
					_context.IsSecure = true;
                }
                return _context;
            }
        }			
 
		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] System.Int32 key0)
		{
			var entity = Context.GetGalralioPedidoByKey(key0);
			
			// A found entity is wrapped in a one-element queryable; a missing key yields null
			// rather than an empty sequence.
			if(entity != null)
				return new[] { entity }.AsQueryable();
			else 
				return null;
		}

		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if(!jEntitySearch.IsNullOrEmpty())
			{												
				// Here the search arrives as Base64 of UTF-8 JSON, so it is decoded before
				// parsing; text that is not valid Base64 makes Convert.FromBase64String throw a
				// FormatException.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));				
				var entities = Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false), jEntitySearch);	
				if(entities != null)
					return entities.AsQueryable();
			}
			
			return null;
		}

		[BeltaroAdmNfModalBuscaPedidosVinculoNFControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedido()
		{
			// Uses the same null expression and empty search as GetSampleGalralioPedido, but with
			// no row limit.
			var entities = Context.GetGalralioPedidoByEntitySearchNoAssociations(null,"");
			return entities.AsQueryable();
		}

		#endregion Metodos Autoridade 
    }
}

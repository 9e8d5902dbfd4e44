/*
 * Serves read-only OData queries over GalralioPedido records, their GalralioPedidoItem records and
 * the GalralioPedidoItemParentComposition view by handing each request to one
 * ConsultaPedidoCompraDomainService. The Context property creates that service on first use and
 * keeps it in _context, and every action gets it that way first. Key actions wrap the single
 * record found in a one-element queryable. Search actions take a base64, UTF-8 JSON search, parse
 * it for the target type, and pass both the parsed and the decoded text to the service. Navigation
 * actions load a record by key and then fill its children or its parent through the same service
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Business.Common;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Business.Tools;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.DataService;
using System.Web.Http.OData;
using Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraConsultaPedidoCompraFeedController : ODataController
    {
        /// <summary>
        /// Holds the domain service once Context has created it. Code that reads this field
        /// directly relies on an earlier Context call in the same action having filled it.
        /// </summary>
        private ConsultaPedidoCompraDomainService _context;
		public ConsultaPedidoCompraDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConsultaPedidoCompraDomainService();
					// IsSecure is set only here, on creation, so every later call through Context
					// uses the same secured instance.
					_context.IsSecure = true;
                }
                return _context;
            }
        }

		#region Access Point GalralioPedido
		
		/// <summary>
		/// The permission checked ends in this method's name, for example
		/// "BeltaroOperacionalCompraConsultaPedidoCompra/GetGalralioPedidoById".
		/// </summary>
		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedidoById([FromODataUri] Int32 key0)
		{
			// A key with no record makes the action return null rather than an empty sequence.
			GalralioPedido result = Context.GetGalralioPedidoByKey(key0);
			if(result != null)
				return new GalralioPedido[]{result}.AsQueryable();
			return null;			
		}

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty search returns null here, whereas GetGalralioPedido with no search
			// returns every record.
			if(!(jEntitySearch.IsNullOrEmpty()))
			{	
				// The argument must be base64 text. Convert.FromBase64String throws a
				// FormatException on input that is not valid base64, and that exception is not
				// caught here.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The search is parsed against the GalralioPedido type, so field names in the JSON
				// must belong to that type.
				EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
				// Both the parsed search and the decoded JSON text are passed on, and the result
				// is wrapped only when the service returns something.
				var result = Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if(result != null)
					return result.AsQueryable();
			}
			return null;

		}

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedido> GetGalralioPedido()
		{
			var jEntitySearch = "";
			// A null search with an empty JSON string asks the domain service for every GalralioPedido
			// record.
			return Context.GetGalralioPedidoByEntitySearchNoAssociations((string)null, jEntitySearch).AsQueryable();
		}
		
		#region Access Point GalralioPedidoItemList to GalralioPedido 

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedidoItem> GetGalralioPedido__GalralioPedidoItem(int key0, string navigation)
        {
			// Going through Context here also creates _context, which the FillDetails call below
			// depends on.
			GalralioPedido result = Context.GetGalralioPedidoByKey(key0);

			// Only the "GalralioPedidoItemList" navigation is served. Any other name, or an unknown
			// key, yields null.
			if(result != null && navigation == "GalralioPedidoItemList")
			{
				// Uses the _context field rather than Context. This only works because the
				// GetGalralioPedidoByKey call above has already created the context, so keep that call
				// first.
				result.FillDetails(_context, null, null,
					new String[] {"GalralioPedidoItem"},
									0);
				// The item list is read only after FillDetails has loaded it with the
				// "GalralioPedidoItem" details.
				return result.GalralioPedidoItemList.AsQueryable();
			}
			return null;
        }

		#endregion //Access Point GalralioPedidoItemList to GalralioPedido 

		#endregion Access Point GalralioPedido	

		#region Access Point GalralioPedidoItem
		
		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemById([FromODataUri] Int32 key0)
		{
			// Works the same way as GetGalralioPedidoById, but for a single item key.
			GalralioPedidoItem result = Context.GetGalralioPedidoItemByKey(key0);
			if(result != null)
				return new GalralioPedidoItem[]{result}.AsQueryable();
			return null;			
		}

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if(!(jEntitySearch.IsNullOrEmpty()))
			{	
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded JSON must use GalralioPedidoItem field names, because that is the
				// type it is parsed against.
				EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
				var result = Context.GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if(result != null)
					return result.AsQueryable();
			}
			return null;

		}

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
		{
			var jEntitySearch = "";
			// A null search with an empty JSON string asks for every GalralioPedidoItem.
			return Context.GetGalralioPedidoItemByEntitySearchNoAssociations((string)null, jEntitySearch).AsQueryable();
		}
		
		#region Access Point GalralioPedidoItemParentComposition

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentComposition()
		{
			var jEntitySearch = "";
			// As with the other parameterless actions, a null search asks the service for every
			// composition row.
			return Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations((string)null, jEntitySearch).AsQueryable();
		}

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
		public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if(!(jEntitySearch.IsNullOrEmpty()))
			{	
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Rewrite a search written against the item or order type so that it parses as
				// GalralioPedidoItemParentComposition. The item name is replaced first and is not a
				// prefix match for "GalralioPedido{", so each token is rewritten once.
				jEntitySearch = jEntitySearch.Replace("GalralioPedidoItem{", "GalralioPedidoItemParentComposition{");
				jEntitySearch = jEntitySearch.Replace("GalralioPedido{", "GalralioPedidoItemParentComposition{");
				// After the rewrite, the search parses against the composition type even if the
				// client wrote it for GalralioPedido or GalralioPedidoItem.
				EntitySearch entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false, false, false);
				var result = Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if(result != null)
					return result.AsQueryable();
			}
			return null;

		}
		#endregion Access Point GalralioPedidoItemParentComposition
		#region Access Point GalralioPedido to GalralioPedidoItem 

		[BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public IQueryable<GalralioPedido> GetGalralioPedidoItem__GalralioPedido(int key0, string navigation)
        {
			// This Context call creates _context, which LoadParent below is given directly.
			GalralioPedidoItem result = Context.GetGalralioPedidoItemByKey(key0);

			// Only the "GalralioPedido" navigation is served. Any other name, or an unknown key, yields
			// null.
			if(result != null && navigation == "GalralioPedido")
			{
				// LoadParent fills result.GalralioPedido using the context created by the lookup
				// above.
				result.LoadParent(_context);
				// The parent is wrapped in a one-element list, so the caller always receives a
				// queryable sequence rather than a single object.
				return (new List<GalralioPedido>{result.GalralioPedido}).AsQueryable();
				
			}
			return null;
        }

		#endregion //Access Point GalralioPedido to GalralioPedidoItem 

		#endregion Access Point GalralioPedidoItem	

    }
}

/*
 * Serves the ExtratoMovimentacao entities over OData. Each entity region offers up to four kinds
 * of read: the whole set, one row by key, a filtered set from a base64-encoded JSON search, and a
 * navigation from one row to a related list or to its parent. Every read goes through the domain
 * service that the Context property creates on first use. The attribute at the end of the file
 * checks each action against a key built from its action name. The class-level filter also applies
 * to every action.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Net.Http;
	using System.Security.Cryptography;
	using System.Text;

	using System.Web;
	using System.Web.Http;
	using System.Web.Http.Results;
	using System.Web.Http.OData;
	using System.Web.Http.Controllers;
	using System.ServiceModel.DomainServices.Server;

	using System.Dynamic;
    using Beltaro.Business.Tools;
    using Newtonsoft.Json;
    using Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao;
    using System.Data.Entity;
    using Beltaro.LinqExtensions;

	using Beltaro;
	using Beltaro.Tools;
	/// <summary>
	/// Descrição resumida para BeltaroOplEstoqueConsultaExtratoMovimentacaoFeedController
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOplEstoqueConsultaExtratoMovimentacaoFeedController : ODataController
	{
		/// <summary>
		/// Backing field for Context, null until Context is first read. Code that uses it directly
		/// must read Context earlier in the same request, or it will still be null.
		/// </summary>
		ExtratoMovimentacaoDomainService _context;
		/// <summary>
		/// Creates the domain service on first access and reuses it for the rest of this controller
		/// instance's life, so every action in one request shares one service.
		/// </summary>
		public ExtratoMovimentacaoDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new ExtratoMovimentacaoDomainService();
					// Set before the instance is cached, so every call made through Context runs
					// with IsSecure already true.
					_context.IsSecure = true;
				}
				return _context;
			}
		}


		#region StkRomaneioItem
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] Guid key0)
		{
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty search string skips decoding and the query, and the action returns
			// null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The URI carries the search as base64 of UTF-8 JSON. Input that is not valid
				// base64 makes Convert.FromBase64String throw a FormatException before the service
				// is called.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded JSON is used twice: once parsed into an EntitySearch for the
				// StkRomaneioItem type, and once passed raw to the service. The NoAssociations
				// query loads no related lists.
				IQueryable<StkRomaneioItem> result = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
		{
			// With no search arguments, the service query returns the whole set. OData query
			// options from the request are then applied to this queryable.
			return Context.GetStkRomaneioItemByEntitySearchNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkRomaneioItem__StkSaldoSku(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion

		#region StkSaldoSku
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuById([FromODataUri] int key0)
		{
			// Looks up one row by its integer key. A hit is wrapped in a one-element array,
			// because the action returns IQueryable. A miss returns null instead of an empty set.
			StkSaldoSku result = Context.GetStkSaldoSkuByKey(key0);
			if (result != null)
				return new StkSaldoSku[] { result }.AsQueryable();
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<StkSaldoSku> result = Context.GetStkSaldoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkSaldoSku()
		{
			return Context.GetStkSaldoSkuByEntitySearchNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem> GetStkSaldoSku__StkRomaneioItem(int key0, string navigation)
		{
			// Navigation from a StkSaldoSku row: load the parent by key, then fill only the one
			// detail list that was asked for.
			StkSaldoSku result = Context.GetStkSaldoSkuByKey(key0);
			
			// The navigation segment must match the list property name exactly, case included. For
			// example, "StkRomaneioItemList" passes and "stkromaneioitemlist" returns null, as
			// does an unknown key.
			if (result != null && navigation == "StkRomaneioItemList")
			{
				// Uses the _context field, which is not null here because the Context read two
				// lines above created it. The array names one detail type, so only
				// StkRomaneioItemList is loaded, not the other three lists.
				result.FillDetails(_context, null, null, new string[]{"StkRomaneioItem"});
				return result.StkRomaneioItemList.AsQueryable();
			}
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem2> GetStkSaldoSku__StkRomaneioItem2(int key0, string navigation)
		{
			StkSaldoSku result = Context.GetStkSaldoSkuByKey(key0);
			
			if (result != null && navigation == "StkRomaneioItem2List")
			{
				// Same pattern as above, with StkRomaneioItem2 as the only detail type loaded. The
				// other navigation actions of StkSaldoSku differ only in this name and in the list
				// they return.
				result.FillDetails(_context, null, null, new string[]{"StkRomaneioItem2"});
				return result.StkRomaneioItem2List.AsQueryable();
			}
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkSaldoSku__StkRomaneioExtratoConsolidado(int key0, string navigation)
		{
			StkSaldoSku result = Context.GetStkSaldoSkuByKey(key0);
			
			if (result != null && navigation == "StkRomaneioExtratoConsolidadoList")
			{
				result.FillDetails(_context, null, null, new string[]{"StkRomaneioExtratoConsolidado"});
				return result.StkRomaneioExtratoConsolidadoList.AsQueryable();
			}
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItemPendente> GetStkSaldoSku__StkRomaneioItemPendente(int key0, string navigation)
		{
			StkSaldoSku result = Context.GetStkSaldoSkuByKey(key0);
			
			if (result != null && navigation == "StkRomaneioItemPendenteList")
			{
				result.FillDetails(_context, null, null, new string[]{"StkRomaneioItemPendente"});
				return result.StkRomaneioItemPendenteList.AsQueryable();
			}
			else
				return null;
		}

		#endregion

		#region StkRomaneioItem2
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ById([FromODataUri] long key0)
		{
			// StkRomaneioItem2 uses a long key. The lookup and the one-element wrapping are the
			// same as in GetStkSaldoSkuById.
			StkRomaneioItem2 result = Context.GetStkRomaneioItem2ByKey(key0);
			if (result != null)
				return new StkRomaneioItem2[] { result }.AsQueryable();
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2ByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Same base64 and UTF-8 decoding as the other search actions. Invalid base64
				// throws here.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<StkRomaneioItem2> result = Context.GetStkRomaneioItem2ByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem2), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItem2> GetStkRomaneioItem2()
		{
			return Context.GetStkRomaneioItem2ByEntitySearchNoAssociations().AsQueryable();
		}

		#endregion

		#region StkRomaneioItem2
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkRomaneioItem2__StkSaldoSku(long key0, string navigation)
		{
			// Child-to-parent navigation: this loads the StkRomaneioItem2 row, then its
			// StkSaldoSku parent. It is only reached when the segment is exactly "StkSaldoSku".
			StkRomaneioItem2 result = Context.GetStkRomaneioItem2ByKey(key0);
			
			if (result != null && navigation == "StkSaldoSku")
			{
				// LoadParent fills the StkSaldoSku property through the same service instance that
				// Context created on the line above. The next line wraps that property in a
				// one-element queryable.
				result.LoadParent(_context);
				return new StkSaldoSku[] { result.StkSaldoSku }.AsQueryable();
			}
			else
				return null;
		}

		#endregion

		#region StkRomaneioExtratoConsolidado
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoById([FromODataUri] System.Guid key0)
		{
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidadoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<StkRomaneioExtratoConsolidado> result = Context.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioExtratoConsolidado), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioExtratoConsolidado> GetStkRomaneioExtratoConsolidado()
		{
			return Context.GetStkRomaneioExtratoConsolidadoByEntitySearchNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkRomaneioExtratoConsolidado__StkSaldoSku(System.Guid key0, string navigation)
		{
			return null;
		}

		#endregion

		#region StkRomaneioItemPendente
		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteById([FromODataUri] long key0)
		{
			// Same by-key lookup as the other long-keyed sets. When nothing is found, the action
			// returns null.
			StkRomaneioItemPendente result = Context.GetStkRomaneioItemPendenteByKey(key0);
			if (result != null)
				return new StkRomaneioItemPendente[] { result }.AsQueryable();
			else
				return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<StkRomaneioItemPendente> result = Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemPendente), jEntitySearch), jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendente()
		{
			return Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations().AsQueryable();
		}

		[BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorize]
		public IQueryable<StkSaldoSku> GetStkRomaneioItemPendente__StkSaldoSku(long key0, string navigation)
		{
			// Mirrors GetStkRomaneioItem2__StkSaldoSku: it loads the pending row by its long key,
			// then loads its StkSaldoSku parent through LoadParent.
			StkRomaneioItemPendente result = Context.GetStkRomaneioItemPendenteByKey(key0);
			
			if (result != null && navigation == "StkSaldoSku")
			{
				result.LoadParent(_context);
				return new StkSaldoSku[] { result.StkSaldoSku }.AsQueryable();
			}
			else
				return null;
		}

		#endregion

	}
	/// <summary>
	/// Authorizes each action under a key of the form
	/// "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaExtratoMovimentacao#BeltaroOplEstoqueConsultaExtratoMovimentacao/&lt;action&gt;".
	/// Renaming an action method changes its key.
	/// </summary>
	public class BeltaroOplEstoqueConsultaExtratoMovimentacaoControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext) 
		{
			// The {1} placeholder is used twice, so the same name appears both before and after
			// the second #. For example, the action GetStkSaldoSku produces the key
			// Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaExtratoMovimentacao#BeltaroOplEstoqueConsultaExtratoMovimentacao/GetStkSaldoSku,
			// and BeltaroAutorization decides whether the request may proceed.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaExtratoMovimentacao", actionContext.ActionDescriptor.ActionName));
		}
    }
}

/*
 * Serves two related entity types over OData Web API. Each type has a lookup by key, a search sent
 * as a Base64-encoded JSON string, a listing with no search, and one navigation to the other type.
 * Every action reads through one domain service, which the controller creates lazily and keeps for
 * its lifetime. Every action must also pass the permission check of the attribute declared at the
 * end, besides the basic authentication filter on the class. Actions return null, not an empty
 * set, when nothing matches.
 */
namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Entity;
	using System.Web.Http;
	using Newtonsoft.Json;
	using System.Net.Http;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	using System.Web.Http.OData;
	using System.Web.Http.OData.Query;
	using System.Web.Http.OData.Extensions;
	using System.Web.Http.OData.Routing;

	/**
	 * Controller base para BeltaroAdmNfImportaXml.
	 */
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfImportaXmlFeedController : ODataController
	{
		private Beltaro.Adm.NF.BV.ImportaXml.ImportaXmlDomainService _context;
		public Beltaro.Adm.NF.BV.ImportaXml.ImportaXmlDomainService Context
		{
			// The service is built on first access and marked secure before it is returned, so no
			// caller gets an instance without IsSecure set; later reads in the same controller
			// instance reuse it.
			get
			{
				if (_context == null)
				{
					_context = new Beltaro.Adm.NF.BV.ImportaXml.ImportaXmlDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}



		#region LnfNotaFiscalXmlImpDireta

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaById([FromODataUri()]Int64 key0)
		{
			var _result = Context.GetLnfNotaFiscalXmlImpDiretaByKey(key0);
			// A found entity is wrapped in a one-element array so the single result fits the
			// IQueryable return type; a missing key yields null.
			if (_result != null) { return (new Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta[] {_result}).AsQueryable(); }
			return null;
		}

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearch([FromODataUri()]string jEntitySearch)
		{
			// A null or empty search skips decoding and returns null.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The parameter is Base64 text of UTF-8 JSON; for example "e30=" decodes to "{}".
				// Malformed Base64 makes Convert.FromBase64String throw a FormatException.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var _es = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta), jEntitySearch);
				var _result = Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(_es, jEntitySearch);
				if (_result != null) { return _result.AsQueryable(); }
			}
			return null;
		}
		
		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDireta()
		{
			// Reuses the search method with a null search and empty text, leaving what an
			// unfiltered listing returns to the domain service.
			return Context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDireta__LnfNotaFiscalXmlImpDiretaLog(Int64 key0, string navigation)
		{
			var _lnfnotafiscalxmlimpdireta = Context.GetLnfNotaFiscalXmlImpDiretaByKey(key0);
			// Only the exact navigation name "LnfNotaFiscalXmlImpDiretaLogList" is served; any
			// other name, or an unknown key, returns null.
			if (_lnfnotafiscalxmlimpdireta != null && navigation == "LnfNotaFiscalXmlImpDiretaLogList")
			{
				// The field _context is read directly here and is non-null only because the
				// Context property ran on the line above, so that order must be kept. FillDetails
				// loads the log list before it is read.
				_lnfnotafiscalxmlimpdireta.FillDetails(_context, null, null, new string[] { "LnfNotaFiscalXmlImpDiretaLog" });
				return _lnfnotafiscalxmlimpdireta.LnfNotaFiscalXmlImpDiretaLogList.AsQueryable();
			}
			return null;
		}

		#endregion
		
		#region LnfNotaFiscalXmlImpDiretaLog

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogById([FromODataUri()]Int64 key0)
		{
			var _result = Context.GetLnfNotaFiscalXmlImpDiretaLogByKey(key0);
			if (_result != null) { return (new Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog[] {_result}).AsQueryable(); }
			return null;
		}

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLogByEntitySearch([FromODataUri()]string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var _es = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog), jEntitySearch);
				var _result = Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations(_es, jEntitySearch);
				if (_result != null) { return _result.AsQueryable(); }
			}
			return null;
		}
		
		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDiretaLog> GetLnfNotaFiscalXmlImpDiretaLog()
		{
			return Context.GetLnfNotaFiscalXmlImpDiretaLogByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

		[BeltaroAdmNfImportaXmlControllerAuthorize]
		public IQueryable<Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaLog__LnfNotaFiscalXmlImpDireta(Int64 key0, string navigation)
		{
			var _lnfnotafiscalxmlimpdiretalog = Context.GetLnfNotaFiscalXmlImpDiretaLogByKey(key0);
			if (_lnfnotafiscalxmlimpdiretalog != null && navigation == "LnfNotaFiscalXmlImpDireta")
			{
				// As in the parent navigation, _context is set by the Context call above;
				// LoadParent fills in the parent entity before it is wrapped in a one-element
				// array.
				_lnfnotafiscalxmlimpdiretalog.LoadParent(_context);
				return (new Beltaro.Adm.NF.BV.ImportaXml.LnfNotaFiscalXmlImpDireta[] { _lnfnotafiscalxmlimpdiretalog.LnfNotaFiscalXmlImpDireta }.AsQueryable());
			}
			return null;
		}

		#endregion
	}
	
	/// <summary>
	/// Applied to each action rather than to the class, so each action's name becomes part of its
	/// own permission key.
	/// </summary>
	public class BeltaroAdmNfImportaXmlControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// {1} appears twice. For the action GetLnfNotaFiscalXmlImpDireta the permission key is
			// "Beltaro.Adm.NF.BV#BeltaroAdmNfImportaXml#BeltaroAdmNfImportaXml/GetLnfNotaFiscalXmlImpDireta",
			// so renaming an action changes the permission it needs.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfImportaXml", actionContext.ActionDescriptor.ActionName));
		}		
	}
}

/*
 * Serves read-only OData queries over LjvEcf and LjvEcfConfig records and a combined
 * parent-composition view. Each action is guarded twice: by the basic-authentication filter and by
 * a per-action authorization check. Every query goes through one EcfDomainService per controller,
 * created on first use. Search actions take a Base64-encoded UTF-8 search text, decode it, parse
 * it for the target type, and pass both the parsed search and the decoded text to the service.
 * Navigation actions load one record by key and then fill its child list or its parent. Lookups
 * that find nothing return null rather than an empty sequence.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers
{
	using Beltaro.Operacional.Loja.Apoio.BV.Ecf;
	using System.Linq;
	using System.Text;
	using System.Web.Http;
	using System.Web.Http.OData;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using System;
	
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalLojaApoioEcfFeedController : ODataController
	{
		/// <summary>
		/// Left null until Context is first read, so a controller that never queries creates no
		/// service.
		/// </summary>
		private EcfDomainService _context;
		public EcfDomainService Context 
		{ 
			get
			{
				if (this._context == null)
				{
					// IsSecure is set before the instance is stored or returned, so no caller sees
					// the service without it.
					this._context = new EcfDomainService();
					this._context.IsSecure = true;
				}
				return this._context;
			}
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcf> GetLjvEcfById([FromODataUri] Int64 key0)
		{
			LjvEcf dataRow = this.Context.GetLjvEcfByKey(key0);
			// A found row is wrapped in a one-element array to fit the collection return type.
			return dataRow == null ? null : new LjvEcf[] { dataRow } .AsQueryable();
		}

		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcf> GetLjvEcfByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Convert.FromBase64String throws FormatException for text that is not valid
				// Base64, so malformed input fails here before any parsing.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var queryable = this.Context.GetLjvEcfByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcf), jEntitySearch, false, false, false), jEntitySearch);
				if (queryable != null) { return queryable.AsQueryable(); }
			}
			// Reached for null or empty input and when the service returns no result.
			return (IQueryable<LjvEcf>)null;
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcf> GetLjvEcf()
		{
			return this.Context.GetLjvEcfByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfig> GetLjvEcf__LjvEcfConfig(Int64 key0, String navigation)
		{
			LjvEcf query = this.Context.GetLjvEcfByKey(key0);
			// The comparison is exact and case-sensitive, so any other navigation name, or an
			// unknown key, yields null.
			if (query != null && navigation == "LjvEcfConfigList")
			{
				// _context is not null here because reading Context on the line above created it.
				query.FillDetails(this._context, null, null, new String[] { "LjvEcfConfig"}, 0);
				return query.LjvEcfConfigList.AsQueryable();
			}
			return null;
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigById([FromODataUri] Int16 key0)
		{
			LjvEcfConfig dataRow = this.Context.GetLjvEcfConfigByKey(key0);
			return dataRow == null ? null : new LjvEcfConfig[] { dataRow } .AsQueryable();
		}

		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var queryable = this.Context.GetLjvEcfConfigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfig), jEntitySearch, false, false, false), jEntitySearch);
				if (queryable != null) { return queryable.AsQueryable(); }
			}
			return (IQueryable<LjvEcfConfig>)null;
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfig()
		{
			return this.Context.GetLjvEcfConfigByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfigParentComposition> GetLjvEcfConfigParentComposition()
		{
			return this.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcfConfigParentComposition> GetLjvEcfConfigParentCompositionByEntitySearch([FromODataUri]String jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Rewrites type prefixes so searches written for LjvEcfConfig or LjvEcf parse
				// against the composition type, e.g. "LjvEcf{...}" becomes
				// "LjvEcfConfigParentComposition{...}".
				jEntitySearch = jEntitySearch.Replace("LjvEcfConfig{", "LjvEcfConfigParentComposition{");
				jEntitySearch = jEntitySearch.Replace("LjvEcf{", "LjvEcfConfigParentComposition{");
				var queryable = this.Context.GetLjvEcfConfigParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvEcfConfigParentComposition), jEntitySearch, false, false, false), jEntitySearch);
				if (queryable != null) { return queryable.AsQueryable(); }
			}
			return (IQueryable<LjvEcfConfigParentComposition>)null;
		}

		[BeltaroOperacionalLojaApoioEcfControllerAuthorize]
		public IQueryable<LjvEcf> GetLjvEcfConfig__LjvEcf(Int16 key0, String navigation)
		{
			LjvEcfConfig query = this.Context.GetLjvEcfConfigByKey(key0);
			if (query != null && navigation == "LjvEcf")
			{
				// LoadParent fills query.LjvEcf, which is then returned as a one-element result.
				query.LoadParent(this._context);
				return new LjvEcf[] { query.LjvEcf }.AsQueryable();
			}			
			return null;
		}
	}
	
	public class BeltaroOperacionalLojaApoioEcfControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// Builds the permission key with the second value used twice; for GetLjvEcf it is
			// "Beltaro.Operacional.Loja.Apoio.BV#BeltaroOperacionalLojaApoioEcf#BeltaroOperacionalLojaApoioEcf/GetLjvEcf".
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioEcf", actionContext.ActionDescriptor.ActionName));
		}
	}
}

#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using System.Data;
    using Microsoft.Data.Edm;
    using Microsoft.Data.Edm.Library;
    using Microsoft.Data.OData;
    using Beltaro.Adm.CadastroBase.BV.SerieFilial;
    using Beltaro.Tools;
    using System.Text;
    
    /// <summary>
    /// OData feed controller exposing 'TbcFilial' and 'MvdDocumentoSerieFilial' from SerieFilialDomainService.
    /// </summary>
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public class BeltaroAdmCadastroBaseSerieFilialFeedController : ODataController
	{
        private SerieFilialDomainService _context;

        /// <summary>
        /// Lazy instantiated context; creates a default instance of 
        /// <see cref="SerieFilialDomainService"/> on demand.
        /// </summary>
        public SerieFilialDomainService Context
        {
            // Web API creates one controller per request, so each request gets its own domain
            // service instance.
            get
            {
                if (_context == null)
                {
					// IsSecure is set before the instance is first returned, so no caller ever
					// sees an instance without it.
					_context = new SerieFilialDomainService();
					_context.IsSecure = true;
				}
                return _context;
            }
        }
				
		
		/// <summary>
		/// Gets an instance of EntitySet 'TbcFilial' from SerieFilialDomainService.
		/// </summary>
		/// <param name="key0">Key to find the instance 'TbcFilial' to be retrieved.</param>
		/// <returns>An instance of 'TbcFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<TbcFilial> GetTbcFilialById([FromODataUri] int key0)
		{
			// Returns a one-element queryable, or null when the key is not found.
			TbcFilial _tbcFilial = Context.GetTbcFilialByKey(key0);
			if (_tbcFilial != null)
				return new TbcFilial[] { _tbcFilial }.AsQueryable();
			else
			    return null;
		}
		
		/// <summary>
		/// Gets an instance of Collection 'TbcFilial' from SerieFilialDomainService.
		/// </summary>
		/// <param name="jEntitySearch">Json with search param.</param>
		/// <returns>An instance of collection 'TbcFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<TbcFilial> GetTbcFilialByEntitySearch([FromODataUri] string jEntitySearch)
		{
		    // A null or empty search returns null rather than the full set; use GetTbcFilial for
		    // all rows.
		    if (!jEntitySearch.IsNullOrEmpty())
			{
			    // The search JSON arrives Base64-encoded UTF-8 so it can travel in the URI; for
			    // example "e30=" becomes "{}". Input that is not valid Base64 throws
			    // FormatException.
			    jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The service receives both the parsed search and the decoded JSON text.
				IQueryable<TbcFilial> list = Context.GetTbcFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (TbcFilial), jEntitySearch), jEntitySearch);
				if (list != null)
					return list.AsQueryable();
        	}
        	return null;
		}
		
		/// <summary>
		/// Gets an instance of Collection 'TbcFilial' from SerieFilialDomainService.
		/// </summary>
		/// <returns>An instance of collection 'TbcFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<TbcFilial> GetTbcFilial()
		{
		    // A null search with an empty text means no filter, so every row is returned.
		    return Context.GetTbcFilialByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		/// <summary>
		/// Gets collection of related instances 'MvdDocumentoSerieFilial' to object 'TbcFilial' as Navigation Property.
		/// </summary>
		/// <param name="key0">Key of object 'TbcFilial' to get Navigation Property for.</param>
		/// <param name="navigation">Navigation name.</param>
		/// <returns>Collection of 'MvdDocumentoSerieFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<MvdDocumentoSerieFilial> GetTbcFilial__MvdDocumentoSerieFilial(int key0, string navigation)
		{
            // Reading Context here also sets _context, which FillDetails uses on the next lines.
            TbcFilial _tbcFilial = Context.GetTbcFilialByKey(key0);
            // The navigation name must match "MvdDocumentoSerieFilialList" exactly, including
            // case; any other value returns null.
            if (_tbcFilial != null && navigation == "MvdDocumentoSerieFilialList") {
				// Details are filled only for "MvdDocumentoSerieFilial" before the list is read,
				// so the list is populated when it is returned.
				_tbcFilial.FillDetails(_context, null, null, new string[]{ "MvdDocumentoSerieFilial" }, 0);
                return _tbcFilial.MvdDocumentoSerieFilialList.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Gets an instance of EntitySet 'MvdDocumentoSerieFilial' from SerieFilialDomainService.
		/// </summary>
		/// <param name="key0">Key to find the instance 'MvdDocumentoSerieFilial' to be retrieved.</param>
		/// <returns>An instance of 'MvdDocumentoSerieFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialById([FromODataUri] int key0)
		{
			MvdDocumentoSerieFilial _mvdDocumentoSerieFilial = Context.GetMvdDocumentoSerieFilialByKey(key0);
			if (_mvdDocumentoSerieFilial != null)
				return new MvdDocumentoSerieFilial[] { _mvdDocumentoSerieFilial }.AsQueryable();
			else
			    return null;
		}
		
		/// <summary>
		/// Gets an instance of Collection 'MvdDocumentoSerieFilial' from SerieFilialDomainService.
		/// </summary>
		/// <param name="jEntitySearch">Json with search param.</param>
		/// <returns>An instance of collection 'MvdDocumentoSerieFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch([FromODataUri] string jEntitySearch)
		{
		    // As with the branch search, a null or empty value returns null instead of every row.
		    if (!jEntitySearch.IsNullOrEmpty())
			{
			    // Expects Base64-encoded UTF-8 JSON; invalid Base64 throws FormatException.
			    jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				IQueryable<MvdDocumentoSerieFilial> list = Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (MvdDocumentoSerieFilial), jEntitySearch), jEntitySearch);
				if (list != null)
					return list.AsQueryable();
        	}
        	return null;
		}
		
		/// <summary>
		/// Gets an instance of Collection 'MvdDocumentoSerieFilial' from SerieFilialDomainService.
		/// </summary>
		/// <returns>An instance of collection 'MvdDocumentoSerieFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
		{
		    // No filter is applied, so every document series row is returned.
		    return Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(null, "").AsQueryable();
		}
		
		
		/// <summary>
		/// Gets collection of related instances 'TbcFilial' to object 'MvdDocumentoSerieFilial' as Navigation Property.
		/// </summary>
		/// <param name="key0">Key of object 'MvdDocumentoSerieFilial' to get Navigation Property for.</param>
		/// <param name="navigation">Navigation name.</param>
		/// <returns>Collection of 'TbcFilial'.</returns>
        [BeltaroAdmCadastroBaseSerieFilialControllerAuthorize]
		public IQueryable<TbcFilial> GetMvdDocumentoSerieFilial__TbcFilial(int key0, string navigation)
		{
            // Reading Context here also sets _context, which LoadParent uses below.
            MvdDocumentoSerieFilial _mvdDocumentoSerieFilial = Context.GetMvdDocumentoSerieFilialByKey(key0);
            if (_mvdDocumentoSerieFilial != null && navigation == "TbcFilial") {
				// The parent branch is loaded before TbcFilial is read.
				_mvdDocumentoSerieFilial.LoadParent(_context);
                return new TbcFilial[]{ _mvdDocumentoSerieFilial.TbcFilial }.AsQueryable();
			}
			return null;
		}

	}
	
	/// <summary>
	/// Attribute to control BeltaroAdmCadastroBaseSerieFilialController access.
	/// </summary>
	public class BeltaroAdmCadastroBaseSerieFilialControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The permission key has the form "module#feed#feed/action", for example
			// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseSerieFilial#BeltaroAdmCadastroBaseSerieFilial/GetTbcFilial".
			// Renaming an action changes its key.
			return Beltaro.Business.Tools.BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseSerieFilial", actionContext.ActionDescriptor.ActionName));
		}
	}
}

#pragma warning restore 1591

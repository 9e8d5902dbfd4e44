/*
 * Serves LcfRtAliqUf rows as an OData feed through its own lazily created, secured domain service,
 * without the repository the Breeze controller uses. Each action carries the same authorize
 * attribute as that controller, so both check the same permission keys. Searches arrive as
 * Base64-encoded JSON and are decoded before being parsed into a filter.
 */
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Web.Http;
	using System.Web.Http.OData;

	using Beltaro.Tools;
	using System.Data.Entity.Validation;
	using System.Net.Http;
	using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers;
	using System.Security.Claims;
	
	[Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSFeedController : ODataController 
	{
		private Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService _context;
		public Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService Context
		{	
        	get
        	{
        		// Created once per controller instance and marked secure before it is first
        		// returned.
        		if (_context == null)
				{
					_context = new Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.CadastroReferenciaCruzadaUFxIBSCBSDomainService();
					_context.IsSecure = true;
				}
            	return _context;
        	}
    	}

	    [BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUfById([FromODataUri] int key0)
		{
			var item = Context.GetLcfRtAliqUfByKey(key0);
            // A key with no matching row yields null, not an empty sequence.
            if (item != null)
			    return new[] { item }.AsQueryable();
            else
                return null;
		}

	    [BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
		public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUfByEntitySearch([FromODataUri] string jEntitySearch)
		{
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives as Base64 of UTF-8 JSON, and text that is not valid Base64
                // throws FormatException. A null or empty search skips this block and returns
                // null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                var result = Context.GetLcfRtAliqUfByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
		}

	    [BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSControllerAuthorize]
        public IQueryable<Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS.LcfRtAliqUf> GetLcfRtAliqUf()
        {
            // Passes no filter and an empty search string, so this returns every row the context's
            // search yields.
            return Context.GetLcfRtAliqUfByEntitySearchNoAssociations(null, "").AsQueryable();
        }
	}
}

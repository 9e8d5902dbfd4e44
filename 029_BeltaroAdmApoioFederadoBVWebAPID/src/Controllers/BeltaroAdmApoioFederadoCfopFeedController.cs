/*
 * Exposes LcfCodigoFiscalOperacao as an OData feed through three actions: lookup by key, search by
 * a base64-encoded query, and an unfiltered list. Each action is guarded by the Cfop authorize
 * attribute and uses one CfopDomainService, created on first use and marked IsSecure.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData.Query;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.Apoio.Federado.BV.Cfop;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoCfopFeedController : ODataController
    {
        private CfopDomainService _context;

        public CfopDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new CfopDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoById([FromODataUri] Int16 key0)
        {
            var entity = Context.GetLcfCodigoFiscalOperacaoByKey(key0);
            if (entity != null)
                return new LcfCodigoFiscalOperacao[] { entity }.AsQueryable<LcfCodigoFiscalOperacao>();
            // A missing key yields null rather than an empty queryable.
            return null;
        }

        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacaoByEntitySearch([FromODataUri] String jEntitySearch)
        {
			if (!jEntitySearch.IsNullOrEmpty())
			{
                // The search JSON arrives as base64-encoded UTF-8 text and is decoded before
                // parsing; text that is not valid base64 makes FromBase64String throw
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entities = Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfCodigoFiscalOperacao), jEntitySearch, false, false, false), jEntitySearch);
				if (entities != null)
					return entities.AsQueryable<LcfCodigoFiscalOperacao>();
			}
			// Reached for a null or empty parameter, or when the context returns null.
			return null;
        }
    
        [BeltaroAdmApoioFederadoCfopControllerAuthorize]
        public IQueryable<LcfCodigoFiscalOperacao> GetLcfCodigoFiscalOperacao()
        {
            // A null search and empty JSON ask the context for rows with no search criteria and
            // without associations.
            return Context.GetLcfCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").AsQueryable<LcfCodigoFiscalOperacao>();
        }
          
    }
}

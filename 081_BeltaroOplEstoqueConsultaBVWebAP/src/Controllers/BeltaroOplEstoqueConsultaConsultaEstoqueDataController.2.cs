/*
 * Serves stock-at-date records (EstoqueNaData) as an OData feed, guarded by a basic-authentication
 * filter on the controller and a per-action authorization attribute. Every action reaches data
 * through one domain service that the controller creates lazily and marks secure. The search
 * action decodes its Base64 argument to UTF-8 text, parses it into an EntitySearch and asks the
 * service for records without associations. The unfiltered action makes the same call with a null
 * search and empty text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Expressions;
using System.Web.Http.OData.Routing;
using Breeze.ContextProvider;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Opl.Estoque.Consulta.BV;
using Beltaro.Opl.Estoque.Consulta.BV.Common;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData;
using Beltaro.Tools;


namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaEstoqueDataFeedController : ODataController
    {
        private ConsultaEstoqueDataDomainService _context;

        public ConsultaEstoqueDataDomainService Context
        {
            get
            {
                // Created on first access, so each later call on this controller instance reuses
                // the same service.
                if (_context == null)
                {
                    _context = new ConsultaEstoqueDataDomainService();
                    // Set before the service is returned, so no query runs on an unsecured
                    // instance.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataById([FromODataUri] System.Guid key0)
        {
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public IQueryable<EstoqueNaData> GetEstoqueNaDataByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty search skips the query, and the action returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // A string that is not valid Base64 makes Convert.FromBase64String throw
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is passed twice: once parsed into an EntitySearch, once as raw
                // text.
                IEnumerable<EstoqueNaData> resultSet = Context.GetEstoqueNaDataByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(EstoqueNaData), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service also ends in a null return.
                if (resultSet != null)
                    return resultSet.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorize]
        public IQueryable<EstoqueNaData> GetEstoqueNaData()
        {
            return Context.GetEstoqueNaDataByEntitySearchNoAssociations(null, "").AsQueryable();
        }

    }

    /// <summary>
    /// Web API calls IsAuthorized for each action it decorates, and a false result is answered as
    /// unauthorized.
    /// </summary>
    public class BeltaroOplEstoqueConsultaConsultaEstoqueDataControllerAuthorizeAttribute : AuthorizeAttribute
    {

        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // Builds the permission key from module, feed and action, with the feed name used
            // twice. For the action GetEstoqueNaData the key is
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaEstoqueData#BeltaroOplEstoqueConsultaConsultaEstoqueData/GetEstoqueNaData".
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaEstoqueData", actionContext.ActionDescriptor.ActionName));
        }
    }


}

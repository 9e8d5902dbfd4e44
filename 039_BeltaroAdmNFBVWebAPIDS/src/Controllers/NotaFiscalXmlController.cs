/*
 * Exposes LnfNotaFiscalXml to a Breeze client under the NotaFiscalXml route prefix: query actions
 * read through the repository's domain service, with or without associations and optionally
 * filtered by a JSON entity search, and SaveChanges posts a Breeze save bundle back through the
 * same repository. The constructor builds a new repository for each controller instance and marks
 * its context secure before any action runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.NotaFiscalXml;
using Beltaro.DataService;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Combined with each Route attribute this yields URLs such as
    /// NotaFiscalXml/GetLnfNotaFiscalXmlByEntitySearch?jEntitySearch=...
    /// </summary>
    [RoutePrefix("NotaFiscalXml")]
    [BreezeController]
    public class NotaFiscalXmlController : ApiController
    {
        /* CONSTRUTOR */
        private DataServiceRepository<NotaFiscalXmlDomainService> repository;

        public NotaFiscalXmlController()
        {
            // The repository is typed to LnfNotaFiscalXml, and its Context is the domain service
            // that every action below calls.
            repository = new DataServiceRepository<NotaFiscalXmlDomainService>(typeof(LnfNotaFiscalXml));
            repository.Context.IsSecure = true;
        }

        /* RECEBE OS DOMINIOS DA TABELA */
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            /* RECEBE OS DOMINIOS DA TABELA */
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("ClearLnfNotaFiscalXml")]
        [HttpGet]
        public IEnumerable<LnfNotaFiscalXml> ClearLnfNotaFiscalXml()
        {
            return repository.Context.ClearLnfNotaFiscalXml();
        }

        /* CHAMA O GET DA TABELA*/
        [NotaFiscalXmlControllerAuthorize]
        [Route("GetLnfNotaFiscalXml")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXml()
        {
            return repository.Context.GetLnfNotaFiscalXml();
        }

        [NotaFiscalXmlControllerAuthorize]
        [Route("GetLnfNotaFiscalXmlNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalXmlNoAssociations();
        }

        [NotaFiscalXmlControllerAuthorize]
        [Route("GetLnfNotaFiscalXmlByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is parsed as plain JSON text from the query string, with no Base64
            // step, and an empty string goes as the second argument.
            return repository.Context.GetLnfNotaFiscalXmlByEntitySearch(EntitySearch.ParseFromJEntitySearch(jEntitySearch, false), "");
        }

        [NotaFiscalXmlControllerAuthorize]
        [Route("GetLnfNotaFiscalXmlByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalXml> GetLnfNotaFiscalXmlByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalXmlByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(jEntitySearch, false), "");
        }

        [NotaFiscalXmlControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The bundle carries the client's changed entities; the SaveResult from the repository
            // is returned to the client as is.
            var result = repository.SaveChanges(saveBundle);
            return result;
        }
    }
}

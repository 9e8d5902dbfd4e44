/*
 * OData controller that serves read endpoints for terminals and store bank batches, each
 * delegating to one lazily created TerminalDomainService. Key lookups wrap a single entity in a
 * queryable. Search endpoints take a Base64-encoded UTF-8 search text, decode it and parse it.
 * Plain gets return the service's search result with no search given.
 */
using System;
using Beltaro.Operacional.Loja.Carga.BV.Terminal;
using System.Web.Http.OData;
using System.Linq;
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Text;
using System.Web.Http.Description;
using Beltaro.Tools;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalLojaCargaTerminalFeedController : ODataController
    {
        TerminalDomainService _context;
        public TerminalDomainService Context
        {
            get
            {
                // The service is created on first access and reused for the rest of this
                // controller instance, with IsSecure set before any query runs.
                if (_context == null)
                {
                    _context = new TerminalDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        public IQueryable<LjvTerminal> GetLjvTerminalById([FromODataUri]int key0)
        {
            LjvTerminal resultado = Context.GetLjvTerminalByKey(key0);
            // A missing key yields null rather than an empty queryable.
            return resultado == null ? null : new[] { resultado }.AsQueryable();
        }

        public IQueryable<LjvTerminal> GetLjvTerminalByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // Null or empty input returns null. Otherwise the parameter is overwritten with the
            // decoded text before the second argument is read, so the service gets both the parsed
            // search and the decoded string. Invalid Base64 makes Convert.FromBase64String throw a
            // FormatException, and a null service result passes through as null.
            return !jEntitySearch.IsNullOrEmpty()
                ? Context.GetLjvTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvTerminal), jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch)), false, false, false), jEntitySearch)?.AsQueryable<LjvTerminal>()
                    : null;
        }

        public IQueryable<LjvTerminal> GetLjvTerminal()
        {
            // The null is typed as string to choose among the service's overloads, and it is
            // passed alongside an empty string.
            return Context.GetLjvTerminalByEntitySearchNoAssociations((string)null, "").AsQueryable<LjvTerminal>();
        }

        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri]long key0)
        {
            LjvLoteBancoLoja resultado = Context.GetLjvLoteBancoLojaByKey(key0);
            return resultado == null ? null : new[] { resultado }.AsQueryable();
        }

        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri]string jEntitySearch)
        {
            // This follows the same decode-then-parse sequence as the terminal search, with the
            // batch type driving the parse.
            return !jEntitySearch.IsNullOrEmpty()
                ? Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch)), false, false, false), jEntitySearch)?.AsQueryable<LjvLoteBancoLoja>()
                    : null;
        }

        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").AsQueryable<LjvLoteBancoLoja>();
        }

    }
}

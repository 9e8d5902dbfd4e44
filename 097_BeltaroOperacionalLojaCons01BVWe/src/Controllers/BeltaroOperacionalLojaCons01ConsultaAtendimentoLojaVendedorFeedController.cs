/*
 * Serves ConsultaAtendimentoLojaVendedor records as an OData feed, with every action reading
 * through one domain service that the Context property creates lazily. The class-level basic
 * authentication filter wraps all actions, and each of the four actions also carries the authorize
 * attribute, whose permission name includes the action name. Lookups by key or by search return
 * null rather than an empty set when nothing matches. The navigation action loads the record's
 * parent before returning its ConsultaAtendimentoLojaVendedorFiltro.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.OData;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    using ConsultaAtendimentoLojaVendedor = Beltaro.Operacional.Loja.Cons01.BV.ConsultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedor;
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorFeedController : ODataController
    {
        private ConsultaAtendimentoLojaVendedorDomainService _context;

        public ConsultaAtendimentoLojaVendedorDomainService Context
        {
            get
            {
                // The service is built once per controller instance on first access, and IsSecure
                // is set before any caller can use it.
                if (_context == null)
                {
                    _context = new ConsultaAtendimentoLojaVendedorDomainService();
                    _context.IsSecure = true;
                }
                return this._context;
            }
        }

        [BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorById([FromODataUri] long key0)
        {
           ConsultaAtendimentoLojaVendedor consultaAtendimentoLojaVendedor = Context.GetConsultaAtendimentoLojaVendedorByKey(key0);
           // A missing key gives null instead of an empty queryable.
           if (consultaAtendimentoLojaVendedor != null) return new[] { consultaAtendimentoLojaVendedor }.AsQueryable(); else  return null; 
        }
        
             
        [BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedorByEntitySearch([FromODataUri] string jEntitySearch)
        {
           if (!jEntitySearch.IsNullOrEmpty())
           {
               // The URI value must be Base64 of UTF-8 text; a value that is not valid Base64
               // makes Convert.FromBase64String throw.
               jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
               // The search is passed both parsed into an EntitySearch for this entity type and as
               // the decoded raw text.
               var consultaAtendimentoLojaVendedor = Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations(
                                                                    EntitySearch.ParseFromJEntitySearch(typeof(ConsultaAtendimentoLojaVendedor), jEntitySearch),
                                                                    jEntitySearch);
               if (consultaAtendimentoLojaVendedor != null) return consultaAtendimentoLojaVendedor.AsQueryable();
           }
           return null; 
        }
        
        [BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
        public IQueryable<ConsultaAtendimentoLojaVendedor> GetConsultaAtendimentoLojaVendedor()
        {
           return Context.GetConsultaAtendimentoLojaVendedorByEntitySearchNoAssociations().AsQueryable(); 
        }
        
          
        [BeltaroOperacionalLojaCons01ConsultaAtendimentoLojaVendedorControllerAuthorize]
        public IQueryable<ConsultaAtendimentoLojaVendedorFiltro> GetConsultaAtendimentoLojaVendedor__ConsultaAtendimentoLojaVendedorFiltro(long key0, string navigation)
        {
           ConsultaAtendimentoLojaVendedor consultaAtendimentoLojaVendedor = Context.GetConsultaAtendimentoLojaVendedorByKey(key0);
           
           // Only the navigation name "ConsultaAtendimentoLojaVendedorFiltro" is served; any other
           // name, or an unknown key, returns null.
           if (consultaAtendimentoLojaVendedor != null && navigation == "ConsultaAtendimentoLojaVendedorFiltro")
           {
              // Reading the _context field directly works here only because the Context call above
              // has already created it.
              consultaAtendimentoLojaVendedor.LoadParent(_context);
              
              return new[] { consultaAtendimentoLojaVendedor.ConsultaAtendimentoLojaVendedorFiltro }.AsQueryable();
           }
           else return null;
        }

    }
}

/*
 * OData controller that serves FinMovimentoLoja entities from its own
 * ExtratoMovimentacaoFinanceiraLojaDomainService, created lazily through Context with IsSecure
 * set. The entity search arrives in the OData URI as Base64 of UTF-8 JSON. It is decoded before
 * being parsed into a query the same way the Web API controller's search actions parse it. Every
 * action is guarded by the same authorize attribute.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.ExtratoMovimentacaoFinanceiraLoja;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaFeedController : ODataController
    {
        private ExtratoMovimentacaoFinanceiraLojaDomainService _context;
        public ExtratoMovimentacaoFinanceiraLojaDomainService Context 
        {
            get
            {
                // Created once per controller instance and reused by every action in it.
                if (_context == null)
                {
                    _context = new ExtratoMovimentacaoFinanceiraLojaDomainService();
                    _context.IsSecure = true;
                }

                return _context;
            }
        }

		[BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaById([FromODataUri] System.Guid key0)
        {
            return null;
        }

        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLojaByEntitySearch([FromODataUri] String jEntitySearch)
        {
            // A null or empty search returns null instead of a query.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Text that is not valid Base64 makes Convert.FromBase64String throw
                // FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var allEntities = Context.GetFinMovimentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FinMovimentoLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (allEntities != null) return allEntities.AsQueryable<FinMovimentoLoja>();
            }

            return null;
            
        }       

        [BeltaroAdmFinConsultaExtratoMovimentacaoFinanceiraLojaControllerAuthorize]
        public IQueryable<FinMovimentoLoja> GetFinMovimentoLoja()
        {
           	return Context.GetFinMovimentoLojaByEntitySearchNoAssociations(null, "").AsQueryable<FinMovimentoLoja>();
        }
    }
}

using Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller padrão OData para a entidade: Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt
    /// </summary>
    [ODataBasicAuthenticationFilter()]
    public class BeltaroAdmRegraFederadoCodigoEspecificadorSTFeedController : ODataController
    {
        CodigoEspecificadorSTDomainService _context;
        public CodigoEspecificadorSTDomainService Context
        {
            get {
                if (_context == null)
                {
                    _context = new CodigoEspecificadorSTDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// GetLcfCodEspecificadorStById - Retorna as entidades Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt pela chave
        /// </summary>
        /// <param name="key0">IdCest</param>
        /// <returns>Retorna: as entidades </returns>
        /// <returns>Retorna uma lista de LcfCodEspecificadorSt </returns>
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize()]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStById([FromODataUri] int key0)
        {
            var ret = Context.GetLcfCodEspecificadorStByKey(key0);
            if (ret != null)
                return (new LcfCodEspecificadorSt[] { ret }).AsQueryable();
            return null;
        }
   
        /// <summary>
        /// GetLcfCodEspecificadorStByEntitySearch - Retorna as entidades Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt por uma query
        /// </summary>
        /// <param name="jEntitySearch"> String no formato Json que define uma deciçao para buscar as entidades</param>
        /// <returns>Retorna: as entidades </returns>
        /// <returns>Retorna uma lista de LcfCodEspecificadorSt </returns>
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize()]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorStByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                IQueryable<LcfCodEspecificadorSt> ret = Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LcfCodEspecificadorSt), jEntitySearch), jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// GetLcfCodEspecificadorSt - Retorna todas as entidades Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST.LcfCodEspecificadorSt
        /// </summary>
        /// <returns>Retorna uma lista de LcfCodEspecificadorSt </returns>
        [BeltaroAdmRegraFederadoCodigoEspecificadorSTControllerAuthorize()]
        public IQueryable<LcfCodEspecificadorSt> GetLcfCodEspecificadorSt()
        {
            return Context.GetLcfCodEspecificadorStByEntitySearchNoAssociations(null).AsQueryable();
        }

      }
}

/*
 * Serves two entity sets over OData, TbcIntermediadorTransacao and LjvLoteBancoLoja, each with the
 * same three reads: by key, by a Base64-encoded JSON search, and unfiltered. All six actions share
 * one lazily built domain service per controller instance. The same per-action authorization
 * attribute guards all six. Each action returns null, not an empty sequence, when there is nothing
 * to give back.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.Intermediador;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCargaIntermediadorFeedController : ODataController
    {
        private IntermediadorDomainService _context;

        /// <summary>
        /// The service is built on the first read and then reused by all six actions of this
        /// controller instance. IsSecure is set to true before any action can use it.
        /// </summary>
        public IntermediadorDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new IntermediadorDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoById([FromODataUri] int key0)
        {
            TbcIntermediadorTransacao entity = Context.GetTbcIntermediadorTransacaoByKey(key0);
            // A found entity becomes a one-element queryable, so by-key, search and full-set
            // actions all share one return shape.
            return entity != null ? new TbcIntermediadorTransacao[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Convert.FromBase64String throws on text that is not valid Base64. A null or
                // empty parameter skips decoding and returns null. The decoded JSON goes both into
                // ParseFromJEntitySearch and, as raw text, to the service.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcIntermediadorTransacao), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacao()
        {
            // Passing a null search with an empty text asks the service for the whole set without
            // associations.
            return Context.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] long key0)
        {
            // Unlike TbcIntermediadorTransacao, whose key is an int, LjvLoteBancoLoja is looked up
            // by a long key.
            LjvLoteBancoLoja entity = Context.GetLjvLoteBancoLojaByKey(key0);
            return entity != null ? new LjvLoteBancoLoja[] { entity }.AsQueryable() : null;
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var entities = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);
                return entities != null ? entities.AsQueryable() : null;
            }
            return null;
        }

        [BeltaroOperacionalLojaCargaIntermediadorControllerAuthorize]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }

    public class BeltaroOperacionalLojaCargaIntermediadorControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For the action GetLjvLoteBancoLojaById the checked key is
            // Beltaro.Operacional.Loja.Carga.BV#BeltaroOperacionalLojaCargaIntermediador#BeltaroOperacionalLojaCargaIntermediador/GetLjvLoteBancoLojaById.
            // Both entity sets are guarded under the same screen name.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Carga.BV", "BeltaroOperacionalLojaCargaIntermediador", actionContext.ActionDescriptor.ActionName));
        }
    }
}

/*
 * Serves LcfOperacaoFinalidade data as an OData feed in three ways: by key, by a Base64-encoded
 * entity search, and with no filter. All three actions use one domain service created lazily with
 * IsSecure set. They are gated by the same per-action authorize attribute as the Breeze
 * controller.
 */
using System;
using System.Linq;
using Beltaro.Adm.NF.BV.ModalOperacaoFinalidade;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using System.Web.Http.OData;
using System.Text;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers 
{    
    [ODataBasicAuthenticationFilter]
	public class BeltaroAdmNfModalOperacaoFinalidadeFeedController : ODataController
    {
		private ModalOperacaoFinalidadeDomainService _context;
		/// <summary>
		/// Created on first access and reused by every action of this controller instance.
		/// </summary>
		public ModalOperacaoFinalidadeDomainService Context
		{
			get
			{
				if(_context == null)
				{
					_context = new ModalOperacaoFinalidadeDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		} 
        
        
        
        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeById([FromODataUri] System.Int32 key0)
        {
			var ret = this.Context.GetLcfOperacaoFinalidadeByKey(key0);
			// A missing key yields null instead of an empty queryable; a hit is wrapped as a
			// one-element queryable.
			if (ret != null)
				return new [] { ret }.AsQueryable();
			else 
				return null;
        }
        

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // The search text is Base64 and is decoded as UTF-8 before parsing; invalid Base64
            // throws FormatException. Empty input, or a null result from the context, returns
            // null.
            if (!string.IsNullOrEmpty(jEntitySearch))
            {
                var base64EncodedBytes = Convert.FromBase64String(jEntitySearch);
                jEntitySearch = Encoding.UTF8.GetString(base64EncodedBytes);
                var filter = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false);
                var ret = this.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(filter, jEntitySearch);
                if (ret != null)
                    return ret.AsQueryable();
            }

            return null;
        }
        

        [BeltaroAdmNfModalOperacaoFinalidadeControllerAuthorize]
        public IQueryable<Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
			// Passes no filter and an empty expression, the same call the Breeze controller's
			// sample action makes before taking 100 rows.
			return this.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        
    }
}

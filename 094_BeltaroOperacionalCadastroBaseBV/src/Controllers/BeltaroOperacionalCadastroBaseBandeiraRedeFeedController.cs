/*
 * Serves TbcBandeiraRede records as OData feed actions: lookup by integer key, a filtered search
 * from a base64-encoded entity search, and the full unfiltered set. All three go through one
 * lazily created domain service that is marked secure on first use. Both search actions query
 * without associations.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers {
    using Beltaro.Operacional.CadastroBase.BV.BandeiraRede;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Http;
    using System.Web.Http.OData;

    public class BeltaroOperacionalCadastroBaseBandeiraRedeFeedController : ODataController {
        private BandeiraRedeDomainService _context = null;
        public BandeiraRedeDomainService Context {
            get {
                if (_context == null) {
                    _context = new BandeiraRedeDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        /// <summary>
        /// A found record is wrapped in a one-element queryable; a missing key returns null rather
        /// than an empty set.
        /// </summary>
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRedeById([FromODataUriAttribute] int key0) {
            TbcBandeiraRede thisInstance = Context.GetTbcBandeiraRedeByKey(key0);
            if (thisInstance != null)
                return (new TbcBandeiraRede[] { thisInstance }).AsQueryable<TbcBandeiraRede>();
            else
                return  null;
        }
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRedeByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            IQueryable<TbcBandeiraRede> objReturn;
            if (StringExtension.IsNullOrEmpty(jEntitySearch) == false) {
                // The search arrives base64-encoded and is decoded as UTF-8 back into JSON text;
                // text that is not valid base64 throws FormatException. A null or empty parameter
                // skips the search and returns null.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                objReturn = Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcBandeiraRede), jEntitySearch), jEntitySearch);
                if (objReturn != null)
                    return objReturn;
            }
            return  null;
        }
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRede() {
            // A null search with empty text returns every record without associations.
            IQueryable<TbcBandeiraRede> objReturn = Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(null, "");
            return objReturn;
        }
    }
}

/*
 * Serves LjvAtendimentoPgto over OData, reading through its own lazily created, secure
 * domain-service context instead of a repository. It offers three lookups: by key, by a
 * Base64-encoded search, or of the whole set. Each one sits behind the shared authorize attribute.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaConferenciaAtendimentoFeedController : ODataController
    {
        #region DomainServices

        /// <summary>
        /// The context is built on first use, with IsSecure set before it is returned.
        /// </summary>
        private ConferenciaAtendimentoDomainService _context;
        public ConferenciaAtendimentoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new ConferenciaAtendimentoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }

        }
        #endregion


        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoById([FromODataUri] long key0)
        {
            LjvAtendimentoPgto ljvAtendimentoPgto = Context.GetLjvAtendimentoPgtoByKey(key0);
            // A missing key yields null rather than an empty sequence.
            if (ljvAtendimentoPgto != null)
                return new LjvAtendimentoPgto[] { ljvAtendimentoPgto }.AsQueryable();
            else
                return null;
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The search arrives Base64-encoded inside the OData URI and is decoded as UTF-8
                // text before parsing. Text that is not valid Base64 makes FromBase64String throw
                // FormatException.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var ljvAtendimentoPgto = Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch), jEntitySearch);
                if (ljvAtendimentoPgto != null)
                    return ljvAtendimentoPgto.AsQueryable();
            }

            // A null or empty search, or a null query result, returns null.
            return null;
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto()
        {
            // Passes no parsed search and an empty JSON string.
            return Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

    }
}

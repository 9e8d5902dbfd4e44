using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Http.OData.Query;
using Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Classe BeltaroAdmRegraFederadoTipoDocumentoXOperacaoFeedController, responsável pela baixa do feed
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmRegraFederadoTipoDocumentoXOperacaoFeedController : ODataController
	{
		private TipoDocumentoXOperacaoDomainService _context;

		/// <summary>
		/// Recebe o contexto com os dados.
		/// </summary>
		public TipoDocumentoXOperacaoDomainService Context
		{
			// The domain service is created once per controller instance and flagged as secure
			// before first use.
			get
			{
				if (_context == null)
				{
					_context = new TipoDocumentoXOperacaoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}

		/// <summary>
		/// Faz o get por chave e retorna uma lista de MvdDocTipoOperacao.
		/// </summary>
		/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
		[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoById([FromODataUri]short key0, [FromODataUri]short key1)
		{
			// Both parts of the composite key are required. When no entity is found the action
			// returns null rather than an empty set.
			var entity = Context.GetMvdDocTipoOperacaoByKey(key0, key1);
			if (entity != null)
				return new MvdDocTipoOperacao[]{ entity }.AsQueryable();
			else
				return null;
		}

		/// <summary>
		/// Faz o get por chave e retorna uma lista de MvdDocTipoOperacao.
		/// </summary>
		/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
		[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacaoByEntitySearch([FromODataUri]string jEntitySearch)
		{
			// Over OData the search arrives base64-encoded UTF-8 JSON and is decoded before
			// parsing. Invalid base64 throws FormatException. An empty or missing search returns
			// null.
			if (!string.IsNullOrEmpty(jEntitySearch))
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var listRet = Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocTipoOperacao), jEntitySearch, false, false, false), jEntitySearch);
				if (listRet != null)
					return listRet.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Faz o get por chave e retorna uma lista de MvdDocTipoOperacao.
		/// </summary>
		/// <returns>Lista de elementos MvdDocTipoOperacao.</returns>
		[BeltaroAdmRegraFederadoTipoDocumentoXOperacaoControllerAuthorize]
		public IQueryable<MvdDocTipoOperacao> GetMvdDocTipoOperacao()
		{
            // A null search with an empty expression returns every row, with no associations
            // loaded.
            return Context.GetMvdDocTipoOperacaoByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

	}
}

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Query;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
	using Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao;

	/// <summary>
	/// Controller responsável pelo export do serviço via protocolo OData
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoFeedController : ODataController
    {
		/// <summary>
		/// Propriedade que armazena o contexto a ser utilizado
		/// </summary>
		private LookUpTcsSistemaIntegracaoDomainService _context = null;

		/// <summary>
		/// Retorno do contexto do serviço
		/// </summary>
		public LookUpTcsSistemaIntegracaoDomainService Context
		{
			get
			{
				if (_context == null)
				{
					_context = new LookUpTcsSistemaIntegracaoDomainService();
                    _context.IsSecure = true;
				}
				return _context;
			}
		}

		/// <summary>
		/// Get TcsSistemaIntegracao By Id com base na chave informada
		/// </summary>
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoById([FromODataUri] int key0)
		{
			TcsSistemaIntegracao entity = this.Context.GetTcsSistemaIntegracaoByKey(key0);
			if (entity != null)
				return new TcsSistemaIntegracao[] { entity }.AsQueryable();
			else
				return null;
		}

		/// <summary>
		/// Obtem TcsSistemaIntegracao com base no filtro informado
		/// </summary>
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracaoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				string strTEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TcsSistemaIntegracao), jEntitySearch);
				IQueryable<TcsSistemaIntegracao> entity = this.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(strTEntitySearch, jEntitySearch);
				if (entity != null)
					return entity.AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Obtem TcsSistemaIntegracao
		/// </summary>
		[BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoControllerAuthorize]
		public IQueryable<TcsSistemaIntegracao> GetTcsSistemaIntegracao()
		{
			return this.Context.GetTcsSistemaIntegracaoByEntitySearchNoAssociations(null, "").AsQueryable();
		}


    }
}

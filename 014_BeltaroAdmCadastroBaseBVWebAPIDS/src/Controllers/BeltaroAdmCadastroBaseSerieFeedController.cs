using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Net.Http;
using System.Text;
using System.Security.Principal;
using System.Web.Http.Controllers;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Business.Tools;
using Beltaro.Adm.CadastroBase.BV.Serie;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions;





/// <summary>
/// Namespace contendo classes de controle para classes do projeto Beltaro.Adm.CadastroBase.BV 
/// </summary>
namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{   
	/// <summary>
	/// Classe de controle que expõe serviços OData0 para as classes do reposítorio.
	/// </summary>
    [ODataBasicAuthenticationFilter]
	public class BeltaroAdmCadastroBaseSerieFeedController : ODataController
	{	
		private Beltaro.Adm.CadastroBase.BV.Serie.SerieDomainService _context = null;
		/// <summary>
		/// ContextProvider que faz o acesso e controle de alterações ao repositório.
		/// </summary>
		public Beltaro.Adm.CadastroBase.BV.Serie.SerieDomainService Context
		{
			get
			{
				// The service is created lazily once per controller instance, so all actions of
				// one request share it.
				if (_context == null) 
				{
					_context = new Beltaro.Adm.CadastroBase.BV.Serie.SerieDomainService();
					// Set before the first use so every query made through this instance runs in
					// secure mode.
					_context.IsSecure = true;
				}

				return _context;
			}
		}   




        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieById([FromODataUri]int key0)
        { 
			MvdDocumentoSerie mvdDocumentoSerie = Context.GetMvdDocumentoSerieByKey(key0);

			// A missing key yields null rather than an empty sequence.
			if (mvdDocumentoSerie != null) 
				return new MvdDocumentoSerie[] { mvdDocumentoSerie }.AsQueryable();
			else
				return null;
		}

        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieByEntitySearch([FromODataUri]string jEntitySearch)
        {
			// A null or empty filter returns null without querying.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The filter arrives Base64 encoded so it can travel inside the OData URI; invalid
				// Base64 throws FormatException here instead of returning null.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded JSON is passed both parsed and raw to the domain service.
				var res = Context.GetMvdDocumentoSerieByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerie), jEntitySearch), jEntitySearch);
				if (res != null)
					return res.AsQueryable();
			}

			return null;
		}

        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerie()
        {     
			// Without a filter, every series is returned.
			return Context.GetMvdDocumentoSerieByEntitySearchNoAssociations().AsQueryable();
		}

		///Método que contém getter para objetos que estão na lista de nagivação da propriedade MvdDocumentoSerieFilialList.
		[BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerie__MvdDocumentoSerieFilial(int key0, string navigation)
		{


			MvdDocumentoSerie mvdDocumentoSerie = Context.GetMvdDocumentoSerieByKey(key0);
			// Any navigation name other than "MvdDocumentoSerieFilialList" yields null, as does an
			// unknown key.
			if (mvdDocumentoSerie != null && navigation == "MvdDocumentoSerieFilialList") 
			{
				// This uses _context directly, which is only set because Context was read in the
				// line above; calling this before Context is touched would pass null.
				mvdDocumentoSerie.FillDetails(_context, viewNames: new string[] { "MvdDocumentoSerieFilial" });
                return mvdDocumentoSerie.MvdDocumentoSerieFilialList.AsQueryable();
			}

			return null;
		}

        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialById([FromODataUri]int key0)
        { 
			MvdDocumentoSerieFilial mvdDocumentoSerieFilial = Context.GetMvdDocumentoSerieFilialByKey(key0);

			if (mvdDocumentoSerieFilial != null) 
				return new MvdDocumentoSerieFilial[] { mvdDocumentoSerieFilial }.AsQueryable();
			else
				return null;
		}

        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch([FromODataUri]string jEntitySearch)
        {
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Decoded the same way as for MvdDocumentoSerie; malformed Base64 throws rather
				// than yielding an empty result.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var res = Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(MvdDocumentoSerieFilial), jEntitySearch), jEntitySearch);
				if (res != null)
					return res.AsQueryable();
			}

			return null;
		}

        [BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilial()
        {     
			return Context.GetMvdDocumentoSerieFilialByEntitySearchNoAssociations().AsQueryable();
		}

		///Método que contém getter para objetos que estão na lista de nagivação da propriedade MvdDocumentoSerie.
		[BeltaroAdmCadastroBaseSerieControllerAuthorize]
		public IQueryable<Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie> GetMvdDocumentoSerieFilial__MvdDocumentoSerie(int key0, string navigation)
		{


			MvdDocumentoSerieFilial mvdDocumentoSerieFilial = Context.GetMvdDocumentoSerieFilialByKey(key0);
			// Only the "MvdDocumentoSerie" navigation is served; other names or an unknown key
			// yield null.
			if (mvdDocumentoSerieFilial != null && navigation == "MvdDocumentoSerie") 
			{
				// Same reliance on _context having been created by the Context call above.
				mvdDocumentoSerieFilial.LoadParent(_context);
                // If the parent is not found, this returns a one-element sequence holding null.
                return new MvdDocumentoSerie[] { mvdDocumentoSerieFilial.MvdDocumentoSerie }.AsQueryable();
			}

			return null;
		}


	

	}








}

/// <summary>
/// Namespace contendo classes de controle de autorização para classes do projeto Beltaro.Adm.CadastroBase.BV 
/// </summary>
namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Atributo que verifica a autorização para todas as operações na classe BeltaroAdmCadastroBaseSerieFeedController.
    /// </summary>
    public class BeltaroAdmCadastroBaseSerieControllerAuthorizeAttribute : AuthorizeAttribute
    {

    	protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The permission key has the form
			// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseSerie#BeltaroAdmCadastroBaseSerie/{action}",
			// since {1} is used twice; for the action GetMvdDocumentoSerie it ends in
			// "BeltaroAdmCadastroBaseSerie/GetMvdDocumentoSerie". Renaming an action method
			// changes the key it is checked against.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseSerie", actionContext.ActionDescriptor.ActionName));
		}
    }

}

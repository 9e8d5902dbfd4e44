using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Every action here first passes the basic authentication filter on the class and then the
	/// per-action authorize attribute. A request that fails either check never reaches the domain
	/// service.
	/// </summary>
	[ODataBasicAuthenticationFilter]
	public class BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoFeedController : ODataController
	{
		/// <summary>
		/// The current TabelaPrecoGrupoDomainService instance used in this controller.
		/// </summary>
		private TabelaPrecoGrupoDomainService _context;

		/// <summary>
		/// Gets the TabelaPrecoGrupoDomainService instance used in this controller.
		/// </summary>
		public TabelaPrecoGrupoDomainService Context
		{
			get
			{
				// The service is created lazily, once per controller instance. It is marked secure
				// before it is first returned, so no caller ever sees it with IsSecure unset.
				if (_context == null)
				{
					_context = new TabelaPrecoGrupoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
	
		/// <summary>
		/// Gets the <see cref="PrdTabelaPrecoGrupo"/> instance identified by the specified key.
		/// </summary>
		/// <param name="key0">Value of the <see cref="PrdTabelaPrecoGrupo"/> key.</param>
		/// <returns>A <see cref="PrdTabelaPrecoGrupo"/> instance identified by the specified key. Null if not found.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoGrupo(<c>key0</c>).</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoById([FromODataUri] int key0)
		{
			// A key that matches nothing returns null rather than an empty set. The single found
			// entity is wrapped in a one-element queryable so that OData query options can still
			// apply to it.
			var entity = Context.GetPrdTabelaPrecoGrupoByKey(key0);
			if (entity != null)
                return new PrdTabelaPrecoGrupo[] { entity }.AsQueryable();
			else
				return null;
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoGrupo"/>.
		/// </summary>
		/// <param name="jEntitySearch">Base64 encoded JSon string that represents a collection of entities to search and filters to apply. Eg. [{"__type":"GetClientByKeyOrName:#Your.Namespace","Id":-1,"Name":null,"CPF":null,"RG":null,"StartRowIndex":1,"MaximumRows":20}]
		/// </param>
		/// <returns>The <see cref="PrdTabelaPrecoGrupo"/> instances matching the search. Null if none was given or found.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoGrupo?jEntitySearch=base64_json_entity.
		/// </remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty search skips decoding and returns null. It does not fall back to the
			// full set that the parameterless action returns.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The query value is Base64 of UTF-8 JSON. Malformed Base64 makes
				// Convert.FromBase64String throw a FormatException, which propagates out of the
				// action.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The decoded JSON is passed twice, once parsed into an EntitySearch typed to
				// PrdTabelaPrecoGrupo and once as the raw text.
				var entities = Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdTabelaPrecoGrupo), jEntitySearch), jEntitySearch);
				if (entities != null)
					return entities.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoGrupo"/>.
		/// </summary>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoGrupo.</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupo()
		{
			// A null search with an empty string asks the service for every row with no filter.
			// AsQueryable is called on the result without a null check.
			return Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		/// <summary>
		/// Gets the list of <see cref="PrdTabelaPrecoLoja"/> instances in the specified navigation property from <see cref="PrdTabelaPrecoGrupo"/> instance.
		/// </summary>
		/// <param name="key0">Value of the <see cref="PrdTabelaPrecoGrupo"/> key.</param>
		/// <param name="navigation">Name of the related <see cref="PrdTabelaPrecoLoja"/> to retrieve.</param>
		/// <returns>A list of <see cref="PrdTabelaPrecoLoja"/> instances in the specified navigation property from <see cref="PrdTabelaPrecoGrupo"/> instance.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoGrupo(<c>key0</c>)/<c>navigation</c>.</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoGrupo__PrdTabelaPrecoLoja(int key0, string navigation)
		{
			var entity = Context.GetPrdTabelaPrecoGrupoByKey(key0);
			// Only the exact, case-sensitive navigation name "PrdTabelaPrecoLojaList" is served.
			// Any other name, or a missing parent, returns null.
			if (entity != null && navigation == "PrdTabelaPrecoLojaList")
			{
				// This passes the backing field, not Context. That works only because Context was
				// already read on the line that loaded the entity, which created the service. The
				// detail list must be filled before it is read below, or PrdTabelaPrecoLojaList is
				// not loaded.
				entity.FillDetails(_context, null, null, new string[] {"PrdTabelaPrecoLoja"});
				return entity.PrdTabelaPrecoLojaList.AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Gets the <see cref="PrdTabelaPrecoLoja"/> instance identified by the specified key.
		/// </summary>
		/// <param name="key0">Value of the <see cref="PrdTabelaPrecoLoja"/> key.</param>
		/// <returns>A <see cref="PrdTabelaPrecoLoja"/> instance identified by the specified key. Null if not found.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLoja(<c>key0</c>).</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaById([FromODataUri] int key0)
		{
			var entity = Context.GetPrdTabelaPrecoLojaByKey(key0);
			if (entity != null)
                return new PrdTabelaPrecoLoja[] { entity }.AsQueryable();
			else
				return null;
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoLoja"/>.
		/// </summary>
		/// <param name="jEntitySearch">Base64 encoded JSon string that represents a collection of entities to search and filters to apply. Eg. [{"__type":"GetClientByKeyOrName:#Your.Namespace","Id":-1,"Name":null,"CPF":null,"RG":null,"StartRowIndex":1,"MaximumRows":20}]
		/// </param>
		/// <returns>The <see cref="PrdTabelaPrecoLoja"/> instances matching the search. Null if none was given or found.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLoja?jEntitySearch=base64_json_entity.
		/// </remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// This decodes in the same way as the group search, so malformed Base64 throws
				// here as well.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entities = Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdTabelaPrecoLoja), jEntitySearch), jEntitySearch);
				if (entities != null)
					return entities.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoLoja"/>.
		/// </summary>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLoja.</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLoja> GetPrdTabelaPrecoLoja()
		{
			return Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoLojaParentComposition"/>.
		/// </summary>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLojaParentComposition.</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLojaParentComposition> GetPrdTabelaPrecoLojaParentComposition()
		{
			return Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(null, "").AsQueryable();
		}

		/// <summary>
		/// Gets a set of <see cref="PrdTabelaPrecoLojaParentComposition"/>.
		/// </summary>
		/// <param name="jEntitySearch">Base64 encoded JSon string that represents a collection of entities to search and filters to apply. Eg. [{"__type":"GetClientByKeyOrName:#Your.Namespace","Id":-1,"Name":null,"CPF":null,"RG":null,"StartRowIndex":1,"MaximumRows":20}]
		/// </param>
		/// <returns>The <see cref="PrdTabelaPrecoLojaParentComposition"/> instances matching the search. Null if none was given or found.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLojaParentComposition?jEntitySearch=base64_json_entity.
		/// </remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoLojaParentComposition> GetPrdTabelaPrecoLojaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// Type prefixes written for the store or group entities are rewritten to the
				// parent-composition type, so one search JSON can be reused against this set. Only
				// the exact forms "PrdTabelaPrecoLoja{" and "PrdTabelaPrecoGrupo{" are matched.
				// The Loja replacement runs first, and the Grupo text does not contain it, so the
				// order does not clash.
				jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoLoja{", "PrdTabelaPrecoLojaParentComposition{");
				jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoGrupo{", "PrdTabelaPrecoLojaParentComposition{");
				// The rewritten JSON, not the original text, is both parsed and passed on as the
				// raw search.
				var entities = Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrdTabelaPrecoLojaParentComposition), jEntitySearch), jEntitySearch);
				if (entities != null)
					return entities.AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Gets the <see cref="PrdTabelaPrecoGrupo"/> instance related with <see cref="PrdTabelaPrecoLoja"/> instance.
		/// </summary>
		/// <param name="key0">Value of the <see cref="PrdTabelaPrecoLoja"/> key.</param>
		/// <param name="navigation">Name of the related <see cref="PrdTabelaPrecoGrupo"/> to retrieve.</param>
		/// <returns>The <see cref="PrdTabelaPrecoGrupo"/> instance related with <see cref="PrdTabelaPrecoLoja"/> instance.</returns>
		/// <remarks>This method generates the OData route: ~/PrdTabelaPrecoLoja(<c>key0</c>)/<c>navigation</c>.</remarks>
		[BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
		public IQueryable<PrdTabelaPrecoGrupo> GetPrdTabelaPrecoLoja__PrdTabelaPrecoGrupo(int key0, string navigation)
		{
			var entity = Context.GetPrdTabelaPrecoLojaByKey(key0);
			// The navigation name is matched exactly. The parent group is loaded on demand through
			// the already-created service.
			if (entity != null && navigation == "PrdTabelaPrecoGrupo")
            {
                entity.LoadParent(_context);
                // If LoadParent leaves PrdTabelaPrecoGrupo null, the one-element array holds a
                // null element. It is not turned into a null result.
                return (new PrdTabelaPrecoGrupo[] { entity.PrdTabelaPrecoGrupo }.AsQueryable());
            }
			else
				return null;
		}
	}



	/// <summary>
	/// The permission string has the form
	/// "Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo#BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo/&lt;ActionName&gt;".
	/// Renaming an action method therefore changes the permission that is checked for it.
	/// </summary>
	public class BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			return BeltaroAutorization.CheckAuthorization(actionContext, $"Beltaro.Operacional.ArtigoPreco.BV#BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo#{"BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo"}/{actionContext.ActionDescriptor.ActionName}");
		}
	}
}

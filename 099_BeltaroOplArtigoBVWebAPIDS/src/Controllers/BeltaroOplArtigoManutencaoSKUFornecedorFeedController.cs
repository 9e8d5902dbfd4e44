using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Http.OData;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
	/// <summary>
    /// <para name="api">Serviço de manutenção de fornecedores dos SKUs</para>
    /// <para name="descList">
    /// ## Referências<br/>
    /// Consulte a referência de dados através do endereço {host}/BeltaroOplArtigoManutencaoSKUFornecedor/Beltaro.Opl.Artigo.BV.BeltaroOplArtigoManutencaoSKUFornecedorFeed/$metadata<br/>
    /// 
    /// ## Descrição dos Endpoints
    /// Os seguintes endpoints estão disponíveis dentro desse contexto:<br/>
    /// * {host}/BeltaroOplArtigoManutencaoSKUFornecedor/Beltaro.Opl.Artigo.BV.BeltaroOplArtigoManutencaoSKUFornecedorFeed
    ///
    /// ## Autenticação
    /// Foi utilizado o padrão de autorização [Basic Auth](https://en.wikipedia.org/wiki/Basic_access_authentication).<br/>
    /// Para autenticar a sua aplicação basta enviar na header o valor Authorization com o texto "Basic {value}" onde {value} é a codificação em base64 do conjunto "user:password" (sem aspas), onde user é o usuário que será utilizado e password é a senha do usuário desejado.<br/>
    /// Qualquer aplicação deverá possuir um usuário válido para utilizar o serviço.
    ///
    /// </para>
    /// </summary>
    [ODataBasicAuthenticationFilter]
	public class BeltaroOplArtigoManutencaoSKUFornecedorFeedController : ODataController
    {
        ManutencaoSKUFornecedorDomainService _context;
        public ManutencaoSKUFornecedorDomainService Context
        {
            get
            {
                if (_context == null)
				{
					// The domain service is created lazily, once per controller instance, with
					// IsSecure set to true. Because Web API creates a controller per request, each
					// request gets its own service.
					_context = new ManutencaoSKUFornecedorDomainService{IsSecure=true};
				}
				
				return _context;
            }
        }
        //Entity Set / WebAPI controllers implementation
        #region TbcFornecedor
        /// <summary>
            /// <para name="description">Obtém o fornecedor informado no parâmetro key0.</para>
            /// </summary>
            /// <param name = "key0"> <para name="description">Identificador do fornecedor a ser obtido.</para><para name="type">System.Int32</para></param>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor"><para name="description">Retorna os dados do fornecedor.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetTbcFornecedorById([FromODataUri] int key0)
		{
			// A missing key returns null rather than an empty sequence. Callers must treat null as
			// "not found".
			Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor entity = Context.GetTbcFornecedorByKey(key0);

			if (entity != null)
				return new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor[] { entity }.AsQueryable();
			else
				return null;
		}

        /// <summary>
            /// <para name="description">Faz uma consulta de fornecedores de acordo com os valores informados na entidade JEntitySearch.<br/>Caso o campo seja de texto, faz uma busca pela palavra completa, os demais campos apenas considera o valor igual ao preenchido.<br/>Caso mais de um campo seja informado, faz um E-Lógico e apenas traz os registros que forem iguais a todos os valores preenchidos na consulta.</para>
            /// </summary>
            /// <param name = "jEntitySearch"> <para name="description">JEntitySearch que possui os campos de consulta que serão aplicados na busca dos fornecedores.</para><para name="type">System.String</para></param>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor"><para name="description">Retorna uma lista dos fornecedores que respeitam os valores da pesquisa realizada.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetTbcFornecedorByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty filter skips the search, and the method returns null instead of an
			// empty sequence.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The filter arrives as Base64 of UTF-8 text. For example, "e30=" decodes to "{}".
				// Input that is not valid Base64 makes Convert.FromBase64String throw a
				// FormatException, which is not caught here.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor), jEntitySearch, false, false, false);
				// The decoded text is passed along with the parsed EntitySearch, so both forms of
				// the filter reach the domain service.
				var result = Context.GetTbcFornecedorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

        /// <summary>
            /// <para name="description">Obtém todos os fornecedores cadastrados.</para>
            /// </summary>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor"><para name="description">Retorna a lista de fornecedores.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetTbcFornecedor()
		{
			// A null EntitySearch with empty text is how every "list all" action asks the domain
			// service for the unfiltered set. The cast to string picks the overload that takes a
			// string.
			return Context.GetTbcFornecedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

        #endregion
        #region PrdSkuFornecedor
        /// <summary>
            /// <para name="description">Obtém os dados do fornecedor do SKU a partir da chave primária.</para>
            /// </summary>
            /// <param name = "key0"> <para name="description">Chave primária do fornecedor do SKU que será buscado.</para><para name="type">System.Int32</para></param>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor"><para name="description">Retorna os dados do fornecedor do SKU.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetPrdSkuFornecedorById([FromODataUri] int key0)
		{
			Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor entity = Context.GetPrdSkuFornecedorByKey(key0);
			if (entity != null)
				return new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor[] { entity }.AsQueryable();
			else
				return null;
		}

        /// <summary>
            /// <para name="description">Faz uma consulta de fornecedores do SKU de acordo com os valores informados na entidade JEntitySearch.<br/>Caso o campo seja de texto, faz uma busca pela palavra completa, os demais campos apenas considera o valor igual ao preenchido.<br/>Caso mais de um campo seja informado, faz um E-Lógico e apenas traz os registros que forem iguais a todos os valores preenchidos na consulta.</para>
            /// </summary>
            /// <param name = "jEntitySearch"> <para name="description">JEntitySearch que possui os campos de consulta que serão aplicados na busca dos fornecedores do SKU.</para><para name="type">System.String</para></param>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor"><para name="description">Retorna uma lista dos fornecedores de SKU que respeitam os valores da pesquisa realizada.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetPrdSkuFornecedorByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The same Base64 and UTF-8 decoding as the supplier search applies here;
				// malformed input throws and is not caught.
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor), jEntitySearch, false, false, false);
				var result = Context.GetPrdSkuFornecedorByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

        /// <summary>
            /// <para name="description">Obtém todos os fornecedores do SKU cadastrados.</para>
            /// </summary>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor"><para name="description">Retorna a lista de fornecedores do SKU.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetPrdSkuFornecedor()
		{
			// Same unfiltered call as for suppliers; no paging or limit is applied here.
			return Context.GetPrdSkuFornecedorByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

        
        #endregion
        #region PrdSkuFornecedorParentComposition
        /// <summary>
            /// <para name="description">Obtém todos os pais de composição do fornecedor do SKU.</para>
            /// </summary>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition"><para name="description">Retorna a lista pais de composição do fornecedor do SKU.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentComposition()
		{
			// Same unfiltered call, for parent composition entries.
			return Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();
		}

        /// <summary>
            /// <para name="description">Faz uma consulta de pais de composição do fornecedor do SKU de acordo com os valores informados na entidade JEntitySearch.<br/>Caso o campo seja de texto, faz uma busca pela palavra completa, os demais campos apenas considera o valor igual ao preenchido.<br/>Caso mais de um campo seja informado, faz um E-Lógico e apenas traz os registros que forem iguais a todos os valores preenchidos na consulta.</para>
            /// </summary>
            /// <param name = "jEntitySearch"> <para name="description">JEntitySearch que possui os campos de consulta que serão aplicados na busca dos pais de composição do fornecedor do SKU.</para><para name="type">System.String</para></param>
            /// <returns type="Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition"><para name="description">Retorna uma lista dos pais de composição do fornecedor do SKU que respeitam os valores da pesquisa realizada.</para></returns>
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition> GetPrdSkuFornecedorParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			// A null or empty filter returns null, as in the other search actions.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
				// The filter is re-tagged so entity blocks written for PrdSkuFornecedor or
				// TbcFornecedor parse as PrdSkuFornecedorParentComposition, the type passed to
				// ParseFromJEntitySearch below; a client can reuse a filter built for either
				// parent type. Only the exact text "Name{" is rewritten, so a block written with a
				// space before the brace keeps its original name.
				jEntitySearch = jEntitySearch.Replace("PrdSkuFornecedor{", "PrdSkuFornecedorParentComposition{");
				// Both replacements run in order on the decoded text, so a filter holding blocks
				// for both types ends up with two PrdSkuFornecedorParentComposition blocks.
				jEntitySearch = jEntitySearch.Replace("TbcFornecedor{", "PrdSkuFornecedorParentComposition{");
				var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedorParentComposition), jEntitySearch, false, false, false);
				var result = Context.GetPrdSkuFornecedorParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null)
					return result.AsQueryable();
			}
			return null;
		}

        #endregion

        //Entity Functions / WebAPI controllers implementation
        #region TbcFornecedor_PrdSkuFornecedor_PrdSkuFornecedorList
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor> GetTbcFornecedor__PrdSkuFornecedor(int key0, string navigation)
		{
			Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor entity = Context.GetTbcFornecedorByKey(key0);
			if (entity != null)
			{
				// Any navigation name other than "PrdSkuFornecedorList" falls through to null,
				// just as an unknown key does.
				if (navigation == "PrdSkuFornecedorList")
				{
					// This reads the _context field, not the Context property. It is set here only
					// because Context was read a few lines above on the same instance; moving this
					// call ahead of that read would pass null.
					entity.FillDetails(_context, null, null, new string[]{"PrdSkuFornecedor"}, 0);
					return entity.PrdSkuFornecedorList.AsQueryable();
				}
			}
			return null;
		}

        #endregion
        #region PrdSkuFornecedor_TbcFornecedor_TbcFornecedor
		[BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorize]
		public System.Linq.IQueryable<Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor> GetPrdSkuFornecedor__TbcFornecedor(int key0, string navigation)
		{
			Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.PrdSkuFornecedor entity = Context.GetPrdSkuFornecedorByKey(key0);
			if (entity != null)
			{
				// Only the "TbcFornecedor" navigation is served; any other name returns null.
				if (navigation == "TbcFornecedor")
				{
					// The same ordering applies: _context has been created by the
					// Context.GetPrdSkuFornecedorByKey call above.
					entity.LoadParent(_context);
					// If the loaded parent is null, the result is a one-element sequence holding
					// null, not an empty sequence or a null return.
					return new Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor[] { entity.TbcFornecedor }.AsQueryable();
				}
			}
			return null;
		}

        #endregion

    }

	/// <summary>
	/// Every action is checked per action name, on top of the Basic authentication filter on the
	/// controller.
	/// </summary>
	public class BeltaroOplArtigoManutencaoSKUFornecedorControllerAuthorizeAttribute: System.Web.Http.AuthorizeAttribute
	{
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
		{
			// The permission key has the form
			// "Beltaro.Opl.Artigo.BV#BeltaroOplArtigoManutencaoSKUFornecedor#BeltaroOplArtigoManutencaoSKUFornecedor/<action>".
			// For example, GetTbcFornecedor checks
			// "...#BeltaroOplArtigoManutencaoSKUFornecedor/GetTbcFornecedor". Renaming an action
			// therefore changes the right it requires.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoManutencaoSKUFornecedor", actionContext.ActionDescriptor.ActionName));
		}
	}
}

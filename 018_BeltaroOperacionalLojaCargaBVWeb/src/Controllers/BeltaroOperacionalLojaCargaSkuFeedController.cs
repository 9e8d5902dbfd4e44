/*
 * Serves read-only OData queries over seventeen SKU-related entity types by forwarding each
 * request to a single SkuDomainService obtained through the Context property. Each entity has
 * three actions: a key lookup that wraps one record in a single-element IQueryable, a search that
 * decodes a Base64 JSON filter into an EntitySearch, and an unfiltered listing that passes a null
 * search. The first action run on a controller instance creates the service through Context, and
 * every later action on that instance reuses it. Entities from both the Sku and SkuEstoque
 * namespaces go through that same service.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using System.Text;

using Beltaro.Operacional.Loja.Carga.BV.Sku;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{ 
	/// <summary>
    /// Class BeltaroOperacionalLojaCargaSkuFeedController.
    /// </summary>
	public class BeltaroOperacionalLojaCargaSkuFeedController : ODataController
	{
        /// <summary>
        /// Backing field for Context. It stays null until the first action reads Context, and after
        /// that it holds the one service instance this controller uses.
        /// </summary>
        SkuDomainService _context;
		/// <summary>
		/// Lazily creates the domain service on first access. Every action below reads this
		/// property rather than the field, so none of them can reach a null service.
		/// </summary>
		public SkuDomainService Context
		{
            get
            {
                // A null field is the only signal that the service has not been built yet. Nothing
                // in this class resets the field, so creation happens at most once per controller
                // instance.
                if (_context == null)
                {
                    _context = new Beltaro.Operacional.Loja.Carga.BV.Sku.SkuDomainService();
                    // The flag is set only on the creation path. A cached instance returned later
                    // keeps whatever value it has at that point, because this line does not run
                    // again.
                    _context.IsSecure = true;
                }
                
                // After the first call this returns the cached instance, so any state the service
                // keeps between calls is shared by all actions run on this controller.
                return _context;
            }
		}

        /// <summary>
        /// Looks up one PrdSkuProduto by its integer key. A hit is returned as a one-element array
        /// turned into an IQueryable, which matches the type the search and listing actions return.
        /// A miss yields null rather than an empty sequence.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto> GetPrdSkuProdutoById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto r = Context.GetPrdSkuProdutoByKey(key0);

	        // For example, if key0 = 5 matches no record, GetPrdSkuProdutoByKey returns null, this
	        // branch is skipped, and the caller receives null.
	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the prd sku produto by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto> GetPrdSkuProdutoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // When IsNullOrEmpty reports the filter null or empty, decoding is skipped entirely
            // and the action returns null. A caller wanting every record must use the unfiltered
            // GetPrdSkuProduto action instead.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The URI value must be valid Base64, or Convert.FromBase64String throws
                // FormatException before the service is touched. The bytes are read as UTF-8, so
                // "eyJhIjoxfQ==" becomes the text {"a":1}. That text replaces the parameter value
                // for the next step.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is used twice. ParseFromJEntitySearch builds an EntitySearch
                // for the PrdSkuProduto type from it, and the same raw text is also handed to the
                // service next to the parsed object. The three false arguments are identical in
                // every search action here.
                var r = Context.GetPrdSkuProdutoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto), jEntitySearch, false, false, false), jEntitySearch);

                // A null result from the service passes through as null. Any returned sequence is
                // exposed as an IQueryable without further filtering.
                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the prd sku produto.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuProduto> GetPrdSkuProduto()
        {
            // Passes a null EntitySearch with an empty JSON string, the pair every unfiltered
            // listing in this controller uses. The result goes straight to AsQueryable with no
            // null check, so the service must return a sequence here; Queryable.AsQueryable throws
            // ArgumentNullException on null.
            return Context.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// The LjvLoja lookup also takes an integer key. It returns a single-element queryable on a
        /// hit and null on a miss.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja> GetLjvLojaById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja r = Context.GetLjvLojaByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the LJV loja by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja> GetLjvLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty LjvLoja filter returns null instead of falling back to the full listing.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // A malformed Base64 filter for LjvLoja fails here with FormatException, so no
                // partial search is attempted.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The typeof argument selects LjvLoja, so the JSON filter is parsed against that
                // entity rather than against PrdSkuProduto.
                var r = Context.GetLjvLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the LJV loja.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoja> GetLjvLoja()
        {
            // Lists every LjvLoja through the null-search, empty-string call. The service result
            // is used as returned.
            return Context.GetLjvLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> GetStkSaldoById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the STK saldo by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> GetStkSaldoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // StkSaldo searches follow the same gate: a null or empty filter returns null without
            // decoding.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // StkSaldo comes from the SkuEstoque namespace rather than Sku. The search still
                // runs through the same SkuDomainService instance and the same type-driven
                // parsing.
                var r = Context.GetStkSaldoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the STK saldo.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.StkSaldo> GetStkSaldo()
        {
            // Unfiltered StkSaldo listing. The SkuEstoque type is served by the same service
            // method family as the Sku types.
            return Context.GetStkSaldoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra> GetPrdSkuCodigoBarraById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the PRD sku codigo barra by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A PrdSkuCodigoBarra search needs a non-empty filter, or the action returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Decoding precedes parsing, so invalid Base64 or bytes that are not JSON surface
                // before or during ParseFromJEntitySearch, not inside the service call.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against PrdSkuCodigoBarra. The decoded JSON travels alongside the parsed
                // search, as in the other search actions.
                var r = Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the prd sku codigo barra.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuCodigoBarra> GetPrdSkuCodigoBarra()
        {
            // Full PrdSkuCodigoBarra listing. As with the other listings, the result is not
            // null-checked before AsQueryable.
            return Context.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Composite key: key0 and key1 are passed to GetPrdSkuEmbalagemByKey in that order.
        /// Swapping the two URI key parts asks for a different record, and a record is returned
        /// only when the service finds one for the pair.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem> GetPrdSkuEmbalagemById([FromODataUri] int key0, [FromODataUri] int key1)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem r = Context.GetPrdSkuEmbalagemByKey(key0, key1);

	        // With both parts matching, for example key0 = 10 and key1 = 2, the single record is
	        // wrapped. Otherwise the action returns null.
	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the PRD sku embalagem by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem> GetPrdSkuEmbalagemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // PrdSkuEmbalagem filters arrive Base64-encoded like the rest. The decoded text
                // overwrites jEntitySearch, so later code in this method only sees the JSON form.
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against PrdSkuEmbalagem, whose composite key does not change how the
                // search is built.
                var r = Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the prd sku embalagem.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuEmbalagem> GetPrdSkuEmbalagem()
        {
            // Unfiltered PrdSkuEmbalagem listing through the null-search call.
            return Context.GetPrdSkuEmbalagemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// PrdSkuLookComposicao has a single integer key. The lookup wraps a hit in one element and
        /// returns null on a miss.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao> GetPrdSkuLookComposicaoById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao r = Context.GetPrdSkuLookComposicaoByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the PRD sku look composicao by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao> GetPrdSkuLookComposicaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search for PrdSkuLookComposicao is built from the decoded filter and the
                // PrdSkuLookComposicao type, and the raw JSON accompanies it.
                var r = Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the prd sku look composicao.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuLookComposicao> GetPrdSkuLookComposicao()
        {
            // Lists every PrdSkuLookComposicao without a filter.
            return Context.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra> GetCatSkuCodigoBarraById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the cat sku codigo barra by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // CatSkuCodigoBarra searches return null for a null or empty filter.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against CatSkuCodigoBarra, which is a distinct type from
                // PrdSkuCodigoBarra even though both are searched the same way.
                var r = Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat sku codigo barra.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuCodigoBarra> GetCatSkuCodigoBarra()
        {
            // Unfiltered CatSkuCodigoBarra listing.
            return Context.GetCatSkuCodigoBarraByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku> GetCatSkuById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the cat sku by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku> GetCatSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // CatSku searches use the same null-on-empty gate.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The filter is parsed for the CatSku type and passed together with its decoded
                // JSON text.
                var r = Context.GetCatSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat sku.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku> GetCatSku()
        {
            // Full CatSku listing with a null EntitySearch and an empty string.
            return Context.GetCatSkuByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// CatRegraFiscal is looked up by an integer key. A hit comes back as a one-element
        /// queryable and a miss as null.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> GetCatRegraFiscalById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal r = Context.GetCatRegraFiscalByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the cat regra fiscal by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> GetCatRegraFiscalByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // CatRegraFiscal search: the decoded JSON is parsed for that type and also
                // forwarded raw.
                var r = Context.GetCatRegraFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat regra fiscal.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscal> GetCatRegraFiscal()
        {
            // Lists every CatRegraFiscal without a filter.
            return Context.GetCatRegraFiscalByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// CatRegraFiscalImposto also takes an integer key. A missing record yields null, not an
        /// empty result.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto> GetCatRegraFiscalImpostoById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto r = Context.GetCatRegraFiscalImpostoByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the cat regra fiscal imposto by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto> GetCatRegraFiscalImpostoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Filter parsed for CatRegraFiscalImposto. The three false flags match every other
                // search call.
                var r = Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat regra fiscal imposto.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatRegraFiscalImposto> GetCatRegraFiscalImposto()
        {
            // Unfiltered CatRegraFiscalImposto listing.
            return Context.GetCatRegraFiscalImpostoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// LjvLoteBancoLoja is the only entity here with a 64-bit key. Its lookup accepts values
        /// above int.MaxValue, such as 3000000000, which the int-keyed lookups cannot receive.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaById([FromODataUri] long key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja r = Context.GetLjvLoteBancoLojaByKey(key0);

	        // A found LjvLoteBancoLoja is wrapped in one element, and a miss returns null.
	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the LJV lote banco loja by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The search is parsed for LjvLoteBancoLoja. The key width plays no part in how
                // the filter is handled.
                var r = Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the LJV lote banco loja.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Lists every LjvLoteBancoLoja through the shared null-search call.
            return Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// PrdSkuPreco is looked up by an integer key, with the same one-element or null result.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco> GetPrdSkuPrecoById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco r = Context.GetPrdSkuPrecoByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the prd sku preco by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco> GetPrdSkuPrecoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The PrdSkuPreco search builds its EntitySearch from the decoded filter and hands
                // both forms to the service.
                var r = Context.GetPrdSkuPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the prd sku preco.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.PrdSkuPreco> GetPrdSkuPreco()
        {
            // Unfiltered PrdSkuPreco listing.
            return Context.GetPrdSkuPrecoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// Second composite-key entity: key0 then key1 go to GetCatSkuEmbalagemByKey in that order,
        /// mirroring the PrdSkuEmbalagem lookup.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem> GetCatSkuEmbalagemById([FromODataUri] int key0, [FromODataUri] int key1)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem r = Context.GetCatSkuEmbalagemByKey(key0, key1);

	        // A record is wrapped only when the pair resolves; otherwise the action returns null.
	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the cat sku embalagem by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed for CatSkuEmbalagem. A Base64 failure on the line above stops the action
                // before this call.
                var r = Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat sku embalagem.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuEmbalagem> GetCatSkuEmbalagem()
        {
            // Full CatSkuEmbalagem listing with no filter.
            return Context.GetCatSkuEmbalagemByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao> GetCatSkuLookComposicaoById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the cat sku look composicao by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // CatSkuLookComposicao search: the decoded filter is parsed for that type and
                // passed with its raw JSON.
                var r = Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat sku look composicao.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuLookComposicao> GetCatSkuLookComposicao()
        {
            // Unfiltered CatSkuLookComposicao listing.
            return Context.GetCatSkuLookComposicaoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> GetCatStkSaldoById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the cat STK saldo by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> GetCatStkSaldoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // CatStkSaldo searches return null for a null or empty filter, like StkSaldo.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // CatStkSaldo is the second SkuEstoque type, and it is searched through the same
                // service instance as the Sku types.
                var r = Context.GetCatStkSaldoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat STK saldo.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.SkuEstoque.CatStkSaldo> GetCatStkSaldo()
        {
            // Lists every CatStkSaldo through the null-search call.
            return Context.GetCatStkSaldoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        /// <summary>
        /// LjvOperacaoVenda is looked up by an integer key. A hit is wrapped in one element, and a
        /// miss returns null.
        /// </summary>
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda> GetLjvOperacaoVendaById([FromODataUri] int key0)
        {
        	Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda r = Context.GetLjvOperacaoVendaByKey(key0);

	        if (r != null)
                return (new Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda[] {r}).AsQueryable();
	        else
		        return null;
        }

        /// <summary>
        /// Gets the LJV operacao venda by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda> GetLjvOperacaoVendaByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Filter parsed for LjvOperacaoVenda, with the decoded JSON forwarded alongside.
                var r = Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the LJV operacao venda.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.LjvOperacaoVenda> GetLjvOperacaoVenda()
        {
            // Unfiltered LjvOperacaoVenda listing.
            return Context.GetLjvOperacaoVendaByEntitySearchNoAssociations(null, "").AsQueryable();
        }

        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco> GetCatSkuPrecoById([FromODataUri] Guid key0)
        {
        	return null;
        }

        /// <summary>
        /// Gets the cat sku preco by entity search.
        /// </summary>
        /// <param name="jEntitySearch">Filtro json de busca, codificado em Base64</param>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco> GetCatSkuPrecoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // CatSkuPreco searches share the null-on-empty gate and the Base64 decoding of every
            // other search action.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed for CatSkuPreco. A null service result is returned as null on the next
                // lines.
                var r = Context.GetCatSkuPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco), jEntitySearch, false, false, false), jEntitySearch);

                if (r != null)
                    return r.AsQueryable();
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Gets the cat sku preco.
        /// </summary>
        /// <returns>IQueryable&lt;Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco&gt;.</returns>
		public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSkuPreco> GetCatSkuPreco()
        {
            // Full CatSkuPreco listing. As with every listing here, the service must return a
            // non-null sequence for AsQueryable to succeed.
            return Context.GetCatSkuPrecoByEntitySearchNoAssociations(null, "").AsQueryable();
        }

    }
}

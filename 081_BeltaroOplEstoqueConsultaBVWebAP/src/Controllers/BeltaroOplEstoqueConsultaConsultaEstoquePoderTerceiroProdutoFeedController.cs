/*
 * Exposes three related record types, StkRomaneioItem, StkRomaneioItemRelacao and
 * StkRomaneioReferenciado, as read-only OData endpoints backed by one lazily created domain
 * service. Each type gets a lookup by Int64 key, a search driven by a Base64-encoded JSON filter,
 * and an unfiltered listing. The navigation actions then load the children or the parent of one
 * record. Every action runs the authorization attribute and then goes through the Context
 * property, which fills the _context field that the navigation actions also read directly. Results
 * are wrapped as IQueryable, and a missing record, an empty filter or an unknown navigation name
 * yields null instead of an empty sequence.
 */
#pragma warning disable 1591

using System;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoquePoderTerceiroProduto;
using System.Linq;
using System.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Holds the domain service created on first use of Context; read it only after Context has
        /// been used earlier in the same call.
        /// </summary>
        private ConsultaEstoquePoderTerceiroProdutoDomainService _context;

        public ConsultaEstoquePoderTerceiroProdutoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                _context = new ConsultaEstoquePoderTerceiroProdutoDomainService();
                // Set before the service is first returned, so every query made through this
                // controller runs with IsSecure already on.
                _context.IsSecure = true;
                }

                return _context;
            }
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemById([FromODataUri] System.Int64 key0)
        {
            // A found record is wrapped in a one-element array so a single match still fits the
            // IQueryable return type; no match returns null, not an empty result.
            var result = Context.GetStkRomaneioItemByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty filter skips decoding entirely and returns null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The filter arrives Base64-encoded and is turned back into UTF-8 JSON text; input
                // that is not valid Base64 makes Convert.FromBase64String throw a FormatException
                // instead of returning null.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is passed twice: once parsed into an EntitySearch for
                // StkRomaneioItem, and once as raw text.
                var result = Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem),jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                  return result.AsQueryable();
            }

            return null;
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {        
            // A null EntitySearch and an empty text ask the service for the unfiltered list, and
            // the service result is wrapped directly.
            return Context.GetStkRomaneioItemByEntitySearchNoAssociations(null,"").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItem__StkRomaneioItemRelacao(System.Int64 key0, string navigation)
        {
            var result = Context.GetStkRomaneioItemByKey(key0);
            // The navigation name must match exactly, case included; for example
            // "stkRomaneioItemRelacaoList" or any other name returns null, just like a missing
            // key.
            if (result != null && navigation == "StkRomaneioItemRelacaoList")
            {
                // _context is non-null here only because Context was read to fetch the record
                // above; the StkRomaneioItemRelacao detail is requested before
                // StkRomaneioItemRelacaoList is read.
                result.FillDetails(_context, null, null, new [] {"StkRomaneioItemRelacao"});
                return result.StkRomaneioItemRelacaoList.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioItem__StkRomaneioReferenciado(System.Int64 key0, string navigation)
        {
            var result = Context.GetStkRomaneioItemByKey(key0);
            if (result != null && navigation == "StkRomaneioReferenciadoList")
            {
                result.FillDetails(_context, null, null, new [] {"StkRomaneioReferenciado"});
                return result.StkRomaneioReferenciadoList.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoById([FromODataUri] System.Int64 key0)
        {
            var result = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao),jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                  return result.AsQueryable();
            }

            return null;
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {        
            return Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null,"").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemRelacao__StkRomaneioItem(System.Int64 key0, string navigation)
        {
            // Child-to-parent navigation accepts only the singular name StkRomaneioItem, not a
            // List form.
            var result = Context.GetStkRomaneioItemRelacaoByKey(key0);
            if (result != null && navigation == "StkRomaneioItem")
            {
                // LoadParent runs before StkRomaneioItem is read, and it relies on Context having
                // been accessed on the line that fetched the record.
                result.LoadParent(_context);
                return new[] {result.StkRomaneioItem}.AsQueryable();
            }
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoById([FromODataUri] System.Int64 key0)
        {
            var result = Context.GetStkRomaneioReferenciadoByKey(key0);
            if (result != null)
                return new[] { result }.AsQueryable();
            return null;
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciadoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // Same decode-then-parse path as the other two search actions, here for
            // StkRomaneioReferenciado.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var result = Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioReferenciado),jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                  return result.AsQueryable();
            }

            return null;
        }
        
        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioReferenciado> GetStkRomaneioReferenciado()
        {        
            return Context.GetStkRomaneioReferenciadoByEntitySearchNoAssociations(null,"").AsQueryable();
        }

        [BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorize]
        public IQueryable<StkRomaneioItem> GetStkRomaneioReferenciado__StkRomaneioItem(System.Int64 key0, string navigation)
        {
            var result = Context.GetStkRomaneioReferenciadoByKey(key0);
            if (result != null && navigation == "StkRomaneioItem")
            {
                result.LoadParent(_context);
                return new[] {result.StkRomaneioItem}.AsQueryable();
            }
            // Reached for a missing key or for any navigation name other than StkRomaneioItem.
            return null;
        }
    }
}

#pragma warning restore 1591

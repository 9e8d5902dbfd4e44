/*
 * Exposes consumable purchase orders (PedidoConsumivel) and their item lines
 * (PedidoConsumivelItens) as OData feeds, read through a domain service that each controller
 * instance creates on first use. The search actions take a Base64 string, decode it to UTF-8 text,
 * parse it into an EntitySearch for the target entity type, and hand both the parsed search and
 * the decoded text to the service. Every action is guarded by the class-level basic authentication
 * filter and by the authorize attribute defined below, which checks a permission key built from
 * the action name. The remaining classes are plain data shapes for search criteria, order headers
 * with their lines, and order submissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Http.OData;
using Beltaro.Operacional.Compra.BV.PedidoConsumivel;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using PedidoConsumivel = Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel;

    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraPedidoConsumivelFeedController : ODataController
    {
        /// <summary>
        /// Stays null until Context is first read; after that the same service instance is reused
        /// for the rest of this controller instance's lifetime.
        /// </summary>
        private PedidoConsumivelDomainService _context;

        public PedidoConsumivelDomainService Context
        {
            get
            {
                if (this._context == null)
                {
                    this._context = new PedidoConsumivelDomainService();
                    // Set before the service is first returned, so every caller of Context gets a
                    // service with IsSecure already true.
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivel> GetPedidoConsumivelById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivel> GetPedidoConsumivelByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // An empty search string skips decoding, and the action falls through to return null.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The parameter carries UTF-8 bytes as Base64; for example "e30=" becomes the
                // bytes 7B 7D, i.e. "{}". Invalid Base64 makes Convert.FromBase64String throw
                // FormatException, so malformed input fails the request instead of reaching the
                // null return.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded text is used twice: parsed against the PedidoConsumivel type into an
                // EntitySearch, and passed raw as the second argument to the service.
                var result = this.Context.GetPedidoConsumivelByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service is returned as null rather than as an empty
                // queryable.
                if (result != null)
                {
                    return result.AsQueryable<PedidoConsumivel>();
                }
            }
            return null;
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivel> GetPedidoConsumivel()
        {
            // The unfiltered feed passes a null search and empty text. There is no null check
            // here, so a null result from the service would make AsQueryable throw
            // ArgumentNullException.
            return this.Context.GetPedidoConsumivelByEntitySearchNoAssociations(null, "").AsQueryable<PedidoConsumivel>();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivel__PedidoConsumivelItens(Guid key0, string navigation)
        {
            return null;
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItensById([FromODataUri] Guid key0)
        {
            return null;
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Same decoding as the order search: Base64 to UTF-8 text, with FormatException on
                // invalid input.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // Parsed against PedidoConsumivelItens instead of PedidoConsumivel, so the search
                // is built for the item type's fields.
                var result = this.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null)
                {
                    return result.AsQueryable<PedidoConsumivelItens>();
                }
            }
            return null;
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItens()
        {
            // Same unfiltered call as GetPedidoConsumivel, but for items. Again, a null service
            // result makes AsQueryable throw.
            return this.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(null, "").AsQueryable<PedidoConsumivelItens>();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<PedidoConsumivel> GetPedidoConsumivelItens__PedidoConsumivel(Guid key0, string navigation)
        {
            return null;
        }
        
    }

    public class BeltaroOperacionalCompraPedidoConsumivelControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// For the action GetPedidoConsumivelItens, the key ends in
        /// "BeltaroOperacionalCompraPedidoConsumivel/GetPedidoConsumivelItens". When this returns
        /// false, AuthorizeAttribute answers the request with an unauthorized response.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The permission key has the form
            // "Beltaro.Operacional.Compra.BV#BeltaroOperacionalCompraPedidoConsumivel#BeltaroOperacionalCompraPedidoConsumivel/{action}";
            // index 1 is used twice, so renaming an action method changes the key it is checked
            // against.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraPedidoConsumivel", actionContext.ActionDescriptor.ActionName));
        }
    }

    /// <summary>
    /// Search criteria; DataEmissao holds a single date, DataEmissaoDe and DataEmissaoAte a range.
    /// Being nullable, each reads null when not supplied.
    /// </summary>
    public class ParametrosBusca
    {
        public string CodigoLoja { get; set; }
        public string CodigoFornecedor { get; set; }
        public string Pedido { get; set; }
        public DateTime? DataEmissao { get; set; }
        public DateTime? DataEmissaoDe { get; set; }
        public DateTime? DataEmissaoAte { get; set; }        
    }
   
    /// <summary>
    /// Order header holding quantity and value totals plus its item lines.
    /// </summary>
    public class Pedidos
    {
        public string Pedido { get; set; }
        public string Romaneio { get; set; }
        public string Colecao { get; set; }
        public string PedidoExterno { get; set; }
        public DateTime? DataEnvio { get; set; }
        /// <summary>
        /// Unlike the other dates, DataRecebimento is a string, so it is carried in whatever text
        /// form it was given.
        /// </summary>
        public string DataRecebimento { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string CodigoTabelaPreco { get; set; }
        public string Tipo { get; set; }
        public string CondicaoPgto { get; set; }
        public string CodFilial { get; set; }
        public string Filial { get; set; }
        public string CodLoja { get; set; }
        public string Loja { get; set; }
        public string Transportadora { get; set; }
        public DateTime? Emissao { get; set; }
        public decimal? TotQtdeOriginal { get; set; }
        public decimal? TotQtdeEntregue { get; set; }
        public decimal? TotQtdeEmbalada { get; set; }
        public decimal? TotQtdeDevolvida { get; set; }
        public decimal? TotQtdeCancelada { get; set; }
        /// <summary>
        /// This is the only non-nullable total, so it reads 0 when not set, while the other totals
        /// read null.
        /// </summary>
        public decimal TotQtdeEntregar { get; set; }
        public decimal? TotValorOriginal { get; set; }
        public decimal? TotValorEntregue { get; set; }
        public decimal? TotValorCancelado { get; set; }
        public decimal? TotValorDevolvido { get; set; }
        public decimal? TotValorEntregar { get; set; }
        public decimal? Desconto { get; set; }
        public decimal? Encargo { get; set; }
        public decimal? ValorIpi { get; set; }
        public string Status { get; set; }
        public string Aprovacao { get; set; }
        public string Obs { get; set; }
        public string TipoFrete { get; set; }

        /// <summary>
        /// Null until assigned; the class never initialises it to an empty list.
        /// </summary>
        public List<PedidosItem> PedidosItem { get; set; }
    }

    /// <summary>
    /// One line of an order, with quantities, values, discounts and delivery dates per item.
    /// </summary>
    public class PedidosItem
    {

        public string Pedido { get; set; }
        public string CodItem { get; set; }
        public string Item { get; set; }
        public string ItemPedido { get; set; }
        public int? SequencialDigitacao { get; set; }

        public DateTime? Entrega { get; set; }
        public DateTime? LimiteEntrega { get; set; }
        public decimal? QtdeOriginal { get; set; }
        public decimal? QtdeEntregue { get; set; }
        public decimal? QtdeEntregar { get; set; }
        public decimal? QtdeDevolvida { get; set; }
        public decimal? QtdeCancelada { get; set; }
        public decimal? Preco { get; set; }
        public decimal? DescontoItem { get; set; }
        public decimal? DescontoPromocaoItem { get; set; }
        public decimal? Ipi { get; set; }
        public decimal? ValorOriginal { get; set; }
        public decimal? ValorEntregue { get; set; }
        public decimal? ValorEntregar { get; set; }
        public decimal? ValorDevolvido { get; set; }
        public decimal? ValorCancelado { get; set; }
        public decimal? QtdeLiquida { get; set; }
        public decimal? ValorLiquido { get; set; }
        public string ObsItem { get; set; }
    }

    /// <summary>
    /// Payload for submitting an order; Cnpj and Filial identify the parties and the items are
    /// listed in EnvioPedidoItens.
    /// </summary>
    public class EnvioPedido
    {
        public string Cnpj { get; set; }
        public string Filial { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when not set.
        /// </summary>
        public bool IndicaTransferencia { get; set; }
        public List<EnvioPedidoItens> EnvioPedidoItens { get; set; }
    }

    /// <summary>
    /// All numeric and date fields are non-nullable, so unset values read 0 and DateTime.MinValue
    /// rather than null.
    /// </summary>
    public class EnvioPedidoItens
    {
        public string Consumivel { get; set; }
        public decimal QtdeOriginal { get; set; }
        public decimal QtdeEntregar { get; set; }
        public string Obs { get; set; }
        public DateTime LimiteEntrega { get; set; }
    }
}

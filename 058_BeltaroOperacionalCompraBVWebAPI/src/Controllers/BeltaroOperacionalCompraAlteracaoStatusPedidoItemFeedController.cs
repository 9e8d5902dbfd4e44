using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using AlteracaoStatusPedidoItem = Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Web api controller para expor as entidades no formato OData
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraAlteracaoStatusPedidoItemFeedController : ODataController
    {
        private AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService _context;
        public AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    _context = new AlteracaoStatusPedidoItem.AlteracaoStatusPedidoItemDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary>
        /// Retorna o item requerido pelo respetivo Id unico
        /// </summary>
        /// <param name="key0"></param>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItemById([FromODataUri] int key0)
        {
            AlteracaoStatusPedidoItem.GalralioPedidoItem result = Context.GetGalralioPedidoItemByKey(key0);

            if (result != null)
                return new AlteracaoStatusPedidoItem.GalralioPedidoItem[] { result }.AsQueryable();

            return null;
        }

        /// <summary>
        /// Metodo GET para retornar os dados do Feed utilizando a sintaxe OData Url na url do Request
        /// Exemplo: http://localhost/BeltaroOperacionalCompraAlteracaoStatusPedidoItemFeed/GetGalralioPedidoItem?$filter=Handle eq 'Report'
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if (!jEntitySearch.IsNullOrEmpty())
            {
                jEntitySearch = Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                var galralioPedidoItems = Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AlteracaoStatusPedidoItem.GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);

                if (galralioPedidoItems != null)
                    return galralioPedidoItems;
            }

            return null;
        }

        /// <summary>
        /// Metodo GET para retornar os dados do Feed utilizando a sintaxe OData Url na url do Request
        /// Exemplo: http://localhost/BeltaroOperacionalCompraAlteracaoStatusPedidoItemFeed/GetGalralioPedidoItem
        /// </summary>
        [BeltaroOperacionalCompraAlteracaoStatusPedidoItemControllerAuthorize]
        public IQueryable<AlteracaoStatusPedidoItem.GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "");
        }
    }
}

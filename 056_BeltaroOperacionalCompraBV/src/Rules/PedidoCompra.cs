/*
 * Merges purchase order items into one line per pair of SKU code and gross unit price, summing
 * quantities and keeping the smallest value of each other copied field.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Beltaro.Operacional.Compra.BV.Rules {
    public partial class PedidoCompra {
        #region [ PRIVADAS ]

        /// <summary>
        /// Items with a null CodSku are dropped. The same SKU at different prices stays on separate
        /// lines: two "A" items at 10 with quantities 3 and 5 become one item with quantity 8,
        /// while an "A" at 12 stays apart. Min gives the earliest delivery dates, and fields not
        /// set here keep their defaults.
        /// </summary>
        private List<GalralioPedidoItem> agrupaItens(List<GalralioPedidoItem> itensPedido) {
            //Agrupa
            itensPedido = itensPedido
                .Where(r => r.CodSku != null)
                .GroupBy(r => new {r.CodSku, r.PrecoUnitarioBruto})
                .Select(grupo => new GalralioPedidoItem
                {
                    CodSku = grupo.Key.CodSku,
                    DescSku = grupo.Min(f => f.DescSku),
                    IdGalralioPedido = grupo.Min(f => f.IdGalralioPedido),
                    IdSku = grupo.Min(f => f.IdSku),
                    QtdePedido = grupo.Sum(f => f.QtdePedido),
                    DataEntregaLimite = grupo.Min(f => f.DataEntregaLimite),
                    DataEntregaPrevista = grupo.Min(f => f.DataEntregaPrevista),
                    PrecoUnitarioBruto = grupo.Key.PrecoUnitarioBruto
                })
                .ToList();

            // The result is a new list, so the caller's list is left unchanged.
            return itensPedido;
        }

        #endregion
    }
}

/*
 * Links a note item to an order and an order item, both held as strings, plus two optional long
 * IDs.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class ItemNotaVinculadoAoPedido
    {
        public string NumeroPedido { get; set; }
        public string NumeroPedidoItem { get; set; }
        public Nullable<long> ExIdGalralioPedidoNfRomaneio { get; set; }
        public Nullable<long> ExIdGalralioPedidoNfItemEntrada { get; set; }
    }
}

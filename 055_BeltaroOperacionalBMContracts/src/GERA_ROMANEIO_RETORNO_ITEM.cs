using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity GERA_ROMANEIO_RETORNO_ITEM (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class GERA_ROMANEIO_RETORNO_ITEM
    {
        public int ID_GERA_ROMANEIO_RETORNO_ITEM { get; set; }
        public Int32? ID_SKU { get; set; }
        public long ID_STK_ROMANEIO_ITEM { get; set; }
        public int ID_GERA_ROMANEIO_RETORNO { get; set; }
        public decimal QTDE_ROMANEIO_ITEM { get; set; }
        public Int32? ID_GALRALIO_PEDIDO_ITEM { get; set; }
        public decimal? VALOR_UNITARIO { get; set; }
    }
}

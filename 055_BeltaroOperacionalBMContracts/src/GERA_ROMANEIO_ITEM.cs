/*
 * Plain data carrier with auto-properties only for one item of a manifest to be generated:
 * quantity and value with their stock-movement factors, SKU, order references and related
 * invoices.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity GERA_ROMANEIO_ITEM (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class GERA_ROMANEIO_ITEM
    {
        public int ID_GERA_ROMANEIO_ITEM { get; set; }
        public int LX_FATOR_STK_MOV_QTDE { get; set; }
        public int LX_FATOR_STK_MOV_VALOR { get; set; }
        public decimal QTDE_ROMANEIO_ITEM { get; set; }
        public decimal? VALOR_ROMANEIO_ITEM { get; set; }
        public decimal? QTDE_ROMANEIO_ITEM_RETORNADO { get; set; }
        public int ID_GERA_ROMANEIO { get; set; }
        public int ID_SKU { get; set; }
        public Int32? NUMERO_PEDIDO_COMPRA { get; set; }
        public decimal? VALOR_COMPOE_MEDIO { get; set; }
        public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
        public decimal? VALOR_DESCONTO_ITEM { get; set; }
        public int? ID_GALRALIO_PEDIDO_ITEM { get; set; }
        public string NUMERO_SERIE { get; set; }
        /// <summary>
        /// Non-nullable, so an item built without it carries 0, unlike the nullable value columns
        /// above.
        /// </summary>
        public decimal VALOR_ADICIONAL_CM_GERENCIAL { get; set; }
        /// <summary>
        /// Starts null; each related-invoice entry points back through its own
        /// ID_GERA_ROMANEIO_ITEM.
        /// </summary>
        public List<GERA_ROMANEIO_ITEM_NF_RELACIONADA> GERA_ROMANEIO_ITEM_NF_RELACIONADA_LISTA { get; set; }
    }
}

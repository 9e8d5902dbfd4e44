/*
 * Plain transfer shapes of an order and its items. PedidoDto carries the order header under the
 * table's column names, with its items in Items, and each ItemPedidoDto carries one item. Neither
 * type has any behaviour, so whatever code fills them decides every value, including what an unset
 * member reads as.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Dto
{
    /// <summary>An order (LJV_PEDIDO) as the PDV reads it, with its items.</summary>
    public class PedidoDto
    {
        /// <summary>
        /// Both flags are plain bools, so a flag nobody sets reads as false rather than as unknown.
        /// </summary>
        public bool ATUALIZADO_OMS { get; set; }
        public bool ATUALIZADO_PDV { get; set; }
        public string CHANNEL_ID { get; set; }
        public string COD_LOJA { get; set; }
        public string CPF_CNPJ { get; set; }
        /// <summary>
        /// The nullable dates stay null when no status change or PDV request was recorded.
        /// DATA_PEDIDO is not nullable and reads as DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DATA_ATUALIZACAO_STATUS { get; set; }
        public DateTime DATA_PEDIDO { get; set; }
        public DateTime? DATA_REQUISICAO_PDV { get; set; }
        public string DOC_CLIENTE { get; set; }
        public long? ID_CRM_PFJ { get; set; }
        public int? ID_FILIAL_PFJ { get; set; }
        public int ID_GPECON { get; set; }
        public int ID_BELTARO { get; set; }
        public int ID_LOJA { get; set; }
        public int? ID_MOTIVO_CANCELAMENTO { get; set; }
        public int? ID_MOTIVO_DESCONTO { get; set; }
        public long ID_PEDIDO { get; set; }
        public int? ID_TERMINAL { get; set; }
        /// <summary>
        /// The LX_ codes are int here, and the origin and delivery type may be null. A reader
        /// comparing them with the byte codes of the entities has to convert first.
        /// </summary>
        public int? LX_PEDIDO_ORIGEM { get; set; }
        public int LX_STATUS_PEDIDO { get; set; }
        public int? LX_TIPO_ENTREGA { get; set; }
        public int LX_TIPO_PEDIDO { get; set; }
        public string NOME_CLIENTE_VAREJO { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        public decimal QTDE_ENTREGAR_TOTAL { get; set; }
        public decimal QTDE_LIQUIDA_TOTAL { get; set; }
        public decimal? VALOR_DESCONTO { get; set; }
        public decimal? VALOR_TOTAL_BRUTO { get; set; }
        public decimal? VALOR_TOTAL_LIQUIDO { get; set; }
        /// <summary>
        /// Items has no initializer, so a PedidoDto built without items holds null, not an empty
        /// list.
        /// </summary>
        public List<ItemPedidoDto> Items { get; set; }
    }

    /// <summary>An order item (LJV_PEDIDO_ITEM) as the PDV reads it.</summary>
    public class ItemPedidoDto
    {
        public string COD_BARRA { get; set; }
        public decimal DESCONTO_ITEM { get; set; }
        public string DOCUMENTO_ORIGEM { get; set; }
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// The order's cancel and discount reasons are nullable, but the item's are not, so an item
        /// without a reason carries 0.
        /// </summary>
        public int ID_MOTIVO_CANCELAMENTO { get; set; }
        public int ID_MOTIVO_DESCONTO { get; set; }
        public long ID_PEDIDO { get; set; }
        public long ID_PEDIDO_ITEM { get; set; }
        public int ID_SEQ_ENTREGA { get; set; }
        public int ID_SKU { get; set; }
        public bool INDICA_EMBRULHA_PRESENTE { get; set; }
        public bool ITEM_CANCELADO { get; set; }
        public int LX_TIPO_ATENDIMENTO { get; set; }
        public int LX_TIPO_ITEM { get; set; }
        public string NUMERO_SERIE { get; set; }
        public decimal PRECO_BRUTO_ITEM { get; set; }
        public decimal QTDE_ENTREGAR_ITEM { get; set; }
        public decimal QTDE_LIQUIDA_ITEM { get; set; }
        public int SEQ_ITEM { get; set; }
        public string URL_IMAGEM { get; set; }
        public string URL_SITE { get; set; }
        /// <summary>
        /// VALOR_ITEM is the only nullable money member of the item. PRECO_BRUTO_ITEM and
        /// DESCONTO_ITEM read as 0 when unset.
        /// </summary>
        public decimal? VALOR_ITEM { get; set; }
    }
}

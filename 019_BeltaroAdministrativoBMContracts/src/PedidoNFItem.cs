/*
 * Holds one PedidoNFItem line as behavior-free auto-properties. The line is tied to its parent by
 * ID_PedidoNF, and optionally by the PedidoNF reference, and it holds two child sequences. Nothing
 * keeps the key, the reference and the parent's item list in agreement.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's PedidoNFItem (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class PedidoNFItem
    {

        #region Generated Properties

        public long ID_PedidoNFItem { get; set; }
        /// <summary>
        /// A non-nullable long that reads 0 when unassigned, so it must be set explicitly to relate
        /// the line to its parent by key.
        /// </summary>
        public long ID_PedidoNF { get; set; }
        public byte? ID_ORIGEM_MERCADORIA { get; set; }
        public short? ID_CLASSIF_FISCAL { get; set; }
        public string COD_CLASSIF_FISCAL { get; set; }
        public string COD_EX_TIPI { get; set; }
        public short? ID_CLASSIFICACAO_SERVICO { get; set; }
        public int? ID_OPERACAO_FINALIDADE { get; set; }
        public short? ID_FINALIDADE_ITEM { get; set; }
        public bool INDICA_CONSUMO_FINAL { get; set; }
        public int? EX_ID_BELTARO_ORIGEM { get; set; }
        public int? EX_ID_SKU_ORIGEM { get; set; }
        public string NUMERO_PEDIDO { get; set; }
        public string NUMERO_PEDIDO_ITEM { get; set; }
        public string COD_ITEM_FISCAL { get; set; }
        public string DESC_ITEM_FISCAL { get; set; }
        public string COD_CFOP_SAIDA_RECEBIMENTO { get; set; }
        public string GTIN { get; set; }
        /// <summary>
        /// QTDE_ITEM is the only non-nullable decimal here, so it reads 0 when unset, while the
        /// amounts below can stay null. QTDE_ITEM * VALOR_ITEM is a decimal? and is null whenever
        /// VALOR_ITEM is null.
        /// </summary>
        public decimal QTDE_ITEM { get; set; }
        public string UNIDADE_MEDIDA { get; set; }
        public decimal? VALOR_ITEM { get; set; }
        public decimal? VALOR_CUSTO { get; set; }
        public decimal? VALOR_DESCONTO_ITEM { get; set; }
        public decimal? VALOR_ACRESCIMO_ITEM { get; set; }
        /// <summary>
        /// These two bools read false when unset; INDICA_PRODUCAO_ESCALA_RELEVANTE below is a bool?
        /// and can also be null.
        /// </summary>
        public bool INDICA_TOTAL_NF { get; set; }
        public bool INDICA_FINANCEIRO { get; set; }
        public short? ID_UNIDADE_MEDIDA { get; set; }
        public decimal? PESO_BRUTO { get; set; }
        public decimal? PESO_LIQUIDO { get; set; }
        public decimal? VALOR_IMPOSTO_AGREGADO { get; set; }
        public string OBS_NOTA_FISCAL_ITEM { get; set; }
        public int? ID_DI_ADICAO_ITEM { get; set; }
        public string NUMERO_SERIE { get; set; }
        public bool? INDICA_PRODUCAO_ESCALA_RELEVANTE { get; set; }
        public string CNPJ_FABRICANTE { get; set; }
        public string CODIGO_BENEFICIO_FISCAL_UF { get; set; }

        #endregion

        #region Extra Properties

        /// <summary>
        /// A back-reference to the parent; if PedidoNF.PedidoNFItem_LISTA is also filled, the two
        /// objects refer to each other.
        /// </summary>
        public PedidoNF PedidoNF { get; set; }
        public IEnumerable<PedidoNFItemRelacionado> PedidoNFItemRelacionado_LISTA { get; set; }
        public IEnumerable<PedidoNFItemRomaneio> PedidoNFItemRomaneio_LISTA { get; set; }

        #endregion

    }
}

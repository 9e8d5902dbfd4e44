using System;
using System.Collections.Generic;

namespace Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto
{
    /// <summary>
    /// A fiscal item as the invoice rules receive it from the product lookup: the item's fields, the franchisor's
    /// unit (TBC_UNIDADE_MEDIDA_FRANQUEADOR, copied by symbol into the franchisee's table, whose id then goes into
    /// ID_UNIDADE_MEDIDA_FRANQUEADO), the source SKU it was found by and every source SKU of the item.
    /// </summary>
    public class PRD_ITEM_FISCAL_AUX
    {
        public int ID_ITEM_FISCAL { get; set; }
        public string COD_ITEM_FISCAL { get; set; }
        public string DESC_ITEM_FISCAL { get; set; }
        public bool INDICA_ITEM_ESTOQUE { get; set; }
        public short? ID_UNIDADE_MEDIDA_FRANQUEADO { get; set; }
        public short ID_FINALIDADE { get; set; }
        public byte ID_ORIGEM_MERCADORIA { get; set; }
        public Int16? ID_CLASSIF_FISCAL { get; set; }
        public Int16? ID_CLASSIF_FISCAL_SERVICO { get; set; }
        public int? ID_CEST { get; set; }
        public int? EX_ID_BELTARO_ORIGEM { get; set; }
        public byte LX_TIPO_ITEM_FISCAL { get; set; }
        public int? EX_ID_ARTIGO { get; set; }
        public string CODIGO_BARRA_GTIN { get; set; }

        /// <summary>The source SKU the item was looked up by (null when it was found by code or barcode).</summary>
        public int? EX_ID_SKU_ORIGEM { get; set; }

        /// <summary>Source SKUs linked to the item (PRD_ITEM_FISCAL_SKU).</summary>
        public List<int> SKU_LISTA { get; set; }

        public TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA_FRANQUEADOR { get; set; }

        /// <summary>
        /// Lookup note: holds the item's barcode when that barcode is on more than one productive fiscal item, so
        /// callers stop matching by it; empty otherwise.
        /// </summary>
        public string Obs_Log { get; set; }

        public PRD_ITEM_FISCAL_AUX()
        {
            SKU_LISTA = new List<int>();
            Obs_Log = string.Empty;
        }
    }

    /// <summary>One invoice line to look up: supplier code (cProd), barcode (cEAN), supplier CNPJ and source ids.</summary>
    public class ItemFiscalVerificar
    {
        public string CodigoItemFiscal { get; set; }
        public string Gtin { get; set; }
        public string CnpjFornecedor { get; set; }
        public int? IdBeltaroOrigem { get; set; }
        public int? IdSkuOrigem { get; set; }
    }

    /// <summary>Lookup of a fiscal item by code and source SKU, without barcode.</summary>
    public class PrdItemFiscalParametroParaBuscaItem
    {
        public string CodigoItemFiscal { get; set; }
        public int? IdBeltaroOrigem { get; set; }
        public int? IdSkuOrigem { get; set; }
    }
}

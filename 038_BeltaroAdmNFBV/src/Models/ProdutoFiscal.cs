/*
 * Holds fiscal item and SKU identifiers for a product; the SKU ID is required, and the fiscal IDs
 * are optional.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class ProdutoFiscal
    {
        public System.Nullable<int> ExIdItemFiscal { get; set; }
        public int? IdItemFiscal { get; set; }
        public string CodItemFiscal { get; set; }
        public string CodSku { get; set; }
        public int IdSku { get; set; }
    }
}

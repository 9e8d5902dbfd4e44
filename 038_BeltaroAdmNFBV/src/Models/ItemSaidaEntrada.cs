/*
 * Holds one item row that pairs an exit note item with an entry note item: sequence, quantity,
 * fiscal code and description, unit, value with optional CBS and IBS amounts, both item IDs and
 * the optional note IDs.
 */
using System;

namespace Beltaro.Adm.NF.BV.Models
{
    public class ItemSaidaEntrada
    {
        public System.Nullable<int> ITEM_SEQUENCIA { get; set; }
        public decimal QTDE_ITEM { get; set; }
        public string COD_ITEM_FISCAL { get; set; }
        public string DESC_ITEM_FISCAL { get; set; }
        public Nullable<decimal> VALOR_ITEM { get; set; }
        public Nullable<decimal> VALOR_CBS { get; set; }
        public Nullable<decimal> VALOR_IBS { get; set; }
        public string UNIDADE_MEDIDA { get; set; }
        public long ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }
        public long ID_NOTA_FISCAL_ITEM_ENTRADA { get; set; }
        public Nullable<long> ID_NOTA_FISCAL_ENTRADA { get; set; }
        public Nullable<long> ID_NOTA_FISCAL_SAIDA { get; set; }
    }
}

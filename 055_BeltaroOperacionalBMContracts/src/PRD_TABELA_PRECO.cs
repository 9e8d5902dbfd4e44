/*
 * Plain data carrier with auto-properties only for a price table: currency, related table keys,
 * code and description, price type, status, markup and group.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity PRD_TABELA_PRECO (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class PRD_TABELA_PRECO
    {
        public int ID_BELTARO { get; set; }
        public int ID_TAB_PRECO { get; set; }
        public short ID_MOEDA_INDICADOR { get; set; }
        public int? ID_TAB_PRECO_CUSTO { get; set; }
        public int? ID_TAB_PRECO_BASE { get; set; }
        public string COD_TABELA_PRECO { get; set; }
        public string DESC_TABELA_PRECO { get; set; }
        public byte LX_TIPO_PRECO { get; set; }
        public DateTime DATA_CRIACAO { get; set; }
        /// <summary>
        /// INATIVO and MARKUP_PADRAO are non-nullable, so a table built without them reads as
        /// active with a zero markup.
        /// </summary>
        public bool INATIVO { get; set; }
        public decimal MARKUP_PADRAO { get; set; }
        public decimal? FATOR_PRECO_TAB_ORIGEM { get; set; }
        public string OBS { get; set; }
        public int ID_GRUPO_TAB_PRECO { get; set; }
        public int? ID_BANDEIRA_REDE { get; set; }
    }
}

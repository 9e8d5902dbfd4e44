/*
 * Plain data carrier with auto-properties only for one reconciliation record: its control key,
 * payment-type and card keys, terminal and till keys, movement date, type and status codes, and
 * notes.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity LJV_CTRL_CONFERENCIA (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class LJV_CTRL_CONFERENCIA
    {
        public int ID_BELTARO { get; set; }
        public int ID_CTRL_CONFERENCIA { get; set; }
        public long ID_CONTROLE { get; set; }
        /// <summary>
        /// The payment-type, card, terminal and till keys are nullable. DATA_MOV and the status and
        /// type bytes below fall back to DateTime.MinValue and 0 when not set.
        /// </summary>
        public byte? LX_ID_TIPO_PGTO { get; set; }
        public short? ID_ADM_CARTAO { get; set; }
        public string LX_COD_TEF_REDE { get; set; }
        public string ID_COD_TEF_BANDEIRA { get; set; }
        public int? ID_TERMINAL { get; set; }
        public long? ID_CAIXA_CTRL { get; set; }
        public DateTime DATA_MOV { get; set; }
        public byte LX_TIPO_CTRL_TIPO_PGTO { get; set; }
        public byte LX_STATUS_CONFERENCIA { get; set; }
        public byte LX_TIPO_CONFERENCIA { get; set; }
        public string OBS_CONFERENCIA { get; set; }
        public string OBS_INTEGRACAO { get; set; }
    }
}

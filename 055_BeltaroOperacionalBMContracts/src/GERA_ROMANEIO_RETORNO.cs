using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity GERA_ROMANEIO_RETORNO (its columns, without navigations), as IOperacional hands it across modules. Items go in GERA_ROMANEIO_RETORNO_ITEM_LISTA.
    /// </summary>
    public class GERA_ROMANEIO_RETORNO
    {
        public int ID_GERA_ROMANEIO_RETORNO { get; set; }
        public long ID_STK_ROMANEIO { get; set; }
        public int NUMERO_ROMANEIO { get; set; }
        public int ID_BELTARO { get; set; }
        public Int32? ID_STK_DEPOSITO { get; set; }
        public string COD_DEPOSITO { get; set; }
        public int LX_STATUS_ROMANEIO { get; set; }
        public List<string> OBS_LOG_ERRO { get; set; }
        public List<GERA_ROMANEIO_RETORNO_ITEM> GERA_ROMANEIO_RETORNO_ITEM_LISTA { get; set; }
    }
}

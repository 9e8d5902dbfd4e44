using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// Contract copy of the operational entity GERA_ROMANEIO_ITEM_NF_RELACIONADA (its columns, without navigations), as IOperacional hands it across modules.
    /// </summary>
    public class GERA_ROMANEIO_ITEM_NF_RELACIONADA
    {
        public int ID_GERA_ROMANEIO_ITEM_NF_RELACIONADA { get; set; }
        public int ID_GERA_ROMANEIO_ITEM { get; set; }
        public long? ID_STK_ROMANEIO_ITEM_RELACIONADO { get; set; }
        public Int64? NUMERO_NF { get; set; }
        public string SERIE_NF { get; set; }
        public string CNPJ_EMITENTE_NF { get; set; }
        public DateTime? DATA_EMISSAO_NF { get; set; }
        public string CHAVE_ACESSO_NF { get; set; }
        public int? ID_MODELO_FISCAL { get; set; }
    }
}

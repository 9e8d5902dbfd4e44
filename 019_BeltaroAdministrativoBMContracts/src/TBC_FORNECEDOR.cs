using System;
using System.Collections.Generic;

namespace Beltaro.Administrativo.BM.Contracts
{
    /// <summary>
    /// Contract copy of the administrative model's TBC_FORNECEDOR (Beltaro.Administrativo.BM): the same column properties,
    /// without mapping; navigations hold contract objects and stay null unless the caller fills them.
    /// </summary>
    public class TBC_FORNECEDOR
    {

        #region Generated Properties

        public int ID_BELTARO { get; set; }
        public int ID_FORNECEDOR { get; set; }
        public string CODIGO_FORNECEDOR { get; set; }
        public string NOME_FORNECEDOR { get; set; }
        public Int16? ID_MOEDA_INDICADOR { get; set; }
        public int? ID_CONDICAO_PAGAMENTO { get; set; }
        public int? ID_TAB_PRECO { get; set; }
        public Boolean INDICA_LICENCIADO { get; set; }
        public Int16 LX_TIPO_FRETE { get; set; }
        public Boolean INATIVO { get; set; }
        public Boolean INDICA_FORNECEDOR_PRODUTOS { get; set; }
        public int? ID_DOCUMENTO_CLASSE { get; set; }

        #endregion

        #region Extra Properties

        public LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
        public TBC_PFJ TBC_PFJ { get; set; }

        #endregion

    }
}

/*
 * Holds a supplier reference, GTIN and supplier CNPJ alongside one PRD_ITEM_FISCAL_AUX, which is
 * read and assigned through a plain property over a private field.
 */
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using System;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public class PRD_ITEM_FISCAL_CACHE
    {
        public String refFornecedor { get; set; }
        public String gtin { get; set; }
        public String cnpjFornecedor { get; set; }

        private PRD_ITEM_FISCAL_AUX _PRD_ITEM_FISCAL_AUX;

        public PRD_ITEM_FISCAL_AUX PRD_ITEM_FISCAL_AUX
        {
            get { return _PRD_ITEM_FISCAL_AUX; }
            set { _PRD_ITEM_FISCAL_AUX = value; }
        }

    }
}

/*
 * Checks a freight mode against the carrier's tax id. MsgValidaModalidadeFrete builds a message
 * for each broken rule, and ValidaModalidadeFrete throws a plain Exception carrying that text when
 * it is not empty.
 */
using Beltaro.Administrativo.BM;
using System;

namespace Beltaro.Adm.NF.BV.Rules
{
    public class ValidacaoFrete
    {
        public static void ValidaModalidadeFrete(int modalidadeFrete, string Transportadora_CNPJ, string Emissor_CNPJ
            , string Destinatario_CNPJ)
        {
            var getMsg = MsgValidaModalidadeFrete(modalidadeFrete, Transportadora_CNPJ, Emissor_CNPJ
            , Destinatario_CNPJ);

            if(!string.IsNullOrEmpty(getMsg))
                throw new Exception(getMsg);
        }

        /// <summary>
        /// Modes other than 3, 4 and 9 always return an empty string. Only one rule can match a
        /// given mode.
        /// </summary>
        public static string MsgValidaModalidadeFrete(int modalidadeFrete, string Transportadora_CNPJ, string Emissor_CNPJ
            , string Destinatario_CNPJ)
        {
            string getMsg = string.Empty;
                
            // Mode 9 must have no carrier tax ID; null, empty or blank values pass.
            if (modalidadeFrete == 9 
                && !string.IsNullOrWhiteSpace(Transportadora_CNPJ))
                getMsg = $"/n Modalidade de frete 'Sem Ocorrência de transporte' não permite que inclua CNPJ para transportadora. /n";

            // Modes 3 and 4 use exact string equality with no trimming or formatting, so carrier
            // "X" against issuer "X " is rejected, while null against null passes.
            if (modalidadeFrete == 3 
                && Transportadora_CNPJ != Emissor_CNPJ)
                getMsg += $"O CNPJ da transportadora Modalidade de frete 'Transporte Próprio por conta do Remetente' deve ser o mesmo do Remetente. /n";

            if (modalidadeFrete == 4 
                && Transportadora_CNPJ != Destinatario_CNPJ)
                getMsg += $"O CNPJ da transportadora na Modalidade de frete 'Transporte Próprio por conta do Destinatário' deve ser o mesmo do Destinatário. /n";

            return getMsg;
        }
    }
}

/*
 * Lists the default valuation codes "1" to "3" (price table, average cost, last entry) as display
 * text, as identifier names and as shared DomainKeyPair instances. Every GetValues or GetNames
 * call rebuilds its dictionary from scratch, so repeated calls cost a small allocation but share
 * no state. Only the three static pairs are shared.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    #region CRIADO AUTOMATICO
    public class LX_VALORIZACAO_PADRAO
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "Tabela de Preço");
            dictionary.Add("2", "Custo Médio");
            dictionary.Add("3", "Ultima Entrada");
            return dictionary;
        }
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("1", "TabelaPreco");
            dictionary.Add("2", "CustoMedio");
            dictionary.Add("3", "UltimaEntrada");
            return dictionary;
        }
        /// <summary>
        /// Description: TabelaPreco
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Tabela de Preço]")]
        public static DomainKeyPair TabelaPreco
        {
            get { return _TabelaPreco; }
        }

        /// <summary>
        /// Description: CustoMedio
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Custo Médio]")]
        public static DomainKeyPair CustoMedio
        {
            get { return _CustoMedio; }
        }

        /// <summary>
        /// Description: UltimaEntrada
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Ultima Entrada]")]
        public static DomainKeyPair UltimaEntrada
        {
            get { return _UltimaEntrada; }
        }

        #region [Variables]

        /// <summary>
        /// Value holds the code as a string, matching the dictionary keys, so comparing it with a
        /// number needs a conversion first. For example, TabelaPreco.Value is "1", the same key
        /// under which GetValues stores "Tabela de Preço".
        /// </summary>
        private static DomainKeyPair _TabelaPreco = new DomainKeyPair() { Value = "1", DisplayName = "Tabela de Preço" };
        private static DomainKeyPair _CustoMedio = new DomainKeyPair() { Value = "2", DisplayName = "Custo Médio" };
        private static DomainKeyPair _UltimaEntrada = new DomainKeyPair() { Value = "3", DisplayName = "Ultima Entrada" };


        #endregion

    }
    #endregion
}

/*
 * Maps the intermediary indicator codes "0" and "1" to display text and to identifier names, and
 * exposes each code as a shared DomainKeyPair. GetValues and GetNames build separate dictionaries
 * keyed by the same string codes, so a caller can join them on the key: code "1" gives the
 * marketplace text from one and "OperacaoEmSiteOuPlataformaDeTerceiros" from the other. The
 * properties only hand out the static pairs declared at the end.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    #region CRIADO AUTOMATICO
    public class LX_INDICADOR_INTERMEDIADOR
    {
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built on each call, so a caller that edits it changes no other
            // caller's copy. Add would throw ArgumentException if a code were listed twice.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("0", "Operação sem intermediador (em site ou plataforma própria)");
            dictionary.Add("1", "Operação em site ou plataforma de terceiros (intermediadores/marketplace)");
            return dictionary;
        }
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("0", "OperacaoSemIntermediador");
            dictionary.Add("1", "OperacaoEmSiteOuPlataformaDeTerceiros");
            return dictionary;
        }
        /// <summary>
        /// Description: OperacaoSemIntermediador
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Operação sem intermediador (em site ou plataforma própria)]")]
        public static DomainKeyPair OperacaoSemIntermediador
        {
            get { return _OperacaoSemIntermediador; }
        }

        /// <summary>
        /// Description: OperacaoEmSiteOuPlataformaDeTerceiros
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Operação em site ou plataforma de terceiros (intermediadores/marketplace)]")]
        public static DomainKeyPair OperacaoEmSiteOuPlataformaDeTerceiros
        {
            get { return _OperacaoEmSiteOuPlataformaDeTerceiros; }
        }

        #region [Variables]

        private static DomainKeyPair _OperacaoSemIntermediador = new DomainKeyPair() { Value = "0", DisplayName = "Operação sem intermediador (em site ou plataforma própria)" };
        private static DomainKeyPair _OperacaoEmSiteOuPlataformaDeTerceiros = new DomainKeyPair() { Value = "1", DisplayName = "Operação em site ou plataforma de terceiros (intermediadores/marketplace)" };


        #endregion

    }
    #endregion
}

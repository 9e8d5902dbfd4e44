/*
 * Defines a single coded option, "1" Saldo de Pontos, as a shared DomainKeyPair, with GetValues
 * and GetNames returning one-entry dictionaries of display text and property name.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_TIPO_VALOR_ATENDIMENTO_ATRIBUTO
    {
        private static DomainKeyPair _SaldoPontos = new DomainKeyPair { Value = "1", DisplayName = "Saldo de Pontos" };

        /// <summary>
        /// Any code other than "1" is absent from both dictionaries, so TryGetValue returns false
        /// for it.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Saldo de Pontos");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "SaldoPontos");
            return returnValue;
        }

        ///<summary>
        /// Saldo de Pontos
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Saldo de Pontos]")]
        public static DomainKeyPair SaldoPontos { get { return _SaldoPontos; } }
    }
}

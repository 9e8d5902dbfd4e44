/*
 * Holds two street-type codes, "1" for Rua and "2" for Avenida, as a display-text dictionary, an
 * identifier dictionary and two DomainKeyPair properties. Each Get method returns a new
 * dictionary. A lookup such as GetValues()["3"] throws KeyNotFoundException, because only these
 * two keys exist.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_TIPO_LOGRADOURO
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Rua");
            values.Add("2", "Avenida");
            return values;
        }
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "RUA");
            values.Add("2", "AVENIDA");
            return values;
        }


        [FunctionalPoint("Value[1];DisplayName[Rua]")]
        public static DomainKeyPair RUA { get { return _RUA; } }

        [FunctionalPoint("Value[2];DisplayName[Avenida]")]
        public static DomainKeyPair AVENIDA { get { return _AVENIDA; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// Static initializers set both pairs before any property is first read.
        /// </summary>
        private static DomainKeyPair _RUA = new DomainKeyPair() { Value = "1", DisplayName = "Rua" };
        private static DomainKeyPair _AVENIDA = new DomainKeyPair() { Value = "2", DisplayName = "Avenida" };
        #endregion Variaveis Auxiliares

    }
}

/*
 * Defines a two-entry list type domain, with "1" for Presente and "2" for Casamento. Both entries
 * are shared DomainKeyPair objects exposed by static properties. GetValues and GetNames return new
 * dictionaries keyed by those codes.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_TIPO_LISTA
    {
        [FunctionalPoint("Value[1];DisplayName[Presente]")]
        public static DomainKeyPair Presente
        {
            get
            {
                return _Presente;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[Casamento]")]
        public static DomainKeyPair Casamento
        {
            get
            {
                return _Casamento;
            }
        }

        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();

            values.Add("1", "Presente");
            values.Add("2", "Casamento");

            return values;
        }

        /// <summary>
        /// Names and display texts are the same here, so "1" maps to "Presente" both in this
        /// dictionary and in the one from GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();

            names.Add("1", "Presente");
            names.Add("2", "Casamento");

            return names;
        }

        private static DomainKeyPair _Presente = new DomainKeyPair { Value = "1", DisplayName = "Presente" };

        private static DomainKeyPair _Casamento = new DomainKeyPair { Value = "2", DisplayName = "Casamento" };

    }
}

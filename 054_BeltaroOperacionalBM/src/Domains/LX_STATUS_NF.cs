/*
 * Holds two document-status options, "100" Autorizado and "102" Inutilizado, as shared
 * DomainKeyPair instances. GetValues and GetNames return new dictionaries from code to display
 * text and from code to property name.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_NF
    {
        /// <summary>
        /// The codes are three digits and skip "101", so a lookup with "101" finds no entry and the
        /// indexer would throw KeyNotFoundException.
        /// </summary>
        private static DomainKeyPair _Autorizado = new DomainKeyPair { Value = "100", DisplayName = "Autorizado" };
        private static DomainKeyPair _Inutilizado = new DomainKeyPair { Value = "102", DisplayName = "Inutilizado" };

        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("100", "Autorizado");
            returnValue.Add("102", "Inutilizado");
            return returnValue;
        }

        /// <summary>
        /// Here the names and the display texts are the same strings, so both dictionaries hold
        /// identical pairs.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("100", "Autorizado");
            returnValue.Add("102", "Inutilizado");
            return returnValue;
        }

        ///<summary>
        /// Autorizado
        ///</summary>
        [FunctionalPoint("Value[100];DisplayName[Autorizado]")]
        public static DomainKeyPair Autorizado { get { return _Autorizado; } }

        ///<summary>
        /// Inutilizado
        ///</summary>
        [FunctionalPoint("Value[102];DisplayName[Inutilizado]")]
        public static DomainKeyPair Inutilizado { get { return _Inutilizado; } }
    }
}

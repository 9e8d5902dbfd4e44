/*
 * Lists three ownership options with codes "0" to "2", each a shared DomainKeyPair behind a static
 * property. GetValues maps the codes to display text and GetNames maps them to property names.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_INDICADOR_PROPRIEDADE
    {
        /// <summary>
        /// The property names are upper case (PROPRIO, COMTERCEIRO, DETERCEIRO), and GetNames
        /// reproduces that casing exactly.
        /// </summary>
        private static DomainKeyPair _PROPRIO = new DomainKeyPair { Value = "0", DisplayName = "Próprio" };
        private static DomainKeyPair _COMTERCEIRO = new DomainKeyPair { Value = "1", DisplayName = "Em Poder de Terceiro" };
        private static DomainKeyPair _DETERCEIRO = new DomainKeyPair { Value = "2", DisplayName = "De Terceiro" };

        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "Próprio");
            returnValue.Add("1", "Em Poder de Terceiro");
            returnValue.Add("2", "De Terceiro");
            return returnValue;
        }

        /// <summary>
        /// GetNames()["1"] yields "COMTERCEIRO". LX_PROPRIEDADE_STK gives its Com Terceiro option
        /// the code "3" and its own-stock option "1", so codes from the two classes are not
        /// interchangeable.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("0", "PROPRIO");
            returnValue.Add("1", "COMTERCEIRO");
            returnValue.Add("2", "DETERCEIRO");
            return returnValue;
        }

        ///<summary>
        /// Próprio
        ///</summary>
        [FunctionalPoint("Value[0];DisplayName[Próprio]")]
        public static DomainKeyPair PROPRIO { get { return _PROPRIO; } }

        ///<summary>
        /// Em Poder de Terceiro
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Em Poder de Terceiro]")]
        public static DomainKeyPair COMTERCEIRO { get { return _COMTERCEIRO; } }

        ///<summary>
        /// De Terceiro
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[De Terceiro]")]
        public static DomainKeyPair DETERCEIRO { get { return _DETERCEIRO; } }
    }
}

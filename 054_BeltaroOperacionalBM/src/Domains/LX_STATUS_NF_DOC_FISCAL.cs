/*
 * Lists six fiscal-document states coded "1" to "6", from Pendente through Contingência Offline,
 * each a shared DomainKeyPair returned by a static property. GetValues and GetNames build new
 * code-keyed dictionaries of display text and property name. Autorizado and Inutilizado also
 * appear in LX_STATUS_NF, under "100" and "102", so codes from the two classes are not
 * interchangeable.
 */
namespace Beltaro.Operacional.BM.Domains
{
    using System.Collections.Generic;
    using Beltaro.Tools;

    public class LX_STATUS_NF_DOC_FISCAL
    {
        private static DomainKeyPair _Pendente = new DomainKeyPair { Value = "1", DisplayName = "Pendente" };
        private static DomainKeyPair _Autorizado = new DomainKeyPair { Value = "2", DisplayName = "Autorizado" };
        private static DomainKeyPair _Cancelado = new DomainKeyPair { Value = "3", DisplayName = "Cancelado" };
        private static DomainKeyPair _Inutilizado = new DomainKeyPair { Value = "4", DisplayName = "Inutilizado" };
        private static DomainKeyPair _Denegado = new DomainKeyPair { Value = "5", DisplayName = "Denegado" };
        /// <summary>
        /// This is the only display text here with an accent (Contingência). GetNames drops the
        /// accent and uses the property's capitalisation, "ContingenciaOffLine", with a capital L.
        /// </summary>
        private static DomainKeyPair _ContingenciaOffLine = new DomainKeyPair { Value = "6", DisplayName = "Contingência Offline" };

        /// <summary>
        /// Each call allocates a six-entry dictionary; GetValues()["5"] yields "Denegado". A
        /// seventh state needs a field, a property with its FunctionalPoint text, and an entry in
        /// both dictionaries.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var returnValue = new Dictionary<string, string>();
            returnValue.Add("1", "Pendente");
            returnValue.Add("2", "Autorizado");
            returnValue.Add("3", "Cancelado");
            returnValue.Add("4", "Inutilizado");
            returnValue.Add("5", "Denegado");
            returnValue.Add("6", "Contingência Offline");
            return returnValue;
        }

        public static Dictionary<string, string> GetNames()
        {
            var returnValue = new Dictionary<string, string>();
            // For codes "1" to "5" the name equals the display text, so "6" is the only entry that
            // differs between the two dictionaries.
            returnValue.Add("1", "Pendente");
            returnValue.Add("2", "Autorizado");
            returnValue.Add("3", "Cancelado");
            returnValue.Add("4", "Inutilizado");
            returnValue.Add("5", "Denegado");
            returnValue.Add("6", "ContingenciaOffLine");
            return returnValue;
        }

        ///<summary>
        /// Pendente
        ///</summary>
        [FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair Pendente { get { return _Pendente; } }

        ///<summary>
        /// Autorizado
        ///</summary>
        [FunctionalPoint("Value[2];DisplayName[Autorizado]")]
        public static DomainKeyPair Autorizado { get { return _Autorizado; } }

        ///<summary>
        /// Cancelado
        ///</summary>
        [FunctionalPoint("Value[3];DisplayName[Cancelado]")]
        public static DomainKeyPair Cancelado { get { return _Cancelado; } }

        ///<summary>
        /// Inutilizado
        ///</summary>
        [FunctionalPoint("Value[4];DisplayName[Inutilizado]")]
        public static DomainKeyPair Inutilizado { get { return _Inutilizado; } }

        ///<summary>
        /// Denegado
        ///</summary>
        [FunctionalPoint("Value[5];DisplayName[Denegado]")]
        public static DomainKeyPair Denegado { get { return _Denegado; } }

        ///<summary>
        /// Contingência Offline
        ///</summary>
        [FunctionalPoint("Value[6];DisplayName[Contingência Offline]")]
        public static DomainKeyPair ContingenciaOffLine { get { return _ContingenciaOffLine; } }
    }
}

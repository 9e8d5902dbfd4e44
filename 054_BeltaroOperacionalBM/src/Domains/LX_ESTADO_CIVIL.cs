/*
 * Maps marital-status codes to labels in two ways: new dictionaries from GetValues and GetNames,
 * and one shared DomainKeyPair per code through the static properties. A code added or renamed
 * must change in both methods, the attributes and the fields.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    /// <summary>
    /// Marital status of CRM_PFJ.LX_ESTADO_CIVIL, coded 1 to 5 as the LGPD personal report
    /// (037 GestaoLGPD controller) names them.
    /// </summary>
    public class LX_ESTADO_CIVIL
    {
        /// <summary>
        /// Builds a new dictionary on each call, so one caller's changes never reach another's.
        /// Keys are strings, so a numeric 2 must become "2" before lookup.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Solteiro");
            values.Add("2", "Casado");
            values.Add("3", "Separado");
            values.Add("4", "Divorciado");
            values.Add("5", "Viuvo");
            return values;
        }

        /// <summary>
        /// Returns the same pairs as GetValues, because no label here has a space to drop.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Solteiro");
            values.Add("2", "Casado");
            values.Add("3", "Separado");
            values.Add("4", "Divorciado");
            values.Add("5", "Viuvo");
            return values;
        }

        /// <summary>
        /// The attribute text repeats the field's Value and DisplayName and should stay equal to
        /// them.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Solteiro]")]
        public static DomainKeyPair Solteiro { get { return _Solteiro; } }

        [FunctionalPoint("Value[2];DisplayName[Casado]")]
        public static DomainKeyPair Casado { get { return _Casado; } }

        [FunctionalPoint("Value[3];DisplayName[Separado]")]
        public static DomainKeyPair Separado { get { return _Separado; } }

        [FunctionalPoint("Value[4];DisplayName[Divorciado]")]
        public static DomainKeyPair Divorciado { get { return _Divorciado; } }

        [FunctionalPoint("Value[5];DisplayName[Viuvo]")]
        public static DomainKeyPair Viuvo { get { return _Viuvo; } }

        #region Variaveis Auxiliares
        /// <summary>
        /// Each property hands out this one instance, so changing it at run time changes it for
        /// every caller.
        /// </summary>
        private static DomainKeyPair _Solteiro = new DomainKeyPair() { Value = "1", DisplayName = "Solteiro" };
        private static DomainKeyPair _Casado = new DomainKeyPair() { Value = "2", DisplayName = "Casado" };
        private static DomainKeyPair _Separado = new DomainKeyPair() { Value = "3", DisplayName = "Separado" };
        private static DomainKeyPair _Divorciado = new DomainKeyPair() { Value = "4", DisplayName = "Divorciado" };
        private static DomainKeyPair _Viuvo = new DomainKeyPair() { Value = "5", DisplayName = "Viuvo" };
        #endregion Variaveis Auxiliares
    }
}

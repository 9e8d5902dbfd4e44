/*
 * Defines three codes, "1" to "3", for a sex field, including a "not informed" entry. GetValues
 * and GetNames build new dictionaries on each call. They differ only at "3", where the display
 * text keeps a space and accent and the name is the identifier NaoInformado. The three properties
 * return DomainKeyPair objects built once by the static fields.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class LX_SEXO
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Masculino");
            values.Add("2", "Feminino");
            values.Add("3", "Não Informado");
            return values;
        }
        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Masculino");
            values.Add("2", "Feminino");
            values.Add("3", "NaoInformado");
            return values;
        }

        [FunctionalPoint("Value[1];DisplayName[Masculino]")]
        public static DomainKeyPair Masculino { get { return _Masculino; } }

        [FunctionalPoint("Value[2];DisplayName[Feminino]")]
        public static DomainKeyPair Feminino { get { return _Feminino; } }

        /// <summary>
        /// The display text here, in the attribute and in the field must match the "3" entry of
        /// GetValues.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Não Informado]")]
        public static DomainKeyPair NaoInformado { get { return _NaoInformado; } }

        #region Variaveis Auxiliares
        private static DomainKeyPair _Masculino = new DomainKeyPair() { Value = "1", DisplayName = "Masculino" };
        private static DomainKeyPair _Feminino = new DomainKeyPair() { Value = "2", DisplayName = "Feminino" };
        private static DomainKeyPair _NaoInformado = new DomainKeyPair() { Value = "3", DisplayName = "Não Informado" };
        #endregion Variaveis Auxiliares
    }
}

/*
 * Maps the codes "1" and "2" to two gift card provider names. GetValues and GetNames return
 * identical dictionaries, since each provider name is already a valid identifier. The two
 * properties return DomainKeyPair objects holding the same code and text.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class ProvedorGiftCard
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Peela");
            values.Add("2", "Unik");

            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "Peela");
            values.Add("2", "Unik");

            return values;
        }

        /// <summary>
        /// Each property's attribute repeats the code and name found under the same key in both
        /// dictionaries.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Peela]")]
        public static DomainKeyPair Peela { get { return _Peela; } }

        [FunctionalPoint("Value[2];DisplayName[Unik]")]
        public static DomainKeyPair Unik { get { return _Unik; } }

        #region Variaveis Auxiliares
        private static DomainKeyPair _Peela = new DomainKeyPair() { Value = "1", DisplayName = "Peela" };
        private static DomainKeyPair _Unik = new DomainKeyPair() { Value = "2", DisplayName = "Unik" };
        #endregion Variaveis Auxiliares

    }
}

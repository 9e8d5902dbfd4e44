/*
 * Defines a two-entry code list, "0" and "1", in three parallel forms. GetValues maps each code to
 * its display text, and GetNames maps it to the identifier used as the property name. PF and PJ
 * expose each entry as a DomainKeyPair, and the FunctionalPoint strings repeat the same pairs. An
 * edit to one form must be made to all of them.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Domains
{
    public class DmvPjpf
    {
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("0", "Pessoa Física");
            values.Add("1", "Pesoa Jurídica");
            return values;
        }

        public static Dictionary<string, string> GetNames()
        {
            var values = new Dictionary<string, string>();
            values.Add("0", "PF");
            values.Add("1", "PJ");
            return values;
        }

        [FunctionalPoint("Value[0];DisplayName[Pessoa Física]")]
        public static DomainKeyPair PF { get { return _PF; } }

        [FunctionalPoint("Value[1];DisplayName[Pesoa Jurídica]")]
        public static DomainKeyPair PJ { get { return _PJ; } }

        #region Variaveis Auxiliares
        private static Beltaro.Tools.DomainKeyPair _PF = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Pessoa Física" };
        private static Beltaro.Tools.DomainKeyPair _PJ = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Pesoa Jurídica" };
        #endregion Variaveis Auxiliares

    }
}

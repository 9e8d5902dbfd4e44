/*
 * Holds three type codes, "1" to "3", as a lazily built shared key-to-text dictionary, a per-call
 * key-to-identifier dictionary and three static DomainKeyPair properties whose keys and texts
 * match those entries.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_TIPO_COND_PAGTO
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy cache, built under a lock and shared by all callers.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Display texts keep their accents ("À Vista", "Parcela Variável") while GetNames
                // returns them stripped ("AVista", "ParcelaVariavel"), so a lookup by text has to
                // use the matching dictionary.
                domainValues.Add("1", "À Vista");
                domainValues.Add("2", "Parcela Fixa");
                domainValues.Add("3", "Parcela Variável");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Rebuilt on every call; unlike the GetValues result, it belongs to the caller alone.
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("1", "AVista");
            enumNames.Add("2", "ParcelaFixa");
            enumNames.Add("3", "ParcelaVariavel");
            return enumNames;
        }

        [FunctionalPoint("Value[1];DisplayName[À Vista]")]
        public static DomainKeyPair AVista
        {
            get { return _AVista; }
        }

        [FunctionalPoint("Value[2];DisplayName[Parcela Fixa]")]
        public static DomainKeyPair ParcelaFixa
        {
            get { return _ParcelaFixa; }
        }

        [FunctionalPoint("Value[3];DisplayName[Parcela Variável]")]
        public static DomainKeyPair ParcelaVariavel
        {
            get { return _ParcelaVariavel; }
        }

        /// <summary>
        /// Set at type initialisation, before any getter above can read them; each Value must equal
        /// the GetValues key for the same code.
        /// </summary>
        private static DomainKeyPair _AVista = new DomainKeyPair() { Value = "1", DisplayName = "À Vista" };
        private static DomainKeyPair _ParcelaFixa = new DomainKeyPair() { Value = "2", DisplayName = "Parcela Fixa" };
        private static DomainKeyPair _ParcelaVariavel = new DomainKeyPair() { Value = "3", DisplayName = "Parcela Variável" };
    }
}

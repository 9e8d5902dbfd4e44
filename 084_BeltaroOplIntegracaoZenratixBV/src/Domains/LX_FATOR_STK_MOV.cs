/*
 * Defines a two-entry code list keyed by the strings "1" and "-1", exposed as a lazily cached
 * key-to-text dictionary, a per-call key-to-identifier dictionary and two static DomainKeyPair
 * values.
 */
using Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains
{
    public class LX_FATOR_STK_MOV
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // Lazy cache, built under a lock and shared by all callers.
            lock (domainValuesLock)
            {
            // A caller holding the integer -1 must format it as "-1" to find the "Saída" entry,
            // because the key is a string, not a number.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Entrada");
                domainValues.Add("-1", "Saída");
            }
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("1", "Entrada");
            // The identifier drops the accent, "Saida", while GetValues and the display name keep
            // "Saída".
            enumNames.Add("-1", "Saida");
            return enumNames;
        }

        [FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static DomainKeyPair Entrada
        {
            get { return _Entrada; }
        }

        [FunctionalPoint("Value[-1];DisplayName[Saída]")]
        public static DomainKeyPair Saida
        {
            get { return _Saida; }
        }

        private static DomainKeyPair _Entrada = new DomainKeyPair() { Value = "1", DisplayName = "Entrada" };
        private static DomainKeyPair _Saida = new DomainKeyPair() { Value = "-1", DisplayName = "Saída" };
    }
}

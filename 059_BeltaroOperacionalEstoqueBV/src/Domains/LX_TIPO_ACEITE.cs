/*
 * Lists the three acceptance type codes, 1, 2 and 3, with display names. They are exposed as a
 * shared lazily built dictionary, as a fresh dictionary per call, and as one static DomainKeyPair
 * per code.
 */
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.Domains
{
    public class LX_TIPO_ACEITE
    {
        private static Dictionary<string, string> domainValues;

        private static readonly object domainValuesLock = new object();

        public static Dictionary<string, string> GetValues()
        {
            // The lock makes the first concurrent callers build the dictionary only once; later
            // calls find it non-null and skip the build.
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Aprovada");
                domainValues.Add("3", "Desativada");
                domainValues.Add("2", "Rejeitada");
            }
            }
            // Every caller receives the same instance, so a change made by one caller shows up for
            // all.
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new dictionary is built on each call, so callers may change it freely; here names
            // and values coincide, both being display text.
            var domainValues = new Dictionary<string, string>();
            domainValues.Add("1", "Aprovada");
            domainValues.Add("3", "Desativada");
            domainValues.Add("2", "Rejeitada");
            return domainValues;
        }

        [FunctionalPoint("Value[1];DisplayName[Aprovada]")]
        public static DomainKeyPair Aprovada { get { return _Aprovada; } }
        private static DomainKeyPair _Aprovada = new DomainKeyPair() { Value = "1", DisplayName = "Aprovada" };
        [FunctionalPoint("Value[3];DisplayName[Desativada]")]
        public static DomainKeyPair Desativada { get { return _Desativada; } }
        private static DomainKeyPair _Desativada = new DomainKeyPair() { Value = "3", DisplayName = "Desativada" };
        [FunctionalPoint("Value[2];DisplayName[Rejeitada]")]
        public static DomainKeyPair Rejeitada { get { return _Rejeitada; } }
        private static DomainKeyPair _Rejeitada = new DomainKeyPair() { Value = "2", DisplayName = "Rejeitada" };
    }
}

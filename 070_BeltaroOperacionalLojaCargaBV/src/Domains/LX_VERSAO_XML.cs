/*
 * Maps the XML layout version strings "2.00", "3.10" and "4.00" to labels, through a cached label
 * dictionary, a per-call identifier dictionary and three static DomainKeyPair members.
 */
#region Auto-generated region: this code is auto-generated each time the service or client code is generated
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains
{
    public class LX_VERSAO_XML
    {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Keys are exact strings compared ordinally, so "3.1", "4" or "4,00" are not found. A
        /// version held as a number must be formatted with two decimals and a period before lookup.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2.00", "Xml Versão 2.00");
                domainValues.Add("3.10", "Xml Versão 3.10");
                domainValues.Add("4.00", "Xml Versão 4.00");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // The identifiers keep only the major version, so "3.10" maps to "XMLVersao3".
            values.Add("2.00", "XMLVersao2");
            values.Add("3.10", "XMLVersao3");
            values.Add("4.00", "XMLVersao4");
            return values;
        }
        [FunctionalPoint("Value[2.00];DisplayName[Xml Versão 2.00]")]
        public static DomainKeyPair XMLVersao2
        {
            get { return _XMLVersao2; }
        }
        [FunctionalPoint("Value[3.10];DisplayName[Xml Versão 3.10]")]
        public static DomainKeyPair XMLVersao3
        {
            get { return _XMLVersao3; }
        }
        [FunctionalPoint("Value[4.00];DisplayName[Xml Versão 4.00]")]
        public static DomainKeyPair XMLVersao4
        {
            get { return _XMLVersao4; }
        }

        /// <summary>
        /// Built once with the type; each property returns this same object.
        /// </summary>
        private static DomainKeyPair _XMLVersao2 = new DomainKeyPair() { Value = "2.00", DisplayName = "Xml Versão 2.00" };
        private static DomainKeyPair _XMLVersao3 = new DomainKeyPair() { Value = "3.10", DisplayName = "Xml Versão 3.10" };
        private static DomainKeyPair _XMLVersao4 = new DomainKeyPair() { Value = "4.00", DisplayName = "Xml Versão 4.00" };
    }
}
#endregion

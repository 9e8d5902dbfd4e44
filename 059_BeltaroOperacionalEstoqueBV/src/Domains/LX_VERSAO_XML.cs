/*
 * Lists three XML version strings, "2.00", "3.10" and "4.00", each with a label. They are offered
 * as a cached label dictionary, a freshly built name dictionary, and one static DomainKeyPair
 * property per version.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_VERSAO_XML {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // This is a lazy, shared cache built under a lock. Every caller gets the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                // Keys are text, not numbers, so the trailing zeros matter: "3.10" finds its
                // label, while a double 3.1 formatted as "3.1" does not.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2.00", "Xml Versão 2.00");
                domainValues.Add("3.10", "Xml Versão 3.10");
                domainValues.Add("4.00", "Xml Versão 4.00");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // Names keep only the major number, so XMLVersao3 stands for "3.10". The name alone
            // does not give the full version string; read Value for that.
            d.Add("2.00", "XMLVersao2");
            d.Add("3.10", "XMLVersao3");
            d.Add("4.00", "XMLVersao4");
            return d;
        }
        [FunctionalPoint("Value[2.00];DisplayName[Xml Versão 2.00]")]
        public static DomainKeyPair XMLVersao2 {
            get {
                return _XMLVersao2;
            }
        }
        [FunctionalPoint("Value[3.10];DisplayName[Xml Versão 3.10]")]
        public static DomainKeyPair XMLVersao3 {
            get {
                return _XMLVersao3;
            }
        }
        [FunctionalPoint("Value[4.00];DisplayName[Xml Versão 4.00]")]
        public static DomainKeyPair XMLVersao4 {
            get {
                return _XMLVersao4;
            }
        }
        
        /// <summary>
        /// Each field's Value equals its GetValues key exactly, including both decimal places.
        /// </summary>
        private static DomainKeyPair _XMLVersao2 = new DomainKeyPair() { Value = "2.00", DisplayName = "Xml Versão 2.00" };
        private static DomainKeyPair _XMLVersao3 = new DomainKeyPair() { Value = "3.10", DisplayName = "Xml Versão 3.10" };
        private static DomainKeyPair _XMLVersao4 = new DomainKeyPair() { Value = "4.00", DisplayName = "Xml Versão 4.00" };
    }
}

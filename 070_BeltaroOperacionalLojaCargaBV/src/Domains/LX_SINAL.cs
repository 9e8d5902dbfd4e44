/*
 * Defines two one-character codes, "+" and "-", each with display text, an identifier name and a
 * DomainKeyPair property. Neither name has an accent, so GetNames returns the same values as
 * GetValues, but as a new dictionary on each call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_SINAL {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock, so only one dictionary is built.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("+", "Somar");
                domainValues.Add("-", "Subtrair");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Builds a new dictionary on every call, so a caller may change its copy freely.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("+", "Somar");
            domainNames.Add("-", "Subtrair");
            return domainNames;
        }
        
        /// <summary>
        /// Value is the sign character itself, the same string used as the key in both
        /// dictionaries.
        /// </summary>
        private static DomainKeyPair _Somar = new DomainKeyPair() {Value = "+", DisplayName = "Somar"};
        
        private static DomainKeyPair _Subtrair = new DomainKeyPair() {Value = "-", DisplayName = "Subtrair"};
        
        [FunctionalPoint("Value[+];DisplayName[Somar]")]
        public static DomainKeyPair Somar {
            get {
                return _Somar;
            }
        }
        
        [FunctionalPoint("Value[-];DisplayName[Subtrair]")]
        public static DomainKeyPair Subtrair {
            get {
                return _Subtrair;
            }
        }
    }
}

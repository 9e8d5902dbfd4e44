/*
 * Defines three string codes, "1", "2" and "3". Each has display text from the cached GetValues,
 * an accent-free identifier name from GetNames and its own DomainKeyPair property. Codes are
 * compared as strings, so the number 1 or the text " 1" will not match.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_ENTRADA_SAIDA {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock; callers must not change the returned dictionary.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, which puts "3"
                // ahead of "1" and "2".
                domainValues.Add("3", "Ambos");
                domainValues.Add("1", "Entrada");
                domainValues.Add("2", "Saída");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Returns a new dictionary on every call, with the same keys as GetValues. The values drop
        /// the accent, so "2" maps to "Saida" here but to "Saída" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("3", "Ambos");
            domainNames.Add("1", "Entrada");
            domainNames.Add("2", "Saida");
            return domainNames;
        }
        
        /// <summary>
        /// Each field holds the same code and display text as its GetValues entry, and the property
        /// that returns it is named like the GetNames value.
        /// </summary>
        private static DomainKeyPair _Ambos = new DomainKeyPair() {Value = "3", DisplayName = "Ambos"};
        
        private static DomainKeyPair _Entrada = new DomainKeyPair() {Value = "1", DisplayName = "Entrada"};
        
        private static DomainKeyPair _Saida = new DomainKeyPair() {Value = "2", DisplayName = "Saída"};
        
        [FunctionalPoint("Value[3];DisplayName[Ambos]")]
        public static DomainKeyPair Ambos {
            get {
                return _Ambos;
            }
        }
        
        [FunctionalPoint("Value[1];DisplayName[Entrada]")]
        public static DomainKeyPair Entrada {
            get {
                return _Entrada;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Saída]")]
        public static DomainKeyPair Saida {
            get {
                return _Saida;
            }
        }
    }
}

/*
 * Lists four string codes, each with display text from the cached GetValues, an identifier name
 * from GetNames and a DomainKeyPair property. For "1" and "2", the identifier names NoEstado and
 * ForaEstado are worded differently from their display text "Estadual" and "Interestadual", so
 * matching across the forms has to use the key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_REGIAO_CFOP {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Lazy cache built under a lock, so only one dictionary is built. Callers share the
            // returned instance, so adding to it changes what every later caller sees.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, which runs the
                // codes from "4" down to "1".
                domainValues.Add("4", "Comunidade Países");
                domainValues.Add("3", "Exterior");
                domainValues.Add("2", "Interestadual");
                domainValues.Add("1", "Estadual");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Builds a new dictionary on every call, so changes a caller makes to it stay local. The
        /// values are the property names, not the display text.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("4", "ComunidadePaises");
            domainNames.Add("3", "Exterior");
            domainNames.Add("2", "ForaEstado");
            domainNames.Add("1", "NoEstado");
            return domainNames;
        }
        
        private static DomainKeyPair _ComunidadePaises = new DomainKeyPair() {Value = "4", DisplayName = "Comunidade Países"};
        
        private static DomainKeyPair _Exterior = new DomainKeyPair() {Value = "3", DisplayName = "Exterior"};
        
        /// <summary>
        /// The property name is ForaEstado, but DisplayName holds "Interestadual", matching
        /// GetValues rather than GetNames.
        /// </summary>
        private static DomainKeyPair _ForaEstado = new DomainKeyPair() {Value = "2", DisplayName = "Interestadual"};
        
        private static DomainKeyPair _NoEstado = new DomainKeyPair() {Value = "1", DisplayName = "Estadual"};
        
        [FunctionalPoint("Value[4];DisplayName[Comunidade Países]")]
        public static DomainKeyPair ComunidadePaises {
            get {
                return _ComunidadePaises;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Exterior]")]
        public static DomainKeyPair Exterior {
            get {
                return _Exterior;
            }
        }
        
        /// <summary>
        /// The attribute carries the display text "Interestadual", not the property name.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Interestadual]")]
        public static DomainKeyPair ForaEstado {
            get {
                return _ForaEstado;
            }
        }
        
        [FunctionalPoint("Value[1];DisplayName[Estadual]")]
        public static DomainKeyPair NoEstado {
            get {
                return _NoEstado;
            }
        }
    }
}

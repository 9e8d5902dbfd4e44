/*
 * Defines codes "1" and "2", each with display text, an identifier name and a DomainKeyPair
 * property. It uses the same codes and display text as the "1" and "2" entries in
 * LX_ENTRADA_SAIDA, but keeps them separately, so editing one class leaves the other unchanged.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_TIPO_CFOP {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock; see the same rule on LX_REGIAO_CFOP.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Entrada");
                domainValues.Add("2", "Saída");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Returns a new dictionary on every call. "2" maps to the accent-free "Saida" here but to
        /// "Saída" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("1", "Entrada");
            domainNames.Add("2", "Saida");
            return domainNames;
        }
        
        /// <summary>
        /// Each field repeats the code and display text of its GetValues entry.
        /// </summary>
        private static DomainKeyPair _Entrada = new DomainKeyPair() {Value = "1", DisplayName = "Entrada"};
        
        private static DomainKeyPair _Saida = new DomainKeyPair() {Value = "2", DisplayName = "Saída"};
        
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

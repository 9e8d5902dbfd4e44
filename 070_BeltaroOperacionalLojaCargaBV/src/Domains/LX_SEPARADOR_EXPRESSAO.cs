/*
 * Defines two one-character codes, "(" and ")", each with display text from the cached GetValues,
 * an identifier name from GetNames and a DomainKeyPair property. The keys are the bracket
 * characters themselves, so a lookup needs exactly that character.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_SEPARADOR_EXPRESSAO {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock, so only one dictionary is built.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("(", "Abre Expressão");
                domainValues.Add(")", "Fecha Expressão");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Returns a new dictionary on every call. Its values are the accent-free property names.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("(", "AbreExpressao");
            domainNames.Add(")", "FechaExpressao");
            return domainNames;
        }
        
        private static DomainKeyPair _AbreExpressao = new DomainKeyPair() {Value = "(", DisplayName = "Abre Expressão"};
        
        private static DomainKeyPair _FechaExpressao = new DomainKeyPair() {Value = ")", DisplayName = "Fecha Expressão"};
        
        /// <summary>
        /// Because the code itself is a bracket, the attribute text places a bracket inside the
        /// Value[...] delimiters, as in "Value[(]" and "Value[)]".
        /// </summary>
        [FunctionalPoint("Value[(];DisplayName[Abre Expressão]")]
        public static DomainKeyPair AbreExpressao {
            get {
                return _AbreExpressao;
            }
        }
        
        [FunctionalPoint("Value[)];DisplayName[Fecha Expressão]")]
        public static DomainKeyPair FechaExpressao {
            get {
                return _FechaExpressao;
            }
        }
    }
}

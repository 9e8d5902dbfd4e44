/*
 * Describes eight string codes, "1" to "7" and "10", with no "8" or "9". Each has display text
 * from the cached GetValues, an identifier name from GetNames and a DomainKeyPair property. The
 * display text often ends with a unit in parentheses, such as "(valor)" or "(%)", which the
 * identifier names leave out. Every string is written out more than once, so changing one code
 * touches GetValues, GetNames, a backing field, a property and its FunctionalPoint text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_MODALIDADE_BASE {
        
        /// <summary>
        /// Stays null until the first GetValues call fills it. After that, every caller receives
        /// this same instance.
        /// </summary>
        private static Dictionary<string, string> domainValues;
        
        /// <summary>
        /// A private lock object, so only this class's first-call build waits on it.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Builds the map from code to display text once and returns the shared result on every
        /// later call. Keys are compared as case-sensitive strings, so "10" must be passed as text;
        /// a lookup with "010" or " 10" finds nothing.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            lock (domainValuesLock) {
            // The null check sits inside the lock, so threads that make the first call together
            // still build only one dictionary.
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, which is why
                // "3" comes before "2" and "10" before "6". Add throws on a repeated key.
                domainValues.Add("1", "Lista Negativa (valor)");
                domainValues.Add("3", "Lista Neutra (valor)");
                domainValues.Add("2", "Lista Positiva (valor)");
                domainValues.Add("4", "Margem Valor Agregado (%)");
                domainValues.Add("5", "Pauta (valor)");
                // "10" is its own two-character key and never collides with "1".
                domainValues.Add("10", "Preço Tabelado ou Máximo");
                domainValues.Add("6", "Valor Operação");
                domainValues.Add("7", "Valor por Quantidade");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Returns a new dictionary on every call. The names drop the units and some words, so "10"
        /// maps to "PrecoTabelado" here but to "Preço Tabelado ou Máximo" in GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("1", "ListaNegativa");
            domainNames.Add("3", "ListaNeutra");
            domainNames.Add("2", "ListaPositiva");
            domainNames.Add("4", "MargemValorAgregado");
            domainNames.Add("5", "Pauta");
            domainNames.Add("10", "PrecoTabelado");
            domainNames.Add("6", "ValorOperacao");
            domainNames.Add("7", "ValorQuantidade");
            return domainNames;
        }
        
        /// <summary>
        /// Each backing field repeats the code and display text of its GetValues entry. If the two
        /// ever differ, the property and the dictionary will show different text for the same code.
        /// </summary>
        private static DomainKeyPair _ListaNegativa = new DomainKeyPair() {Value = "1", DisplayName = "Lista Negativa (valor)"};
        
        private static DomainKeyPair _ListaNeutra = new DomainKeyPair() {Value = "3", DisplayName = "Lista Neutra (valor)"};
        
        private static DomainKeyPair _ListaPositiva = new DomainKeyPair() {Value = "2", DisplayName = "Lista Positiva (valor)"};
        
        private static DomainKeyPair _MargemValorAgregado = new DomainKeyPair() {Value = "4", DisplayName = "Margem Valor Agregado (%)"};
        
        private static DomainKeyPair _Pauta = new DomainKeyPair() {Value = "5", DisplayName = "Pauta (valor)"};
        
        private static DomainKeyPair _PrecoTabelado = new DomainKeyPair() {Value = "10", DisplayName = "Preço Tabelado ou Máximo"};
        
        private static DomainKeyPair _ValorOperacao = new DomainKeyPair() {Value = "6", DisplayName = "Valor Operação"};
        
        private static DomainKeyPair _ValorQuantidade = new DomainKeyPair() {Value = "7", DisplayName = "Valor por Quantidade"};
        
        [FunctionalPoint("Value[1];DisplayName[Lista Negativa (valor)]")]
        public static DomainKeyPair ListaNegativa {
            get {
                return _ListaNegativa;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Lista Neutra (valor)]")]
        public static DomainKeyPair ListaNeutra {
            get {
                return _ListaNeutra;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Lista Positiva (valor)]")]
        public static DomainKeyPair ListaPositiva {
            get {
                return _ListaPositiva;
            }
        }
        
        [FunctionalPoint("Value[4];DisplayName[Margem Valor Agregado (%)]")]
        public static DomainKeyPair MargemValorAgregado {
            get {
                return _MargemValorAgregado;
            }
        }
        
        [FunctionalPoint("Value[5];DisplayName[Pauta (valor)]")]
        public static DomainKeyPair Pauta {
            get {
                return _Pauta;
            }
        }
        
        /// <summary>
        /// The attribute for "10" repeats the full display text, not the shorter property name.
        /// </summary>
        [FunctionalPoint("Value[10];DisplayName[Preço Tabelado ou Máximo]")]
        public static DomainKeyPair PrecoTabelado {
            get {
                return _PrecoTabelado;
            }
        }
        
        [FunctionalPoint("Value[6];DisplayName[Valor Operação]")]
        public static DomainKeyPair ValorOperacao {
            get {
                return _ValorOperacao;
            }
        }
        
        [FunctionalPoint("Value[7];DisplayName[Valor por Quantidade]")]
        public static DomainKeyPair ValorQuantidade {
            get {
                return _ValorQuantidade;
            }
        }
    }
}

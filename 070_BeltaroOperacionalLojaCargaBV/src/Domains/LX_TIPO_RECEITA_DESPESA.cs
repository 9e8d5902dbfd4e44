/*
 * Maps six string codes, "1" to "6", to display text, identifier names and DomainKeyPair
 * properties. For "1", "2" and "6", the identifier name and the display text are the same string.
 * For "3" to "5", the display text adds accents and the word "para", so only the key links the two
 * forms.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_TIPO_RECEITA_DESPESA {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock, so only one dictionary is built; callers must
            // not change the result.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, so "2" comes
                // before "1" and "6" before "3". Add throws on a repeated key.
                domainValues.Add("2", "BSO");
                domainValues.Add("1", "CMV");
                domainValues.Add("6", "Perda");
                domainValues.Add("3", "Saída para Brinde");
                domainValues.Add("4", "Saída para Demonstração");
                domainValues.Add("5", "Saída para Doação");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Builds a new dictionary on every call. Its values are the property names, such as
        /// "SaidaDoacao" for "5", where GetValues gives "Saída para Doação".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("2", "BSO");
            domainNames.Add("1", "CMV");
            domainNames.Add("6", "Perda");
            domainNames.Add("3", "SaidaBrinde");
            domainNames.Add("4", "SaidaDemonstracao");
            domainNames.Add("5", "SaidaDoacao");
            return domainNames;
        }
        
        /// <summary>
        /// The backing fields repeat each code and display text from GetValues. Changing a display
        /// text means changing the field, GetValues and the FunctionalPoint text together.
        /// </summary>
        private static DomainKeyPair _BSO = new DomainKeyPair() {Value = "2", DisplayName = "BSO"};
        
        private static DomainKeyPair _CMV = new DomainKeyPair() {Value = "1", DisplayName = "CMV"};
        
        private static DomainKeyPair _Perda = new DomainKeyPair() {Value = "6", DisplayName = "Perda"};
        
        private static DomainKeyPair _SaidaBrinde = new DomainKeyPair() {Value = "3", DisplayName = "Saída para Brinde"};
        
        private static DomainKeyPair _SaidaDemonstracao = new DomainKeyPair() {Value = "4", DisplayName = "Saída para Demonstração"};
        
        private static DomainKeyPair _SaidaDoacao = new DomainKeyPair() {Value = "5", DisplayName = "Saída para Doação"};
        
        [FunctionalPoint("Value[2];DisplayName[BSO]")]
        public static DomainKeyPair BSO {
            get {
                return _BSO;
            }
        }
        
        [FunctionalPoint("Value[1];DisplayName[CMV]")]
        public static DomainKeyPair CMV {
            get {
                return _CMV;
            }
        }
        
        [FunctionalPoint("Value[6];DisplayName[Perda]")]
        public static DomainKeyPair Perda {
            get {
                return _Perda;
            }
        }
        
        /// <summary>
        /// The attribute carries the accented display text, not the property name.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Saída para Brinde]")]
        public static DomainKeyPair SaidaBrinde {
            get {
                return _SaidaBrinde;
            }
        }
        
        [FunctionalPoint("Value[4];DisplayName[Saída para Demonstração]")]
        public static DomainKeyPair SaidaDemonstracao {
            get {
                return _SaidaDemonstracao;
            }
        }
        
        [FunctionalPoint("Value[5];DisplayName[Saída para Doação]")]
        public static DomainKeyPair SaidaDoacao {
            get {
                return _SaidaDoacao;
            }
        }
    }
}

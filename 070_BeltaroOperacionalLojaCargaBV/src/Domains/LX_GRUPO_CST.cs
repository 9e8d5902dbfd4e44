/*
 * Maps five string codes to display text and identifier names, and exposes each code as a
 * DomainKeyPair property. The codes are not consecutive: "9" comes after "4", and nothing is
 * defined for 5 through 8. GetValues caches its dictionary, while GetNames builds a new one on
 * each call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_GRUPO_CST {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock; callers must not change the returned dictionary.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, so the codes
                // appear as 1, 3, 9, 4, 2. Add throws on a repeated key.
                domainValues.Add("1", "Imunidade");
                domainValues.Add("3", "Isenção");
                domainValues.Add("9", "Outros");
                domainValues.Add("4", "Redução");
                domainValues.Add("2", "Suspensão");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Returns a new dictionary on each call. Its accent-free names, such as "Isencao" for "3",
        /// match the property names, while GetValues gives "Isenção".
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("1", "Imunidade");
            domainNames.Add("3", "Isencao");
            domainNames.Add("9", "Outros");
            domainNames.Add("4", "Reducao");
            domainNames.Add("2", "Suspensao");
            return domainNames;
        }
        
        /// <summary>
        /// The backing fields mirror the GetValues entries one for one. Changing a display text
        /// means changing the field, the FunctionalPoint text and GetValues together.
        /// </summary>
        private static DomainKeyPair _Imunidade = new DomainKeyPair() {Value = "1", DisplayName = "Imunidade"};
        
        private static DomainKeyPair _Isencao = new DomainKeyPair() {Value = "3", DisplayName = "Isenção"};
        
        private static DomainKeyPair _Outros = new DomainKeyPair() {Value = "9", DisplayName = "Outros"};
        
        private static DomainKeyPair _Reducao = new DomainKeyPair() {Value = "4", DisplayName = "Redução"};
        
        private static DomainKeyPair _Suspensao = new DomainKeyPair() {Value = "2", DisplayName = "Suspensão"};
        
        [FunctionalPoint("Value[1];DisplayName[Imunidade]")]
        public static DomainKeyPair Imunidade {
            get {
                return _Imunidade;
            }
        }
        
        [FunctionalPoint("Value[3];DisplayName[Isenção]")]
        public static DomainKeyPair Isencao {
            get {
                return _Isencao;
            }
        }
        
        [FunctionalPoint("Value[9];DisplayName[Outros]")]
        public static DomainKeyPair Outros {
            get {
                return _Outros;
            }
        }
        
        [FunctionalPoint("Value[4];DisplayName[Redução]")]
        public static DomainKeyPair Reducao {
            get {
                return _Reducao;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Suspensão]")]
        public static DomainKeyPair Suspensao {
            get {
                return _Suspensao;
            }
        }
    }
}

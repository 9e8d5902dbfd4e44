/*
 * Lists four string codes, each with display text from the cached GetValues, an identifier name
 * from GetNames (a new dictionary per call) and a DomainKeyPair property. The identifier names and
 * the display text do not always say the same thing, so code that maps between the forms has to go
 * through the key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Domains {
    public class LX_FINALIDADE_EMISSAO_NF {
        
        private static Dictionary<string, string> domainValues;
        
        private static readonly object domainValuesLock = new object();
        
        public static Dictionary<string, string> GetValues() {
            // Shared lazy cache built under a lock; callers must not change the returned dictionary.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // Entries are added in alphabetical order of their identifier name, not in order
                // of their code.
                domainValues.Add("3", "Ajuste");
                domainValues.Add("2", "Complementar");
                domainValues.Add("4", "Devolução");
                domainValues.Add("1", "Normal / Retorno");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// The values are the property names. "4" is named Devolucao_Retorno although its display
        /// text is only "Devolução", and "1" is named Normal although its display text is "Normal /
        /// Retorno". Matching a name against display text therefore fails for these two codes, so
        /// compare by key.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
            domainNames.Add("3", "Ajuste");
            domainNames.Add("2", "Complementar");
            domainNames.Add("4", "Devolucao_Retorno");
            domainNames.Add("1", "Normal");
            return domainNames;
        }
        
        private static DomainKeyPair _Ajuste = new DomainKeyPair() {Value = "3", DisplayName = "Ajuste"};
        
        private static DomainKeyPair _Complementar = new DomainKeyPair() {Value = "2", DisplayName = "Complementar"};
        
        /// <summary>
        /// The property name and the display text differ here. DisplayName follows GetValues, not
        /// GetNames.
        /// </summary>
        private static DomainKeyPair _Devolucao_Retorno = new DomainKeyPair() {Value = "4", DisplayName = "Devolução"};
        
        private static DomainKeyPair _Normal = new DomainKeyPair() {Value = "1", DisplayName = "Normal / Retorno"};
        
        [FunctionalPoint("Value[3];DisplayName[Ajuste]")]
        public static DomainKeyPair Ajuste {
            get {
                return _Ajuste;
            }
        }
        
        [FunctionalPoint("Value[2];DisplayName[Complementar]")]
        public static DomainKeyPair Complementar {
            get {
                return _Complementar;
            }
        }
        
        /// <summary>
        /// The FunctionalPoint text carries the display text "Devolução", not the property name.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Devolução]")]
        public static DomainKeyPair Devolucao_Retorno {
            get {
                return _Devolucao_Retorno;
            }
        }
        
        [FunctionalPoint("Value[1];DisplayName[Normal / Retorno]")]
        public static DomainKeyPair Normal {
            get {
                return _Normal;
            }
        }
    }
}

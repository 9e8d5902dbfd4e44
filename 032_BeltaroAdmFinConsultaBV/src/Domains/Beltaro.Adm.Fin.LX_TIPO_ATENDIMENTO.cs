namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// List of service types with two codes, "1" and "2". The codes must stay in step across both
    /// maps, the attributes and the fields.
    /// </summary>
    public class LX_TIPO_ATENDIMENTO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Built once and cached. Every caller shares the returned instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Add throws on a repeated key. Entries are in display-text order, so "2" comes
                // first.
                domainValues.Add("2", "Devolução");
		domainValues.Add("1", "Venda");
            }
            }
            return domainValues;
        }
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o Name do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetNames() {
            // A new dictionary per call. Its values are the unaccented member names, e.g. "2" maps
            // to "Devolucao" against the display text "Devolução".
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "Devolucao");
	 	 	names.Add("1", "Venda");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Devolucao associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Devolução]")]
         public static DomainKeyPair Devolucao {
            get {
                return _Devolucao;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Venda associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
         public static DomainKeyPair Venda {
            get {
                return _Venda;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Devolucao associado.
        /// </summary>
        private static DomainKeyPair _Devolucao = new DomainKeyPair {
            Value="2",
            DisplayName="Devolução"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Venda associado.
        /// </summary>
        private static DomainKeyPair _Venda = new DomainKeyPair {
            Value="1",
            DisplayName="Venda"
        }
        ;
    }
}

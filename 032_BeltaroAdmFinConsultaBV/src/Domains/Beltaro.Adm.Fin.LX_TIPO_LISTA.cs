namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// List of gift-list types with codes "1" and "2". The codes must agree across both maps, the
    /// attributes and the fields.
    /// </summary>
    public class LX_TIPO_LISTA {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Built on the first call and cached. Later callers share the same instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Add throws on a repeated key. Entries are in display-text order, so "2" comes
                // first.
                domainValues.Add("2", "Casamento");
		domainValues.Add("1", "Presente");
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
            // A new dictionary per call. Here the member names equal the display texts.
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "Casamento");
	 	 	names.Add("1", "Presente");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Casamento associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Casamento]")]
         public static DomainKeyPair Casamento {
            get {
                return _Casamento;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Presente associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Presente]")]
         public static DomainKeyPair Presente {
            get {
                return _Presente;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Casamento associado.
        /// </summary>
        private static DomainKeyPair _Casamento = new DomainKeyPair {
            Value="2",
            DisplayName="Casamento"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Presente associado.
        /// </summary>
        private static DomainKeyPair _Presente = new DomainKeyPair {
            Value="1",
            DisplayName="Presente"
        }
        ;
    }
}

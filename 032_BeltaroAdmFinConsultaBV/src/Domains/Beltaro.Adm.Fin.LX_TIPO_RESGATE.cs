namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// List of redemption types with codes "1" and "2". The codes must agree across both maps, the
    /// attributes and the fields.
    /// </summary>
    public class LX_TIPO_RESGATE {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // The map is created on the first call and cached. Every later caller gets the same
            // instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Keys are string codes. A repeated key makes Add throw while the map is being
                // built.
                domainValues.Add("1", "Desconto");
		domainValues.Add("2", "Pagamento");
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
            // A new dictionary on every call. Here the member names equal the display texts.
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("1", "Desconto");
	 	 	names.Add("2", "Pagamento");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Desconto associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Desconto]")]
         public static DomainKeyPair Desconto {
            get {
                return _Desconto;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Pagamento associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Pagamento]")]
         public static DomainKeyPair Pagamento {
            get {
                return _Pagamento;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Desconto associado.
        /// </summary>
        private static DomainKeyPair _Desconto = new DomainKeyPair {
            Value="1",
            DisplayName="Desconto"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Pagamento associado.
        /// </summary>
        private static DomainKeyPair _Pagamento = new DomainKeyPair {
            Value="2",
            DisplayName="Pagamento"
        }
        ;
    }
}

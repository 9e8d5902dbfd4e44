namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// List of record statuses with codes "1" to "3". The codes must match across GetValues,
    /// GetNames, the attributes and the fields.
    /// </summary>
    public class LX_STATUS_REGISTRO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Filled only on the first call. Later calls return the same cached instance, so
            // changes a caller makes are visible to all.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Keys are strings. A lookup by "3" succeeds, but a lookup by "03" or by an
                // integer finds nothing.
                domainValues.Add("3", "Enviado");
		domainValues.Add("2", "Enviando");
		domainValues.Add("1", "Pendente");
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
            // A fresh dictionary on each call. Here the member names are identical to the display
            // texts.
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("3", "Enviado");
	 	 	names.Add("2", "Enviando");
	 	 	names.Add("1", "Pendente");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Enviado associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Enviado]")]
         public static DomainKeyPair Enviado {
            get {
                return _Enviado;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Enviando associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Enviando]")]
         public static DomainKeyPair Enviando {
            get {
                return _Enviando;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Pendente associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Pendente]")]
         public static DomainKeyPair Pendente {
            get {
                return _Pendente;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Enviado associado.
        /// </summary>
        private static DomainKeyPair _Enviado = new DomainKeyPair {
            Value="3",
            DisplayName="Enviado"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Enviando associado.
        /// </summary>
        private static DomainKeyPair _Enviando = new DomainKeyPair {
            Value="2",
            DisplayName="Enviando"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor Pendente associado.
        /// </summary>
        private static DomainKeyPair _Pendente = new DomainKeyPair {
            Value="1",
            DisplayName="Pendente"
        }
        ;
    }
}

namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Store filter with three codes. "3" stands for all stores. The codes must agree across both
    /// maps, the attributes and the fields.
    /// </summary>
    public class LX_FILTRO_TIPO_LOJA {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Built once and cached. The returned dictionary is shared, so changes a caller makes
            // persist.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Add throws on a duplicate code. Entries are in display-text order, so "2" comes
                // first.
                domainValues.Add("2", "Lojas não participantes");
		domainValues.Add("1", "Lojas participantes");
		domainValues.Add("3", "Todas as lojas");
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
            // A new dictionary per call. The member names differ from the display texts: "2" maps
            // to "LojasNaoSelecionadas" while the display text is "Lojas não participantes".
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "LojasNaoSelecionadas");
	 	 	names.Add("1", "LojasSelecionadas");
	 	 	names.Add("3", "TodasLojas");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojasNaoSelecionadas associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Lojas não participantes]")]
         public static DomainKeyPair LojasNaoSelecionadas {
            get {
                return _LojasNaoSelecionadas;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojasSelecionadas associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Lojas participantes]")]
         public static DomainKeyPair LojasSelecionadas {
            get {
                return _LojasSelecionadas;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodasLojas associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Todas as lojas]")]
         public static DomainKeyPair TodasLojas {
            get {
                return _TodasLojas;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojasNaoSelecionadas associado.
        /// </summary>
        private static DomainKeyPair _LojasNaoSelecionadas = new DomainKeyPair {
            Value="2",
            DisplayName="Lojas não participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojasSelecionadas associado.
        /// </summary>
        private static DomainKeyPair _LojasSelecionadas = new DomainKeyPair {
            Value="1",
            DisplayName="Lojas participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodasLojas associado.
        /// </summary>
        private static DomainKeyPair _TodasLojas = new DomainKeyPair {
            Value="3",
            DisplayName="Todas as lojas"
        }
        ;
    }
}

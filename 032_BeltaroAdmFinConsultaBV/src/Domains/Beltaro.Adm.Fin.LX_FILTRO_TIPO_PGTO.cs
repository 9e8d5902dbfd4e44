namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Payment-type filter with three codes. "3" stands for all types. The codes must agree across
    /// both maps, the attributes and the fields.
    /// </summary>
    public class LX_FILTRO_TIPO_PGTO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Created once and cached. Every caller receives the same dictionary.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Add throws on a duplicate code. Entries are ordered by display text.
                domainValues.Add("2", "Tipos não participantes");
		domainValues.Add("1", "Tipos participantes");
		domainValues.Add("3", "Todos os tipos");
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
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "TiposNaoSelecionados");
	 	 	names.Add("1", "TiposSelecionados");
	 	 	names.Add("3", "TodoTipos");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TiposNaoSelecionados associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Tipos não participantes]")]
         public static DomainKeyPair TiposNaoSelecionados {
            get {
                return _TiposNaoSelecionados;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TiposSelecionados associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Tipos participantes]")]
         public static DomainKeyPair TiposSelecionados {
            get {
                return _TiposSelecionados;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodoTipos associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Todos os tipos]")]
         public static DomainKeyPair TodoTipos {
            get {
                return _TodoTipos;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TiposNaoSelecionados associado.
        /// </summary>
        private static DomainKeyPair _TiposNaoSelecionados = new DomainKeyPair {
            Value="2",
            DisplayName="Tipos não participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TiposSelecionados associado.
        /// </summary>
        private static DomainKeyPair _TiposSelecionados = new DomainKeyPair {
            Value="1",
            DisplayName="Tipos participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodoTipos associado.
        /// </summary>
        private static DomainKeyPair _TodoTipos = new DomainKeyPair {
            Value="3",
            DisplayName="Todos os tipos"
        }
        ;
    }
}

namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Operation filter with three codes. "3" stands for all operations. The codes must agree
    /// across both maps, the attributes and the fields.
    /// </summary>
    public class LX_FILTRO_TIPO_OPERACAO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Filled on the first call only. Later calls return the same shared instance.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Keys are strings and must be unique, since Add throws on a repeat. Entries are
                // in display-text order.
                domainValues.Add("2", "Operações não participantes");
		domainValues.Add("1", "Operações participantes");
		domainValues.Add("3", "Todas as operações");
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
            // A new dictionary per call. The names differ from the display texts: "1" maps to
            // "OperacoesSelecionadas" against "Operações participantes".
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("2", "OperacoesNaoSelecionadas");
	 	 	names.Add("1", "OperacoesSelecionadas");
	 	 	names.Add("3", "TodasOperacoes");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor OperacoesNaoSelecionadas associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Operações não participantes]")]
         public static DomainKeyPair OperacoesNaoSelecionadas {
            get {
                return _OperacoesNaoSelecionadas;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor OperacoesSelecionadas associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Operações participantes]")]
         public static DomainKeyPair OperacoesSelecionadas {
            get {
                return _OperacoesSelecionadas;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodasOperacoes associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Todas as operações]")]
         public static DomainKeyPair TodasOperacoes {
            get {
                return _TodasOperacoes;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor OperacoesNaoSelecionadas associado.
        /// </summary>
        private static DomainKeyPair _OperacoesNaoSelecionadas = new DomainKeyPair {
            Value="2",
            DisplayName="Operações não participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor OperacoesSelecionadas associado.
        /// </summary>
        private static DomainKeyPair _OperacoesSelecionadas = new DomainKeyPair {
            Value="1",
            DisplayName="Operações participantes"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor TodasOperacoes associado.
        /// </summary>
        private static DomainKeyPair _TodasOperacoes = new DomainKeyPair {
            Value="3",
            DisplayName="Todas as operações"
        }
        ;
    }
}

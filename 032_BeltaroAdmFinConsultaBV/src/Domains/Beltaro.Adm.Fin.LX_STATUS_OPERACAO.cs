namespace Beltaro.Adm.Fin.Consulta.BV.Domains {
    using System.Collections.Generic;
    using System.ComponentModel;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// List of store-operation statuses with codes "1" to "4". The codes must stay in step across
    /// both maps, the attributes and the fields.
    /// </summary>
    public class LX_STATUS_OPERACAO {
        
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        
        /// <summary>
        /// Obtem todos os valores do dominio como um conjunto de pares chave/valor, sendo a chave o valor interno e o valor o DisplayName do membro.
        /// </summary>
        /// <returns>
        /// Retorna um Dictionary contendo os pares chave/valor
        /// </returns>
        public static System.Collections.Generic.Dictionary<string, string> GetValues() {
            // Built once and then reused. The returned dictionary is shared by all callers.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Add throws on a duplicate code. Entries are listed by display text, not by code,
                // so "4" comes before "2".
                domainValues.Add("1", "Loja Aberta");
		domainValues.Add("3", "Loja Fechada");
		domainValues.Add("4", "Movimento Integrado");
		domainValues.Add("2", "Venda Encerrada");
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
            // A new dictionary per call. Its values are the display texts with spaces removed,
            // e.g. "4" maps to "MovimentoIntegrado" against "Movimento Integrado".
            System.Collections.Generic.Dictionary<string, string> names = new System.Collections.Generic.Dictionary<string, string>();
            names.Add("1", "LojaAberta");
	 	 	names.Add("3", "LojaFechada");
	 	 	names.Add("4", "MovimentoIntegrado");
	 	 	names.Add("2", "VendaEncerrada");
            return names;
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojaAberta associado.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[Loja Aberta]")]
         public static DomainKeyPair LojaAberta {
            get {
                return _LojaAberta;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojaFechada associado.
        /// </summary>
        [FunctionalPoint("Value[3];DisplayName[Loja Fechada]")]
         public static DomainKeyPair LojaFechada {
            get {
                return _LojaFechada;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor MovimentoIntegrado associado.
        /// </summary>
        [FunctionalPoint("Value[4];DisplayName[Movimento Integrado]")]
         public static DomainKeyPair MovimentoIntegrado {
            get {
                return _MovimentoIntegrado;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor VendaEncerrada associado.
        /// </summary>
        [FunctionalPoint("Value[2];DisplayName[Venda Encerrada]")]
         public static DomainKeyPair VendaEncerrada {
            get {
                return _VendaEncerrada;
            }
        }
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojaAberta associado.
        /// </summary>
        private static DomainKeyPair _LojaAberta = new DomainKeyPair {
            Value="1",
            DisplayName="Loja Aberta"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor LojaFechada associado.
        /// </summary>
        private static DomainKeyPair _LojaFechada = new DomainKeyPair {
            Value="3",
            DisplayName="Loja Fechada"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor MovimentoIntegrado associado.
        /// </summary>
        private static DomainKeyPair _MovimentoIntegrado = new DomainKeyPair {
            Value="4",
            DisplayName="Movimento Integrado"
        }
        ;
        
        /// <summary>
        /// Membro do dominio '[DisplayName]' com o valor VendaEncerrada associado.
        /// </summary>
        private static DomainKeyPair _VendaEncerrada = new DomainKeyPair {
            Value="2",
            DisplayName="Venda Encerrada"
        }
        ;
    }
}

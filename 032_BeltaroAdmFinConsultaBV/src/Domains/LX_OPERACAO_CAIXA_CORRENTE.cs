/*
 * Maps six operation codes, "1" to "6", to labels and identifier-style names, and exposes each as
 * a shared key/label pair. GetValues builds and caches one map under a lock, while GetNames builds
 * a new one on each call. The codes are repeated by hand in both maps and in each field and
 * FunctionalPoint string, so all of them must change together.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_OPERACAO_CAIXA_CORRENTE 
    {

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Builds the code-to-label map on the first call and caches it, so all later callers get
        /// the same instance and see any change one of them makes. The lock keeps two first callers
        /// from building it at once.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are strings: GetValues()["3"] gives "Depósito", while an absent code such
                // as "7" makes the indexer throw KeyNotFoundException.
                domainValues.Add("3", "Depósito");  
                domainValues.Add("6", "Múltiplas Operações de Entrada");  
                domainValues.Add("5", "Múltiplas Operações de Saída");  
                domainValues.Add("1", "Pagamento à Vista");  
                domainValues.Add("2", "Recebimento à Vista");  
                domainValues.Add("4", "Transferência");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Returns a new map per call, so callers can change it freely. Each value names the
        /// matching static property, for example "1" maps to "PagamentoVista".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("3","Deposito");
            namesValues.Add("6","MultiplasOperacoesEntrada");
            namesValues.Add("5","MultiplasOperacoesSaida");
            namesValues.Add("1","PagamentoVista");
            namesValues.Add("2","RecebimentoVista");
            namesValues.Add("4","Transferencia");
            
            return namesValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Deposito = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Depósito" };

        [FunctionalPoint("Value[3];DisplayName[Depósito]")]
        public static Beltaro.Tools.DomainKeyPair Deposito
        {
            get { return _Deposito;  }
        }

        private static Beltaro.Tools.DomainKeyPair _MultiplasOperacoesEntrada = new Beltaro.Tools.DomainKeyPair() { Value = "6", DisplayName = "Múltiplas Operações de Entrada" };

        [FunctionalPoint("Value[6];DisplayName[Múltiplas Operações de Entrada]")]
        public static Beltaro.Tools.DomainKeyPair MultiplasOperacoesEntrada
        {
            get { return _MultiplasOperacoesEntrada;  }
        }

        private static Beltaro.Tools.DomainKeyPair _MultiplasOperacoesSaida = new Beltaro.Tools.DomainKeyPair() { Value = "5", DisplayName = "Múltiplas Operações de Saída" };

        [FunctionalPoint("Value[5];DisplayName[Múltiplas Operações de Saída]")]
        public static Beltaro.Tools.DomainKeyPair MultiplasOperacoesSaida
        {
            get { return _MultiplasOperacoesSaida;  }
        }

        private static Beltaro.Tools.DomainKeyPair _PagamentoVista = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Pagamento à Vista" };

        [FunctionalPoint("Value[1];DisplayName[Pagamento à Vista]")]
        public static Beltaro.Tools.DomainKeyPair PagamentoVista
        {
            get { return _PagamentoVista;  }
        }

        private static Beltaro.Tools.DomainKeyPair _RecebimentoVista = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Recebimento à Vista" };

        [FunctionalPoint("Value[2];DisplayName[Recebimento à Vista]")]
        public static Beltaro.Tools.DomainKeyPair RecebimentoVista
        {
            get { return _RecebimentoVista;  }
        }

        /// <summary>
        /// The same name appears in other domains with another code ("6" in LX_PGTO, "3" in
        /// LX_TIPO_PAGAR_DOC), so the class name is needed to tell them apart.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Transferencia = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Transferência" };

        [FunctionalPoint("Value[4];DisplayName[Transferência]")]
        public static Beltaro.Tools.DomainKeyPair Transferencia
        {
            get { return _Transferencia;  }
        }
    }

}

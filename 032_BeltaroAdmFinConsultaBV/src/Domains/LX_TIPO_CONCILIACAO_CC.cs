/*
 * Maps two codes, "1" and "2", to labels and identifier-style names and exposes each as a shared
 * key/label pair; GetValues caches its map under a lock, and GetNames builds a new one per call.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_TIPO_CONCILIACAO_CC 
    {

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Lazily built and cached, so the same map is shared by all callers. The first-call check
        /// runs under a lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Only "1" and "2" are keys. Any other code makes the indexer throw
                // KeyNotFoundException, so use TryGetValue for unchecked input.
                domainValues.Add("2", "Conta Corrente");  
                domainValues.Add("1", "Extrato");  
                
            }
            }

            return domainValues;
        }

        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("2","ContaCorrente");
            namesValues.Add("1","Extrato");
            
            return namesValues;
        }

        private static Beltaro.Tools.DomainKeyPair _ContaCorrente = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Conta Corrente" };

        [FunctionalPoint("Value[2];DisplayName[Conta Corrente]")]
        public static Beltaro.Tools.DomainKeyPair ContaCorrente
        {
            get { return _ContaCorrente;  }
        }

        /// <summary>
        /// Created once by its initializer and returned as the same object on every read. Its Value
        /// "1" matches the Extrato key in both maps.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Extrato = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Extrato" };

        [FunctionalPoint("Value[1];DisplayName[Extrato]")]
        public static Beltaro.Tools.DomainKeyPair Extrato
        {
            get { return _Extrato;  }
        }
    }

}

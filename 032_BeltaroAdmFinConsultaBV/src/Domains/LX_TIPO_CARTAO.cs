/*
 * Maps four card-type codes to labels and identifier-style names and exposes each as a shared
 * key/label pair; GetValues caches its map under a lock, while GetNames returns a new map per
 * call.
 */
using Beltaro.Tools;
using System.Collections.Generic;



namespace    Beltaro.Adm.Fin.Consulta.BV.Domains
{ 
    public class LX_TIPO_CARTAO 
    {

        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();

        /// <summary>
        /// Lazily cached and shared by all callers. The first-call check runs under a lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            lock (domainValuesLock)
            {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are listed by label, not by code, so "4" ("Pix") comes before "3".
                // Lookups go by key, so this order does not affect GetValues()["3"].
                domainValues.Add("1", "Cartão de Crédito");  
                domainValues.Add("2", "Cartão de Débito");  
                domainValues.Add("4", "Pix");  
                domainValues.Add("3", "Saldo (Moedeiro)");  
                
            }
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map each call. Names are shortened from labels, for example "3" gives
        /// "Saldo" while its label is "Saldo (Moedeiro)", and "1" gives "Cartaodecredito".
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("1","Cartaodecredito");
            namesValues.Add("2","Cartaodedebito");
            namesValues.Add("4","Pix");
            namesValues.Add("3","Saldo");
            
            return namesValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Cartaodecredito = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Cartão de Crédito" };

        [FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
        public static Beltaro.Tools.DomainKeyPair Cartaodecredito
        {
            get { return _Cartaodecredito;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Cartaodedebito = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Cartão de Débito" };

        [FunctionalPoint("Value[2];DisplayName[Cartão de Débito]")]
        public static Beltaro.Tools.DomainKeyPair Cartaodedebito
        {
            get { return _Cartaodedebito;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Pix = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Pix" };

        [FunctionalPoint("Value[4];DisplayName[Pix]")]
        public static Beltaro.Tools.DomainKeyPair Pix
        {
            get { return _Pix;  }
        }

        /// <summary>
        /// DisplayName keeps the parenthesised part that the name Saldo drops, so it matches the
        /// GetValues label, not the GetNames entry.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Saldo = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Saldo (Moedeiro)" };

        [FunctionalPoint("Value[3];DisplayName[Saldo (Moedeiro)]")]
        public static Beltaro.Tools.DomainKeyPair Saldo
        {
            get { return _Saldo;  }
        }
    }

}

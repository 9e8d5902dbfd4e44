/*
 * Holds the status codes "1" and "2" with their labels "Gerado" and "Aprovado". They are offered
 * three ways: as a shared lookup dictionary from GetValues, as a new name dictionary from
 * GetNames, and as one static DomainKeyPair property per code. Each FunctionalPoint string repeats
 * the Value and DisplayName, so a change to a code must be made in every place.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // The dictionary is built lazily under a lock and shared by all callers.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                // "2" is added before "1", but Dictionary does not promise that enumeration
                // follows this order.
                domainValues.Add("2", "Aprovado");
                domainValues.Add("1", "Gerado");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            // Names equal labels here, because both labels are single words.
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("2", "Aprovado");
            d.Add("1", "Gerado");
            return d;
        }
        [FunctionalPoint("Value[2];DisplayName[Aprovado]")]
        public static DomainKeyPair Aprovado {
            get {
                return _Aprovado;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Gerado]")]
        public static DomainKeyPair Gerado {
            get {
                return _Gerado;
            }
        }
        
        private static DomainKeyPair _Aprovado = new DomainKeyPair() { Value = "2", DisplayName = "Aprovado" };
        private static DomainKeyPair _Gerado = new DomainKeyPair() { Value = "1", DisplayName = "Gerado" };
    }
}

/*
 * Lists two commission-type codes, "1" Oficial and "2" Simulação. They are available through a
 * lazily cached label dictionary, a freshly built name dictionary, and a static DomainKeyPair
 * property per code.
 */
namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    public class LX_TIPO_COMISSAO {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // The first caller fills the dictionary inside the lock and later callers receive that
            // same instance. An edit made through it by any caller therefore reaches all others.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Oficial");
                domainValues.Add("2", "Simulação");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> d = new Dictionary<string, string>();
            // The name "Simulação" keeps its accent, matching the property identifier Simulação,
            // which C# accepts.
            d.Add("1", "Oficial");
            d.Add("2", "Simulação");
            return d;
        }
        [FunctionalPoint("Value[1];DisplayName[Oficial]")]
        public static DomainKeyPair Oficial {
            get {
                return _Oficial;
            }
        }
        [FunctionalPoint("Value[2];DisplayName[Simulação]")]
        public static DomainKeyPair Simulação {
            get {
                return _Simulação;
            }
        }
        
        private static DomainKeyPair _Oficial = new DomainKeyPair() { Value = "1", DisplayName = "Oficial" };
        private static DomainKeyPair _Simulação = new DomainKeyPair() { Value = "2", DisplayName = "Simulação" };
    }
}

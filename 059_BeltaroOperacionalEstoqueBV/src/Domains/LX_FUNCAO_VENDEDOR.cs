namespace Beltaro.Operacional.Estoque.BV.Domains
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    
    /// <summary>
    /// Each role exists three times: in GetValues, in GetNames and as a static DomainKeyPair with a
    /// matching FunctionalPoint attribute. A code or label changed in one place must be changed in
    /// all of them, because nothing here checks they agree.
    /// </summary>
    public class LX_FUNCAO_VENDEDOR {
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        public static Dictionary<string, string> GetValues() {
            // The dictionary is built on the first call and that same instance is returned on
            // every later call, so a caller who edits it changes the list for everyone. The null
            // check and the build run under one lock, so it is built once.
            lock (domainValuesLock) {
            if ((domainValues == null)) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Caixa");
                domainValues.Add("2", "Gerente");
                domainValues.Add("1", "Vendedor");
            }
            }
            return domainValues;
        }
        public static Dictionary<string, string> GetNames() {
            // A new dictionary is built on every call, so callers may change it freely.
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("3", "Caixa");
            d.Add("2", "Gerente");
            d.Add("1", "Vendedor");
            return d;
        }
        [FunctionalPoint("Value[3];DisplayName[Caixa]")]
        public static DomainKeyPair Caixa {
            get {
                return _Caixa;
            }
        }
        [FunctionalPoint("Value[2];DisplayName[Gerente]")]
        public static DomainKeyPair Gerente {
            get {
                return _Gerente;
            }
        }
        [FunctionalPoint("Value[1];DisplayName[Vendedor]")]
        public static DomainKeyPair Vendedor {
            get {
                return _Vendedor;
            }
        }
        
        private static DomainKeyPair _Caixa = new DomainKeyPair() { Value = "3", DisplayName = "Caixa" };
        private static DomainKeyPair _Gerente = new DomainKeyPair() { Value = "2", DisplayName = "Gerente" };
        private static DomainKeyPair _Vendedor = new DomainKeyPair() { Value = "1", DisplayName = "Vendedor" };
    }
}
